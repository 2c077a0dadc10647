/*
 * Describes two mainboards to the Mainboard base. Each class answers label queries through
 * SystemInfor and fills the shared vt voltage lists with selectable values. Each constructor asks
 * SystemInfor for the Vol1, Vol6 and RefVol5 labels and builds only the tables whose label is
 * non-empty, so an empty string means the item does not apply. The Vol1 and RefVol5 labels depend
 * on whether sMB contains "Z1", but the Vol6 label is fixed, so the DRAM table is always built at
 * construction. Voltages are stored as integers at 100000 per volt, so 60000 is 0.600 V, and -1
 * marks an Auto entry.
 */
using System;
using System.Linq;

namespace CommandCenter.MB
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using System.Windows.Markup;
    using Microsoft.Win32;
    using System.ServiceProcess;
    namespace B150
    {
        /// <summary>
        /// Board definition that builds its tables once, in the constructor. SystemInfor reads sMB
        /// for the Z1 checks during construction, so sMB must already be non-null by then, or
        /// String.Contains throws.
        /// </summary>
        internal class MS7971_3 : Mainboard
        {
            /// <summary>
            /// Uses this class's own SystemInfor as the feature switch. For example, when sMB lacks
            /// "Z1" the Vol1 and RefVol5 labels are empty, so only buildVolTable6 runs, and vt.Vol1
            /// and vt.DDRRef5 receive nothing here.
            /// </summary>
            public MS7971_3()
            {
                if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                {
                    buildVolTable1();
                }
                if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                {
                    buildVolTable6();
                }
                if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                {
                    buildRefVolTable5();
                }
            }
            /// <summary>
            /// Fills vt.Vol1 with the Auto marker -1, followed by 60000 to 155000 in steps of 500
            /// (5 mV). The 190 steps plus the start value give 191 voltages, which makes 192
            /// entries with Auto. Readers of the list must treat -1 as the Auto choice, not as a
            /// voltage.
            /// </summary>
            void buildVolTable1()
            {
                long startVol = 600 * 100;
                long endVol = 155000;
                long curVol = 0x00;
                int index = 0;

                // Auto
                vt.Vol1.Add(-1);

                // 0.600V - 1.550V
                do
                {
                    // The do-while stops only on exact equality, so endVol must be startVol plus a
                    // whole multiple of 500. Here 155000 - 60000 = 95000 = 190 × 500, which meets
                    // that rule.
                    curVol = startVol + (500 * index);
                    vt.Vol1.Add(curVol);

                    index++;
                } while (curVol != endVol);
            }
            /// <summary>
            /// Builds vt.Vol6 and vt.Vol6ToSMBVal in lockstep, so index k of one list belongs to
            /// index k of the other. There are 141 entries: register codes 60 down to 1, then 128
            /// to 208. Each voltage is 1000 (10 mV) above the one before it, across both ranges. No
            /// Auto entry is added to this table.
            /// </summary>
            void buildVolTable6()
            {
                for (int i = 60; i >= 1; i--)
                {
                    vt.Vol6ToSMBVal.Add(i);
                    // (i - 60) * 59000 / (1 - 60) equals (60 - i) * 1000 exactly, because both
                    // factors are negative or zero. So i = 60 gives 60000 (0.600 V) and i = 1
                    // gives 119000.
                    vt.Vol6.Add(600 * 100 + Math.Abs(((i - 60) * 59000) / (1 - 60)));
                }

                for (int i = 128; i <= 208; i++)
                {
                    vt.Vol6ToSMBVal.Add(i);
                    // (i - 128) * 80000 / 80 reduces to (i - 128) * 1000. Code 128 gives 120000,
                    // which continues straight on from the 119000 of code 1, and code 208 gives
                    // 200000.
                    vt.Vol6.Add(1200 * 100 + Math.Abs(((i - 128) * 80000) / (208 - 128)));
                }
            }

            /// <summary>
            /// Fills one list chosen by a SYSTEMINFOR selector. The voltage cases use the same
            /// label guard as the constructor. The builders never clear their lists, so calling
            /// this for a table the constructor already built adds a second run of entries after
            /// the first.
            /// </summary>
            void buildTable(int Vol)
            {
                string csTemp;
                int i;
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
                        // Adds 50 threshold strings to csFanThreshold without clearing it first,
                        // from "100 rpm" to "5000 rpm" in steps of 100.
                        for (i = 1; i <= 50; i++)
                        {
                            csTemp = (i * 100).ToString() + " rpm";
                            csFanThreshold.Add(csTemp);
                        }

                        break;



                    case (int)SYSTEMINFOR.CPUFan:
                    case (int)SYSTEMINFOR.CPUFan2:

                        // CPUFan and CPUFan2 share one csFanCtl list. Each call adds the same four
                        // entries in descending order, so asking for both selectors adds them
                        // twice.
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
            /// Uses the same stepping as buildVolTable1 but writes into vt.DDRRef5: -1 for Auto,
            /// then 191 values from 60000 to 155000 in steps of 500. It also relies on the range
            /// being an exact multiple of 500 for the loop to end.
            /// </summary>
            void buildRefVolTable5()
            {
                long startVol = 600 * 100;
                long endVol = 155000;
                long curVol = 0x00;
                int index = 0;

                // Auto
                vt.DDRRef5.Add(-1);


                // 0.600V - 1.550V
                do
                {
                    curVol = startVol + (500 * index);
                    vt.DDRRef5.Add(curVol);

                    index++;
                } while (curVol != endVol);
            }

            /// <summary>
            /// Maps a SYSTEMINFOR selector to a display string, and the string doubles as a
            /// presence flag. An empty result means the item does not apply, and "1" marks items
            /// that only need switching on, such as the GPU frequency, HW display and page entries.
            /// Selectors without a case fall to default and return the empty string. The
            /// constructor calls this method, so it must not depend on state this class sets later.
            /// </summary>
            public override string SystemInfor(int info, int index = 0)
            {
                string temp = "";

                switch (info)
                {
                    case (int)SYSTEMINFOR.NBVender:
                        temp = "Intel";
                        break;

                    case (int)SYSTEMINFOR.NBChip:
                        temp = sMB;
                        break;

                    case (int)SYSTEMINFOR.SBVender:
                        temp = "Intel";
                        break;

                    case (int)SYSTEMINFOR.SBChip:
                        temp = sMB;
                        break;

                    case (int)SYSTEMINFOR.SUPERIOVender:
                        temp = "Nuvoton";
                        break;

                    case (int)SYSTEMINFOR.SUPERIOChip:
                        temp = "NCT6793D";
                        break;

                    case (int)SYSTEMINFOR.Ratio:
                        temp = "CPU Ratio";
                        break;

                    case (int)SYSTEMINFOR.GPUFrequency:
                    case (int)SYSTEMINFOR.GPUFrequencyMAX:
                        temp = "1";
                        break;

                    case (int)SYSTEMINFOR.BaseClock:
                        // String.Contains is ordinal and case-sensitive, so only an sMB holding an
                        // uppercase "Z1" gets Base Clock. The same test gates Vol1, RefVol5 and
                        // OCGeniePage.
                        temp = sMB.Contains("Z1") ? "Base Clock (MHz)" : "";
                        break;

                    case (int)SYSTEMINFOR.ShowHWVol1:
                    case (int)SYSTEMINFOR.ShowHWGPU:
                        temp = "1";
                        break;

                    case (int)SYSTEMINFOR.Vol1:
                        // An empty Vol1 label is what stops both the constructor and buildTable
                        // from filling vt.Vol1.
                        temp = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                        break;

                    case (int)SYSTEMINFOR.Vol2:
                        temp = "SA voltage";
                        break;

                    case (int)SYSTEMINFOR.Vol3:
                        temp = "IO voltage";
                        break;

                    case (int)SYSTEMINFOR.Vol5:
                        temp = "PLL OC voltage";
                        break;

                    case (int)SYSTEMINFOR.Vol6:
                        temp = "DRAM voltage";
                        break;

                    case (int)SYSTEMINFOR.DDRVREF:
                        temp = "DDR VREF";
                        break;

                    case (int)SYSTEMINFOR.RefVol5:
                        // RefVol5 gets the "GT voltage" label only when the Z1 test passes, while
                        // HMVol1 below returns the same text in every case.
                        temp = sMB.Contains("Z1") ? "GT voltage" : "";
                        break;

                    case (int)SYSTEMINFOR.RefVol7:
                        temp = "PCH voltage";
                        break;

                    case (int)SYSTEMINFOR.RefVol8:
                        temp = "ST PLL Voltage";
                        break;

                    case (int)SYSTEMINFOR.HMVol1:
                        temp = "GT voltage";
                        break;

                    case (int)SYSTEMINFOR.HMVol2:
                        temp = "DRAM voltage";
                        break;

                    case (int)SYSTEMINFOR.HMVol3:
                        temp = "CPU IO voltage";
                        break;

                    case (int)SYSTEMINFOR.HMVol4:
                        temp = "CPU SA voltage";
                        break;

                    case (int)SYSTEMINFOR.CPUFan:
                        temp = "CPU fan 1";
                        break;

                    case (int)SYSTEMINFOR.CPUFan2:
                        temp = "CPU fan 2";
                        break;

                    case (int)SYSTEMINFOR.SysFan1:
                        temp = "System fan 1";
                        break;

                    case (int)SYSTEMINFOR.SysFan2:
                        temp = "System fan 2";
                        break;

                    case (int)SYSTEMINFOR.SysFan3:
                        temp = "System fan 3";
                        break;

                    case (int)SYSTEMINFOR.OverClockPage:
                        temp = "1";
                        break;

                    case (int)SYSTEMINFOR.OCGeniePage:
                        temp = sMB.Contains("Z1") ? "1" : "";
                        break;

                    case (int)SYSTEMINFOR.SensorPage:
                        temp = "1";
                        break;

                    case (int)SYSTEMINFOR.CPUTemp:
                        temp = "CPU";
                        break;

                    case (int)SYSTEMINFOR.SYSTemp:
                        temp = "System";
                        break;

                    case (int)SYSTEMINFOR.NBTemp:
                        // NBTemp is set to empty explicitly, which gives the same "does not apply"
                        // result as the default case.
                        temp = "";
                        break;

                    case (int)SYSTEMINFOR.EtherNetID:
                        temp = "Realtek";
                        break;

                    case (int)SYSTEMINFOR.SoundID:
                        temp = "Realtek";
                        break;

                    default:
                        break;
                }
                return temp;
            }
            /// <summary>
            /// Pairs a slave address (_SLV) with a port (_PORT) for each rail, plus single entries
            /// for the clock generator and two hardware monitors. Many members share a value:
            /// VOL2_SLV, VOL3_SLV and REFVOL8_SLV are all 0x20. C# permits this, but a number cast
            /// back to this enum cannot show which member was meant.
            /// </summary>
            private enum DEVICE_SLAVE_ADDRESS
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


                REFVOL5_SLV = 0x80,
                REFVOL5_PORT = 0x01,

                REFVOL6_SLV = 0x2A,
                REFVOL6_PORT = 0x03,


                REFVOL7_SLV = 0x26,
                REFVOL7_PORT = 0x02,

                REFVOL8_SLV = 0x20,
                REFVOL8_PORT = 0x03,

                HW_MONITOR2 = 0x5C,
                HW_MONITOR3 = 0x5A
            }
            /// <summary>
            /// Holds Upper/Lower bound pairs for the base clock, the rails, the reference rails and
            /// the offsets. Literals such as 0000000 and 00000 are plain decimal zero, since C# has
            /// no octal literals.
            /// </summary>
            private enum VOLTAGE_THRESHOLD
            {
                FSB_Upper = 103,
                FSB_Lower = 97,
                Vol1_Upper = 136000,
                Vol1_Lower = 0000000,
                Vol2_Upper = 121000,
                Vol2_Lower = 0000000,
                Vol3_Upper = 116000,
                Vol3_Lower = 0000000,
                Vol4_Upper = 131000,
                Vol4_Lower = 0000000,
                Vol5_Upper = 131000,
                Vol5_Lower = 0000000,
                Vol6_Upper = 141000,
                Vol6_Lower = 0000000,
                RefVol_Upper = 281000,
                RefVol_Lower = 0000000,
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

                VolOffset1_Upper = 5000,
                VolOffset1_Lower = 00000,
                VolOffset2_Upper = 5000,
                VolOffset2_Lower = 00000,
                VolOffset3_Upper = 10000,
                VolOffset3_Lower = 00000,
                VolOffset4_Upper = 20000,
                VolOffset4_Lower = 00000,
                VolOffset5_Upper = 20000,
                VolOffset5_Lower = 00000,
                VolOffset6_Upper = 20000,
                VolOffset6_Lower = 00000
            }


        }

        /// <summary>
        /// Second board in the same family, with the same construction order and Z1 gating as
        /// MS7971_3. It differs in its DRAM (Vol6) table and answers fewer SystemInfor selectors.
        /// </summary>
        internal class MS7972_1 : Mainboard
        {
            /// <summary>
            /// The Vol6 label is unconditional here too, so buildVolTable6 always runs. The Vol1
            /// and RefVol5 tables are built only when sMB contains "Z1".
            /// </summary>
            public MS7972_1()
            {
                if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                {
                    buildVolTable1();
                }
                if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                {
                    buildVolTable6();
                }
                if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                {
                    buildRefVolTable5();
                }
            }
            /// <summary>
            /// Same as MS7971_3.buildVolTable1: Auto (-1), then 60000 to 155000 in steps of 500,
            /// for 192 entries. The loop ends only because 95000 is a multiple of 500.
            /// </summary>
            void buildVolTable1()
            {
                long startVol = 600 * 100;
                long endVol = 155000;
                long curVol = 0x00;
                int index = 0;

                // Auto
                vt.Vol1.Add(-1);

                // 0.600V - 1.550V
                do
                {
                    curVol = startVol + (500 * index);
                    vt.Vol1.Add(curVol);

                    index++;
                } while (curVol != endVol);
            }
            /// <summary>
            /// Fills Vol6 and Vol6ToSMBVal in lockstep with a higher, narrower DRAM range than
            /// MS7971_3. There are 46 entries from 135000 to 180000 in steps of 1000, with codes 15
            /// down to 1, then 128 to 158.
            /// </summary>
            void buildVolTable6()
            {
                for (int i = 15; i >= 1; i--)
                {
                    vt.Vol6ToSMBVal.Add(i);
                    // (i - 15) * 14000 / (1 - 15) reduces to (15 - i) * 1000. So code 15 gives
                    // 135000 (1.35 V) and code 1 gives 149000.
                    vt.Vol6.Add(1350 * 100 + Math.Abs(((i - 15) * 14000) / (1 - 15)));
                }

                for (int i = 128; i <= 158; i++)
                {
                    vt.Vol6ToSMBVal.Add(i);
                    // (i - 128) * 30000 / 30 reduces to (i - 128) * 1000. Code 128 gives 150000,
                    // directly after 149000, and code 158 gives 180000.
                    vt.Vol6.Add(1500 * 100 + Math.Abs(((i - 128) * 30000) / (158 - 128)));
                }
            }

            /// <summary>
            /// Same selector dispatch as in MS7971_3. The voltage cases build under the label guard
            /// into lists that are never cleared. CPUFanThreshold adds 50 strings from 100 to 5000
            /// rpm, and CPUFan/CPUFan2 add four entries to the shared csFanCtl.
            /// </summary>
            void buildTable(int Vol)
            {
                string csTemp;
                int i;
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
                        for (i = 1; i <= 50; i++)
                        {
                            csTemp = (i * 100).ToString() + " rpm";
                            csFanThreshold.Add(csTemp);
                        }

                        break;



                    case (int)SYSTEMINFOR.CPUFan:
                    case (int)SYSTEMINFOR.CPUFan2:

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
            /// Same as MS7971_3.buildRefVolTable5: Auto (-1), then 0.600 V to 1.550 V in steps of
            /// 500, written into vt.DDRRef5.
            /// </summary>
            void buildRefVolTable5()
            {
                long startVol = 600 * 100;
                long endVol = 155000;
                long curVol = 0x00;
                int index = 0;

                // Auto
                vt.DDRRef5.Add(-1);


                // 0.600V - 1.550V
                do
                {
                    curVol = startVol + (500 * index);
                    vt.DDRRef5.Add(curVol);

                    index++;
                } while (curVol != endVol);
            }

            /// <summary>
            /// Keeps the same label-as-flag contract as MS7971_3.SystemInfor, including the Z1
            /// gating. There is no case for Ratio, CPUFan2 or SysFan3, so those selectors return
            /// the empty string and read as absent.
            /// </summary>
            public override string SystemInfor(int info, int index = 0)
            {
                string temp = "";

                switch (info)
                {
                    case (int)SYSTEMINFOR.NBVender:
                        temp = "Intel";
                        break;

                    case (int)SYSTEMINFOR.NBChip:
                        temp = sMB;
                        break;

                    case (int)SYSTEMINFOR.SBVender:
                        temp = "Intel";
                        break;

                    case (int)SYSTEMINFOR.SBChip:
                        temp = sMB;
                        break;

                    case (int)SYSTEMINFOR.SUPERIOVender:
                        temp = "Nuvoton";
                        break;

                    case (int)SYSTEMINFOR.SUPERIOChip:
                        temp = "NCT6793D";
                        break;

                    case (int)SYSTEMINFOR.GPUFrequency:
                    case (int)SYSTEMINFOR.GPUFrequencyMAX:
                        temp = "1";
                        break;

                    case (int)SYSTEMINFOR.BaseClock:
                        temp = sMB.Contains("Z1") ? "Base Clock (MHz)" : "";
                        break;

                    case (int)SYSTEMINFOR.ShowHWVol1:
                    case (int)SYSTEMINFOR.ShowHWGPU:
                        temp = "1";
                        break;

                    case (int)SYSTEMINFOR.Vol1:
                        temp = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                        break;

                    case (int)SYSTEMINFOR.Vol2:
                        temp = "SA voltage";
                        break;

                    case (int)SYSTEMINFOR.Vol3:
                        temp = "IO voltage";
                        break;

                    case (int)SYSTEMINFOR.Vol5:
                        temp = "PLL OC voltage";
                        break;

                    case (int)SYSTEMINFOR.Vol6:
                        temp = "DRAM voltage";
                        break;

                    case (int)SYSTEMINFOR.DDRVREF:
                        temp = "DDR VREF";
                        break;

                    case (int)SYSTEMINFOR.RefVol5:
                        temp = sMB.Contains("Z1") ? "GT voltage" : "";
                        break;

                    case (int)SYSTEMINFOR.RefVol7:
                        temp = "PCH voltage";
                        break;

                    case (int)SYSTEMINFOR.RefVol8:
                        temp = "ST PLL Voltage";
                        break;

                    case (int)SYSTEMINFOR.HMVol1:
                        temp = "GT voltage";
                        break;

                    case (int)SYSTEMINFOR.HMVol2:
                        temp = "DRAM voltage";
                        break;

                    case (int)SYSTEMINFOR.HMVol3:
                        temp = "CPU IO voltage";
                        break;

                    case (int)SYSTEMINFOR.HMVol4:
                        temp = "CPU SA voltage";
                        break;

                    case (int)SYSTEMINFOR.CPUFan:
                        temp = "CPU fan 1";
                        break;

                    case (int)SYSTEMINFOR.SysFan1:
                        temp = "System fan 1";
                        break;

                    case (int)SYSTEMINFOR.SysFan2:
                        temp = "System fan 2";
                        break;

                    case (int)SYSTEMINFOR.OverClockPage:
                        temp = "1";
                        break;

                    case (int)SYSTEMINFOR.OCGeniePage:
                        temp = sMB.Contains("Z1") ? "1" : "";
                        break;

                    case (int)SYSTEMINFOR.SensorPage:
                        temp = "1";
                        break;

                    case (int)SYSTEMINFOR.CPUTemp:
                        temp = "CPU";
                        break;

                    case (int)SYSTEMINFOR.SYSTemp:
                        temp = "System";
                        break;

                    case (int)SYSTEMINFOR.NBTemp:
                        temp = "";
                        break;

                    case (int)SYSTEMINFOR.EtherNetID:
                        temp = "Realtek";
                        break;

                    case (int)SYSTEMINFOR.SoundID:
                        temp = "Realtek";
                        break;

                    default:
                        break;
                }
                return temp;
            }
            /// <summary>
            /// Same slave address and port pairs, with the same values, as MS7971_3's enum. Each
            /// class has its own private nested copy, so changing one does not change the other.
            /// </summary>
            private enum DEVICE_SLAVE_ADDRESS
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


                REFVOL5_SLV = 0x80,
                REFVOL5_PORT = 0x01,

                REFVOL6_SLV = 0x2A,
                REFVOL6_PORT = 0x03,


                REFVOL7_SLV = 0x26,
                REFVOL7_PORT = 0x02,

                REFVOL8_SLV = 0x20,
                REFVOL8_PORT = 0x03,

                HW_MONITOR2 = 0x5C,
                HW_MONITOR3 = 0x5A
            }
            /// <summary>
            /// Same bounds as MS7971_3 except Vol6_Upper. Here it is 180000, the last value
            /// buildVolTable6 produces, for code 158.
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
                Vol6_Upper = 180000,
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

                VolOffset1_Upper = 5000,
                VolOffset1_Lower = 00000,
                VolOffset2_Upper = 5000,
                VolOffset2_Lower = 00000,
                VolOffset3_Upper = 10000,
                VolOffset3_Lower = 00000,
                VolOffset4_Upper = 20000,
                VolOffset4_Lower = 00000,
                VolOffset5_Upper = 20000,
                VolOffset5_Lower = 00000,
                VolOffset6_Upper = 20000,
                VolOffset6_Lower = 00000
            }


        }
    }
}
