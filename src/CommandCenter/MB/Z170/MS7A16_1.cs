/*
 * Maps numeric info codes to text for one board and builds value tables from the answers.
 * SystemInfor returns a label, a vendor or chip name, or a "1" flag, and returns an empty string
 * for any code it does not list. The constructor asks about codes 6, 11 and 17 and fills one
 * inherited vt list for each non-empty answer. buildTable repeats those guarded builds on request
 * and also fills the inherited fan threshold and fan percent lists. The two private enums hold
 * per-channel address, port and bound constants.
 */
using System;


namespace CommandCenter.MB.Z170
{
    class MS7A16_1 : Mainboard
    {
        /// <summary>
        /// Each voltage channel has an _SLV/_PORT pair, plus clock and monitor entries. Several
        /// members share a number: VOL2_SLV and VOL3_SLV are both 0x20, and VOL1_SLV and
        /// REFVOL5_SLV are both 0x8A. C# allows this, but ToString on such a value yields only one
        /// of the matching names, so compare numbers rather than names.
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

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }; 


        /// <summary>
        /// Every lower bound is 0 except FSB_Lower (97), so for the voltage entries only the Upper
        /// member narrows the range.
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
        /// Codes 6, 11 and 17 always return text on this board, so all three lists are filled
        /// during construction. The overridden SystemInfor is dispatched to this class even though
        /// it is called from a constructor.
        /// </summary>
        public MS7A16_1()
        {
            //*********** Build Up Dynamic Table ******************
            if (SystemInfor(6, 0) != "") buildVolTable1();

            if (SystemInfor(11, 0) != "") buildVolTable6();

            if (SystemInfor(17, 0) != "") buildRefVolTable5();
            //*********** Build Up Dynamic Table ******************           
        }       
        /// <summary>
        /// Appends a -1 head entry and then 60000, 60500, up to 215500 to vt.Vol1. That is (215500
        /// - 60000) / 500 = 311 steps, giving 312 values and 313 entries. Index i (i &gt;= 1) holds
        /// 60000 + 500 * (i - 1), so index 3 holds 61000.
        /// </summary>
        private void buildVolTable1()
        {
            // C# has no octal literals, so the leading zero still means 60000.
            long VSTART = 060000;
            long VEND = 215500;
            long VOLTAGE = default(long);
            int idx = 0;

            vt.Vol1.Add(-1);

            // The loop stops only when VOLTAGE equals VEND exactly, so VEND must be VSTART plus a
            // whole multiple of the 500 step, or the do-while never ends.
            do
            {
                VOLTAGE = VSTART + (500 * idx);
                vt.Vol1.Add(VOLTAGE);
                idx++;
            }
            while (VOLTAGE != VEND);
        }
        /// <summary>
        /// Unlike vt.Vol1, there is no -1 head entry. Index i holds 60000 + 1000 * i, giving 161
        /// entries that end at index 160 with 220000. VEND must sit on the 1000 grid for the loop
        /// to stop.
        /// </summary>
        private void buildVolTable6()
        {
            long VSTART = 060000;
            long VEND = 220000;

            long VOLTAGE = default(long);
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
        /// Runs one build keyed by the same info codes SystemInfor answers. Cases 6, 11 and 17
        /// repeat the builders the constructor already ran. The fan cases fill lists the
        /// constructor never touches.
        /// </summary>
        private void buildTable(int Vol)
        {
            string fan_ctl;
            int selector;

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

                //***************** Fan Control Threshold *****************//
                case 29:
                    // Builds 50 strings from "100 rpm" to "5000 rpm": selector 1 gives 1 * 100 =
                    // 100, and selector 50 gives 5000.
                    for (selector = 1; selector <= 50; selector++)
                    {
                        fan_ctl = (selector * 100) + " rpm";
                        csFanThreshold.Add(fan_ctl);
                    }
                    break;
                //***************** Fan Control Threshold *****************//

                //***************** Fan Control % *****************//
                case 52:
                // Codes 52 and 53 share this body, so either one adds the same four percent
                // strings in descending order, with no percent sign.
                case 53:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                    //***************** Fan Control % *****************//
            }
        }
        /// <summary>
        /// Builds the same ladder as buildVolTable1 (a -1 head entry, then 60000 to 215500 in steps
        /// of 500, 313 entries) but writes it into vt.DDRRef5.
        /// </summary>
        private void buildRefVolTable5()
        {
            long VSTART = 060000;
            long VEND = 215500;

            long VOLTAGE = default(long);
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
        /// Unlisted codes keep the initial empty string, and the builders read that as absent.
        /// Codes 1, 2, 32, 35, 60 and 82 answer with the "1" flag rather than a label.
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
                    // Returns the inherited board string unchanged, as does code 76.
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
                    rtstr = "NCT6793D";
                    break;

                case 4:
                    rtstr = "CPU Ratio";
                    break;

                case 1:
                case 2:
                    rtstr = "1";
                    break;
                case 5:
                    // The label appears only when the inherited sMB contains "Z1"; otherwise the
                    // answer is the empty absent value. sMB must be non-null, because Contains is
                    // called on it.
                    rtstr = (sMB.Contains("Z1") == true) ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                case 35:
                    rtstr = "1";
                    break;
                                //************ Voltage Platform ***************//
                case 6:
                    rtstr = "CPU Core voltage";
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
                    rtstr = "GT voltage";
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

                case 38:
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


                case 52:
                    rtstr = "CPU fan 1";
                    break;
                case 53:
                    rtstr = "CPU fan 2";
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
                case 60:
                    rtstr = "1";
                    break;
                case 61:
                    // Uses the same "Z1" test as code 5 but answers with the "1" flag instead of a
                    // label.
                    rtstr = (sMB.Contains("Z1") == true) ? "1" : "";
                    break;
                case 82:
                    rtstr = "1";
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
                case 72:
                    rtstr = "Realtek";
                    break;
            }
            return rtstr;
        }

    }
}
