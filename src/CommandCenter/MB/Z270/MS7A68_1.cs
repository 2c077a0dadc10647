/*
 * Describes one Z270 mainboard model by answering SYSTEMINFOR queries with fixed strings and by
 * filling the vt voltage tables for the rails it exposes. An empty SystemInfor answer means "not
 * present," and the constructor uses the Vol1, Vol6 and RefVol5 answers to choose which of the
 * three build methods to run. Vol1 and RefVol5 depend on sMB containing "Z2"; Vol6 is always
 * built. The Vol6 lists pair codes 60..1 and 128..228 with values 60000..220000 by position, and
 * every build appends to vt without clearing.
 */
using System;
using System.Linq;
using System.Management;


namespace CommandCenter.MB.Z270
{
    /// <summary>
    /// Mainboard subclass with fixed answers, apart from those that test sMB for "Z2".
    /// </summary>
    internal class MS7A68_1 : Mainboard
    {


        #region Constructor/Destructor

        /// <summary>
        /// Calling SystemInfor here reads sMB, so sMB has to be a non-null string before this body
        /// runs, or Contains throws NullReferenceException.
        /// </summary>
        public MS7A68_1()
        {
            // Builds the core table only when sMB contains "Z2", because only then is the Vol1
            // label non-empty.
            if(this.SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
            {
                this.buildVolTable1();
            }
            // The Vol6 answer is a constant "DRAM voltage", so this build always happens.
            if (this.SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
            {
                this.buildVolTable6();
            }
            // Same "Z2" gate as Vol1, through the "GT voltage" label.
            if (this.SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
            {
                this.buildRefVolTable5();
            }
        }


        #endregion
        #region Hide Methods

        #region initialization

        /// <summary>
        /// Fills vt.Vol1 with -1, then every value from 60000 to 152000 in steps of 500, 186
        /// entries in all.
        /// </summary>
        private void buildVolTable1()
        {
            long VolRangeLower = 60000;
            long VolRangeUpper = 152000;
            long volt = 0;
            int setVolt = 0;

            // The leading -1 shifts the values by one: index k holds 60000 + 500·(k−1), so index 1
            // is 60000 and index 185 is 152000.
            vt.Vol1.Add(-1);

            // The loop ends only on exact equality with VolRangeUpper, so the gap between bounds
            // must stay a multiple of 500 or the loop never ends.
            do
            {
                volt = VolRangeLower + (long)(500 * setVolt);
                vt.Vol1.Add(volt);
                setVolt++;
            } while (volt != VolRangeUpper);

        }

        /// <summary>
        /// Builds vt.Vol6ToSMBVal and vt.Vol6 as parallel lists. The codes 60..1 give
        /// 60000..119000, and the codes 128..228 give 120000..220000, each 1000 apart, 161 pairs in
        /// all.
        /// </summary>
        private void buildVolTable6()
        {
            // Codes count down as values go up, so code 60 ↔ 60000 and code 1 ↔ 119000.
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // Because 59000 = 59·1000, (i − 60)·59000 / −59 is exactly (60 − i)·1000. Example:
                // i = 10 gives −50·59000 = −2950000, which divided by −59 is 50000, giving 110000.
                vt.Vol6.Add(60000 + (long)(System.Math.Abs(((i - 60) * 59000L / -59))));
            }
            // No codes between 61 and 127 are added; the upper range starts at code 128.
            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                // The step is VolOffset6_Upper / 20 = 1000, so i = 150 gives 120000 + 22·1000 =
                // 142000. Editing VolOffset6_Upper changes every value in this range.
                vt.Vol6.Add(120000 + (long)(System.Math.Abs(((i - 128) * ((long)VOLTAGE_THRESHOLD.VolOffset6_Upper / 20)))));
            }
        }


        /// <summary>
        /// Builds one table or option list selected by a SYSTEMINFOR code. The voltage cases repeat
        /// the constructor's checks and append without clearing, so repeating a case duplicates
        /// entries. Other codes fall to default and do nothing.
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
                    // Appends 50 threshold strings, "100 rpm" up to "5000 rpm".
                    for (int i = 1; i <= 50; i++)
                    {
                        var tmpstring = (i * 100).ToString() + " rpm";
                        this.csFanThreshold.Add(tmpstring);
                    }
                    break;
                // CPUFan and CPUFan2 fill csFanCtl with the same four strings, from "100" down to
                // "25".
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
        /// Fills vt.DDRRef5 with -1 and 312 values from 60000 to 215500 in 500 steps. The
        /// constructor runs it under the RefVol5 check.
        /// </summary>
        private void buildRefVolTable5()
        {
            long VolRangeLower = 60000;
            long VolRangeUpper = 215500;
            long volt = 0;
            int setVolt = 0;


            // The placeholder makes index k correspond to 60000 + 500·(k−1).
            vt.DDRRef5.Add(-1);

            // The width 155500 is 311·500, so the exact-equality test ends the loop after 312
            // values.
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
        /// Turns a SYSTEMINFOR code into a label, vendor name, "1" or "". Codes without a case,
        /// such as Vol4, return "" from default. The constructor reads these answers to choose
        /// which tables to build.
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
                    // Both chip codes return the current sMB string.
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
                    // BaseClock, Vol1, RefVol5 and OCGeniePage become "" unless sMB contains "Z2";
                    // the match is ordinal and case-sensitive.
                    returnString = sMB.Contains("Z2") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    returnString = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    returnString = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    // The constructor's Vol1 check depends on this answer.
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
						// The constructor builds vt.DDRRef5 only when this is non-empty.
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
						// CPUFan2 has its own label, and buildTable gives it the same options as
						// CPUFan.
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
					// LEDPage and NBTemp return "" explicitly, the same as an unlisted code.
					case (int)SYSTEMINFOR.LEDPage:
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
					// Unlisted codes keep the initial "".
					default:
						break;
				}

			return returnString;
		}

		#endregion

        #endregion
        #region Hide DeviceSlaveAddress/Data/Port
        /// <summary>
        /// Slave address and port pairs per rail. Some members share a value, which C# permits, so
        /// a value may map back to any of its names. REFVOL1, REFVOL2 and REFVOL3 sit on slave 0x28
        /// with ports 0x03, 0x01 and 0x02.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            /// <summary>
            /// VOL1 and REFVOL5 use the identical pair 0x8A / 0xFF.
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
            /// buildVolTable6 divides this by 20 to get the 1000 step of its upper range.
            /// </summary>
            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 0,
        }


        #endregion


    }
}
