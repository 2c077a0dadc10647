/*
 * Tells callers which features this board has through SystemInfor and builds the slider value
 * tables for the voltages it reports. An empty string from SystemInfor means "absent", and the
 * constructor builds a table only for a non-empty Vol1, Vol6 or RefVol5 label. Vol1 and RefVol5
 * need "Z2" in sMB, while Vol6 is always labelled. Compared with its hardware monitor keys, this
 * board answers a shorter list: one CPU fan, one system fan and no HMVol entries.
 */
using System;

namespace CommandCenter.MB.B250
{
    class MS7A67_1 : Mainboard
    {
        /// <summary>
        /// Calls this class's SystemInfor override. A board without "Z2" in sMB gets only the Vol6
        /// tables.
        /// </summary>
        public MS7A67_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
            {
                buildVolTable1();
            }

            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
            {
                buildVolTable6();
            }

            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
            {
                buildRefVolTable5();
            }
        }


        /// <summary>
        /// Adds -1, then 60000 to 215500 in steps of 500: 311 steps, so 312 voltages plus the -1.
        /// </summary>
        void buildVolTable1()
        {
            long voltageV1 = 60000;
            long voltageV2 = 215500;

            long temp = 0;
            int i = 0;

            vt.Vol1.Add(-1);

            // The loop ends only on exact equality with voltageV2. The end must therefore be 60000
            // plus a multiple of 500, or the condition is never met.
            do
            {
                temp = voltageV1 + ((long)500 * i);

                vt.Vol1.Add(temp);

                i++;
            } while (temp != voltageV2);

        }
        /*
         Voltage in VOL6 slider depend on the SMBus value.
         0x00 = 0.120v
         0x28 = 0.160v

         And from 0x81 to 0xBC = -0.060v to -0.01v;
         */
        void buildVolTable6()
        {
            // Adds to Vol6ToSMBVal and Vol6 together, so entries at the same position pair a code
            // with its voltage. Here (i - 0xBC) × 59000 divided by -59 is exact, leaving 60000 +
            // 1000 × (0xBC - i) for the 60 codes 0xBC to 0x81.
            for (int i = 0xBC; i >= 0x81; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // Trace: 0xBC gives 60000, 0xA0 gives 88000 and 0x81 gives 119000.
                vt.Vol6.Add(60000 + (Math.Abs(((i - 0xBC) * 59000 / -(0xBC - 0x81)))));
            }

            for (int i = 0; i <= 0x28; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                // The second run adds 1000 per code from 120000: 0x00 gives 120000 and 0x28 gives
                // 160000. That makes 101 ascending entries, with no -1 first entry.
                vt.Vol6.Add(120000 + (Math.Abs(((i - 0x00) * 40000 / (0x28 - 0x00)))));
            }

        }
        /*
          For Vol6, ( because handle the two part 60000 ~ 120000, 120000 ~ 160000 )
          Don't change the order. Keep Vol6 at the end
        */
        void buildTable(int Vol)
        {
            // Builds one table by key and ignores other keys. Lists are not cleared, so rebuilding
            // one the constructor already made appends a second copy.
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                    {
                        buildVolTable1();
                    }
                    break;

                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                    {
                        buildVolTable6();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;

                case (int)SYSTEMINFOR.CPUFanThreshold:
                    string fantemp;

                    // Gives 50 labels, "100 rpm" to "5000 rpm", rising by 100.
                    for (int i = 1; i <= 50; i++)
                    {
                        fantemp = Convert.ToString(i*100) + " rpm";
                        csFanThreshold.Add(fantemp);
                    }

                    break;

                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

        /// <summary>
        /// Same range as Vol1: -1, then 60000 to 215500 by 500, 313 entries in DDRRef5.
        /// </summary>
        void buildRefVolTable5()
        {
            long voltageV1 = 60000;
            long voltageV2 = 215500;

            long temp = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                temp = voltageV1 + ((long)500 * i);

                vt.DDRRef5.Add(temp);

                i++;
            } while (temp != voltageV2);

        }

        /// <summary>
        /// Holds a _SLV and _PORT value per rail. Several members share a value, so casting a
        /// number back to this enum does not single out one name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80, VOL1_PORT = 0,
            VOL2_SLV = 0x20, VOL2_PORT = 1,
            VOL3_SLV = 0x20, VOL3_PORT = 2,
            VOL4_SLV = 0x2A, VOL4_PORT = 2,
            VOL5_SLV = 0x26, VOL5_PORT = 3,
            VOL6_SLV = 0x26, VOL6_PORT = 1,
            REFVOL1_SLV = 0x28, REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28, REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28, REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2A, REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x80, REFVOL5_PORT = 1,
            REFVOL6_SLV = 0x2A, REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26, REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20, REFVOL8_PORT = 3,
            REFVOL9_SLV = 0x2A, REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26, REFVOL10_PORT = 1,

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }

