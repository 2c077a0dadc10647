/*
 * Describes one mainboard model by overriding SystemInfor, which maps each SYSTEMINFOR code to a
 * display label, a "1" flag, or the empty string for an item the board lacks. The constructor asks
 * SystemInfor which voltage items exist. For each non-empty answer it fills the inherited vt lists
 * with the values a user can pick: a CPU core table and a GT table only when sMB contains "Z1",
 * and a DRAM table with its matching register codes. buildTable can fill the same lists one item
 * at a time, and also fills the fan threshold and fan duty lists. The two private enums hold
 * address, port and limit constants.
 */
using System;

namespace CommandCenter.MB.H110
{
    class MS7A56_1 : Mainboard
    {

        /// <summary>
        /// Every check goes through the overridden SystemInfor, which reads sMB, so sMB must
        /// already hold the board name when this body runs. For a name without "Z1" only the DRAM
        /// table is filled. The order of the checks only sets which list fills first.
        /// </summary>
        public MS7A56_1()
        {

            //新增1的內容到表格內
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                buildVolTable1();

            //新增6的內容到表格內
            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                buildVolTable6();

            // buildRefVolTable5 writes this item into vt.DDRRef5. Like Vol1, it depends on the
            // "Z1" test inside SystemInfor.
            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Fills vt.Vol1 with 192 entries: the -1 marker, then 191 values from 60000 to 155000 in
        /// steps of 500. Index n (n ≥ 1) holds 60000 + 500 × (n − 1), so index 1 is 60000 and index
        /// 191 is 155000.
        /// </summary>
        private void buildVolTable1()
        {
            long startPoint = 60000;
            long endPoint = 155000;
            long step = 0;
            int counter = 0;
            vt.Vol1.Add(-1);  // 第一個值為-1 (auto)
            // The loop ends only when step equals endPoint exactly, so endPoint − startPoint must
            // stay a multiple of 500. Here 155000 − 60000 = 95000, which is 190 steps of 500.
            do
            {
                step = startPoint + 500 * counter;
                vt.Vol1.Add(step);
                counter++;

            } while (step != endPoint);
        }

        /// <summary>
        /// vt.Vol6ToSMBVal and vt.Vol6 are parallel lists. The code and the value at the same index
        /// belong together, so the two are always appended in pairs and must keep equal length. The
        /// two loops cover 60000 to 160000 in steps of 1000, which is 101 pairs, with no auto
        /// entry.
        /// </summary>
        private void buildVolTable6()
        {
            
           // Codes 188 down to 129 give the lower half. (i − 188) × 59000 / (−59) is exactly (188
           // − i) × 1000, because 59000 is 59 × 1000. So i = 188 gives 60000, i = 150 gives 98000
           // and i = 129 gives 119000. Math.Abs changes nothing, since the quotient is never
           // negative.
           for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 188) * 59000 / (-59)));
            }

            // Codes 0 to 40 carry on from 120000. i × 40000 / 40 is i × 1000, so i = 0 gives
            // 120000 and i = 40 gives 160000.
            for (int i = 0; i <= 40; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i * 40000) / 40));
            }

        }

        /// <summary>
        /// Fills the table picked by a SYSTEMINFOR code, and a code with no case does nothing.
        /// Every case appends without clearing. A call for Vol1, Vol6 or RefVol5 after the
        /// constructor has built that table therefore adds a second copy of its entries.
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

                // Adds 50 strings from "100 rpm" to "5000 rpm" in steps of 100; for example, i = 7
                // gives "700 rpm".
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        string cont = i * 100 + " rpm";
                        csFanThreshold.Add(cont);
                    }

                    break;
                // Both CPU fan codes share one csFanCtl list of four duty strings, from "100" down
                // to "25".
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
        /// Uses the same scheme as buildVolTable1 but writes into vt.DDRRef5: -1, then 60000 to
        /// 155000 by 500, 192 entries in all. The end value must again be reachable in whole steps
        /// of 500.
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
            // The index argument is never read. Any code without a case keeps this empty string,
            // which the constructor and buildTable treat as "item not present".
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
                    ret = "NCT6793D";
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
                // The Vol1, RefVol5 and OCGeniePage answers all depend on sMB containing "Z1".
                case (int)SYSTEMINFOR.Vol1:
                    ret = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    ret = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    ret = sMB.Contains("Z1") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    ret = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    ret = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    ret = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    ret = sMB.Contains("Z1") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    ret = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    ret = "System";
                    break;
                // NBTemp has its own case but still returns the empty string, the same answer as
                // an unlisted code.
                case (int)SYSTEMINFOR.NBTemp:
                    ret = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    ret = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    ret = "Realtek";
                    break;
  
            }
            return ret;
        }


        #region Constant

        /// <summary>
        /// Holds a slave address and a port for each voltage item, with the decimal form noted
        /// beside each hex value. C# allows repeated enum values. Several SLV members share 0x20,
        /// 0x26, 0x28 or 0x2A, and many PORT members share small numbers, so turning a number back
        /// into a member name cannot tell those members apart.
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
        /// Gives an upper and a lower limit per item, and every lower limit is 0. Going by the
        /// notes on the offsets, 5000 stands for 5%, which is 1000 per percent.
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
