/*
 * Describes one mainboard model to the program through the Mainboard base class. SystemInfor maps
 * each SYSTEMINFOR key to a label or a "1" flag, and returns "" for any key it does not list. The
 * constructor turns those answers into lists in the inherited vt object: a non-empty label for
 * Vol1, Vol6 or RefVol5 means that value table is filled. The "Z2" test on sMB therefore decides
 * whether the Vol1 and DDRRef5 lists exist. buildTable reruns one builder per key and also fills
 * the fan threshold and fan control choices.
 */
using System;

namespace CommandCenter.MB.Z270
{
    class MS7A70_1 : Mainboard
    {
        /// <summary>
        /// Pairs each VOL and REFVOL name with a _SLV and a _PORT number. Values repeat across
        /// members (VOL2_SLV and VOL3_SLV are both 0x20), which C# enums allow, so turning such a
        /// number back into a name yields only one of them.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN       = 0xd2,
            VOL1_SLV        = 0x8a,
            VOL1_PORT       = 0xff,
            VOL2_SLV        = 0x20,
            VOL2_PORT       = 0x01,
            VOL3_SLV        = 0x20,
            VOL3_PORT       = 2,
            VOL4_SLV        = 0x2a,
            VOL4_PORT       = 2,
            VOL5_SLV        = 0x26,
            VOL5_PORT       = 3,
            VOL6_SLV        = 0x26,
            VOL6_PORT       = 1,
            REFVOL1_SLV     = 0x28,
            REFVOL1_PORT    = 3,
            REFVOL2_SLV     = 40,
            REFVOL2_PORT    = 1,
            REFVOL3_SLV     = 0x28,
            REFVOL3_PORT    = 2,
            REFVOL4_SLV     = 0x2a,
            REFVOL4_PORT    = 1,
            REFVOL5_SLV     = 0x8a,
            REFVOL5_PORT    = 0xff,
            REFVOL6_SLV     = 0x2a,
            REFVOL6_PORT    = 3,
            REFVOL7_SLV     = 0x26,
            REFVOL7_PORT    = 2,
            REFVOL8_SLV     = 0x20,
            REFVOL8_PORT    = 3,
            REFVOL9_SLV     = 0x2a,
            REFVOL9_PORT    = 3,
            REFVOL10_SLV    = 0x26,
            REFVOL10_PORT   = 1,
            HW_MONITOR2     = 0x5c,
            HW_MONITOR3     = 0x5A,
        }
        /// <summary>
        /// Upper and Lower pairs per name. Every Lower is 0 except FSB_Lower, so FSB alone has a
        /// two-sided range, 97 to 103.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper               =   103,
            FSB_Lower               =   97,
            Vol1_Upper              =   136000,
            Vol1_Lower              =   0,
            Vol2_Upper              =   121000,
            Vol2_Lower              =   0,
            Vol3_Upper              =   116000,
            Vol3_Lower              =   0,
            Vol4_Upper              =   131000,
            Vol4_Lower              =   0,
            Vol5_Upper              =   131000,
            Vol5_Lower              =   0,
            Vol6_Upper              =   141000,
            Vol6_Lower              =   0,
            RefVol_Upper            =   281000,
            RefVol_Lower            =   0,
            RefVol2_Upper           =   81000,
            RefVol2_Lower           =   0,
            RefVol3_Upper           =   81000,
            RefVol3_Lower           =   0,
            RefVol4_Upper           =   131000,
            RefVol4_Lower           =   0,
            RefVol5_Upper           =   136000,
            RefVol5_Lower           =   0,
            RefVol6_Upper           =   131000,
            RefVol6_Lower           =   0,
            RefVol7_Upper           =   121000,
            RefVol7_Lower           =   0,
            RefVol8_Upper           =   131000,
            RefVol8_Lower           =   0,
            RefVol9_Upper           =   116000,
            RefVol9_Lower           =   0,
            RefVol10_Upper          =   350000,
            RefVol10_Lower          =   0,
            VolOffset1_Upper        =   5000,
            VolOffset1_Lower        =   0,
            VolOffset2_Upper        =   5000,
            VolOffset2_Lower        =   0,
            VolOffset3_Upper        =   10000,
            VolOffset3_Lower        =   0,
            VolOffset4_Upper        =   20000,
            VolOffset4_Lower        =   0,
            VolOffset5_Upper        =   20000,
            VolOffset5_Lower        =   0,
            VolOffset6_Upper        =   20000,
            VolOffset6_Lower        =   0,
        }
        /// <summary>
        /// The Mainboard constructor runs before this body, and sMB must be non-null by now because
        /// the Vol1 and RefVol5 lookups call sMB.Contains. Vol6 always has a label in this class,
        /// so its table is built on every construction.
        /// </summary>
        public MS7A70_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1 , 0) != "") buildVolTable1();
            if (SystemInfor((int)SYSTEMINFOR.Vol6 , 0) != "") buildVolTable6();
            if (SystemInfor((int)SYSTEMINFOR.RefVol5 , 0) != "") buildRefVolTable5();
        }
        /// <summary>
        /// Fills vt.Vol1 with -1 followed by 60000 to 152000 in steps of 500, giving 185 values and
        /// 186 entries.
        /// </summary>
        private void buildVolTable1()
        {
            long BIOS_VOL1_MIN = 60000;
            long BIOS_VOL1_MAX = 152000;
            long volTemp = 0;
            int j = 0;

            vt.Vol1.Add(-1);
            // Stops only on exact equality with BIOS_VOL1_MAX. 152000 - 60000 = 92000 is 184 steps
            // of 500, so the loop ends after j reaches 184. A gap that is not a multiple of 500
            // would never match.
            do
            {
                volTemp = BIOS_VOL1_MIN + (500 * j);
                vt.Vol1.Add(volTemp);
                ++j;
            } while (volTemp != BIOS_VOL1_MAX);
        }
        private void buildVolTable6()
        {
            // With integer division, (i - 60) * 59000 / -59 is exactly (60 - i) * 1000 and is
            // never negative: i = 60 gives 60000, i = 59 gives 61000, and i = 1 gives 119000. Each
            // Vol6 entry lines up by index with the Vol6ToSMBVal entry added beside it.
            for (int i = 60; i >= 1; --i)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 60L) * (60000 - 1000) / (1 - 60)));
            }

            // Maps 128..228 to 120000 + (i - 128) * 1000, so 178 gives 170000. This continues on
            // from 119000, and both lists end at 161 entries.
            for (int i = 128; i <= 228; ++i)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i - 128L) * (220000 - 120000) / (228 - 128)));
            }
        }
        /// <summary>
        /// Fills one list on demand for a SYSTEMINFOR key. The voltage cases reuse the
        /// constructor's non-empty label test, and unlisted keys do nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
           
                   if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "") buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "") buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                     if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "") buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Builds 50 strings, "100 rpm" to "5000 rpm". Adding an int to a string
                    // concatenates, so i = 7 gives "700 rpm".
                    for(var i = 1 ; i <=50; i ++){
                        var value = i * 100 + " " + "rpm";
                        csFanThreshold.Add(value);
                    }
                    break;
                // Both fan keys append the same four strings, "100" down to "25", in that order.
                case (int)SYSTEMINFOR.CPUFan: case (int)SYSTEMINFOR.CPUFan2:
                {
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                }
            }
        }
        /// <summary>
        /// Writes vt.DDRRef5: -1, then 60000 to 215500 by 500, which is 311 steps, 312 values and
        /// 313 entries. The equality stop needs the gap to stay a multiple of the step.
        /// </summary>
        private void buildRefVolTable5()
        {
            long BIOS_DDRREF5_STEP_SIZE = 500;
            long BIOS_DDRREF5_DEFAULT = 60000;
            long BIOS_DDRREF5_MAX = 215500;

            long volTemp = 0;
            int j = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                volTemp = BIOS_DDRREF5_DEFAULT + (BIOS_DDRREF5_STEP_SIZE * j);
                vt.DDRRef5.Add(volTemp);
                ++j;
            } while (volTemp != BIOS_DDRREF5_MAX);
        }

        /// <summary>
        /// Listed keys return at once, and the rest fall through to the empty sResult, which the
        /// constructor and buildTable read as absent. The two-space answers for LEDPage and NBTemp
        /// are not empty.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string sResult = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender: return ("Intel");
                case (int)SYSTEMINFOR.NBChip: return (sMB);
                case (int)SYSTEMINFOR.SBVender: return ("Intel");
                case (int)SYSTEMINFOR.SBChip: return (sMB);
                case (int)SYSTEMINFOR.SUPERIOVender: return ("Nuvoton");
                case (int)SYSTEMINFOR.SUPERIOChip: return ("NCT6795D");
                case (int)SYSTEMINFOR.Ratio: return ("CPU Ratio");
                case (int)SYSTEMINFOR.GPUFrequency: return ("1");
                case (int)SYSTEMINFOR.GPUFrequencyMAX: return ("1");
                // BaseClock, Vol1, RefVol5 and OCGeniePage answer only when sMB contains "Z2"
                // (ordinal, case-sensitive), and return "" otherwise.
                case (int)SYSTEMINFOR.BaseClock: return (sMB.Contains("Z2") ? "Base Clock (MHz)" : "");
                case (int)SYSTEMINFOR.ShowHWVol1: return ("1");
                case (int)SYSTEMINFOR.ShowHWGPU: return ("1");
                case (int)SYSTEMINFOR.Vol1: return sMB.Contains("Z2") ? "CPU Core voltage" : "";
                case (int)SYSTEMINFOR.Vol2: return ("SA voltage");
                case (int)SYSTEMINFOR.Vol3: return ("IO voltage");
                case (int)SYSTEMINFOR.Vol6: return ("DRAM voltage");
                case (int)SYSTEMINFOR.DDRVREF: return "DDR VREF";
                case (int)SYSTEMINFOR.RefVol5: return sMB.Contains("Z2") ? "GT voltage" : "";
                case (int)SYSTEMINFOR.RefVol7: return ("PCH voltage");
                case (int)SYSTEMINFOR.RefVol8: return ("ST PLL voltage");
                case (int)SYSTEMINFOR.HMVol1: return ("GT voltage");
                case (int)SYSTEMINFOR.HMVol2: return ("DRAM voltage");
                case (int)SYSTEMINFOR.HMVol3: return ("CPU IO voltage");
                case (int)SYSTEMINFOR.HMVol4: return ("CPU SA voltage");
                case (int)SYSTEMINFOR.HMVol5: return ("PCH voltage");
                // CPUFan2 has no case, so it returns "" here even though buildTable fills csFanCtl
                // for it.
                case (int)SYSTEMINFOR.CPUFan: return ("CPU fan 1");
                case (int)SYSTEMINFOR.SysFan1: return ("System fan 1");
                case (int)SYSTEMINFOR.SysFan2: return ("System fan 2");
                case (int)SYSTEMINFOR.OverClockPage: return ("1");
                case (int)SYSTEMINFOR.OCGeniePage: return sMB.Contains("Z2") ? "1" : "";
                case (int)SYSTEMINFOR.LEDPage: return ("  ");
                case (int)SYSTEMINFOR.CPUTemp: return ("CPU");
                case (int)SYSTEMINFOR.SYSTemp: return ("System");
                case (int)SYSTEMINFOR.NBTemp: return ("  ");
                case (int)SYSTEMINFOR.EtherNetID: return ("Realtek");
                case (int)SYSTEMINFOR.SoundID: return ("Realtek");
                case (int)SYSTEMINFOR.SensorPage: return ("1");
                    
            }

            return (sResult);
        }
    }
}
