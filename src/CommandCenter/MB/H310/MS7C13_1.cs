/*
 * Describes one mainboard model to the rest of the program. SystemInfor answers numbered queries
 * with label or vendor strings, and returns an empty string when a feature is absent. The build
 * methods fill the inherited vt tables with voltage values; most tables are paired index by index
 * with a ...ToSMBVal list holding the code that selects each value. The constructor and buildTable
 * call SystemInfor first and build a table only when it returns a non-empty string, so the labels
 * decide which tables exist. The table for number 14 reads the first Vol6 entry, so Vol6 must be
 * built before it.
 */
using System;

namespace CommandCenter.MB.H310
{
    /// <summary>
    /// Features gated on sMB containing "Z3" report an empty string when it does not, and their
    /// tables are then not built. These are query codes 5 and 61 and table numbers 6 and 17.
    /// </summary>
    class MS7C13_1 : Mainboard
    {
        /// <summary>
        /// Paired slave-address and port constants. C# allows duplicate enum values, so names such
        /// as VOL2_SLV and VOL3_SLV share 0x20, and ToString on such a value may yield either name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,    
            VOL1_SLV = 0x80,   VOL1_PORT = 0,
            VOL2_SLV = 0x20,   VOL2_PORT = 1,
            VOL3_SLV = 0x20,   VOL3_PORT = 2,
            VOL4_SLV = 0x2A,   VOL4_PORT = 2,
            VOL5_SLV = 0x26,   VOL5_PORT = 3,
            VOL6_SLV = 0x26,   VOL6_PORT = 1,
            REFVOL1_SLV = 0x28,   REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28,   REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28,   REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2A,   REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x80,   REFVOL5_PORT = 1,
            REFVOL6_SLV = 0x2A,   REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26,   REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20,   REFVOL8_PORT = 3,
            REFVOL9_SLV = 0x2A,   REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26,   REFVOL10_PORT = 1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        // Thresholds
        private enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// Bounds on the same scale as the table values: for example, Vol1_Upper of 136000
            /// falls inside Vol1's range of 60000 to 152000. Every voltage lower bound is 0, and
            /// the FSB bounds sit three on each side of 100.
            /// </summary>
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 136000, Vol1_Lower = 0,
            Vol2_Upper = 121000, Vol2_Lower = 0,
            Vol3_Upper = 116000, Vol3_Lower = 0,
            Vol4_Upper = 131000, Vol4_Lower = 0,
            Vol5_Upper = 131000, Vol5_Lower = 0,
            Vol6_Upper = 141000, Vol6_Lower = 0,
            RefVol_Upper = 281000, RefVol_Lower = 0,
            RefVol2_Upper = 81000, RefVol2_Lower = 0,
            RefVol3_Upper = 81000, RefVol3_Lower = 0,
            RefVol4_Upper = 131000, RefVol4_Lower = 0,
            RefVol5_Upper = 136000, RefVol5_Lower = 0,
            RefVol6_Upper = 131000, RefVol6_Lower = 0,
            RefVol7_Upper = 121000, RefVol7_Lower = 0,
            RefVol8_Upper = 131000, RefVol8_Lower = 0,
            RefVol9_Upper = 116000, RefVol9_Lower = 0,
            RefVol10_Upper =350000, RefVol10_Lower = 0,
            VolOffset1_Upper = 5000, VolOffset1_Lower = 0,
            VolOffset2_Upper = 5000, VolOffset2_Lower = 0,
            VolOffset3_Upper = 10000, VolOffset3_Lower = 0,
            VolOffset4_Upper = 20000, VolOffset4_Lower = 0,
            VolOffset5_Upper = 20000, VolOffset5_Lower = 0,
            VolOffset6_Upper = 20000, VolOffset6_Lower = 0
        }

