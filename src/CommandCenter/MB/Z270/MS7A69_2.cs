/*
 * Describes one board model. SystemInfor turns an info code into a label, a vendor name, sMB or a
 * "1" flag, and the constructor calls it for codes 6, 11 and 17 to decide which tables on the
 * inherited vt object to fill. Code 11 always answers, so the DRAM table is always built. The Vol1
 * table (60000 to 152000) and the DDRRef5 table (60000 to 215500) need sMB to contain "Z2".
 * buildTable also adds fan threshold and fan duty entries on request. Since every builder only
 * adds entries, the index layouts described below hold for tables that start empty and are built
 * once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Security.Principal;

namespace CommandCenter.MB.Z270
{
    class MS7A69_2 : Mainboard
    {
        /// <summary>
        /// Members are paired as _SLV and _PORT per item. VOL1 and REFVOL5 both use 0x8A with port
        /// 0xFF, and values such as 0x20 and 0x2A are shared by several names, so casting a number
        /// back yields only one of them.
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
        /// Each limit comes as an Upper and a Lower. All Lower values are 0 except FSB_Lower, which
        /// with FSB_Upper marks 97 to 103.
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

        public MS7A69_2()
        {
            // This calls the class's own override during construction. Cases 6 and 17 call
            // sMB.Contains, so sMB must already hold a value when this body starts.
            if (SystemInfor(6,0) != "")
                buildVolTable1();
            if (SystemInfor(11, 0) != "")
                buildVolTable6();
            if (SystemInfor(17, 0) != "")
                buildRefVolTable5();
        }


        /// <summary>
        /// Index 0 gets -1, then 60000 through 152000 in steps of 500: 185 values and 186 entries.
        /// For example, 61000 is step 2 and lands at index 3.
        /// </summary>
        private void buildVolTable1()
        {
            long volBegin = 60000;
            long volEnd = 152000;
            long voltmp = 0;
            int tmp = 0;
            vt.Vol1.Add(-1);

            // The loop ends only on an exact match with volEnd, so the distance from volBegin must
            // be a multiple of 500.
            do
            {
                voltmp = volBegin + 500 * tmp;

                vt.Vol1.Add(voltmp);
                tmp++;
            } while (voltmp != volEnd);
        }

        /// <summary>
        /// Code and value go to Vol6ToSMBVal and Vol6 at the same index. For codes 60 down to 1, (i
        /// - 60) * 59000 / -59 is exactly (60 - i) * 1000; for example, code 45 gives 75000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + System.Math.Abs((i - 60) * 59000 / -59));
            }

            // Codes 128 to 228 map to 120000 through 220000 by 1000, after 119000 from code 1. In
            // all there are 161 pairs, ordered by value, with the code jumping from 1 to 128.
            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + System.Math.Abs((i - 128) * 100000 / 100));
            }
        }

        /// <summary>
        /// Takes one info code. Codes 6, 11 and 17 rebuild under the same conditions as the
        /// constructor and add duplicate entries if a table is already filled. Unhandled codes add
        /// nothing.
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
                // Produces "100 rpm" through "5000 rpm", 50 entries, from i * 100.
                case 29:
                    for (int i = 1; i <= 50; i++)
                    {
                        tmp = (i * 100) + " rpm";
                        csFanThreshold.Add(tmp);
                    }
                    break;
                // Codes 52 and 53 both add "100", "75", "50", "25" to the single csFanCtl list, so
                // handling both doubles the list.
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
        /// Stores -1 and then 60000 to 215500 by 500 in DDRRef5: 312 values and 313 entries. This
        /// is a longer range than buildVolTable1 in this class.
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
        /// Codes not listed, and 63, 67 and 79 to 82, give the empty string that the constructor
        /// reads as absent. Codes 5, 6, 17 and 61 give text only when sMB contains "Z2". Codes 74
        /// and 76 return sMB itself. Code 70 returns "Realtek".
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
                case 54: str = "System fan 1"; break;  //System1_fan1_AddOn
                case 55: str = "System fan 2"; break;  //System2_fan1_AddOn
                case 56: str = "System fan 3"; break;  //System3_fan1_AddOn
                case 60: str = "1"; break;  //M/B_Auto_Tunning_ID_741
                case 61: str = (sMB.Contains("Z2")) ? "1" : ""; break;  //M/B_Auto_Tunning_ID_741_Z2
                case 63: str = ""; break;  //  P_SlaverAddr_VoltSensor_SlowWrite
                case 65: str = "CPU"; break;  //CPUTemp_Ptr
                case 66: str = "System"; break;  //SYSTemp_Ptr
                case 67: str = ""; break;  //P_SlaverAddr_VoltSensor_FastWrite
                case 70: str = "Realtek"; break; //SB_Vendor_ID
                case 72: str = "Realtek"; break; //LAN_Vendor_ID
                case 79: break;  
                case 80: break;  
                case 81: break;  
                case 82: break;
            }
            return str;
        }
    }
}
