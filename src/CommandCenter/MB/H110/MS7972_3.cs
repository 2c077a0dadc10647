/*
 * Describes one mainboard to the rest of the program. SystemInfor maps each SYSTEMINFOR query to a
 * label, a chip or vendor name, "1" as a flag, or "" for items the board lacks, including
 * hardware-monitor voltage labels and a second system fan. The constructor uses those answers to
 * decide which voltage tables in vt to fill. The Vol6 table is always built, while Vol1 and
 * RefVol5 also need "Z1" in sMB. Every builder appends to base-class lists without clearing them,
 * so repeated calls accumulate entries.
 */
using System;

namespace CommandCenter.MB.H110
{
    class MS7972_3 : Mainboard
    {
        /// <summary>
        /// Each _SLV value is paired with a _PORT value. Many members share numbers, such as
        /// VOL5_SLV and VOL6_SLV both 0x26, so a numeric value cannot be turned back into one
        /// unique name.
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
        /// Every voltage lower bound here is 0. Vol6_Upper at 180000 equals the last voltage in
        /// this board's Vol6 table.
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
        /// The overridden SystemInfor runs inside the constructor body, after the base constructor,
        /// so the result follows whatever sMB holds then. Vol6 always answers "DRAM voltage", so
        /// its table is built on every construction.
        /// </summary>
        public MS7972_3()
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
            // The do-while ends only on exact equality with VolEnd, so the span must divide by the
            // 500 step. Here 95000 / 500 = 190, giving j = 0..190.
            long VolStart = 60000, VolEnd = 155000, i = 0;
            int j = 0;
            // A leading -1 precedes 191 steps, so the list holds 192 entries with 60000 at index 1
            // and 155000 at index 191.
            vt.Vol1.Add(-1);
            do
            {
                i = VolStart + 500 * j;
                vt.Vol1.Add(i);
                j++;
            } while (i != VolEnd);
        }

        /// <summary>
        /// Builds 46 matched pairs: the raw value goes into Vol6ToSMBVal and its voltage into Vol6
        /// at the same index.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 15; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // (i - 15) * 14000 / -14 equals (15 - i) * 1000 exactly. i = 15 gives 135000 and i
                // = 1 gives 149000.
                vt.Vol6.Add(135000 + Math.Abs(((i - 15) * 14000 / -14)));
            }
            // Raw values jump to 128 while the voltage resumes at 150000. i = 158 gives 180000, so
            // the voltages rise without a gap across both loops.
            for (int i = 128; i <= 158; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(150000 + Math.Abs((i - 128) * 30000 / 30));
            }
        }

        /// <summary>
        /// Each case appends to a list and never clears it. Asking twice for the same query
        /// duplicates that list's entries, and an unlisted query changes nothing.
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
                    // Produces fifty threshold strings from "100 rpm" to "5000 rpm".
                    for (int i = 1; i <= 50; i++)
                    {
                        strVal = $"{i * 100} rpm";
                        csFanThreshold.Add(strVal);
                    }
                    break;
                // CPUFan and CPUFan2 share one list, so building both puts the four percentages in
                // twice.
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
        /// Walks the same -1 then 60000..155000 sequence as buildVolTable1 (192 entries), but into
        /// vt.DDRRef5. It is reached only when RefVol5 has a label.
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
        /// "" signals that the item is absent, and the constructor and buildTable rely on that to
        /// skip building a table.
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

                case (int)SYSTEMINFOR.GPUFrequency:
                    sfn = "1";
                    break;

                // BaseClock, Vol1, RefVol5 and OCGeniePage answer only when sMB contains "Z1".
                case (int)SYSTEMINFOR.BaseClock:
                    sfn = sMB.Contains("Z1") ? "Base Clock (MHz)" : "";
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

                case (int)SYSTEMINFOR.Vol1:
                    sfn = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    sfn = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    sfn = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    sfn = "PLL OC voltage";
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
                case (int)SYSTEMINFOR.RefVol8:
                    sfn = "ST PLL Voltage";
                    break;

                // The HMVol labels do not depend on sMB, so HMVol1 reports "GT voltage" even on
                // boards where RefVol5 returns "".
                case (int)SYSTEMINFOR.HMVol1:
                    sfn = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    sfn = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    sfn = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    sfn = "CPU SA voltage";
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
                    // Returns the same "" as the default.
                    sfn = "";
                    break;

                //LAN plugin
                case (int)SYSTEMINFOR.EtherNetID:
                case (int)SYSTEMINFOR.SoundID:
                    sfn = "Realtek";
                    break;

            }
            // Any query without a case returns the initial "".
            return sfn;
        }
    }
}
