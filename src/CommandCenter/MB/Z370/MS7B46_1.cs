/*
 * Describes one mainboard model to the Mainboard framework. SystemInfor answers label and
 * feature-flag queries, and a family of private builders fills the shared vt lookup lists that
 * pair register codes with voltage values. The constructor builds the Vol1, Vol6 and RefVol5
 * tables right away, each only when SystemInfor returns a non-empty label for it. buildTable runs
 * the same check for any other entry and also fills the fan threshold and fan duty lists. Most
 * builders only append, while buildRefVolTable2 clears its lists and reads the first Vol6 entry,
 * so the Vol6 table must be filled before it runs.
 */
using System;
using System.Windows.Forms;

namespace CommandCenter.MB.Z370
{
    /// <summary>
    /// Fills the base class's vt lists, csFanThreshold and csFanCtl, and reads the base field sMB
    /// to decide which entries exist on this board.
    /// </summary>
    class MS7B46_1 : Mainboard
    {
        /// <summary>
        /// Slave and port pairs for the board's bus devices. Several members share a value (0x20,
        /// 0x26, 0x28 and 0x2A each appear more than once), so a number cast back to this type
        /// cannot tell those members apart; refer to them by name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x8A, VOL1_PORT = 0xFF,
            VOL2_SLV = 0x20, VOL2_PORT = 0x01,
            VOL3_SLV = 0x20, VOL3_PORT = 0x02,
            VOL4_SLV = 0x2A, VOL4_PORT = 0x02,
            VOL5_SLV = 0x26, VOL5_PORT = 0x03,
            VOL6_SLV = 0x26, VOL6_PORT = 0x01,
            REFVOL1_SLV = 0x28, REFVOL1_PORT = 0x03,
            REFVOL2_SLV = 0x28, REFVOL2_PORT = 0x01,
            REFVOL3_SLV = 0x28, REFVOL3_PORT = 0x02,
            REFVOL4_SLV = 0x2A, REFVOL4_PORT = 0x01,
            REFVOL5_SLV = 0x8A, REFVOL5_PORT = 0xFF,
            REFVOL6_SLV = 0x2A, REFVOL6_PORT = 0x03,
            REFVOL7_SLV = 0x26, REFVOL7_PORT = 0x02,
            REFVOL8_SLV = 0x20, REFVOL8_PORT = 0x03,
            REFVOL9_SLV = 0x2A, REFVOL9_PORT = 0x03,
            REFVOL10_SLV = 0x26, REFVOL10_PORT = 0x01,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }

