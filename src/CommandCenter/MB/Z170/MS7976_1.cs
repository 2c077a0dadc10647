/*
 * Describes one mainboard model to Mainboard. SystemInfor turns info codes into labels, "1"
 * answers or empty strings, and the constructor builds a voltage table in vt only when the
 * matching answer is non-empty. Vol1 and DDRRef5 get a -1 entry followed by a 500-step range,
 * while Vol6 gets a plain 1000-step range with no code list. buildTable repeats those builds on
 * demand and also fills the fan threshold and fan control string lists.
 */
using CommandCenter.MB.Z170;
using System;
using System.Management;

namespace CommandCenter.MB.Z170
{
    /// <summary>
    /// vt, sMB, csFanThreshold and csFanCtl are not declared here, so they come from Mainboard.
    /// </summary>
    class MS7976_1 : Mainboard
    {
        #region "Definitions"
        /// <summary>
        /// Channels are _SLV/_PORT pairs with repeated values, so Enum.GetName on a value such as
        /// 0x2A or 0x28 cannot name a single member.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS : int
        {
            CLOCK_GEN = 0xD2,

            VOL1_SLV = 0x80,
            VOL1_PORT = 0x00,

            VOL2_SLV = 0x20,
            VOL2_PORT = 0x01,

            VOL3_SLV = 0x20,
            VOL3_PORT = 0x02,

            VOL4_SLV = 0x2A,
            VOL4_PORT = 0x02,

            VOL5_SLV = 0x26,
            VOL5_PORT = 0x03,

            /// <summary>
            /// VOL6_SLV is 0x42 in this model.
            /// </summary>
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

            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 0x01,

            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x03,

            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x02,

            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x03,

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        };
        /// <summary>
        /// Limits are _Upper/_Lower pairs. All Vol, RefVol and VolOffset lower bounds are 0; the
        /// FSB pair is 97 to 103 MHz.
        /// </summary>
        enum VOLTAGE_THRESHOLD : int
        {
            FSB_Upper = 103, /* MHz */
            FSB_Lower = 97, /* MHz */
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
            VolOffset1_Upper = 5000, /* mV */
            VolOffset1_Lower = 0, /* mV */
            VolOffset2_Upper = 5000, /* mV */
            VolOffset2_Lower = 0, /* mV */
            VolOffset3_Upper = 10000, /* mV */
            VolOffset3_Lower = 0, /* mV */
            VolOffset4_Upper = 20000, /* mV */
            VolOffset4_Lower = 0, /* mV */
            VolOffset5_Upper = 20000, /* mV */
            VolOffset5_Lower = 0, /* mV */
            VolOffset6_Upper = 20000, /* mV */
            VolOffset6_Lower = 0, /* mV */
        };
        #endregion

        /// <summary>
        /// The base constructor has run before this body, so the SystemInfor override already reads
        /// whatever sMB Mainboard set. Each builder writes its own list, so the order of the three
        /// checks does not matter.
        /// </summary>
        public MS7976_1()
        {
            if (SystemInfor(6) != "")
            {
                buildVolTable1();
            }
            if (SystemInfor(11) != "")
            {
                buildVolTable6();
            }
            if (SystemInfor(17) != "")
            {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Fills vt.Vol1 with -1 at index 0, then 60000 to 230000 by 500, for 342 entries. Index k
        /// of 1 or more holds 60000 + 500*(k-1), so index 341 holds 230000.
        /// </summary>
        private void buildVolTable1()
        {
            long uOffsetBase = 60000;////6000 uV
            long uOffsetLimit = 230000;////23000 uV
            long uVal = 0;
            int i = 0;
            // Set default table
            vt.Vol1.Add(-1);////-1 mV
            // Stops only when uVal equals uOffsetLimit exactly. 170000 / 500 gives 340 steps; a
            // limit off that grid would never match, and the loop would not end.
            do
            {
                uVal = uOffsetBase + (500 * i);
                vt.Vol1.Add(uVal);
                i++;
            } while (uVal != uOffsetLimit);
        }
        /// <summary>
        /// Fills vt.Vol6 with 60000 to 220000 by 1000, for 161 entries. There is no -1 entry and
        /// nothing goes into Vol6ToSMBVal, so index k holds 60000 + 1000*k and index 60 holds
        /// 120000.
        /// </summary>
        private void buildVolTable6()
        {
            //Basic voltage values
            long uOffsetBase = 60000;////6000 uV
            long uOffsetLimit = 220000;////22000 uV
            long uVal = 0;
            int i = 0;
            // The same exact-match rule applies: 160000 / 1000 gives 160 steps.
            do
            {
                uVal = uOffsetBase + (1000 * i);
                vt.Vol6.Add(uVal);
                i++;
            } while (uVal != uOffsetLimit);
        }
        /// <summary>
        /// Builds one table by code. 6, 11 and 17 repeat the constructor's gated builds, which only
        /// call Add and never clear a list. Unknown codes do nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            string chFanVal = "";

            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6) != "")
                    {
                        buildVolTable1();
                    }
                    break;

