/*
 * Answers feature queries for one board through SystemInfor and fills the voltage slider tables
 * those answers enable. A label or "1" from SystemInfor means an item is present, and "" means it
 * is not. The constructor checks the Vol1, Vol6 and RefVol5 labels and fills the matching lists:
 * Vol1 and RefVol5 only when sMB contains "Z2", Vol6 always. On this board the Vol1 table stops at
 * 152000, while DDRRef5 reaches 215500. The private enums hold address/port pairs and upper/lower
 * limit pairs.
 */
using System;

namespace CommandCenter.MB.B250
{
    class MS7A65_1 : Mainboard
    {
        /// <summary>
        /// The checks call this class's SystemInfor override. Without "Z2" in sMB, only the Vol6
        /// and Vol6ToSMBVal lists are filled.
        /// </summary>
        public MS7A65_1()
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
        /// Adds -1 first, then 60000 up to 152000 in steps of 500. That is (152000 - 60000) / 500 =
        /// 184 steps, giving 185 voltages and 186 entries.
        /// </summary>
        void buildVolTable1()
        {
            long voltageV1 = 60000;
            long voltageV2 = 152000;

            long temp = 0;
            int i = 0;

            vt.Vol1.Add(-1);

            // The value is added before the test, and the loop ends only when temp equals
            // voltageV2 exactly. The end value must lie on the 500 grid from 60000, as 152000
            // does, or the loop keeps going.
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
            // Every pass adds a code and its voltage, one to each list, so the two lists stay the
            // same length and matching positions describe one setting. Codes 0xBC down to 0x81 are
            // 60 values. Since 0xBC - 0x81 = 59 divides 59000 evenly, each voltage is 60000 + 1000
            // × (0xBC - i).
            for (int i = 0xBC; i >= 0x81; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // Trace: 0xBC gives 60000, 0xB0 gives 72000 and 0x81 gives 119000, so the lists
                // start in ascending voltage order.
                vt.Vol6.Add(60000 + (Math.Abs(((i - 0xBC) * 59000 / -(0xBC - 0x81)))));
            }

            for (int i = 0; i <= 0x28; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                // Codes 0x00 to 0x28 continue at 120000 + 1000 × i, for example 0x0A gives 130000
                // and 0x28 gives 160000. In total there are 101 entries rising by 1000, with no -1
                // entry.
                vt.Vol6.Add(120000 + (Math.Abs(((i - 0x00) * 40000 / (0x28 - 0x00)))));
            }

        }

        /*
        * For Vol6, ( because handle the two part 60000 ~ 120000, 120000 ~ 160000 )
        * Don't change the order. Keep Vol6 at the end
        */
        void buildTable(int Vol)
        {
            // Picks one build by SYSTEMINFOR key, and unlisted keys are ignored. No list is
            // cleared first, so a table the constructor already filled gets a second copy appended
            // if its key comes through here.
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

                    // Labels run from "100 rpm" at i = 1 to "5000 rpm" at i = 50, 50 in ascending
                    // order.
                    for (int i = 1; i <= 50; i++)
                    {
                        fantemp = Convert.ToString(i * 100) + " rpm";
                        csFanThreshold.Add(fantemp);
                    }
                    break;

                // The two fan keys share one branch, and each call adds "100", "75", "50", "25" in
                // that order.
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
        /// DDRRef5 runs further than Vol1 on this board: -1, then 311 steps of 500 from 60000 to
        /// 215500, for 313 entries.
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
        /// Members come as _SLV/_PORT pairs per rail. VOL1 and REFVOL5 share 0x8A and 0xFF, and
        /// because values repeat across members, a number cast to this type does not map back to
        /// one name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x8A, VOL1_PORT = 0xFF,
            VOL2_SLV = 0x20, VOL2_PORT = 1,
            VOL3_SLV = 0x20, VOL3_PORT = 2,
            VOL4_SLV = 0x2A, VOL4_PORT = 2,
            VOL5_SLV = 0x26, VOL5_PORT = 3,
            VOL6_SLV = 0x26, VOL6_PORT = 1,
            REFVOL1_SLV = 0x28, REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28, REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28, REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2A, REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x8A, REFVOL5_PORT = 0xFF,
            REFVOL6_SLV = 0x2A, REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26, REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20, REFVOL8_PORT = 3,
            REFVOL9_SLV = 0x2A, REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26, REFVOL10_PORT = 1,

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }

        /// <summary>
        /// Limits come in Upper/Lower pairs, and only FSB has a non-zero lower bound (97 against an
        /// upper of 103).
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
        /// Keys without a case keep the initial empty string. The constructor treats that empty
        /// string as a missing item.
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
                    // Contains is case-sensitive and ordinal, so "Z2" in sMB alone decides base
                    // clock, Vol1, RefVol5 and the OC Genie page.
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
                // HMVol1 shares the "GT voltage" text with RefVol5, but unlike RefVol5 it does not
                // depend on "Z2".
                case (int)SYSTEMINFOR.HMVol1:
                    value = "GT voltage"; break;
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
                case (int)SYSTEMINFOR.SysFan1:
                    value = "System fan 1"; break;
                case (int)SYSTEMINFOR.SysFan2:
                    value = "System fan 2"; break;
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
                    value = "Realtek"; break;
                case (int)SYSTEMINFOR.SoundID:
                    value = "Realtek"; break;
                // Uses the same "1" on-flag form as OverClockPage.
                case (int)SYSTEMINFOR.SensorPage:
                    value = "1"; break;
            }
            return value;
        }
    }
}
