/*
 * Answers feature and label queries for one mainboard through SystemInfor and fills the voltage
 * lists inherited from the base class. The constructor sends three codes through buildTable, which
 * checks the matching label and builds the table only when it is non-empty, so Vol1 and RefVol5
 * exist only when sMB contains "Z1" while the DRAM table is always built. The DRAM table pairs
 * each value with a raw code; the other two start with a -1 sentinel.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.B150
{
    /// <summary>
    /// This class uses the same tables and labels as MS7995_1, and its constructor builds them
    /// through buildTable.
    /// </summary>
    internal class MS7996_1 : Mainboard // MS-7996+ v1.0 / MS-7996/MS-7997  
    {
        #region enum
        /// <summary>
        /// Some members carry equal values, for instance VOL2_SLV and VOL3_SLV at 0x20, so a value
        /// alone doesn't name one member.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,

            /// <summary>
            /// Each _SLV address goes with the _PORT listed under it.
            /// </summary>
            VOL1_SLV = 0x80,
            VOL1_PORT = 0,
            VOL2_SLV = 0x20,
            VOL2_PORT = 1,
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
        /// Upper limits appear in hex with decimals alongside (0x226C8 is 141,000); the voltage and
        /// offset Lower limits are all 0.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            /// CPU Clock  
            FSB_Upper = 0x67,     // 103
            /// <summary>
            /// FSB_Lower and FSB_Upper bracket 100 at 97 and 103.
            /// </summary>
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
            /// <summary>
            /// Offset limits: 5,000 for the first two, 10,000 for the third, 20,000 for the last
            /// three.
            /// </summary>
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
        /// The constructor builds the voltage tables through buildTable.
        /// </summary>
        public MS7996_1() : base()         
        {            
            // sMB must be set before these calls, since the label checks call sMB.Contains. The
            // fan cases of buildTable aren't requested here, so csFanThreshold and csFanCtl get
            // nothing from this constructor.
            buildTable((int)SYSTEMINFOR.Vol1);
            buildTable((int)SYSTEMINFOR.Vol6);
            buildTable((int)SYSTEMINFOR.RefVol5);
        }

        /// <summary>
        /// Appends a -1 sentinel and then 191 values, 60000 to 155000 in steps of 500, to vt.Vol1.
        /// </summary>
        private void buildVolTable1()
        {
            // Per the notes 60000 is 0.6 V, so a step of 500 is 5 mV.
            long vlimit_start = 60000;       // 0.6 V = 600 mV 
            long vlimit_end = 155000;      // 1.55 V = 1,550 mV
            long vIndexTmp = 0;
            int i = 0;

            vt.Vol1.Add(-1);        // default value (optimized)not supported
                                    // 0.6V~1.55V
            do
            {
                // Index k after the sentinel holds 60000 + 500*(k-1). The loop ends only on an
                // exact match with vlimit_end, reached at i = 190.
                vIndexTmp = vlimit_start + 500 * (i);
                vt.Vol1.Add(vIndexTmp);
                i++;
            } while (vIndexTmp != vlimit_end);
        }

        /// <summary>
        /// Builds vt.Vol6 and vt.Vol6ToSMBVal in step, 101 pairs: codes 0xbc down to 0x81, then 0
        /// up to 40.
        /// </summary>
        private void buildVolTable6()
        {
            // SMB1Val:0xbc-0x81
            for (int i = 0xbc; i >= 0xbc - 59; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // The product over -59 is 1000*(188 - i): code 0xbc maps to 60000, code 0x81 to
                // 119000.
                vt.Vol6.Add(60000 + Math.Abs((i - 0xbc) * 59000 / -59));
            }
            // SMB1Val:0-0x28
            for (int i = 0; i <= 40; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                // Code 0 maps to 120000 and code 40 to 160000, so the values stay ascending across
                // both loops.
                vt.Vol6.Add(120000 + Math.Abs(i * 40000 / 40));
            }
        }

        /// <summary>
        /// Builds one list chosen by a SYSTEMINFOR code; unlisted codes do nothing, and every case
        /// appends without clearing, so a repeated call duplicates entries.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    // Skips the table when SystemInfor gives an empty label for this code.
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

                // Appends "100 rpm" through "5000 rpm", 50 strings.
                case (int)SYSTEMINFOR.CPUFanThreshold: // System Fan
                    for (int i = 1; i <= 50; i++)
                    {
                        string tmp = (i * 100) + " rpm";
                        csFanThreshold.Add(tmp);
                    }
                    break;
                // Both fan codes share this case and append "100", "75", "50", "25" to the same
                // csFanCtl.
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
        /// Same ladder as buildVolTable1 but into vt.DDRRef5: -1, then 60000 to 155000 by 500.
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


        /// <summary>
        /// Maps a SYSTEMINFOR code to text: a label, a vendor or chip name, or "1" meaning
        /// supported. Unlisted codes return the empty string, which the table builders treat as not
        /// present.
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
                    // The chip queries hand back sMB unchanged.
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
                    retstr = "NCT5563D";
                    break;
               
                case (int)SYSTEMINFOR.Ratio:    //"CPU Ratio":
                    retstr = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    retstr = "1"; // Support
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
                    // The "Z1" test is a case-sensitive substring match on sMB; it also gates
                    // RefVol5 and OCGeniePage below.
                    retstr = sMB.Contains("Z1") ? "CPU Core voltage" : ""; 
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    retstr = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.DDRVREF:
                    retstr = "DDR VREF";
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    retstr = (sMB.Contains("Z1") ? "GT voltage" : "");
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    retstr = "PCH voltage";
                    break;
                
                case (int)SYSTEMINFOR.CPUFan:  //"CPU Fan1":
                    retstr = "CPU fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan1:  //"System Fan1":
                    retstr = "System fan 1";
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
                    // An explicit empty string, no different from an unlisted code.
                    retstr = "";
                    break;

                case (int)SYSTEMINFOR.EtherNetID:
                    retstr = "Realtek";
                    break;

                case (int)SYSTEMINFOR.SoundID:
                    retstr = "Realtek";
                    break;
            }
            return retstr;
        }
    }
}
