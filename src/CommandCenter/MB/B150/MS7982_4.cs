/*
 * Gives the Mainboard base this variant's labels and value tables. SystemInfor converts info codes
 * to strings, and an empty string marks an item as not available. The constructor fills vt.Vol1,
 * the paired Vol6 lists and vt.DDRRef5, each only when its label is present. Codes 6 and 17 need
 * sMB to contain "Z1". Lists are appended to and never cleared, so repeated building leaves
 * duplicates.
 */
using System;
using System.Windows;

namespace CommandCenter.MB.B150
{
    class MS7982_4:Mainboard
    {

        /// <summary>
        /// Each builder runs at most once here, guarded by its label. Without "Z1" in sMB, only
        /// buildVolTable6 runs.
        /// </summary>
        public MS7982_4()
        {
            if(SystemInfor(6)!="")
                buildVolTable1();
            if(SystemInfor(11)!="")
                buildVolTable6();
            if(SystemInfor(17)!="")
                buildRefVolTable5();
        }
        /// <summary>
        /// Writes -1 and then 60000, 60500 up to 155000 into vt.Vol1: 192 entries.
        /// </summary>
        private void buildVolTable1()
        {
            long min = 60000;
            long max = 155000;
            long change = 0;
            int count = 0;
            vt.Vol1.Add(-1);
            // The exit condition is change equal to max, reached at count 190. The range must stay
            // a multiple of 500 or the loop keeps going.
            do
            {
                change = min + 500*count;
                vt.Vol1.Add(change);
                count++;
            } while(change!=max);
        }
        /// <summary>
        /// Fills Vol6ToSMBVal and Vol6 side by side, so an index into one addresses the matching
        /// item in the other.
        /// </summary>
        private void buildVolTable6()
        {
            // (i-15)*14000/(-14) reduces exactly to (15-i)*1000. i=15 gives 135000 and i=1 gives
            // 149000.
            for(int i=15;i>=1;i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(135000+Math.Abs(((i-15)*(14000)/(-14)))));
            }
            // Gives 150000 + (i-128)*1000, from 150000 at 128 to 180000 at 158. Altogether there
            // are 46 entries, ascending by 1000 from 135000 to 180000.
            for(int i=128;i<=158;i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(150000+Math.Abs(((i-128)*(30000)/(30)))));
            }
        }
        /// <summary>
        /// Chooses a builder or list filler by info code, with codes outside the switch ignored.
        /// Calls add to what is already there.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch(Vol)
            {
                case 6:
                    if(SystemInfor(6)!="")
                        buildVolTable1();
                    break;
                case 11:
                    if(SystemInfor(11)!="")
                        buildVolTable6();
                    break;
                case 17:
                    if(SystemInfor(17)!="")
                        buildRefVolTable5();
                    break;
                // Creates 50 threshold labels; i=12 gives "1200 rpm".
                case 29:
                    for(int i=1;i<=50;i++)
                    {
                        string fanThreshold = i*100+" rpm";
                        csFanThreshold.Add(fanThreshold);
                    }
                    break;
                // Codes 52 and 53 add the same four strings to one list; covering both codes
                // repeats them.
                case 52:
                case 53:
                    {
                        csFanCtl.Add("100");
                        csFanCtl.Add("75");
                        csFanCtl.Add("50");
                        csFanCtl.Add("25");
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Copies buildVolTable1's 500-step sequence into vt.DDRRef5, starting with -1.
        /// </summary>
        private void buildRefVolTable5()
        {
            long min = 60000;
            long max = 155000;
            long change = 0;
            int count = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                change = min + 500*count;
                vt.DDRRef5.Add(change);
                count++;
            } while(change!=max);
        }
        

        /// <summary>
        /// Switches on the info code and returns its string, or empty for unknown codes. Four
        /// entries (5, 6, 17, 61) depend on sMB containing "Z1". This in turn controls the
        /// constructor's Vol1 and DDRRef5 builds.
        /// </summary>
        public override string SystemInfor(int info,int index = 0)
        {
            string inf = "";
			switch(info)
            {
                case 73:
                    inf = "Intel";
                    break;
                case 74:
                    inf = sMB;
                    break;
                case 75:
                    inf = "Intel";
                    break;
                case 76:
                    inf = sMB;
                    break;
                case 77:
                    inf = "Nuvoton";
                    break;
                case 78:
                    inf = "NCT6793D";
                    break;
                case 1:
                    inf ="1";
                    break;
                case 2:
                    inf = "1";
                    break;
                case 5:
                    inf =sMB.Contains("Z1")?"Base Clock (MHz)":"";
                    break;
                case 32:
                    inf ="1";
                    break;
                case 35:
                    inf ="1";
                    break;
                case 6:
                    inf = sMB.Contains("Z1")?"CPU Core voltage":"";
                    break;
                case 7:
                    inf = "SA voltage";
                    break;
                case 8:
                    inf = "IO voltage";
                    break;
                case 11:
                    inf = "DRAM voltage";
                    break;
                case 12:
                    inf = "DDR VREF";
                    break;
                case 17:
                    inf = sMB.Contains("Z1")?"GT voltage":"";
                    break;
                case 19:
                    inf = "PCH voltage";
                    break;
                case 20:
                    inf = "ST PLL Voltage";
                    break;
                case 38:
                    inf = "GT voltage";
                    break;
                case 39:
                    inf = "DRAM voltage";
                    break;
                case 40:
                    inf = "CPU IO voltage";
                    break;
                case 41:
                    inf = "CPU SA voltage";
                    break;
                case 52:
                    inf = "CPU fan 1";
                    break;
                case 54:
                    inf = "System fan 1";
                    break;
                case 55:
                    inf = "System fan 2";
                    break;
                case 60:
                    inf ="1";
                    break;
                case 61:
                    inf =sMB.Contains("Z1")?"1":"";
                    break;
                case 82:
                    inf ="1";
                    break;
                case 65:
                    inf ="CPU";
                    break;
                case 66:
                    inf ="System";
                    break;
                // Returning "" makes code 67 indistinguishable from an unlisted code.
                case 67:
                    inf ="";
                    break;
                case 70:
                    inf ="Realtek";
                    break;
                case 72:
                    inf = "Realtek";
                    break;
                default:
                    break;
            }
            return inf;            
        }
        #region Devic definition
        /// <summary>
        /// Address and port constants by prefix. REFVOL4_SLV and REFVOL6_SLV, for example, both
        /// equal 0x2A, so a value-to-name conversion loses which member was meant.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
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
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }
        #endregion
        #region Build volTable
        /// <summary>
        /// Upper and Lower limit pairs. Vol6_Upper at 180000 matches the largest value in the Vol6
        /// table built above.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper =103,
            FSB_Lower =97,
            Vol1_Upper =136000,
            Vol1_Lower =0,
            Vol2_Upper =121000,
            Vol2_Lower =0,
            Vol3_Upper = 116000,
            Vol3_Lower = 0,
            Vol4_Upper =131000,
            Vol4_Lower =0,
            Vol5_Upper =131000,
            Vol5_Lower =0,
            Vol6_Upper =180000,
            Vol6_Lower =0,

            RefVol_Upper =281000,
            RefVol_Lower =0,

            RefVol2_Upper =81000,
            RefVol2_Lower =0,

            RefVol3_Upper =81000,
            RefVol3_Lower =0,

            RefVol4_Upper =131000,
            RefVol4_Lower =0,

            RefVol5_Upper =136000,
            RefVol5_Lower =0,

            RefVol6_Upper =131000,
            RefVol6_Lower =0,

            RefVol7_Upper =121000,
            RefVol7_Lower =0,

            RefVol8_Upper =131000,
            RefVol8_Lower =0,

            VolOffset1_Upper =5000,
            VolOffset1_Lower =0,

            VolOffset2_Upper =5000,
            VolOffset2_Lower =0,

            VolOffset3_Upper =10000,
            VolOffset3_Lower =0,

            VolOffset4_Upper =20000,
            VolOffset4_Lower =0,

            VolOffset5_Upper =20000,
            VolOffset5_Lower =0,

            VolOffset6_Upper =20000,
            VolOffset6_Lower =0,
        }
        #endregion
    }
}
