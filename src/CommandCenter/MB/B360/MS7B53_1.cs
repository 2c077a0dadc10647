/*
 * Describes one board to the shared Mainboard code. SystemInfor answers each feature query with a
 * label, and an empty string means the feature is absent. The builders fill paired lists in vt
 * that map register codes to values. The constructor and buildTable both ask SystemInfor first and
 * build a table only when its label is non-empty, so changing a label also changes which tables
 * exist. buildRefVolTable2 reads vt.Vol6[0] to place its breakpoint, so Vol6 must be built before
 * it. Several labels, and with them the Vol1 and RefVol5 tables, depend on sMB containing "Z3".
 */
using System;

namespace CommandCenter.MB.B360
{
    #region Help Class
    /// <summary>
    /// Supplies board-specific labels through the SystemInfor override and fills the base class's
    /// vt, csFanThreshold and csFanCtl lists.
    /// </summary>
    class MS7B53_1 : Mainboard
    {
        /// <summary>
        /// Address and port pairs; several names share a value (VOL2_SLV and VOL3_SLV are both
        /// 0x20), so turning a value back into a name with ToString or Enum.GetName yields only one
        /// of them.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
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
            //==Monitoring Slave address==//
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        };

        /// <summary>
        /// Upper and lower bound pairs; every voltage and offset pair has a lower bound of 0, and
        /// only the FSB pair is a narrow band, from 97 to 103.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            //==Voltage Threshold==//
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
        /// Builds three tables up front, each gated on the SystemInfor override below. Vol6 is
        /// always built, since its label is fixed. Vol1 and RefVol5 are built only when sMB
        /// contains "Z3" at the moment this runs.
        /// </summary>
        public MS7B53_1()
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

        /// <summary>
        /// Fills vt.Vol1 with a leading -1, then 60000, 60500 and so on up to 152000, 186 entries
        /// with no code list, so index k (k ≥ 1) holds 60000 + 500 * (k - 1). The do-while stops
        /// only when data equals end exactly, so end - start must stay a multiple of 500.
        /// </summary>
        void buildVolTable1()
        {
            long start = 60000;
            long end = 152000;
            long data = 0;
            int cnt = 0;
            vt.Vol1.Add(-1);

            do
            {
                data = (start + (500 * cnt));
                vt.Vol1.Add(data);
                ++cnt;
            } while (data != end);
        }

        /// <summary>
        /// Fills vt.Vol2 with 60000 to 200000 in steps of 1000, 141 entries, with no -1 lead and no
        /// code list; the exact-end rule holds with a step of 1000.
        /// </summary>
        void buildVolTable2()
        {
            long start = 60000;
            long end = 200000;
            long data = 0;
            int cnt = 0;

            do
            {
                data = (start + (1000 * cnt));
                vt.Vol2.Add(data);
                ++cnt;
            } while (data != end);
        }

