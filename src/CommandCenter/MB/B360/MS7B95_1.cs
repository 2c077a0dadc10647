/*
 * Describes one board model to the shared Mainboard base. SystemInfor answers numbered queries
 * with labels, chip names or "1", and returns an empty string for the rest. The constructor and
 * buildTable ask SystemInfor first and fill a table in the inherited vt object only when the
 * answer is non-empty, so those answers decide which tables exist. Most builders append a list of
 * setting values and a matching ...ToSMBVal list of codes, so position n in one list goes with
 * position n in the other. The fan threshold and fan control choices go into the inherited
 * csFanThreshold and csFanCtl string lists.
 */
using System;

namespace CommandCenter.MB.B360 {
    internal class MS7B95_1 : Mainboard {
        /// <summary>
        /// Builds only three tables up front. Queries 6 and 17 answer only when sMB contains "Z3",
        /// so Vol1 and DDRRef5 depend on the board string. Query 11 answers "DRAM voltage"
        /// unconditionally in SystemInfor as written here, so Vol6 and its code list are built for
        /// every instance.
        /// </summary>
        public MS7B95_1() {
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
        /// Each numbered channel has an _SLV and a _PORT member. Several members share a value
        /// (VOL2_SLV and VOL3_SLV are both 0x20, for example). C# enums allow this, but converting
        /// a value back to a name cannot tell such members apart.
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
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }
        /// <summary>
        /// Upper and Lower bounds per channel, held as named integer constants. Every Lower is 0
        /// except FSB_Lower.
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
            RefVol9_Upper = 116000,
            RefVol9_Lower = 0,
            RefVol10_Upper = 350000,
            RefVol10_Lower = 0,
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
        /// Vol1 gets -1 at position 0 and then 60000 (0x0EA60) up to 152000 in steps of 500.
        /// Position n (n ≥ 1) therefore holds 60000 + 500 × (n − 1), giving 186 entries with 152000
        /// at position 185. No code list is filled for this table.
        /// </summary>
        private void buildVolTable1() {
            long vol = 0x0EA60L;
            long volLimit = (152L * 1000) + 0L;
            long volMax = 0L;
            int index = 0;
            vt.Vol1.Add(-1L);
            // The loop stops only when volMax equals volLimit exactly, so the limit must be 60000
            // plus a whole multiple of 500.
            do {
                volMax = vol + (0x1F4 * index);
                vt.Vol1.Add(volMax);
                ++index;
            }
            while (volMax != volLimit);
        }
        /// <summary>
        /// Vol2 runs from 60000 to 200000 in steps of 1000 (0x3E8), giving 141 values with no -1
        /// entry. It uses the same exact-match stop, so the limit must be 60000 plus a multiple of
        /// 1000.
        /// </summary>
        private void buildVolTable2() {
            long vol = 0x0EA60L;
            long volLimit = (200L * 1000) + 0L;
            long volMax = 0L;
            int index = 0;
            do {
                volMax = vol + (0x3E8 * index);
                vt.Vol2.Add(volMax);
                ++index;
            }
            while (volMax != volLimit);
        }
        /// <summary>
        /// Two runs share Vol3 and Vol3ToSMBVal. Codes 0xA3 down to 0x81 give 60000 + (0xA3 − i) ×
        /// 1000, because 0x84D0 / 34 is 1000. Code 0xA3 gives 60000 and code 0x81 gives 94000, 35
        /// entries in all.
        /// </summary>
        private void buildVolTable3() {
            for (int i = 0xA3; i >= 0x81; --i) {
                vt.Vol3ToSMBVal.Add(i);
                // (i − 0xA3) is zero or negative and the divisor is −34, so the quotient is
                // non-negative and Math.Abs keeps the step positive. Counting the codes down makes
                // the values rise along the list.
                vt.Vol3.Add(0x0EA60L + Math.Abs((long)((i - 0xA3) * 0x84D0 / -34)));
            }
            // The second run continues the values: codes 0 to 0x69 give 95000 (0x17318) + j ×
            // 1000, because 0x19A28 / 0x69 is 1000. The run goes from 95000 to 200000 over 106
            // entries.
            for (int j = 0; j <= 0x69; ++j) {
                vt.Vol3ToSMBVal.Add(j);
                vt.Vol3.Add(0x17318L + Math.Abs((long)(j * 0x19A28 / 0x69)));
            }
        }
        /// <summary>
        /// Codes 168 down to 129 give 60000 + (168 − i) × 1000, from 60000 to 99000 over 40
        /// entries. Codes 0 to 100 then give 100000 (0x186A0) + j × 1000, up to 200000. The value
        /// list rises by 1000 with no gap across the two runs.
        /// </summary>
        private void buildVolTable4() {
            for (int i = 168; i >= 129; --i) {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(0x0EA60L + Math.Abs((long)((i - 0xA8) * 39000 / -39)));
            }
            for (int j = 0; j <= 100; ++j) {
                vt.Vol4ToSMBVal.Add(j);
                vt.Vol4.Add(0x186A0L + Math.Abs((long)(j * 100000 / 100)));
            }
        }
        /// <summary>
        /// Codes 0xBC down to 0x81 give 60000 + (0xBC − i) × 1000, from 60000 to 119000 over 60
        /// entries. Codes 0 to 30 then give 120000 (0x1D4C0) + j × 1000, up to 150000 over 31
        /// entries.
        /// </summary>
        private void buildVolTable5() {
            for (int i = 0xBC; i >= 0x81; --i) {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(0x0EA60L + Math.Abs((long)((i - 0xBC) * 59000 / -59)));
            }
            for (int j = 0; j <= 30; ++j) {
                vt.Vol5ToSMBVal.Add(j);
                vt.Vol5.Add(0x1D4C0L + Math.Abs((long)(j * 30000 / 30)));
            }
        }
        /// <summary>
        /// Uses the same first run as buildVolTable5, then continues the second run to code 100, so
        /// the table ends at 220000 with 161 entries. Vol6[0] is 60000, and buildRefVolTable2 reads
        /// and halves that entry, so this table must exist before that one is built.
        /// </summary>
        private void buildVolTable6() {
            for (int i = 0xBC; i >= 0x81; --i) {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(0x0EA60L + Math.Abs((long)((i - 0xBC) * 59000 / -59)));
            }
            for (int j = 0; j <= 100; ++j) {
                vt.Vol6ToSMBVal.Add(j);
                vt.Vol6.Add(0x1D4C0L + Math.Abs((long)(j * 100000 / 100)));
            }
        }
        /// <summary>
        /// Code i maps to i × 100, so the 991 entries run from 0 to 99000 and each code equals its
        /// own position. buildVolOffsetTable2 to 6 fill their own lists in exactly the same way.
        /// </summary>
        private void buildVolOffsetTable1() {
            for (int i = 0; i <= 990; ++i) {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add((long)(i * 100));
            }
        }
        private void buildVolOffsetTable2() {
            for (int i = 0; i <= 990; ++i) {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add((long)(i * 100));
            }
        }
        private void buildVolOffsetTable3() {
            for (int i = 0; i <= 990; ++i) {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add((long)(i * 100));
            }
        }
        private void buildVolOffsetTable4() {
            for (int i = 0; i <= 990; ++i) {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add((long)(i * 100));
            }
        }
        private void buildVolOffsetTable5() {
            for (int i = 0; i <= 990; ++i) {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add((long)(i * 100));
            }
        }
        private void buildVolOffsetTable6() {
            for (int i = 0; i <= 990; ++i) {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add((long)(i * 100));
            }
        }
        /// <summary>
        /// Vol picks one table by query number, and each voltage case builds only when SystemInfor
        /// gives a non-empty answer for that same number. With SystemInfor as written here, 6 and
        /// 17 answer only for "Z3" boards, 11 and 19 always answer, and the other voltage numbers
        /// answer empty, so their builders do nothing. Builders append rather than replace, except
        /// buildRefVolTable2, so asking again for a table the constructor built doubles it. Numbers
        /// not in the switch change nothing.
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
                case 7:
                    if (SystemInfor(7) != "") {
                        buildVolTable2();
                    }
                    break;
                case 8:
                    if (SystemInfor(8) != "") {
                        buildVolTable3();
                    }
                    break;
                case 9:
                    if (SystemInfor(9) != "") {
                        buildVolTable4();
                    }
                    break;
                case 10:
                    if (SystemInfor(10) != "") {
                        buildVolTable5();
                    }
                    break;
                case 11:
                    if (SystemInfor(11) != "") {
                        buildVolTable6();
                    }
                    break;
                case 13:
                    if (SystemInfor(13) != "") {
                        buildRefVolTable();
                    }
                    break;
                case 14:
                    if (SystemInfor(14) != "") {
                        buildRefVolTable2();
                    }
                    break;
                case 15:
                    if (SystemInfor(15) != "") {
                        buildRefVolTable3();
                    }
                    break;
                case 16:
                    if (SystemInfor(16) != "") {
                        buildRefVolTable4();
                    }
                    break;
                case 17:
                    if (SystemInfor(17) != "") {
                        buildRefVolTable5();
                    }
                    break;
                case 18:
                    if (SystemInfor(18) != "") {
                        buildRefVolTable6();
                    }
                    break;
                // Query 19 answers "PCH voltage" unconditionally here, so this case does build
                // DDRRef7.
                case 19:
                    if (SystemInfor(19) != "") {
                        buildRefVolTable7();
                    }
                    break;
                case 20:
                    if (SystemInfor(20) != "") {
                        buildRefVolTable8();
                    }
                    break;
                case 21:
                    if (SystemInfor(21) != "") {
                        buildRefVolTable9();
                    }
                    break;
                case 22:
                    if (SystemInfor(22) != "") {
                        buildRefVolTable10();
                    }
                    break;
                case 23:
                    if (SystemInfor(23) != "") {
                        buildVolOffsetTable1();
                    }
                    break;
                case 24:
                    if (SystemInfor(24) != "") {
                        buildVolOffsetTable2();
                    }
                    break;
                case 25:
                    if (SystemInfor(25) != "") {
                        buildVolOffsetTable3();
                    }
                    break;
                case 26:
                    if (SystemInfor(26) != "") {
                        buildVolOffsetTable4();
                    }
                    break;
                case 27:
                    if (SystemInfor(27) != "") {
                        buildVolOffsetTable5();
                    }
                    break;
                case 28:
                    if (SystemInfor(28) != "") {
                        buildVolOffsetTable6();
                    }
                    break;
                // Appends 50 strings, "100 rpm" to "5000 rpm" in steps of 100. There is no
                // SystemInfor check, so each call adds another 50.
                case 29:
                    for (i = 1; i <= 50; ++i) {
                        val = (i * 100) + " rpm";
                        csFanThreshold.Add(val);
                    }
                    break;
                // 52 and 53 append the same four strings, "100" down to "25", to the one csFanCtl
                // list, so asking for both fills it twice.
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
        /// Codes 0xFE down to 0x81 give 124000 + (0xFE − i) × 1000, because 0x1E848 / 125 is 1000,
        /// so 126 entries run from 124000 to 249000. Codes 0 to 0x7F then give 250000 (0x3D090) + j
        /// × 1000, up to 377000 over 128 entries.
        /// </summary>
        private void buildRefVolTable() {
            for (int i = 0xFE; i >= 0x81; --i) {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000L + Math.Abs((long)((i - 0xFE) * 0x1E848 / -125)));
            }
            for (int j = 0; j <= 0x7F; ++j) {
                vt.DDRRefToSMBVal.Add(j);
                vt.DDRRef.Add(0x3D090L + Math.Abs((long)(j * 127000 / 0x7F)));
            }
        }
        /// <summary>
        /// Splits DDRRef2 at baseVol. A low run goes from 12000 (0x2EE0) up to baseVol − 500 with
        /// codes counting down to 1. A high run starts at baseVol with codes counting up from 0x80.
        /// </summary>
        private void buildRefVolTable2() {
            int i = 0;
            // i is fixed at 0, so the first branch is always taken and baseVol is half of Vol6[0].
            // Vol6 must already hold an entry. After buildVolTable6 that entry is 60000, which
            // gives baseVol 30000.
            long baseVol = (i >= 0) ? (vt.Vol6[i] / 2L) : ((long)0xEA60);
            long lowMin = 1L;
            long lowMax = baseVol - 0x1F4L;
            long highStart = 0x80L;
            long highMin = baseVol;
            // Clearing both lists first means a repeat call replaces the table instead of
            // appending to it.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // With baseVol 30000, lowMax is 29500 and lowCount is (29500 − 12000) / 500 + 1 = 36.
            // The divisor lowMin − lowCount is −35, so each value is 12000 + (36 − j) × 500: code
            // 36 gives 12000 and code 1 gives 29500. Codes above 0x7F are stored as 0x7F, which
            // happens only if baseVol is large enough to push lowCount past 127.
            int lowCount = ((int)((lowMax - 0x2EE0L) / 500L)) + 1;
            for (int j = lowCount; j >= lowMin; j--) {
                vt.DDRRef2ToSMBVal.Add((j > 0x7F) ? 0x7F : j);
                vt.DDRRef2.Add(0x2EE0L + Math.Abs((long)((j - lowCount) * (lowMax - 0x2EE0L) / (lowMin - ((long)lowCount)))));
            }
            // With baseVol 30000: highCount is 187 + 128 = 315. k from 128 to 0xFE gives 30000 to
            // 93000 in steps of 500. The run stops at 0xFE, so each value keeps its own code.
            int highCount = ((int)((123500L - highMin) / 500L)) + ((int)highStart);
            // If baseVol is above 60000, highCount drops below 0xFE and ends the run first, with
            // the last value exactly 123500.
            for (int k = (int)highStart; k <= highCount && k <= 0xFE; k++) {
                vt.DDRRef2ToSMBVal.Add((k > 0xFE) ? 0xFE : k);
                vt.DDRRef2.Add(highMin + Math.Abs((long)((k - highStart) * (123500L - highMin) / ((long)(highCount - highStart)))));
            }
        }
        /// <summary>
        /// Codes 0x60 down to 1 give 12000 + (0x60 − i) × 500, because 47500 / 95 is 500, so 96
        /// entries run from 12000 to 59500. Codes 0x80 to 0xFF give 60000 + (j − 0x80) × 500,
        /// because 63500 / 0x7F is 500, up to 123500 over 128 entries. The values keep rising by
        /// 500 across the jump in codes.
        /// </summary>
        private void buildRefVolTable3() {
            for (int i = 0x60; i >= 1; --i) {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(0x2EE0L + Math.Abs((long)((i - 0x60) * 47500 / -95)));
            }
            for (int j = 0x80; j <= 0xFF; ++j) {
                vt.DDRRef3ToSMBVal.Add(j);
                vt.DDRRef3.Add(0xEA60L + Math.Abs((long)((j - 0x80) * 63500 / 0x7F)));
            }
        }
        /// <summary>
        /// Same codes and values as buildVolTable4, written to DDRRef4: 60000 to 99000 for codes
        /// 168 down to 129, then 100000 to 200000 for codes 0 to 100.
        /// </summary>
        private void buildRefVolTable4() {
            for (int i = 168; i >= 129; --i) {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(0x0EA60L + Math.Abs((long)((i - 0xA8) * 39000 / -39)));
            }
            for (int j = 0; j <= 100; ++j) {
                vt.DDRRef4ToSMBVal.Add(j);
                vt.DDRRef4.Add(0x186A0L + Math.Abs((long)(j * 100000 / 100)));
            }
        }
        /// <summary>
        /// Same sequence as buildVolTable1, into DDRRef5: a -1 entry, then 60000 to 152000 in steps
        /// of 500. It has no code list and uses the same exact-match stop on volLimit.
        /// </summary>
        private void buildRefVolTable5() {
            long vol = 0x0EA60L;
            long volLimit = (152L * 1000) + 0L;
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
        /// Same codes and values as buildRefVolTable4, written to DDRRef6.
        /// </summary>
        private void buildRefVolTable6() {
            for (int i = 168; i >= 129; --i) {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(0x0EA60L + Math.Abs((long)((i - 0xA8) * 39000 / -39)));
            }
            for (int j = 0; j <= 100; ++j) {
                vt.DDRRef6ToSMBVal.Add(j);
                vt.DDRRef6.Add(0x186A0L + Math.Abs((long)(j * 100000 / 100)));
            }
        }
        /// <summary>
        /// A single run: codes 0x80 to 0xA3 give 105000 (0x19A28) + (i − 0x80) × 1000, because
        /// 0x88B8 / 0x23 is 1000. That gives 36 entries from 105000 to 140000, with codes and
        /// values both rising.
        /// </summary>
        private void buildRefVolTable7() {
            for (int i = 0x80; i <= 0xA3; ++i) {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(0x19A28L + Math.Abs((long)((i - 0x80) * 0x88B8 / 0x23)));
            }
        }
        /// <summary>
        /// Same codes and values as buildRefVolTable4, written to DDRRef8.
        /// </summary>
        private void buildRefVolTable8() {
            for (int i = 168; i >= 129; --i) {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(0x0EA60L + Math.Abs((long)((i - 0xA8) * 39000 / -39)));
            }
            for (int j = 0; j <= 100; ++j) {
                vt.DDRRef8ToSMBVal.Add(j);
                vt.DDRRef8.Add(0x186A0L + Math.Abs((long)(j * 100000 / 100)));
            }
        }
        /// <summary>
        /// Same codes and values as buildVolTable3, into DDRRef9: 60000 to 94000 for codes 0xA3
        /// down to 0x81, then 95000 to 200000 for codes 0 to 0x69.
        /// </summary>
        private void buildRefVolTable9() {
            for (int i = 0xA3; i >= 0x81; --i) {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(0x0EA60L + Math.Abs((long)((i - 0xA3) * 0x84D0 / -34)));
            }
            for (int j = 0; j <= 0x69; ++j) {
                vt.DDRRef9ToSMBVal.Add(j);
                vt.DDRRef9.Add(0x17318L + Math.Abs((long)(j * 0x19A28 / 0x69)));
            }
        }
        /// <summary>
        /// Codes 0x8A down to 0x81 give 320000 (0x4E200) + (0x8A − i) × 1000, because 0x2328 / 9 is
        /// 1000, so 10 entries run from 320000 to 329000. Codes 0 to 80 then give 330000 + j ×
        /// 1000, up to 410000 over 81 entries.
        /// </summary>
        private void buildRefVolTable10() {
            for (int i = 0x8A; i >= 0x81; --i) {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(0x4E200L + Math.Abs((long)((i - 0x8A) * 0x2328 / -9)));
            }
            for (int j = 0; j <= 80; ++j) {
                vt.DDRRef10ToSMBVal.Add(j);
                vt.DDRRef10.Add(330000L + Math.Abs((long)(j * 80000 / 80)));
            }
        }
        /// <summary>
        /// Maps a query number to a string. Unlisted numbers, and 63, 67, 83 and 84, return "".
        /// Some numbers answer "1" rather than a label, and the voltage labels are what let
        /// buildTable and the constructor build their tables.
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
                    tmp = "NCT5567D";
                    break;
                case 4:
                    tmp = "CPU Ratio";
                    break;
                case 1:
                    tmp = "1";
                    break;
                case 2:
                    tmp = "1";
                    break;
                case 5:
                    // Queries 5, 6, 17 and 61 answer only when sMB contains "Z3" and return ""
                    // otherwise. For 6 and 17 this also decides whether Vol1 and DDRRef5 are
                    // built.
                    tmp = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    tmp = "1";
                    break;
                case 35:
                    tmp = "1";
                    break;
                case 6:
                    tmp = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case 11:
                    tmp = "DRAM voltage";
                    break;
                case 12:
                    tmp = "DDR VREF";
                    break;
                case 17:
                    tmp = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case 19:
                    tmp = "PCH voltage";
                    break;
                case 52:
                    tmp = "CPU fan 1";
                    break;
                case 54:
                    tmp = "SYS fan 1";
                    break;
                case 60:
                    tmp = "1";
                    break;
                case 61:
                    tmp = sMB.Contains("Z3") ? "1" : "";
                    break;
                case 63:
                    tmp = "";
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
                case 82:
                    tmp = "1";
                    break;
                case 83:
                case 84:
                default:
                    break;
            }
            return tmp;
        }
    }
}
