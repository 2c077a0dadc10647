/*
 * Describes a mainboard variant to the Mainboard base. The constructor sends three SYSTEMINFOR
 * members through buildTable, which calls the table builders when SystemInfor returns a non-empty
 * label for that code. The labels for codes 6 and 17 are non-empty only when sMB contains "Z1".
 * The builders fill the vt lists by appending, so each should run once per instance.
 */
using System;
using System.Windows;

namespace CommandCenter.MB.B150
{
    class MS7982_3:Mainboard
    {
        /// <summary>
        /// The constructor builds the Vol1, Vol6 and DDRRef5 tables through buildTable.
        /// </summary>
        public MS7982_3()
        {
            // buildTable acts only on 6, 11, 17, 29, 52 and 53. An enum value outside those builds
            // nothing, and any value it does match is still subject to the label check.
            buildTable((int)SYSTEMINFOR.Vol1);
            buildTable((int)SYSTEMINFOR.Vol6);
            buildTable((int)SYSTEMINFOR.RefVol5);
        }
        /// <summary>
        /// Produces -1 then 60000 through 155000 in 500 steps: 192 entries in vt.Vol1, where count
        /// is 190 at the final value.
        /// </summary>
        private void buildVolTable1()
        {
            long min = 60000;
            long max = 155000;
            long change = 0;
            int count = 0;
            vt.Vol1.Add(-1);
            // Ends only when change hits max exactly. Keeping max - min a multiple of 500 is
            // required for termination.
            do
            {
                change = min + 500*count;
                vt.Vol1.Add(change);
                count++;
            } while(change!=max);
        }
        /// <summary>
        /// Register values and table values go into two lists at matching indexes. A caller finding
        /// a value in Vol6 reads its register value at the same position in Vol6ToSMBVal.
        /// </summary>
        private void buildVolTable6()
        {
            // With 59000/59 exact, each step adds 1000: i=60 gives 60000, i=30 gives 90000, and
            // i=1 gives 119000.
            for(int i=60;i>=1;i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(60000+Math.Abs(((i-60)*(59000)/(-59)))));
            }
            // Each i from 128 to 168 yields 120000 + (i-128)*1000, ending at 160000. The full
            // table has 101 increasing entries from 60000 to 160000.
            for(int i=128;i<=168;i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(120000+Math.Abs(((i-128)*(40000)/(40)))));
            }
        }
        /// <summary>
        /// Selects a builder by code, and the empty-label check can skip it. Case 29 and cases
        /// 52/53 fill fan lists, and nothing is cleared before appending.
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
                case 29:
                    // Builds "100 rpm" up to "5000 rpm", 50 entries in all.
                    for(int i=1;i<=50;i++)
                    {
                        string fanThreshold = i*100+" rpm";
                        csFanThreshold.Add(fanThreshold);
                    }
                    break;
                // Cases 52 and 53 share one list, so running both doubles its four entries.
                case 52:
                case 53:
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
        /// Repeats buildVolTable1's sequence for vt.DDRRef5: -1 followed by 191 values ending at
        /// 155000.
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
        /// Returns fixed strings for most listed codes and an empty string otherwise. Codes 5, 6,
        /// 17 and 61 return text only when sMB contains "Z1", and this decides whether the Vol1 and
        /// DDRRef5 tables get built.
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
                // Returns an empty string explicitly, matching the default result.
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
        /// Address and port numbers keyed by prefix. Shared values, such as VOL5_SLV and VOL6_SLV
        /// at 0x26, are legal in C# but map back to a single name.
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
        /// Pairs of limits. The Lower members are 0 apart from FSB_Lower, which is 97.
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
            Vol6_Upper =141000,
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
