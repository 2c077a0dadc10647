/*
 * Answers feature and label queries for one mainboard and fills the voltage tables inherited from
 * the base class. The constructor builds each table only when SystemInfor gives it a non-empty
 * label: DRAM always, Vol1 and the GT reference table only when sMB contains "Z1". This DRAM table
 * maps codes 60 down to 1 and 0x80 up to 0xE4, and SystemInfor adds hardware-monitor labels, a
 * second system fan and a "Z1"-gated base clock.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.B150
{
    internal class MS7997_1 : Mainboard // MS-7996+ v2.0  / MS-7998
    {
        #region enum
        /// <summary>
        /// Members can share values; VOL2 here is 0x26 on port 3, the same pair as VOL5, so both
        /// names give the same address and port.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,

            VOL1_SLV = 0x80,
            VOL1_PORT = 0,
            VOL2_SLV = 0x26,
            VOL2_PORT = 3,
            VOL3_SLV = 0x20,
            VOL3_PORT = 2,
            VOL4_SLV = 0x2a,
            VOL4_PORT = 2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 3,
            VOL6_SLV = 0x26,
            VOL6_PORT = 1,

            REFVOL1_SLV = 0x28, // code 1  bit 0xA-0x1F
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28, // code 2   bit 0xc-0x15
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28, // code 4   bit 0xA-0x1F
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2a, // code 16   bit 0xA-0x1F
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x80, // code 16   bit 0xA-0x1F
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 0x2a, // code 1  bit 0xA-0x1F
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26, // code 4  bit 0xa-0x1F
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20, // code 16  bit 0xA-0x1F
            REFVOL8_PORT = 3,

            HW_MONITOR2 = 0x5C,   //I/O Master entry
            HW_MONITOR3 = 0x5A    //I/O Master entry    
        }

        /// <summary>
        /// Upper limits are in hex with their decimal values beside them; all voltage and offset
        /// Lower limits are 0, while FSB spans 97 to 103.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {

             /// CPU Clock  
            FSB_Upper = 0x67,     // 103
            FSB_Lower = 0x61,     // 97

            /// Volatge 
            Vol1_Upper = 0x21340, // 136,000
            Vol1_Lower = 0,
            Vol2_Upper = 0x1D8A8, // 121,000
            Vol2_Lower = 0,
            Vol3_Upper = 0x1C520, // 116,000
            Vol3_Lower = 0,
            Vol4_Upper = 0x1FFB8, // 131,000
            Vol4_Lower = 0,
            Vol5_Upper = 0x1FFB8, // 131,000     
            Vol5_Lower = 0,
            Vol6_Upper = 0x226C8, // 141,000
            Vol6_Lower = 0,

            RefVol_Upper = 0x449A8, // 281,000      
            RefVol_Lower = 0,    
            RefVol2_Upper = 0x13C68, // 81,000
            RefVol2_Lower = 0, 
            RefVol3_Upper = 0x13C68, // 81,000      
            RefVol3_Lower = 0,
            RefVol4_Upper = 0x1FFB8, // 131,000
            RefVol4_Lower = 0,
            RefVol5_Upper = 0x21340, // 136,000
            RefVol5_Lower = 0,
            RefVol6_Upper = 0x1FFB8, // 131,000      
            RefVol6_Lower = 0,
            RefVol7_Upper = 0x1D8A8, // 121,000
            RefVol7_Lower = 0,
            RefVol8_Upper = 0x1FFB8, // 131,000
            RefVol8_Lower = 0,            

            /// Voltage offset(add on voltage) 
            VolOffset1_Upper = 0x1388, // 5,000    
            VolOffset1_Lower = 0,
            VolOffset2_Upper = 0x1388, // 5,000    
            VolOffset2_Lower = 0,
            VolOffset3_Upper = 0x2710, //10000
            VolOffset3_Lower = 0,
            VolOffset4_Upper = 0x4E20, //20000
            VolOffset4_Lower = 0,
            VolOffset5_Upper = 0x4E20, //20000
            VolOffset5_Lower = 0,
            VolOffset6_Upper = 0x4E20, //20000
            VolOffset6_Lower = 0,
        }
        #endregion

        /// <summary>
        /// sMB must be set once base() returns, as SystemInfor runs sMB.Contains for the Vol1 and
        /// RefVol5 checks.
        /// </summary>
        public MS7997_1() : base() 
        {
            // build by vol number         
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
            { buildVolTable1(); }
            
            // The DRAM label never changes, so this table is built on every board.
            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
            { buildVolTable6(); }

            // The GT reference table is built only when sMB contains "Z1".
            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
            { buildRefVolTable5(); }            
        }

        #region build table
        /// <summary>
        /// vt.Vol1 gets -1 then 60000 to 155000 by 500, 192 entries; index k of 1 or more holds
        /// 60000 + 500*(k-1).
        /// </summary>
        private void buildVolTable1()
        {
            long vlimit_start = 60000;       // 0.6 V = 600 mV 
            long vlimit_end = 155000;      // 1.55 V = 1,550 mV
            long vIndexTmp = 0;
            int i = 0;

            // 0.6V~1.55V
            vt.Vol1.Add(-1);        // default value (optimized)not supported
            // Stops only when vIndexTmp hits vlimit_end exactly, which happens at i = 190 because
            // the span is a multiple of 500.
            do
            {
                vIndexTmp = vlimit_start + 500 * (i);
                vt.Vol1.Add(vIndexTmp);
                i++;
            } while (vIndexTmp != vlimit_end);            
        }

        /// <summary>
        /// Fills vt.Vol6 and vt.Vol6ToSMBVal in step, 161 pairs: codes 60 down to 1 for 60000 to
        /// 119000, then 0x80 up to 0xE4 for 120000 to 220000, each step 1000.
        /// </summary>
        private void buildVolTable6()
        {
            // startVal is the last code of the upper range and endVal the value it maps to; both
            // are long, so the second formula works in long.
            const long startVal = 228;      //0xE4            
            const long endVal = 220000;     // 2.2 V

            // SMB1Val:60-1
            for (int i = 60; i >= 60 - 59; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // (i - 60)*59000 / -59 equals 1000*(60 - i): code 60 gives 60000, code 1 gives
                // 119000.
                vt.Vol6.Add(60000 + Math.Abs((i - 60) * 59000 / -59));
            }
            // SMB1Val:0x80-0xE4
            for (int i = 0x80; i <= startVal; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                // (endVal - 120000)/(startVal - 0x80) is 100000/100, so code 0x80 gives 120000,
                // 0xA0 gives 152000 and 0xE4 gives 220000.
                vt.Vol6.Add(120000 + Math.Abs((i-0x80) * (endVal - 120000) / (startVal-0x80)));
            }
        }

        /// <summary>
        /// Picks one list by SYSTEMINFOR code; unlisted codes do nothing, and each case appends, so
        /// a second call leaves duplicates.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {                                
                // Voltage cases apply the same label tests as the constructor.
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                    { buildVolTable1(); }
                break;
                
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                    { buildVolTable6(); }
                break;
           
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                    { buildRefVolTable5(); }
                break;

                // 50 threshold strings, "100 rpm" to "5000 rpm".
                case (int)SYSTEMINFOR.CPUFanThreshold: // System Fan
                    for (int i = 1; i <= 50; i++)
                    {
                        string tmp = (i * 100) + " rpm";
                        csFanThreshold.Add(tmp);
                    }
                break;
                
                // CPUFan and CPUFan2 share this case; each call appends four duty levels, "100"
                // down to "25".
                case (int)SYSTEMINFOR.CPUFan: //CPU Fan
                case (int)SYSTEMINFOR.CPUFan2:     
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");                
                break;
            }            
        }


        /// <summary>
        /// vt.DDRRef5 gets the same 192-entry ladder as vt.Vol1, sentinel first.
        /// </summary>
        private void buildRefVolTable5()
        {
            long vlimit_start = 60 * 1000;      // 0.600 V = 600 mV 
            long vlimit_end = 155 * 1000;      // 1.55 V = 1,550 mV
            
            vt.DDRRef5.Add(-1);      // default value (optimized)not supported
            long vIndexTmp = 0;
            int i = 0;
            // 0.6V~1.55V
            do
            {
                vIndexTmp = vlimit_start + 500 * (i);
                vt.DDRRef5.Add(vIndexTmp);
                i++;
            } while (vIndexTmp != vlimit_end);                        
        }
        #endregion

        /// <summary>
        /// Returns a label, vendor or chip name, or "1" for a supported feature; codes without a
        /// case, Ratio among them, fall to the empty string that the builders read as absent.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string retstr = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    retstr = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    retstr = sMB;
                    break;

                case (int)SYSTEMINFOR.SBVender:
                    retstr = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    retstr = sMB;
                    break;

                case (int)SYSTEMINFOR.SUPERIOVender:
                    retstr = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    retstr = "NCT6793D";
                    break;
                               
                case (int)SYSTEMINFOR.GPUFrequency:
                    retstr = "1"; // Support
                    break;
                // Base clock is offered only when sMB contains "Z1", like Vol1, RefVol5 and
                // OCGeniePage.
                case (int)SYSTEMINFOR.BaseClock:
                    retstr = sMB.Contains("Z1") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    retstr = "1"; // Support
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    retstr = "1"; // Support
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    retstr = "1"; // Support
                    break;

                case (int)SYSTEMINFOR.Vol1:
                    retstr = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    retstr = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.DDRVREF:
                    retstr = "DDR VREF";
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    retstr = sMB.Contains("Z1") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    retstr = "PCH voltage";
                    break;

                // HMVol2 returns the same "DRAM voltage" text as Vol6.
                case (int)SYSTEMINFOR.HMVol2:
                    retstr = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    retstr = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    retstr =  "CPU SA voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:  //"CPU Fan1":
                    retstr = "CPU fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan1:  //"System Fan1":
                    retstr = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    retstr = "System fan 2";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    retstr = "1"; //"Support";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    retstr = (sMB.Contains("Z1") ? "1" : "");
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    retstr = "1";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    retstr = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    retstr = "System";
                    break;
                 
                 // Pre Build table
                case (int)SYSTEMINFOR.NBTemp:
                    retstr = "";                    
                    break;

                case (int)SYSTEMINFOR.EtherNetID:
                    // The Ethernet query returns "Intel" here while SoundID stays "Realtek".
                    retstr = "Intel";
                    break;

                case (int)SYSTEMINFOR.SoundID:
                    retstr = "Realtek";
                    break;
            }
            return retstr;
        }
    }
}
