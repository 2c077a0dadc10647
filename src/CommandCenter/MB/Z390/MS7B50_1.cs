/*
 * Describes one mainboard model to the Mainboard base class. SystemInfor turns item ids into
 * display labels, "1" values or an empty string. The empty string acts as a gate: the constructor
 * and buildTable fill a table only when its item's label is non-empty. The tables live on the
 * inherited vt object, and most are two lists filled in lockstep, a value list and a ToSMBVal
 * list, so position k in one pairs with position k in the other. Every builder only appends and
 * nothing here clears a list, so each builder should run once per list.
 */
using System;

namespace CommandCenter.MB.Z390
{
    class MS7B50_1 : Mainboard
    {
        /// <summary>
        /// Each _SLV member pairs with the _PORT member of the same prefix. Several members share a
        /// number (0x20, 0x26, 0x28, 0x2A, 0x80 and the small port values), which C# allows.
        /// Turning such a number back into a name with ToString or Enum.GetName may yield any of
        /// the names sharing it, so compare values, not names.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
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
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Upper and Lower limits come in pairs per item, and every Lower is 0 except FSB's.
        /// Vol1_Upper 136000 falls inside Vol1's 60000 to 152000 table, and RefVol10_Upper 350000
        /// falls inside DDRRef10's 320000 to 410000.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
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

            /// <summary>
            /// The offset tables map code j to j * 100, so a limit of 5000 lines up with code 50
            /// and 20000 with code 200.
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

        /// <summary>
        /// The base constructor has already run when this body runs, so sMB must be set by then,
        /// because the Vol1 and RefVol5 checks call Contains on it.
        /// </summary>
        public MS7B50_1()
        {
            // Vol1 has a label only when sMB contains "Z3", so other board strings leave vt.Vol1
            // empty.
            if (this.SystemInfor((int)SYSTEMINFOR.Vol1) != "") //VOL1
                buildVolTable1();
            // SystemInfor returns "DRAM voltage" for Vol6 whatever sMB holds, so this table is
            // built for every board.
            if (this.SystemInfor((int)SYSTEMINFOR.Vol6) != "") //VOL6
                buildVolTable6();
            // Like Vol1, this depends on sMB containing "Z3".
            if (this.SystemInfor((int)SYSTEMINFOR.RefVol5) != "") //DDRREF5
                buildRefVolTable5();
        }
        //600mV
        void buildVolTable1()
        {
            // Yields 60000, 60500, up to 152000: i runs 0 to 184, giving 185 values behind the -1,
            // 186 entries in all.
            long min = 60000;
            long maxvol = 152000;
            long Vol1 = 0;
            Int32 i = 0;
            // The -1 takes position 0, so 60000 sits at position 1. No ToSMBVal list is filled
            // here, unlike the two-segment tables.
            vt.Vol1.Add(-1);
            do
            {
                Vol1 = min + 500 * i;
                vt.Vol1.Add(Vol1);
                i++;
            }
            while (Vol1 != maxvol);
        }

