/*
 * Supplies one mainboard's settings profile: which items it shows, with their display labels, and
 * the lookup tables the other tuning screens use to turn a chosen value into a register code.
 * SystemInfor is the single source of labels and "1" flags, and an empty result hides an item. The
 * constructor and buildTable both ask SystemInfor first and fill a table only when it returns a
 * label. Most builders fill two lists in the shared vt object, a value list and a matching
 * ToSMBVal code list, so that index i of one pairs with index i of the other. buildRefVolTable2
 * reads vt.Vol6, so the Vol6 table must be built before it runs.
 */
using System;
using System.Windows.Forms;


namespace CommandCenter.MB.H310
{
    /// <summary>
    /// Inherits the shared vt tables, the fan lists and sMB from Mainboard, and overrides
    /// SystemInfor to describe this board.
    /// </summary>
    class MS7B28_1 : Mainboard
    {
        /// <summary>
        /// Each voltage rail has a _SLV and _PORT pair. Several members share a number (VOL2_SLV
        /// and VOL3_SLV are both 0x20), so casting a number back to this enum cannot tell those
        /// members apart.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,//Vcore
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

            /// <summary>
            /// The two monitor addresses are separate from the SLV/PORT pairs and have no port
            /// member.
            /// </summary>
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,

        }

        /// <summary>
        /// Upper/Lower limits for each rail, in the same units as the tables below. For example,
        /// Vol1_Upper (136000) falls inside the Vol1 table range of 60000 to 152000. Every Lower
        /// bound is 0 except FSB_Lower.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,    // FSB = 100select
            FSB_Lower = 97,    // FSB = 100select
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
        /// Builds only three tables up front. Vol6 always gets built, because its label is always
        /// non-empty. Vol1 and RefVol5 are built only when sMB contains "Z3", since SystemInfor
        /// returns a label for them only then.
        /// </summary>
        public MS7B28_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                buildVolTable1();

            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                buildVolTable6();

            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                buildRefVolTable5();
        }
        
        /// <summary>
        /// Holds a plain value list with no code list. The -1 first entry pushes every real value
        /// to index 1 and above.
        /// </summary>
        private void buildVolTable1()
        {
            // The loop ends only when value equals Upper exactly, so Upper - Lower must be a
            // multiple of the 500 step or the loop never stops. Here (152000 - 60000) / 500 = 184
            // steps, which gives 185 values plus the -1 entry, for 186 in total.
            long Upper = 152000;
            long Lower = 60000;
            long value = 0;
            int i = 0;
            vt.Vol1.Add(-1);
            do
            {
                value = Lower + (500 * i);
                vt.Vol1.Add(value);
                i++;
            } while (value != Upper);

        }
        /// <summary>
        /// Runs from 60000 to 200000 in steps of 1000, giving 141 values. There is no -1 entry and
        /// no code list. As in buildVolTable1, the exact-equality stop needs the range to be a
        /// multiple of the step.
        /// </summary>
        private void buildVolTable2()
        {
            long Upper = 200000;
            long Lower = 60000;
            long value = 0;
            int i = 0;

            do
            {
                value = Lower + (1000 * i);
                vt.Vol2.Add(value);
                i++;
            } while (value != Upper);
        }
        /// <summary>
        /// The formula reduces to 60000 + (163 - SMBVal) * 1000. Codes 163 down to 129 give 60000
        /// to 94000. This makes the value list rise while the codes fall.
        /// </summary>
        private void buildVolTable3()
        {

            for (int SMBVal = 163; SMBVal >= 129; SMBVal--)
            {
                vt.Vol3ToSMBVal.Add(SMBVal);
                vt.Vol3.Add(60000 + Math.Abs((SMBVal - 163) * 34000 / (-34)));
            }

            // The second half continues at 95000 + SMBVal * 1000: code 0 gives 95000 and code 105
            // gives 200000. The full value list rises evenly by 1000 across both halves, and codes
            // 106 to 128 never appear.
            for (int SMBVal = 0; SMBVal <= 105; SMBVal++)
            {
                vt.Vol3ToSMBVal.Add(SMBVal);
                vt.Vol3.Add(95000 + Math.Abs((SMBVal) * 105000 / (105)));
            }
        }
        /// <summary>
        /// Has the same two-part shape as buildVolTable3. Codes 168 to 129 map to 60000 to 99000
        /// (40 entries), and codes 0 to 100 map to 100000 to 200000 (101 entries).
        /// </summary>
        private void buildVolTable4()
        {

            for (int SMBVal = 168; SMBVal >= 129; SMBVal--)
            {
                vt.Vol4ToSMBVal.Add(SMBVal);
                vt.Vol4.Add(60000 + Math.Abs((SMBVal - 168) * 39000 / (-39)));
            }

            for (int SMBVal = 0; SMBVal <= 100; SMBVal++)
            {
                vt.Vol4ToSMBVal.Add(SMBVal);
                vt.Vol4.Add(100000 + Math.Abs((SMBVal) * 100000 / (100)));
            }
        }
        /// <summary>
        /// Codes 188 to 129 map to 60000 to 119000 (60 entries), and codes 0 to 80 map to 120000 to
        /// 200000. Each step is 1000.
        /// </summary>
        private void buildVolTable5()
        {

            for (int SMBVal = 188; SMBVal >= 129; SMBVal--)
            {
                vt.Vol5ToSMBVal.Add(SMBVal);
                vt.Vol5.Add(60000 + Math.Abs((SMBVal - 188) * 59000 / (-59)));
            }

            for (int SMBVal = 0; SMBVal <= 80; SMBVal++)
            {
                vt.Vol5ToSMBVal.Add(SMBVal);
                vt.Vol5.Add(120000 + Math.Abs((SMBVal) * 80000 / (80)));
            }
        }
        /// <summary>
        /// Has the same first half as buildVolTable5, but the second half runs codes 0 to 100, up
        /// to 220000. Index 0 holds 60000, which buildRefVolTable2 halves to get its start point.
        /// </summary>
        private void buildVolTable6()
        {

            for (int SMBVal = 188; SMBVal >= 129; SMBVal--)
            {
                vt.Vol6ToSMBVal.Add(SMBVal);
                vt.Vol6.Add(60000 + Math.Abs((SMBVal - 188) * 59000 / (-59)));
            }

            for (int SMBVal = 0; SMBVal <= 100; SMBVal++)
            {
                vt.Vol6ToSMBVal.Add(SMBVal);
                vt.Vol6.Add(120000 + Math.Abs((SMBVal) * 100000 / (100)));
            }
        }
        /// <summary>
        /// The six offset builders all give codes 0 to 990 with value = code * 100, so 991 entries
        /// from 0 to 99000. None of them clears its lists first.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int SMBVal = 0; SMBVal <= 990; SMBVal++)
            {
                vt.VolOffset1ToSMBVal.Add(SMBVal);
                vt.VolOffset1.Add(SMBVal * 100);
            }
        }
        private void buildVolOffsetTable2()
        {
            for (int SMBVal = 0; SMBVal <= 990; SMBVal++)
            {
                vt.VolOffset2ToSMBVal.Add(SMBVal);
                vt.VolOffset2.Add(SMBVal * 100);
            }
        }
        private void buildVolOffsetTable3()
        {

            for (int SMBVal = 0; SMBVal <= 990; SMBVal++)
            {
                vt.VolOffset3ToSMBVal.Add(SMBVal);
                vt.VolOffset3.Add(SMBVal * 100);
            }
        }
        private void buildVolOffsetTable4()
        {

            for (int SMBVal = 0; SMBVal <= 990; SMBVal++)
            {
                vt.VolOffset4ToSMBVal.Add(SMBVal);
                vt.VolOffset4.Add(SMBVal * 100);
            }
        }
        private void buildVolOffsetTable5()
        {
            for (int SMBVal = 0; SMBVal <= 990; SMBVal++)
            {
                vt.VolOffset5ToSMBVal.Add(SMBVal);
                vt.VolOffset5.Add(SMBVal * 100);
            }
        }
        private void buildVolOffsetTable6()
        {
            for (int SMBVal = 0; SMBVal <= 990; SMBVal++)
            {
                vt.VolOffset6ToSMBVal.Add(SMBVal);
                vt.VolOffset6.Add(SMBVal * 100);
            }
        }

        /// <summary>
        /// Takes a SYSTEMINFOR number and fills the matching table, but only when SystemInfor gives
        /// that item a label. No builder except buildRefVolTable2 clears its lists, so running a
        /// case twice appends a second copy of the table.
        /// </summary>
        private void buildTable(int Vol)
        {
            string str;
            SYSTEMINFOR select = (SYSTEMINFOR)Vol;
            switch (select)
            {
                // Only this case passes the index argument explicitly, as 0. The other cases use
                // the default, which is also 0.
                case SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                        buildVolTable1();
                    break;
                case SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                        buildVolTable2();
                    break;
                case SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                        buildVolTable3();
                    break;
                case SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                        buildVolTable4();
                    break;
                case SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                        buildVolTable5();
                    break;
                case SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                        buildVolTable6();
                    break;
                // RefVol1 goes to buildRefVolTable, which has no number, and that builder fills
                // the DDRRef lists.
                case SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                        buildRefVolTable();
                    break;
                // buildRefVolTable2 reads vt.Vol6[0], so the Vol6 table must already exist when
                // this case runs.
                case SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "")
                        buildRefVolTable2();
                    break;
                case SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                        buildRefVolTable3();
                    break;
                case SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                        buildRefVolTable4();
                    break;
                case SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                        buildRefVolTable5();
                    break;
                case SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                        buildRefVolTable6();
                    break;

                case SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                        buildRefVolTable7();
                    break;
                case SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                        buildRefVolTable8();
                    break;
                case SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                        buildRefVolTable9();
                    break;
                case SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                        buildRefVolTable10();
                    break;
                case SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                        buildVolOffsetTable1();
                    break;
                case SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                        buildVolOffsetTable2();
                    break;
                case SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                        buildVolOffsetTable3();
                    break;
                case SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                        buildVolOffsetTable4();
                    break;
                case SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                        buildVolOffsetTable5();
                    break;
                case SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                        buildVolOffsetTable6();
                    break;
                // Adds 50 strings, from "100 rpm" to "5000 rpm" in steps of 100. Nothing here
                // checks SystemInfor, so the list is filled on every call.
                case SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        str = (i * 100) + " rpm";
                        csFanThreshold.Add(str);
                    }
                    break;
                // CPUFan and CPUFan2 share these four percentage strings. Handling both items
                // appends eight entries to the same list.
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
        /// The formula reduces to 124000 + (254 - SMBVal) * 1000, so codes 254 to 129 give 124000
        /// to 249000 (126 entries). Codes 0 to 127 then give 250000 to 377000, and code 128 is
        /// never listed.
        /// </summary>
        private void buildRefVolTable()
        {

            for (int SMBVal = 254; SMBVal >= 129; SMBVal--)
            {
                vt.DDRRefToSMBVal.Add(SMBVal);
                vt.DDRRef.Add(124000 + Math.Abs((SMBVal - 254) * 125000 / (-125)));
            }

            for (int SMBVal = 0; SMBVal <= 127; SMBVal++)
            {
                vt.DDRRefToSMBVal.Add(SMBVal);
                vt.DDRRef.Add(250000 + Math.Abs((SMBVal) * 127000 / (127)));
            }
        }

        /// <summary>
        /// Derives its range from the first DRAM voltage entry instead of fixed numbers. It clears
        /// both lists first, so a rebuild replaces the table instead of growing it.
        /// </summary>
        private void buildRefVolTable2()
        {
            int PrimaryIndex = 0;

            // PrimaryIndex is fixed at 0, so this always reads vt.Vol6[0]. When buildVolTable6 has
            // run, that entry is 60000, giving y1 = 30000 and x1 = 29500. An empty Vol6 list makes
            // the index read throw.
            long y1 = (PrimaryIndex >= 0) ? vt.Vol6[PrimaryIndex] / 2 : 60000;
            long y0 = 1;
            long x1 = y1 - 500;
            long x0 = 0x80;
            long temp = y1;
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // With x1 = 29500, A = (29500 - 12000) / 500 + 1 = 36. So the first half covers codes
            // 36 down to 1.
            int A = (int)((x1 - 12000) / 500) + 1;

            // Each value is 12000 + (36 - SMBVal) * 500: code 36 gives 12000 and code 1 gives
            // 29500. The 0x7F cap only matters if A grows past 127, which needs a larger Vol6[0].
            for (int SMBVal = A; SMBVal >= y0; SMBVal--)
            {
                vt.DDRRef2ToSMBVal.Add((SMBVal > 0x7F) ? 0x7F : SMBVal);
                vt.DDRRef2.Add(12000 + Math.Abs((SMBVal - A) * (x1 - 12000) / (y0 - A)));
            }

            // With temp = 30000: B = (123500 - 30000) / 500 + 128 = 315. The second half runs from
            // code 128 to 0xFE (254) and from 30000 to 93000, in steps of 500; it stops at 0xFE.
            int B = (int)(((123500 - temp) / 500) + x0);
            for (int SMBVal = (int)x0; SMBVal <= B && SMBVal <= 0xFE; SMBVal++)
            {
                // Codes past 0xFE are not listed, so each value entry keeps its own register code.
                vt.DDRRef2ToSMBVal.Add((SMBVal > 0xFE) ? 0xFE : SMBVal);
                vt.DDRRef2.Add(temp + Math.Abs((SMBVal - x0) * (123500 - temp) / (B - x0)));
            }
        }
        /// <summary>
        /// Codes 96 down to 1 give 12000 + (96 - SMBVal) * 500, a range of 12000 to 59500. Codes 97
        /// to 127 are skipped.
        /// </summary>
        private void buildRefVolTable3()
        {

            for (int SMBVal = 96; SMBVal >= 1; SMBVal--)
            {
                vt.DDRRef3ToSMBVal.Add(SMBVal);
                vt.DDRRef3.Add(12000 + Math.Abs((SMBVal - 96) * 47500 / (-95)));
            }

            // Codes 128 to 255 give 60000 + (SMBVal - 128) * 500, so code 255 gives 123500. The
            // value list rises by 500 across both halves.
            for (int SMBVal = 128; SMBVal <= 255; SMBVal++)
            {
                vt.DDRRef3ToSMBVal.Add(SMBVal);
                vt.DDRRef3.Add(60000 + Math.Abs((SMBVal - 128) * 63500 / (127)));
            }
        }
        /// <summary>
        /// This has the same layout and numbers as buildVolTable4: 60000 to 99000 for codes 168 to
        /// 129, then 100000 to 200000 for codes 0 to 100.
        /// </summary>
        private void buildRefVolTable4()
        {

            for (int SMBVal = 168; SMBVal >= 129; SMBVal--)
            {
                vt.DDRRef4ToSMBVal.Add(SMBVal);
                vt.DDRRef4.Add(60000 + Math.Abs((SMBVal - 168) * 39000 / (-39)));
            }

            for (int SMBVal = 0; SMBVal <= 100; SMBVal++)
            {
                vt.DDRRef4ToSMBVal.Add(SMBVal);
                vt.DDRRef4.Add(100000 + Math.Abs((SMBVal) * 100000 / (100)));
            }
        }
        /// <summary>
        /// Fills only the DDRRef5 value list, with a -1 first entry, using the same 60000 to 152000
        /// range and 500 step as buildVolTable1. Like that builder, it relies on the range being an
        /// exact multiple of the step to stop.
        /// </summary>
        private void buildRefVolTable5()
        {
            long Upper = 152000;
            long Lower = 60000;
            long value = 0;
            int i = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                value = Lower + (500 * i);
                vt.DDRRef5.Add(value);
                i++;
            } while (value != Upper);

        }
        /// <summary>
        /// Codes 168 to 129 give 60000 to 99000, and codes 0 to 100 give 100000 to 200000, all in
        /// steps of 1000.
        /// </summary>
        private void buildRefVolTable6()
        {

            for (int SMBVal = 168; SMBVal >= 129; SMBVal--)
            {
                vt.DDRRef6ToSMBVal.Add(SMBVal);
                vt.DDRRef6.Add(60000 + Math.Abs((SMBVal - 168) * 39000 / (-39)));
            }

            for (int SMBVal = 0; SMBVal <= 100; SMBVal++)
            {
                vt.DDRRef6ToSMBVal.Add(SMBVal);
                vt.DDRRef6.Add(100000 + Math.Abs((SMBVal) * 100000 / (100)));
            }
        }
        /// <summary>
        /// A single run: codes 128 to 163 give 105000 + (SMBVal - 128) * 1000, which is 36 entries
        /// from 105000 to 140000.
        /// </summary>
        private void buildRefVolTable7()
        {

            for (int SMBVal = 128; SMBVal <= 163; SMBVal++)
            {
                vt.DDRRef7ToSMBVal.Add(SMBVal);
                vt.DDRRef7.Add(105000 + Math.Abs((SMBVal - 128) * 35000 / (35)));
            }
        }
        /// <summary>
        /// Codes 168 to 129 give 60000 to 99000, then codes 0 to 100 give 100000 to 200000.
        /// </summary>
        private void buildRefVolTable8()
        {

            for (int SMBVal = 168; SMBVal >= 129; SMBVal--)
            {
                vt.DDRRef8ToSMBVal.Add(SMBVal);
                vt.DDRRef8.Add(60000 + Math.Abs((SMBVal - 168) * 39000 / (-39)));
            }

            for (int SMBVal = 0; SMBVal <= 100; SMBVal++)
            {
                vt.DDRRef8ToSMBVal.Add(SMBVal);
                vt.DDRRef8.Add(100000 + Math.Abs((SMBVal) * 100000 / (100)));
            }
        }

        /// <summary>
        /// Matches buildVolTable3: codes 163 to 129 give 60000 to 94000, and codes 0 to 105 give
        /// 95000 to 200000.
        /// </summary>
        private void buildRefVolTable9()
        {

            for (int SMBVal = 163; SMBVal >= 129; SMBVal--)
            {
                vt.DDRRef9ToSMBVal.Add(SMBVal);
                vt.DDRRef9.Add(60000 + Math.Abs((SMBVal - 163) * 34000 / (-34)));
            }

            for (int SMBVal = 0; SMBVal <= 105; SMBVal++)
            {
                vt.DDRRef9ToSMBVal.Add(SMBVal);
                vt.DDRRef9.Add(95000 + Math.Abs((SMBVal) * 105000 / (105)));
            }
        }
        /// <summary>
        /// Codes 138 to 129 give 320000 to 329000 (10 entries). Codes 0 to 80 then give 330000 to
        /// 410000, in steps of 1000 throughout.
        /// </summary>
        private void buildRefVolTable10()
        {

            for (int SMBVal = 138; SMBVal >= 129; SMBVal--)
            {
                vt.DDRRef10ToSMBVal.Add(SMBVal);
                vt.DDRRef10.Add(320000 + Math.Abs((SMBVal - 138) * 9000 / (-9)));
            }

            for (int SMBVal = 0; SMBVal <= 80; SMBVal++)
            {
                vt.DDRRef10ToSMBVal.Add(SMBVal);
                vt.DDRRef10.Add(330000 + Math.Abs((SMBVal) * 80000 / (80)));
            }
        }

        /// <summary>
        /// Returns a display label, a "1" feature flag, or an empty string for each SYSTEMINFOR
        /// item. Any item not listed falls to the default and returns empty. The constructor and
        /// buildTable both rely on these answers to decide which tables exist. The index argument
        /// does not change any result shown here.
        /// </summary>
        public override String SystemInfor(int info, int index = 0)
        {
            string rVal = "";

            switch ((SYSTEMINFOR)info)
            {
                /***********Base Clock & Multiplier**************/

                case SYSTEMINFOR.NBVender:
                    rVal = "Intel";
                    break;
                case SYSTEMINFOR.NBChip:
                    rVal = sMB;
                    break;
                case SYSTEMINFOR.SBVender:
                    rVal = "Intel";
                    break;
                case SYSTEMINFOR.SBChip:
                    rVal = sMB;
                    break;
                #region HWM chip info
                case SYSTEMINFOR.SUPERIOVender:
                    rVal = "Nuvoton";
                    break;
                case SYSTEMINFOR.SUPERIOChip:
                    rVal = "NCT5567D";
                    break;
                #endregion
                #region Special features info

                case SYSTEMINFOR.Ratio:
                    rVal = "CPU Ratio";
                    break;
                case SYSTEMINFOR.GPUFrequency:
                    rVal = "1";
                    break;
                case SYSTEMINFOR.GPUFrequencyMAX:
                    rVal = "1";
                    break;
                case SYSTEMINFOR.BaseClock:
                    // Items gated on sMB containing "Z3" (BaseClock, Vol1, RefVol5, OCGeniePage)
                    // disappear on other chips. Their tables are then skipped in the constructor
                    // and in buildTable.
                    rVal = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case SYSTEMINFOR.ShowHWVol1:
                    rVal = "1";
                    break;
                case SYSTEMINFOR.ShowHWGPU:
                    rVal = "1";
                    break;
                case SYSTEMINFOR.Vol1:
                    rVal = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case SYSTEMINFOR.Vol5:
                    rVal = "PLL OC voltage";
                    break;
                case SYSTEMINFOR.Vol6:
                    rVal = "DRAM voltage";
                    break;
                case SYSTEMINFOR.DDRVREF:
                    rVal = "DDR VREF";
                    break;
                case SYSTEMINFOR.RefVol5:
                    rVal = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case SYSTEMINFOR.RefVol7:
                    rVal = "PCH voltage";
                    break;
                case SYSTEMINFOR.CPUFan:
                    rVal = "CPU fan 1";
                    break;
                case SYSTEMINFOR.SysFan1:
                    rVal = "SYS fan 1";
                    break;
                case SYSTEMINFOR.OverClockPage:
                    rVal = "1";
                    break;
                case SYSTEMINFOR.OCGeniePage:
                    rVal = sMB.Contains("Z3") ? "1" : "";
                    break;
                // Returning an empty string here hides the LED page and the northbridge
                // temperature, in the same way an unlisted item would be hidden.
                case SYSTEMINFOR.LEDPage:
                    rVal = "";
                    break;
                case SYSTEMINFOR.CPUTemp:
                    rVal = "CPU";
                    break;
                case SYSTEMINFOR.SYSTemp:
                    rVal = "System";
                    break;
                case SYSTEMINFOR.NBTemp:
                    rVal = "";
                    break;
                case SYSTEMINFOR.EtherNetID:
                    rVal = "Intel";
                    break;
                case SYSTEMINFOR.SoundID:
                    rVal = "Realtek";
                    break;
                case SYSTEMINFOR.SensorPage:
                    rVal = "1";
                    break;
                // NewFlag and NewBIOS have their own cases but set nothing, so they return the
                // same empty result as the default.
                case SYSTEMINFOR.NewFlag:
                    break;
                case SYSTEMINFOR.NewBIOS:
                    break;
                default:
                    break;
                    #endregion Special features info
            }

            return rVal;
        }
    }
}
