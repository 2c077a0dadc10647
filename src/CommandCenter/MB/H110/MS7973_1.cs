/*
 * Describes one mainboard model. SystemInfor maps each SYSTEMINFOR query to a name, a label, "1"
 * as an on flag, or "" when the board lacks the feature. The constructor uses those answers to
 * decide which of vt's voltage tables to fill. Vol6 is always built, while Vol1 and RefVol5 are
 * built only when sMB contains "Z1". Builders only append to the shared base-class lists, so every
 * call adds entries.
 */
using System;

namespace CommandCenter.MB.H110
{
    class MS7973_1 : Mainboard
    {
        /// <summary>
        /// Each _SLV value is paired with a _PORT value. Members repeat numbers, for example
        /// REFVOL1_SLV through REFVOL3_SLV all 0x28, so a number alone cannot be mapped back to a
        /// single name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS : int
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0,
            VOL2_SLV = 0x20,
            VOL2_PORT = 1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 2,
            VOL4_SLV = 0x2A,
            VOL4_PORT = 2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 3,
            VOL6_SLV = 0x26,
            VOL6_PORT = 1,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 3,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Every voltage lower bound is 0. Vol6_Upper of 180000 equals the highest voltage this
        /// board's Vol6 table produces.
        /// </summary>
        private enum VOLTAGE_THRESHOLD : int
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
            VolOffset1_Lower = 0,
            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 0,
            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 0,
            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 0,
            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 0,
            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 0,
        }

        /// <summary>
        /// The overridden SystemInfor is called from the constructor body, so the answers reflect
        /// sMB after the base constructor. Vol6 always has a label, so its table is always built.
        /// </summary>
        public MS7973_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                buildVolTable1();
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                buildRefVolTable5();
        }
        /// <summary>
        /// The loop ends on exact equality, so VolEnd - VolStart must be a multiple of 500. Here
        /// 190 steps give j = 0..190.
        /// </summary>
        private void buildVolTable1()
        {
            long VolStart = 60000, VolEnd = 155000, i = 0;
            int j = 0;
            // -1 sits at index 0, so the list holds 192 entries, and index k + 1 holds 60000 +
            // 500k.
            vt.Vol1.Add(-1);
            do
            {
                i = VolStart + 500 * j;
                vt.Vol1.Add(i);
                j++;
            } while (i != VolEnd);
        }

        /// <summary>
        /// Fills Vol6ToSMBVal and Vol6 in step, 46 pairs, so a voltage and its raw value share an
        /// index.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 143; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // This works out to 135000 + (143 - i) * 1000. i = 143 gives 135000 and i = 129
                // gives 149000.
                vt.Vol6.Add(135000 + Math.Abs(((i - 143) * 14000 / -14)));
            }
            // The raw value wraps to 0 while the voltage continues at 150000. i = 30 gives 180000.
            for (int i = 0; i <= 30; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(150000 + Math.Abs((i * 30000 / 30)));
            }
        }

        /// <summary>
        /// Appends the choices for one query and never clears, so repeated calls for one query
        /// duplicate its entries. Unlisted queries leave everything unchanged.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                        buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                        buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                        buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    string strVal;
                    // Fifty entries from "100 rpm" to "5000 rpm".
                    for (int i = 1; i <= 50; i++)
                    {
                        strVal = $"{i * 100} rpm";
                        csFanThreshold.Add(strVal);
                    }
                    break;
                // Both fan queries add the same four percentages to csFanCtl.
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
        /// Same -1 then 60000..155000 sequence as buildVolTable1 (192 entries), written into
        /// vt.DDRRef5. It runs only when RefVol5 has a label.
        /// </summary>
        private void buildRefVolTable5()
        {
            long VolStart = 60000, VolEnd = 155000, i = 0;
            int j = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                i = VolStart + 500 * j;
                vt.DDRRef5.Add(i);
                j++;
            } while (i != VolEnd);
        }

        /// <summary>
        /// "" tells callers the item is absent, and the constructor and buildTable use it to skip
        /// tables.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string sfn = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    sfn = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    sfn = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    sfn = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    sfn = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    sfn = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    sfn = "NCT6793D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    sfn = "CPU Ratio";
                    break;

                case (int)SYSTEMINFOR.GPUFrequency:
                    sfn = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    sfn = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    sfn = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    sfn = "1";
                    break;

                // Vol1, RefVol5 and OCGeniePage answer only when sMB contains "Z1".
                case (int)SYSTEMINFOR.Vol1:
                    sfn = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    sfn = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    sfn = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    sfn = sMB.Contains("Z1") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    sfn = "PCH voltage";
                    break;

                // HMVol2 is the only hardware-monitor voltage label this board reports.
                case (int)SYSTEMINFOR.HMVol2:
                    sfn = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    sfn = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    sfn = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    sfn = "System fan 2";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    sfn = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    sfn = sMB.Contains("Z1") ? "1" : "";
                    break;

                case (int)SYSTEMINFOR.SensorPage:
                    sfn = "1";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    sfn = "CPU";
                    break;

                case (int)SYSTEMINFOR.SYSTemp:
                    sfn = "System";
                    break;

                //GFX
                case (int)SYSTEMINFOR.NBTemp:
                    // Returns the same "" as an unmatched query.
                    sfn = "";
                    break;

                //LAN plugin
                case (int)SYSTEMINFOR.EtherNetID:
                case (int)SYSTEMINFOR.SoundID:
                    sfn = "Realtek";
                    break;

            }

            return sfn;
        }
    }
}
