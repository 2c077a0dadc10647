/*
 * Describes one board model for the Mainboard framework. SystemInfor maps numeric info ids to
 * labels or "1" flags, and an empty answer means the feature is absent. The constructor and
 * buildTable ask SystemInfor first and then fill the shared vt lists. Most vt voltage lists get a
 * parallel list holding the code sent for each entry, and buildTable also fills the fan lists
 * csFanThreshold and csFanCtl. Most builders append linear runs of 1000 or 500 units per code
 * without clearing; buildRefVolTable2 instead clears its lists and derives its range from the
 * first Vol6 entry. The enums hold fixed device addresses and upper and lower limits for the
 * tables.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace CommandCenter.MB.H310
{
    class MS7B33_1 : Mainboard
    {
        /// <summary>
        /// Builds only the tables the board reports. With SystemInfor as defined below, id 11
        /// always returns a label, so Vol6 is always built. Ids 6 and 17 are non-empty only when
        /// sMB contains "Z3", and they gate Vol1 and DDRRef5.
        /// </summary>
        public MS7B33_1()
        {
            //For display and configuration
            string isVolri = SystemInfor(6, 0);
            if (isVolri != "") { buildVolTable1(); }
            //build tables
            string isVol4 = SystemInfor(11, 0);
            // Vol6 has to be filled before buildRefVolTable2 runs, because that method reads
            // vt.Vol6[0].
            if (isVol4 != "") { buildVolTable6(); }
            // The index argument defaults to 0, so this call asks the same as SystemInfor(17, 0).
            string isRefVal5 = SystemInfor(17);
            if (isRefVal5 != "") { buildRefVolTable5(); }
        }

 
        /***************************************************
		**Define your functions and override functions here**
		****************************************************/
        //Build Voltage table for display and configuration
        private void buildVolTable1()
        {
            //min 0.600v, max 1.520v
            long maxHVid = 152000;
            long minHVid = 60000;
            long voltage = 0;
            int i = 0;
            // The leading -1 comes before the real values, so index k >= 1 holds 60000 + 500 * (k
            // - 1). No parallel code list is built for Vol1.
            vt.Vol1.Add(-1);
            do
            {
                // The loop stops only on an exact match with maxHVid, so the step must divide
                // 152000 - 60000 evenly. Here 92000 / 500 gives 184 steps and 185 values, which
                // with the -1 makes 186 entries.
                voltage = minHVid + 500 * i;
                vt.Vol1.Add(voltage);
                i++;
            }
            while (voltage != maxHVid);
        }

        /// <summary>
        /// Uses the same exact-match loop as buildVolTable1, with a 1000 step and no -1 entry: 141
        /// values from 60000 to 200000. In the shown code only buildTable case 7 calls it.
        /// </summary>
        private void buildVolTable2()
        {
            //min 0.600v, max 2.0v
            long maxHVid = 200000;
            long minHVid = 60000;
            long voltage = 0;
            int i = 0;
            do
            {
                voltage = minHVid + 1000 * i;
                vt.Vol2.Add(voltage);
                i++;
            }
            while (voltage != maxHVid);
        }

        /// <summary>
        /// Builds two code runs into one continuous voltage list. Codes 163 down to 129 give 60000
        /// + (163 - i) * 1000, so 60000..94000, and codes 0..105 then give 95000..200000. Entry k
        /// of Vol3ToSMBVal is the code for entry k of Vol3, 141 pairs in all.
        /// </summary>
        private void buildVolTable3()
        {
            int i;
            for (i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // The 34000 / -34 pair reduces to exactly 1000 per code, and Math.Abs makes the
                // result positive. At i = 150: (150 - 163) * 34000 = -442000, and / -34 gives
                // 13000, so the entry is 73000.
                vt.Vol3.Add(60000 + Math.Abs((i - (long)163) * 34000 / (long)-34));
            }
            for (i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs(i * 105000 / (long)105));
            }
        }

        /// <summary>
        /// Uses the same two-run layout as buildVolTable3. Codes 168..129 give 60000..99000 and
        /// codes 0..100 give 100000..200000, 141 entries.
        /// </summary>
        private void buildVolTable4()
        {
            int i;
            for (i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - (long)168) * 39000 / (long)-39));
            }
            for (i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(i * 100000 / (long)100));
            }
        }

        /// <summary>
        /// Codes 188..129 give 60000 + (188 - i) * 1000, so 60000..119000, and codes 0..80 give
        /// 120000..200000, 141 entries.
        /// </summary>
        private void buildVolTable5()
        {
            int i;
            for (i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - (long)188) * 59000 / (long)-59));
            }
            for (i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(i * 80000 / (long)80));
            }
        }

        /// <summary>
        /// Codes 188..129 give 60000..119000 and codes 0..100 give 120000..220000, 161 entries. Its
        /// first value, 60000, is the one buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            int i;
            for (i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - (long)188) * 59000 / (long)-59));
            }
            for (i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs(i * 100000 / (long)100));
            }
        }

        /// <summary>
        /// Offset codes map one to one: code i holds i * 100, so there are 991 entries from 0 to
        /// 99000. For example, code 50 holds 5000, the value of VolOffset1_Upper.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            int i;
            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        /// <summary>
        /// Works the same as buildVolOffsetTable1, filling the second offset list pair.
        /// </summary>
        private void buildVolOffsetTable2()
        {
            int i;
            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        /// <summary>
        /// Works the same as buildVolOffsetTable1, filling the third offset pair.
        /// </summary>
        private void buildVolOffsetTable3()
        {
            int i;
            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        /// <summary>
        /// Works the same as buildVolOffsetTable1, filling the fourth offset pair.
        /// </summary>
        private void buildVolOffsetTable4()
        {
            int i;
            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }

        /// <summary>
        /// Works the same as buildVolOffsetTable1, filling the fifth offset pair.
        /// </summary>
        private void buildVolOffsetTable5()
        {
            int i;
            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }

        /// <summary>
        /// Works the same as buildVolOffsetTable1, filling the sixth offset pair.
        /// </summary>
        private void buildVolOffsetTable6()
        {
            int i;
            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        // Rebuild VID table by type
        private void buildTable(int Vol)
        {
            // Each gated case asks SystemInfor again for the same id and builds only on a
            // non-empty answer. With SystemInfor below, only ids 11 and 19 always pass, and ids 6
            // and 17 pass when sMB contains "Z3". The builders append, so asking for id 11 after
            // the constructor leaves Vol6 holding its entries twice.
            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6, 0) != "") { buildVolTable1(); }
                    break;
                case 7:
                    if (SystemInfor(7, 0) != "") { buildVolTable2(); }
                    break;
                case 8:
                    if (SystemInfor(8, 0) != "") { buildVolTable3(); }
                    break;
                case 9:
                    if (SystemInfor(9, 0) != "") { buildVolTable4(); }
                    break;
                case 10:
                    if (SystemInfor(10, 0) != "") { buildVolTable5(); }
                    break;
                case 11:
                    if (SystemInfor(11, 0) != "") { buildVolTable6(); }
                    break;
                case 13:
                    if (SystemInfor(13, 0) != "") { buildRefVolTable(); }
                    break;
                case 14:
                    if (SystemInfor(14, 0) != "") { buildRefVolTable2(); }
                    break;
                case 15:
                    if (SystemInfor(15, 0) != "") { buildRefVolTable3(); }
                    break;
                case 16:
                    if (SystemInfor(16, 0) != "") { buildRefVolTable4(); }
                    break;
                case 17:
                    if (SystemInfor(17, 0) != "") { buildRefVolTable5(); }
                    break;
                case 18:
                    if (SystemInfor(18, 0) != "") { buildRefVolTable6(); }
                    break;
                // Id 19 returns "PCH voltage", so this case always builds DDRRef7.
                case 19:
                    if (SystemInfor(19, 0) != "") { buildRefVolTable7(); }
                    break;
                case 20:
                    if (SystemInfor(20, 0) != "") { buildRefVolTable8(); }
                    break;
                case 21:
                    if (SystemInfor(21, 0) != "") { buildRefVolTable9(); }
                    break;
                case 22:
                    if (SystemInfor(22, 0) != "") { buildRefVolTable10(); }
                    break;
                // Ids 23 to 28 have no case in SystemInfor below, so none of the offset cases
                // builds anything here.
                case 23:
                    if (SystemInfor(23, 0) != "") buildVolOffsetTable1();
                    break;
                case 24:
                    if (SystemInfor(24, 0) != "") buildVolOffsetTable2();
                    break;
                case 25:
                    if (SystemInfor(25, 0) != "") buildVolOffsetTable3();
                    break;
                case 26:
                    if (SystemInfor(26, 0) != "") buildVolOffsetTable4();
                    break;
                case 27:
                    if (SystemInfor(27, 0) != "") buildVolOffsetTable5();
                    break;
                case 28:
                    if (SystemInfor(28, 0) != "") buildVolOffsetTable6();
                    break;
                // This case is not gated. It adds 50 labels, "100 rpm" through "5000 rpm" in steps
                // of 100, on every call.
                case 29:
                    string getFan;
                    for (int i = 1; i <= 50; i++)
                    {
                        getFan = (i * 100) + " rpm";
                        csFanThreshold.Add(getFan);
                    }
                    break;
                // Ids 52 and 53 share one ungated block that appends the four entries "100", "75",
                // "50" and "25" on each call.
                case 52:
                case 53:
                        csFanCtl.Add("100");
                        csFanCtl.Add("75");
                        csFanCtl.Add("50");
                        csFanCtl.Add("25");
                    break;
            }
        }

        private void buildRefVolTable()
        {
            // A uint counter works because the down loop stops at 129 and never passes zero. (i -
            // (long)254) widens to long, so the difference can go negative. Codes 254..129 give
            // 124000..249000, then codes 0..127 give 250000..377000, 254 entries.
            uint i;
            for (i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add((int)i);
                vt.DDRRef.Add((long)124000 + Math.Abs((i - (long)254) * (long)125000 / ((long)-125)));
            }
            for (i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add((int)i);
                vt.DDRRef.Add((long)250000 + Math.Abs(i * (long)127000 / ((long)127)));
            }
        }

        private void buildRefVolTable2()
        {
            int i;
            // coreNum stays 0, so the base is half of vt.Vol6[0]. Vol6 must be non-empty, and the
            // constructor builds it before anything else can call this.
            int coreNum = 0;
            //Gen Delta between various core samples
            long DDRRef2valStep = 500;
            long DDRRefSampleTotal = 1;
            // With Vol6[0] = 60000, DDRRef2val is 30000. The lower run then ends at 29500 and the
            // upper run starts at 30000, so the table has no gap.
            long DDRRef2val = coreNum >= 0 ? vt.Vol6[coreNum] / 2 : 60000;
            long DDRRef2valMin = DDRRef2val - DDRRef2valStep;
            long DDRRef2mindecr = 12000;
            long DDRRef2Plus128 = 128;
            long DDRRef2Plus128Max = DDRRef2val;

            // Unlike the other builders, this one clears both lists first, so a repeated call
            // replaces the table instead of extending it.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // maxNum = (29500 - 12000) / 500 + 1 = 36.
            int maxNum = (int)((DDRRef2valMin - DDRRef2mindecr) / DDRRef2valStep) + 1;
            for (i = maxNum; i >= DDRRefSampleTotal; i--)
            {
                // The codes run from 36 down to 1. The clamp to 127 changes a code only if maxNum
                // exceeds 127, which needs a larger Vol6[0].
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                // The scale 17500 / -35 gives 500 per code, so i = 36 gives 12000 and i = 1 gives
                // 29500.
                vt.DDRRef2.Add(DDRRef2mindecr + Math.Abs((i - maxNum) * (DDRRef2valMin - DDRRef2mindecr) / (DDRRefSampleTotal - maxNum)));
            }
            // maxNum = (123500 - 30000) / 500 + 128 = 315. Codes 128..254 give 30000 + (i - 128) *
            // 500, up to 93000; the run stops at code 254.
            maxNum = (int)((123500 - DDRRef2Plus128Max) / DDRRef2valStep) + (int)DDRRef2Plus128;
            for (i = (int)DDRRef2Plus128; i <= maxNum && i <= 254; i++)
            {
                // Codes above 254 are not listed, so each entry sends its own code.
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                vt.DDRRef2.Add(DDRRef2Plus128Max + Math.Abs((i - DDRRef2Plus128) * (123500 - DDRRef2Plus128Max) / (maxNum - DDRRef2Plus128)));
            }
        }

        private void buildRefVolTable3()
        {
            // Codes 96 down to 1 give 12000 + (96 - i) * 500, rising to 59500, since 47500 / -95
            // is 500 per code.
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - (long)96) * 47500 / ((long)-95)));
            }
            // Codes 128..255 continue at 60000 + (i - 128) * 500 and reach 123500 at code 255, the
            // same top value buildRefVolTable2 uses.
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - (long)128) * 63500 / (long)127));
            }
        }

        private void buildRefVolTable4()
        {
            // Uses the same runs as buildVolTable4: 60000..99000 for codes 168..129 and
            // 100000..200000 for codes 0..100.
            int i;
            for (i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - (long)168) * 39000 / (long)-39));
            }
            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(i * 100000 / (long)100));
            }
        }

        private void buildRefVolTable5()
        {
            long maxHVid = 152000;
            long minHVid = 60000;
            long voltage = 0;
            int i = 0;
            // Uses the same layout as buildVolTable1: a -1 entry, then 60000 to 152000 in steps of
            // 500, with no code list.
            vt.DDRRef5.Add(-1);
            do
            {
                voltage = minHVid + 500 * i;
                vt.DDRRef5.Add(voltage);
                i++;
            }
            while (voltage != maxHVid);
        }

        private void buildRefVolTable6()
        {
            // Identical to buildRefVolTable4, but it fills the DDRRef6 pair.
            int i;
            for (i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - (long)168) * 39000 / (long)-39));
            }
            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs(i * 100000 / (long)100));
            }
        }

        private void buildRefVolTable7()
        {
            // Builds a single run: codes 128..163 give 105000 + (i - 128) * 1000, so
            // 105000..140000, 36 entries.
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i - (long)128) * 35000 / (long)35));
            }

        }

        private void buildRefVolTable8()
        {
            // Identical to buildRefVolTable4, but it fills the DDRRef8 pair.
            int i;
            for (i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - (long)168) * 39000 / (long)-39));
            }
            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + Math.Abs(i * 100000 / (long)100));
            }
        }

        private void buildRefVolTable9()
        {
            // Uses the same two runs as buildVolTable3: 60000..94000 for codes 163..129 and
            // 95000..200000 for codes 0..105.
            int i;
            for (i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - (long)163) * 34000 / (long)-34));
            }
            for (i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(i * 105000 / (long)105));
            }
        }

        private void buildRefVolTable10()
        {
            // Codes 138 down to 129 give 320000..329000, and codes 0..80 then give 330000..410000.
            // That makes 91 entries that continue in steps of 1000.
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - (long)138) * 9000 / (long)-9));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(i * 80000 / (long)80));
            }

        }

        /***************************************************
		**    Don't modify things here              		****
		****************************************************/
        enum DEVICE_SLAVE_ADDRESS
        {

            CLOCK_GEN		= 0xD2,


            /// <summary>
            /// Each VOLn and REFVOLn entry has a _SLV and a _PORT member. Many members share a
            /// value, which C# enums allow, so turning a value back into a name cannot tell them
            /// apart.
            /// </summary>
            VOL1_SLV  		= 0x80,
            VOL1_PORT 		= 0,
            VOL2_SLV           = 0x20,
            VOL2_PORT         = 1,
            VOL3_SLV           = 0x20,
            VOL3_PORT         = 2,
            VOL4_SLV           = 0x2A,
            VOL4_PORT         = 2,
            VOL5_SLV           = 0x26,
            VOL5_PORT         = 3,
            VOL6_SLV           = 0x26,
            VOL6_PORT         = 1,

            REFVOL1_SLV  		= 0x28,
            REFVOL1_PORT 		= 3,
            REFVOL2_SLV          = 0x28,
            REFVOL2_PORT         = 1,
            REFVOL3_SLV          = 0x28,
            REFVOL3_PORT         = 2,
            REFVOL4_SLV          = 0x2A,
            REFVOL4_PORT         = 1,
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 3,
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 1,

            HW_MONITOR2 	= 0x5C,
            HW_MONITOR3     = 0x5A,
        };


        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,


            /// <summary>
            /// The limits use the table units. Vol1_Upper 136000 lies inside Vol1's 60000..152000
            /// range, and Vol6_Upper 141000 lies inside Vol6's 60000..220000.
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

            /// <summary>
            /// RefVol_Upper 281000 lies inside buildRefVolTable's 124000..377000 range.
            /// </summary>
            RefVol_Upper = 281000,
            RefVol_Lower = 0,

            /// <summary>
            /// RefVol2_Upper 81000 lies inside the 30000..93000 range that buildRefVolTable2
            /// produces, so the table holds choices above this limit.
            /// </summary>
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
	
	        /// <summary>
	        /// RefVol10_Upper 350000 lies inside buildRefVolTable10's 320000..410000 range.
	        /// </summary>
	        RefVol10_Upper = 350000,
            RefVol10_Lower = 0,


            /// <summary>
            /// Offset limits of 5000 to 20000 match codes 50 to 200 of the 0..99000 offset tables.
            /// </summary>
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

        /// <summary>
        /// Maps an info id to a label, a vendor string or a "1" flag. Any id without a case, and
        /// ids 83 and 84, return the empty string, which the constructor and buildTable read as not
        /// present. The index argument is never read.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string strOutput = "";
            switch (info)
            {
                case 73:
                    strOutput = "Intel";
                    break;
                case 74:
                    // Ids 74 and 76 return sMB as it is.
                    strOutput= sMB;
                    break;
                case 75:
                    strOutput = "Intel";
                    break;
                case 76:
                    strOutput = sMB;
                    break;
                case 77:
                    strOutput = "Nuvoton";
                    break;
                case 78:
                    strOutput = "NCT5567D";
                    break;
                //Clock
                case 4: //CPU Ratio
                    strOutput = "CPU Ratio";
                    break;
                case 1:
                    strOutput = "1";
                    break;
                case 2:
                    strOutput = "1";
                    break;
                case 5:
                    // Ids 5, 6, 17 and 61 depend on sMB containing "Z3", an ordinal,
                    // case-sensitive match. Otherwise they return empty, and the tables gated on
                    // ids 6 and 17 stay unbuilt.
                    strOutput = sMB.Contains("Z3") ?
                        "Base Clock (MHz)" :
                        string.Empty;
                    break;
                case 32:
                    strOutput = "1";
                    break;
                case 35:
                    strOutput = "1";
                    break;
                case 6:
                    strOutput = sMB.Contains("Z3") ? "CPU Core voltage" : string.Empty;
                    break;
                case 11: //DRAM
                    strOutput="DRAM voltage";
                    break;
                case 12: 
                    strOutput="DDR VREF";
                    break;
                // Id 17 gates both the constructor's DDRRef5 build and buildTable case 17.
                case 17: 
                    strOutput = sMB.Contains("Z3") ? "GT voltage" : string.Empty;
                    break;
                // Apart from id 17 when sMB contains "Z3", id 19 is the only non-empty answer
                // among buildTable's reference ids 13 to 22.
                case 19: //PCH(vccsa_0.95V)
                    strOutput="PCH voltage";
                    break;
                case 52: //CPU_FAN(CPUFAN_USED)
                    strOutput="CPU fan 1";
                    break;
                case 54: //SYS_FAN(CPUOPT_USED)
                    strOutput="SYS fan 1";
                    break;
                case 60:
                    strOutput = "1";
                    break;
                case 61:
                    strOutput = sMB.Contains("Z3") ?
                        "1" :
                        string.Empty;
                    break;
                case 63:
                    strOutput = string.Empty;
                    break;
                //IntelGFX
                case 65:
                    strOutput = "CPU";
                    break;
                case 66:
                    strOutput = "System";
                    break;
                case 67:
                    strOutput = string.Empty;
                    break;
                case 70: //IGFX_HYBRID_SUPPORT(Intel Driver)
                    strOutput = "Intel";
                    break;
                case 72: //Audio(device name)
                    strOutput = "Realtek";
                    break;
                case 82: //Thermal_Threshold_Supported(Fan utility) && index = 0
                    strOutput = "1";
                    break;
                // Ids 83 and 84 leave strOutput at its initial empty string.
                case 83:    //RecoveryBoot
                    break;
                case 84:    //RecoveryBoot
                    break;
            }
            return strOutput;
        }
    }

}
