/*
 * Describes one board model to the rest of the program. SystemInfor maps a SYSTEMINFOR id to a
 * label, to a "1" flag for an enabled item, or to an empty string meaning absent. The constructor
 * asks it for the Vol1, Vol6 and RefVol5 labels and fills only the matching voltage lists in vt.
 * buildTable repeats those gated builds by id and also fills the fan threshold list and the fan
 * duty list. The Vol6 values and their codes go into two lists that must be read at the same
 * index.
 */
using System;
using System.Windows;
using System.Windows.Media.Effects;

namespace CommandCenter.MB.Z270
{
    class MS7A59_2 : Mainboard
    {
        /// <summary>
        /// Vol6 always returns a label, so its lists are always built. Vol1 and RefVol5 need sMB to
        /// contain "Z2". sMB must be non-null here, because SystemInfor calls Contains on it.
        /// </summary>
        public MS7A59_2()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
            {
                // Build a OS_Voltage table
                buildVolTable1();
            }

            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
            {
                // Build a OS_Voltage table
                buildVolTable6();
            }


            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
            {
                // Build a OS_Voltage table
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// One _SLV/_PORT pair for each of six Vol and ten RefVol entries, plus three single
        /// members. Values repeat across members, so a numeric value alone does not identify one
        /// member.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x8A,
            VOL1_PORT = 0xFF,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x2,
            VOL4_SLV = 0x2a,
            VOL4_PORT = 0x2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 0x3,
            VOL6_SLV = 0x26,
            VOL6_PORT = 0x1,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x2,
            REFVOL4_SLV = 0x2a,
            REFVOL4_PORT = 0x1,
            REFVOL5_SLV = 0x8A,
            REFVOL5_PORT = 0xff,
            REFVOL6_SLV = 0x2a,
            REFVOL6_PORT = 0x3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x3,
            REFVOL9_SLV = 0x2a,
            REFVOL9_PORT = 0x3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }

        /// <summary>
        /// Bounds come in Upper/Lower pairs, and every Lower bound is zero. The FSB bounds are 97
        /// and 103. The offset bounds, 5000 to 20000, are much smaller than the Vol and RefVol
        /// bounds.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,

            Vol1_Upper = 136000,
            Vol1_Lower = 000000,

            Vol2_Upper = 121000,
            Vol2_Lower = 000000,

            Vol3_Upper = 116000,
            Vol3_Lower = 000000,

            Vol4_Upper = 131000,
            Vol4_Lower = 000000,

            Vol5_Upper = 131000,
            Vol5_Lower = 000000,

            Vol6_Upper = 141000,
            Vol6_Lower = 000000,

            RefVol_Upper = 281000,
            RefVol_Lower = 000000,

            RefVol2_Upper = 81000,
            RefVol2_Lower = 000000,

            RefVol3_Upper = 81000,
            RefVol3_Lower = 000000,

            RefVol4_Upper = 131000,
            RefVol4_Lower = 000000,

            RefVol5_Upper = 136000,
            RefVol5_Lower = 000000,

            RefVol6_Upper = 131000,
            RefVol6_Lower = 000000,

            RefVol7_Upper = 121000,
            RefVol7_Lower = 000000,

            RefVol8_Upper = 131000,
            RefVol8_Lower = 000000,

            RefVol9_Upper = 116000,
            RefVol9_Lower = 000000,

            RefVol10_Upper = 350000,
            RefVol10_Lower = 000000,

            VolOffset1_Upper = 5000,
            VolOffset1_Lower = 000,

            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 000,

            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 000,

            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 000,

            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 000,

            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 000
        }

        /// <summary>
        /// Appends -1, then 60000 to 152000 in steps of 500: 184 steps, 185 values, 186 entries.
        /// The loop stops only on an exact hit, so lArrive must stay lStart plus a multiple of 500.
        /// </summary>
        private void buildVolTable1()
        {
            long lStart = 60000;
            long lArrive = 152000;
            long lValue = 0;
            int i = 0;
            // The first value represents a DEFAULT for Offset Mode
            vt.Vol1.Add(-1);

            do
            {
                lValue = lStart + (500 * i);
                vt.Vol1.Add(lValue);
                i++;
            }
            while (lValue != lArrive);

        }

