/*
 * Supplies board-specific data for a Mainboard subclass: SystemInfor answers label and flag
 * queries, and a set of builders fill parallel lists in the inherited vt object so that the k-th
 * value of a table lines up with the k-th entry of its ToSMBVal list. The constructor and
 * buildTable both treat a non-empty SystemInfor label as the switch that decides whether a table
 * is built. Because of that, the labels that depend on sMB containing "Z3" also decide which
 * tables exist. Builders append without clearing, except buildRefVolTable2, so each should run
 * once. buildRefVolTable2 reads vt.Vol6[0], so the Vol6 table must be filled before it.
 */
using System;

namespace CommandCenter.MB.H310
{
    /// <summary>
    /// Inherits vt, sMB, csFanThreshold and csFanCtl from Mainboard. Every builder here and
    /// buildTable write into those inherited members rather than into fields of this class.
    /// </summary>
    internal class MS7C01_1 : Mainboard
    {
        #region Enumeration
        /// <summary>
        /// Hex values grouped as _SLV and _PORT pairs plus a few standalone entries. Several
        /// members share a value, such as VOL2_SLV and VOL3_SLV (both 0x20) or VOL3_PORT and
        /// VOL4_PORT (both 0x02). C# enums allow this, so such members compare equal and converting
        /// a value back to its name cannot tell them apart.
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
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Upper and lower limits held as enum constants. Every Lower is 0, and the FSB pair sits
        /// from 97 to 103 around 100. For scale, Vol1_Upper 136000 lies inside the 60000 to 152000
        /// span that buildVolTable1 produces.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 136000,
            Vol1_Lower = 00000,
            Vol2_Upper = 121000,
            Vol2_Lower = 00000,
            Vol3_Upper = 116000,
            Vol3_Lower = 00000,
            Vol4_Upper = 131000,
            Vol4_Lower = 00000,
            Vol5_Upper = 131000,
            Vol5_Lower = 00000,
            Vol6_Upper = 141000,
            Vol6_Lower = 00000,
            RefVol_Upper = 281000,
            RefVol_Lower = 000000,
            /// <summary>
            /// The leading zero does not make this octal: C# has no octal literals, so 081000 is
            /// decimal 81000.
            /// </summary>
            RefVol2_Upper = 081000,
            RefVol2_Lower = 000000,
            RefVol3_Upper = 081000,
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
            VolOffset1_Lower = 000000,
            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 000000,
            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 00000,
            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 00000,
            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 00000,
            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 00000,
        }
        #endregion

