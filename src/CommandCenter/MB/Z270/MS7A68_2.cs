/*
 * Describes one mainboard model with a SystemInfor override that labels each supported SYSTEMINFOR
 * code, returns "1" as an on flag, or returns the empty string for an absent item. This model
 * reports more items than the others: extra voltages, five HMVol readings, a pump fan, four system
 * fans and a base clock. The constructor fills the inherited vt lists only for items with a
 * non-empty answer. The CPU core and GT tables depend on sMB containing "Z2", and the DRAM table
 * with its register codes is always built. buildTable fills single lists on demand, and two
 * private enums hold address, port and limit constants.
 */
using System;

namespace CommandCenter.MB.Z270
{
    class MS7A68_2 : Mainboard
    {

        /// <summary>
        /// Each check calls the overridden SystemInfor, which reads sMB, so the board name must be
        /// in sMB before this body runs. The condition here is "Z2", not "Z1".
        /// </summary>
        public MS7A68_2()
        {

            //新增1的內容到表格內
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                buildVolTable1();

            //新增6的內容到表格內
            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                buildVolTable6();

            // The GT table is stored in vt.DDRRef5 and, on this board, reaches a much higher end
            // value than the CPU core table.
            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// vt.Vol1 gets 186 entries: the -1 marker, then 185 values from 60000 to 152000 in steps
        /// of 500. Entry n (n ≥ 1) is 60000 + 500 × (n − 1), so entry 185 is 152000.
        /// </summary>
        private void buildVolTable1()
        {
            long startPoint = 60000;
            long endPoint = 152000;
            long step = 0;
            int counter = 0;
            vt.Vol1.Add(-1);  // 第一個值為-1 (auto)
            // Exact equality ends the loop. The span 152000 − 60000 = 92000 is 184 steps of 500; a
            // span that is not a multiple of 500 would step past endPoint and never stop.
            do
            {
                step = startPoint + 500 * counter;
                vt.Vol1.Add(step);
                counter++;

            } while (step != endPoint);
        }

        /// <summary>
        /// vt.Vol6ToSMBVal and vt.Vol6 are parallel lists, with a register code and its value at
        /// the same index, so they must be appended in pairs. This board gives 161 pairs from 60000
        /// to 220000 in steps of 1000. The codes skip from 1 straight to 128.
        /// </summary>
        private void buildVolTable6()
        {
            
            // Codes 60 down to 1 give 60000 + (60 − i) × 1000. The division by −59 is exact
            // because 59000 = 59 × 1000, so i = 60 gives 60000, i = 30 gives 90000 and i = 1 gives
            // 119000. Math.Abs never changes a value here.
            for (int i = 60; i >=1 ; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 60) * 59000 / (-59)));
            }