        /// <summary>
        /// Upper/Lower limit pairs, all with a lower bound of 0 except FSB at 97 to 103.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            //FSB
            FSB_Upper = 103, FSB_Lower = 97,

            //VOltage
            Vol1_Upper = 136000, Vol1_Lower = 0,
            Vol2_Upper = 121000, Vol2_Lower = 0,
            Vol3_Upper = 116000, Vol3_Lower = 0,
            Vol4_Upper = 131000, Vol4_Lower = 0,
            Vol5_Upper = 131000, Vol5_Lower = 0,
            Vol6_Upper = 141000, Vol6_Lower = 0,

            //Ref Voltage
            RefVol_Upper = 281000, RefVol_Lower = 0,
            RefVol2_Upper = 81000, RefVol2_Lower = 0,
            RefVol3_Upper = 81000, RefVol3_Lower = 0,
            RefVol4_Upper = 131000, RefVol4_Lower = 0,
            RefVol5_Upper = 136000, RefVol5_Lower = 0,
            RefVol6_Upper = 131000, RefVol6_Lower = 0,
            RefVol7_Upper = 121000, RefVol7_Lower = 0,
            RefVol8_Upper = 131000, RefVol8_Lower = 0,
            RefVol9_Upper = 116000, RefVol9_Lower = 0,
            RefVol10_Upper = 350000, RefVol10_Lower = 0,

            //Offset
            VolOffset1_Upper = 5000, VolOffset1_Lower = 0,
            VolOffset2_Upper = 5000, VolOffset2_Lower = 0,
            VolOffset3_Upper = 10000, VolOffset3_Lower = 0,
            VolOffset4_Upper = 20000, VolOffset4_Lower = 0,
            VolOffset5_Upper = 20000, VolOffset5_Lower = 0,
            VolOffset6_Upper = 20000, VolOffset6_Lower = 0,
        }
        /// <summary>
        /// Any key without a case returns "", which callers such as the constructor take to mean
        /// the item is absent.
        /// </summary>
        public override String SystemInfor(int info, int index = 0)
        {
            String value = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    value = "Intel"; break;
                case (int)SYSTEMINFOR.NBChip:
                    value = this.sMB; break;
                case (int)SYSTEMINFOR.SBVender:
                    value = "Intel"; break;
                case (int)SYSTEMINFOR.SBChip:
                    value = this.sMB; break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    value = "Nuvoton"; break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    value = "NCT5565D"; break;
                case (int)SYSTEMINFOR.Ratio:
                    value = "CPU Ratio"; break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    value = "1"; break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    value = "1"; break;
                case (int)SYSTEMINFOR.BaseClock:
                    // Contains is case-sensitive, so only "Z2" exactly as written enables base
                    // clock, Vol1, RefVol5 and OC Genie.
                    value = this.sMB.Contains("Z2")?"Base Clock (MHz)":""; break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                case (int)SYSTEMINFOR.ShowHWGPU:
                    value = "1"; break;
                case (int)SYSTEMINFOR.Vol1:
                    value = this.sMB.Contains("Z2") ? "CPU Core voltage" : ""; break;
                case (int)SYSTEMINFOR.DDRVREF:
                    value = "DDR VREF"; break;
                case (int)SYSTEMINFOR.RefVol5:
                    value = this.sMB.Contains("Z2") ? "GT voltage" : ""; break;
                case (int)SYSTEMINFOR.RefVol7:
                    value = "PCH voltage"; break;
                // Always labelled, so the constructor always builds the Vol6 pair of lists.
                case (int)SYSTEMINFOR.Vol6:
                    value = "DRAM voltage"; break;
                case (int)SYSTEMINFOR.CPUFan:
                    value = "CPU fan 1"; break;
                case (int)SYSTEMINFOR.SysFan1:
                    value = "System fan 1"; break;
                case (int)SYSTEMINFOR.OverClockPage:
                    value = "1"; break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    value = this.sMB.Contains("Z2") ? "1" : ""; break;
                case (int)SYSTEMINFOR.LEDPage:
                    value = ""; break;
                case (int)SYSTEMINFOR.CPUTemp:
                    value = "CPU"; break;
                case (int)SYSTEMINFOR.SYSTemp:
                    value = "System"; break;
                case (int)SYSTEMINFOR.NBTemp:
                    value = ""; break;
                case (int)SYSTEMINFOR.EtherNetID:
                    value = "Intel"; break;
                case (int)SYSTEMINFOR.SoundID:
                    value = "Realtek"; break;
                // SensorPage gets the "1" on-flag.
                case (int)SYSTEMINFOR.SensorPage:
                    value = "1"; break;
            }
            return value;
        }
    }
}
