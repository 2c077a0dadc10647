/*
 * Describes one mainboard to the rest of the program. SystemInfor maps each SYSTEMINFOR code to a
 * label or a "1" flag, and an empty string there means the item is left out, which is what gates
 * every table build below. The build methods fill paired lists on vt: the entry at index k of a
 * ToSMBVal list is the register value for the voltage at index k of the matching list, usually as
 * two register runs joined into one rising ladder. The constructor builds the Vol1, Vol6 and
 * RefVol5 tables, and buildTable builds one kind on request. buildRefVolTable2 reads vt.Vol6[0],
 * so Vol6 must be filled before it runs.
 */
using System;

namespace CommandCenter.MB.B360
{
    internal class MS7B23_2 : Mainboard
    {
        #region State Vars Define

        /// <summary>
        /// Each voltage has a _SLV and a _PORT member, and several members share a value (0x20 for
        /// VOL2_SLV, VOL3_SLV and REFVOL8_SLV, for example). C# allows this, but converting a
        /// number back to this enum cannot tell such members apart, so refer to the members
        /// directly.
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
            HW_MONITOR3 = 0x5a,

        }

        /// <summary>
        /// Upper and lower pairs, with every voltage lower bound at zero. Vol1_Upper of 136000
        /// falls inside the 60000 to 152000 span that buildVolTable1 produces, and RefVol10_Upper
        /// of 350000 falls inside the 320000 to 410000 span of buildRefVolTable10.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,

            Vol1_Upper = 136000,
            Vol1_Lower = 000000,

            Vol2_Upper = 121000,
            Vol2_Lower = 000000,

            Vol3_Upper = 116000,
            Vol3_Lower = 000000,

            Vol4_Upper = 131000,
            Vol4_Lower = 000000,

            Vol5_Upper = 131000,
            Vol5_Lower = 000000,

            Vol6_Upper = 141000,
            Vol6_Lower = 000000,

            RefVol_Upper = 281000,
            RefVol_Lower = 000000,

            RefVol2_Upper = 81000,
            RefVol2_Lower = 000000,

            RefVol3_Upper = 81000,
            RefVol3_Lower = 000000,

            RefVol4_Upper = 131000,
            RefVol4_Lower = 000000,

            RefVol5_Upper = 136000,
            RefVol5_Lower = 000000,

            RefVol6_Upper = 131000,
            RefVol6_Lower = 000000,

            RefVol7_Upper = 121000,
            RefVol7_Lower = 000000,

            RefVol8_Upper = 131000,
            RefVol8_Lower = 000000,

            RefVol9_Upper = 116000,
            RefVol9_Lower = 000000,

            RefVol10_Upper = 350000,
            RefVol10_Lower = 000000,

