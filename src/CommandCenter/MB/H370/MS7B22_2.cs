/*
 * Builds lookup tables for one mainboard model that pair raw register codes with voltage values,
 * along with fan option lists and a table of descriptive strings. The constructor fills three
 * tables up front. buildTable fills any other table on request, and only when SystemInfor returns
 * a non-empty string for that item. Most builders append a code to a ...ToSMBVal list and the
 * matching value to a sibling list in the same step, so one index finds both halves of a pair.
 * Within each run, values climb in fixed steps of 100, 500 or 1000. Only buildRefVolTable2 clears
 * its lists before filling them, so each of the other builders should run once per table.
 */
namespace CommandCenter.MB.H370
{
    using System;

    /// <summary>
    /// vt, sMB, csFanThreshold and csFanCtl are not declared in this class, so they come from
    /// Mainboard, and this class fills their lists.
    /// </summary>
    internal class MS7B22_2 : Mainboard
    {
        /// <summary>
        /// SystemInfor(6) returns a label only when sMB contains "Z3", so table 1 is built only on
        /// those boards. Info 11 always returns "DRAM voltage", so Vol6 is always filled here, and
        /// buildRefVolTable2 later reads Vol6's first entry.
        /// </summary>
        public MS7B22_2()
        {
            if (SystemInfor(6, 0) != "")
            {
                buildVolTable1();
            }
            if (SystemInfor(11, 0) != "")
            {
                buildVolTable6();
            }
            if (SystemInfor(17, 0) != "")
            {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Fills only the Vol1 value list; no code list is written.
        /// </summary>
        private void buildVolTable1()
        {
            long startVoltage = 60000L;
            long endVoltage = 152000L;
            long voltage = 0L;
            int stepIndex = 0;
            // The -1 comes first, so the voltages start at index 1. The loop then adds 60000 to
            // 152000 in steps of 500, which is 185 values and 186 entries in all.
            vt.Vol1.Add(-1L);
            do
            {
                voltage = startVoltage + (500L * stepIndex);
                vt.Vol1.Add(voltage);
                stepIndex++;
            }
            while (voltage != endVoltage);
        }

        /// <summary>
        /// Two runs are added in code order. Codes 45 down to 1 give 60000 up to 104000, then codes
        /// 128 to 223 give 105000 to 200000, each at 1000 per code. That makes 45 plus 96 entries,
        /// kept index-aligned with Vol2ToSMBVal.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 0x2d; i >= 1L; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // Example: code 10 gives 60000 + (10 - 45) * 44000 / -44 = 60000 + 35000 = 95000.
                // The division is exact, so integer division drops nothing.
                vt.Vol2.Add(60000L + Math.Abs((long)(((i - 45L) * 44000L) / -44L)));
            }
            for (int j = 0x80; j <= 0xdfL; j++)
            {
                vt.Vol2ToSMBVal.Add(j);
                vt.Vol2.Add(105000L + Math.Abs((long)(((j - 128L) * 95000L) / 95L)));
            }
        }

