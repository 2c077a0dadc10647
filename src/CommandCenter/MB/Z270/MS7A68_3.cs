/*
 * Describes one board model. SystemInfor maps numeric info codes to labels, vendor names, sMB or
 * "1" flags, and the constructor uses the answers for codes 6, 11 and 17 to pick which tables on
 * the inherited vt object to fill. Code 11 always has text, so the DRAM table is always built. The
 * Vol1 table, which here stops at 152000, and the DDRRef5 table, which runs to 215500, are built
 * only when sMB contains "Z2". buildTable adds fan threshold and fan duty entries on request. All
 * builders only add entries, so the index traces below assume empty tables built once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Security.Principal;

namespace CommandCenter.MB.Z270
{
    class MS7A68_3 : Mainboard
    {
        /// <summary>
        /// VOL1 and REFVOL5 share slave 0x8A and port 0xFF here. Other members also reuse values
        /// (0x20, 0x26, 0x28 and 0x2A each appear more than once), so an int cast back to this enum
        /// resolves to just one name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x8A,
            VOL1_PORT = 0xFF, //for H110, B150, Z170         
            VOL2_SLV = 0x20,  //for Skylake-H110, B150, Z170      
            VOL2_PORT = 1,
            VOL3_SLV = 0x20, //for H110, B150, Z170      
            VOL3_PORT = 2,
            VOL4_SLV = 0x2A,  //for Skylake-H110, B150, Z170      
            VOL4_PORT = 2,
            VOL5_SLV = 0x26,  //for Skylake-H110, B150, Z170           
            VOL5_PORT = 3,
            VOL6_SLV = 0x26,  //for Skylake           
            VOL6_PORT = 1,
            REFVOL1_SLV = 0x28,  //for H110, B150, Z170      
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28,  //for H110, B150, Z170         
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28,  //for H110, B150, Z170  
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2A,  //for Skylake-H110, B150, Z170
            REFVOL4_PORT = 1, 
            REFVOL5_SLV = 0x8A,  //for H110, B150, Z170         
            REFVOL5_PORT = 0xFF,
            REFVOL6_SLV = 0x2A,  //for Skylake-H110, B150, Z170        
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26,  //for Skylake-H110, B150, Z170      
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20,  //for H110, B150, Z170            
            REFVOL8_PORT = 3,
            REFVOL9_SLV = 0x2A,  //for Skylake-H110, B150, Z170    
            REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26,  //for Skylake           
            REFVOL10_PORT = 1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }

        /// <summary>
        /// Each item has an Upper and a Lower limit. Every Lower is 0 except the FSB pair, 97 to
        /// 103.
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
        }

        public MS7A68_3()
        {
            // The override below is called before anything else in this body, so sMB must be
            // non-null by now, because cases 6 and 17 call sMB.Contains. Each check is independent
            // of the others.
            if (SystemInfor(6,0) != "")
                buildVolTable1();
            if (SystemInfor(11, 0) != "")
                buildVolTable6();
            if (SystemInfor(17, 0) != "")
                buildRefVolTable5();
        }


        /// <summary>
        /// Builds -1 at index 0, then 60000 up to 152000 by 500. (152000 - 60000) / 500 = 184
        /// steps, giving 185 values and 186 entries; value v sits at index (v - 60000) / 500 + 1.
        /// </summary>
        private void buildVolTable1()
        {
            long volBegin = 60000;
            long volEnd = 152000;
            long voltmp = 0;
            int tmp = 0;
            vt.Vol1.Add(-1);

            // The exit test is exact equality with volEnd, so volEnd - volBegin must stay a
            // multiple of 500 for the loop to stop at the intended value.
            do
            {
                voltmp = volBegin + 500 * tmp;

                vt.Vol1.Add(voltmp);
                tmp++;
            } while (voltmp != volEnd);
        }

        /// <summary>
        /// Fills parallel lists: a code at Vol6ToSMBVal[k] and its value at Vol6[k]. Codes 60 down
        /// to 1 give 60000 + (60 - i) * 1000, because the division by -59 is exact; code 60 gives
        /// 60000 and code 1 gives 119000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + System.Math.Abs((i - 60) * 59000 / -59));
            }

            // Codes 128 to 228 give 120000 + (i - 128) * 1000, up to 220000. With the first loop
            // that makes 60 + 101 = 161 pairs, with values rising by 1000 per index while the
            // codes skip from 1 to 128.
            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + System.Math.Abs((i - 128) * 100000 / 100));
            }
        }

        /// <summary>
        /// Handles one info code at a time. Codes 6, 11 and 17 repeat the constructor's builds, so
        /// calling them after construction adds a second copy of the entries.
        /// </summary>
        private void buildTable(int Vol) //since there are different rule for these voltages, take different methods for each of them.
        {
            string tmp;
            switch (Vol)
            {
                case 6: 
                    if (SystemInfor(6,0) != "")
                        buildVolTable1();
                    break;
                case 11:
                    if (SystemInfor(11, 0) != "")
                        buildVolTable6();
                    break;
                case 17:
                    if (SystemInfor(17, 0) != "")
                        buildRefVolTable5();
                    break;
                // Adds 50 strings from "100 rpm" to "5000 rpm", with i * 100 giving each
                // threshold.
                case 29:
                    for (int i = 1; i <= 50; i++)
                    {
                        tmp = (i * 100) + " rpm";
                        csFanThreshold.Add(tmp);
                    }
                    break;
                // Codes 52 and 53 add to the same duty list: "100", "75", "50", "25", in
                // descending order. Requesting both codes puts eight entries there.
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
        /// Runs to 215500, unlike this class's buildVolTable1: -1 followed by 312 values, so 313
        /// entries in DDRRef5.
        /// </summary>
        private void buildRefVolTable5()
        {
            long volBegin = 60000;
            long volEnd = 215500;
            long voltmp = 0;
            int tmp = 0;    
             
            vt.DDRRef5.Add(-1);

            do
            {
                voltmp = volBegin + 500 * tmp;
                
                vt.DDRRef5.Add(voltmp);
                tmp++;
            } while (voltmp != volEnd);
        }

        /// <summary>
        /// Codes not listed, and 63 and 67, return the empty string, which the constructor treats
        /// as absent. Codes 5, 6, 17 and 61 depend on sMB containing "Z2". Codes 74 and 76 return
        /// sMB unchanged. Code 82 returns "1", and codes 53 and 59 also have entries here.
        /// </summary>
        public override string SystemInfor(int info, int index = 0) 
        {
            string str = "";
            switch((int)info)
            {
                case 73: str = "Intel"; break;  //CPU_Vendor_Ptr
                case 74: str = sMB; break;    //CPU_Model_Ptr
                case 75: str = "Intel"; break;  //CPU_Model_Ptr1
                case 76: str = sMB; break;  //CPU_Model_Ptr2
                case 77: str = "Nuvoton"; break;  //CPU_Model_Ptr4
                case 78: str = "NCT6795D"; break;  //M/B_Temperature
                case 4: str = "CPU Ratio"; break;
                case 1: str = "1"; break;  //M/B_Clock_Ptr_Z170
                case 2: str = "1"; break;  //M/B_Clock_Ptr_Z170
                case 5: str = (sMB.Contains("Z2"))?"Base Clock (MHz)":""; break;  //M/B_Clock_Ptr_Z170
                case 32: str = "1"; break;  //M/B_Clock_Ptr_Z17x
                case 35: str = "1"; break;  //M/B_Clock_Ptr_GRE_Z170
                case 6: str = (sMB.Contains("Z2")) ? "CPU Core voltage" : ""; break;  //CPU_Voltages_Z170
                case 7: str = "SA voltage"; break;  //Vol2_AddOn
                case 8: str = "IO voltage"; break;  //Vol3_AddOn
                case 10: str = "PLL OC voltage"; break;    //Vol5_AddOn
                case 11: str = "DRAM voltage"; break;  //Vol6_AddOn
                case 12: str = "DDR VREF"; break;   //RefVol_Cfg
                case 17: str = (sMB.Contains("Z2")) ? "GT voltage" : ""; break;  //GT_Voltages_Z170
                case 19: str = "PCH voltage"; break;  //Vol4_AddOn
                case 20: str = "ST PLL voltage"; break;   //STPLL_Voltages_AddOn
                case 38: str = "GT voltage"; break;    //Ref2_Voltages_Z170
                case 39: str = "DRAM voltage"; break;  //Ref3_Voltages_Z170
                case 40: str = "CPU IO voltage"; break;    //Ref4_Voltages_Z170
                case 41: str = "CPU SA voltage"; break;  //Ref5_Voltages_Z170
                case 42: str = "PCH voltage"; break;  //Ref6_Voltages_Z170        
                case 52: str = "CPU fan 1"; break;  //CPU_fan1_AddOn
                case 53: str = "PUMP fan 1"; break;  //Pump_CH_Ctl_Ptr
                case 54: str = "System fan 1"; break;  //System1_fan1_AddOn
                case 55: str = "System fan 2"; break;  //System2_fan1_AddOn
                case 56: str = "System fan 3"; break;  //System3_fan1_AddOn
                case 57: str = "System fan 4"; break;  //System4_fan1_AddOn
                case 59: str = "1"; break;  //NCT6795D_ctl:
                case 60: str = "1"; break;  //M/B_Auto_Tunning_ID_741
                case 61: str = (sMB.Contains("Z2")) ? "1" : ""; break;  //M/B_Auto_Tunning_ID_741_Z2
                case 63: str = ""; break;  //  P_SlaverAddr_VoltSensor_SlowWrite
                case 65: str = "CPU"; break;  //CPUTemp_Ptr
                case 66: str = "System"; break;  //SYSTemp_Ptr
                case 67: str = ""; break;  //P_SlaverAddr_VoltSensor_FastWrite
                case 70: str = "Intel"; break; //SB_Vendor_ID
                case 72: str = "Realtek"; break; //LAN_Vendor_ID
                case 82: str = "1"; break;
            }
            return str;
        }
    }
}
