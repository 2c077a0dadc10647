/*
 * Supplies one board's data through the Mainboard base class. SystemInfor maps numeric keys to
 * labels, chip names or "1" flags, and the constructor fills value tables in the inherited vt
 * object. The constructor queries keys 6, 11 and 17 and builds a table only for a non-empty
 * answer. So the "Z1" test on sMB decides whether Vol1 and DDRRef5 exist, while the key-11 table
 * is always built. buildTable repeats those guarded builds by key and adds fan lists.
 */
using System;
using System.Management;
using System.Windows.Forms;

namespace CommandCenter.MB.Z170
{
    /// <summary>
    /// Uses sMB, vt, csFanThreshold and csFanCtl from Mainboard; none of them is declared in this
    /// class.
    /// </summary>
    class MS7998_1 : Mainboard
    {
        //10 for PLL overclocking voltage
        //11 for DRAM voltage
        //12 for DDR VREF
        public MS7998_1()
        {
            // The base constructor has already run, so sMB must be non-null here, because
            // SystemInfor calls Contains on it for key 6.
            if (this.SystemInfor(6) != "")
                this.buildVolTable1();
            // Key 11 always answers "DRAM voltage", so Vol6 and Vol6ToSMBVal are built on every
            // board.
            if (this.SystemInfor(11) != "")
                this.buildVolTable6();
            // Key 17 is non-empty only for "Z1" boards; here that only gates the DDRRef5 table.
            if (this.SystemInfor(17) != "")
                this.buildRefVolTable5();
        }

        /// <summary>
        /// _SLV and _PORT members pair by number, e.g. VOL5_SLV 0x26 with VOL5_PORT 3. Several
        /// members share a value, which C# allows, but a value turned back into a name cannot tell
        /// them apart.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS : int
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0,//device selec, default 0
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

        };

        /// <summary>
        /// All Lower bounds are 0 except FSB's 97, so FSB spans 97 to 103. Vol1_Upper and
        /// RefVol5_Upper, both 136000, lie inside the 60000 to 155000 range of the Vol1 and DDRRef5
        /// tables.
        /// </summary>
        enum VOLTAGE_THRESHOLD : int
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

        private void buildVolTable1()
        {
            long lowerVol = 60000;
            long upperVol = 155000;
            long stepVol = 0;
            int k = 0;
            // -1 sits at index 0, so index n holds 60000 + 500 * (n - 1). Index 2 is 60500 and
            // index 191 is 155000, 192 entries in total.
            this.vt.Vol1.Add(-1);

            // The loop exits only when stepVol equals upperVol exactly. The gap between the bounds
            // must stay a multiple of 500, or the loop runs past upperVol without stopping.
            do
            {
                stepVol = (long)(lowerVol) + 500 * k;
                this.vt.Vol1.Add(stepVol);
                k++;
            } while (stepVol != upperVol);
        }

