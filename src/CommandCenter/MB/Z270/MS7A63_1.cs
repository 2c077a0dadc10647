/*
 * Describes one Z270 mainboard model by answering SYSTEMINFOR queries with fixed strings and by
 * filling the vt voltage tables for the rails it offers. SystemInfor maps each code to a label, a
 * "1", or an empty string, and the constructor treats an empty string as "rail absent." The
 * constructor asks SystemInfor about Vol1, Vol6 and RefVol5, and calls the matching build method
 * only when the answer is non-empty, so a label and its table must be changed together. Each build
 * method appends to its list in vt. The lists either start with a -1 placeholder or pair a
 * Vol6ToSMBVal code with a value at the same position.
 */
using System;
using System.Linq;
using System.Management;


namespace CommandCenter.MB.Z270
{
    /// <summary>
    /// Model-specific Mainboard subclass. Its answers are fixed in code, apart from the few that
    /// depend on sMB containing "Z2".
    /// </summary>
    internal class MS7A63_1 : Mainboard
    {


        #region Constructor/Destructor

        /// <summary>
        /// SystemInfor reads sMB for the Vol1 and RefVol5 checks, so sMB must already hold a
        /// non-null string when this body runs; otherwise Contains throws NullReferenceException.
        /// </summary>
        public MS7A63_1()
        {
            // The Vol1 label is non-empty only when sMB contains "Z2", so the CPU core table is
            // built only for such boards.
            if(this.SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
            {
                this.buildVolTable1();
            }
            // SystemInfor returns "DRAM voltage" for Vol6 with no condition, so this branch is
            // always taken in this class.
            if (this.SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
            {
                this.buildVolTable6();
            }
            // The RefVol5 label is the "GT voltage" string gated on "Z2", so this is the same sMB
            // test as for Vol1.
            if (this.SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
            {
                this.buildRefVolTable5();
            }
        }


        #endregion
        #region Hide Methods

        #region initialization

        /// <summary>
        /// Fills vt.Vol1 with -1 followed by every value from 60000 to 152000 in steps of 500. That
        /// is 1 + 92000/500 + 1 = 186 entries.
        /// </summary>
        private void buildVolTable1()
        {
            long VolRangeLower = 60000;
            long VolRangeUpper = 152000;
            long volt = 0;
            int setVolt = 0;

            // The -1 is added first, so index 0 holds no voltage. Index k (k ≥ 1) holds 60000 +
            // 500·(k−1); for example, index 3 is 61000.
            vt.Vol1.Add(-1);

            // The do-while adds the lower bound before testing and stops only when volt equals the
            // upper bound exactly. VolRangeUpper − VolRangeLower must therefore stay a multiple of
            // 500, or the loop never ends.
            do
            {
                volt = VolRangeLower + (long)(500 * setVolt);
                vt.Vol1.Add(volt);
                setVolt++;
            } while (volt != VolRangeUpper);

        }

        /// <summary>
        /// Builds two parallel lists whose equal positions belong together: vt.Vol6ToSMBVal gets
        /// the codes and vt.Vol6 the values. The first 60 entries run from 60000 to 119000 and the
        /// next 101 from 120000 to 220000, all 1000 apart, 161 in all.
        /// </summary>
        private void buildVolTable6()
        {
            // Codes count down from 60 to 1 while the values rise, so code 60 pairs with 60000 and
            // code 1 with 119000.
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // (i − 60)·59000 / −59 equals (60 − i)·1000 exactly, because 59000 = 59·1000; the
                // L suffix keeps the product in long. Example: i = 45 gives −15·59000 = −885000,
                // which divided by −59 is 15000, giving 75000.
                vt.Vol6.Add(60000 + (long)(System.Math.Abs(((i - 60) * 59000L / -59))));
            }
            // Codes jump to 128..228 for the upper range; no entries exist for codes 61 to 127.
            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                // The step is VolOffset6_Upper / 20 = 20000 / 20 = 1000, so i = 128 gives 120000
                // and i = 228 gives 220000. Abs has no effect here because i − 128 is never
                // negative.
                vt.Vol6.Add(120000 + (long)(System.Math.Abs(((i - 128) * ((long)VOLTAGE_THRESHOLD.VolOffset6_Upper / 20)))));
            }
        }


        /// <summary>
        /// Builds one table or option list chosen by a SYSTEMINFOR code; the three voltage cases
        /// repeat the constructor's label checks. Each case appends without clearing, so running a
        /// case whose list is already filled adds a second copy. Unlisted codes do nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    //If the mainboard does not support the Speed Ctl BIOS settings, Don't need to initiate.
                    if (this.SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                    {
                        this.buildVolTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    //If the mainboard does not support the Speed Ctl BIOS settings, Don't need to initiate.
                    if (this.SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                    {
                        this.buildVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    //If the mainboard does not support the Speed Ctl BIOS settings, Don't need to initiate.
                    if (this.SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                    {
                        this.buildRefVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Appends 50 strings, "100 rpm" through "5000 rpm" in steps of 100, to
                    // csFanThreshold.
                    for (int i = 1; i <= 50; i++)
                    {
                        var tmpstring = (i * 100).ToString() + " rpm";
                        this.csFanThreshold.Add(tmpstring);
                    }
                    break;
                // CPUFan and CPUFan2 share this case, so either code appends the same four
                // strings, from "100" down to "25".
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    this.csFanCtl.Add("100");
                    this.csFanCtl.Add("75");
                    this.csFanCtl.Add("50");
                    this.csFanCtl.Add("25");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills vt.DDRRef5 with -1, then 60000 to 215500 in steps of 500: 312 values plus the -1,
        /// 313 entries. The constructor and buildTable call it under the RefVol5 label check.
        /// </summary>
        private void buildRefVolTable5()
        {
            long VolRangeLower = 60000;
            long VolRangeUpper = 215500;
            long volt = 0;
            int setVolt = 0;


            // As with Vol1, index 0 is the -1 and index k holds 60000 + 500·(k−1), so index 312 is
            // 215500.
            vt.DDRRef5.Add(-1);

            // 215500 − 60000 = 155500 = 311·500, so the exact-equality stop is reached.
            do
            {
                volt = VolRangeLower + (long)(500 * setVolt);
                vt.DDRRef5.Add(volt);
                setVolt++;
            } while (volt != VolRangeUpper);
        }




        #endregion

        #region get information


        /// <summary>
        /// Returns a string for a SYSTEMINFOR code: a sensor, fan or chip label, a vendor name, or
        /// "1". Any code without a case, such as Vol4, falls to default and returns "". The
        /// constructor relies on these answers to decide which tables exist.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string returnString = "";
            switch (info)
            {
            
                case (int)SYSTEMINFOR.NBVender:
                    returnString = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    // Both chip codes return sMB itself, so the reported chipset is whatever
                    // string sMB holds.
                    returnString = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    returnString = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    returnString = sMB;
                    break;

                case (int)SYSTEMINFOR.SUPERIOVender:
                    returnString = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    returnString = "NCT6795D";
                    break;


                case (int)SYSTEMINFOR.Ratio:
                    returnString = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    returnString = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    returnString = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // BaseClock, Vol1, RefVol5 and OCGeniePage depend on sMB containing "Z2".
                    // String.Contains is an ordinal, case-sensitive match, so "z2" would not
                    // count.
                    returnString = sMB.Contains("Z2") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    returnString = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    returnString = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    // This answer drives the constructor's Vol1 check; turning it into "" stops
                    // the Vol1 table from being built.
                    returnString = sMB.Contains("Z2") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
						returnString = "SA voltage";
						break;
					case (int)SYSTEMINFOR.Vol3:
						returnString = "IO voltage";
						break;
					case (int)SYSTEMINFOR.Vol5:
						returnString = "PLL OC voltage";
						break;
					case (int)SYSTEMINFOR.Vol6:
						returnString = "DRAM voltage";
						break;
					case (int)SYSTEMINFOR.DDRVREF:
						returnString = "DDR VREF";
						break;
					
					case (int)SYSTEMINFOR.RefVol5:
						// Gates buildRefVolTable5 in the constructor and in buildTable.
						returnString = sMB.Contains("Z2") ? "GT voltage" : "";
						break;
					case (int)SYSTEMINFOR.RefVol7:
						returnString = "PCH voltage";
						break;
					case (int)SYSTEMINFOR.RefVol8:
						returnString = "ST PLL voltage";
						break;
					case (int)SYSTEMINFOR.HMVol1:
						returnString = "GT voltage";
						break;
					case (int)SYSTEMINFOR.HMVol2:
						returnString = "DRAM voltage";
						break;
					case (int)SYSTEMINFOR.HMVol3:
						returnString = "CPU IO voltage";
						break;
					case (int)SYSTEMINFOR.HMVol4:
						returnString = "CPU SA voltage";
						break;
					case (int)SYSTEMINFOR.HMVol5:
						returnString = "PCH voltage";
						break;
					case (int)SYSTEMINFOR.CPUFan:
						returnString = "CPU fan 1";
						break;
					case (int)SYSTEMINFOR.CPUFan2:
						// CPUFan2 has its own label here; buildTable gives it the same csFanCtl
						// options as CPUFan.
						returnString = "PUMP fan 1";
						break;
					case (int)SYSTEMINFOR.SysFan1:
						returnString = "System fan 1";
						break;
					case (int)SYSTEMINFOR.SysFan2:
						returnString = "System fan 2";
						break;
					case (int)SYSTEMINFOR.SysFan3:
						returnString = "System fan 3";
						break;
					case (int)SYSTEMINFOR.SysFan4:
						returnString = "System fan 4";
						break;
					case (int)SYSTEMINFOR.Fan2_4Pin:
						returnString = "1";
						break;
					case (int)SYSTEMINFOR.OverClockPage:
						returnString = "1";
						break;
					case (int)SYSTEMINFOR.OCGeniePage:
						returnString = sMB.Contains("Z2") ? "1" : "";
						break;
					case (int)SYSTEMINFOR.LEDPage:
						// An explicit "" gives the same result as default, so LEDPage and NBTemp
						// answer like unlisted codes.
						returnString = "";
						break;
					case (int)SYSTEMINFOR.CPUTemp:
						returnString = "CPU";
						break;
					case (int)SYSTEMINFOR.SYSTemp:
						returnString = "System";
						break;
					case (int)SYSTEMINFOR.NBTemp:
						returnString = "";
						break;

					case (int)SYSTEMINFOR.EtherNetID:
						returnString = "Intel";
						break;
					case (int)SYSTEMINFOR.SoundID:
						returnString = "Realtek";
						break;
					case (int)SYSTEMINFOR.SensorPage:
						returnString = "1";
						break;
					default:
						break;
				}

			return returnString;
		}

		#endregion

        #endregion
        #region Hide DeviceSlaveAddress/Data/Port
        /// <summary>
        /// Slave address and port pairs per rail. Several members share a value, which C# allows,
        /// so turning such a value back into a name may return any of its aliases. VOL2, VOL3 and
        /// REFVOL8 share slave 0x20 with ports 0x01, 0x02 and 0x03.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            /// <summary>
            /// VOL1 and REFVOL5 use the same pair, slave 0x8A with port 0xFF.
            /// </summary>
            VOL1_SLV = 0x8A,
            VOL1_PORT = 0xFF,

            VOL2_SLV = 0x20,
            VOL2_PORT = 0x01,

            VOL3_SLV = 0x20,
            VOL3_PORT = 0x02,

            VOL4_SLV = 0x2A,
            VOL4_PORT = 0x02,

            VOL5_SLV = 0x26,
            VOL5_PORT = 0x03,

            VOL6_SLV = 0x26,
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

            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 0x03,

            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x01,

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,

        }

        /// <summary>
        /// Upper and Lower limits per rail. Every Lower is 0 except FSB_Lower.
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

            /// <summary>
            /// buildVolTable6 divides this by 20 to get its 1000 step above 120000, so changing
            /// this value changes that table.
            /// </summary>
            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 0,
        }


        #endregion


    }
}
