/*
 * Builds lookup tables that pair integer codes with voltage values for one board, and answers
 * numeric feature codes with strings that serve both as labels and as presence flags. The
 * constructor asks SystemInfor for codes 6, 11 and 17 and fills the matching table only when the
 * answer is non-empty. buildTable does the same for a wider range of codes and also fills the fan
 * threshold and fan control lists. Each table method appends to lists in vt in ascending value
 * order, usually with a parallel ...ToSMBVal list holding the code at the same position.
 * buildRefVolTable2 reads the first entry of vt.Vol6, so it depends on buildVolTable6 having run.
 */
#region [Using directives]
using System;
using System.Windows.Forms;
using System.Management;

#endregion

namespace CommandCenter.MB.H310
{
	class MS7B28_3 : Mainboard
    {
        #region [ Constructor ]
        /// <summary>
        /// Base construction runs first, then three tables are filled. Vol1 and DDRRef5 are filled
        /// only when sMB contains "Z3", because codes 6 and 17 are empty otherwise. Vol6 is always
        /// filled, because code 11 always returns a label.
        /// </summary>
        public MS7B28_3() :
            base()
        {
            if(SystemInfor(6) != "")
            {
                buildVolTable1();
            }
            if(SystemInfor(11) != "")
            {
                buildVolTable6();
            }

            if(SystemInfor(17) != "")
            {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Fills vt.Vol1 with a leading -1 and then 60000 to 152000 in steps of 500, 186 entries,
        /// so 60000 sits at position 1 and 152000 at position 185. The loop stops only when Vol
        /// equals Vol1Max exactly, so the gap between default and max must stay a multiple of 500.
        /// No code list is filled, and each call appends again.
        /// </summary>
        private void buildVolTable1()
        {
            Int64 Vol1Default = 60000;
            Int64 Vol1Max = 152000;
            Int64 Vol = 0;

            Int32 Step = 0;
            vt.Vol1.Add(-1);

            do
            {
                Vol = Vol1Default + (500 * Step);
                vt.Vol1.Add(Vol);
                Step ++;
            }while ( Vol != Vol1Max);
        }

        /// <summary>
        /// Fills vt.Vol2 with 60000 to 200000 in steps of 1000, 141 entries, with no leading -1 and
        /// no code list. The max must be reachable in whole steps for the loop to end.
        /// </summary>
        private void buildVolTable2 ()
        {
            Int64 Vol2Default = 60000;
            Int64 Vol2Max = 200000;
            Int64 Vol = 0;

            Int32 Step = 0;

            do
            {
                Vol = Vol2Default + (1000 * Step);
                vt.Vol2.Add(Vol);
                Step ++;
            }while ( Vol2Max != Vol);
        }

        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000, then codes 0 to 105 give 95000 to 200000, 141
        /// entries 1000 apart, with vt.Vol3ToSMBVal holding each code.
        /// </summary>
        private void buildVolTable3()
        {
            for(Int32 i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // The integer division is exact because 34000 divides by 34; for i = 150 the term
                // is (-13 * 34000) / -34 = 13000, giving 73000.
                vt.Vol3.Add(60000 + Math.Abs( (i - 163) * (94000 - 60000) / (-(163 - 129))));     // 34000/34
            }

            for(int i = 0; i <= 105; i ++)
            {
                vt.Vol3ToSMBVal.Add(i);     // 0 - 105 had 106 steps
                // Each code adds 105000 / 105 = 1000, so code 0 lands 1000 above the first
                // segment's last value and code 105 lands on 200000.
                vt.Vol3.Add(95000 + Math.Abs( i * (200000 - 95000) / (105 - 0)));
            }
        }

        /// <summary>
        /// Same two-segment layout as buildVolTable3, split at 99000: codes 168 down to 129 give
        /// 60000 to 99000, and codes 0 to 100 give 100000 to 200000.
        /// </summary>
        private void buildVolTable4()
        {
            for(Int32 i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);     // 168 - 129 had 40 steps
                vt.Vol4.Add(60000 + Math.Abs( (i - 168) * (99000 - 60000) / (-(168 - 129))));
            }

            for(int i = 0; i <= 100; i ++)
            {
                vt.Vol4ToSMBVal.Add(i);     // 0 - 100 had 101 steps
                vt.Vol4.Add(100000 + Math.Abs( i * (200000 - 100000) / (100 - 0)));    //100000 / 100
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, and codes 0 to 80 give 120000 to 200000, 141
        /// entries; code 40 gives 120000 + 40 * 80000 / 80 = 160000.
        /// </summary>
        private void buildVolTable5()
        {
            for(Int32 i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);     // 188 - 129 had 60 steps
                vt.Vol5.Add(60000 + Math.Abs( (i - 188) * (119000 - 60000) / (-(188 - 129))));
            }

            for(int i = 0; i <= 80; i ++)
            {
                vt.Vol5ToSMBVal.Add(i);     // 0 - 80 had 81 steps
                vt.Vol5.Add(120000 + Math.Abs( i * (200000 - 120000) / (80 - 0))); //80000 / 80
            }
        }

        /// <summary>
        /// Same first segment as buildVolTable5, but codes 0 to 100 run on to 220000, giving 161
        /// entries; buildRefVolTable2 halves the first value, 60000, to get its split point.
        /// </summary>
        private void buildVolTable6()
        {
            for(Int32 i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);     // 188 - 129 had 60 steps
                vt.Vol6.Add(60000 + Math.Abs( (i - 188) * (119000 - 60000) / (-(188 - 129))));
            }

            for(int i = 0; i <= 100; i ++)
            {
                vt.Vol6ToSMBVal.Add(i);     // 0 - 100 had 101 steps
                vt.Vol6.Add(120000 + Math.Abs( i * (220000 - 120000) / (100 - 0)));
            }
        }

        /// <summary>
        /// Codes 0 to 990 map to 0 to 99000 in steps of 100, 991 entries; the next five methods
        /// fill the other offset lists with the same values.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for(int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }
        private void buildVolOffsetTable2()
        {
            for(int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }
        private void buildVolOffsetTable3()
        {
            for(int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }
        private void buildVolOffsetTable4()
        {
            for(int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }
        private void buildVolOffsetTable5()
        {
            for(int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }
        private void buildVolOffsetTable6()
        {
            for(int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Maps a feature code to the list it fills, building a table only when SystemInfor returns
        /// a non-empty string for that code. Every builder except buildRefVolTable2 appends without
        /// clearing, so passing a code the constructor already built (6, 11 or 17) adds a second
        /// copy.
        /// </summary>
        private void buildTable(int Vol)
        {
            // With this class's SystemInfor, codes 7 to 9, 13 to 16, 18 and 20 to 28 return empty,
            // so those cases build nothing. Codes 10 and 19 always build, and codes 6 and 17 build
            // only when sMB contains "Z3".
            switch(Vol)
            {
                case 6:
                    if (SystemInfor(6) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case 7:
                    if(SystemInfor(7) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case 8:
                    if(SystemInfor(8) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case 9:
                    if(SystemInfor(9) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case 10:
                    if(SystemInfor(10) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case 11:
                    if(SystemInfor(11) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                case 13:
                    if(SystemInfor(13) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case 14:
                    if(SystemInfor(14) != "")
                    {
                        buildRefVolTable2();
                    }
                    break;
                case 15:
                    if(SystemInfor(15) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case 16:
                    if(SystemInfor(16) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case 17:
                    if(SystemInfor(17) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case 18:
                    if(SystemInfor(18) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case 19:
                    if(SystemInfor(19) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case 20:
                    if(SystemInfor(20) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case 21:
                    if(SystemInfor(21) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case 22:
                    if(SystemInfor(22) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                case 23:
                    if(SystemInfor(23) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case 24:
                    if(SystemInfor(24) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case 25:
                    if(SystemInfor(25) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case 26:
                    if(SystemInfor(26) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case 27:
                    if(SystemInfor(27) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case 28:
                    if(SystemInfor(28) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                case 29:
                    // Adds 50 strings, "100 rpm" to "5000 rpm", with no SystemInfor check.
                    for (int i = 1; i <= 50; i++)
                    {
                        string thresholdStr = (i * 100).ToString() + " rpm";
                        csFanThreshold.Add(thresholdStr);
                    }
                    break;
                // Codes 52 and 53 share this block and skip the SystemInfor check, so code 53
                // fills the list even though SystemInfor(53) is empty, and calling with both codes
                // adds the four entries twice.
                case 52:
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
        /// 254 entries 1000 apart; code 200 gives 124000 + 54 * 1000 = 178000.
        /// </summary>
        private void buildRefVolTable()
        {
            for(Int32 i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs( (i - 254) * (249000 - 124000) / (-(254 - 129))));
            }


            for(Int32 i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs( i * (377000 - 250000) / (127 - 0)));
            }
        }

        /// <summary>
        /// Clears both lists first and takes its split point from vt.Vol6, which must already hold
        /// an entry. With a first entry of 60000, codes 36 down to 1 give 12000 to 29500 and codes
        /// 128 to 254 give 30000 to 93000, 163 entries 500 apart.
        /// </summary>
        private void buildRefVolTable2()
        {
            int tempArrayIndex = 0;
            // tempArrayIndex is fixed at 0, so Default is always vt.Vol6[0] / 2, here 30000, and
            // midV sits one step below at 29500.
            Int64 Default = (tempArrayIndex >= 0) ? vt.Vol6[tempArrayIndex] / 2: 60000;

            Int64 Step = 500;
            Int64 minV = 1;
            Int64 midV = Default - Step;
            Int64 maxV = 128;
            Int64 v = Default;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // The start index is (midV - 12000) / Step + 1, here 17500 / 500 + 1 = 36, counting
            // down to minV = 1.
            for(int i = (int)((midV - 12000)/Step) + 1; i >= minV; i--)
            {
                // The cap changes a code only when the start index passes 127, which needs midV of
                // at least 75500, that is vt.Vol6[0] of 152000 or more.
                int iS = (i > 127) ? 127 : i;
                vt.DDRRef2ToSMBVal.Add(iS);
                // The divisor is 1 - 36 = -35 and the numerator is (i - 36) * 17500, so each lower
                // code adds 500: i = 36 gives 12000 and i = 1 gives 29500.
                vt.DDRRef2.Add(12000 + Math.Abs((i - ((int)((midV - 12000)/Step) + 1)) * (midV - 12000) / (minV - ((int)((midV - 12000)/Step) + 1))));
            }

            // The bound is 128 + (123500-30000)/500 = 315, but i runs only from 128 to 254, so the
            // value is 30000 + 500*(i-128), ending at 93000, one register value each.
            for(int i = (int)maxV; i <= (int)((123500 - v)/Step) + (int)maxV && i <= 254; i++)
            {
                int iS = (i > 254) ? 254 : i;
                vt.DDRRef2ToSMBVal.Add(iS);
                // The divisor reduces to (123500 - v) / Step, which is 187 here, and 93500 / 187
                // is exactly 500, so every step is a whole number.
                vt.DDRRef2.Add(v + Math.Abs((i  - maxV) * (123500 - v) / ((int)((123500 - v)/Step) + maxV - maxV)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500, and codes 128 to 255 give 60000 to 123500, 224
        /// entries 500 apart; code 0 and codes 97 to 127 never appear.
        /// </summary>
        private void buildRefVolTable3()
        {
            for(Int32 i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);     // 96 - 1 had 96 steps
                vt.DDRRef3.Add(12000 + Math.Abs( (i - 96) * (59500 - 12000) / (-(96 - 1))));
            }

            for(int i = 128; i <= 255; i ++)
            {
                vt.DDRRef3ToSMBVal.Add(i);     // 128 - 255 had 128 steps
                vt.DDRRef3.Add(60000 + Math.Abs( (i - 128) * (123500 - 60000) / (255 - 128)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4; buildRefVolTable6 and buildRefVolTable8 repeat
        /// them for their own lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for(Int32 i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);     // 168 - 129 had 40 steps
                vt.DDRRef4.Add(60000 + Math.Abs( (i - 168) * (99000 - 60000) / (-(168 - 129))));
            }

            for(int i = 0; i <= 100; i ++)
            {
                vt.DDRRef4ToSMBVal.Add(i);     // 0 - 100 had 101 steps
                vt.DDRRef4.Add(100000 + Math.Abs( i * (200000 - 100000) / (100 - 0)));
            }
        }

        /// <summary>
        /// Same layout as buildVolTable1, but in vt.DDRRef5: a leading -1, then 60000 to 152000 in
        /// steps of 500, with the same exact-match stop rule.
        /// </summary>
        private void buildRefVolTable5()
        {
            Int64 RefVol5Default = 60000;
            Int64 RefVol5Max = 152000;
            Int64 Vol = 0;

            Int32 Step = 0;
            vt.DDRRef5.Add(-1);

            do
            {
                Vol = RefVol5Default + (500 * Step);
                vt.DDRRef5.Add(Vol);
                Step ++;
            }while ( Vol != RefVol5Max);
        }

        private void buildRefVolTable6()
        {
            for(Int32 i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);     // 168 - 129 had 40 steps
                vt.DDRRef6.Add(60000 + Math.Abs( (i - 168) * (99000 - 60000) / (-(168 - 129))));
            }

            for(int i = 0; i <= 100; i ++)
            {
                vt.DDRRef6ToSMBVal.Add(i);     // 0 - 100 had 101 steps
                vt.DDRRef6.Add(100000 + Math.Abs( i * (200000 - 100000) / (100 - 0)));
            }
        }

        /// <summary>
        /// A single segment: codes 128 to 163 give 105000 to 140000, 36 entries; code 150 gives
        /// 105000 + 22 * 1000 = 127000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for(int i = 128; i <= 163; i ++)
            {
                vt.DDRRef7ToSMBVal.Add(i);          // 128 - 163 had 36 steps
                vt.DDRRef7.Add(105000 + Math.Abs( (i - 128) * (140000 - 105000) / (163 - 128)));
            }
        }

        private void buildRefVolTable8()
        {
            for(Int32 i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs( (i - 168) * (99000 - 60000) / (-(168 - 129))));
            }

            for(int i = 0; i <= 100; i ++)
            {
                vt.DDRRef8ToSMBVal.Add(i);     // 0 - 100 had 101 steps
                vt.DDRRef8.Add(100000 + Math.Abs( i * (200000 - 100000) / (100 - 0)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3.
        /// </summary>
        private void buildRefVolTable9()
        {
            for(Int32 i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs( (i - 163) * (94000 - 60000) / (-(163 - 129))));
            }

            for(int i = 0; i <= 105; i ++)
            {
                vt.DDRRef9ToSMBVal.Add(i);     // 0 - 105 had 106 steps
                vt.DDRRef9.Add(95000 + Math.Abs( i * (200000 - 95000) / (105 - 0)));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to 410000, 91
        /// entries 1000 apart.
        /// </summary>
        private void buildRefVolTable10()
        {
            for(Int32 i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);     // 138 - 129 had 10 steps
                vt.DDRRef10.Add(320000 + Math.Abs( (i - 138) * (329000 - 320000) / (-(138 - 129))));
            }

            for(int i = 0; i <= 80; i ++)
            {
                vt.DDRRef10ToSMBVal.Add(i);     // 0 - 80 had 81 steps
                vt.DDRRef10.Add(330000 + Math.Abs( i * (410000 - 330000)  / (80 - 0)));
            }
        }

        /// <summary>
        /// Returns a fixed string, sMB, or an empty string for each code; any unlisted code returns
        /// empty, which the constructor and buildTable treat as absent.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string str = "";

            switch (info)
            {
                case 73:
                    str = "Intel";
                    break;
                case 74:
                    str = sMB;
                    break;
                case 75:
                    str = "Intel";
                    break;
                case 76:
                    str = sMB;
                    break;
                case 77:
                    str = "Nuvoton";
                    break;
                case 78:
                    str = "NCT5567D";
                    break;
                case 4:
                    str = "CPU Ratio";
                    break;
                case 1:
                    str = "1";
                    break;
                case 2:
                    str = "1";
                    break;
                case 5:
                    // Codes 5, 6, 17 and 61 depend on sMB containing "Z3"; on other boards they
                    // return empty, and the Vol1 and DDRRef5 tables stay unbuilt.
                    str = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    str = "1";
                    break;
                case 35:
                    str = "1";
                    break;
                case 6:
                    str = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case 10:
                    str = "PLL OC voltage";
                    break;
                case 11:
                    str = "DRAM voltage";
                    break;
                case 12:
                    str = "DDR VREF";
                    break;
                case 17:
                    str = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case 19:
                    str = "PCH voltage";
                    break;
                case 52:
                    str = "CPU fan 1";
                    break;
                case 54:
                    str = "SYS fan 1";
                    break;
                case 60:
                    str = "1";
                    break;
                case 61:
                    str = sMB.Contains("Z3") ? "1" : "";
                    break;
                case 63:
                    str = "";
                    break;
                case 65:
                    str = "CPU";
                    break;
                case 66:
                    str = "System";
                    break;
                case 67:
                    str = "";
                    break;
                case 70:
                    str = "Intel";
                    break;
                case 72:
                    str = "Realtek";
                    break;
                case 82:
                    str = "1";
                    break;
                case 83:
                // Codes 83 and 84 leave str empty, the same result as an unlisted code.
                case 84:
                    break;
            }

            return str;
        }
        #endregion

        #region [ Device Slave Address ]

		/// <summary>
		/// Several members share a value: 0x20, 0x26, 0x28, 0x2A and 0x80 each repeat, as do port
		/// numbers 1 to 3. Converting a number back to a name cannot tell these members apart, so
		/// refer to them by member.
		/// </summary>
		enum DEVICE_SLAVE_ADDRESS : int
		{
			CLOCK_GEN = 0xD2,

			VOL1_SLV = 0x80,
			VOL1_PORT = 0,
			VOL2_SLV = 0x20,
			VOL2_PORT = 1,
			VOL3_SLV = 0x20,
			VOL3_PORT = 2,
			VOL4_SLV = 0x2A,
			VOL4_PORT = 2,
			VOL5_SLV = 0x26,
			VOL5_PORT = 3,
			VOL6_SLV = 0x26,
			VOL6_PORT = 1,


			REFVOL1_SLV = 0x28,
			REFVOL1_PORT = 3,
			REFVOL2_SLV = 0x28,
			REFVOL2_PORT = 1,
			REFVOL3_SLV = 0x28,
			REFVOL3_PORT = 2,
			REFVOL4_SLV = 0x2A,
			REFVOL4_PORT = 1,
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

			HW_MONITOR2 = 0x5c,
			HW_MONITOR3 = 0x5a,
		}

		#endregion

		#region [ Voltage Threshold ]

		/// <summary>
		/// Limits on the same scale as the tables; every lower limit except FSB_Lower is 0, and
		/// repeated values such as 0 and 131000 make name lookup by value ambiguous here too.
		/// </summary>
		enum VOLTAGE_THRESHOLD : int
		{
			FSB_Upper = 103,
			FSB_Lower = 97,

			/// <summary>
			/// 136000 lies in the Vol1 table at position (136000 - 60000) / 500 + 1 = 153, counting
			/// the leading -1.
			/// </summary>
			Vol1_Upper = 136000,
			Vol1_Lower = 0,

			Vol2_Upper = 121000,	// 1.21v
			Vol2_Lower = 0,

			Vol3_Upper = 116000,    //1.16V
			Vol3_Lower = 0,

			Vol4_Upper = 131000,    //1.31V
			Vol4_Lower = 0,

			Vol5_Upper = 131000,    //1.31V
			Vol5_Lower = 0,

			/// <summary>
			/// 141000 falls in Vol6's second segment, at code (141000 - 120000) / 1000 = 21.
			/// </summary>
			Vol6_Upper = 141000,
			Vol6_Lower = 0,

			/// <summary>
			/// 281000 falls in DDRRef's second segment, at code (281000 - 250000) / 1000 = 31.
			/// </summary>
			RefVol_Upper = 281000,
			RefVol_Lower = 0,

			/// <summary>
			/// 81000 is code 128 + (81000 - 30000) / 500 = 230 in DDRRef2 and code 128 + (81000 -
			/// 60000) / 500 = 170 in DDRRef3.
			/// </summary>
			RefVol2_Upper = 81000,
			RefVol2_Lower = 0,

			RefVol3_Upper = 81000,
			RefVol3_Lower = 0,

			RefVol4_Upper = 131000,	// 1.31V
			RefVol4_Lower = 0,

			RefVol5_Upper = 136000,	// 1.36V
			RefVol5_Lower = 0,

			RefVol6_Upper = 131000,	// 1.31V
			RefVol6_Lower = 0,

			RefVol7_Upper = 121000,	// 1.21V
			RefVol7_Lower = 0,

			RefVol8_Upper = 131000,	// 1.31V
			RefVol8_Lower = 0,

			RefVol9_Upper = 116000,	// 1.16V
			RefVol9_Lower = 0,

			/// <summary>
			/// 350000 falls in DDRRef10's second segment, at code (350000 - 330000) / 1000 = 20.
			/// </summary>
			RefVol10_Upper = 350000,
			RefVol10_Lower = 0,

			/// <summary>
			/// At 100 per code in the offset tables, these upper limits match codes 50 (5000), 100
			/// (10000) and 200 (20000).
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
		}
        #endregion
    }
}