        /// <summary>
        /// Fills two lists in step, so index n of Vol6 pairs with index n of Vol6ToSMBVal. Vol6
        /// rises by 1000 from 60000 to 220000, while the paired value goes 60 down to 1, then 128
        /// up to 228, giving 161 pairs.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                this.vt.Vol6ToSMBVal.Add(i);
                // (i - 60) * 59000 is a multiple of 59, so the division is exact and gives (60 -
                // i) * 1000, never negative. i = 60 yields 60000 and i = 1 yields 119000.
                this.vt.Vol6.Add(60000 + Math.Abs((i - 60) * 59000 / -59));
            }

            for (int j = 128; j <= 228; j++)
            {
                this.vt.Vol6ToSMBVal.Add(j);
                // This reduces to (j - 128) * 1000. j = 128 yields 120000, continuing 1000 above
                // the first loop, and j = 228 yields 220000.
                this.vt.Vol6.Add(120000 + Math.Abs((j - 128) * 100000 / 100));
            }
        }

        /// <summary>
        /// Uses SystemInfor's key numbers; keys without a case do nothing. For 6, 11 and 17 it
        /// reruns builders the constructor already ran on this object.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case 6:
                    if (this.SystemInfor(6) != "")
                        this.buildVolTable1();
                    break;
                case 11:
                    if (this.SystemInfor(11) != "")
                        this.buildVolTable6();
                    break;
                case 17:
                    if (this.SystemInfor(17) != "")
                        this.buildRefVolTable5();
                    break;
                case 29:
                    for (int i = 1; i <= 50; i++)
                    {
                        // i from 1 to 50 yields "100 rpm" up to "5000 rpm" in steps of 100.
                        string threshold = (i * 100) + " rpm";
                        this.csFanThreshold.Add(threshold);
                    }
                    break;
                case 52:
                case 53:
                    // Keys 52 and 53 share this branch and add the same four entries, 100 first
                    // and 25 last.
                    this.csFanCtl.Add("100");
                    this.csFanCtl.Add("75");
                    this.csFanCtl.Add("50");
                    this.csFanCtl.Add("25");
                    break;
                default:
                    break;

            }
        }
        private void buildRefVolTable5()
        {
            long lowerVol = 60000;
            long upperVol = 155000;
            long stepVol = 0;
            int k = 0;
            // Same scheme as buildVolTable1 but into DDRRef5: -1 at index 0, then 60000 to 155000
            // in steps of 500, with the same exact-hit stop.
            this.vt.DDRRef5.Add(-1);

            do
            {
                stepVol = (long)(lowerVol) + 500 * k;
                this.vt.DDRRef5.Add(stepVol);
                k++;
            } while (stepVol != upperVol);
        }
        /// <summary>
        /// Unlisted keys and key 67 return "", never null, which the constructor's != "" tests rely
        /// on. Key 4 has no case here, so it too returns "". The index argument is not read. Keys
        /// 5, 6, 17 and 61 depend on sMB containing "Z1", a case-sensitive ordinal test. Keys 74
        /// and 76 return sMB itself.
        /// </summary>
        public override string SystemInfor(int info, int index=0)
        {
            string sys_infor = "";
            switch (info)
            {
                case 73:
                    sys_infor = "Intel";
                    break;
                case 74:
                    sys_infor = sMB;
                    break;
                case 75:
                    sys_infor = "Intel";
                    break;
                case 76:
                    sys_infor = sMB;
                    break;
                case 77:
                    sys_infor = "Nuvoton";
                    break;
                case 78:
                    sys_infor = "NCT6793D";
                    break;
                case 1:
                    sys_infor = "1";
                    break;
                case 2:
                    sys_infor = "1";
                    break;
                case 5:
                    sys_infor = this.sMB.Contains("Z1") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    sys_infor = "1";
                    break;
                case 35:
                    sys_infor = "1";
                    break;
                case 6:
                    sys_infor = this.sMB.Contains("Z1") ? "CPU Core voltage" : "";
                    break;
                case 7:
                    sys_infor = "SA voltage";
                    break;
                case 8:
                    sys_infor = "IO voltage";
                    break;
                case 10:
                    sys_infor = "PLL OC voltage";
                    break;
                case 11:
                    sys_infor = "DRAM voltage";
                    break;
                case 12:
                    sys_infor = "DDR VREF";
                    break;
                case 17:
                    sys_infor = this.sMB.Contains("Z1") ? "GT voltage" : "";
                    break;
                case 19:
                    sys_infor = "PCH voltage";
                    break;
                case 20:
                    sys_infor = "ST PLL Voltage";
                    break;
                case 38:
                    sys_infor = "GT voltage";
                    break;
                case 39:
                    sys_infor = "DRAM voltage";
                    break;
                case 40:
                    sys_infor = "CPU IO voltage";
                    break;
                case 41:
                    sys_infor = "CPU SA voltage";
                    break;
                case 52:
                    sys_infor = "CPU fan 1";
                    break;
                case 53:
                    sys_infor = "CPU fan 2";
                    break;
                case 54:
                    sys_infor = "System fan 1";
                    break;
                case 55:
                    sys_infor = "System fan 2";
                    break;
                case 56:
                    sys_infor = "System fan 3";
                    break;
                case 60:
                    sys_infor = "1";
                    break;
                case 61:
                    sys_infor = this.sMB.Contains("Z1") ? "1" : "";
                    break;
                case 82:
                    sys_infor = "1";
                    break;

                case 65:
                    sys_infor = "CPU";
                    break;
                case 66:
                    sys_infor = "System";
                    break; 
                case 67:
                    sys_infor = "";
                    break;
                case 70:
                    sys_infor = "Intel";
                    break;
                case 72:
                    sys_infor = "Realtek";
                    break;
            }
            return sys_infor;
        }
    }
}