            // Codes 128 to 228 give 120000 + (i − 128) × 1000, since 100000 / 100 = 1000. So i =
            // 128 gives 120000, i = 178 gives 170000 and i = 228 gives 220000. The largest
            // product, 100 × 100000, fits easily in an int.
            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000+ Math.Abs((i - 128) * 100000/100));
            }

        }

        /// <summary>
        /// Fills the list for one SYSTEMINFOR code, and other codes do nothing. The table cases
        /// reuse the constructor's checks. No case clears its list, so asking for a table that is
        /// already built appends a second copy.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                        buildVolTable1();
                    break;

                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                        buildVolTable6();
                    break;

                // Adds 50 threshold strings, "100 rpm" to "5000 rpm", in steps of 100; for
                // example, i = 20 gives "2000 rpm".
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        string cont = i * 100 + " rpm";
                        csFanThreshold.Add(cont);
                    }

                    break;
                // CPUFan and CPUFan2, which this board labels as the pump fan, share one csFanCtl
                // list of the four duty strings "100", "75", "50" and "25".
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                        buildRefVolTable5();
                    break;

            }
        }

        /// <summary>
        /// Writes -1 and then 60000 to 215500 by 500 into vt.DDRRef5. The span 155500 is 311 steps,
        /// so the list holds 313 entries in all: the marker plus 312 values.
        /// </summary>
        private void buildRefVolTable5()
        {
            long startPoint = 60000;
            long endPoint = 215500;
            long step = 0;
            int counter = 0;
            vt.DDRRef5.Add(-1);  // 第一個值為-1 (auto)
            // The exit test is exact equality, so 215500 must stay a whole number of 500 steps
            // from 60000, or the loop would run past it.
            do
            {
                step = startPoint + 500 * counter;
                vt.DDRRef5.Add(step);
                counter++;

            } while (step != endPoint);

        }

        /// <summary>
        /// Get the window variates
        /// Requrires index to 0
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // The index argument is ignored, and any code without a case returns this empty
            // string, which the table builders read as "absent".
            string ret = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    ret = "Intel";
                    break; // 品牌
                case (int)SYSTEMINFOR.NBChip:
                    ret = sMB;
                    break; // 型號
                case (int)SYSTEMINFOR.SBVender:
                    ret = "Intel";
                    break; // BIOS Brand Name
                case (int)SYSTEMINFOR.SBChip:
                    ret = sMB;
                    break; // BIOS Name
                case (int)SYSTEMINFOR.SUPERIOVender:
                    ret = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    ret = "NCT6795D";
                    break; // 型號
                case (int)SYSTEMINFOR.Ratio:
                    ret = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    ret = "1";
                    break;
                // BaseClock, Vol1, RefVol5 and OCGeniePage return non-empty answers only when sMB
                // contains "Z2".
                case (int)SYSTEMINFOR.BaseClock:
                    ret = sMB.Contains("Z2") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    ret = sMB.Contains("Z2") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    ret = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    ret = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    ret = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    ret = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    ret = sMB.Contains("Z2") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    ret = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    ret = "ST PLL voltage";
                    break;
                // The five HMVol codes label readings only. No vt list in this class is filled for
                // them.
                case (int)SYSTEMINFOR.HMVol1:
                    ret = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    ret = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    ret = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    ret = "PCH voltage";
                    break;


                case (int)SYSTEMINFOR.CPUFan:
                    ret = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    ret = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    ret = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    ret = "System fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    ret = "System fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    ret = "System fan 4";
                    break;

                // Fan2_4Pin returns the "1" flag, while LEDPage below is listed but returns empty.
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    ret = sMB.Contains("Z2") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    ret = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    ret = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    ret = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    ret = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    ret = "Realtek";
                    break;
                // These four codes fall through to a bare break, so they return the empty string
                // just like unlisted codes, and so does NBTemp above.
                case (int)SYSTEMINFOR.PWMSVID:
                case (int)SYSTEMINFOR.DIMMNum:
                case (int)SYSTEMINFOR.CPUVcoreOffset:
                case (int)SYSTEMINFOR.SensorPage:
                    break;


            }
            return ret;
        }


        #region Constant

        /// <summary>
        /// Holds a slave address and a port per voltage item, with decimal values noted beside the
        /// hex ones. VOL1 and REFVOL5 share 0x8A with port 255, and this board adds REFVOL9 and
        /// REFVOL10. C# accepts the many repeated values, but a number then cannot be turned back
        /// into one member name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2, //210
            VOL1_SLV = 0x8A, //138
            VOL1_PORT = 255,
            VOL2_SLV = 0x20, //32
            VOL2_PORT = 1,
            VOL3_SLV = 0x20, //32
            VOL3_PORT = 2,
            VOL4_SLV = 0x2A, //42
            VOL4_PORT = 2,
            VOL5_SLV = 0x26, //38
            VOL5_PORT = 3,
            VOL6_SLV = 0x26, //38
            VOL6_PORT = 1,

            REFVOL1_SLV = 0x28, //40
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28, //40
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28, //40
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2A, //42
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x8A, //138
            REFVOL5_PORT = 255,
            REFVOL6_SLV = 0x2A, //42
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26, //38
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20, //32
            REFVOL8_PORT = 3,
            REFVOL9_SLV = 0x2A, //42
            REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26, //38
            REFVOL10_PORT = 1,

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Gives upper and lower limits per item, all lower limits 0, and adds limits for RefVol9
        /// and RefVol10. Going by the offset notes, 5000 equals 5%, that is 1000 per percent.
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

            VolOffset1_Upper = 5000,//5%為最大
            VolOffset1_Lower = 0,
            VolOffset2_Upper = 5000,//5%為最大
            VolOffset2_Lower = 0,
            VolOffset3_Upper = 10000,//10%為最大
            VolOffset3_Lower = 0,
            VolOffset4_Upper = 20000,//20%為最大
            VolOffset4_Lower = 0,
            VolOffset5_Upper = 20000,//20%為最大
            VolOffset5_Lower = 0,
            VolOffset6_Upper = 20000,//20%為最大
            VolOffset6_Lower = 0,
        }
        #endregion
    }
}