        #region Constructor & Destructor
        /// <summary>
        /// Builds only three tables up front. Vol6 is built on every board because its label is a
        /// constant. Vol1 and RefVol5 are built only when sMB contains "Z3", since their labels are
        /// empty otherwise. The SystemInfor calls here reach this class's override through virtual
        /// dispatch.
        /// </summary>
        public MS7C01_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
            {
                buildVolTable1();
            }

            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
            {
                buildVolTable6();
            }

            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
            {
                buildRefVolTable5();
            }
        }
        #endregion

        /// <summary>
        /// Fills vt.Vol1 with a leading -1 followed by 60000 to 152000 in steps of 500, 186 entries
        /// in all. Unlike most tables below, it fills no matching ToSMBVal list.
        /// </summary>
        private void buildVolTable1()
        {
            long Vol1_start_value = 60000;
            long Vol1_end_value = 152000;

            long volValue = 0;
            int i = 0;
            // The -1 takes index 0, so 60000 sits at index 1 and index n holds 59500 + 500 * n.
            vt.Vol1.Add(-1);
            // The loop stops only when volValue equals the end value exactly. The span of 92000 is
            // 184 steps of 500, so it ends. An end value off the 500 grid would never match, and
            // the loop would not stop.
            do
            {
                volValue = Vol1_start_value + 500 * i;
                vt.Vol1.Add(volValue);
                i += 1;
            } while (volValue != Vol1_end_value);
        }


        /// <summary>
        /// Fills vt.Vol2 with 60000 to 200000 in steps of 1000, 141 entries, with no leading -1 and
        /// no ToSMBVal list. The same exact-match stop rule as in buildVolTable1 applies.
        /// </summary>
        private void buildVolTable2()
        {
            long Vol2_start_value = 60000;
            long Vol2_end_value = 200000;

            long volValue = 0;
            int i = 0;
            do
            {
                volValue = Vol2_start_value + 1000 * i;
                vt.Vol2.Add(volValue);
                i += 1;
            } while (volValue != Vol2_end_value);
        }

        /// <summary>
        /// Builds two runs whose values join into one rising sequence while the codes jump. Codes
        /// 163 down to 129 give 60000 + (163 - i) * 1000, so code 163 maps to 60000 and code 129 to
        /// 94000. Codes 0 to 105 then give 95000 to 200000. That makes 141 pairs, 1000 apart, from
        /// 60000 to 200000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // (i - 163) and -34 are both negative and the product is a multiple of 34, so the
                // int division is exact and yields (163 - i) * 1000. For example, i = 150 gives
                // 13000 and a value of 73000.
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * 34000 / (-34)));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs((i) * 105000 / (105)));
            }
        }

        /// <summary>
        /// Same layout as buildVolTable3 with the split moved. Codes 168 down to 129 give 60000 to
        /// 99000, and codes 0 to 100 give 100000 to 200000, 141 pairs in steps of 1000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * 39000 / (-39)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs((i) * 100000 / (100)));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, and codes 0 to 80 give 120000 to 200000, 141
        /// pairs in steps of 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * 59000 / (-59)));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs((i) * 80000 / (80)));
            }
        }

        /// <summary>
        /// Like buildVolTable5, but the second run goes to code 100 and reaches 220000, for 161
        /// pairs. When the list starts empty, its first value is 60000 for code 188, which
        /// buildRefVolTable2 halves to set its split point.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 188) * 59000 / (-59)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i) * 100000 / (100)));
            }
        }

        /// <summary>
        /// Maps code i to i * 100 for i from 0 to 990, giving 991 pairs from 0 to 99000. The five
        /// offset builders after this one repeat the same mapping into their own lists.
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
        /// Dispatches a SYSTEMINFOR value, passed as int, to the matching builder. Voltage,
        /// reference and offset tables are built only when SystemInfor returns a non-empty label
        /// for that same value, while the fan entries are filled with no such check. Values with no
        /// case reach default and do nothing. Builders append, so asking again for a table the
        /// constructor already built, such as Vol6, adds a second copy.
        /// </summary>
        private void buildTable(int Vol)
        {
            string str_tmp;
            int i;
            switch ((SYSTEMINFOR)Vol)
            {
                case SYSTEMINFOR.Vol1:
                    if (SystemInfor(Vol, 0) != "") buildVolTable1();
                    break;
                case SYSTEMINFOR.Vol2:
                    if (SystemInfor(Vol, 0) != "") buildVolTable2();
                    break;
                case SYSTEMINFOR.Vol3:
                    if (SystemInfor(Vol, 0) != "") buildVolTable3();
                    break;
                case SYSTEMINFOR.Vol4:
                    if (SystemInfor(Vol, 0) != "") buildVolTable4();
                    break;
                case SYSTEMINFOR.Vol5:
                    if (SystemInfor(Vol, 0) != "") buildVolTable5();
                    break;
                case SYSTEMINFOR.Vol6:
                    if (SystemInfor(Vol, 0) != "") buildVolTable6();
                    break;
                case SYSTEMINFOR.RefVol1:
                    if (SystemInfor(Vol, 0) != "") buildRefVolTable();
                    break;
                case SYSTEMINFOR.RefVol2:
                    if (SystemInfor(Vol, 0) != "") buildRefVolTable2();
                    break;
                case SYSTEMINFOR.RefVol3:
                    if (SystemInfor(Vol, 0) != "") buildRefVolTable3();
                    break;
                case SYSTEMINFOR.RefVol4:
                    if (SystemInfor(Vol, 0) != "") buildRefVolTable4();
                    break;
                case SYSTEMINFOR.RefVol5:
                    if (SystemInfor(Vol, 0) != "") buildRefVolTable5();
                    break;
                case SYSTEMINFOR.RefVol6:
                    if (SystemInfor(Vol, 0) != "") buildRefVolTable6();
                    break;
                case SYSTEMINFOR.RefVol7:
                    if (SystemInfor(Vol, 0) != "") buildRefVolTable7();
                    break;
                case SYSTEMINFOR.RefVol8:
                    if (SystemInfor(Vol, 0) != "") buildRefVolTable8();
                    break;
                case SYSTEMINFOR.RefVol9:
                    if (SystemInfor(Vol, 0) != "") buildRefVolTable9();
                    break;
                case SYSTEMINFOR.RefVol10:
                    if (SystemInfor(Vol, 0) != "") buildRefVolTable10();
                    break;
                case SYSTEMINFOR.Offset1:
                    if (SystemInfor(Vol, 0) != "") buildVolOffsetTable1();
                    break;
                case SYSTEMINFOR.Offset2:
                    if (SystemInfor(Vol, 0) != "") buildVolOffsetTable2();
                    break;
                case SYSTEMINFOR.Offset3:
                    if (SystemInfor(Vol, 0) != "") buildVolOffsetTable3();
                    break;
                case SYSTEMINFOR.Offset4:
                    if (SystemInfor(Vol, 0) != "") buildVolOffsetTable4();
                    break;
                case SYSTEMINFOR.Offset5:
                    if (SystemInfor(Vol, 0) != "") buildVolOffsetTable5();
                    break;
                case SYSTEMINFOR.Offset6:
                    if (SystemInfor(Vol, 0) != "") buildVolOffsetTable6();
                    break;
                case SYSTEMINFOR.CPUFanThreshold:
                    // Adds 50 strings, from "100 rpm" to "5000 rpm" in steps of 100.
                    for (i = 1; i <= 50; i++)
                    {
                        str_tmp = (i * 100) + " rpm";
                        csFanThreshold.Add((str_tmp));
                    }
                    break;

                // Both fan cases fall into the same four entries, so calling buildTable for CPUFan
                // and then CPUFan2 leaves eight strings in csFanCtl.
                case SYSTEMINFOR.CPUFan:
                case SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Codes 254 down to 129 give 124000 + (254 - i) * 1000, that is 124000 to 249000. Codes 0
        /// to 127 give 250000 to 377000, for 254 pairs in steps of 1000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * 125000 / (-125)));
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs((i) * 127000 / (127)));
            }
        }

        /// <summary>
        /// Builds a two-part table around a split point taken from the Vol6 table. It clears both
        /// lists first, so unlike the other builders it can be rerun without duplicating entries.
        /// </summary>
        private void buildRefVolTable2()
        {
            int index = 0;
            // index is fixed at 0, so the ternary always reads vt.Vol6[0], and that list needs at
            // least one entry. With buildVolTable6's first value of 60000, this gives tmp_vol =
            // 30000.
            long tmp_vol = index >= 0 ? (vt.Vol6[index] / 2) : 60000;

            long vLevel_start_pt = 1;
            // The lower run ends one 500 step below the split, at 29500 in the traced case, and
            // the upper run starts at the split itself, so no value appears twice.
            long vLevel_end_pt = (tmp_vol - 500);
            long vVolt_center = 128;
            long vLevel_start_pt2 = tmp_vol;
            long vLevel_lower = 12000;
            long vLevel_upper = 123500;
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // With an end of 29500, val = (29500 - 12000) / 500 + 1 = 36. The loop runs codes 36
            // down to 1 with value 12000 + (36 - i) * 17500 / 35, that is 12000 to 29500 in steps
            // of 500. The arithmetic is done in long because the operands are long.
            int val = (int)(((vLevel_end_pt - vLevel_lower) / 500) + 1);
            for (int i = val; i >= vLevel_start_pt; i--)
            {
                // Codes are capped at 127. The cap only takes effect when val exceeds 127, which
                // needs tmp_vol of 76000 or more; the extra values then share code 127.
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                vt.DDRRef2.Add(vLevel_lower + Math.Abs((i - val) * (vLevel_end_pt - vLevel_lower) / (vLevel_start_pt - val)));
            }

            // val2 = (123500 - 30000) / 500 + 128 = 315, but codes run only from 128 to 254.
            int val2 = (int)(((vLevel_upper - vLevel_start_pt2) / 500) + vVolt_center);
            for (int i = (int)vVolt_center; i <= val2 && i <= 254; i++)
            {
                // Codes above 254 are not listed, so every value has its own SMB value.
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                // This gives 30000 + (i - 128) * 93500 / 187, which is 30000 to 93000 in steps of
                // 500.
                vt.DDRRef2.Add(vLevel_start_pt2 + Math.Abs((i - vVolt_center) * (vLevel_upper - vLevel_start_pt2) / (val2 - vVolt_center)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 + (96 - i) * 500, so 12000 to 59500. Codes 128 to 255 give
        /// 60000 + (i - 128) * 500, so 60000 to 123500. Codes 0 and 97 to 127 get no entry, and the
        /// 224 values rise by 500 throughout.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                // The divisor -95 matches the 95 steps from 96 down to 1, so 47500 / 95 gives
                // exactly 500 per code.
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * 47500 / (-95)));
            }

            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * 63500 / (127)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef4 lists: 60000 to 200000
        /// in 141 steps of 1000.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * 39000 / (-39)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs((i) * 100000 / (100)));
            }
        }


        /// <summary>
        /// Same sequence as buildVolTable1: a leading -1, then 60000 to 152000 in steps of 500, 186
        /// entries. It has no ToSMBVal list and uses the same exact-match stop condition.
        /// </summary>
        private void buildRefVolTable5()
        {
            long DDR_ref5_start_value = 60000;
            long DDR_ref5_end_value = 152000;

            long fan_Level_value = 0;
            int i = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                fan_Level_value = DDR_ref5_start_value + 500 * i;
                vt.DDRRef5.Add(fan_Level_value);
                i += 1;
            } while (fan_Level_value != DDR_ref5_end_value);
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * 39000 / (-39)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs((i) * 100000 / (100)));
            }
        }

        /// <summary>
        /// A single run: codes 128 to 163 give 105000 to 140000 in steps of 1000, 36 pairs.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i - 128) * 35000 / (35)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef8 lists.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 168) * 39000 / (-39)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + Math.Abs((i) * 100000 / (100)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3, written to the DDRRef9 lists: 60000 to 200000
        /// in 141 steps of 1000.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * 34000 / (-34)));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs((i) * 105000 / (105)));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to 410000, 91
        /// pairs in steps of 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * 9000 / (-9)));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs((i) * 80000 / (80)));
            }
        }


        /// <summary>
        /// System information
        /// </summary>
        /// <param name="info">information index</param>
        /// <param name="index">index</param>
        /// <returns>Information String</returns>
        public override string SystemInfor(int info, int index = 0)
        {
            // An empty string is returned for every query without a case and for those set to ""
            // explicitly. The constructor and buildTable read "" as "skip this table" and any
            // non-empty text as "build it".
            string return_str = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    return_str = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    return_str = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    return_str = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    return_str = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    return_str = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    return_str = "NCT5567D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    return_str = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    return_str = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    return_str = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    return_str = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    return_str = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    return_str = "1";
                    break;
                // Empty unless sMB contains "Z3", so on other boards the constructor skips
                // buildVolTable1. BaseClock, RefVol5 and OCGeniePage follow the same "Z3" rule.
                case (int)SYSTEMINFOR.Vol1:
                    return_str = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                // Unconditional, which is why the constructor builds the Vol6 table on every
                // board.
                case (int)SYSTEMINFOR.Vol6:
                    return_str = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    return_str = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    return_str = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    return_str = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    return_str = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    return_str = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    return_str = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    return_str = sMB.Contains("Z3") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    return_str = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    return_str = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    return_str = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    return_str = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    return_str = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    return_str = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    return_str = "1";
                    break;
                // NewFlag and NewBIOS have cases but leave return_str unchanged, so they return ""
                // just like unlisted values.
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
            }

            return return_str;
        }

    }
}
