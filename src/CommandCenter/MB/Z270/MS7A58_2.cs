/*
 * Describes one mainboard model to the rest of the program by answering SYSTEMINFOR ids and
 * filling voltage step lists held in vt. SystemInfor turns an id into a display label, a "1" flag
 * that switches a feature or page on, or an empty string that means the item is absent. The
 * constructor asks SystemInfor for the Vol1, Vol6 and RefVol5 labels and builds only the tables
 * whose label is non-empty, so those answers decide which lists exist. Several answers depend on
 * whether sMB contains "Z2", so sMB must be set before the constructor body runs. buildTable
 * offers the same gated builds by id for later calls.
 */
using System;
using System.Windows;
using System.Windows.Media.Effects;


namespace CommandCenter.MB.Z270
{
    class MS7A58_2 : Mainboard
    {
        /// <summary>
        /// Vol6 always has a label here, so its table is always built. Vol1 and RefVol5 are built
        /// only when sMB contains "Z2".
        /// </summary>
        public MS7A58_2()
        {
            // SystemInfor calls Contains on sMB for this id, so a null sMB throws a
            // NullReferenceException here instead of skipping the table.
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
        /// members. C# allows members to share a value, and several do, such as the _PORT members
        /// equal to 0x1. Converting a number back to this enum, or calling ToString on it,
        /// therefore cannot tell which of those names was meant.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0xE0,
            VOL1_PORT = 0xE3,
            VOL2_SLV = 0x44,
            VOL2_PORT = 0x1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x2,
            VOL4_SLV = 0x2a,
            VOL4_PORT = 0x2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 0x3,
            VOL6_SLV = 0x42,
            VOL6_PORT = 0x1,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x2,
            REFVOL4_SLV = 0x2a,
            REFVOL4_PORT = 0x1,
            REFVOL5_SLV = 0xe0,
            REFVOL5_PORT = 0xe4,
            REFVOL6_SLV = 0x20,
            REFVOL6_PORT = 0x1,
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
        /// Upper and Lower bounds are paired by name for the base clock, each Vol and RefVol item
        /// and six offset items. Every Lower bound is zero, so only the Upper value limits each
        /// range. The FSB bounds of 97 and 103 are on a much smaller scale than the voltage bounds.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper       = 103,
            FSB_Lower       = 97,

            Vol1_Upper      = 136000,
            Vol1_Lower      = 000000,

            Vol2_Upper      = 121000,
            Vol2_Lower      = 000000,
 
            Vol3_Upper      = 116000,
            Vol3_Lower      = 000000,

            Vol4_Upper      = 131000,
            Vol4_Lower      = 000000,

            Vol5_Upper      = 131000,
            Vol5_Lower      = 000000,

            Vol6_Upper      = 141000,
            Vol6_Lower      = 000000,

            RefVol_Upper    = 281000,
            RefVol_Lower    = 000000,

            RefVol2_Upper   = 81000,
            RefVol2_Lower   = 000000,

            RefVol3_Upper   = 81000,
            RefVol3_Lower   = 000000,

            RefVol4_Upper   = 131000,
            RefVol4_Lower   = 000000,

            RefVol5_Upper   = 136000,
            RefVol5_Lower   = 000000,

            RefVol6_Upper   = 131000,
            RefVol6_Lower   = 000000,

            RefVol7_Upper   = 121000,
            RefVol7_Lower   = 000000,

            RefVol8_Upper   = 131000,
            RefVol8_Lower   = 000000,

            RefVol9_Upper   = 116000,
            RefVol9_Lower   = 000000,

            RefVol10_Upper   = 350000,
            RefVol10_Lower   = 000000,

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
        /// Appends to vt.Vol1 a -1 sentinel, then every value from 60000 to 215500 in steps of 500.
        /// i runs from 0 to 311, so there are 312 values and 313 entries with the sentinel. A
        /// value's list index is one more than its step number, for example index 1 holds 60000 and
        /// index 2 holds 60500.
        /// </summary>
        private void buildVolTable1()
        {
            long lStart     = 60000;
            long lArrive    = 215500;
            long lValue     = 0;
            int i           = 0;
            // The first value represents a DEFAULT for Offset Mode
            vt.Vol1.Add(-1);
            
            // The loop stops only when lValue equals lArrive exactly. lArrive - lStart must
            // therefore stay a whole multiple of 500; here 155500 = 311 × 500.
            do
            {
                lValue = lStart + (500 * i);
                vt.Vol1.Add(lValue);
                i++;
            }
            while (lValue != lArrive);

        }

        /// <summary>
        /// Fills vt.Vol6 with 60000, 61000 and so on up to 220000, which is 160 steps of 1000 and
        /// 161 entries. No -1 goes first, so index k holds 60000 + 1000 × k; for example index 5
        /// holds 65000.
        /// </summary>
        private void buildVolTable6()
        {
            long lStart = 60000;
            long lArrive = 220000;
            long lValue = 0;
            int i = 0;

            // The stop test is exact equality, so the span of 160000 must stay a multiple of the
            // 1000 step.
            do
            {
                lValue = lStart + (1000 * i);
                vt.Vol6.Add(lValue);
                i++;
            }
            while (lValue != lArrive);

        }

        /// <summary>
        /// Runs the builder for one SYSTEMINFOR id and repeats the constructor's label check, so an
        /// absent item still gets no table; any other id does nothing. The builders only append, so
        /// calling this for a table the constructor already filled adds the same values again after
        /// the first set.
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
            }
        }

        /// <summary>
        /// Uses the same layout as the Vol1 table, writing into vt.DDRRef5: -1 at index 0, then
        /// 60000 through 215500 in steps of 500, 313 entries in all. It is reached only when the
        /// RefVol5 label is non-empty, that is, when sMB contains "Z2".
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
        /// Callers, including the constructor and buildTable, treat an empty result as "absent".
        /// "1" marks a feature or page as enabled, and any other text is the label shown for that
        /// sensor, voltage or fan. Ids with no case fall to default and return empty.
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
                    // NBChip and SBChip both report the board string sMB itself rather than a
                    // fixed name.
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
                    // BaseClock, Vol1, RefVol5 and OCGeniePage are offered only when sMB contains
                    // "Z2"; otherwise each of them reads as absent.
                    str = sMB.Contains("Z2") ? "Base Clock (MHz)" : "";
                    break;

                case (int)SYSTEMINFOR.ShowHWVol1:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    str = "1";
                    break;

                case (int)SYSTEMINFOR.Vol1:
                    // An empty answer here stops both the constructor and buildTable from filling
                    // vt.Vol1.
                    str = sMB.Contains("Z2") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    str = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    str = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    str = "PLL voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    str = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    // This label is always non-empty, so every instance builds the Vol6 table.
                    str = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    str = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    str = "DRAM VPP voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    str = "DRAM CH__A VREF (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    str = "DRAM CH__B VREF (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    str = "ST voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    // The same "Z2" gate decides whether vt.DDRRef5 is filled.
                    str = sMB.Contains("Z2") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    str = "ST V6 voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    str = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    str = "PCH CLK voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    str = "DMI voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    str = "Clockgen voltage";
                    break;                

                // The HMVol ids have their own labels, separate from the Vol and RefVol ids, even
                // where the text matches. For example, "GT voltage" also labels RefVol5.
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
                case (int)SYSTEMINFOR.HMVol5:
                    str = "PCH voltage";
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
                    // Setting LEDPage to empty reads the same as an unlisted id, so the LED page
                    // is reported absent.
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
                case (int)SYSTEMINFOR.EtherNetID2:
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
