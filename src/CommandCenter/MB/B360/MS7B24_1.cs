/*
 * Describes one mainboard: SystemInfor answers numbered queries with a label, a "1" flag or an
 * empty string, and a set of builders fills lookup lists reached through vt and the fan lists
 * csFanThreshold and csFanCtl. The constructor and buildTable both call SystemInfor first and run
 * a builder only when the answer is non-empty text. Most builders fill two parallel lists, a
 * raw-value list ending in ToSMBVal and a value list, so position k of one pairs with position k
 * of the other. The builders append and do not clear, except buildRefVolTable2. That builder reads
 * the first entry of vt.Vol6, so the Vol6 table has to be built before it runs.
 */
using System;

namespace CommandCenter.MB.B360
{
    /// <summary>
    /// Board profile built on Mainboard, which supplies sMB, vt and the fan lists used below.
    /// </summary>
    class MS7B24_1 : Mainboard
    {
        /// <summary>
        /// Builds three tables at construction. The codes 6, 11 and 17 are the ones buildTable
        /// checks before its Vol1, Vol6 and RefVol5 builders, so these three tables exist without a
        /// buildTable call.
        /// </summary>
        public MS7B24_1()
        {
            // SystemInfor already returns a string, so ToString leaves it as is. Any code without
            // a case in SystemInfor comes back empty, and the table is then skipped.
            if (SystemInfor(6).ToString() != "")
            {
                buildVolTable1();
            }
            if (SystemInfor(11).ToString() != "")
            {
                buildVolTable6();
            }
            if (SystemInfor(17).ToString() != "")
            {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Pairs of slave address and port, one pair per voltage and reference-voltage channel,
        /// plus a clock generator and two monitor entries.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xd2,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0x00,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x01,
            /// <summary>
            /// Several members share a value, for example VOL2_SLV and VOL3_SLV are both 0x20. C#
            /// allows this, but turning such a value back into a member name cannot tell the
            /// members apart.
            /// </summary>
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x02,
            VOL4_SLV = 0x2a,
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
            REFVOL4_SLV = 0x2a,
            REFVOL4_PORT = 0x01,
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 0x01,
            REFVOL6_SLV = 0x2a,
            REFVOL6_PORT = 0x03,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x02,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x03,
            REFVOL9_SLV = 0x2a,
            REFVOL9_PORT = 0x03,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x01,
            HW_MONITOR2 = 0x5c,
            HW_MONITOR3 = 0x5a
        }
        /// <summary>
        /// Upper and lower bounds, one pair per channel. Every lower bound is zero.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// FSB bounds sit just above and below 100.
            /// </summary>
            FSB_Upper = 103,
            FSB_Lower = 97,

            /// <summary>
            /// The bound 136000 lies inside the span that buildVolTable1 covers, which runs from
            /// 60000 to 152000.
            /// </summary>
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
            VolOffset6_Lower = 0
        }

        /// <summary>
        /// Fills vt.Vol1 with a -1 entry and then the values from 60000 to 152000 in steps of 500.
        /// That gives (152000 - 60000) / 500 + 1 = 185 values, so the list holds 186 entries. No
        /// raw-value list is built, so a value is found by its position.
        /// </summary>
        private void buildVolTable1()
        {
            long Vol1_Base = 60000;
            long Vol1_Max = 152000;
            long counter = 0;
            int i = 0;

            // Because this entry sits at position 0, each value's position is one more than its
            // step count: 60000 is at 1 and 152000 is at 185.
            vt.Vol1.Add(-1);    /*0xFC = invalid*/
            // The loop stops only when counter equals Vol1_Max exactly. The gap of 92000 divides
            // evenly by 500, so the stop value is reached. A base, step or maximum that does not
            // divide evenly would never match.
            do
            {
                counter = Vol1_Base + 500 * i;
                vt.Vol1.Add(counter);
                i++;
            } while (counter != Vol1_Max);
        }

