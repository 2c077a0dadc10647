/*
 * Describes one mainboard model to the rest of the program. SystemInfor maps each SYSTEMINFOR id
 * to a display label or to a "1"/"" flag, and the builders fill collections not declared here
 * (vt's lists, csFanThreshold, csFanCtl) with the voltage steps and register codes a setting may
 * take. An empty label means the feature is absent, and both the constructor and buildTable test
 * for it before building, so the label switch decides which tables get filled. Several labels
 * depend on whether sMB contains "Z3". The constructor builds the Vol1, Vol6 and RefVol5 tables;
 * other tables are built one id at a time through buildTable.
 */
using System;
using System.Linq;
using System.Management;

namespace CommandCenter.MB.Z390
{
    class MS7B17_2 : Mainboard
    {
        /// <summary>
        /// Members come in _SLV/_PORT pairs, and several pairs share the same numbers: VOL1 and
        /// REFVOL5 are both 138/255, and VOL2_SLV and VOL8-style entries repeat 32, 38, 40 and 42.
        /// C# allows duplicate enum values, so turning one of these numbers back into a name does
        /// not tell which member was meant.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 138,
            VOL1_PORT = 255,
            VOL2_SLV = 32,
            VOL2_PORT = 1,
            VOL3_SLV = 32,
            VOL3_PORT = 2,
            VOL4_SLV = 42,
            VOL4_PORT = 2,
            VOL5_SLV = 38,
            VOL5_PORT = 3,
            VOL6_SLV = 38,
            VOL6_PORT = 1,
            REFVOL1_SLV = 40,
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 40,
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 40,
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 42,
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 138,
            REFVOL5_PORT = 255,
            REFVOL6_SLV = 42,
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 38,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 32,
            REFVOL8_PORT = 3,
            REFVOL9_SLV = 42,
            REFVOL9_PORT = 3,
            REFVOL10_SLV = 38,
            REFVOL10_PORT = 1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }
        /// <summary>
        /// Bounds come as _Upper/_Lower pairs. Every voltage and offset pair has 0 as its lower
        /// bound. The voltage bounds sit on the same scale as the tables built below; for example,
        /// Vol2_Upper 121000 falls inside the Vol2 table's 60000 to 200000 span.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// The FSB pair is on a different scale from the voltage entries: 97 to 103, not
            /// hundreds of thousands.
            /// </summary>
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
        }

        /// <summary>
        /// Because SystemInfor gives an empty Vol1 or RefVol5 label when sMB lacks "Z3", only the
        /// Vol6 table is certain to be built here; Vol6 always returns "DRAM voltage".
        /// </summary>
        public MS7B17_2()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
            {
                buildVolTable1();
            }
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
            {
                buildVolTable6();
            }
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
            {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Fills vt.Vol1 with no matching code list, so a value's position in the list stands for
        /// its code. Index 0 holds -1, and 60000 to 155000 follow in steps of 500. That puts 60000
        /// at index 1 and 155000 at index 191, for 192 entries in all.
        /// </summary>
        void buildVolTable1()
        {
            long Range1_Lower = 60000;
            long Range1_Upper = 155000;
            long Lower = 0;
            int i = 0;

            vt.Vol1.Add(-1);
            do
            {
                // The loop ends only when Lower equals Range1_Upper exactly, so the span (155000 -
                // 60000 = 95000) must stay a whole multiple of the 500 step if either bound is
                // changed.
                Lower = Range1_Lower + (500 * i);
                vt.Vol1.Add(Lower);
                i++;
            } while (Lower != Range1_Upper);
        }
        /// <summary>
        /// Entries are added in step to Vol2ToSMBVal and Vol2, so the k-th voltage pairs with the
        /// k-th code. Codes 45 down to 1 give 60000 to 104000, and codes 128 to 223 give 105000 to
        /// 200000. The result is one unbroken ascending run in steps of 1000 with 141 entries.
        /// </summary>
        void buildVolTable2()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // (i - 45) is zero or negative, so dividing by -44 gives exactly 1000 * (45 - i)
                // with no rounding. For example, i = 1 gives 44 * 1000 and adds 104000; Math.Abs
                // leaves the already non-negative value unchanged.
                vt.Vol2.Add(60000 + Math.Abs((i - 45) * 44000 / -44));
            }
            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(105000 + Math.Abs((i - 128) * 95000 / 95));
            }
        }
        /// <summary>
        /// Here the split is the reverse of Vol2: codes 163 down to 129 (high bit set) cover 60000
        /// to 94000, and codes 0 to 105 cover 95000 to 200000, in 1000 steps, 141 entries.
        /// </summary>
        void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * 34000 / -34));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs(i * 105000 / 105));
            }
        }
        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000, and codes 0 to 100 give 100000 to 200000, in
        /// 1000 steps, 141 entries.
        /// </summary>
        void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, and codes 0 to 80 give 120000 to 200000, in
        /// 1000 steps, 141 entries.
        /// </summary>
        void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * 59000 / -59));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(i * 80000 / 80));
            }
        }
        /// <summary>
        /// Follows the Vol2 split: codes 60 down to 1 give 60000 to 119000, and codes 128 to 228
        /// give 120000 to 220000, in 1000 steps, 161 entries.
        /// </summary>
        void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 60) * 59000 / -59));
            }
            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i - 128) * 100000 / 100));
            }
        }

        /// <summary>
        /// Each offset table maps code i to i * 100 for i from 0 to 990, which is 991 entries from
        /// 0 to 99000. The five builders after it differ only in which pair of vt lists they fill.
        /// </summary>
        void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }
        void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }
        void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }
        void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }
        void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }
        void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds the table for one SYSTEMINFOR id, but only when SystemInfor gives that id a
        /// non-empty label. For example, Vol2 returns "SA voltage", so buildVolTable2 runs. Vol4
        /// has no case in SystemInfor, so it stays "" and nothing is added. Adding a table for a
        /// new id therefore needs both a case here and a label there.
        /// </summary>
        void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                // RefVol1 fills the DDRRef lists rather than ones numbered 1, and RefVol2 has no
                // case, so it falls to default.
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                // With the SystemInfor in this class, the Offset ids, RefVol1, RefVol3, RefVol4,
                // RefVol6, RefVol9, RefVol10 and Vol4 all return "", so the guards in those cases
                // skip their builders.
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                // Adds 50 text entries with no label check, from "100 rpm" to "5000 rpm" in steps
                // of 100.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        string temp = (i * 100) + " rpm";
                        csFanThreshold.Add(temp);
                    }
                    break;
                // Both fan ids fall into the same case and add the same four percentages to the
                // one csFanCtl list.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Codes 254 down to 129 give 124000 to 249000 (126 entries), and codes 0 to 127 give
        /// 250000 to 377000 (128 entries), in 1000 steps.
        /// </summary>
        void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * 125000 / -125));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs(i * 127000 / 127));
            }
        }
        /// <summary>
        /// Unlike the other coded tables, this one moves in steps of 500. Codes 96 down to 1 give
        /// 12000 to 59500, and codes 128 to 255 give 60000 to 123500, 224 entries in all.
        /// </summary>
        void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                // 47500 / 95 and 63500 / 127 are both exactly 500, so each product divides without
                // rounding. For example, i = 1 gives 95 * 500 = 47500, plus 12000 = 59500.
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * 47500 / -95));
            }
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * 63500 / 127));
            }
        }
        /// <summary>
        /// Same codes and values as the Vol4 table: 168 down to 129 for 60000 to 99000, then 0 to
        /// 100 for 100000 to 200000.
        /// </summary>
        void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// Same layout as the Vol1 table: -1 at index 0, then 60000 to 155000 in steps of 500. The
        /// loop carries the same exact-multiple condition on its bounds.
        /// </summary>
        void buildRefVolTable5()
        {
            long Range1_Lower = 60000;
            long Range1_Upper = 155000;
            long Lower = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                Lower = Range1_Lower + (500 * i);
                vt.DDRRef5.Add(Lower);
                i++;
            } while (Lower != Range1_Upper);
        }
        /// <summary>
        /// Same codes and values as the Vol4 and RefVol4 tables, filling the DDRRef6 pair of lists.
        /// </summary>
        void buildRefVolTable6()
        {

            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs(i * 100000 / 100));
            }

        }
        /// <summary>
        /// Same codes and values as the Vol2 table: 45 down to 1 for 60000 to 104000, then 128 to
        /// 223 for 105000 to 200000.
        /// </summary>
        void buildRefVolTable7()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 + Math.Abs((i - 45) * 44000 / -44));
            }
            for (int i = 128; i <= 223; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i - 128) * 95000 / 95));
            }
        }
        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000, and codes 0 to 95 give 105000 to 200000, in
        /// 1000 steps, 141 entries.
        /// </summary>
        void buildRefVolTable8()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 173) * 44000 / -44));
            }
            for (int i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000 + Math.Abs(i * 95000 / 95));
            }
        }
        /// <summary>
        /// Same codes and values as the Vol3 table: 163 down to 129 for 60000 to 94000, then 0 to
        /// 105 for 95000 to 200000.
        /// </summary>
        void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * 34000 / -34));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(i * 105000 / 105));
            }
        }
        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to 410000, in
        /// 1000 steps, 91 entries.
        /// </summary>
        void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * 9000 / -9));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(i * 80000 / 80));
            }
        }

        /// <summary>
        /// Returns a display label, or "1" to switch a feature on, for each id it lists. Any id
        /// without a case, and the grouped cases near the end, return "". The constructor and
        /// buildTable read that empty string as "feature absent".
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string retVal = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    retVal = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    retVal = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    retVal = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    retVal = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    retVal = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    retVal = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    retVal = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    retVal = "1";
                    break;
                // String.Contains is an ordinal, case-sensitive match, so only a board string
                // holding "Z3" exactly enables BaseClock, Vol1, RefVol5 and OCGeniePage; any other
                // string gives "" for all four.
                case (int)SYSTEMINFOR.BaseClock:
                    retVal = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    retVal = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    retVal = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    retVal = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    retVal = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    retVal = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    retVal = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    retVal = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    retVal = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    retVal = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    retVal = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    retVal = "ST PLL voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    retVal = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    retVal = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    retVal = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    retVal = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    retVal = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    retVal = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    retVal = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    retVal = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    retVal = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    retVal = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.SysFan5:
                    retVal = "SYS fan 5";
                    break;
                // Flag ids like this one carry "1" for on and "" for off rather than a label.
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    retVal = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    retVal = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    retVal = sMB.Contains("Z3") ? "1" : "";
                    break;
                // Set to "" explicitly, so the LED page counts as absent on this board.
                case (int)SYSTEMINFOR.LEDPage:
                    retVal = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    retVal = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    retVal = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    retVal = "MOS";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    retVal = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    retVal = "Realtek";
                    break;
                // These ids fall through to break with retVal still "", so callers testing for an
                // empty result treat them as unsupported.
                case (int)SYSTEMINFOR.PWMSVID:
                case (int)SYSTEMINFOR.DIMMNum:
                case (int)SYSTEMINFOR.CPUVcoreOffset:
                case (int)SYSTEMINFOR.SensorPage:
                case (int)SYSTEMINFOR.NewFlag:
                    break;
            }
            return retVal;
        }
    }
}
