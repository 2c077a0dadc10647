/*
 * Describes one mainboard model to the Mainboard base logic. SystemInfor answers feature queries
 * with labels or "1", and an empty string means the feature is absent; several answers depend on
 * whether sMB contains "Z3". The constructor and buildTable use those answers as switches and
 * build a voltage table only when its label is non-empty. Each builder appends ascending target
 * values to a member of vt, and most also append the matching code, at the same index, to a
 * parallel ToSMBVal member. buildRefVolTable2 takes its split point from the first Vol6 entry, so
 * Vol6 must be built before it; the constructor always builds Vol6.
 */
using System;

namespace CommandCenter.MB.B360
{
    /// <summary>
    /// SystemInfor is the only member overridden here. The table builders are private and are
    /// reached only through the constructor or buildTable.
    /// </summary>
    internal class MS7B19_1 : Mainboard
    {
        /// <summary>
        /// Pairs each device's SLV value with a PORT value. Several members share a number, for
        /// example VOL2_SLV and VOL3_SLV, which are both 0x20. C# allows this, but turning such a
        /// value back into a name yields only one of the names that share it.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,

            VOL1_SLV  = 0x80,
            VOL1_PORT =    0,

            VOL2_SLV  = 0x20,
            VOL2_PORT =    1,

            VOL3_SLV  = 0x20,
            VOL3_PORT =    2,

            VOL4_SLV  = 0x2A,
            VOL4_PORT =    2,

            VOL5_SLV  = 0x26,
            VOL5_PORT =    3,

            VOL6_SLV  = 0x26,
            VOL6_PORT =    1,

            REFVOL1_SLV  = 0x28,
            REFVOL1_PORT =    3,

            REFVOL2_SLV  = 0x28,
            REFVOL2_PORT =    1,

            REFVOL3_SLV  = 0x28,
            REFVOL3_PORT =    2,

            REFVOL4_SLV  = 0x2A,
            REFVOL4_PORT =    1,

            REFVOL5_SLV  = 0x80,
            REFVOL5_PORT =    1,

            REFVOL6_SLV  = 0x2A,
            REFVOL6_PORT =    3,

            REFVOL7_SLV  = 0x26,
            REFVOL7_PORT =    2,

            REFVOL8_SLV  = 0x20,
            REFVOL8_PORT =    3,

            REFVOL9_SLV  = 0x2A,
            REFVOL9_PORT =    3,

            REFVOL10_SLV  = 0x26,
            REFVOL10_PORT =    1,

            HW_MONITOR2  = 0x5C,
            HW_MONITOR3  = 0x5A,
        };

        /// <summary>
        /// Upper and Lower limits for each quantity. Every voltage Lower is 0, and the FSB limits
        /// are the only ones given as small whole numbers (97 to 103).
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,

            Vol1_Upper = 136000,
            Vol1_Lower = 0000,

            Vol2_Upper = 121000,
            Vol2_Lower = 0000,

            Vol3_Upper = 116000, 
            Vol3_Lower = 0000,

            Vol4_Upper = 131000,
            Vol4_Lower = 0000,

            Vol5_Upper = 131000,
            Vol5_Lower = 0000,

            Vol6_Upper = 141000,
            Vol6_Lower = 0000,

            RefVol_Upper = 281000,
            RefVol_Lower = 0000,

            RefVol2_Upper = 81000,
            RefVol2_Lower = 0000,

            RefVol3_Upper = 81000,
            RefVol3_Lower = 0000,

            RefVol4_Upper = 131000,
            RefVol4_Lower = 0000,

            RefVol5_Upper = 136000,
            RefVol5_Lower = 0000,

            RefVol6_Upper = 131000,
            RefVol6_Lower = 0000,

            RefVol7_Upper = 121000,
            RefVol7_Lower = 0000,

            RefVol8_Upper = 131000,
            RefVol8_Lower = 0000,

            RefVol9_Upper = 116000,
            RefVol9_Lower = 0000,

            /// <summary>
            /// Constant expressions are folded at compile time, so this member equals 350000.
            /// </summary>
            RefVol10_Upper = 164000 + 186000,
            RefVol10_Lower = 0000,

