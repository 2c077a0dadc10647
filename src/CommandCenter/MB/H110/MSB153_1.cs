/*
 * Describes one mainboard model through a SystemInfor override that returns a label, a "1" flag,
 * or the empty string for each SYSTEMINFOR code. Its SystemInfor turns off the overclock and
 * sensor pages and has no cases for Vol6 or the HMVol readings. The constructor fills an inherited
 * vt list only for items SystemInfor names. CPU core and GT entries depend on sMB containing "Z1".
 * buildTable can fill single lists later, including the fan threshold and fan duty lists. Two
 * private enums store address, port and limit constants.
 */
using System;

namespace CommandCenter.MB.H110
{
    class MSB153_1 : Mainboard
    {

        /// <summary>
        /// Every test calls the overridden SystemInfor, which reads sMB, so sMB must already hold
        /// the board name. Each list is filled only when its item returns a non-empty label.
        /// </summary>
        public MSB153_1()
        {

            //新增1的內容到表格內
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                buildVolTable1();

            //新增6的內容到表格內
            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                buildVolTable6();

            // The GT table is written into vt.DDRRef5 by buildRefVolTable5, with the same "Z1"
            // condition as Vol1.
            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Produces 192 entries in vt.Vol1: the -1 marker, then 60000 through 155000 in steps of
        /// 500. Entry n (n ≥ 1) equals 60000 + 500 × (n − 1), so entry 191 is 155000.
        /// </summary>
        private void buildVolTable1()
        {
            long startPoint = 60000;
            long endPoint = 155000;
            long step = 0;
            int counter = 0;
            vt.Vol1.Add(-1);  // 第一個值為-1 (auto)
            // The loop stops only on exact equality with endPoint, so the span, here 95000, must
            // be a multiple of 500.
            do
            {
                step = startPoint + 500 * counter;
                vt.Vol1.Add(step);
                counter++;

            } while (step != endPoint);
        }

        /// <summary>
        /// This board's DRAM range is higher and narrower. Codes go into vt.Vol6ToSMBVal and values
        /// into vt.Vol6 at the same index, so the two lists must be appended in pairs. The result
        /// is 46 pairs from 135000 to 180000 in steps of 1000.
        /// </summary>
        private void buildVolTable6()
        {
            
            // Codes 143 down to 129 give 135000 + (143 − i) × 1000. The division by −14 is exact
            // because 14000 = 14 × 1000, so i = 143 gives 135000 and i = 129 gives 149000.
            // Math.Abs sees only non-negative numbers.
            for (int i = 143; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(135000 + Math.Abs((i - 143) * 14000 / (-14)));
            }

            // Codes 0 to 30 follow on with 150000 + i × 1000, so i = 10 gives 160000 and i = 30
            // gives 180000.
            for (int i = 0; i <= 30; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(150000 + Math.Abs((i * 30000) / 30));
            }

        }

        /// <summary>
        /// Fills the list chosen by a SYSTEMINFOR code and ignores other codes. The table cases
        /// repeat the constructor's checks, so each one runs only if SystemInfor names that item.
        /// Nothing is cleared first, so repeating a table appends its entries again.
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

                // Adds 50 entries from "100 rpm" to "5000 rpm" in steps of 100; for example, i =
                // 33 gives "3300 rpm".
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        string cont = i * 100 + " rpm";
                        csFanThreshold.Add(cont);
                    }

                    break;
                // Either CPU fan code adds the four duty strings "100", "75", "50" and "25" to the
                // shared csFanCtl list.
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
        /// Repeats the buildVolTable1 pattern for vt.DDRRef5: -1, then 60000 to 155000 by 500, 192
        /// entries. The end must stay reachable in whole 500 steps.
        /// </summary>
        private void buildRefVolTable5()
        {
            long startPoint = 60000;
            long endPoint = 155000;
            long step = 0;
            int counter = 0;
            vt.DDRRef5.Add(-1);  // 第一個值為-1 (auto)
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
            // The index argument is not read. Codes with no case, which here include Vol6, RefVol7
            // and the HMVol codes, keep this empty string.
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
                    ret = "NCT5563D";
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
                case (int)SYSTEMINFOR.ShowHWVol1:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    ret = "1";
                    break;
                // Only a board name containing "Z1" gets non-empty answers for Vol1, RefVol5 and
                // OCGeniePage.
                case (int)SYSTEMINFOR.Vol1:
                    ret = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    ret = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    ret = sMB.Contains("Z1") ? "GT voltage" : "";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    ret = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    ret = "System fan 1";
                    break;

                // OverClockPage, SensorPage, NBTemp, NewFlag and NewBIOS each have a case, but all
                // return the empty string.
                case (int)SYSTEMINFOR.OverClockPage:
                    ret = "";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    ret = sMB.Contains("Z1") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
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
                case (int)SYSTEMINFOR.NewFlag:
                    ret = "";
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    ret = "";
                    break;
            }
            return ret;
        }


        #region Constant

        /// <summary>
        /// Lists a slave address and a port per voltage item, with decimal values noted beside the
        /// hex ones. C# allows the repeated values seen here, such as three SLV members at 0x28, so
        /// converting a number to a member name is ambiguous.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2, //210

            VOL1_SLV = 0x80, //128
            VOL1_PORT = 0,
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
            REFVOL5_SLV = 0x80, //128
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 0x2A, //42
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26, //38
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20, //32
            REFVOL8_PORT = 3,

            HW_MONITOR2 = 0x5C, //92
            HW_MONITOR3 = 0x5A, //90

        }

        /// <summary>
        /// Pairs upper and lower limits, and every lower limit is 0. The offset notes put 5000 at
        /// 5%, which works out to 1000 per percent.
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