        /// <summary>
        /// Each pass adds one code to vt.Vol6ToSMBVal and the value for it to vt.Vol6, so the two
        /// lists stay the same length and aligned by index. The first loop covers codes 60 down to
        /// 1 and the second covers 128 up to 228, giving 60 + 101 = 161 pairs with values from
        /// 60000 to 220000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // (i - 60) × 59000 / -59 divides exactly and equals (60 - i) × 1000. So code 60
                // gives 60000, code 59 gives 61000 and code 1 gives 119000.
                vt.Vol6.Add(60000 + Math.Abs((i - 60) * 59000 / -59));
            }

            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                // Code 128 gives 120000, code 129 gives 121000 and code 228 gives 220000,
                // continuing the 1000 step from the first loop's last value of 119000.
                vt.Vol6.Add(120000 + (Math.Abs(i - 128) * 100000) / (100));
            }
        }

        /// <summary>
        /// Dispatches one id to its builder. Voltage ids are checked against their label first, but
        /// fan ids are not. Every branch only appends, so a second call for the same id adds its
        /// entries again.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if ("" != SystemInfor((int)SYSTEMINFOR.Vol1, 0))
                        buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if ("" != SystemInfor((int)SYSTEMINFOR.Vol6, 0))
                        buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if ("" != SystemInfor((int)SYSTEMINFOR.RefVol5, 0))
                        buildRefVolTable5();
                    break;

                // FanControl    
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Adds 50 choices to csFanThreshold, from "100 rpm" at i = 1 to "5000 rpm" at
                    // i = 50, in steps of 100.
                    for (int i = 1; i <= 50; i++)
                    {
                        string tmp = (i * 100).ToString() + " rpm";
                        csFanThreshold.Add(tmp);
                    }
                    break;

                // CPUFan falls through to CPUFan2, so both ids append the same four duty strings,
                // highest first.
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
        /// Writes -1, then 60000 to 215500 by 500, into vt.DDRRef5 for 313 entries. It is built
        /// only when the RefVol5 label is non-empty.
        /// </summary>
        private void buildRefVolTable5()
        {
            long lStart = 60000;
            long lArrive = 215500;
            long lValue = 0;
            int i = 0;

            // The first value represents a DEFAULT for Offset Mode
            vt.DDRRef5.Add(-1);

            do
            {
                lValue = lStart + (500 * i);
                vt.DDRRef5.Add(lValue);
                i++;
            }
            while (lValue != lArrive);
        }

        /// <summary>
        /// Returns a label, "1" for an enabled item, or empty for an absent one. Ids with no case
        /// here, such as Vol4 and RefVol1, fall to default and read as absent.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string str = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    str = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    // NBChip and SBChip return sMB itself.
                    str = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    str = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    str = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    str = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    str = "NCT6795D";
                    break;

                case (int)SYSTEMINFOR.Ratio:
                    str = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // BaseClock, Vol1, RefVol5 and OCGeniePage become empty, and therefore absent,
                    // when sMB lacks "Z2".
                    str = sMB.Contains("Z2") ? "Base Clock (MHz)" : "";
                    break;

                case (int)SYSTEMINFOR.ShowHWVol1:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    str = "1";
                    break;

                case (int)SYSTEMINFOR.Vol1:
                    str = sMB.Contains("Z2") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    str = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    str = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    str = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    str = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    str = "DDR VREF";
                    break;
                 case (int)SYSTEMINFOR.RefVol5:
                     str = sMB.Contains("Z2") ? "GT voltage" : "";
                     break;
                 case (int)SYSTEMINFOR.RefVol7:
                     str = "PCH voltage";
                     break;
                case (int)SYSTEMINFOR.RefVol8:
                    str = "ST PLL voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol1:
                    str = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    str = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    str = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    str = "CPU SA voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    str = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    str = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    str = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    str = "System fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    str = "System fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    str = "System fan 4";
                    break;

                case (int)SYSTEMINFOR.Fan2_4Pin:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    str = sMB.Contains("Z2") ? "1" : "";
                    break;

                case (int)SYSTEMINFOR.LEDPage:
                    // LEDPage is set to empty explicitly, which a caller sees the same as an
                    // unlisted id.
                    str = "";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    str = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    str = "System";
                    break;

                case (int)SYSTEMINFOR.NBTemp:
                    // NBTemp is reported absent in the same way.
                    str = "";
                    break;

                case (int)SYSTEMINFOR.EtherNetID:
                    str = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    str = "Realtek";
                    break;

                case (int)SYSTEMINFOR.SensorPage:
                    str = "1";
                    break;

                default:
                    break;

            }
            return str;
        }
    }
}
