/*
 * Describes one mainboard model through an override of SystemInfor, which answers each SYSTEMINFOR
 * code with a label, a "1" flag, or the empty string for an item that is absent. Besides the
 * voltage, fan and page items, it labels the HMVol1 and HMVol2 readings and a second system fan.
 * The constructor consults SystemInfor and fills the inherited vt lists only for items that get a
 * non-empty answer. The CPU core and GT tables need sMB to contain "Z1", while the DRAM table and
 * its register codes are always built. buildTable refills single lists on request, including the
 * fan threshold and duty lists. Two private enums keep address, port and limit constants.
 */
using System;

namespace CommandCenter.MB.H110
{
    class MS7A82_1 : Mainboard
    {

        /// <summary>
        /// Each check calls the overridden SystemInfor, which reads sMB, so the board name must
        /// already be in sMB before this body runs. Without "Z1" in the name, only the DRAM lists
        /// get filled.
        /// </summary>
        public MS7A82_1()
        {

            //新增1的內容到表格內
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                buildVolTable1();

            //新增6的內容到表格內
            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                buildVolTable6();

            // The GT table goes into vt.DDRRef5 through buildRefVolTable5, under the same "Z1"
            // condition as Vol1.
            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// vt.Vol1 ends up with 192 entries: the -1 marker followed by 191 values from 60000 to
        /// 155000 in steps of 500. Entry n (n ≥ 1) is 60000 + 500 × (n − 1); for example, entry 3
        /// is 61000.
        /// </summary>
        private void buildVolTable1()
        {
            long startPoint = 60000;
            long endPoint = 155000;
            long step = 0;
            int counter = 0;
            vt.Vol1.Add(-1);  // 第一個值為-1 (auto)
            // The exit test is exact equality, so endPoint − startPoint has to divide evenly by
            // 500. Here 95000 / 500 gives 190 steps after the first value.
            do
            {
                step = startPoint + 500 * counter;
                vt.Vol1.Add(step);
                counter++;

            } while (step != endPoint);
        }

        /// <summary>
        /// Appends a register code to vt.Vol6ToSMBVal and its value to vt.Vol6 at the same time, so
        /// matching indexes pair a code with its value. Both lists must grow together. The result
        /// is 101 pairs covering 60000 to 160000 in steps of 1000, with no auto entry.
        /// </summary>
        private void buildVolTable6()
        {
            
           // Descending codes 188 to 129 map to (188 − i) × 1000 above 60000. The division by −59
           // is exact because 59000 = 59 × 1000. For example, i = 170 gives 78000 and i = 129
           // gives 119000, and Math.Abs has nothing to flip.
           for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 188) * 59000 / (-59)));
            }

            // Ascending codes 0 to 40 map to 120000 + i × 1000, so i = 25 gives 145000 and i = 40
            // gives 160000.
            for (int i = 0; i <= 40; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i * 40000) / 40));
            }

        }

        /// <summary>
        /// Dispatches on a SYSTEMINFOR code to fill one list, and an unmatched code does nothing.
        /// No case clears its list first. Calling it for a table the constructor already built
        /// appends a duplicate run of entries.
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

                // Produces 50 strings, "100 rpm" through "5000 rpm", in steps of 100; for example,
                // i = 12 gives "1200 rpm".
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        string cont = i * 100 + " rpm";
                        csFanThreshold.Add(cont);
                    }

                    break;
                // CPUFan and CPUFan2 fill the same csFanCtl list with the four duty strings "100",
                // "75", "50" and "25".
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
        /// Follows the buildVolTable1 pattern but targets vt.DDRRef5: -1, then 60000 to 155000 by
        /// 500, 192 entries. The end value must stay a whole number of 500 steps from the start.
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
            // The index argument is unused, and codes without a case return this empty string,
            // which the table builders read as "absent".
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
                // The Vol1, RefVol5 and OCGeniePage answers are non-empty only when sMB contains
                // "Z1".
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
                // The HMVol codes label readings only. No table in this class is built for them.
                case (int)SYSTEMINFOR.HMVol1:
                    ret = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    ret = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    ret = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    ret = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    ret = "System fan 2";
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
                // NBTemp is listed, yet it returns the empty string like any unlisted code.
                case (int)SYSTEMINFOR.NBTemp:
                    ret = "";
                    break;

                case (int)SYSTEMINFOR.EtherNetID:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    ret = "Realtek";
                    break;

            }
            return ret;
        }


        #region Constant

        /// <summary>
        /// Pairs a slave address with a port for each voltage item, with the decimal value noted
        /// beside most hex values. Because C# permits repeated enum values, many SLV members share
        /// 0x20, 0x26, 0x28 or 0x2A, and many PORT members share small numbers, so a number cannot
        /// be mapped back to one name.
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

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Sets an upper and a lower bound per item, and each lower bound is 0. Going by the offset
        /// notes, 5000 means 5%, that is 1000 per percent.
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