        /// <summary>
        /// Builds the tables for numbers 6, 11 and 17 up front, using the same guards as
        /// buildTable. With SystemInfor as written here, Vol6 is always built, while Vol1 and
        /// DDRRef5 exist only when sMB contains "Z3". These builders append without clearing, so a
        /// later buildTable call for the same number adds the entries again.
        /// </summary>
        public MS7C13_1()
        {
            if (SystemInfor(6, 0) != "")
                buildVolTable1();
            if (SystemInfor(11, 0) != "")
                buildVolTable6();
            if (SystemInfor(17, 0) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Fills Vol1 with a leading -1, then 60000 to 152000 in steps of 500, giving 186 entries.
        /// A value's index is therefore 1 plus its step count, so 60500 sits at index 2. No code
        /// list is filled for this table.
        /// </summary>
        private void buildVolTable1()    // 6
        {
            long refVol = 60000;
            long refVolMax = 152000;
            long voltage = 0;
            int count = 0;
            vt.Vol1.Add(-1);
            do
            {
                // The loop ends only on an exact match, so refVolMax minus refVol must be a whole
                // number of 500 steps: here (152000 - 60000) / 500 = 184.
                voltage = refVol + 500 * count;
                vt.Vol1.Add(voltage);
                count++;
            }
            while (voltage != refVolMax);
        }

        /// <summary>
        /// Fills Vol2 with 60000 to 200000 in steps of 1000, giving 141 entries, with no leading -1
        /// and no code list. The exact-match stop again needs the range to be a whole number of
        /// steps.
        /// </summary>
        private void buildVolTable2()    //12
        {
            long refVol = 60000;
            long refVolMax = 200000;
            long voltage = 0;
            int count = 0;
            do
            {
                voltage = refVol + 1000 * count;
                vt.Vol2.Add(voltage);
                count++;
            }
            while (voltage != refVolMax);
        }

        /// <summary>
        /// Builds two runs whose codes first fall and then rise, so that Vol3 itself rises. Codes
        /// 163 down to 129 give 60000 to 94000, then codes 0 to 105 give 95000 to 200000. Vol3[k]
        /// is selected by Vol3ToSMBVal[k], for 141 pairs.
        /// </summary>
        private void buildVolTable3()    //8
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // 34000 / 34 divides exactly, so integer arithmetic gives exact 1000 steps: code
                // 150 gives 60000 + |-13 × 34000 / 34| = 73000.
                vt.Vol3.Add((long)(60000 + (Math.Abs((i - 163) * (163000 - 129000) / (163 - 129)))));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add((long)(95000 + (Math.Abs(i * (105000) / 105))));
            }
        }