        /// <summary>
        /// Fills vt.Vol2 with the values from 60000 to 200000 in steps of 1000, which is 141
        /// entries. It adds no -1 entry and no raw-value list.
        /// </summary>
        private void buildVolTable2()
        {
            long Vol2_Base = 60000;
            long Vol2_Max = 200000;
            long counter = 0;
            int i = 0;

            do
            {
                counter = Vol2_Base + 1000 * i;
                vt.Vol2.Add(counter);
                i++;
            } while (counter != Vol2_Max);
        }

        /// <summary>
        /// Builds 141 pairs with values from 60000 to 200000 in steps of 1000. Raw values 163 down
        /// to 129 come first, then 0 up to 105.
        /// </summary>
        private void buildVolTable3()
        {
            int i;

            for (i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // With integer math, (i - 163) * 34000 / -34 equals (163 - i) * 1000. So 163 gives
                // 60000, 150 gives 73000 and 129 gives 94000.
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / (129 - 163)));
            }
            for (i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                // i * 105000 / 105 equals i * 1000. So 0 gives 95000 and 105 gives 200000, which
                // continues the first run without a gap.
                vt.Vol3.Add(95000 + Math.Abs(i * (200000 - 95000) / 105));
            }
        }
        /// <summary>
        /// Same shape as buildVolTable3 with different breakpoints. Raw values 168 down to 129 give
        /// 60000 to 99000 (40 entries), and 0 to 100 give 100000 to 200000 (101 entries). The step
        /// is 1000 throughout.
        /// </summary>
        private void buildVolTable4()
        {
            int i;

            for (i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }
            for (i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(i * (200000 - 100000) / 100));
            }
        }
        /// <summary>
        /// Raw values 188 down to 129 give 60000 to 119000 (60 entries), since (188 - i) * 59000 /
        /// 59 equals (188 - i) * 1000. Then 0 to 80 give 120000 to 200000 (81 entries).
        /// </summary>
        private void buildVolTable5()
        {
            int i;

            for (i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * (119000 - 60000) / (129 - 188)));
            }
            for (i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(i * (200000 - 120000) / 80));
            }
        }

        /// <summary>
        /// The first run matches buildVolTable5: raw values 188 down to 129 give 60000 to 119000.
        /// The second run goes higher: 0 to 100 give 120000 to 220000, for 161 entries in all. The
        /// first value, 60000, is the vt.Vol6[0] that buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            int i;

            for (i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 188) * (119000 - 60000) / (129 - 188)));
            }
            for (i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs(i * (220000 - 120000) / 100));
            }
        }

        /// <summary>
        /// All six offset builders are identical apart from their target lists. Raw value i maps to
        /// i * 100 for i from 0 to 990, so 991 entries from 0 to 99000. For example, the 5000 bound
        /// of VolOffset1_Upper is at raw value 50.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }
        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }
        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }
        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }
        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }
        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds the list for one SYSTEMINFOR code. Each voltage, reference-voltage and offset
        /// case first checks a numbered SystemInfor code and builds only on a non-empty answer.
        /// Codes with no case do nothing. Each call appends again, so calling twice for the same
        /// code repeats entries in lists that are not cleared.
        /// </summary>
        private void buildTable(int Vol)
        {
            string str;
            int i;

            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor(6).ToString() != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor(7).ToString() != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor(8).ToString() != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor(9).ToString() != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor(10).ToString() != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor(11).ToString() != "")
                    {
                        buildVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor(13).ToString() != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor(14).ToString() != "")
                    {
                        buildRefVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor(15).ToString() != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor(16).ToString() != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor(17).ToString() != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor(18).ToString() != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor(19).ToString() != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor(20).ToString() != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor(21).ToString() != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor(22).ToString() != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor(23).ToString() != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor(24).ToString() != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor(25).ToString() != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor(26).ToString() != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor(27).ToString() != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor(28).ToString() != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                // Adds 50 strings from "100 rpm" to "5000 rpm". The int product joins with " rpm"
                // as text, so i = 7 gives "700 rpm". No SystemInfor check guards this case.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (i = 1; i <= 50; i++)
                    {
                        str = i * 100 + " rpm";
                        csFanThreshold.Add(str);
                    }
                    break;
                // Both fan codes share one list of four percentage strings, from highest to
                // lowest.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }
        /// <summary>
        /// Fills the DDRRef pair with 254 values from 124000 to 377000 in steps of 1000. Raw values
        /// 254 down to 129 give 124000 to 249000, since (254 - i) * 125000 / 125 equals (254 - i) *
        /// 1000. Then 0 to 127 give 250000 to 377000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * (249000 - 124000) / (129 - 254)));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs(i * (377000 - 250000) / 127));
            }
        }
        /// <summary>
        /// Builds DDRRef2 around half of the first Vol6 value, v1, using steps of 500. A lower run
        /// counts down from 12000 up to v1 - 500, and an upper run counts from v1 to at most
        /// 123500. vt.Vol6 must already hold at least one entry.
        /// </summary>
        private void buildRefVolTable2()
        {
            int index = 0;
            // index is 0, so the test always chooses vt.Vol6[0] / 2. After buildVolTable6 has run,
            // that is 60000 / 2 = 30000.
            long v1 = index >= 0 ? vt.Vol6[index] / 2 : 60000;
            long step_base = 12000;
            long step = 500;
            long Range1_Max = v1 - step;
            long Range2_Min = v1;
            long Range1_TableOffset = 1;
            long Range2_TableOffset = 128;
            // With v1 = 30000, Range1_Max is 29500 and the count is (29500 - 12000) / 500 + 1 =
            // 36.
            int Range1_TableCount = (int)((Range1_Max - step_base) / step) + 1;
            // With v1 = 30000, this is (123500 - 30000) / 500 + 128 = 187 + 128 = 315. It is the
            // last raw value the formula is scaled to, before the loop caps the run at 254.
            int Range2_TableTotalCount = (int)((123500 - Range2_Min) / step) + (int)Range2_TableOffset;
            int i = 0, k = 0;

            // Both lists are cleared first, so rebuilding with a new Vol6 value replaces the table
            // instead of adding to it.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            for (k = Range1_TableCount; k >= Range1_TableOffset; k--)
            {
                vt.DDRRef2ToSMBVal.Add(k > 127 ? 127 : k);
                // Raw values k go from 36 down to 1, and k is capped at 127 only when the count
                // passes 127. The value is 12000 + (36 - k) * 17500 / 35 = 12000 + (36 - k) * 500,
                // so k = 36 gives 12000 and k = 1 gives 29500.
                vt.DDRRef2.Add(step_base + Math.Abs((k - Range1_TableCount) * (Range1_Max - step_base) / (Range1_TableOffset - Range1_TableCount)));
            }
            // Upper range, registers 128 to 254, values 30000 + (i - 128) * 500, from 30000 to
            // 93000. The run stops at register 254, so each value keeps its own register.
            for (i = (int)Range2_TableOffset; i <= Range2_TableTotalCount && i <= 254; i++)
            {
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                // The divisor here is 315 - 128 = 187. Since 93500 / 187 = 500, each step adds
                // exactly 500. The arithmetic is done in long because the offsets are long.
                vt.DDRRef2.Add(Range2_Min + Math.Abs((i - Range2_TableOffset) * (123500 - Range2_Min) / (Range2_TableTotalCount - Range2_TableOffset)));
            }
        }

        /// <summary>
        /// Fills DDRRef3 in steps of 500. Raw values 96 down to 1 give 12000 to 59500, since (96 -
        /// i) * 47500 / 95 equals (96 - i) * 500. Then 128 to 255 give 60000 to 123500. Raw values
        /// 0 and 97 to 127 get no entry.
        /// </summary>
        private void buildRefVolTable3()
        {
            int i;

            for (i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * (59500 - 12000) / (1 - 96)));
            }
            for (i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * (123500 - 60000) / (255 - 128)));
            }
        }
        /// <summary>
        /// Same breakpoints and values as buildVolTable4, written to the DDRRef4 pair: 60000 to
        /// 200000 over raw values 168 to 129, then 0 to 100.
        /// </summary>
        private void buildRefVolTable4()
        {
            int i;

            for (i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }
            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(i * (200000 - 100000) / 100));
            }
        }
        /// <summary>
        /// Same steps as buildVolTable1, written to DDRRef5: a -1 entry, then 60000 to 152000 in
        /// steps of 500. No raw-value list is built, and the same exact-match stop applies.
        /// </summary>
        private void buildRefVolTable5()
        {
            long Vol1_Base = 60000;
            long Vol1_Max = 152000;
            long counter = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);    /*0xFC = invalid*/
            do
            {
                counter = Vol1_Base + 500 * i;
                vt.DDRRef5.Add(counter);
                i++;
            } while (counter != Vol1_Max);
        }
        /// <summary>
        /// Same breakpoints and values as buildVolTable4, written to the DDRRef6 pair.
        /// </summary>
        private void buildRefVolTable6()
        {
            int i;

            for (i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }
            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs(i * (200000 - 100000) / 100));
            }
        }
        /// <summary>
        /// Builds a single run: raw values 128 to 163 give 105000 to 140000 in steps of 1000, which
        /// is 36 entries.
        /// </summary>
        private void buildRefVolTable7()
        {
            int i;

            for (i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i - 128) * (140000 - 105000) / (163 - 128)));
            }
        }
        /// <summary>
        /// Same breakpoints and values as buildVolTable4, written to the DDRRef8 pair.
        /// </summary>
        private void buildRefVolTable8()
        {
            int i;

            for (i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }
            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + Math.Abs(i * (200000 - 100000) / 100));
            }
        }
        /// <summary>
        /// Same breakpoints and values as buildVolTable3, written to the DDRRef9 pair: 60000 to
        /// 200000 over raw values 163 to 129, then 0 to 105.
        /// </summary>
        private void buildRefVolTable9()
        {
            int i;

            for (i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / (129 - 163)));
            }
            for (i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(i * (200000 - 95000) / 105));
            }
        }
        /// <summary>
        /// Raw values 138 down to 129 give 320000 to 329000 (10 entries), since (138 - i) * 9000 /
        /// 9 equals (138 - i) * 1000. Then 0 to 80 give 330000 to 410000 (81 entries), for 91
        /// entries in all.
        /// </summary>
        private void buildRefVolTable10()
        {
            int i;

            for (i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * (329000 - 320000) / (129 - 138)));
            }
            for (i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(i * (410000 - 330000) / 80));
            }
        }
        /// <summary>
        /// Maps a SYSTEMINFOR code to text: a display label, "1" to turn a feature on, or "" to
        /// leave it off. Codes with no case return "", which is what the builder checks treat as
        /// "skip".
        /// </summary>
        public override String SystemInfor(int info, int index = 0)
        {
            string val = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    val = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    val = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    val = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    val = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    val = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    val = "NCT5567D";
                    break;

                case (int)SYSTEMINFOR.Ratio:
                    val = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    val = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    val = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // BaseClock, Vol1, RefVol5 and OCGeniePage all depend on whether sMB contains
                    // "Z3". Any other name makes them empty, which turns those items off.
                    val = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    val = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    val = "1";
                    break;

                case (int)SYSTEMINFOR.Vol1:
                    val = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    val = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    val = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    val = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    val = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    val = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    val = "SYS fan 1";
                    break;

                case (int)SYSTEMINFOR.OverClockPage:
                    val = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    val = sMB.Contains("Z3") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    val = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    val = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    val = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    val = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    val = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    val = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    val = "1";
                    break;
                // These two codes fall through with the empty initial value, so they read as off.
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;

            }

            return (val);
        }
    }
}
