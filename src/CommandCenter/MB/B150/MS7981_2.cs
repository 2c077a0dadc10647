/*
 * Describes one board to the Mainboard base. SystemInfor maps numeric info codes to labels, flags
 * and name strings. The constructor routes three SYSTEMINFOR codes through buildTable, which
 * builds a voltage list only when SystemInfor has a non-empty label for that code. The core and GT
 * lists need "Z1" in sMB, while the DRAM list does not. Here the DRAM list spans 135000 to 180000,
 * in units where 60000 is 0.6 V.
 */
using System;

namespace CommandCenter.MB.B150
{
    /// <summary>
    /// Board description for MS7981_2. Its constructor builds its voltage tables through
    /// buildTable.
    /// </summary>
    class MS7981_2 : Mainboard
    {
        /// <summary>
        /// Each _SLV address pairs with the _PORT of the same prefix. Values repeat, such as
        /// VOL5_SLV, VOL6_SLV and REFVOL7_SLV at 0x26, so a number cannot be turned back into one
        /// name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            //IC location
            CLOCK_GEN = 0xD2,                 //U60  ICS931333
            //each PORT is belong to different channel
            VOL1_SLV = 0x80,     //0x40         VCCCore //U26
            VOL1_PORT = 0x00,

            VOL2_SLV = 0x20,     //VGTu
            VOL2_PORT = 0x01,

            VOL3_SLV = 0x20,     //VGT
            VOL3_PORT = 0x02,

            VOL4_SLV = 0x2A,     //VCCIo;VSA
            VOL4_PORT = 0x02,

            VOL5_SLV = 0x26,     //VDDQ  //U16  25  up            
            VOL5_PORT = 0x03,

            VOL6_SLV = 0x26,     //VCCSA//0x25,    up/down  //U14  23  down
            VOL6_PORT = 0x01,

            REFVOL1_SLV = 0x28,  //REF       //U2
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

            HW_MONITOR2 = 0x5c,	//IT8622
            HW_MONITOR3 = 0x5a,	//IT8727

        };

        /// <summary>
        /// These limits use the table units, and every Lower except FSB_Lower is 0. Vol6_Upper
        /// 180000 equals the last vt.Vol6 entry, the one for register value 30.
        /// </summary>
        enum VOLTAGE_THRESHOLD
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


            Vol6_Upper = 180000,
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
            VolOffset6_Lower = 0,


        };


        /// <summary>
        /// If a code reaches case 6 or 17, SystemInfor calls sMB.Contains, so sMB must be non-null
        /// before this body.
        /// </summary>
        public MS7981_2()
        {
            buildTable((int)SYSTEMINFOR.Vol1);
            buildTable((int)SYSTEMINFOR.Vol6);
            buildTable((int)SYSTEMINFOR.RefVol5);
        }

        /// <summary>
        /// Appends -1 at index 0, then 191 voltages from 60000 to 155000, 500 apart. Index n above
        /// 0 is 60000 + 500 * (n - 1).
        /// </summary>
        private void buildVolTable1()
        {
            long start_point, end_point, current_vol = 0;
            byte cnt = 0;
            start_point = 60000;//0.6v
            end_point = 155000;//1.55v
            vt.Vol1.Add(-1);
            // The loop ends only on exact equality, at cnt = 190. The byte counter limits the span
            // to 255 steps of 500.
            do
            {
                current_vol = start_point + (500 * cnt);
                vt.Vol1.Add(current_vol);

                cnt++;
            } while (current_vol != end_point);
        }

        /// <summary>
        /// Fills vt.Vol6ToSMBVal and vt.Vol6 in step, so the same index ties a register value to a
        /// voltage. The lists end with 46 entries, and the voltage rises by 1000 from 135000 to
        /// 180000.
        /// </summary>
        private void buildVolTable6()
        {

            for (int i = 143; i >= 129; i--)//0.78~1.40
            {
                vt.Vol6ToSMBVal.Add(i);
                // The expression reduces to 135000 + (143 - i) * 1000, because 14000 / 14 is
                // exactly 1000. Register 143 gives 135000 and register 129 gives 149000.
                vt.Vol6.Add(135000 + Math.Abs(((i - 143) * 14000) / (-(14))));   //VID
            }

            // Register values restart at 0 here and give 150000 + i * 1000, so 0 gives 150000 and
            // 30 gives 180000. Vol6ToSMBVal is therefore not ordered by value; only the shared
            // index links the two lists.
            for (int i = 0; i <= 30; i++)//1.5~1.8
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(150000 + Math.Abs((i * 30000) / 30));   //VID
            }

        }

        /// <summary>
        /// Codes 6, 11 and 17 build a list only when SystemInfor returns a non-empty label for the
        /// same code. Code 29 appends 50 thresholds, "100 rpm" to "5000 rpm". Codes 52 and 53 both
        /// append four duty strings. Every call appends, and other codes change nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            string sTmp = "";
            switch (Vol)
            {
                case 6: if (SystemInfor(6) != "")
                        buildVolTable1();
                    break;

                case 11: if (SystemInfor(11) != "") buildVolTable6(); break;

                case 17: if (SystemInfor(17) != "") buildRefVolTable5(); break;


                case 29:
                    for (int i = 1; i <= 50; i++)
                    {

                        sTmp = (i * 100).ToString() + " rpm";
                        csFanThreshold.Add(sTmp);
                    }
                    break;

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
        /// Uses the same grid and loop rules as buildVolTable1, with -1 at index 0, written into
        /// vt.DDRRef5.
        /// </summary>
        private void buildRefVolTable5()
        {
            long start_point, end_point, current_vol = 0;
            byte cnt = 0;
            start_point = 60000;//0.6v
            end_point = 155000;//1.55v
            vt.DDRRef5.Add(-1);
            do
            {
                current_vol = start_point + (500 * cnt);
                vt.DDRRef5.Add(current_vol);

                cnt++;
            } while (current_vol != end_point);
        }


        /// <summary>
        /// Unlisted codes, 5 and 7 among them, return "". Codes 6, 17 and 61 answer only when sMB
        /// contains "Z1", and codes 74 and 76 return sMB.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string sTmp = "";
            switch (info)
            {

                case 73: sTmp = "Intel"; break;
                case 74: sTmp = sMB; break;

                case 75: sTmp = "Intel"; break;
                case 76: sTmp = sMB; break;

                case 77: sTmp = "Nuvoton"; break;
                case 78: sTmp = "NCT5563D"; break;

                case 4: sTmp = "CPU Ratio"; break;
                case 1: sTmp = "1"; break;
                case 2: sTmp = "1"; break;
                case 32: sTmp = "1"; break;
                case 35: sTmp = "1"; break;
                case 6: sTmp = sMB.Contains("Z1") ? "CPU Core voltage" : ""; break;
                case 11: sTmp = "DRAM voltage"; break;
                case 12: sTmp = "DDR VREF"; break;
                case 17: sTmp = sMB.Contains("Z1") ? "GT voltage" : ""; break;
                case 19: sTmp = "PCH voltage"; break;


                case 52: sTmp = "CPU fan 1"; break;
                case 54: sTmp = "System fan 1"; break;

                case 60: sTmp = "1"; break;
                case 61: sTmp = sMB.Contains("Z1") ? "1" : ""; break;
                case 82: sTmp = "1"; break;

                case 65: sTmp = "CPU"; break;
                case 66: sTmp = "System"; break;
                case 67: sTmp = ""; break;

                case 70: sTmp = "Realtek"; break;

                case 72: sTmp = "Realtek"; break;

            }
            return sTmp;
        }

    }
}
