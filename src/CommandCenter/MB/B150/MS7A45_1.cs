/*
 * Describes one board to the shared Mainboard logic through SystemInfor, which returns a label, a
 * "1" flag, the board string sMB or an empty string for each SYSTEMINFOR id. The constructor turns
 * those answers into voltage lists on the inherited vt object. The DRAM list is always built,
 * while the Vol1 and DDRRef5 lists need "Z1" in sMB. buildTable offers the same gated builders per
 * item, plus fan threshold and fan control label lists; every builder appends and none clears.
 * Unlike its Z1-gated items, this board always reports SA and IO voltage and three system fans.
 */
using System;

namespace CommandCenter.MB.B150
{
    class MS7A45_1 : Mainboard
    {
        /// <summary>
        /// Bounds keyed by item name, where every _Lower is 0 except FSB_Lower. The leading zeros
        /// are decimal zero, since C# has no octal literals. Vol6_Upper is 141000 here, while the
        /// Vol6 list built below reaches 160000.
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
        /// Names come in _SLV and _PORT pairs sharing a prefix. Several values repeat, for example
        /// 38 for VOL5_SLV, VOL6_SLV and REFVOL7_SLV, so a number cast back to this enum cannot
        /// tell which name was meant.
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
        /// Base construction finishes before this body, so sMB must already hold the board string
        /// when SystemInfor checks it. Each empty answer skips one table and leaves that list as it
        /// was.
        /// </summary>
        public MS7A45_1()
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
        /// Produces a -1 followed by 60000, 60500 and so on up to 155000, which is 191 values and
        /// 192 entries in vt.Vol1.
        /// </summary>
        private void buildVolTable1()
        {
            long Vol = 60000;
            long offset = 155000;
            long vol_temp = 0;
            int index_temp = 0;

            // Putting the -1 first means index 0 is a marker and generated values start at index
            // 1.
            vt.Vol1.Add(-1);

            // The exit test needs an exact match with offset, so offset minus Vol must remain a
            // multiple of 500 or the loop never ends. With 95000 / 500 = 190, the match comes on
            // pass 191.
            do
            {
                vol_temp = Vol + ((long)500 * index_temp);
                vt.Vol1.Add(vol_temp);
                index_temp += 1;
            }
            while (vol_temp != offset);
        }

        /// <summary>
        /// Keeps vt.Vol6ToSMBVal and vt.Vol6 aligned: the number and the value added together share
        /// one position. Every change must keep the two Adds paired. The result is 101 entries,
        /// 60000 to 160000 in steps of 1000, with no -1 marker.
        /// </summary>
        private void buildVolTable6()
        {
            // Counting down from 60 makes the values rise: (index - 60) * 59000 / -59 equals (60 -
            // index) * 1000 exactly, because 59000 = 59 × 1000. Index 60 gives 60000 and index 1
            // gives 119000. The product is taken before the division, so nothing is lost to
            // integer division.
            for (int index = 60; index >= 1; index--)
            {
                vt.Vol6ToSMBVal.Add(index);
                vt.Vol6.Add(60000 + Math.Abs((index - 60) * 59000 / -59));
            }

            // Codes 128 to 168 add 1000 each on top of 120000, so 128 gives 120000 and 168 gives
            // 160000. No entries exist for codes 61 to 127.
            for (int index = 128; index <= 168; index++)
            {
                vt.Vol6ToSMBVal.Add(index);
                vt.Vol6.Add(120000 + (Math.Abs(index - 128) * 40000 / 40));
            }
        }

        /// <summary>
        /// Builds the list for one SYSTEMINFOR id, and other ids are ignored. The voltage cases use
        /// the same non-empty checks as the constructor. Every case adds to the current contents of
        /// its list rather than replacing them.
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
                // Adds fifty labels, indexTemp × 100 followed by " rpm", from "100 rpm" to "5000
                // rpm".
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (indexTemp = 1; indexTemp <= 50; indexTemp++)
                    {
                        csTemp = (indexTemp * 100) + " rpm";
                        csFanThreshold.Add(csTemp);
                    }
                    break;
                // CPUFan and CPUFan2 share one case and add "100", "75", "50" and "25" in that
                // order, so lookups by position see the highest first.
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
        /// Mirrors buildVolTable1 step for step, with a -1 first and then 60000 to 155000 in steps
        /// of 500, but writes vt.DDRRef5. It only runs when sMB contains "Z1", because RefVol5 is
        /// otherwise answered with "".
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
        /// Answers one SYSTEMINFOR id with text. A "1" works as a flag, sMB supplies both chip
        /// names, and every id without a case falls back to the "" set at the start. The index
        /// argument is not read.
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
                    output = "NCT6793D";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // Four ids (BaseClock, Vol1, RefVol5 and OCGeniePage) switch on "Z1" appearing
                    // in sMB. Contains compares ordinally and case-sensitively.
                    output = (sMB.Contains("Z1")) ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    output = (sMB.Contains("Z1")) ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    output = "SA voltage";
                    break;
                // Vol3 answers with a fixed label, so the IO voltage item is reported on every
                // variant of this board.
                case (int)SYSTEMINFOR.Vol3:
                    output = "IO voltage";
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
                case (int)SYSTEMINFOR.RefVol8:
                    output = "ST PLL Voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol1:
                    output = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    output = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    output = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    output = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    output = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    output = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    output = "System fan 2";
                    break;
                // A third system fan is listed here; ids without a case, such as further fans, get
                // "".
                case (int)SYSTEMINFOR.SysFan3:
                    output = "System fan 3";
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
                    // NBTemp is listed only to return "", which gives the same result as leaving
                    // it out.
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