        /// <summary>
        /// 0x84d0 is 34000 spread over 34 codes, so codes 163 down to 129 give 60000 to 94000.
        /// Codes 0 to 105 then give 95000 to 200000, for 35 plus 106 paired entries.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 0xa3; i >= 0x81L; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000L + Math.Abs((long)(((i - 163L) * 0x84d0L) / -34L)));
            }
            for (int j = 0; j <= 0x69L; j++)
            {
                vt.Vol3ToSMBVal.Add(j);
                vt.Vol3.Add(95000L + Math.Abs((long)((j * 105000L) / 105L)));
            }
        }

        /// <summary>
        /// Same shape as table 3 with a longer low run. Codes 168 down to 129 give 60000 to 99000,
        /// then codes 0 to 100 give 100000 to 200000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 0xa8; i >= 0x81L; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000L + Math.Abs((long)(((i - 168L) * 39000L) / -39L)));
            }
            for (int j = 0; j <= 100L; j++)
            {
                vt.Vol4ToSMBVal.Add(j);
                vt.Vol4.Add(100000L + Math.Abs((long)((j * 100000L) / 100L)));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000. The high run stops at code 30, and 0x7530 is
        /// 30000, so the table tops out at 120000 + 30000 = 150000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 0xbc; i >= 0x81L; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000L + Math.Abs((long)(((i - 188L) * 59000L) / -59L)));
            }
            for (int j = 0; j <= 30L; j++)
            {
                vt.Vol5ToSMBVal.Add(j);
                vt.Vol5.Add(120000L + Math.Abs((long)((j * 0x7530L) / 30L)));
            }
        }

        /// <summary>
        /// Shares table 5's low run, so its first value is 60000. In the high run, 0x186a0 is
        /// 100000 over 100 codes, so code 100 gives 220000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 0xbc; i >= 0x81L; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000L + Math.Abs((long)(((i - 188L) * 59000L) / -59L)));
            }
            for (int j = 0; j <= 100L; j++)
            {
                vt.Vol6ToSMBVal.Add(j);
                vt.Vol6.Add(120000L + Math.Abs((long)((j * 0x186a0L) / 100L)));
            }
        }

        /// <summary>
        /// Codes 0 to 990 map to 0 to 99000 at 100 per code, which is 991 pairs. The five offset
        /// builders below it repeat this into their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990L; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990L; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990L; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990L; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990L; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990L; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100L);
            }
        }

        /// <summary>
        /// Maps one item number to its builder, but only when SystemInfor gives a non-empty string
        /// for that same number; otherwise the lists stay untouched. A number with no case does
        /// nothing. Requesting an item twice appends a second copy to every list except DDRRef2's.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case 6:
                    // This label exists only when sMB contains "Z3", the same condition the
                    // constructor checks for table 1.
                    if (SystemInfor(6, 0) != "")
                    {
                        buildVolTable1();
                        return;
                    }
                    return;

                case 7:
                    if (SystemInfor(7, 0) != "")
                    {
                        buildVolTable2();
                        return;
                    }
                    return;

                case 8:
                    if (SystemInfor(8, 0) != "")
                    {
                        buildVolTable3();
                        return;
                    }
                    return;

                case 9:
                    if (SystemInfor(9, 0) != "")
                    {
                        buildVolTable4();
                        return;
                    }
                    return;

                case 10:
                    if (SystemInfor(10, 0) != "")
                    {
                        buildVolTable5();
                        return;
                    }
                    return;

                case 11:
                    // Info 11 always has a label, so this path rebuilds Vol6 on top of what the
                    // constructor already added.
                    if (SystemInfor(11, 0) != "")
                    {
                        buildVolTable6();
                        return;
                    }
                    return;

                case 13:
                    if (SystemInfor(13, 0) != "")
                    {
                        buildRefVolTable();
                        return;
                    }
                    return;

                case 14:
                    if (SystemInfor(14, 0) != "")
                    {
                        buildRefVolTable2();
                        return;
                    }
                    return;

                case 15:
                    if (SystemInfor(15, 0) != "")
                    {
                        buildRefVolTable3();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4, 0) != "")
                    {
                        buildRefVolTable4();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                    {
                        buildRefVolTable5();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6, 0) != "")
                    {
                        buildRefVolTable6();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7, 0) != "")
                    {
                        buildRefVolTable7();
                        return;
                    }
                    return;

                case 20:
                    if (SystemInfor(20, 0) != "")
                    {
                        buildRefVolTable8();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9, 0) != "")
                    {
                        buildRefVolTable9();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10, 0) != "")
                    {
                        buildRefVolTable10();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1, 0) != "")
                    {
                        buildVolOffsetTable1();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2, 0) != "")
                    {
                        buildVolOffsetTable2();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3, 0) != "")
                    {
                        buildVolOffsetTable3();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4, 0) != "")
                    {
                        buildVolOffsetTable4();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5, 0) != "")
                    {
                        buildVolOffsetTable5();
                        return;
                    }
                    return;

                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6, 0) != "")
                    {
                        buildVolOffsetTable6();
                        return;
                    }
                    return;

                // Unlike the other cases, this one skips the SystemInfor check. It adds 50 labels,
                // from "100 rpm" to "5000 rpm".
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i += 1)
                    {
                        string item = (i * 100) + " rpm";
                        csFanThreshold.Add(item);
                    }
                    return;

                // Both fan items fill the same csFanCtl list, so requesting both adds the four
                // percentages twice.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    return;
            }
        }

        /// <summary>
        /// 0x1e848 is 125000 over 125 codes, so codes 254 down to 129 give 124000 to 249000. Codes
        /// 0 to 127 then give 250000 to 377000. Example: code 200 gives 124000 + 54 * 1000 =
        /// 178000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 0xfe; i >= 0x81L; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000L + Math.Abs((long)(((i - 254L) * 0x1e848L) / -125L)));
            }
            for (int j = 0; j <= 0x7fL; j++)
            {
                vt.DDRRefToSMBVal.Add(j);
                vt.DDRRef.Add(250000L + Math.Abs((long)((j * 127000L) / 0x7fL)));
            }
        }

        private void buildRefVolTable2()
        {
            int index = 0;
            // vt.Vol6 must already hold an entry at index 0. With the constructor's table 6 that
            // entry is 60000, so the midpoint is 30000 and the low run ends at 29500.
            long midpoint = (index >= 0) ? (vt.Vol6[index] / 2L) : 0xea60L;
            long run1LastCode = 1L;
            long run1EndVoltage = midpoint - 500L;
            long run2FirstCode = 0x80L;
            long run2StartVoltage = midpoint;
            // Clearing first lets this builder run more than once without stacking duplicate
            // entries.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // 0x2ee0 is 12000, so with an end of 29500 the low run starts at code (29500 - 12000)
            // / 500 + 1 = 36.
            int run1FirstCode = ((int)((run1EndVoltage - 0x2ee0L) / 500L)) + 1;
            for (int i = run1FirstCode; i >= run1LastCode; i--)
            {
                // The low run's codes top out at 36, so they stay below the 0x7f clamp and are
                // stored as they are.
                vt.DDRRef2ToSMBVal.Add((i > 0x7f) ? 0x7f : i);
                // Code 36 gives 12000 and code 1 gives 12000 + 35 * 500 = 29500, so values rise as
                // codes fall. The divisor is the difference of the two end codes, so the start
                // code must not work out to 1.
                vt.DDRRef2.Add(0x2ee0L + Math.Abs((long)(((i - run1FirstCode) * (run1EndVoltage - 0x2ee0L)) / (run1LastCode - ((long)run1FirstCode)))));
            }
            // The high part steps by 500: (123500 - 30000) / 500 + 128 = 315, but the run stops at
            // code 0xfe, so it covers base to 93000. If the base reaches 123500, the divisor below
            // is zero.
            int run2LastCode = (int)((123500L - run2StartVoltage) / 500L) + ((int)run2FirstCode);
            for (int j = (int)run2FirstCode; j <= run2LastCode && j <= 0xfe; j++)
            {
                // Codes above 0xfe are not listed, so each value keeps its own code.
                vt.DDRRef2ToSMBVal.Add((j > 0xfe) ? 0xfe : j);
                // Code 128 gives the base value of 30000 and code 0xfe gives 93000.
                vt.DDRRef2.Add(run2StartVoltage + Math.Abs((long)(((j - run2FirstCode) * (123500L - run2StartVoltage)) / ((long)(run2LastCode - run2FirstCode)))));
            }
        }

        /// <summary>
        /// Two runs in steps of 500. Codes 96 down to 1 give 12000 to 59500, then codes 128 to 255
        /// give 60000 to 123500, since 63500 / 127 is 500.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 0x60; i >= 1L; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(0x2ee0L + Math.Abs((long)(((i - 96L) * 47500L) / -95L)));
            }
            for (int j = 0x80; j <= 0xffL; j++)
            {
                vt.DDRRef3ToSMBVal.Add(j);
                vt.DDRRef3.Add(0xea60L + Math.Abs((long)(((j - 128L) * 63500L) / 0x7fL)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 0xa8; i >= 0x81L; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000L + Math.Abs((long)(((i - 168L) * 39000L) / -39L)));
            }
            for (int j = 0; j <= 100L; j++)
            {
                vt.DDRRef4ToSMBVal.Add(j);
                vt.DDRRef4.Add(100000L + Math.Abs((long)((j * 100000L) / 100L)));
            }
        }

        /// <summary>
        /// Builds the same list as buildVolTable1, a -1 first and then 60000 to 152000 in steps of
        /// 500, into DDRRef5 only. The constructor calls it when SystemInfor reports a label for
        /// info 17.
        /// </summary>
        private void buildRefVolTable5()
        {
            long startVoltage = 60000L;
            long endVoltage = 152000L;
            long voltage = 0L;
            int stepIndex = 0;
            vt.DDRRef5.Add(-1L);
            do
            {
                voltage = startVoltage + (500L * stepIndex);
                vt.DDRRef5.Add(voltage);
                stepIndex++;
            }
            while (voltage != endVoltage);
        }

        /// <summary>
        /// Repeats table 4's layout for the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 0xa8; i >= 0x81L; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000L + Math.Abs((long)(((i - 168L) * 39000L) / -39L)));
            }
            for (int j = 0; j <= 100L; j++)
            {
                vt.DDRRef6ToSMBVal.Add(j);
                vt.DDRRef6.Add(100000L + Math.Abs((long)((j * 100000L) / 100L)));
            }
        }

        /// <summary>
        /// A single run of 96 pairs. 0x17318 is 95000 over 95 codes, so codes 128 to 223 give
        /// 105000 to 200000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 0x80; i <= 0xdfL; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000L + Math.Abs((long)(((i - 128L) * 0x17318L) / 95L)));
            }
        }

        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000, then codes 0 to 95 give 105000 to 200000, at
        /// 1000 per code.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 0xad; i >= 0x81L; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000L + Math.Abs((long)(((i - 173L) * 44000L) / -44L)));
            }
            for (int j = 0; j <= 0x5fL; j++)
            {
                vt.DDRRef8ToSMBVal.Add(j);
                vt.DDRRef8.Add(105000L + Math.Abs((long)((j * 95000L) / 95L)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3, written to the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 0xa3; i >= 0x81L; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000L + Math.Abs((long)(((i - 163L) * 0x84d0L) / -34L)));
            }
            for (int j = 0; j <= 0x69L; j++)
            {
                vt.DDRRef9ToSMBVal.Add(j);
                vt.DDRRef9.Add(95000L + Math.Abs((long)((j * 105000L) / 105L)));
            }
        }

        /// <summary>
        /// A short low run: 0x2328 is 9000 over 9 codes, so codes 138 down to 129 give 320000 to
        /// 329000. Codes 0 to 80 then give 330000 to 410000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 0x8a; i >= 0x81L; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000L + Math.Abs((long)(((i - 138L) * 0x2328L) / -9L)));
            }
            for (int j = 0; j <= 80L; j++)
            {
                vt.DDRRef10ToSMBVal.Add(j);
                vt.DDRRef10.Add(330000L + Math.Abs((long)((j * 80000L) / 80L)));
            }
        }

        /// <summary>
        /// Answers an item query with a label, a "1" flag or an empty string. The constructor and
        /// buildTable treat an empty string as "not present". Several answers depend on sMB
        /// containing "Z3", index is never read, and items without a case get the empty str.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string str = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    return "Intel";

                case (int)SYSTEMINFOR.NBChip:
                    // Both chip queries return the board name held in sMB, as does the SB chip
                    // query below.
                    return sMB;

                case (int)SYSTEMINFOR.SBVender:
                    return "Intel";

                case (int)SYSTEMINFOR.SBChip:
                    return sMB;

                case (int)SYSTEMINFOR.SUPERIOVender:
                    return "Nuvoton";

                case (int)SYSTEMINFOR.SUPERIOChip:
                    return "NCT6797D";

                case 4:
                    return "CPU Ratio";

                case 1:
                    return "1";

                case 2:
                    return "1";

                case 5:
                    // Only boards whose sMB contains "Z3" get this label; all others get an empty
                    // string, which reads as absent.
                    if (sMB.Contains("Z3"))
                    {
                        return "Base Clock (MHz)";
                    }
                    return "";

                case (int)SYSTEMINFOR.ShowHWVol1:
                    return "1";

                case (int)SYSTEMINFOR.ShowHWGPU:
                    return "1";

                case 6:
                    if (sMB.Contains("Z3"))
                    {
                        return "CPU Core voltage";
                    }
                    return "";

                case 7:
                    return "SA voltage";

                case 8:
                    return "IO voltage";

                case 10:
                    return "PLL OC voltage";

                case 11:
                    return "DRAM voltage";

                case 12:
                    return "DDR VREF";

                // This item's label depends on the "Z3" check, so whether the constructor builds
                // DDRRef5 can rest on it.
                case (int)SYSTEMINFOR.RefVol5:
                    if (sMB.Contains("Z3"))
                    {
                        return "GT voltage";
                    }
                    return "";

                case (int)SYSTEMINFOR.RefVol7:
                    return "PCH voltage";

                case 20:
                    return "ST PLL voltage";

                case (int)SYSTEMINFOR.HMVol2:
                    return "DRAM voltage";

                case 40:
                    return "CPU IO voltage";

                case (int)SYSTEMINFOR.HMVol4:
                    return "CPU SA voltage";

                case (int)SYSTEMINFOR.HMVol5:
                    return "PCH voltage";

                case (int)SYSTEMINFOR.CPUFan:
                    return "CPU fan 1";

                case (int)SYSTEMINFOR.CPUFan2:
                    return "PUMP fan 1";

                case (int)SYSTEMINFOR.SysFan1:
                    return "SYS fan 1";

                case (int)SYSTEMINFOR.SysFan2:
                    return "SYS fan 2";

                case (int)SYSTEMINFOR.SysFan3:
                    return "SYS fan 3";

                case (int)SYSTEMINFOR.SysFan4:
                    return "SYS fan 4";

                case (int)SYSTEMINFOR.SysFan5:
                    return "SYS fan 5";

                case (int)SYSTEMINFOR.Fan2_4Pin:
                    return "1";

                case 60:
                    return "1";

                case (int)SYSTEMINFOR.OCGeniePage:
                    if (sMB.Contains("Z3"))
                    {
                        return "1";
                    }
                    return "";

                case (int)SYSTEMINFOR.LEDPage:
                    return "";

                case (int)SYSTEMINFOR.CPUTemp:
                    return "CPU";

                case (int)SYSTEMINFOR.SYSTemp:
                    return "System";

                case (int)SYSTEMINFOR.NBTemp:
                    return "";

                case 70:
                    return "Intel";

                case (int)SYSTEMINFOR.SoundID:
                    return "Realtek";

                case (int)SYSTEMINFOR.SensorPage:
                    return "1";

                case (int)SYSTEMINFOR.NewFlag:
                    return str;

                case (int)SYSTEMINFOR.NewBIOS:
                    return str;
            }
            return str;
        }

        /// <summary>
        /// Gives each rail a slave value and a port number. Several members share a value, for
        /// example VOL2_SLV and VOL3_SLV are both 0x20, which C# allows, so converting a value back
        /// to a name may yield either member.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 210,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0,
            VOL2_SLV = 0x20,
            VOL2_PORT = 1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 2,
            VOL4_SLV = 0x2a,
            VOL4_PORT = 2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 3,
            VOL6_SLV = 0x26,
            VOL6_PORT = 1,
            REFVOL1_SLV = 40,
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 40,
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 40,
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2a,
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 0x2a,
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 3,
            REFVOL9_SLV = 0x2a,
            REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 1,
            HW_MONITOR2 = 0x5c,
            HW_MONITOR3 = 90
        }

        /// <summary>
        /// Holds limits on the same scale as the table values; every lower limit except FSB_Lower
        /// is 0. The offset limits 0x1388, 0x2710 and 0x4e20 are 5000, 10000 and 20000, which match
        /// offset codes 50, 100 and 200. RefVol10_Upper, 0x55730, is 350000, which is code 20 in
        /// the high run of buildRefVolTable10.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 0x67,
            FSB_Lower = 0x61,
            Vol1_Upper = 136000,
            Vol1_Lower = 0,
            Vol2_Upper = 121000,
            Vol2_Lower = 0,
            Vol3_Upper = 116000,
            Vol3_Lower = 0,
            Vol4_Upper = 131000,
            Vol4_Lower = 0,
            Vol5_Upper = 131000,
            Vol5_Lower = 0,
            Vol6_Upper = 141000,
            Vol6_Lower = 0,
            RefVol_Upper = 281000,
            RefVol_Lower = 0,
            RefVol2_Upper = 81000,
            RefVol2_Lower = 0,
            RefVol3_Upper = 81000,
            RefVol3_Lower = 0,
            RefVol4_Upper = 131000,
            RefVol4_Lower = 0,
            RefVol5_Upper = 136000,
            RefVol5_Lower = 0,
            RefVol6_Upper = 131000,
            RefVol6_Lower = 0,
            RefVol7_Upper = 121000,
            RefVol7_Lower = 0,
            RefVol8_Upper = 131000,
            RefVol8_Lower = 0,
            RefVol9_Upper = 116000,
            RefVol9_Lower = 0,
            RefVol10_Upper = 0x55730,
            RefVol10_Lower = 0,
            VolOffset1_Upper = 0x1388,
            VolOffset1_Lower = 0,
            VolOffset2_Upper = 0x1388,
            VolOffset2_Lower = 0,
            VolOffset3_Upper = 0x2710,
            VolOffset3_Lower = 0,
            VolOffset4_Upper = 0x4e20,
            VolOffset4_Lower = 0,
            VolOffset5_Upper = 0x4e20,
            VolOffset5_Lower = 0,
            VolOffset6_Upper = 0x4e20,
            VolOffset6_Lower = 0
        }
    }
}
