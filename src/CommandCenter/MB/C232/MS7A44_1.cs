/*
 * Describes one mainboard to the rest of the program. SystemInfor answers each SYSTEMINFOR query
 * with a label, a vendor or chip name, "1" as an on flag, or "" when the board lacks the item. The
 * constructor reads those answers to choose which voltage tables in vt to fill: Vol6 is always
 * built, while Vol1 and RefVol5 are built only when sMB contains "Z1". Every builder appends to
 * lists held by the base class and never clears them.
 */
using System;

namespace CommandCenter.MB.C232
{
    class MS7A44_1 : Mainboard
    {
        /// <summary>
        /// Pairs each _SLV value with a _PORT value. Several members share a number, for example
        /// VOL2_SLV and VOL3_SLV are both 0x20, so converting a number back to a name with Enum
        /// methods cannot tell them apart.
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
        /// Upper and lower bounds stored as int pairs, with every voltage lower bound at 0.
        /// Vol6_Upper is 180000, above the 160000 top of this board's Vol6 table.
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
        /// Calls the overridden SystemInfor from the constructor body, so the answers depend on sMB
        /// as the base constructor left it. Vol6 always has a label, so its table is built on every
        /// construction.
        /// </summary>
        public MS7A44_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                buildVolTable1();
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                buildRefVolTable5();
        }

        private void buildVolTable1()
        {
            // The loop stops only when i equals VolEnd exactly, so VolEnd - VolStart must stay a
            // multiple of 500. Here (155000 - 60000) / 500 = 190, so j runs 0..190 and produces
            // 191 values.
            long VolStart = 60000, VolEnd = 155000, i = 0;
            int j = 0;
            // Index 0 holds -1 ahead of the steps. The list ends with 192 entries, and 60000 +
            // 500k sits at index k + 1.
            vt.Vol1.Add(-1);
            do
            {
                i = VolStart + 500 * j;
                vt.Vol1.Add(i);
                j++;
            } while (i != VolEnd);
        }

        /// <summary>
        /// Fills two parallel lists, 101 entries each: Vol6ToSMBVal holds the raw value and Vol6
        /// holds the voltage at the same index.
        /// </summary>
        private void buildVolTable6()
        {
            // Since 59000 / 59 is exactly 1000, this gives 60000 + (188 - i) * 1000. i = 188 gives
            // 60000 and i = 129 gives 119000.
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs(((i - 188) * 59000 / -59)));
            }
            // The raw value restarts at 0 while the voltage carries on from 120000, so i = 40
            // gives 160000.
            for (int i = 0; i <= 40; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i * 40000 / 40)));
            }
        }

        /// <summary>
        /// Appends the choice list for one query without clearing it, so a second call for the same
        /// query doubles that list. Queries without a case do nothing.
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
                    // Produces 50 entries, "100 rpm" through "5000 rpm".
                    for (int i = 1; i <= 50; i++)
                    {
                        strVal = $"{i * 100} rpm";
                        csFanThreshold.Add(strVal);
                    }
                    break;
                // Both fan queries append the same four percentages to csFanCtl.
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
        /// Walks the same 500 steps as buildVolTable1 (-1, then 60000 to 155000, 192 entries), but
        /// writes into vt.DDRRef5.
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
        /// An empty return means the board does not offer the item, and the constructor and
        /// buildTable test for that to skip a table.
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
                    sfn = "NCT5563D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    sfn = "CPU Ratio";
                    break;

                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    sfn = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    sfn = "1";
                    break;

                // Vol1, RefVol5 and OCGeniePage depend on sMB containing "Z1" and return ""
                // otherwise.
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

                case (int)SYSTEMINFOR.CPUFan:
                    sfn = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    sfn = "System fan 1";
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
