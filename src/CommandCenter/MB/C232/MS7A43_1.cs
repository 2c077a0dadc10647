/*
 * Describes a second board model to Mainboard in the same way. SystemInfor returns labels, chip
 * names or "1", and "" for everything else, and table building is gated on those answers. The
 * constructor builds Vol1, Vol6 and DDRRef5 in the inherited vt object when queries 6, 11 and 17
 * answer, and 6 and 17 depend on sMB containing "Z1". buildTable covers only those three tables
 * plus the fan threshold and fan control lists.
 */
using System;

namespace CommandCenter.MB.C232 {
    internal class MS7A43_1 : Mainboard {
        /// <summary>
        /// Query 11 always answers "DRAM voltage" here, so Vol6 and its code list are built for
        /// every instance. Vol1 and DDRRef5 are built only when sMB contains "Z1".
        /// </summary>
        public MS7A43_1() {
            if (SystemInfor(6) != "")
            {
                buildVolTable1();
            }
            if (SystemInfor(11) != "")
            {
                buildVolTable6();
            }
            if (SystemInfor(17) != "")
            {
                buildRefVolTable5();
            }
        }
        /// <summary>
        /// Same layout as the channel enum in MS7B95_1 but stops at REFVOL8. Shared values, such as
        /// VOL5_SLV and VOL6_SLV both being 0x26, make name lookup by value ambiguous.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0,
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
            HW_MONITOR3 = 0x5A
        }
        /// <summary>
        /// Upper and Lower pairs through RefVol8 and VolOffset6. Every Lower is 0 except FSB_Lower.
        /// </summary>
        private enum VOLTAGE_THRESHOLD {
            FSB_Upper = 0x67,
            FSB_Lower = 0x61,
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
            VolOffset1_Upper = 0x1388,
            VolOffset1_Lower = 0,
            VolOffset2_Upper = 0x1388,
            VolOffset2_Lower = 0,
            VolOffset3_Upper = 0x2710,
            VolOffset3_Lower = 0,
            VolOffset4_Upper = 0x4E20,
            VolOffset4_Lower = 0,
            VolOffset5_Upper = 0x4E20,
            VolOffset5_Lower = 0,
            VolOffset6_Upper = 0x4E20,
            VolOffset6_Lower = 0
        }
        /// <summary>
        /// Vol1 gets -1 at position 0, then 60000 to 155000 in steps of 500, so position n (n ≥ 1)
        /// holds 60000 + 500 × (n − 1) and the list has 192 entries. The loop ends only on an exact
        /// match with volLimit, so the limit must be 60000 plus a multiple of 500.
        /// </summary>
        private void buildVolTable1() {
            long vol = 0x0EA60L;
            long volLimit = (155L * 1000) + 0L;
            long volMax = 0L;
            int index = 0;
            vt.Vol1.Add(-1L);
            do {
                volMax = vol + (0x1F4 * index);
                vt.Vol1.Add(volMax);
                ++index;
            }
            while (volMax != volLimit);
        }
        /// <summary>
        /// Codes 60 down to 1 give 60000 + (60 − i) × 1000, because 0xE678 / 59 is 1000, so 60
        /// entries run from 60000 to 119000. Codes 0x80 to 0xE4 then give 120000 (0x1D4C0) + (j −
        /// 0x80) × 1000, up to 220000 over 101 entries.
        /// </summary>
        private void buildVolTable6() {
            for (int i = 60; i >= 1; i--) {
                vt.Vol6ToSMBVal.Add(i);
                // (i − 60) is zero or negative and the divisor is −59, so the quotient is
                // non-negative and Math.Abs keeps each step positive. For example, i = 1 gives
                // 59000 and a value of 119000.
                vt.Vol6.Add(0x0EA60L + Math.Abs((long)((i - 60) * 0xE678 / -59)));
            }
            for (int j = 0x80; j <= 0xE4; j++) {
                vt.Vol6ToSMBVal.Add(j);
                vt.Vol6.Add(0x1D4C0L + Math.Abs((long)((j - 0x80) * 0x186A0 / 0x64)));
            }
        }
        /// <summary>
        /// Handles 6, 11, 17, 29, 52 and 53, and any other Vol changes nothing. The voltage cases
        /// append without clearing, so repeating a table the constructor already built doubles it.
        /// </summary>
        private void buildTable(int Vol) {
            int i;
            string val;
            switch (Vol) {
                case 6:
                    if (SystemInfor(6) != "") {
                        buildVolTable1();
                    }
                    break;
                case 11:
                    if (SystemInfor(11) != "") {
                        buildVolTable6();
                    }
                    break;
                case 17:
                    if (SystemInfor(17) != "") {
                        buildRefVolTable5();
                    }
                    break;
                // Appends "100 rpm" to "5000 rpm" with no gate, so each call adds 50 more strings.
                case 29:
                    for (i = 1; i <= 50; ++i) {
                        val = (i * 100) + " rpm";
                        csFanThreshold.Add(val);
                    }
                    break;
                // Both fan numbers append the same four strings to the one csFanCtl list.
                case 52:
                case 53:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }
        /// <summary>
        /// Same sequence as buildVolTable1 in this class, into DDRRef5: -1, then 60000 to 155000 in
        /// steps of 500, with no code list.
        /// </summary>
        private void buildRefVolTable5() {
            long vol = 0x0EA60L;
            long volLimit = (155L * 1000) + 0L;
            long volMax = 0L;
            int index = 0;
            vt.DDRRef5.Add(-1L);
            do {
                volMax = vol + (0x1F4 * index);
                vt.DDRRef5.Add(volMax);
                ++index;
            }
            while (volMax != volLimit);
        }
        /// <summary>
        /// Numbers outside the switch, along with 1 and 67, return "". Queries 5, 6, 17 and 61
        /// answer only when sMB contains "Z1", and for 6 and 17 that also decides whether Vol1 and
        /// DDRRef5 get built.
        /// </summary>
        public override string SystemInfor(int info, int index = 0) {
            string tmp = "";

            switch (info) {
                case 73:
                    tmp = "Intel";
                    break;
                case 74:
                    tmp = sMB;
                    break;
                case 75:
                    tmp = "Intel";
                    break;
                case 76:
                    tmp = sMB;
                    break;
                case 77:
                    tmp = "Nuvoton";
                    break;
                case 78:
                    tmp = "NCT6793D";
                    break;
                case 4:
                    tmp = "CPU Ratio";
                    break;
                case 2:
                    tmp = "1";
                    break;
                case 5:
                    tmp = sMB.Contains("Z1") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    tmp = "1";
                    break;
                case 6:
                    tmp = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                    break;
                // Queries 7, 8, 10 and 20 have labels here, but buildTable in this class has no
                // case for them, so these answers build no table.
                case 7:
                    tmp = "SA voltage";
                    break;
                case 8:
                    tmp = "IO voltage";
                    break;
                case 10:
                    tmp = "PLL OC voltage";
                    break;
                case 11:
                    tmp = "DRAM voltage";
                    break;
                case 12:
                    tmp = "DDR VREF";
                    break;
                case 17:
                    tmp = sMB.Contains("Z1") ? "GT voltage" : "";
                    break;
                case 19:
                    tmp = "PCH voltage";
                    break;
                case 20:
                    tmp = "ST PLL Voltage";
                    break;
                case 39:
                    tmp = "DRAM voltage";
                    break;
                case 40:
                    tmp = "CPU IO voltage";
                    break;
                case 41:
                    tmp = "CPU SA voltage";
                    break;
                case 52:
                    tmp = "CPU fan 1";
                    break;
                case 53:
                    tmp = "CPU fan 2";
                    break;
                case 54:
                    tmp = "System fan 1";
                    break;
                case 55:
                    tmp = "System fan 2";
                    break;
                case 56:
                    tmp = "System fan 3";
                    break;
                case 60:
                    tmp = "1";
                    break;
                case 61:
                    tmp = sMB.Contains("Z1") ? "1" : "";
                    break;
                case 82:
                    tmp = "1";
                    break;
                case 65:
                    tmp = "CPU";
                    break;
                case 66:
                    tmp = "System";
                    break;
                case 67:
                    tmp = "";
                    break;
                case 70:
                    tmp = "Intel";
                    break;
                case 72:
                    tmp = "Realtek";
                    break;
                case 1:
                default:
                    break;
            }
            return tmp;
        }
    }
}