        /// <summary>
        /// Same two-run shape: codes 168 down to 129 map to 60000 to 99000, and codes 0 to 100 map
        /// to 100000 to 200000, for 141 pairs.
        /// </summary>
        private void buildVolTable4()    //9
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)(60000 + (Math.Abs((i - 168) * (163000 - 124000) / (168 - 129)))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)(100000 + (Math.Abs(i * (100000) / 100))));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 map to 60000 to 119000, since 59000 / 59 = 1000 per code. Codes 0
        /// to 80 then map to 120000 to 200000, for 141 pairs.
        /// </summary>
        private void buildVolTable5()    //10
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)(60000 + (Math.Abs((i - 188) * (179000 - 120000) / (188 - 129)))));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)(120000 + (Math.Abs(i * (80000) / 80))));
            }
        }

        /// <summary>
        /// Same first run as buildVolTable5, but the second run covers codes 0 to 100 and reaches
        /// 220000, for 161 pairs. Vol6[0] is 60000 at code 188, which buildRefVolTable2 reads.
        /// </summary>
        private void buildVolTable6()    //11
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(60000 + (Math.Abs((i - 188) * (179000 - 120000) / (188 - 129)))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(120000 + (Math.Abs(i * (100000) / 100))));
            }
        }

        /// <summary>
        /// Pairs codes 0 to 990 with i × 100, giving 991 entries from 0 to 99000. The five offset
        /// builders below differ only in the lists they fill.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                // A value of 5000, the VolOffset1_Upper bound, sits at code 50.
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
        /// Builds the table for one number, guarded by SystemInfor of that same number, and fills
        /// fan lists for 29, 52 and 53; unlisted numbers do nothing. With SystemInfor as written,
        /// only 11 and 19 always pass the guard, and 6 and 17 pass when sMB contains "Z3". Every
        /// other guarded number gets an empty string, so its builder is not run.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6, 0) != "")
                        buildVolTable1();
                    break;
                case 7:
                    if (SystemInfor(7, 0) != "")
                        buildVolTable2();
                    break;
                case 8:
                    if (SystemInfor(8, 0) != "")
                        buildVolTable3();
                    break;
                case 9:
                    if (SystemInfor(9, 0) != "")
                        buildVolTable4();
                    break;
                case 10:
                    if (SystemInfor(10, 0) != "")
                        buildVolTable5();
                    break;
                case 11:
                    if (SystemInfor(11, 0) != "")
                        buildVolTable6();
                    break;
                case 13:
                    if (SystemInfor(13, 0) != "")
                        buildRefVolTable();
                    break;
                case 14:
                    if (SystemInfor(14, 0) != "")
                        buildRefVolTable2();
                    break;
                case 15:
                    if (SystemInfor(15, 0) != "")
                        buildRefVolTable3();
                    break;
                case 16:
                    if (SystemInfor(16, 0) != "")
                        buildRefVolTable4();
                    break;
                case 17:
                    if (SystemInfor(17, 0) != "")
                        buildRefVolTable5();
                    break;
                case 18:
                    if (SystemInfor(18, 0) != "")
                        buildRefVolTable6();
                    break;
                case 19:
                    if (SystemInfor(19, 0) != "")
                        buildRefVolTable7();
                    break;
                case 20:
                    if (SystemInfor(20, 0) != "")
                        buildRefVolTable8();
                    break;
                case 21:
                    if (SystemInfor(21, 0) != "")
                        buildRefVolTable9();
                    break; ;
                case 22:
                    if (SystemInfor(22, 0) != "")
                        buildRefVolTable10();
                    break;
                case 23:
                    if (SystemInfor(23, 0) != "")
                        buildVolOffsetTable1();
                    break;
                case 24:
                    if (SystemInfor(24, 0) != "")
                        buildVolOffsetTable2();
                    break;
                case 25:
                    if (SystemInfor(25, 0) != "")
                        buildVolOffsetTable3();
                    break;
                case 26:
                    if (SystemInfor(26, 0) != "")
                        buildVolOffsetTable4();
                    break;
                case 27:
                    if (SystemInfor(27, 0) != "")
                        buildVolOffsetTable5();
                    break;
                case 28:
                    if (SystemInfor(28, 0) != "")
                        buildVolOffsetTable6();
                    break;
                case 29:
                    // Adds 50 labels from "100 rpm" to "5000 rpm". This case has no guard and no
                    // clearing, so each call appends another 50.
                    for (int i = 1; i <= 50; i++)
                    {
                        string table = (i * 100) + " rpm";
                        csFanThreshold.Add(table);
                    }
                    break;
                case 52:
                // 52 and 53 share one list of four percentages, highest first, which is added
                // again on each call.
                case 53:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }
        /// <summary>
        /// Codes 254 down to 129 give 124000 to 249000, and codes 0 to 127 give 250000 to 377000,
        /// at 1000 per code. This fills 254 pairs in DDRRef and DDRRefToSMBVal.
        /// </summary>
        private void buildRefVolTable()  //13
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(124000 + (Math.Abs((i - 254) * (249000 - 124000) / (254 - 129)))));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(250000 + (Math.Abs(i * (127000) / 127))));
            }
        }

        /// <summary>
        /// Builds DDRRef2 around BTN, which is half of Vol6[0], so Vol6 must hold at least one
        /// entry before this runs or the index throws. Both lists are cleared first, so a repeat
        /// call rebuilds rather than appends. The first run covers 12000 up to BTN - 500, and the
        /// second runs from BTN upward, both in steps of 500.
        /// </summary>
        private void buildRefVolTable2()    //14
        {
            int index = 0;
            // index is fixed at 0, so the 60000 fallback is not taken and BTN is Vol6[0] / 2; for
            // example, 60000 / 2 = 30000.
            long BTN = index >= 0 ? vt.Vol6[index] / 2 : 60000;

            long refVol = 1;
            long refVolMax = BTN - 500;
            long refVol2 = 128;
            long refVolMax2 = BTN;
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // diff counts the 500 steps from 12000 to refVolMax, plus one: with BTN = 30000,
            // (29500 - 12000) / 500 + 1 = 36.
            int diff = ((int)((refVolMax - 12000) / 500)) + 1;

            // Codes run from diff down to 1, so the highest code gives the lowest voltage. Code 36
            // gives 12000, and code 1 gives 12000 + (-35 × 17500) / -35 = 29500.
            for (int i = diff; i >= refVol; i--)
            {
                // The cap at 127 matters only when diff exceeds 127, which needs a BTN of 76000 or
                // more; several high counts then share code 127.
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                vt.DDRRef2.Add(12000 + Math.Abs((i - diff) * (refVolMax - 12000) / (refVol - diff)));
            }

            // With BTN = 30000, diff = 187 + 128 = 315. Codes 128 to 254 map to 30000 to 93000 in
            // steps of 500; the run stops at code 254.
            diff = (int)((123500 - refVolMax2) / 500) + (int)refVol2;
            for (int i = (int)refVol2; i <= diff && i <= 254; i++)
            {
                // Codes above 254 are not listed, so each entry sends its own code.
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                // The step size is (123500 - BTN) / (diff - 128), here 93500 / 187 = 500, so code
                // 129 gives 30500.
                vt.DDRRef2.Add(refVolMax2 + Math.Abs((i - refVol2) * (123500 - refVolMax2) / (diff - refVol2)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500 in steps of 500, and codes 128 to 255 give 60000
        /// to 123500, for 224 pairs. Codes 0 and 97 to 127 do not appear.
        /// </summary>
        private void buildRefVolTable3()   //15
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                // 47500 / 95 = 500 exactly, so code 50 gives 12000 + 46 × 500 = 35000.
                vt.DDRRef3.Add((long)(12000 + (Math.Abs((i - 96) * (59500 - 12000) / (96 - 1)))));
            }
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((long)(60000 + (Math.Abs((i - 128) * (123500 - 60000) / (255 - 128)))));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to DDRRef4 and its code list.
        /// buildRefVolTable6 and buildRefVolTable8 repeat this shape for their own lists.
        /// </summary>
        private void buildRefVolTable4()  //16
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)(60000 + (Math.Abs((i - 168) * (163000 - 124000) / (168 - 129)))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)(100000 + (Math.Abs(i * (100000) / 100))));
            }
        }

        /// <summary>
        /// Same sequence as buildVolTable1, a leading -1 then 60000 to 152000 in steps of 500 for
        /// 186 entries, written into DDRRef5 with no code list.
        /// </summary>
        private void buildRefVolTable5()   //17
        {
            long refVol = 60000;
            long refVolMax = 152000;
            long voltage = 0;
            int count = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                voltage = refVol + 500 * count;
                vt.DDRRef5.Add(voltage);
                count++;
            }
            while (voltage != refVolMax);
        }
        private void buildRefVolTable6()   //18
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)(60000 + (Math.Abs((i - 168) * (163000 - 124000) / (168 - 129)))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)(100000 + (Math.Abs(i * (100000) / 100))));
            }
        }
        /// <summary>
        /// One ascending run only: codes 128 to 163 give 105000 to 140000 at 1000 per code, for 36
        /// pairs. buildTable builds this table for number 19.
        /// </summary>
        private void buildRefVolTable7()  //19
        {
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add((long)(105000 + (Math.Abs((i - 128) * (140000 - 105000) / (163 - 128)))));
            }
        }
        private void buildRefVolTable8()   //20
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)(60000 + (Math.Abs((i - 168) * (163000 - (124000)) / (168 - 129)))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)(100000 + (Math.Abs(i * (100000) / 100))));
            }
        }
        /// <summary>
        /// Same values as buildVolTable3: 60000 to 94000 over codes 163 down to 129, then 95000 to
        /// 200000 over codes 0 to 105.
        /// </summary>
        private void buildRefVolTable9()  //21
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(60000 + (Math.Abs((i - 163) * (158000 - 124000) / (163 - 129)))));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(95000 + (Math.Abs(i * (105000) / 105))));
            }
        }
        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to 410000,
        /// for 91 pairs. The RefVol10_Upper bound of 350000 sits at code 20.
        /// </summary>
        private void buildRefVolTable10()  //22
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(320000 + (Math.Abs((i - 138) * (329000 - 320000) / (138 - 129)))));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(330000 + (Math.Abs(i * (80000) / 80))));
            }
        }
        /// <summary>
        /// Maps a numeric query code to a string and returns an empty string for any unlisted code;
        /// buildTable and the constructor read an empty result as an absent feature. Codes 5, 6, 17
        /// and 61 depend on sMB containing "Z3", and codes 74 and 76 return sMB itself. The index
        /// parameter is not read.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string strInfo = "";
            switch (info)
            {
                case 73:
                    strInfo = "Intel";
                    break;
                case 74:
                    strInfo = sMB;
                    break;
                case 75:
                    strInfo = "Intel";
                    break;
                case 76:
                    strInfo = sMB;
                    break;
                case 77:
                    strInfo = "Nuvoton";
                    break;
                case 78:
                    strInfo = "NCT5567D";
                    break;
                case 4:
                    strInfo = "CPU Ratio";
                    break;
                case 1:
                    strInfo = "1";
                    break;
                case 2:
                    strInfo = "1";
                    break;
                case 5:
                    strInfo = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    strInfo = "1";
                    break;
                case 35:
                    strInfo = "1";
                    break;
                case 6:
                    strInfo = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case 11:
                    strInfo = "DRAM voltage";
                    break;
                case 12:
                    strInfo = "DDR VREF";
                    break;
                case 17:
                    strInfo = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case 19:
                    strInfo = "PCH voltage";
                    break;
                case 52:
                    strInfo = "CPU fan 1";
                    break;
                case 54:
                    strInfo = "SYS fan 1";
                    break;
                case 60:
                    strInfo = "1";
                    break;
                case 61:
                    strInfo = sMB.Contains("Z3") ? "1" : "";
                    break;
                case 65:
                    strInfo = "CPU";
                    break;
                case 66:
                    strInfo = "System";
                    break;
                case 70:
                    strInfo = "Intel";
                    break;
                case 72:
                    strInfo = "Realtek";
                    break;
                case 82:
                    strInfo = "1";
                    break;
            }
            return strInfo;
        }
    }
}
