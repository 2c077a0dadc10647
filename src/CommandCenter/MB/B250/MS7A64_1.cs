/*
 * Reports one board's features through SystemInfor and builds the voltage slider tables that those
 * answers allow. SystemInfor maps each SYSTEMINFOR key to a label or to "1". An empty string means
 * the item is absent, and the constructor relies on that to decide which tables to build. Core
 * voltage, GT voltage, base clock and the OC Genie page depend on whether sMB contains "Z2", while
 * the DRAM (Vol6) label, and so its table, is always present. The two private enums hold
 * address/port pairs and limit pairs for the rails.
 */
using System;

namespace CommandCenter.MB.B250
{
    class MS7A64_1 : Mainboard
    {
        
        /// <summary>
        /// Each check calls this class's own SystemInfor override. On a board whose sMB lacks "Z2",
        /// the Vol1 and RefVol5 checks fail and only the Vol6 pair of lists gets built.
        /// </summary>
        public MS7A64_1()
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
        /// Adds -1 first, then 60000, 60500, … up to 215500. That is (215500 - 60000) / 500 = 311
        /// steps, so 312 voltages and 313 entries in all.
        /// </summary>
        void buildVolTable1()
        {
            long voltageV1 = 60000;
            long voltageV2 = 215500;

            long temp = 0;
            int i = 0;

            vt.Vol1.Add(-1);

            // The do-while adds 60000 before testing and stops only on an exact match with
            // voltageV2. The end value must therefore be 60000 plus a whole multiple of 500, or
            // the loop never reaches its stop condition.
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
            // Each pass adds one SMBus code to Vol6ToSMBVal and its voltage to Vol6, so entries
            // added at the same step belong together. Codes 0xBC down to 0x81 are 60 values.
            // Because 0xBC - 0x81 = 59 divides 59000 exactly, the expression reduces to 60000 +
            // 1000 × (0xBC - i) with no rounding.
            for (int i = 0xBC; i >= 0x81; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // Trace: i = 0xBC gives 60000, i = 0xBB gives 61000, and i = 0x81 gives 60000 + 59
                // × 1000 = 119000. This half therefore runs from 60000 to 119000 in ascending
                // order.
                vt.Vol6.Add(60000 + (Math.Abs(((i - 0xBC) * 59000 / -(0xBC - 0x81)))));
            }

            for (int i = 0; i <= 0x28; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                // Trace: i = 0 gives 120000, i = 0x14 gives 140000, and i = 0x28 gives 160000.
                // Together with the first loop that makes 101 entries from 60000 to 160000 in
                // steps of 1000, with no leading -1 as Vol1 has.
                vt.Vol6.Add(120000 + (Math.Abs(((i - 0x00) * 40000 / (0x28 - 0x00)))));
            }

        }
        /*
          For Vol6, ( because handle the two part 60000 ~ 120000, 120000 ~ 160000 )
          Don't change the order. Keep Vol6 at the end
        */
        void buildTable(int Vol)
        {
            // Builds the one table named by a SYSTEMINFOR key, and any other key does nothing. The
            // voltage cases repeat the constructor's label checks and add to the lists without
            // clearing them first. Passing a key whose table the constructor already built
            // therefore appends a second copy.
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

                    // Gives 50 labels in ascending order, for example i = 7 gives "700 rpm" and i
                    // = 50 gives "5000 rpm".
                    for (int i = 1; i <= 50; i++)
                    {
                        fantemp = Convert.ToString(i*100) + " rpm";
                        csFanThreshold.Add(fantemp);
                    }

                    break;

                // Both fan keys share this branch, and each call adds the four strings "100" down
                // to "25" again.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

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
        /// Each rail has a _SLV and a _PORT member, and many members share a numeric value
        /// (VOL2_SLV and VOL3_SLV are both 0x20). C# allows this, but a number cast back to this
        /// enum cannot tell those names apart.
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
        /// Upper and lower limits come in pairs. Every lower bound is 0 except FSB_Lower, which
        /// with FSB_Upper gives a band from 97 to 103.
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
        /// Falls back to the empty string for any key without a case. Callers such as the
        /// constructor read that empty string as "not present".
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
                    value = "NCT6795D"; break;
                case (int)SYSTEMINFOR.Ratio:
                    value = "CPU Ratio"; break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    value = "1"; break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    value = "1"; break;
                case (int)SYSTEMINFOR.BaseClock:
                    // string.Contains is an ordinal, case-sensitive match, so only an upper-case
                    // "Z2" in sMB turns on base clock, Vol1, RefVol5 and the OC Genie page.
                    value = this.sMB.Contains("Z2")?"Base Clock (MHz)":""; break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                case (int)SYSTEMINFOR.ShowHWGPU:
                    value = "1"; break;
                case (int)SYSTEMINFOR.Vol1:
                    value = this.sMB.Contains("Z2") ? "CPU Core voltage" : ""; break;
                case (int)SYSTEMINFOR.Vol2:
                    value = "SA voltage"; break;
                case (int)SYSTEMINFOR.Vol3:
                    value = "IO voltage"; break;
                case (int)SYSTEMINFOR.Vol6:
                    value = "DRAM voltage"; break;
                case (int)SYSTEMINFOR.DDRVREF:
                    value = "DDR VREF"; break;
                case (int)SYSTEMINFOR.RefVol5:
                    value = this.sMB.Contains("Z2") ? "GT voltage" : ""; break;
                case (int)SYSTEMINFOR.RefVol7:
                    value = "PCH voltage"; break;
                case (int)SYSTEMINFOR.RefVol8:
                    value = "ST PLL voltage"; break;
                case (int)SYSTEMINFOR.HMVol2:
                    value = "DRAM voltage"; break;
                case (int)SYSTEMINFOR.HMVol3:
                    value = "CPU IO voltage"; break;
                case (int)SYSTEMINFOR.HMVol4:
                    value = "CPU SA voltage"; break;
                case (int)SYSTEMINFOR.HMVol5:
                    value = "PCH voltage"; break;
                case (int)SYSTEMINFOR.CPUFan:
                    value = "CPU fan 1"; break;
                case (int)SYSTEMINFOR.CPUFan2:
                    value = "PUMP fan 1"; break;
                case (int)SYSTEMINFOR.SysFan1:
                    value = "System fan 1"; break;
                case (int)SYSTEMINFOR.SysFan2:
                    value = "System fan 2"; break;
                case (int)SYSTEMINFOR.SysFan3:
                    value = "System fan 3"; break;
                case (int)SYSTEMINFOR.SysFan4:
                    value = "System fan 4"; break;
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
                // These keys break without assigning, so they return "" just as unlisted keys do.
                // SensorPage is therefore empty on this board.
                case (int)SYSTEMINFOR.PWMSVID:
                    break;
                case (int)SYSTEMINFOR.DIMMNum:
                    break;
                case (int)SYSTEMINFOR.CPUVcoreOffset:
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    break;
            }
            return value;
        }
    }
}