            VolOffset1_Upper = 5000,
            VolOffset1_Lower = 0000,

            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 0000,

            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 0000,

            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 0000,

            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 0000,

            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 0000,
        }

        #endregion

        /// <summary>
        /// Vol6 always has a label in SystemInfor, so its table is always built here. Vol1 and
        /// RefVol5 are labelled only when sMB contains "Z3", so their tables exist only on those
        /// boards.
        /// </summary>
        public MS7B23_2()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
            {
                buildVolTable1();
            }
            // Building Vol6 here matters beyond its own table, because buildRefVolTable2 derives
            // its midpoint from vt.Vol6[0].
            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
            {
                buildVolTable6();
            }

            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
            {
                buildRefVolTable5();
            }

        }

        #region Mode buildVolTable1 ~ buildVolTable6

        #region buildVolTable1
        /// <summary>
        /// Adds -1 and then 185 values from 60000 to 152000 in steps of 500, for 186 entries in
        /// all. It fills no ToSMBVal list, unlike the two-run builders.
        /// </summary>
        private void buildVolTable1()
        {
            double minV = 60000;
            double maxV = 152000;
            double dataV = 0;

            int index = 0;

            // The -1 takes index 0, so 60000 sits at index 1 and 152000 at index 185.
            vt.Vol1.Add(-1);

            // The loop stops only when dataV equals maxV exactly. Multiples of 500 at this size
            // are exact in a double, so maxV - minV must stay a multiple of 500 or the loop never
            // ends.
            do
            {
                dataV = minV + 500 * index;
                vt.Vol1.Add((long)dataV);
                index++;
            } while (dataV != maxV);
        }
        #endregion

        #region buildVolTable2
        /// <summary>
        /// Register 45 down to 1 maps to 60000 up to 104000, then register 128 up to 223 maps to
        /// 105000 up to 200000. Both runs step by 1000, giving 141 entries that rise with the list
        /// index.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // The product is formed before the division, so (i - 45) * 44000 / -44 is exactly
                // (45 - i) * 1000 with no truncation. The quotient is already non-negative, so
                // Math.Abs leaves it unchanged; i = 45 gives 60000.
                vt.Vol2.Add((long)(60000 + Math.Abs((i - 45) * (44000) / (-44))));
            }

            // 95000 / 95 is 1000, so i = 128 gives 105000 and i = 223 gives 200000.
            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add((long)(105000 + Math.Abs((i - 128) * (95000) / (223 - 128))));
            }
        }
        #endregion

        #region buildVolTable3
        /// <summary>
        /// Register 163 down to 129 maps to 60000 through 94000 (35 entries), then register 0 up to
        /// 105 maps to 95000 through 200000, all in steps of 1000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add((long)(60000 + Math.Abs((i - 163) * (34000) / (-34))));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add((long)(95000 + Math.Abs((i) * (105000) / (105))));
            }

        }
        #endregion

        #region buildVolTable4
        /// <summary>
        /// Register 168 down to 129 maps to 60000 through 99000 (40 entries), then register 0 up to
        /// 100 maps to 100000 through 200000, in steps of 1000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)(60000 + Math.Abs((i - 168) * (39000) / (-39))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)(100000 + Math.Abs((i) * (100000) / (100))));
            }

        }
        #endregion

        #region buildVolTable5
        /// <summary>
        /// Register 188 down to 129 maps to 60000 through 119000 (60 entries), then register 0 up
        /// to 30 maps to 120000 through 150000, in steps of 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)(60000 + Math.Abs((i - 188) * (59000) / (-59))));
            }

            for (int i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)(120000 + Math.Abs((i) * (30000) / (30))));
            }
        }
        #endregion

        #region buildVolTable6
        /// <summary>
        /// Same low run as buildVolTable5 (188 down to 129, 60000 through 119000), but the second
        /// run goes from register 0 to 100 and reaches 220000. That makes 161 entries, and
        /// vt.Vol6[0] is 60000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(60000 + Math.Abs((i - 188) * (59000) / (-59))));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(120000 + Math.Abs((i) * (100000) / (100))));
            }

        }
        #endregion

        #endregion

        #region Mode buildVolOffset1 ~ buildVolOffset6

        #region buildVolOffsetTable1
        /// <summary>
        /// Register i maps to i * 100, so 0 through 990 yields 991 entries from 0 to 99000. The
        /// five other offset builders repeat this exactly into their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add((i * 10) * 10);
            }
        }
        #endregion

        #region buildVolOffsetTable2
        /// <summary>
        /// VolOffset2_Upper of 5000 corresponds to entry 50 of this table, since each step adds
        /// 100.
        /// </summary>
        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add((i * 10) * 10);
            }
        }
        #endregion

        #region buildVolOffsetTable3
        /// <summary>
        /// VolOffset3_Upper of 10000 corresponds to entry 100 here.
        /// </summary>
        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add((i * 10) * 10);
            }
        }
        #endregion

        #region buildVolOffsetTable4
        /// <summary>
        /// VolOffset4_Upper of 20000 corresponds to entry 200 here; the fifth and sixth offsets
        /// share that limit.
        /// </summary>
        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add((i * 10) * 10);
            }
        }
        #endregion

        #region buildVolOffsetTable5
        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add((i * 10) * 10);
            }
        }
        #endregion

        #region buildVolOffsetTable6
        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add((i * 10) * 10);
            }
        }
        #endregion

        #endregion

        #region Mode buildTable

        /// <summary>
        /// Builds the table or choice list for one SYSTEMINFOR code. Voltage and offset kinds are
        /// built only when SystemInfor gives them a non-empty label. In the SystemInfor below, only
        /// Vol1, Vol2, Vol3, Vol6 and RefVol5 have their own cases, and any other code gets the
        /// empty default and is skipped here.
        /// </summary>
        private void buildTable(int Vol)
        {
            // Except in buildRefVolTable2, nothing here clears a list first, so requesting the
            // same code twice appends a second copy of its entries.
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2, 0) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3, 0) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4, 0) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5, 0) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1, 0) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2, 0) != "")
                    {
                        buildRefVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3, 0) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4, 0) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6, 0) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7, 0) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8, 0) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9, 0) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10, 0) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1, 0) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2, 0) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3, 0) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4, 0) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5, 0) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6, 0) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;

                case (int)SYSTEMINFOR.CPUFanThreshold:

                    // Produces the strings "100 rpm" through "5000 rpm" in steps of 100, 50
                    // entries in all. This case has no label gate.
                    for (int i = 1; i <= 50; i++)
                    {
                        string str = (i * 100).ToString() + " rpm";
                        csFanThreshold.Add(str);
                    }
                    break;

                // Both fan codes share one fixed list of four duty strings. Asking for both
                // appends it twice to csFanCtl.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:

                    //Fix 100%, 75%, 50%, 25%
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");

                    break;
            }
        }

        #endregion

        #region Mode buildRefVolTable ~ buildRefVolTable10
        #region buildRefVolTable
        /// <summary>
        /// Register 254 down to 129 maps to 124000 through 249000 (126 entries), then register 0 up
        /// to 127 maps to 250000 through 377000, in steps of 1000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(124000 + Math.Abs((i - 254) * (125000) / (-125))));
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(250000 + Math.Abs((i) * (127000) / (127))));
            }
        }
        #endregion

        #region buildRefVolTable2
        /// <summary>
        /// Builds a 12000 to 93000 ladder in steps of 500, split around mid = vt.Vol6[0] / 2.
        /// Registers 36 down to 1 cover the values below mid, and registers from 128 up cover mid
        /// and above. It clears its lists first, so rebuilding replaces the old entries.
        /// </summary>
        private void buildRefVolTable2()
        {
            int index = 0;
            long mid = 0;

            // index is 0, so mid is vt.Vol6[0] / 2. With buildVolTable6's first entry of 60000
            // that gives 30000, and an empty vt.Vol6 fails at this read.
            mid = index >= 0 ? (vt.Vol6[index]) / 2 : 60000;

            long minV = 12000;
            long minS = 1;

            // The low run tops out 500 below mid so that the high run can begin exactly at mid
            // without repeating a value: 29500 here, then 30000.
            long maxV = mid - 500;
            long maxS = 128;

            long maxV1 = mid;

            // Clearing makes this builder safe to call again after vt.Vol6 changes, unlike the
            // appending builders.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // Works out how many 500-steps fit between minV and maxV: (29500 - 12000) / 500 + 1 =
            // 36.
            int maxS_2 = (int)((maxV - minV) / 500) + 1;

            // i = 36 gives 12000 and i = 1 gives 12000 + 35 * 17500 / 35 = 29500. Any mid that
            // leaves maxS_2 at 1 makes the divisor minS - maxS_2 zero.
            for (int i = maxS_2; i >= minS; i--)
            {
                // The clamp takes effect only when maxS_2 passes 127, which happens once mid
                // reaches 76000. Entries then share 0x7f, which keeps this run below the 128 where
                // the high run starts.
                vt.DDRRef2ToSMBVal.Add(i > 0x7f ? 0x7f : i);
                vt.DDRRef2.Add((long)(minV + Math.Abs((i - maxS_2) * (maxV - minV) / (minS - maxS_2))));
            }

            // i is where the high run's formula ends. With mid 30000, i = (123500-30000)/500 + 128
            // = 315, but j stops at 0xfe, so 128 to 0xfe maps to 30000 to 93000, in steps of 500.
            for (int i = (int)((1235 * 100 - maxV1) / 500) + (int)maxS, j = (int)maxS; j <= i && j <= 0xfe; j++)
            {
                // Registers above 0xfe are not listed, so each voltage keeps its own register.
                vt.DDRRef2ToSMBVal.Add(j > 0xfe ? 0xfe : j);
                // Here i - maxS is 187, and 93500 / 187 is exactly 500. The loop needs mid below
                // 123500: at exactly 123500 the divisor is zero, and above it i falls under 128,
                // so no high entries are added.
                vt.DDRRef2.Add((long)(maxV1 + Math.Abs((j - maxS) * (1235 * 100 - maxV1) / (i - maxS))));
            }

        }
        #endregion

        #region buildRefVolTable3
        /// <summary>
        /// Register 96 down to 1 maps to 12000 through 59500, since 47500 / 95 is 500, and register
        /// 128 up to 255 maps to 60000 through 123500 in steps of 500. The split is fixed, unlike
        /// buildRefVolTable2, which depends on Vol6.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((long)(12000 + Math.Abs((i - 96) * (47500) / (1 - 96))));
            }

            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                // 63500 / 127 is 500, so i = 255 gives 60000 + 127 * 500 = 123500.
                vt.DDRRef3.Add((long)(60000 + Math.Abs((i - 128) * (123500 - 60000) / (255 - 128))));
            }

        }
        #endregion

        #region buildRefVolTable4
        /// <summary>
        /// Uses the same formulas as buildVolTable4: 168 down to 129 gives 60000 through 99000, and
        /// 0 up to 100 gives 100000 through 200000.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)(60000 + Math.Abs((i - 168) * (39000) / (-39))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)(100000 + Math.Abs((i) * (100000) / (100))));
            }

        }
        #endregion

        #region buildRefVolTable5
        /// <summary>
        /// Uses the same ladder as buildVolTable1, with -1 at index 0 followed by 60000 through
        /// 152000 in steps of 500, and the same rule that maxV - minV must be a multiple of 500 for
        /// the loop to end. It fills no ToSMBVal list.
        /// </summary>
        private void buildRefVolTable5()
        {
            double minV = 60000;
            double maxV = 152000;
            double dataV = 0;

            int index = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                dataV = minV + 500 * index;
                vt.DDRRef5.Add((long)dataV);
                index++;
            } while (dataV != maxV);
        }
        #endregion

        #region buildRefVolTable6
        /// <summary>
        /// Uses the same register mapping as buildRefVolTable4 and buildVolTable4, written into the
        /// DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)(60000 + Math.Abs((i - 168) * (39000) / (-39))));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)(100000 + Math.Abs((i) * (100000) / (100))));
            }
        }
        #endregion

        #region buildRefVolTable7
        /// <summary>
        /// A single run: register 128 up to 163 maps to 105000 through 140000 in steps of 1000, 36
        /// entries.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add((long)(105000 + Math.Abs((i - 128) * 35000 / (163 - 128))));
            }
        }
        #endregion

        #region buildRefVolTable8
        /// <summary>
        /// Uses the same mapping again as buildRefVolTable4, written into the DDRRef8 lists.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)(60000 + Math.Abs((i - 168) * (39000) / (-39))));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)(100000 + Math.Abs((i) * (100000) / (100))));
            }
        }
        #endregion

        #region buildRefVolTable9
        /// <summary>
        /// Uses the same formulas as buildVolTable3: 163 down to 129 gives 60000 through 94000, and
        /// 0 up to 105 gives 95000 through 200000.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(60000 + Math.Abs((i - 163) * (34000) / (-34))));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(95000 + Math.Abs((i) * (105000) / (105))));
            }
        }
        #endregion

        #region buildRefVolTable10
        /// <summary>
        /// Register 138 down to 129 maps to 320000 through 329000 (10 entries), then register 0 up
        /// to 80 maps to 330000 through 410000, in steps of 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(320000 + Math.Abs((i - 138) * (9000) / (-9))));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(330000 + Math.Abs((i) * (80000) / (80))));
            }

        }
        #endregion
        #endregion

        /// <summary>
        /// The result depends only on info and sMB. Codes without a case return the empty string,
        /// which the constructor and buildTable treat as "skip this table", while "1" serves as an
        /// on flag.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string infoStr = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    infoStr = "Intel";
                    break;

                case (int)SYSTEMINFOR.NBChip:
                    // NBChip and SBChip both report sMB unchanged.
                    infoStr = sMB;
                    break;

                case (int)SYSTEMINFOR.SBVender:
                    infoStr = "Intel";
                    break;

                case (int)SYSTEMINFOR.SBChip:
                    infoStr = sMB;
                    break;

                case (int)SYSTEMINFOR.SUPERIOVender:
                    infoStr = "Nuvoton";
                    break;

                case (int)SYSTEMINFOR.SUPERIOChip:
                    infoStr = "NCT6797D";
                    break;

                case (int)SYSTEMINFOR.Ratio:
                    infoStr = "CPU Ratio";
                    break;

                case (int)SYSTEMINFOR.GPUFrequency:
                    infoStr = "1";
                    break;

                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    infoStr = "1";
                    break;

                case (int)SYSTEMINFOR.BaseClock:
                    // string.Contains is ordinal and case-sensitive, so only an uppercase "Z3"
                    // anywhere in sMB turns these gated items on.
                    infoStr = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;

                case (int)SYSTEMINFOR.ShowHWVol1:
                    infoStr = "1";
                    break;

                case (int)SYSTEMINFOR.ShowHWGPU:
                    infoStr = "1";
                    break;

                case (int)SYSTEMINFOR.Vol1:
                    // On boards without "Z3" this is empty, so neither the constructor nor
                    // buildTable creates the Vol1 table.
                    infoStr = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;

                case (int)SYSTEMINFOR.Vol2:
                    infoStr = "SA voltage";
                    break;

                case (int)SYSTEMINFOR.Vol3:
                    infoStr = "IO voltage";
                    break;
                // Unconditional, so the Vol6 table always exists after construction, which
                // buildRefVolTable2 relies on.
                case (int)SYSTEMINFOR.Vol6:
                    infoStr = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.DDRVREF:
                    infoStr = "DDR VREF";
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    // Gated like Vol1, so the RefVol5 table also exists only on "Z3" boards.
                    infoStr = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;

                case (int)SYSTEMINFOR.HMVol2:
                    infoStr = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol3:
                    infoStr = "CPU IO voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol4:
                    infoStr = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    infoStr = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    infoStr = "CPU fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan1:
                    infoStr = "SYS fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan2:
                    infoStr = "SYS fan 2";
                    break;

                case (int)SYSTEMINFOR.SysFan3:
                    infoStr = "SYS fan 3";
                    break;

                // Threshold modify flag
                case (int)SYSTEMINFOR.OverClockPage:
                    infoStr = "1";
                    break;

                // CS Fan ctrl Enable
                //Fix CS Fan_Ctrl From Board
                //CPU
                case (int)SYSTEMINFOR.OCGeniePage:
                    // Gated the same way by "Z3", and left empty on every other board.
                    infoStr = sMB.Contains("Z3") ? "1" : "";
                    break;

                case (int)SYSTEMINFOR.LEDPage:
                    // An explicit empty string, with the same effect as having no case at all.
                    infoStr = "";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    infoStr = "CPU";
                    break;

                case (int)SYSTEMINFOR.SYSTemp:
                    infoStr = "System";
                    break;

                case (int)SYSTEMINFOR.NBTemp:
                    infoStr = "";
                    break;

                case (int)SYSTEMINFOR.EtherNetID:
                    infoStr = "Intel";
                    break;

                case (int)SYSTEMINFOR.SoundID:
                    infoStr = "Realtek";
                    break;

                // VCCCore1 mode flag
                case (int)SYSTEMINFOR.SensorPage:
                    // Returns the same "1" flag form as OverClockPage and ShowHWVol1.
                    infoStr = "1";
                    break;
            }

            return infoStr;
        }

    }
}