                case 11:
                    if (SystemInfor(11) != "")
                    {
                        buildVolTable6();
                    }
                    break;

                case 17:
                    if (SystemInfor(17) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;

                case 29://CPU Fan Ctrl
                    for (int i = 1; i <= 50; i++)
                    {
                        // The int becomes text through string concatenation, so i = 50 gives "5000
                        // rpm", the last of 50 entries.
                        chFanVal = (i * 100) + " rpm";
                        this.csFanThreshold.Add(chFanVal);
                    }
                    break;

                // Codes 52 and 53 share one body that adds "100", "75", "50" and "25" in
                // descending order.
                case 52:
                case 53:
                    //CPU fans values
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }
        /// <summary>
        /// Mirrors buildVolTable1 into vt.DDRRef5: -1, then 60000 to 230000 by 500, for 342
        /// entries.
        /// </summary>
        private void buildRefVolTable5()
        {
            //Basic voltage values
            long uOffsetBase = 60000;////6000 uV
            long uOffsetLimit = 230000;////23000 uV
            long uVal = 0;
            int i = 0;
            // Set default table
            vt.DDRRef5.Add(-1);////-1 mV
            do
            {
                uVal = uOffsetBase + (500 * i);
                vt.DDRRef5.Add(uVal);
                i++;
            } while (uVal != uOffsetLimit);
        }
        /// <summary>
        /// An empty string means absent to the constructor and buildTable. Codes with no case fall
        /// through to that empty string.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string ret = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    ret = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    ret = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    ret = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    ret = "NCT6793D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    ret = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    ret = "1";
                    break;
                // Only BaseClock and OCGeniePage depend on "Z1" in sMB here. Vol1 and RefVol5
                // answer unconditionally further down.
                case (int)SYSTEMINFOR.BaseClock:
                    ret = sMB.Contains("Z1") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    ret = "1";
                    break;
                // Vol1 always returns a label in this model, so the constructor's checks that
                // depend on it always pass.
                case (int)SYSTEMINFOR.Vol1:
                    ret = "CPU Core voltage";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    ret = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    ret = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    ret = "PLL voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    ret = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    ret = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    ret = "DRAM VPP voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    ret = "DRAM CH__A VREF (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    ret = "DRAM CH__B VREF (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    ret = "ST voltage";
                    break;
                // RefVol5 is unconditional too, unlike the models where it needs "Z1".
                case (int)SYSTEMINFOR.RefVol5:
                    ret = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    ret = "ST V6 voltage";
                    break;


                ///Naming Voltage
                case (int)SYSTEMINFOR.RefVol7:
                    ret = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    ret = "PCH CLK voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol1:
                    ret = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    ret = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    ret = "CPU SA voltage";
                    break;




                case (int)SYSTEMINFOR.CPUFan:
                    ret = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    ret = "CPU fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    ret = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    ret = "System fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    ret = "System fan 3";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    ret = sMB.Contains("Z1") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    ret = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    ret = "System";
                    break;
                // NBTemp is set to empty explicitly, matching the result for a code with no case.
                case (int)SYSTEMINFOR.NBTemp:
                    ret = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    ret = "Killer";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    ret = "Realtek";
                    break;

            }
            return ret;
        }
    }
}