        /// <summary>
        /// Limits on the same scale as the table values. The builders cast them to long and shift
        /// them by a constant to get a table's base or top, for example Vol1_Upper + 19000 = 155000
        /// is the last Vol1 entry.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103, FSB_Lower = 97,
            Vol1_Upper = 136000, Vol1_Lower = 0,
            Vol2_Upper = 121000, Vol2_Lower = 0,
            Vol3_Upper = 116000, Vol3_Lower = 0,
            Vol4_Upper = 131000, Vol4_Lower = 0,
            Vol5_Upper = 131000, Vol5_Lower = 0,
            Vol6_Upper  = 141000, Vol6_Lower = 0,
            RefVol_Upper = 281000, RefVol_Lower = 0,
            RefVol2_Upper = 81000, RefVol2_Lower = 0,
            RefVol3_Upper = 81000, RefVol3_Lower = 0,
            RefVol4_Upper = 131000, RefVol4_Lower = 0,
            RefVol5_Upper  = 136000, RefVol5_Lower = 0,
            RefVol6_Upper = 131000, RefVol6_Lower = 0,
            RefVol7_Upper = 121000, RefVol7_Lower = 0,
            RefVol8_Upper = 131000, RefVol8_Lower = 0,
            RefVol9_Upper = 116000, RefVol9_Lower = 0,
            RefVol10_Upper = 350000, RefVol10_Lower = 0,
            VolOffset1_Upper = 5000, VolOffset1_Lower = 0,
            VolOffset2_Upper = 5000, VolOffset2_Lower = 0,
            VolOffset3_Upper = 10000, VolOffset3_Lower = 0,
            VolOffset4_Upper = 20000, VolOffset4_Lower = 0,
            VolOffset5_Upper = 20000, VolOffset5_Lower = 0,
            VolOffset6_Upper = 20000, VolOffset6_Lower = 0
        }

        /// <summary>
        /// Only three tables are built at construction, and each is gated by SystemInfor's label.
        /// Vol1 and RefVol5 exist only when sMB contains "Z3", while Vol6 always gets the label
        /// "DRAM voltage" and so is always built here.
        /// </summary>
        public MS7B46_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                buildVolTable1();

            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();

            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Builds an index-only table with no paired code list: 60000 up to 136000 + 19000 = 155000
        /// in steps of 500. That gives 191 values behind a leading -1, 192 entries in all.
        /// </summary>
        private void buildVolTable1()
        {
            long vol = (long)VOLTAGE_THRESHOLD.Vol1_Lower + System.Convert.ToInt64(60000);
            long upper = (long)VOLTAGE_THRESHOLD.Vol1_Upper + System.Convert.ToInt64(19000);
            long preVal = 0, i = 0;
            // The -1 placeholder makes entry k (for k >= 1) equal to 60000 + 500 * (k - 1), so
            // index 1 is 60000 and index 191 is 155000.
            vt.Vol1.Add(-1);

            // The loop stops only when preVal equals upper exactly. The span between vol and upper
            // must therefore stay a multiple of 500, or the loop never ends.
            do
            {
                preVal = vol + System.Convert.ToInt64(500 * i);
                vt.Vol1.Add(preVal);
                i++;
            }
            while (preVal != upper);
        }

        /// <summary>
        /// Fills Vol2 and Vol2ToSMBVal as parallel lists: entry k's code is Vol2ToSMBVal[k] and its
        /// value is Vol2[k], and the values rise across the whole list.
        /// </summary>
        private void buildVolTable2()
        {
            // Codes 45 down to 1 give 60000 + (45 - i) * 1000, so 45 maps to 60000 and 1 maps to
            // 104000. The division by -44 is exact and only flips the sign before Abs.
            for (int i = 0x2D; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(60000 + System.Math.Abs(((i - 45) * 44000) / -44));
            }
            // Codes 0x80 to 0xDF continue at 105000 + (i - 128) * 1000, so 0x80 maps to 105000 and
            // 0xDF to 200000. That makes 141 pairs in all.
            for (int i = 0x80; i <= 0xDF; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(105000 + System.Math.Abs(((i - 128) * 95000) / 95));
            }
        }

        /// <summary>
        /// The low run takes codes 0xA3 down to 129 (0x81): 60000 + (163 - i) * 1000, so 0xA3 maps
        /// to 60000 and 0x81 to 94000. The run continues upward from code 0.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 0xA3; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + System.Math.Abs(((i - 163) * 34000) / -34));
            }
            for (int i = 0; i <= 0x69; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                // Base is Vol3_Upper - 21000 = 95000, so codes 0 to 0x69 give 95000 to 200000 in
                // 1000 steps, one step above code 0x81's 94000.
                vt.Vol3.Add((long)VOLTAGE_THRESHOLD.Vol3_Upper - 21000 + System.Math.Abs((i * 105000) / 105));
            }
        }

        /// <summary>
        /// Codes 0xA8 down to 0x81 give 60000 to 99000, then codes 0 to 100 start at 100000. The
        /// pattern matches buildVolTable3 with a different split point: 141 pairs.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 0xA8; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + System.Math.Abs(((i - 168) * 39000) / -39));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                // Vol4_Upper - 31000 = 100000 is the base here, so code 100 maps to 200000.
                vt.Vol4.Add((long)VOLTAGE_THRESHOLD.Vol4_Upper - 31000 + System.Math.Abs((i * 100000) / 100));
            }
        }

        /// <summary>
        /// Codes 0xBC down to 0x81 give 60000 to 119000 (60 pairs), then codes 0 to 80 give 120000
        /// to 200000 (81 pairs).
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 0xBC; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + System.Math.Abs(((i - 188) * 59000) / -59));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                // Vol5_Upper - 11000 = 120000 joins on directly after code 0x81's 119000.
                vt.Vol5.Add((long)VOLTAGE_THRESHOLD.Vol5_Upper - 11000 +  System.Math.Abs((i * 80000) / 80));
            }
        }

        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000, then 0x80 to 0xBC give 120000 to 180000: 121
        /// pairs. Its first value, 60000, is what buildRefVolTable2 reads from Vol6[0].
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 0x3C; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + System.Math.Abs(((i - 60) * 59000) / -59));
            }
            for (int i = 0x80; i <= 0xBC; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + System.Math.Abs(((i - 128) * 60000) / 60));
            }
        }

        /// <summary>
        /// Each offset builder pairs code i with value i * 100 for i from 0 to 990, giving 991
        /// entries from 0 to 99000 where the code equals the list index.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        /// <summary>
        /// Same layout as buildVolOffsetTable1, filling the second offset pair.
        /// </summary>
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

        /// <summary>
        /// Same layout again, for the sixth offset pair.
        /// </summary>
        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Dispatches one table builder by SYSTEMINFOR id, and only when SystemInfor gives that id
        /// a non-empty label. Apart from buildRefVolTable2, the builders append without clearing,
        /// so building a table that already holds entries adds a second copy after the first.
        /// </summary>
        private void buildTable(int Vol)
        {
            // Shared by the fan-threshold case, which builds each label as a string before adding
            // it.
            string sfan;
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                        buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                        buildVolTable2();
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                        buildVolTable3();
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                        buildVolTable4();
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                        buildVolTable5();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                        buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                        buildRefVolTable();
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "")
                        buildRefVolTable2();
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                        buildRefVolTable3();
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                        buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                        buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                        buildRefVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                        buildRefVolTable7();
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                        buildRefVolTable8();
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                        buildRefVolTable9();
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                        buildRefVolTable10();
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                        buildVolOffsetTable1();
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                        buildVolOffsetTable2();
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                        buildVolOffsetTable3();
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                        buildVolOffsetTable4();
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                        buildVolOffsetTable5();
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                        buildVolOffsetTable6();
                    break;
                // Adds 50 labels from "100 rpm" to "5000 rpm" in 100 rpm steps.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        sfan = (i * 100) + " rpm";
                        csFanThreshold.Add(sfan);
                    }
                    break;
                // Both fan ids share one duty list of four percentage strings in falling order, so
                // each call for either id appends all four again.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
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
        /// Codes 0xFE down to 0x81 give 124000 + (254 - i) * 1000, from 124000 to 249000 (126
        /// pairs). Codes 0 to 0x7F then give 250000 to 377000, for 254 pairs in all.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 0xFE; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + System.Math.Abs(((i - 254) * 125000) / -125));
            }
            for (int i = 0; i <= 0x7F; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + System.Math.Abs((i * 127000) / 127));
            }
        }

        /// <summary>
        /// Builds a two-run table around half of the first Vol6 value. vt.Vol6 must already hold an
        /// entry, and the lists are cleared first, so rerunning it replaces the table rather than
        /// growing it.
        /// </summary>
        private void buildRefVolTable2()
        {
            int nMB_VOL = 0;
            // nMB_VOL is fixed at 0, so this always takes Vol6[0] / 2. With buildVolTable6's table
            // that is 60000 / 2 = 30000, giving vlow 29500 and vhigh 30000.
            long nVcore = nMB_VOL >= 0 ? vt.Vol6[nMB_VOL] / 2 : 60000;
            long min = 1, vlow = nVcore - 500, b = 128, vhigh = nVcore;
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // Low voltage table
            int index_s = (int)((vlow - 12000) / 500) + 1;
            // index_s = (29500 - 12000) / 500 + 1 = 36, so codes 36 down to 1 give 12000 + (36 -
            // i) * 500: 12000 up to 29500. The divisor min - index_s is nonzero only while vlow is
            // at least 12500.
            for (int i = index_s; i >= min; i--)
            {
                vt.DDRRef2ToSMBVal.Add(i > 0x7F ? 0x7F : i);
                // Abs undoes the negative divisor, so the run rises from 12000 at the first code
                // to vlow at code 1.
                vt.DDRRef2.Add(12000 + System.Math.Abs(((i - index_s) * (vlow - 12000)) / (min - index_s)));
            }

            // High Voltage Table
            int index_e = (int)((123500 - vhigh) / 500) + (int)b;
            // index_e = (123500 - 30000) / 500 + 128 = 315, but the loop also stops at 0xFE. Codes
            // 128 to 254 therefore give 30000 + (i - 128) * 500, ending at 93000 rather than
            // 123500. Here index_e - b stays nonzero only while vhigh is at most 123000.
            for (int i = (int)b; i <= index_e && i <= 0xFE; i++)
            {
                // The loop stops at 0xFE, so each entry keeps its own code.
                vt.DDRRef2ToSMBVal.Add(i > 0xFE ? 0xFE : i);
                // The slope (123500 - vhigh) / (index_e - b) works out to 500 per code in the
                // worked case, since 93500 / 187 = 500.
                vt.DDRRef2.Add(vhigh + System.Math.Abs(((i - b) * (123500 - vhigh)) / (index_e - b)));
            }
        }

        /// <summary>
        /// Half-step table: codes 96 down to 1 give 12000 + (96 - i) * 500 (12000 to 59500). Codes
        /// 0x80 to 0xFF then give 60000 + (i - 128) * 500 (60000 to 123500): 224 pairs.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 0x60; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + System.Math.Abs(((i - 96) * 47500) / -95));
            }
            for (int i = 0x80; i <= 0xFF; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + System.Math.Abs(((i - 128) * 63500) / 127));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4 and buildRefVolTable6: 0xA8 down to 0x81 give
        /// 60000 to 99000, and 0 to 100 give 100000 to 200000.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 0xA8; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + System.Math.Abs(((i - 168) * 39000) / -39));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + System.Math.Abs((i * 100000) / 100));
            }
        }

        /// <summary>
        /// Index-only like buildVolTable1, running from 60000 to RefVol5_Upper + 19000 = 155000 in
        /// 500 steps behind a leading -1 (192 entries). It ends only on an exact match with upper.
        /// </summary>
        private void buildRefVolTable5()
        {
            long vol = (long)VOLTAGE_THRESHOLD.RefVol5_Lower + System.Convert.ToInt64(60000);
            long upper = (long)VOLTAGE_THRESHOLD.RefVol5_Upper + System.Convert.ToInt64(19000);
            long preVal = 0, i = 0;
            vt.DDRRef5.Add(-1);

            do
            {
                preVal = vol + System.Convert.ToInt64(500 * i);
                vt.DDRRef5.Add(preVal);
                i++;
            }
            while (preVal != upper);
        }

        /// <summary>
        /// Identical in codes and values to buildRefVolTable4, filling the DDRRef6 pair instead.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 0xA8; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + System.Math.Abs(((i - 168) * 39000) / -39));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + System.Math.Abs((i * 100000) / 100));
            }
        }

        /// <summary>
        /// Codes 40 down to 1 give 60000 to 99000, and 0x80 to 0xE4 give 100000 to 200000 in 1000
        /// steps: 141 pairs.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 0x28; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 + System.Math.Abs(((i - 40) * 39000) / -39));
            }
            for (int i = 0x80; i <= 0xE4; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(100000 + System.Math.Abs(((i - 128) * 100000) / 100));
            }
        }

        /// <summary>
        /// Codes 0xAD down to 0x81 give 60000 to 104000, and 0 to 0x5F give 105000 to 200000. The
        /// values are the same as Vol2, but the low run uses codes at or above 0x81.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 0xAD; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + System.Math.Abs(((i - 173) * 44000) / -44));
            }
            for (int i = 0; i <= 0x5F; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000 + System.Math.Abs((i * 95000) / 95));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3: 0xA3 down to 0x81 give 60000 to 94000, and 0 to
        /// 0x69 give 95000 to 200000.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 0xA3; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + System.Math.Abs(((i - 163) * 34000) / -34));
            }
            for (int i = 0; i <= 0x69; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + System.Math.Abs((i * 105000) / 105));
            }
        }

        /// <summary>
        /// Narrow high-range table: codes 0x8A down to 0x81 give 320000 to 329000 (10 pairs), then
        /// codes 0 to 80 give 330000 to 410000 (81 pairs).
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 0x8A; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + System.Math.Abs(((i - 138) * 9000) / -9));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + System.Math.Abs((i * 80000) / 80));
            }
        }

        /// <summary>
        /// Returns a display label, a "1" flag or an empty string for each id. The builders and the
        /// constructor treat an empty result as meaning the entry is absent on this board, and any
        /// id without a case falls through to empty.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string sRtn = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    sRtn = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    sRtn = this.sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    sRtn = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    sRtn = this.sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    sRtn = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    sRtn = "NCT6795D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    sRtn = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    sRtn = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    sRtn = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // The Contains check is case-sensitive. The same "Z3" test gates Vol1, RefVol5
                    // and OCGeniePage, so on a board whose sMB lacks it those tables are never
                    // built.
                    sRtn = this.sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    sRtn = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    sRtn = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    sRtn = this.sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    sRtn = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    sRtn = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    sRtn = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    sRtn = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    sRtn = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    sRtn = this.sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    sRtn = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    sRtn = "ST PLL voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol1:
                    sRtn = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    sRtn = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    sRtn = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    sRtn = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    sRtn = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    sRtn = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    sRtn = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    sRtn = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    sRtn = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    sRtn = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    sRtn = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    sRtn = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    sRtn = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    sRtn = this.sMB.Contains("Z3") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    sRtn = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    sRtn = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    sRtn = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    sRtn = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    sRtn = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    sRtn = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    sRtn = "1";
                    break;
                // NewFlag and NewBIOS leave sRtn empty, the same result as the default case.
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
                default:
                    break;
            }
            // sRtn starts as an empty string, so every path returns a non-null string.
            return sRtn;
        }
    }
}
