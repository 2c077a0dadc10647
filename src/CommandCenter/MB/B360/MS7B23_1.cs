/*
 * Fills one board's voltage lookup tables and answers its feature and label queries. SystemInfor
 * maps a query id to a string, and an empty string means the board lacks that feature. The
 * constructor and buildTable use that answer to decide which tables to fill. Each builder appends
 * to parallel lists in the shared vt object, pairing a register code at position k with the
 * voltage at the same position. Voltages go up across each list. The builders only append, except
 * buildRefVolTable2, which clears first, so running one twice doubles its entries.
 */
namespace CommandCenter.MB.B360
{
    using System;
    using System.ServiceProcess;
    using CommandCenter;

    internal class MS7B23_1 : Mainboard
    {
        /// <summary>
        /// Calls the SystemInfor override from the constructor, so sMB must already be set when
        /// this body runs. The Mainboard constructor runs before this body.
        /// </summary>
        public MS7B23_1()
        {
            // Id 6 is non-empty only when sMB contains "Z3", so Vol1 is filled only for those
            // boards.
            if (SystemInfor(6, 0) != "")
            {
                buildVolTable1();
            }
            // Id 11 always returns "DRAM voltage", so Vol6 is always built here. buildRefVolTable2
            // reads Vol6's first entry.
            if (SystemInfor(11, 0) != "")
            {
                buildVolTable6();
            }
            // SystemInfor has no literal case 17. This branch runs only if a SYSTEMINFOR member
            // used as a case there has that value.
            if (SystemInfor(17, 0) != "")
            {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Builds Vol1 without a code list, so the list position itself is the code.
        /// </summary>
        private void buildVolTable1()
        {
            long startVol = 60000;
            long endVol = 152000;
            long value = 0L;
            int i = 0;

            // Puts a -1 placeholder at index 0, so index k ≥ 1 holds 60000 + 500·(k−1). Index 1 is
            // 60000 and index 185 is 152000, for 186 entries in all.
            vt.Vol1.Add(-1L);
            // The loop stops only when value equals endVol exactly, so endVol − startVol must be a
            // multiple of 500. Here it is 92000 / 500 = 184 steps.
            do
            {
                value = startVol + (500 * i);
                vt.Vol1.Add(value);
                i++;
            } while (value != endVol);
        }

        /// <summary>
        /// Codes 45 down to 1 give 60000..104000. Codes 128..223 give 105000..200000. Every step is
        /// 1000, for 141 entries.
        /// </summary>
        private void buildVolTable2()
        {
            int j;
            for (j = 45; j >= 1L; j--)
            {
                vt.Vol2ToSMBVal.Add(j);
                // The negative divisor makes the quotient (45 − j)·1000 before Math.Abs. For
                // example j = 44 gives 60000 + 1000 = 61000, and the division is always exact.
                vt.Vol2.Add(60000 + Math.Abs(((j - 45L) * 44000L) / -44L));
            }
            for (j = 128; j <= 223L; j++)
            {
                vt.Vol2ToSMBVal.Add(j);
                vt.Vol2.Add(105000 + Math.Abs(((j - 128L) * 95000L) / 95L));
            }
        }

        /// <summary>
        /// Codes 163 down to 0x81 (129) give 60000..94000. Codes 0..105 then give 95000..200000, in
        /// steps of 1000.
        /// </summary>
        private void buildVolTable3()
        {
            int j;
            for (j = 163; j >= 0x81L; j--)
            {
                vt.Vol3ToSMBVal.Add(j);
                vt.Vol3.Add(60000 + Math.Abs(((j - 163L) * 34000L) / -34L));
            }
            for (j = 0; j <= 105L; j++)
            {
                vt.Vol3ToSMBVal.Add(j);
                vt.Vol3.Add(95000 + Math.Abs((j * 105000L) / 105L));
            }
        }

        /// <summary>
        /// Codes 168 down to 129 give 60000..99000. Codes 0..100 give 100000..200000, for 141
        /// entries.
        /// </summary>
        private void buildVolTable4()
        {
            int j;
            for (j = 168; j >= 0x81L; j--)
            {
                vt.Vol4ToSMBVal.Add(j);
                vt.Vol4.Add(60000 + Math.Abs(((j - 168L) * 39000L) / -39L));
            }
            for (j = 0; j <= 100L; j++)
            {
                vt.Vol4ToSMBVal.Add(j);
                vt.Vol4.Add(100000 + Math.Abs((j * 100000L) / 100L));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000..119000. Codes 0..30 give 120000 (0x1d4c0)..150000.
        /// </summary>
        private void buildVolTable5()
        {
            int j;
            for (j = 188; j >= 0x81L; j--)
            {
                vt.Vol5ToSMBVal.Add(j);
                // The divisor here is positive, so the quotient is negative, for example −1000 at
                // j = 187. Math.Abs still yields 61000, the same value the negative-divisor tables
                // produce.
                vt.Vol5.Add(60000 + Math.Abs(((j - 188L) * 59000L) / 59L));
            }
            for (j = 0; j <= 30L; j++)
            {
                vt.Vol5ToSMBVal.Add(j);
                vt.Vol5.Add(0x1d4c0 + Math.Abs((j * 30000L) / 30L));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000..119000. Codes 0..100 give 120000..220000, for 161
        /// entries. Entry 0 is 60000, which buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            int j;
            for (j = 188; j >= 0x81L; j--)
            {
                vt.Vol6ToSMBVal.Add(j);
                vt.Vol6.Add(60000 + Math.Abs(((j - 188L) * 59000L) / -59L));
            }
            for (j = 0; j <= 100L; j++)
            {
                vt.Vol6ToSMBVal.Add(j);
                vt.Vol6.Add(120000 + Math.Abs((j * 100000L) / 100L));
            }
        }

        /// <summary>
        /// All six offset builders are identical. Code i maps to i·100, from 0 to 99000, so each
        /// list holds 991 entries and the code equals the position.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            int i;
            for (i = 0; i <= 990L; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable2()
        {
            int i;
            for (i = 0; i <= 990L; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable3()
        {
            int i;
            for (i = 0; i <= 990L; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable4()
        {
            int i;
            for (i = 0; i <= 990L; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable5()
        {
            int i;
            for (i = 0; i <= 990L; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable6()
        {
            int i;
            for (i = 0; i <= 990L; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100L);
            }
        }

        /// <summary>
        /// Rebuilds one table chosen by id. For each id it repeats the same non-empty SystemInfor
        /// check the constructor uses. Table cases return straight away, and only the two fan cases
        /// reach the csFanCtl lines after the switch.
        /// </summary>
        private void buildTable(int Vol)
        {
            int i;
            string str;
            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6, 0) != "")
                    {
                        buildVolTable1();
                    }
                    return;

                case 7:
                    if (SystemInfor(7, 0) != "")
                    {
                        buildVolTable2();
                    }
                    return;

                case 8:
                    if (SystemInfor(8, 0) != "")
                    {
                        buildVolTable3();
                    }
                    return;

                case 9:
                    if (SystemInfor(9, 0) != "")
                    {
                        buildVolTable4();
                    }
                    return;

                case 10:
                    if (SystemInfor(10, 0) != "")
                    {
                        buildVolTable5();
                    }
                    return;

                case 11:
                    if (SystemInfor(11, 0) != "")
                    {
                        buildVolTable6();
                    }
                    return;

                case 13:
                    if (SystemInfor(13, 0) != "")
                    {
                        buildRefVolTable();
                    }
                    return;

                case 14:
                    if (SystemInfor(14, 0) != "")
                    {
                        buildRefVolTable2();
                    }
                    return;

                case 15:
                    if (SystemInfor(15, 0) != "")
                    {
                        buildRefVolTable3();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4, 0) != "")
                    {
                        buildRefVolTable4();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                    {
                        buildRefVolTable5();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6, 0) != "")
                    {
                        buildRefVolTable6();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7, 0) != "")
                    {
                        buildRefVolTable7();
                    }
                    return;

                case 20:
                    if (SystemInfor(20, 0) != "")
                    {
                        buildRefVolTable8();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9, 0) != "")
                    {
                        buildRefVolTable9();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10, 0) != "")
                    {
                        buildRefVolTable10();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1, 0) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2, 0) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3, 0) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4, 0) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5, 0) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6, 0) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    return;

                // Adds 50 labels from "100 rpm" to "5000 rpm" in 100 rpm steps to csFanThreshold.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (i = 1; i <= 50L; i++)
                    {
                        str = (i * 100) + " rpm";
                        csFanThreshold.Add(str);
                    }
                    return;

                // Uses break rather than return, so CPUFan and CPUFan2 fall through to add the fan
                // duty choices below.
                case (int)SYSTEMINFOR.CPUFan:
                    break;

                case (int)SYSTEMINFOR.CPUFan2:
                    break;

                // Unknown ids return without adding anything.
                default:
                    return;
            }
            // Appends four percentage strings in falling order. Each call through a fan case
            // appends them again.
            csFanCtl.Add("100");
            csFanCtl.Add("75");
            csFanCtl.Add("50");
            csFanCtl.Add("25");
        }

        /// <summary>
        /// Codes 0xfe (254) down to 129 give 124000..249000. Codes 0..0x7f give 250000..377000.
        /// Every step is 1000, for 254 entries.
        /// </summary>
        private void buildRefVolTable()
        {
            int j;
            for (j = 0xfe; j >= 0x81L; j--)
            {
                vt.DDRRefToSMBVal.Add(j);
                vt.DDRRef.Add(124000 + Math.Abs(((j - 0xfeL) * 125000L) / -125L));
            }
            for (j = 0; j <= 0x7fL; j++)
            {
                vt.DDRRefToSMBVal.Add(j);
                vt.DDRRef.Add(250000 + Math.Abs((j * 127000L) / 127L));
            }
        }

        /// <summary>
        /// Builds a two-range table whose split point comes from Vol6. The low range runs from
        /// 12000 up to just under vol6, and the high range starts at vol6 in 500 steps.
        /// </summary>
        private void buildRefVolTable2()
        {
            int vol6Idx = 0;
            // vol6Idx is fixed at 0, so this always reads vt.Vol6[0] and Vol6 must already hold an
            // entry. With buildVolTable6's 60000, vol6 is 30000.
            long vol6 = (vol6Idx >= 0) ? (vt.Vol6[vol6Idx] / 2L) : 60000L;
            long startIndex = 1L;
            long startVol = vol6 - 500L;
            long refHalfVolRefVolStartVal = 128L;
            long endVol = vol6;
            // Clears both lists first, so repeated calls rebuild the table rather than append to
            // it.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // Sets the low range's top code. With startVol 29500, (29500 − 12000) / 500 + 1 = 36.
            // Vol6[0] below 26000 would make this 1 and the later divisor zero.
            int refLoVolEndVal = (int)(checked(unchecked(startVol - 12000L) / 500L) + 1);
            int loopStart = refLoVolEndVal;
            int j = loopStart;
            // With the example numbers, codes 36 down to 1 map to 12000 + (36 − j)·500. Code 36
            // gives 12000 and code 1 gives 29500.
            while (j >= startIndex)
            {
                // Codes are capped at 0x7f here. The cap takes effect only when refLoVolEndVal
                // exceeds 127.
                vt.DDRRef2ToSMBVal.Add((j > 0x7f) ? 0x7f : j);
                vt.DDRRef2.Add(12000L + Math.Abs(checked(unchecked((j - refLoVolEndVal) * (startVol - 12000L)) / (startIndex - refLoVolEndVal))));
                checked { j += -1; }
            }
            // For endVol 30000, (123500 − 30000) / 500 + 128 = 315. The loop below also stops at
            // 0xfe, so codes run 128..254. The divisor 315 − 128 = 187 then turns 93500 into 500
            // per step.
            long refHiVolEndVal = checked(unchecked(123500L - endVol) / 500L) + refHalfVolRefVolStartVal;
            loopStart = (int)refHalfVolRefVolStartVal;
            j = loopStart;
            // Steps 128 to 0xfe give 30000 + (j - 128) * 500, one register value per voltage.
            while (j <= refHiVolEndVal && j <= 0xfe)
            {
                vt.DDRRef2ToSMBVal.Add((j > 0xfe) ? ((int)0xfeL) : j);
                vt.DDRRef2.Add(endVol + Math.Abs(checked(unchecked((j - refHalfVolRefVolStartVal) * (123500L - endVol)) / (refHiVolEndVal - refHalfVolRefVolStartVal))));
                checked { j++; }
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 + (96 − p)·500, so code 1 gives 59500. Codes 128..255 give
        /// 60000..123500 in steps of 500.
        /// </summary>
        private void buildRefVolTable3()
        {
            int p;
            for (p = 96; p >= 1L; p--)
            {
                vt.DDRRef3ToSMBVal.Add(p);
                vt.DDRRef3.Add(12000 + Math.Abs(((p - 96L) * 47500L) / -95L));
            }
            for (p = 128; p <= 255L; p++)
            {
                vt.DDRRef3ToSMBVal.Add(p);
                vt.DDRRef3.Add(60000 + Math.Abs(((p - 128L) * 63500L) / 127L));
            }
        }

        /// <summary>
        /// Same layout as Vol4: codes 168..129 give 60000..99000, and codes 0..100 give
        /// 100000..200000.
        /// </summary>
        private void buildRefVolTable4()
        {
            int j;
            for (j = 168; j >= 0x81L; j--)
            {
                vt.DDRRef4ToSMBVal.Add(j);
                vt.DDRRef4.Add(60000 + Math.Abs(((j - 168L) * 39000L) / -39L));
            }
            for (j = 0; j <= 100L; j++)
            {
                vt.DDRRef4ToSMBVal.Add(j);
                vt.DDRRef4.Add(100000 + Math.Abs((j * 100000L) / 100L));
            }
        }

        /// <summary>
        /// Same layout as Vol1: a −1 placeholder, then 60000..152000 in steps of 500 with no code
        /// list. It is filled from the constructor when id 17 is non-empty.
        /// </summary>
        private void buildRefVolTable5()
        {
            long startVol = 60000;
            long endVol = 152000;
            long value = 0L;
            int i = 0;

            vt.DDRRef5.Add(-1L);
            do
            {
                value = startVol + (500 * i);
                vt.DDRRef5.Add(value);
                i++;
            } while (value != endVol);
        }

        /// <summary>
        /// Same values as DDRRef4: codes 168..129 give 60000..99000, and codes 0..100 give
        /// 100000..200000.
        /// </summary>
        private void buildRefVolTable6()
        {
            int j;
            for (j = 168; j >= 0x81L; j--)
            {
                vt.DDRRef6ToSMBVal.Add(j);
                vt.DDRRef6.Add(60000 + Math.Abs(((j - 168L) * 39000L) / -39L));
            }
            for (j = 0; j <= 100L; j++)
            {
                vt.DDRRef6ToSMBVal.Add(j);
                vt.DDRRef6.Add(100000 + Math.Abs((j * 100000L) / 100L));
            }
        }

        /// <summary>
        /// A single range: codes 128..163 give 105000..140000 in steps of 1000, for 36 entries.
        /// </summary>
        private void buildRefVolTable7()
        {
            int j;
            for (j = 128; j <= 163L; j++)
            {
                vt.DDRRef7ToSMBVal.Add(j);
                vt.DDRRef7.Add(105000 + Math.Abs(((j - 128L) * 35000L) / 35L));
            }
        }

        /// <summary>
        /// Same layout as DDRRef4 and DDRRef6, written into the DDRRef8 lists.
        /// </summary>
        private void buildRefVolTable8()
        {
            int j;
            for (j = 168; j >= 0x81L; j--)
            {
                vt.DDRRef8ToSMBVal.Add(j);
                vt.DDRRef8.Add(60000 + Math.Abs(((j - 168L) * 39000L) / -39L));
            }
            for (j = 0; j <= 100L; j++)
            {
                vt.DDRRef8ToSMBVal.Add(j);
                vt.DDRRef8.Add(100000 + Math.Abs((j * 100000L) / 100L));
            }
        }

        /// <summary>
        /// Same layout as Vol3: codes 163..129 give 60000..94000, and codes 0..105 give
        /// 95000..200000.
        /// </summary>
        private void buildRefVolTable9()
        {
            int j;
            for (j = 163; j >= 0x81L; j--)
            {
                vt.DDRRef9ToSMBVal.Add(j);
                vt.DDRRef9.Add(60000 + Math.Abs(((j - 163L) * 34000L) / -34L));
            }
            for (j = 0; j <= 105L; j++)
            {
                vt.DDRRef9ToSMBVal.Add(j);
                vt.DDRRef9.Add(95000 + Math.Abs((j * 105000L) / 105L));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000..329000. Codes 0..80 give 330000..410000, for 91
        /// entries.
        /// </summary>
        private void buildRefVolTable10()
        {
            int j;
            for (j = 138; j >= 0x81L; j--)
            {
                vt.DDRRef10ToSMBVal.Add(j);
                vt.DDRRef10.Add(320000 + Math.Abs(((j - 138L) * 9000L) / 9L));
            }
            for (j = 0; j <= 80L; j++)
            {
                vt.DDRRef10ToSMBVal.Add(j);
                vt.DDRRef10.Add(330000 + Math.Abs((j * 80000L) / 80L));
            }
        }

        /// <summary>
        /// Returns a label, a flag "1", or "" for each query id, and any unmatched id yields "".
        /// Several answers depend on whether sMB contains "Z3".
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string info_o = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    info_o = "Intel";
                    break;

                case (int)SYSTEMINFOR.NBChip:
                    info_o = sMB;
                    break;

                case (int)SYSTEMINFOR.SBVender:
                    info_o = "Intel";
                    break;

                case (int)SYSTEMINFOR.SBChip:
                    info_o = sMB;
                    break;

                case (int)SYSTEMINFOR.SUPERIOVender:
                    info_o = "Nuvoton";
                    break;

                case (int)SYSTEMINFOR.SUPERIOChip:
                    info_o = "NCT6797D";
                    break;

                case 4:
                    info_o = "CPU Ratio";
                    break;

                case 1:
                    info_o = "1";
                    break;

                case 2:
                    info_o = "1";
                    break;

                case 5:
                    // Base clock, core voltage, GT voltage and the OC page appear only for board
                    // names containing "Z3".
                    info_o = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;

                case (int)SYSTEMINFOR.ShowHWVol1:
                    info_o = "1";
                    break;

                case (int)SYSTEMINFOR.ShowHWGPU:
                    info_o = "1";
                    break;

                case 6:
                    info_o = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;

                case 7:
                    info_o = "SA voltage";
                    break;

                case 8:
                    info_o = "IO voltage";
                    break;

                case 11:
                    info_o = "DRAM voltage";
                    break;

                case 12:
                    info_o = "DDR VREF";
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    info_o = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;

                case (int)SYSTEMINFOR.HMVol2:
                    info_o = "DRAM voltage";
                    break;

                case 40:
                    info_o = "CPU IO voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol4:
                    info_o = "CPU SA voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol5:
                    info_o = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    info_o = "CPU fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan1:
                    info_o = "SYS fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan2:
                    info_o = "SYS fan 2";
                    break;

                case (int)SYSTEMINFOR.SysFan3:
                    info_o = "SYS fan 3";
                    break;

                case 60:
                    info_o = "1";
                    break;

                case (int)SYSTEMINFOR.OCGeniePage:
                    info_o = sMB.Contains("Z3") ? "1" : "";
                    break;

                case (int)SYSTEMINFOR.LEDPage:
                    info_o = "";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    info_o = "CPU";
                    break;

                case (int)SYSTEMINFOR.SYSTemp:
                    info_o = "System";
                    break;

                case (int)SYSTEMINFOR.NBTemp:
                    info_o = "";
                    break;

                case 70:
                    info_o = "Intel";
                    break;

                case (int)SYSTEMINFOR.SoundID:
                    info_o = "Realtek";
                    break;

                case (int)SYSTEMINFOR.SensorPage:
                    info_o = "1";
                    break;

                // NewFlag and NewBIOS return the initial empty string right away, the same result
                // as falling out of the switch.
                case (int)SYSTEMINFOR.NewFlag:
                    return info_o;

                case (int)SYSTEMINFOR.NewBIOS:
                    return info_o;
            }
            return info_o;
        }

        /// <summary>
        /// Pairs a port number with a slave address for each voltage channel. Enum members may
        /// repeat values, so REFVOL1_SLV, REFVOL2_SLV and REFVOL3_SLV all equal 40.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            HW_MONITOR2 = 0x5c,
            HW_MONITOR3 = 90,
            CLOCK_GEN = 210,
            REFVOL1_PORT = 3,
            REFVOL1_SLV = 40,
            REFVOL10_PORT = 1,
            REFVOL10_SLV = 0x26,
            REFVOL2_PORT = 1,
            REFVOL2_SLV = 40,
            REFVOL3_PORT = 2,
            REFVOL3_SLV = 40,
            REFVOL4_PORT = 1,
            REFVOL4_SLV = 0x2a,
            REFVOL5_PORT = 1,
            REFVOL5_SLV = 0x80,
            REFVOL6_PORT = 3,
            REFVOL6_SLV = 0x2a,
            REFVOL7_PORT = 2,
            REFVOL7_SLV = 0x26,
            REFVOL8_PORT = 3,
            REFVOL8_SLV = 0x20,
            REFVOL9_PORT = 3,
            REFVOL9_SLV = 0x2a,
            VOL1_PORT = 0,
            VOL1_SLV = 0x80,
            VOL2_PORT = 1,
            VOL2_SLV = 0x20,
            VOL3_PORT = 2,
            VOL3_SLV = 0x20,
            VOL4_PORT = 2,
            VOL4_SLV = 0x2a,
            VOL5_PORT = 3,
            VOL5_SLV = 0x26,
            VOL6_PORT = 1,
            VOL6_SLV = 0x26
        }

        /// <summary>
        /// Holds a lower and upper limit for each table. The hex offset limits equal 5000, 10000
        /// and 20000.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Lower = 0x61,
            FSB_Upper = 0x67,
            RefVol_Lower = 0,
            RefVol_Upper = 281000,
            RefVol10_Lower = 0,
            RefVol10_Upper = 350000,
            RefVol2_Lower = 0,
            RefVol2_Upper = 81000,
            RefVol3_Lower = 0,
            RefVol3_Upper = 81000,
            RefVol4_Lower = 0,
            RefVol4_Upper = 131000,
            RefVol5_Lower = 0,
            RefVol5_Upper = 136000,
            RefVol6_Lower = 0,
            RefVol6_Upper = 131000,
            RefVol7_Lower = 0,
            RefVol7_Upper = 121000,
            RefVol8_Lower = 0,
            RefVol8_Upper = 131000,
            RefVol9_Lower = 0,
            RefVol9_Upper = 116000,
            Vol1_Lower = 0,
            Vol1_Upper = 136000,
            Vol2_Lower = 0,
            Vol2_Upper = 121000,
            Vol3_Lower = 0,
            Vol3_Upper = 116000,
            Vol4_Lower = 0,
            Vol4_Upper = 131000,
            Vol5_Lower = 0,
            Vol5_Upper = 131000,
            Vol6_Lower = 0,
            Vol6_Upper = 141000,
            VolOffset1_Lower = 0,
            VolOffset1_Upper = 0x1388,
            VolOffset2_Lower = 0,
            VolOffset2_Upper = 0x1388,
            VolOffset3_Lower = 0,
            VolOffset3_Upper = 0x2710,
            VolOffset4_Lower = 0,
            VolOffset4_Upper = 0x4e20,
            VolOffset5_Lower = 0,
            VolOffset5_Upper = 0x4e20,
            VolOffset6_Lower = 0,
            VolOffset6_Upper = 0x4e20
        }
    }
}