            /// <summary>
            /// 100000 divided by 20, 10 and 5 gives limits of 5000, 10000 and 20000 for the six
            /// offsets.
            /// </summary>
            VolOffset1_Upper = 100000 / 20,
            VolOffset1_Lower = 0000,
            VolOffset2_Upper = 100000 / 20,
            VolOffset2_Lower = 0000,
            VolOffset3_Upper = 100000 / 10,
            VolOffset3_Lower = 0000,
            VolOffset4_Upper = 100000 / 5,
            VolOffset4_Lower = 0000,
            VolOffset5_Upper = 100000 / 5,
            VolOffset5_Lower = 0000,
            VolOffset6_Upper = 100000 / 5,
            VolOffset6_Lower = 0000
        };

        /// <summary>
        /// Builds Vol1, Vol6 and DDRRef5 eagerly, each one gated on its SystemInfor label.
        /// SystemInfor always gives Vol6 the label "DRAM voltage", so Vol6 is always filled. Vol1
        /// and DDRRef5 are filled only when sMB contains "Z3". The virtual SystemInfor call runs
        /// after the Mainboard constructor has finished.
        /// </summary>
        public MS7B19_1()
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
        /// Fills Vol1 with no parallel code table. (152000 - 60000) / 500 = 184 steps, which gives
        /// 185 values plus the leading -1, so 186 entries in all.
        /// </summary>
        private void buildVolTable1()
        {
            long start = 60000;
            long end = 152000;
            long cur = 0;

            int i = 0;

            // The -1 placeholder shifts every real value by one position: 60000 lands at index 1
            // and 152000 at index 185.
            vt.Vol1.Add(-1);

            // The loop ends only when cur equals end exactly, so end - start must stay a multiple
            // of 500. cur is computed from i on each pass rather than accumulated.
            do
            {
                cur = start + 500 * i;
                vt.Vol1.Add(cur);
                i++;
            } while (cur != end);
        }

        /// <summary>
        /// Two runs give ascending Vol2 values, with each code at the same index in Vol2ToSMBVal.
        /// Codes 45 down to 1 map to 60000 through 104000, then codes 128 to 223 map to 105000
        /// through 200000. Every step is 1000, for 141 pairs.
        /// </summary>
        private void buildVolTable2()
        {
            int i;

            for (i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // The product is formed before the division, and 44000 / 44 = 1000 exactly. So i =
                // 45 gives 60000 and i = 1 gives 60000 + 44 * 1000 = 104000. The negative
                // difference divided by the negative divisor is already positive, so Math.Abs
                // leaves it unchanged.
                vt.Vol2.Add((long)(60000 + Math.Abs((((long)i - 45) * (104000 - 60000) / -44))));
            }

            for (i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                // i = 128 gives 105000 and i = 223 gives 105000 + 95 * 1000 = 200000. The run
                // starts one step above the 104000 that ended the first run, so no value repeats.
                vt.Vol2.Add((long)(105000 + Math.Abs((((long)i - 128) * (200000 - 105000) / 95))));
            }
        }

        /// <summary>
        /// Same shape as buildVolTable2. Codes 163 down to 129 map to 60000 through 94000, then
        /// codes 0 to 105 map to 95000 through 200000, in steps of 1000, for 141 pairs.
        /// </summary>
        private void buildVolTable3()
        {
            int i;

            for (i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // i = 129 gives 60000 + (34 * 34000 / 34) = 94000, the top of the low run.
                vt.Vol3.Add((long)(60000 + Math.Abs((((long)i - 163) * (94000 - 60000) / -34))));
            }

            for (i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add((long)(95000 + Math.Abs(((long)i * (200000 - 95000) / 105))));
            }
        }

        /// <summary>
        /// Codes 168 down to 129 give 60000 through 99000, and codes 0 to 100 give 100000 through
        /// 200000, in steps of 1000. buildRefVolTable4 and buildRefVolTable6 produce these same
        /// pairs in their own tables.
        /// </summary>
        private void buildVolTable4()
        {
            int i;

            for (i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)(60000 + Math.Abs((((long)i - 168) * (99000 - 60000) / -39))));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)(100000 + Math.Abs((((long)i - 0) * (200000 - 100000) / 100))));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 through 119000, then codes 0 to 30 give 120000 through
        /// 150000, in steps of 1000, for 91 pairs.
        /// </summary>
        private void buildVolTable5()
        {
            int i;

            for (i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)(60000 + Math.Abs((((long)i - 188) * (119000 - 60000) / -59))));
            }

            for (i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)(120000 + Math.Abs((((long)i - 0) * (150000 - 120000) / 30))));
            }
        }

        /// <summary>
        /// Shares the first run of buildVolTable5 but carries codes 0 to 100 up to 220000, for 161
        /// pairs. Its first entry, 60000 at code 188, is the value buildRefVolTable2 halves to get
        /// its split point.
        /// </summary>
        private void buildVolTable6()
        {
            int i;

            for (i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(60000 + Math.Abs((((long)i - 188) * (119000 - 60000) / -59))));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(120000 + Math.Abs((((long)i - 0) * (220000 - 120000) / 100))));
            }
        }

        /// <summary>
        /// Codes 0 to 990 map to i * 5000 / 50 = i * 100, so values run from 0 to 99000 in steps of
        /// 100, and each code equals its own index (991 pairs).
        /// </summary>
        private void buildVolOffsetTable1()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add((((long)i - 0) * (5000 - 0) / 50));
            }
        }

        /// <summary>
        /// Identical to buildVolOffsetTable1, but fills the VolOffset2 pair.
        /// </summary>
        private void buildVolOffsetTable2()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add((((long)i - 0) * (5000 - 0) / 50));
            }
        }

        /// <summary>
        /// Identical to buildVolOffsetTable1, but fills the VolOffset3 pair.
        /// </summary>
        private void buildVolOffsetTable3()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add((((long)i - 0) * (5000 - 0) / 50));
            }
        }

        /// <summary>
        /// Identical to buildVolOffsetTable1, but fills the VolOffset4 pair.
        /// </summary>
        private void buildVolOffsetTable4()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add((((long)i - 0) * (5000 - 0) / 50));
            }
        }

        /// <summary>
        /// Identical to buildVolOffsetTable1, but fills the VolOffset5 pair.
        /// </summary>
        private void buildVolOffsetTable5()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add((((long)i - 0) * (5000 - 0) / 50));
            }
        }

        /// <summary>
        /// Identical to buildVolOffsetTable1, but fills the VolOffset6 pair.
        /// </summary>
        private void buildVolOffsetTable6()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add((((long)i - 0) * (5000 - 0) / 50));
            }
        }

        /// <summary>
        /// Builds the table or option list for one SYSTEMINFOR code; codes not matched do nothing.
        /// Each voltage case checks its label again. SystemInfor as written here returns empty for
        /// Vol4, RefVol1 to RefVol4, RefVol6, RefVol9, RefVol10 and Offset1 to Offset6, so those
        /// cases add nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            string tmpStr;
            int i;

            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    // Every builder except buildRefVolTable2 only appends. A table already filled
                    // by the constructor (Vol1, Vol6 or DDRRef5) therefore gains a second copy of
                    // its entries if its case runs again.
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

                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                    {
                        buildRefVolTable();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "")
                    {
                        buildRefVolTable2();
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

                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Adds 50 labels, "100 rpm" through "5000 rpm", in steps of 100. A repeated
                    // call appends all 50 again.
                    for (i = 1; i <= 50; i++)
                    {
                        tmpStr = (i * 100) + " rpm";
                        csFanThreshold.Add(tmpStr);
                    }
                    break;
                // CPUFan and CPUFan2 append to the same csFanCtl list. Handling both codes
                // therefore adds the four entries twice, eight in all.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                // IGDFrequency adds nothing.
                case (int)SYSTEMINFOR.IGDFrequency:
                    break;

            }
        }

        /// <summary>
        /// Fills DDRRef. Codes 254 down to 129 give 124000 through 249000, then codes 0 to 127 give
        /// 250000 through 377000, in steps of 1000, for 254 pairs.
        /// </summary>
        private void buildRefVolTable()
        {
            int i;

            for (i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(124000 + Math.Abs((((long)i - 254) * (249000 - 124000) / -125))));
            }

            for (i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(250000 + Math.Abs((((long)i - 0) * (377000 - 250000) / 127))));
            }
        }

        /// <summary>
        /// Unlike the other builders, this one clears DDRRef2 and DDRRef2ToSMBVal first, so
        /// rerunning it replaces the table instead of doubling it. With Vol6[0] = 60000, codes 36
        /// down to 1 give 12000 through 29500, then codes 128 to 254 follow in steps of 500.
        /// </summary>
        private void buildRefVolTable2()
        {
            int i;

            int index = 0;
            // index is 0, so refValue is Vol6[0] / 2. That is 30000 with the table buildVolTable6
            // makes, which is why Vol6 must already be filled.
            long refValue = index >= 0 ? vt.Vol6[index] / 2 : 60000;
            long StartValueForDecrease = 1;
            // The low run stops one 500 step below the pivot, so the two runs meet as 29500 then
            // 30000 without repeating a value.
            long EndValueForDecrease = refValue - 500;
            long StartValueForIncrease = 128;
            long EndValueForIncrease = refValue;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // (29500 - 12000) / 500 + 1 = 36, the first code of the low run. Integer division
            // drops any remainder when the span is not a multiple of 500.
            int StartValueForDecrease2 = (int)((EndValueForDecrease - 12000) / 500) + 1;
            for (i = StartValueForDecrease2; i >= StartValueForDecrease; i--)
            {
                // Caps low-run codes at 127, under the 128 where the high run starts. With a start
                // of 36 the cap changes nothing. It only changes a code once
                // StartValueForDecrease2 exceeds 127, which needs a refValue of at least 76000.
                vt.DDRRef2ToSMBVal.Add(((i > 127) ? 127 : i));
                // With a start of 36, (i - 36) * 17500 / (1 - 36) equals (36 - i) * 500. So i = 36
                // gives 12000 and i = 1 gives 29500.
                vt.DDRRef2.Add((long)((12000) + Math.Abs((((long)i - StartValueForDecrease2) * (EndValueForDecrease - 12000) / (StartValueForDecrease - StartValueForDecrease2)))));
            }

            // With pivot 30000, this gives (123500 - 30000) / 500 + 128 = 315. Indices 128..254
            // map to 30000..93000 in steps of 500; the run stops at index 254.
            int EndValueForIncrease2 = (int)((123500 - EndValueForIncrease) / 500) + (int)StartValueForIncrease;
            for (i = (int)StartValueForIncrease; i <= EndValueForIncrease2 && i <= 254; i++)
            {
                // Indices above 254 are not listed, so each value keeps its own code.
                vt.DDRRef2ToSMBVal.Add(((i > 254) ? 254 : i));
                // The span 93500 divided by the 187 codes from 128 to 315 gives exactly 500 per
                // code, so i = 128 yields the pivot itself.
                vt.DDRRef2.Add((long)((EndValueForIncrease) + Math.Abs((((long)i - (long)StartValueForIncrease) * (123500 - EndValueForIncrease) / ((long)EndValueForIncrease2 - (long)StartValueForIncrease)))));
            }
        }

        /// <summary>
        /// Covers the same 12000 to 123500 span as buildRefVolTable2 in steps of 500, but with
        /// fixed codes that do not depend on Vol6. Codes 96 down to 1 give 12000 through 59500, and
        /// codes 128 to 255 give 60000 through 123500, for 224 pairs.
        /// </summary>
        private void buildRefVolTable3()
        {
            int i;

            for (i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((long)(12000 + Math.Abs((((long)i - 96) * (59500 - 12000) / -95))));
            }

            for (i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((long)(60000 + Math.Abs((((long)i - 128) * (123500 - 60000) / 127))));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to DDRRef4.
        /// </summary>
        private void buildRefVolTable4()
        {
            int i;

            for (i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)(60000 + Math.Abs((((long)i - 168) * (99000 - 60000) / -39))));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)(100000 + Math.Abs((((long)i - 0) * (200000 - 100000) / 100))));
            }
        }

        /// <summary>
        /// Same as buildVolTable1 but written to DDRRef5, with no code table: -1 at index 0, then
        /// 60000 through 152000 in steps of 500. The loop ends only while the span stays a multiple
        /// of 500.
        /// </summary>
        private void buildRefVolTable5()
        {
            long start = 60000;
            long end = 152000;
            long cur = 0;

            int i = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                cur = start + 500 * i;
                vt.DDRRef5.Add(cur);
                i++;
            } while (cur != end);
        }

        /// <summary>
        /// Same pairs as buildVolTable4, written to DDRRef6.
        /// </summary>
        private void buildRefVolTable6()
        {
            int i;

            for (i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)(60000 + Math.Abs((((long)i - 168) * (99000 - 60000) / -39))));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)(100000 + Math.Abs((((long)i - 0) * (200000 - 100000) / 100))));
            }
        }

        /// <summary>
        /// Only the upper run of buildVolTable2: codes 128 to 223 give 105000 through 200000, for
        /// 96 pairs.
        /// </summary>
        private void buildRefVolTable7()
        {
            int i;

            for (i = 128; i <= 223; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add((long)(105000 + Math.Abs((((long)i - 128) * (200000 - 105000) / 95))));
            }
        }

        /// <summary>
        /// Codes 173 down to 129 give 60000 through 104000, and codes 0 to 95 give 105000 through
        /// 200000, in steps of 1000, for 141 pairs.
        /// </summary>
        private void buildRefVolTable8()
        {
            int i;

            for (i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)(60000 + Math.Abs((((long)i - 173) * (104000 - 60000) / -44))));
            }

            for (i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)(105000 + Math.Abs((((long)i - 0) * (200000 - 105000) / 95))));
            }
        }

        /// <summary>
        /// Same pairs as buildVolTable3, written to DDRRef9.
        /// </summary>
        private void buildRefVolTable9()
        {
            int i;

            for (i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(60000 + Math.Abs((((long)i - 163) * (94000 - 60000) / -34))));
            }

            for (i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(95000 + Math.Abs((((long)i - 0) * (200000 - 95000) / 105))));
            }
        }

        /// <summary>
        /// A high, narrow range: codes 138 down to 129 give 320000 through 329000, and codes 0 to
        /// 80 give 330000 through 410000, in steps of 1000, for 91 pairs.
        /// </summary>
        private void buildRefVolTable10()
        {
            int i;

            for (i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(320000 + Math.Abs((((long)i - 138) * (329000 - 320000) / -9))));
            }

            for (i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(330000 + Math.Abs((((long)i - 0) * (410000 - 330000) / 80))));
            }
        }

        /// <summary>
        /// Maps a SYSTEMINFOR code to a label, or to "1" for some features. Codes not listed, plus
        /// LEDPage, NBTemp, NewFlag and NewBIOS, return empty, which the constructor and buildTable
        /// treat as absent. Four answers (BaseClock, Vol1, RefVol5 and OCGeniePage) depend on sMB
        /// containing "Z3", a case-sensitive ordinal match.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string tmpStr = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    tmpStr = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    // NBChip and SBChip both return sMB itself rather than a fixed name.
                    tmpStr = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    tmpStr = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    tmpStr = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    tmpStr = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    tmpStr = "NCT6797D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    tmpStr = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    tmpStr = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    tmpStr = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // Boards whose sMB lacks "Z3" get an empty BaseClock label, as they do for
                    // Vol1, RefVol5 and OCGeniePage below.
                    tmpStr = this.sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    tmpStr = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    tmpStr = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    tmpStr = this.sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    tmpStr = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    tmpStr = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    tmpStr = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    // HMVol2 further down returns this same "DRAM voltage" label.
                    tmpStr = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    tmpStr = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    tmpStr = this.sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    tmpStr = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    tmpStr = "ST PLL voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    tmpStr = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    tmpStr = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    tmpStr = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    tmpStr = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    tmpStr = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    tmpStr = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    tmpStr = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    tmpStr = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    tmpStr = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    tmpStr = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.SysFan5:
                    tmpStr = "SYS fan 5";
                    break;
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    tmpStr = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    tmpStr = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    tmpStr = this.sMB.Contains("Z3") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    tmpStr = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    tmpStr = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    tmpStr = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    tmpStr = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    tmpStr = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    tmpStr = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    tmpStr = "1";
                    break;
                // NewFlag and NewBIOS leave tmpStr as it was first set, so both return empty like
                // the default case.
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
                default:
                    break;
            }
            return tmpStr;
        }
    }
}