        //600mV
        void buildVolTable2()
        {
            // (j - 45) * 44000 is zero or negative, and dividing by -44 gives exactly (45 - j) *
            // 1000. So code 45 gives 60000 and code 1 gives 104000, and Math.Abs leaves that
            // non-negative result unchanged.
            for (int j = 45; j >= 1; j--)
            {
                // Code and value are added in the same pass, which keeps both lists the same
                // length and aligned by position.
                vt.Vol2ToSMBVal.Add(j);
                vt.Vol2.Add(60000 + Math.Abs(((j - 45) * 44000 / -44)));
            }
            // Continues at 105000 with codes 128 to 223: code 128 gives 105000 and code 223 gives
            // 200000. Vol2 thus rises in 1000 steps from 60000 to 200000 over 141 entries, with no
            // gap at the join.
            for (int j = 128; j <= 223; j++)
            {
                vt.Vol2ToSMBVal.Add(j);
                vt.Vol2.Add(105000 + Math.Abs((j - 128) * 95000 / 95));
            }
        }
        //600mV
        void buildVolTable3()
        {
            // Same two-segment pattern: codes 163 down to 129 give 60000 to 94000, then codes 0 to
            // 105 give 95000 to 200000, 141 entries.
            for (int j = 163; j >= 129; j--)
            {
                vt.Vol3ToSMBVal.Add(j);
                vt.Vol3.Add(60000 + Math.Abs(((j - 163) * 34000 / -34)));
            }
            for (int j = 0; j <= 105; j++)
            {
                vt.Vol3ToSMBVal.Add(j);
                vt.Vol3.Add(95000 + Math.Abs((j * 105000 / 105)));
            }
        }
        //600mV
        void buildVolTable4()
        {
            // Codes 168 down to 129 give 60000 to 99000 (40 entries), then codes 0 to 100 give
            // 100000 to 200000 (101 entries).
            for (int j = 168; j >= 129; j--)
            {
                vt.Vol4ToSMBVal.Add(j);
                vt.Vol4.Add(60000 + Math.Abs(((j - 168) * 39000 / -39)));
            }
            for (int j = 0; j <= 100; j++)
            {
                vt.Vol4ToSMBVal.Add(j);
                vt.Vol4.Add(100000 + Math.Abs((j * 100000 / 100)));
            }
        }
        //600mV
        void buildVolTable5()
        {
            // Codes 188 down to 129 give 60000 to 119000, then codes 0 to 30 give 120000 to
            // 150000. That makes 91 entries, topping out at 150000.
            for (int j = 188; j >= 129; j--)
            {
                vt.Vol5ToSMBVal.Add(j);
                vt.Vol5.Add(60000 + Math.Abs(((j - 188) * 59000 / -59)));
            }
            for (int j = 0; j <= 30; j++)
            {
                vt.Vol5ToSMBVal.Add(j);
                vt.Vol5.Add(120000 + Math.Abs((j * 30000 / 30)));
            }
        }
        //600mV
        void buildVolTable6()
        {
            // Codes 60 down to 1 give 60000 to 119000, then codes 128 to 228 give 120000 to
            // 220000, 161 entries in all.
            for (int j = 60; j >= 1; j--)
            {
                vt.Vol6ToSMBVal.Add(j);
                vt.Vol6.Add(60000 + Math.Abs(((j - 60) * 59000 / -59)));
            }
            for (int j = 128; j <= 228; j++)
            {
                vt.Vol6ToSMBVal.Add(j);
                vt.Vol6.Add(120000 + Math.Abs((j - 128) * 100000 / 100));
            }
        }
        void buildVolOffsetTable1()
        {
            // Code j maps to j * 100, so codes 0 to 990 cover 0 to 99000 in 991 entries, and each
            // code equals its position in the list.
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset1ToSMBVal.Add(j);
                vt.VolOffset1.Add(j * 100);
            }
        }
        void buildVolOffsetTable2()
        {
            // Same 0 to 99000 mapping as buildVolOffsetTable1, filling the VolOffset2 pair.
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset2ToSMBVal.Add(j);
                vt.VolOffset2.Add(j * 100);
            }
        }
        void buildVolOffsetTable3()
        {
            // Same mapping, filling the VolOffset3 pair.
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset3ToSMBVal.Add(j);
                vt.VolOffset3.Add(j * 100);
            }
        }
        void buildVolOffsetTable4()
        {
            // Same mapping, filling the VolOffset4 pair.
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset4ToSMBVal.Add(j);
                vt.VolOffset4.Add(j * 100);
            }
        }
        void buildVolOffsetTable5()
        {
            // Same mapping, filling the VolOffset5 pair.
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset5ToSMBVal.Add(j);
                vt.VolOffset5.Add(j * 100);
            }
        }
        void buildVolOffsetTable6()
        {
            // Same mapping, filling the VolOffset6 pair.
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset6ToSMBVal.Add(j);
                vt.VolOffset6.Add(j * 100);
            }
        }
        void buildTable(Int32 Vol)
        {
            // Each numbered case fills one list, and a voltage or offset case builds only when
            // SystemInfor gives its item a non-empty label. Numbers without a case change nothing.
            // Since builders append, asking for 6, 11 or 17 after the constructor has built Vol1,
            // Vol6 or DDRRef5 adds a second copy to that list.
            switch (Vol)
            {
                case 6:
                    if (this.SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                        buildVolTable1();
                    break;
                case 7:
                    if (this.SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                        buildVolTable2();
                    break;
                case 8:
                    if (this.SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                        buildVolTable3();
                    break;
                case 9:
                    if (this.SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                        buildVolTable4();
                    break;
                case 10:
                    if (this.SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                        buildVolTable5();
                    break;
                case 11:
                    if (this.SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                        buildVolTable6();
                    break;
                // Code 13 fills vt.DDRRef and its ToSMBVal list, gated on the RefVol1 label.
                case 13:
                    if (this.SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                        buildRefVolTable();
                    break;
                case 15:
                    if (this.SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                        buildRefVolTable3();
                    break;
                case 16:
                    if (this.SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                        buildRefVolTable4();
                    break;
                case 17:
                    if (this.SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                        buildRefVolTable5();
                    break;
                case 18:
                    if (this.SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                        buildRefVolTable6();
                    break;
                case 19:
                    if (this.SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                        buildRefVolTable7();
                    break;
                case 20:
                    if (this.SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                        buildRefVolTable8();
                    break;
                case 21:
                    if (this.SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                        buildRefVolTable9();
                    break;
                case 22:
                    if (this.SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                        buildRefVolTable10();
                    break;
                case 23:
                    if (this.SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                        buildVolOffsetTable1();
                    break;
                case 24:
                    if (this.SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                        buildVolOffsetTable2();
                    break;
                case 25:
                    if (this.SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                        buildVolOffsetTable3();
                    break;
                case 26:
                    if (this.SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                        buildVolOffsetTable4();
                    break;
                case 27:
                    if (this.SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                        buildVolOffsetTable5();
                    break;
                case 28:
                    if (this.SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                        buildVolOffsetTable6();
                    break;
                case 29: // FAN threshold
                    {
                        // Adds 50 labels, "100 rpm" through "5000 rpm" in steps of 100. A repeat
                        // call appends the same 50 again.
                        for (int i = 1; i <= 50; i++)
                        {
                            string th = (i * 100).ToString() + " rpm";
                            csFanThreshold.Add(th);
                        }
                    }
                    break;
                // Codes 52 and 53 share this branch and add the same four strings, highest first.
                // Each call adds four more.
                case 52://CPU FAN
                case 53://GPU FAN
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }
        void buildRefVolTable()
        {
            // Codes 254 down to 129 give 124000 + (254 - j) * 1000, that is 124000 to 249000.
            // Codes 0 to 127 then give 250000 to 377000, 254 entries rising in 1000 steps.
            for (int j = 254; j >= 129; j--)
            {
                vt.DDRRefToSMBVal.Add(j);
                vt.DDRRef.Add(124000 + Math.Abs(((j - 254) * 125000 / -125)));
            }
            for (int j = 0; j <= 127; j++)
            {
                vt.DDRRefToSMBVal.Add(j);
                vt.DDRRef.Add(250000 + Math.Abs((j * 127000 / 127)));
            }
        }
        void buildRefVolTable3()
        {
            // Steps here are 500: (j - 96) * 47500 / -95 equals (96 - j) * 500, so codes 96 to 1
            // give 12000 to 59500. Then (j - 128) * 63500 / 127 equals (j - 128) * 500, so codes
            // 128 to 255 give 60000 to 123500, 224 entries in all.
            for (int j = 96; j >= 1; j--)
            {
                vt.DDRRef3ToSMBVal.Add(j);
                vt.DDRRef3.Add(12000 + Math.Abs(((j - 96) * 47500 / -95)));
            }
            for (int j = 128; j <= 255; j++)
            {
                vt.DDRRef3ToSMBVal.Add(j);
                vt.DDRRef3.Add(60000 + Math.Abs((j - 128) * 63500 / 127));
            }
        }
        //600mV
        void buildRefVolTable4()
        {
            // Same codes and values as buildVolTable4: 168 down to 129 give 60000 to 99000, then 0
            // to 100 give 100000 to 200000.
            for (int j = 168; j >= 129; j--)
            {
                vt.DDRRef4ToSMBVal.Add(j);
                vt.DDRRef4.Add(60000 + Math.Abs(((j - 168) * 39000 / -39)));
            }
            for (int j = 0; j <= 100; j++)
            {
                vt.DDRRef4ToSMBVal.Add(j);
                vt.DDRRef4.Add(100000 + Math.Abs((j * 100000 / 100)));
            }
        }
        void buildRefVolTable5()
        {
            // Same shape as buildVolTable1: a -1 at position 0, then 60000 to 152000 in 500 steps,
            // 186 entries, with no ToSMBVal list.
            long min = 60000;
            long maxvol = 152000;
            long DDRRef5 = 0;
            Int32 i = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                DDRRef5 = min + 500 * i;
                vt.DDRRef5.Add(DDRRef5);
                i++;
            }
            while (DDRRef5 != maxvol);
        }
        //600mV
        void buildRefVolTable6()
        {
            // Same codes and values as buildVolTable4, filling the DDRRef6 pair.
            for (int j = 168; j >= 129; j--)
            {
                vt.DDRRef6ToSMBVal.Add(j);
                vt.DDRRef6.Add(60000 + Math.Abs(((j - 168) * 39000 / -39)));
            }
            for (int j = 0; j <= 100; j++)
            {
                vt.DDRRef6ToSMBVal.Add(j);
                vt.DDRRef6.Add(100000 + Math.Abs((j * 100000 / 100)));
            }
        }
        //600mV
        void buildRefVolTable7()
        {
            // Same codes and values as buildVolTable2: 45 down to 1 give 60000 to 104000, then 128
            // to 223 give 105000 to 200000.
            for (int j = 45; j >= 1; j--)
            {
                vt.DDRRef7ToSMBVal.Add(j);
                vt.DDRRef7.Add(60000 + Math.Abs(((j - 45) * 44000 / -44)));
            }
            for (int j = 128; j <= 223; j++)
            {
                vt.DDRRef7ToSMBVal.Add(j);
                vt.DDRRef7.Add(105000 + Math.Abs((j - 128) * 95000 / 95));
            }
        }
        //600mV
        void buildRefVolTable8()
        {
            // Codes 173 down to 129 give 60000 to 104000 (45 entries), then codes 0 to 95 give
            // 105000 to 200000 (96 entries).
            for (int j = 173; j >= 129; j--)
            {
                vt.DDRRef8ToSMBVal.Add(j);
                vt.DDRRef8.Add(60000 + Math.Abs(((j - 173) * 44000 / -44)));
            }
            for (int j = 0; j <= 95; j++)
            {
                vt.DDRRef8ToSMBVal.Add(j);
                vt.DDRRef8.Add(105000 + Math.Abs((j * 95000 / 95)));
            }
        }
        //600mV
        void buildRefVolTable9()
        {
            // Same codes and values as buildVolTable3: 163 down to 129 give 60000 to 94000, then 0
            // to 105 give 95000 to 200000.
            for (int j = 163; j >= 129; j--)
            {
                vt.DDRRef9ToSMBVal.Add(j);
                vt.DDRRef9.Add(60000 + Math.Abs(((j - 163) * 34000 / -34)));
            }
            for (int j = 0; j <= 105; j++)
            {
                vt.DDRRef9ToSMBVal.Add(j);
                vt.DDRRef9.Add(95000 + Math.Abs((j * 105000 / 105)));
            }
        }
        void buildRefVolTable10()
        {
            // Codes 138 down to 129 give 320000 to 329000 (10 entries), then codes 0 to 80 give
            // 330000 to 410000 (81 entries), 91 in all.
            for (int j = 138; j >= 129; j--)
            {
                vt.DDRRef10ToSMBVal.Add(j);
                vt.DDRRef10.Add(320000 + Math.Abs(((j - 138) * 9000 / -9)));
            }
            for (int j = 0; j <= 80; j++)
            {
                vt.DDRRef10ToSMBVal.Add(j);
                vt.DDRRef10.Add(330000 + Math.Abs((j * 80000 / 80)));
            }
        }
        /// <summary>
        /// Any id without a case keeps the initial "" and so reads as absent to the builders above.
        /// Several cases return "1" rather than label text.
        /// </summary>
        public override string SystemInfor(Int32 info, Int32 index = 0)
        {
            string systeminfo = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    systeminfo = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    // NBChip and SBChip both return sMB unchanged, so they show whatever board
                    // string the base class holds.
                    systeminfo = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    systeminfo = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    systeminfo = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    systeminfo = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    systeminfo = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    systeminfo = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    systeminfo = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // BaseClock, Vol1, RefVol5 and OCGeniePage all depend on sMB containing "Z3".
                    // Contains on a null sMB would throw, so sMB must be set before any of these
                    // is asked for.
                    systeminfo = (sMB.Contains("Z3"))? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    systeminfo = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    systeminfo = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    systeminfo = (sMB.Contains("Z3")) ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    systeminfo = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    systeminfo = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    systeminfo = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    systeminfo = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    systeminfo = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    systeminfo = (sMB.Contains("Z3")) ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    systeminfo = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    systeminfo = "ST PLL voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    systeminfo = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    systeminfo = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    systeminfo = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    systeminfo = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    systeminfo = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    systeminfo = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    systeminfo = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    systeminfo = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    systeminfo = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    systeminfo = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.SysFan5:
                    systeminfo = "SYS fan 5";
                    break;
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    systeminfo = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    systeminfo = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    systeminfo = (sMB.Contains("Z3"))? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    // LEDPage and NBTemp return "" explicitly, which callers cannot tell apart
                    // from an id with no case.
                    systeminfo = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    systeminfo = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    systeminfo = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    systeminfo = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    systeminfo = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    systeminfo = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    systeminfo = "1";
                    break;
                default:
                    break;
            }
            return systeminfo;
        }
    }
}
