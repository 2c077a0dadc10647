/*
 * Maps info codes to voltage labels for one board and uses the answers to decide which inherited
 * vt tables to build. SystemInfor labels codes 6 to 17 and 19 to 22 and returns "" for everything
 * else. Codes 6 and 17 are labelled only when the inherited sMB contains "Z2". The constructor
 * builds a list only for a non-empty answer, so a board string without "Z2" leaves just vt.Vol6
 * filled. buildVolOffsetTable5 fills two index-aligned offset lists.
 */
using System;


namespace CommandCenter.MB.Z270
{
    class MS7A57_1 : Mainboard
    {
        /// <summary>
        /// REFVOL9 and REFVOL10 are added here. Numbers such as 0x20, 0x26, 0x28 and 0x2A appear on
        /// more than one member. C# allows this, but ToString on such a value returns only one of
        /// the names.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x8A, //CPU core volt
            VOL1_PORT = 0xFF,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x01,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x02,
            VOL4_SLV = 0x2A,
            VOL4_PORT = 0x02,
            VOL5_SLV = 0x26,
            VOL5_PORT = 0x03,
            VOL6_SLV = 0x42,
            VOL6_PORT = 0x01,

            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x03,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x01,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x02,
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 0x01,
            REFVOL5_SLV = 0x8A,
            REFVOL5_PORT = 0xFF,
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
            HW_MONITOR3 = 0x5A
        };
        
                /// <summary>
                /// Lower bounds are 0 apart from FSB_Lower (97), and RefVol10_Upper (350000) is the
                /// largest bound.
                /// </summary>
                private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,


            Vol1_Upper = 136000, //CPU core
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
        };

       
        /// <summary>
        /// Codes 6 and 17 read sMB, so sMB must already be set when this body runs. Without "Z2"
        /// the Vol1 and DDRRef5 builds are skipped, while the code 11 build always runs.
        /// </summary>
        public MS7A57_1()
        {
            //*********** Build Up Dynamic Table ******************
            if (SystemInfor(6, 0) != "") buildVolTable1();

            if (SystemInfor(11, 0) != "") buildVolTable6();


            if (SystemInfor(17, 0) != "") buildRefVolTable5();
            //*********** Build Up Dynamic Table ******************           
        }       
        /// <summary>
        /// Appends a -1 head entry, then 60000 to 152000 in steps of 500: 184 steps, 185 values and
        /// 186 entries. Index i (i &gt;= 1) holds 60000 + 500 * (i - 1), so the last index, 185,
        /// holds 152000.
        /// </summary>
        private void buildVolTable1()
        {
            // C# has no octal literals, so this is decimal 60000.
            long VSTART = 060000;
            long VEND = 152000;
            long VOLTAGE=default(long);
            int idx = 0;

            vt.Vol1.Add(-1);

            // The loop ends only on exact equality with VEND, so VEND must lie on the 500 grid
            // counted from VSTART.
            do
            {
                VOLTAGE = VSTART + (500 * idx);
                vt.Vol1.Add(VOLTAGE);
                idx++;
            }
            while (VOLTAGE != VEND);
        }
        /// <summary>
        /// There is no head entry here: index i holds 60000 + 1000 * i, giving 161 entries that end
        /// at 220000.
        /// </summary>
        private void buildVolTable6()
        {
            long VSTART = 060000;
            long VEND = 220000;
            long VOLTAGE=default(long);
            int idx = 0;

            do
            {
                VOLTAGE = VSTART + (1000 * idx);
                vt.Vol6.Add(VOLTAGE);
                idx++;
            }
            while (VOLTAGE != VEND);
        }

        /// <summary>
        /// Fills two lists in step, with 991 entries each. VolOffset5ToSMBVal gets the raw index 0
        /// to 990, and VolOffset5 gets index * 100, from 0 to 99000. Position 25 pairs 25 with
        /// 2500, and the 100L literal makes the product a long.
        /// </summary>
        private void buildVolOffsetTable5()
        {
            for (int idx = 0; idx <= 990; idx++)
            {
                vt.VolOffset5ToSMBVal.Add(idx);
                vt.VolOffset5.Add(idx * 100L);
            }
        }

        /// <summary>
        /// Repeats one of the constructor's guarded builds for a single code; any code other than
        /// 6, 11 or 17 does nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6, 0) != "") buildVolTable1();
                    break;
                case 11:
                    if (SystemInfor(11, 0) != "") buildVolTable6();
                    break;
                case 17:
                    if (SystemInfor(17, 0) != "") buildRefVolTable5();
                    break;
            }

        }

        /// <summary>
        /// Builds the same -1-headed 500-step ladder as buildVolTable1 but runs to 215500, giving
        /// 313 entries, and writes into vt.DDRRef5.
        /// </summary>
        private void buildRefVolTable5()
        {
            long VSTART = 060000;
            long VEND = 215500;
            long VOLTAGE=default(long);
            int idx = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                VOLTAGE = VSTART + (500 * idx);
                vt.DDRRef5.Add(VOLTAGE);
                idx++;
            }
            while (VOLTAGE != VEND);
        }

        /// <summary>
        /// Only codes 6 and 17 depend on the board string; every other listed code returns fixed
        /// text, and unlisted codes return "".
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string rtstr = "";

            switch (info)
            {
                //************ Voltage Platform ***************//
                case 6:
                    // sMB must be non-null here, because Contains is called on it.
                    rtstr = ((sMB.Contains("Z2") == true) ? "CPU Core voltage" : "");
                    break;

                case 7:
                    rtstr = "SA voltage";
                    break;

                case 8:
                    rtstr = "IO voltage";
                    break;
                case 9:
                    rtstr = "PLL voltage";
                    break;

                case 10:
                    rtstr = "PLL OC voltage";
                    break;

                case 11:
                    rtstr = "DRAM voltage";
                    break;

                    //************ Voltage Platform ***************//
                    //************ Ref Voltage ***************//
                case 12:
                    rtstr = "DDR VREF";
                    break;

                case 13:
                    rtstr = "DRAM VPP voltage";
                    break;

                case 14:
                    rtstr = "DRAM CH__A VREF (V)";
                    break;
                case 15:
                    rtstr = "DRAM CH__B VREF (V)";
                    break;

                case 16:
                    rtstr = "ST voltage";
                    break;

                case 17:
                    rtstr = ((sMB.Contains("Z2") == true) ? "GT voltage" : "");
                    break;

                case 19:
                    rtstr = "PCH voltage";
                    break;
                case 20:
                    rtstr = "PCH CLK voltage";
                    break;
                case 21:
                    rtstr = "DMI voltage";
                    break;
                case 22:
                    rtstr = "Clockgen voltage";
                    break;
            }
            return rtstr;
        }
    }
}
