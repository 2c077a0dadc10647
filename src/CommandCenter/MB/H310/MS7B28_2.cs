/*
 * Describes one mainboard model to the rest of the program: it answers feature and label queries
 * through SystemInfor and fills the shared vt lists, which hold selectable values and, for most
 * tables, the register code for each value. SystemInfor returns a display string, "1" as a flag,
 * or an empty string when the board lacks the feature, and each call to a table builder in this
 * file is guarded by that answer. The constructor builds three tables at once, and buildTable
 * builds the table for one id on request. Where a builder fills a ToSMBVal list, it adds exactly
 * one code per value, so the code list and the value list stay aligned by index.
 */
using System;

namespace CommandCenter.MB.H310
{
    internal class MS7B28_2 : Mainboard
    {
        /// <summary>
        /// Register addresses and port numbers for named targets. Several members share a value
        /// (VOL2_SLV and VOL3_SLV are both 0x20, for example), so turning such a value back into a
        /// name with ToString or Enum.GetName may give any of the equal names, although casts to
        /// int are unaffected.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0x00,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x01,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x02,
            VOL4_SLV = 0x2A,
            VOL4_PORT = 0x02,
            VOL5_SLV = 0x26,
            VOL5_PORT = 0x03,
            VOL6_SLV = 0x26,
            VOL6_PORT = 0x01,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x03,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x01,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x02,
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 0x01,
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 0x01,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x03,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x02,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x03,
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 0x03,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x01,

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }

        /// <summary>
        /// Limits come in Upper/Lower pairs, and every voltage, reference and offset Lower is 0.
        /// The FSB pair is on a far smaller scale than the other limits.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,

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
            RefVol10_Upper = 350000,
            RefVol10_Lower = 0,