        /// <summary>
        /// Entry k of vt.Vol3 is the value for code k of vt.Vol3ToSMBVal. Codes 163 down to 129
        /// come first and give 60000 up to 94000, since (i - 163) * 34000 / -34 is exactly (163 -
        /// i) * 1000. Codes 0 to 105 follow with 95000 to 200000. Values rise by 1000 per entry
        /// over 141 entries while the codes jump from 129 to 0.
        /// </summary>
        void buildVolTable3()
        {
            for (int i = 0xA3; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + Math.Abs(((i - 163) * 34000) / (-34)));
            }


            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs((i * 105000) / 105));
            }
        }

        /// <summary>
        /// Same layout as buildVolTable3: codes 168 down to 129 give 60000 to 99000, then codes 0
        /// to 100 give 100000 to 200000, 141 entries in all.
        /// </summary>
        void buildVolTable4()
        {
            for (int i = 0xA8; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs(((i - 168) * 39000) / (-39)));
            }


            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs((i * 100000) / 100));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000 (60 entries), then codes 0 to 30 give 120000
        /// to 150000, 91 entries in all.
        /// </summary>
        void buildVolTable5()
        {
            for (int i = 0xBC; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs(((i - 188) * 59000) / (-59)));
            }

            for (int i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs((i * 30000) / 30));
            }
        }

        /// <summary>
        /// Same lower run as buildVolTable5, but the upper run goes to code 100 and 220000, 161
        /// entries. Entry 0 is 60000 at code 188, which buildRefVolTable2 reads.
        /// </summary>
        void buildVolTable6()
        {
            for (int i = 0xBC; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs(((i - 188) * 59000) / (-59)));
            }


            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i * 100000) / 100));
            }
        }

        /// <summary>
        /// Maps code i to i * 100 for codes 0 to 990, so index and code coincide, giving 991
        /// entries from 0 to 99000. The six offset builders differ only in which vt lists they
        /// fill.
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
        /// Builds one table for a SYSTEMINFOR key. Voltage and offset cases build only when
        /// SystemInfor gives a non-empty label for the same key, and with this class's SystemInfor
        /// only Vol1 and RefVol5 (on Z3 boards), Vol6 and RefVol7 pass. Fan cases fill their lists
        /// unconditionally; keys with no case do nothing.
        /// </summary>
        void buildTable(int Vol)
        {
            string roughVal;

            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "") buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2, 0) != "") buildVolTable2();
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3, 0) != "") buildVolTable3();
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4, 0) != "") buildVolTable4();
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5, 0) != "") buildVolTable5();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "") buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol1://==INFOR_VCCSFA_REFERENCE==//
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1, 0) != "") buildRefVolTable();
                    break;
                case (int)SYSTEMINFOR.RefVol2://==INFOR_VCCIO_REFERENCE==//
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2, 0) != "") buildRefVolTable2();
                    break;
                case (int)SYSTEMINFOR.RefVol3://==INFOR_VCCST_REFERENCE==//
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3, 0) != "") buildRefVolTable3();
                    break;
                case (int)SYSTEMINFOR.RefVol4://==INFOR_VTT_REFERENCE==//
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4, 0) != "") buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5://==INFOR_GT_VOLTAGE==//
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "") buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.RefVol6://==INFOR_VCCSA_REFERENCE==//
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6, 0) != "") buildRefVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol7://==INFOR_PCH_VOLTAGE==//
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7, 0) != "") buildRefVolTable7();
                    break;
                case (int)SYSTEMINFOR.RefVol8://==INFOR_VCCST_REFERENCE2==//
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8, 0) != "") buildRefVolTable8();
                    break;
                case (int)SYSTEMINFOR.RefVol9://==INFOR_VCCIO_REFERENCE2==//
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9, 0) != "") buildRefVolTable9();
                    break;
                case (int)SYSTEMINFOR.RefVol10://==INFOR_VTT_REFERENCE2==//
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10, 0) != "") buildRefVolTable10();
                    break;
                case (int)SYSTEMINFOR.Offset1://==INFOR_DRAM_OFFSET==//
                    if (SystemInfor((int)SYSTEMINFOR.Offset1, 0) != "") buildVolOffsetTable1();
                    break;
                case (int)SYSTEMINFOR.Offset2://==INFOR_VCCIO_OFFSET==//
                    if (SystemInfor((int)SYSTEMINFOR.Offset2, 0) != "") buildVolOffsetTable2();
                    break;
                case (int)SYSTEMINFOR.Offset3://==INFOR_VCCST_OFFSET==//
                    if (SystemInfor((int)SYSTEMINFOR.Offset3, 0) != "") buildVolOffsetTable3();
                    break;
                case (int)SYSTEMINFOR.Offset4://==INFOR_VTT_OFFSET==//
                    if (SystemInfor((int)SYSTEMINFOR.Offset4, 0) != "") buildVolOffsetTable4();
                    break;
                case (int)SYSTEMINFOR.Offset5://==INFOR_VCCSA_OFFSET==//
                    if (SystemInfor((int)SYSTEMINFOR.Offset5, 0) != "") buildVolOffsetTable5();
                    break;
                case (int)SYSTEMINFOR.Offset6://==INFOR_VDDQ_OFFSET==//
                    if (SystemInfor((int)SYSTEMINFOR.Offset6, 0) != "") buildVolOffsetTable6();
                    break;
                case (int)SYSTEMINFOR.CPUFanThreshold://==INFOR_FAN_THRESHOLD==//
                    // Adds 50 strings, "100 rpm" through "5000 rpm" in 100 rpm steps, appending to
                    // csFanThreshold without clearing it.
                    for (int i = 1; i <= 50; i++)
                    {
                        roughVal = (100 * i) + " rpm";
                        csFanThreshold.Add(roughVal);
                    }
                    break;
                // Both fan keys share one list of four duty strings, from "100" down to "25".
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
        /// Codes 254 down to 129 give 124000 to 249000 in 1000 steps, then codes 0 to 127 give
        /// 250000 to 377000, 254 entries in vt.DDRRef.
        /// </summary>
        void buildRefVolTable()
        {
            for (int i = 0xFE; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs(((i - 254) * 125000) / (-125)));
            }


            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs((i * 127000) / 127));
            }
        }

        /// <summary>
        /// Builds two runs with different steps, split at half of vt.Vol6[0], so vt.Vol6 must be
        /// filled first. With the 60000 that buildVolTable6 puts at index 0, of is 30000 and FStart
        /// is 29500.
        /// </summary>
        void buildRefVolTable2()
        {
            int i = 0;
            long of = ((i >= 0) ? (vt.Vol6[i] >> 1) : 60000);

            long REFVol2_FEnd = 1;
            long REFVol2_FStart = (of - 500);

            long REFVol2_SStart = 128;
            long REFVol2_SEnd = of;

            // Clearing first makes a rebuild replace these lists, unlike the other builders, which
            // only append.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // With FStart 29500 this is (29500 - 12000) / 500 + 1 = 36 codes. The loop maps code
            // i1 to 12000 + (36 - i1) * 500, so code 36 gives 12000 and code 1 gives 29500, and
            // the 127 cap never applies here.
            int REFVol2_Step = (int)((REFVol2_FStart - 12000) / 500) + 1;

            for (int i1 = REFVol2_Step; i1 >= REFVol2_FEnd; i1--)
            {
                vt.DDRRef2ToSMBVal.Add(((i1 > 127) ? 127 : i1));
                vt.DDRRef2.Add(12000 + Math.Abs(((i1 - REFVol2_Step) * (REFVol2_FStart - 12000)) / (REFVol2_FEnd - REFVol2_Step)));
            }

            // With SEnd 30000, Step2 is 187 + 128 = 315, so the divisor below is 187 and (i2 -
            // 128) * 93500 / 187 reduces to (i2 - 128) * 500.
            int REFVol2_Step2 = (int)((123500 - REFVol2_SEnd) / 500) + (int)(REFVol2_SStart);

            // Codes 128 to 254 give 30000 + (i2 - 128) * 500, ending at 93000. The run stops at
            // code 254, so each value keeps its own code.
            for (int i2 = (int)(REFVol2_SStart); i2 <= REFVol2_Step2 && i2 <= 254; i2++)
            {
                vt.DDRRef2ToSMBVal.Add(((i2 > 254) ? 254 : i2));
                vt.DDRRef2.Add(REFVol2_SEnd + Math.Abs(((i2 - REFVol2_SStart) * (123500 - REFVol2_SEnd)) / (REFVol2_Step2 - REFVol2_SStart)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500 in 500 steps, since 47500 / -95 is -500. Codes 97
        /// to 127 get no entry, and codes 128 to 255 give 60000 to 123500, 224 entries in all.
        /// </summary>
        void buildRefVolTable3()
        {
            for (int i = 0x60; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs(((i - 96) * 47500) / (-95)));
            }


            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs(((i - 128) * 63500) / 127));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, 60000 to 200000; buildRefVolTable6 and
        /// buildRefVolTable8 repeat it for their own lists.
        /// </summary>
        void buildRefVolTable4()
        {
            for (int i = 0xA8; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs(((i - 168) * 39000) / (-39)));
            }


            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs((i * 100000) / 100));
            }
        }

        /// <summary>
        /// Same content as buildVolTable1: a leading -1, then 60000 to 152000 in 500 steps, put in
        /// vt.DDRRef5 with no code list.
        /// </summary>
        void buildRefVolTable5()
        {
            long start = 60000;
            long end = 152000;
            long data = 0;
            int cnt = 0;
            vt.DDRRef5.Add(-1);

            do
            {
                data = (start + (500 * cnt));
                vt.DDRRef5.Add(data);
                ++cnt;
            } while (data != end);
        }

        void buildRefVolTable6()
        {
            for (int i = 0xA8; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs(((i - 168) * 39000) / (-39)));
            }


            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs((i * 100000) / 100));
            }
        }

        /// <summary>
        /// A single run: codes 128 to 163 give 105000 to 140000 in 1000 steps, 36 entries.
        /// </summary>
        void buildRefVolTable7()
        {
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs(((i - 128) * 35000) / 35));
            }
        }

        void buildRefVolTable8()
        {
            for (int i = 0xA8; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs(((i - 168) * 39000) / (-39)));
            }


            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + Math.Abs((i * 100000) / 100));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3, 60000 to 200000, in the DDRRef9 lists.
        /// </summary>
        void buildRefVolTable9()
        {
            for (int i = 0xA3; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs(((i - 163) * 34000) / (-34)));
            }


            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs((i * 105000) / 105));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, then codes 0 to 80 give 330000 to 410000,
        /// 91 entries in all.
        /// </summary>
        void buildRefVolTable10()
        {
            for (int i = 0x8A; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs(((i - 138) * 9000) / (-9)));
            }


            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs((i * 80000) / 80));
            }
        }

        /// <summary>
        /// Answers a feature query with a display label or a flag, where "" means the board lacks
        /// the feature and "1" turns a page or display on; the table builders use the empty result
        /// as their gate. Base clock, CPU core voltage, GT voltage and the OC Genie page exist only
        /// when sMB contains "Z3". NBChip and SBChip both return sMB itself. Keys with no case, and
        /// NewFlag and NewBIOS, return "".
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string buildStr = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    buildStr = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    buildStr = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    buildStr = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    buildStr = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    buildStr = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    buildStr = "NCT5567D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    buildStr = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency://== [x] ==//
                    buildStr = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX://== [x] ==//
                    buildStr = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    buildStr = (sMB.Contains("Z3")) ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1://== [x] ==//
                    buildStr = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU://== [x] ==//
                    buildStr = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    buildStr = (sMB.Contains("Z3")) ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    buildStr = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    buildStr = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    buildStr = (sMB.Contains("Z3")) ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    buildStr = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    buildStr = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    buildStr = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    buildStr = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    buildStr = (sMB.Contains("Z3")) ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    buildStr = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    buildStr = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    buildStr = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    buildStr = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    buildStr = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    buildStr = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage://== [x] ==//
                    buildStr = "1";
                    break;

                // Voltage Offset
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;

            }

            return buildStr;
        }
    };
    #endregion
}
