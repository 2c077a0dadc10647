/*
 * Maps a wide range of info codes to text for one board and fills inherited vt tables from the
 * answers. SystemInfor covers voltage labels, fan names for codes 52 to 57, vendor and chip names,
 * and "1" flags. Codes 5, 6, 17 and 61 are answered only when the inherited sMB contains "Z2". The
 * constructor asks about codes 6, 11 and 17 and fills vt.Vol1, vt.Vol6 and vt.DDRRef5 only for
 * non-empty answers, and buildTable repeats those three guarded builds. The private enums hold
 * per-channel addresses, port values and bounds.
 */
using System;


namespace CommandCenter.MB.Z270
{
    class MS7A58_1 : Mainboard
    {
        /// <summary>
        /// VOL1_SLV and REFVOL5_SLV share 0xE0 and differ only in their port members (0xE3 and
        /// 0xE4). Other numbers such as 0x20 and 0x2A also repeat. C# allows duplicate member
        /// values, but ToString on one of them yields just one name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0xE0, //CPU core volt
            VOL1_PORT = 0xE3,
            VOL2_SLV = 0x44,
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
            REFVOL5_SLV = 0xE0,
            REFVOL5_PORT = 0xE4,
            REFVOL6_SLV = 0x20,
            REFVOL6_PORT = 0x01,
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
        /// All lower bounds are 0 except FSB_Lower (97), so only the Upper members narrow the
        /// voltage ranges.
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
        /// Codes 6 and 17 read sMB, so it must hold a string before this body runs. Without "Z2",
        /// only the code 11 build (vt.Vol6) happens.
        /// </summary>
        public MS7A58_1()
        {
            //*********** Build Up Dynamic Table ******************
            if (SystemInfor(6, 0) != "") buildVolTable1();

            if (SystemInfor(11, 0) != "") buildVolTable6();


            if (SystemInfor(17, 0) != "") buildRefVolTable5();
            //*********** Build Up Dynamic Table ******************           
        }       
        /// <summary>
        /// Appends a -1 head entry, then 60000 to 215500 in steps of 500: 311 steps, 312 values and
        /// 313 entries. Index i (i &gt;= 1) holds 60000 + 500 * (i - 1), so index 312 holds 215500.
        /// </summary>
        private void buildVolTable1()
        {
            // C# has no octal literals, so the leading zero still gives decimal 60000.
            long VSTART = 060000;
            long VEND = 215500;
            long VOLTAGE=default(long);
            int idx = 0;

            vt.Vol1.Add(-1);

            // The loop exits only when VOLTAGE hits VEND exactly. Changing VEND to a value off the
            // 500 grid would keep it running past VEND.
            do
            {
                VOLTAGE = VSTART + (500 * idx);
                vt.Vol1.Add(VOLTAGE);
                idx++;
            }
            while (VOLTAGE != VEND);
        }
        /// <summary>
        /// No head entry is added: index i holds 60000 + 1000 * i, giving 161 entries from 60000 to
        /// 220000.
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
        /// Builds the same -1-headed ladder as buildVolTable1 (313 entries up to 215500) but writes
        /// it into vt.DDRRef5.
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
        /// Covers only codes 6, 11 and 17; there are no fan-list cases here, so this method never
        /// fills the fan lists.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                //***************** Vol Table *****************//
                case 6:
                    if (SystemInfor(6, 0) != "") buildVolTable1();
                    break;
                case 11:
                    if (SystemInfor(11, 0) != "") buildVolTable6();
                    break;
                //***************** Vol Table *****************//

                //***************** Ref Vol Table *****************//         
                case 17:
                    if (SystemInfor(17, 0) != "") buildRefVolTable5();
                    break;
                //***************** Ref Vol Table *****************//
            }

        }

        /// <summary>
        /// Unlisted codes keep the initial empty string, and the builders treat that as absent.
        /// Codes 1, 2, 32, 35, 59, 60 and 82 always answer "1", while 61 answers "1" only for a
        /// "Z2" board string.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string rtstr = "";

            switch (info)
            {
                case 73:
                    rtstr = "Intel";
                    break;

                case 74:
                    // Returns the inherited board string as is, as code 76 does.
                    rtstr = sMB;
                    break;

                case 75:
                    rtstr = "Intel";
                    break;

                case 76:
                    rtstr = sMB;
                    break;

                case 77:
                    rtstr = "Nuvoton";
                    break;

                case 78:
                    rtstr = "NCT6795D";
                    break;

                case 4:
                    rtstr = "CPU Ratio";
                    break;

                case 1:
                case 2:
                    rtstr = "1";
                    break;
                case 5:
                    // The label appears only when sMB contains "Z2"; sMB must be non-null, because
                    // Contains is called on it.
                    rtstr = (sMB.Contains("Z2")) ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                case 35:
                    rtstr = "1";
                    break;
                //************ Voltage Platform ***************//
                case 6:
                    rtstr = (sMB.Contains("Z2")) ? "CPU Core voltage" : "";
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
                    // When this gate yields "", the constructor and buildTable skip
                    // buildRefVolTable5.
                    rtstr = (sMB.Contains("Z2") == true) ? "GT voltage" : "";
                    break;

                case 18:
                    rtstr = "ST V6 voltage";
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

                case 38:
                    // Gives the same text as code 17 but is not gated on the board string.
                    rtstr = "GT voltage";
                    break;

                case 39:
                    rtstr = "DRAM voltage";
                    break;

                case 40:
                    rtstr = "CPU IO voltage";
                    break;

                case 41:
                    rtstr = "CPU SA voltage";
                    break;

                case 42:
                    rtstr = "PCH voltage";
                    break;

                case 52:
                    rtstr = "CPU fan 1";
                    break;
                case 53:
                    rtstr = "PUMP fan 1";
                    break;

                case 54:
                    rtstr = "System fan 1";
                    break;
                case 55:
                    rtstr = "System fan 2";
                    break;
                case 56:
                    rtstr = "System fan 3";
                    break;
                case 57:
                    rtstr = "System fan 4";
                    break;

                case 59:
                    rtstr = "1";
                    break;
                case 60:
                    rtstr = "1";
                    break;

                case 61:
                    // Uses the same "Z2" test as codes 5, 6 and 17 but answers with the "1" flag.
                    rtstr = (sMB.Contains("Z2")) ? "1" : "";
                    break;
                case 63:
                    // Codes 63 and 67 are listed but return the same empty string as an unlisted
                    // code.
                    rtstr = "";
                    break;
                case 65:
                    rtstr = "CPU";
                    break;
                case 66:
                    rtstr = "System";
                    break;
                case 67:
                    rtstr = "";
                    break;
                case 70:
                    rtstr = "Intel";
                    break;
                case 71:
                    rtstr = "Intel";
                    break;
                case 72:
                    rtstr = "Realtek";
                    break;
                case 82:
                    rtstr = "1";
                    break;
            }
            return rtstr;
        }
    
    }
}