            VolOffset1_Upper = 5000,
            VolOffset1_Lower = 0,
            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 0,
            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 0,
            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 0,
            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 0,
            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 0,
        };

        public MS7B28_2()
        {
            // Only three tables are built here; the rest wait for buildTable. Several SystemInfor
            // answers depend on sMB, so sMB must already hold the board string when these calls
            // run.
            if (SystemInfor(6) != "") buildVolTable1();
            if (SystemInfor(11) != "") buildVolTable6();
            if (SystemInfor(17) != "")
                buildRefVolTable5();
            
        }


        /// <summary>
        /// Fills vt.Vol1 with a leading -1, then 60000 to 152000 in steps of 500: 185 values and
        /// 186 entries in all. No ToSMBVal list is filled here.
        /// </summary>
        private void buildVolTable1()
        {
            long start = 600 * 100;
            long stop = 1520 * 100;
            long temp = 0;
            int i = 0;
            vt.Vol1.Add(-1);
            // The loop ends only when temp equals stop exactly, so stop - start must be a whole
            // multiple of the step (here 92000 / 500 = 184 steps).
            do
            {
                temp = start + (500 * i);
                vt.Vol1.Add(temp);
                ++i;
            } while (temp != stop);

        }

        /// <summary>
        /// Same pattern without the leading -1: 60000 to 200000 in steps of 1000, giving 141
        /// entries in vt.Vol2.
        /// </summary>
        private void buildVolTable2()
        {
            long start = 600 * 100;
            long stop = 2000 * 100;
            long temp = 0;
            int i = 0;
            do
            {
                temp = start + (500 * 2 * i);
                vt.Vol2.Add(temp);
                ++i;
            } while (temp != stop);
        }

        /// <summary>
        /// Two runs of register codes give one unbroken value range in steps of 1000. Codes 163
        /// down to 129 give 60000 to 94000, and codes 0 to 105 give 95000 to 200000, so value order
        /// is not code order.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 0x81; --i)
            {
                vt.Vol3ToSMBVal.Add(i);
                // (i - 163) is zero or negative and the divisor is -34, so the quotient is already
                // non-negative and exact. For example, i = 150 gives -13 * 34000 / -34 = 13000, so
                // the value is 73000.
                vt.Vol3.Add((600 * 100 + Math.Abs((long)(i - 163) * (340 * 100) / -34)));
            }
            for (int i = 0; i <= 105; ++i)
            {
                vt.Vol3ToSMBVal.Add(i);
                // The division is exact for every i: i = 10 gives 10 * 105000 / 105 = 10000, so
                // the value is 105000.
                vt.Vol3.Add((950 * 100 + (Math.Abs((long)i * (1050 * 100)) / 105)));
            }
        }

        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000, then codes 0 to 100 give 100000 to 200000,
        /// with steps of 1000 and 141 entries in all.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 0x81; --i)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((600 * 100 + Math.Abs((long)(i - 168) * (390 * 100) / -39)));
            }
            for (int i = 0; i <= 100; ++i)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((1000 * 100 + (Math.Abs((long)i * (1000 * 100)) / 100)));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 (60 entries) give 60000 to 119000, and codes 0 to 80 give 120000
        /// to 200000, with steps of 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 0x81; --i)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((600 * 100 + Math.Abs((long)(i - 188) * (590 * 100) / -59)));
            }
            for (int i = 0; i <= 80; ++i)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((1200 * 100 + (Math.Abs((long)i * (800 * 100)) / 80)));
            }
        }

        /// <summary>
        /// The low run matches buildVolTable5, but the upper run covers codes 0 to 100 and reaches
        /// 220000. When the list starts empty, the first entry is 60000 (i = 188), and
        /// buildRefVolTable2 reads that entry as vt.Vol6[0].
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 188; i >= 0x81; --i)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((600 * 100 + Math.Abs((long)(i - 188) * (590 * 100) / -59)));
            }
            for (int i = 0; i <= 100; ++i)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((1200 * 100 + (Math.Abs((long)i * (1000 * 100)) / 100)));
            }
        }

        /// <summary>
        /// Each offset table maps code i to value i * 100, giving 991 entries from 0 to 99000. The
        /// six offset builders differ only in which vt lists they fill.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; ++i)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; ++i)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; ++i)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; ++i)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; ++i)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; ++i)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds the table for one id, but only when SystemInfor gives a non-empty answer for that
        /// same id; ids not listed do nothing. Except for buildRefVolTable2, the builders append
        /// without clearing, so running the same id twice leaves two copies of its table.
        /// </summary>
        private void buildTable(int Vol)
        {
            string temp;
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") buildVolTable1();
                    break;
                case 7:
                    if (SystemInfor(7) != "") buildVolTable2();
                    break;
                case 8:
                    if (SystemInfor(8) != "") buildVolTable3();
                    break;
                case 9:
                    if (SystemInfor(9) != "") buildVolTable4();
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "") buildVolTable5();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") buildVolTable6();
                    break;
                case 13:
                    if (SystemInfor(13) != "") buildRefVolTable();
                    break;
                case 14:
                    if (SystemInfor(14) != "") buildRefVolTable2();
                    break;
                case 15:
                    if (SystemInfor(15) != "") buildRefVolTable3();
                    break;
                case 16:
                    if (SystemInfor(16) != "") buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") buildRefVolTable5();
                    break;
                case 18:
                    if (SystemInfor(18) != "") buildRefVolTable6();
                    break;
                case 19:
                    if (SystemInfor(19) != "") buildRefVolTable7();
                    break;
                case 20:
                    if (SystemInfor(20) != "") buildRefVolTable8();
                    break;
                case 21:
                    if (SystemInfor(21) != "") buildRefVolTable9();
                    break;
                case 22:
                    if (SystemInfor(22) != "") buildRefVolTable10();
                    break;
                case 23:
                    if (SystemInfor(23) != "") buildVolOffsetTable1();
                    break;
                case 24:
                    if (SystemInfor(24) != "") buildVolOffsetTable2();
                    break;
                case 25:
                    if (SystemInfor(25) != "") buildVolOffsetTable3();
                    break;
                case 26:
                    if (SystemInfor(26) != "") buildVolOffsetTable4();
                    break;
                case 27:
                    if (SystemInfor(27) != "") buildVolOffsetTable5();
                    break;
                case 28:
                    if (SystemInfor(28) != "") buildVolOffsetTable6();
                    break;
                // Id 29 has no label check. It adds 50 strings to csFanThreshold, from "100 rpm"
                // to "5000 rpm" in steps of 100.
                case 29:
                    for (int i = 1; i <= 50; i++)
                    {
                        temp = (i * 100) + " rpm";
                        csFanThreshold.Add(temp);
                    }
                    break;
                // Both ids fill csFanCtl with the same four strings, from "100" down to "25". A
                // second call appends them again.
                case (int)SYSTEMINFOR.CPUFan:
                case 53:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

        /// <summary>
        /// Codes 254 down to 129 (126 entries) give 124000 to 249000, then codes 0 to 127 give
        /// 250000 to 377000, with steps of 1000 throughout.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 0x81; --i)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((1240 * 100 + Math.Abs((long)(i - 254) * (1250 * 100) / -125)));
            }
            for (int i = 0; i <= 127; ++i)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((2500 * 100 + (Math.Abs((long)i * (1270 * 100)) / 127)));
            }
        }

        /// <summary>
        /// Unlike the other builders, this one clears both DDRRef2 lists first. It derives its
        /// ranges from half of vt.Vol6[0], so vt.Vol6 must hold at least one entry before this
        /// runs.
        /// </summary>
        private void buildRefVolTable2()
        {
            long vaule = 0;
            // vaule is fixed at 0, so the test is true and refhalfvol is vt.Vol6[0] / 2. With the
            // 60000 that buildVolTable6 puts first, refhalfvol = 30000, cstop = 29500 and xstop =
            // 30000.
            long refhalfvol = (int)vaule >= 0 ? vt.Vol6[((int)vaule)] / 2 : (600 * 100);
            long cstart = 1;
            long cstop = refhalfvol - 500;
            long xstart = 128;
            long xstop = refhalfvol;
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // With cstop 29500, upstart = (29500 - 12000) / 500 + 1 = 36. Codes 36 down to 1 then
            // give 12000 + (36 - i) * 500, from 12000 up to 29500, ending 500 below where the
            // upper run starts. If upstart equals 1, the divisor cstart - upstart is zero.
            int upstart = (int)((cstop - (120 * 100)) / 500) + 1;
            for (int i = upstart; i >= cstart; --i)
            {
                // The ternary caps codes at 127. With upstart 36, no code reaches the cap.
                vt.DDRRef2ToSMBVal.Add((i > 127) ? 127 : i);
                vt.DDRRef2.Add((120 * 100) + Math.Abs((long)(i - upstart) * (cstop - (120 * 100)) / (cstart - upstart)));
            }
            // With xstop 30000: fc = (123500 - 30000) / 500 + 128 = 315. Codes 128..254 give 30000
            // + (i - 128) * 500, ending at 93000; the run stops at code 254. If fc equals xstart,
            // the division below is by zero.
            int fc = (int)((1235 * 100 - xstop) / 500) + (int)xstart;
            for (int i = (int)xstart; i <= fc && i <= 254; ++i)
            {
                // Codes above 254 are not listed, so every step keeps its own register value.
                vt.DDRRef2ToSMBVal.Add((i > 254) ? 254 : i);
                vt.DDRRef2.Add((xstop) + (Math.Abs((long)(i - xstart) * ((1235 * 100) - xstop)) / (fc - xstart)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500, and codes 128 to 255 give 60000 to 123500, all
        /// in steps of 500, for 224 entries.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 0x01; --i)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((120 * 100 + Math.Abs((long)(i - 96) * (475 * 100) / -95)));
            }
            for (int i = 128; i <= 255; ++i)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((600 * 100 + (Math.Abs((long)(i - 128) * (635 * 100)) / 127)));
            }
        }

        /// <summary>
        /// Uses the same code-to-value mapping as buildVolTable4 (60000 to 200000 over codes
        /// 168..129 and 0..100), written into the DDRRef4 lists. buildRefVolTable6 and
        /// buildRefVolTable8 repeat it for their own lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 0x81; --i)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((600 * 100 + Math.Abs((long)(i - 168) * (390 * 100) / -39)));
            }
            for (int i = 0; i <= 100; ++i)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((1000 * 100 + (Math.Abs((long)i * (1000 * 100)) / 100)));
            }
        }

        /// <summary>
        /// Produces the same sequence as buildVolTable1: a leading -1, then 60000 to 152000 in
        /// steps of 500, into vt.DDRRef5 with no code list. The loop again ends only on an exact
        /// match with stop.
        /// </summary>
        private void buildRefVolTable5()
        {
            long start = 600 * 100;
            long stop = 1520 * 100;
            long temp = 0;
            int i = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                temp = start + (500 * i);
                vt.DDRRef5.Add(temp);
                ++i;
            } while (temp != stop);
        }

        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 0x81; --i)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((600 * 100 + Math.Abs((long)(i - 168) * (390 * 100) / -39)));
            }
            for (int i = 0; i <= 100; ++i)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((1000 * 100 + (Math.Abs((long)i * (1000 * 100)) / 100)));
            }
        }

        /// <summary>
        /// A single run: codes 128 to 163 give 105000 to 140000 in steps of 1000, for 36 entries.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 128; i <= 163; ++i)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add((1050 * 100 + (Math.Abs((long)(i - 128) * (350 * 100)) / 35)));
            }
        }

        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 0x81; --i)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((600 * 100 + Math.Abs((long)(i - 168) * (390 * 100) / -39)));
            }
            for (int i = 0; i <= 100; ++i)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((1000 * 100 + (Math.Abs((long)i * (1000 * 100)) / 100)));
            }
        }

        /// <summary>
        /// Uses the same mapping as buildVolTable3, written into the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 0x81; --i)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((600 * 100 + Math.Abs((long)(i - 163) * (340 * 100) / -34)));
            }
            for (int i = 0; i <= 105; ++i)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((950 * 100 + (Math.Abs((long)i * (1050 * 100)) / 105)));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, then codes 0 to 80 give 330000 to 410000,
        /// with steps of 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 0x81; --i)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((3200 * 100 + Math.Abs((long)(i - 138) * (90 * 100) / -9)));
            }
            for (int i = 0; i <= 80; ++i)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((3300 * 100 + (Math.Abs((long)i * (800 * 100)) / 80)));
            }
        }

        /// <summary>
        /// Answers a query by id with a label, "1" as an on flag, or "" for absent; any id not
        /// listed also gives "". The constructor and buildTable treat a non-empty answer as
        /// permission to build the matching table.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string result = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    result = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    result = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    result = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    result = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    result = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    result = "NCT5567D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    result = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    result = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    result = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // Entries that test sMB.Contains("Z3") depend on the board string. When that
                    // string lacks "Z3" they return "", and any builder gated on them is skipped.
                    result = (sMB.Contains("Z3")) ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    result = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    result = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    result = (sMB.Contains("Z3")) ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    result = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    result = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    result = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    result = (sMB.Contains("Z3")) ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    result = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    result = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    result = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    result = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    result = (sMB.Contains("Z3")) ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    result = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    result = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    result = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    result = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    result = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    result = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    result = "1";
                    break;
                // NewFlag and NewBIOS are listed but set nothing, so they return "" like unlisted
                // ids.
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
            }

            return result;
        }
    }
}
