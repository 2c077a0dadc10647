/*
 * Tells the shared Mainboard code what this board offers. SystemInfor answers SYSTEMINFOR ids with
 * labels, "1" flags, the board string sMB or "", and the constructor builds the voltage lists in
 * the inherited vt object whose answers are non-empty. The DRAM list always gets built, with its
 * own code numbering, and the core-voltage and DDRRef5 lists need "Z1" in sMB. buildTable adds
 * per-item builders and fan label lists, appending each time. This board reports CPU Ratio but has
 * no BaseClock case, so that item is always absent.
 */
using System;

namespace CommandCenter.MB.B150
{
    class MS7A77_1 : Mainboard
    {
        /// <summary>
        /// Bounds by item name, where only FSB_Lower is non-zero among the lower bounds. The 000000
        /// literals are decimal zero.
        /// </summary>
        private enum VOLTAGE_THRESHOLD : int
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
            VolOffset1_Upper = 5000,
            VolOffset1_Lower = 000000,
            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 000000,
            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 000000,
            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 000000,
            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 000000,
            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 000000
        }

        /// <summary>
        /// Names pair _SLV with _PORT by prefix. VOL1_SLV and REFVOL5_SLV are both 128, so values
        /// are not unique and cannot be mapped back to one name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS : int
        {
            CLOCK_GEN = 210,
            VOL1_SLV = 128,
            VOL1_PORT = 0,
            VOL2_SLV = 32,
            VOL2_PORT = 1,
            VOL3_SLV = 32,
            VOL3_PORT = 2,
            VOL4_SLV = 42,
            VOL4_PORT = 2,
            VOL5_SLV = 38,
            VOL5_PORT = 3,
            VOL6_SLV = 38,
            VOL6_PORT = 1,
            REFVOL1_SLV = 40,
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 40,
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 40,
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 42,
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 128,
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 42,
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 38,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 32,
            REFVOL8_PORT = 3,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }

        /// <summary>
        /// The base constructor has run by this point, so sMB must already be set for the "Z1"
        /// checks in SystemInfor. Each table is built only when its answer is non-empty.
        /// </summary>
        public MS7A77_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
            {
                buildVolTable1();
            }

            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
            {
                buildVolTable6();
            }

            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
            {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Creates a -1 then 60000 through 155000 in 500 steps, 192 entries in vt.Vol1.
        /// </summary>
        private void buildVolTable1()
        {
            long Vol = 60000;

            long offset = 155000;

            long vol_temp = 0;
            int index_temp = 0;

            // The -1 takes position 0, shifting every generated value one place along.
            vt.Vol1.Add(-1);

            // Terminates on an exact match with offset, which works because 95000 is exactly 190
            // steps of 500. Changing either constant to break that multiple would keep the loop
            // running.
            do
            {
                vol_temp = Vol + ((long)500 * index_temp);
                vt.Vol1.Add(vol_temp);
                index_temp += 1;
            }
            while (vol_temp != offset);
        }

        /// <summary>
        /// Adds each number to vt.Vol6ToSMBVal alongside its value in vt.Vol6, so the lists stay
        /// aligned by position. The values run 60000 to 160000 in steps of 1000 (101 entries), but
        /// the numbers paired with them are 188 down to 129 and then 0 to 40.
        /// </summary>
        private void buildVolTable6()
        {
            // Counting 188 down to 129 gives rising values: (index - 188) * 59000 / -59 equals
            // (188 - index) * 1000 exactly. Index 188 gives 60000 and index 129 gives 119000.
            for (int index = 188; index >= 129; index--)
            {
                vt.Vol6ToSMBVal.Add(index);
                vt.Vol6.Add(60000 + Math.Abs((index - 188) * 59000 / -59));
            }

            // The literal 00 is just 0. Numbers 0 to 40 give 120000 to 160000, for example 10
            // gives 130000. They follow 129 in list order, so the number sequence is not
            // monotonic.
            for (int index = 00; index <= 40; index++)
            {
                vt.Vol6ToSMBVal.Add(index);
                vt.Vol6.Add(120000 + (Math.Abs(index - 0) * 40000 / 40));
            }
        }

        /// <summary>
        /// Builds one list chosen by SYSTEMINFOR id and ignores ids without a case. Each case
        /// appends, so the result depends on what the list already contains.
        /// </summary>
        private void buildTable(int Vol)
        {
            string csTemp;
            int indexTemp;

            switch(Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                // Fifty "N rpm" labels where N runs from 100 to 5000 in hundreds.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (indexTemp = 1; indexTemp <= 50; indexTemp++)
                    {
                        csTemp = (indexTemp * 100) + " rpm";
                        csFanThreshold.Add(csTemp);
                    }
                    break;
                // One shared case for both CPU fan ids adds four labels, "100" first and "25"
                // last.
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
        /// The same generator as buildVolTable1, a -1 and then 60000 to 155000 in 500 steps,
        /// directed at vt.DDRRef5. It is reached only when sMB contains "Z1".
        /// </summary>
        private void buildRefVolTable5()
        {
            long Vol = 60000;
            long offset = 155000;
            long vol_temp = 0;
            int index_temp = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                vol_temp = Vol + ((long)500 * index_temp);
                vt.DDRRef5.Add(vol_temp);
                index_temp += 1;
            }
            while (vol_temp != offset);
        }

        /// <summary>
        /// Maps a SYSTEMINFOR id to text, with "" for any id not listed. The constructor and
        /// buildTable take "" to mean the item is absent, and the index argument plays no part.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string output = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    output = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    output = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    output = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    output = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    output = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    output = "NCT5563D";
                    break;
                // Ratio has a fixed label here, while BaseClock has no case and always yields "".
                case (int)SYSTEMINFOR.Ratio:
                    output = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    // "Z1" in sMB, matched ordinally and case-sensitively, controls Vol1, RefVol5
                    // and OCGeniePage here.
                    output = (sMB.Contains("Z1")) ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    output = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    output = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    output = (sMB.Contains("Z1")) ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    output = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    output = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    output = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    output = (sMB.Contains("Z1")) ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    output = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    output = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    // An explicit "" for NBTemp, equal to what an unlisted id returns.
                    output = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    output = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    output = "Realtek";
                    break;
            }

            return output;
        }
    }
}
