/*
 * Supplies board-specific answers to the shared Mainboard code. SystemInfor maps SYSTEMINFOR ids
 * to labels, "1" flags, the board string sMB or "", and the constructor builds only the vt voltage
 * lists whose answer is non-empty. The DRAM list is always built, while the core-voltage and
 * DDRRef5 lists require "Z1" in sMB. buildTable gives per-item access to the same builders plus
 * fan threshold and fan control labels, and each appends to its list. This board answers "" for
 * Vol2 and RefVol8, so those items read as absent.
 */
using System;

namespace CommandCenter.MB.B150
{
    class MS7A46_1 : Mainboard
    {
        /// <summary>
        /// Named bounds per item, where every _Lower is 0 except FSB_Lower. Literals like 000000
        /// are decimal zero, since C# reads no octal.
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
        /// Each _SLV has a _PORT partner with the same prefix. Values are shared between names,
        /// such as 40 for all three REFVOL1, REFVOL2 and REFVOL3 _SLV entries, so a number alone
        /// does not identify a name.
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
        /// Runs after the base constructor, so sMB must be set by then for SystemInfor's "Z1"
        /// tests. Because the override is called here, each table's presence follows this class's
        /// own answers.
        /// </summary>
        public MS7A46_1()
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
        /// Gives vt.Vol1 a -1 and then 191 values from 60000 to 155000, 500 apart, for 192 entries
        /// in all.
        /// </summary>
        private void buildVolTable1()
        {
            long Vol = 60000;
            long offset = 155000;
            long vol_temp = 0;
            int index_temp = 0;

            // Position 0 is reserved for the -1, so generated value k, counting from 0, sits at
            // position k + 1.
            vt.Vol1.Add(-1);

            // Ends only on vol_temp == offset. If offset minus Vol were not a multiple of 500 the
            // test would never hold, so the two constants have to change together.
            do
            {
                vol_temp = Vol + ((long)500 * index_temp);
                vt.Vol1.Add(vol_temp);
                index_temp += 1;
            }
            while (vol_temp != offset);
        }

        /// <summary>
        /// Adds one number to vt.Vol6ToSMBVal and one value to vt.Vol6 per pass, so equal positions
        /// belong together and the two lists stay the same length. The 101 entries cover 60000 to
        /// 160000 in steps of 1000, with no -1 marker.
        /// </summary>
        private void buildVolTable6()
        {
            for (int index = 60; index >= 1; index--)
            {
                vt.Vol6ToSMBVal.Add(index);
                // (index - 60) * 59000 / -59 simplifies exactly to (60 - index) * 1000, since
                // 59000 = 59 × 1000. For example, index 45 gives 60000 + 15000 = 75000. The
                // largest product, 59 × 59000, fits easily in an int.
                vt.Vol6.Add(60000 + Math.Abs((index - 60) * 59000 / -59));
            }

            // Continues from 120000 at code 128 to 160000 at code 168. Codes 61 to 127 are
            // skipped, so a code lookup must not assume the codes are contiguous.
            for (int index = 128; index <= 168; index++)
            {
                vt.Vol6ToSMBVal.Add(index);
                vt.Vol6.Add(120000 + (Math.Abs(index - 128) * 40000 / 40));
            }
        }

        /// <summary>
        /// Builds one list chosen by a SYSTEMINFOR id, and ids without a case do nothing. Nothing
        /// is cleared first, so each call adds to what is already in the list.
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
                // Fifty entries, 100 rpm apart: indexTemp 1 gives "100 rpm" and indexTemp 50 gives
                // "5000 rpm".
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (indexTemp = 1; indexTemp <= 50; indexTemp++)
                    {
                        csTemp = (indexTemp * 100) + " rpm";
                        csFanThreshold.Add(csTemp);
                    }
                    break;
                // Both CPU fan ids share this case, which adds the same four labels from "100"
                // down to "25".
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
        /// Builds vt.DDRRef5 the same way buildVolTable1 builds vt.Vol1: a -1, then 60000 to 155000
        /// in steps of 500. The constructor only calls it when RefVol5 has a non-empty answer.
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
        /// Returns text for one SYSTEMINFOR id; an id with no case gets the initial "". Empty
        /// answers are how the constructor and buildTable learn an item is absent. The index
        /// argument is ignored.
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
                    // The second chip name differs from boards that otherwise share these tables,
                    // so this is the place to change it for this board.
                    output = "NCT5563D";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // The same "Z1" test also gates Vol1, RefVol5 and OCGeniePage. It is an
                    // ordinal, case-sensitive substring test on sMB.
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
                // Vol6 always has a label, which is why the constructor always builds the Vol6
                // lists.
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
                    // Returns "" explicitly; callers get the same result as for an id with no
                    // case.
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
