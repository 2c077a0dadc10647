/*
 * Describes one mainboard model to the shared Mainboard base. SystemInfor answers each SYSTEMINFOR
 * query with a label, a "1" flag or an empty string, and that answer decides which lookup tables
 * are built. The constructor and buildTable fill lists on the base's vt object, and the fan lists
 * csFanThreshold and csFanCtl, only for entries whose answer is non-empty. Most voltage builders
 * add to a value list and a matching ...ToSMBVal code list in step, so one index links a value to
 * its code; in the two-range builders the values rise while the codes run down one range and then
 * up another. Builders append without clearing, except buildRefVolTable2, which clears first and
 * takes its bounds from the first Vol6 entry, so Vol6 must already be built when it runs.
 */
using System;

namespace CommandCenter.MB.Z370 {
    /// <summary>
    /// Several of this board's answers depend on whether the board name in sMB contains "Z3", so
    /// the same class yields different tables for different names.
    /// </summary>
    internal class MS7B46_2 : Mainboard {
        /// <summary>
        /// Builds three tables at construction. Vol1 and RefVol5 are built only when sMB contains
        /// "Z3". Vol6 is always built because its label is fixed. Having Vol6 filled here is what
        /// lets buildRefVolTable2 read vt.Vol6[0] later.
        /// </summary>
        public MS7B46_2() {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") {
                buildVolTable1();
            }
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") {
                buildVolTable6();
            }
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Values come in _SLV and _PORT pairs per voltage. Several members share a value, for
        /// example VOL2_SLV and VOL3_SLV are both 0x20. C# allows this, but calling ToString on
        /// such a number can return any one of the names that share it.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x8A,
            VOL1_PORT = 0xFF,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x01,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x02,
            VOL4_SLV = 0x2A,
            VOL4_PORT = 0x02,
            VOL5_SLV = 0x26,
            VOL5_PORT = 0x03,
            VOL6_SLV = 0x26,
            VOL6_PORT = 0x01,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x03,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x01,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x02,
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 0x01,
            REFVOL5_SLV = 0x8A,
            REFVOL5_PORT = 0xFF,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x03,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x02,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x03,
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 0x03,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x01,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Upper and Lower limits come in pairs. Every Lower is 0 except FSB_Lower, so FSB is the
        /// only pair bounded on both sides, at 97 and 103.
        /// </summary>
        private enum VOLTAGE_THRESHOLD {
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

        /// <summary>
        /// Fills Vol1 with a leading -1 and then every value from 60000 to 155000 in steps of 500:
        /// 191 values, 192 entries in all. No Vol1ToSMBVal list is filled, unlike the two-range
        /// builders.
        /// </summary>
        private void buildVolTable1() {
            System.Int64 start = 60000;
            System.Int64 end = 155000;
            long tmp = 0;
            int i = 0;

            // The -1 takes index 0, so value 60000 + k * 500 lands at index k + 1; for example
            // 61000 sits at index 3.
            vt.Vol1.Add(-1);
            // The loop stops only when tmp equals end exactly. The distance from start to end must
            // therefore stay a multiple of the 500 step, or the exit test is never met.
            do {
                tmp = start + (i * 500);
                vt.Vol1.Add(tmp);
                i++;
            } while (end != tmp);
        }

        /// <summary>
        /// Adds 141 pairs whose values climb from 60000 to 200000 in steps of 1000. The codes run
        /// 45 down to 1, then 128 up to 223. In the first loop the slope is 44000 / 44 = 1000 per
        /// code, so code 45 gives 60000 and code 1 gives 104000. The second loop restarts at 105000
        /// for code 128 and reaches 200000 at code 223.
        /// </summary>
        private void buildVolTable2() {
            for (int MiBVol = 45; MiBVol >= 1; MiBVol--) {
                vt.Vol2ToSMBVal.Add(MiBVol);
                // Math.Abs turns the negative product of (MiBVol - 45) and (60000 - 104000)
                // positive. The double cast keeps the division from truncating before the final
                // cast back to long.
                vt.Vol2.Add((long)(60000 + (System.Math.Abs((MiBVol - 45) * (double)(60000 - 104000) / (45 - 1)))));
            }
            for (int MiBVol = 128; MiBVol <= 223; MiBVol++) {
                vt.Vol2ToSMBVal.Add(MiBVol);
                vt.Vol2.Add((long)(105000 + (System.Math.Abs((MiBVol - 128) * (double)(105000 - 200000) / (223 - 128)))));
            }
        }

        /// <summary>
        /// Adds 141 pairs from 60000 to 200000 in steps of 1000. Codes 163 down to 129 give 60000
        /// to 94000 (34000 / 34 = 1000 per code), then codes 0 to 105 give 95000 to 200000.
        /// </summary>
        private void buildVolTable3() {
            for (int MiBVol = 163; MiBVol >= 129; MiBVol--) {
                vt.Vol3ToSMBVal.Add(MiBVol);
                vt.Vol3.Add((long)(60000 + (System.Math.Abs((MiBVol - 163) * (double)(60000 - 94000) / (163 - 129)))));
            }
            for (int MiBVol = 0; MiBVol <= 105; MiBVol++) {
                vt.Vol3ToSMBVal.Add(MiBVol);
                vt.Vol3.Add((long)(95000 + (System.Math.Abs(MiBVol * (double)(95000 - 200000) / (105 - 0)))));
            }
        }

        /// <summary>
        /// Adds 141 pairs. Codes 168 down to 129 give 60000 to 99000, then codes 0 to 100 give
        /// 100000 to 200000, each code a step of 1000.
        /// </summary>
        private void buildVolTable4() {
            for (int MiBVol = 168; MiBVol >= 129; MiBVol--) {
                vt.Vol4ToSMBVal.Add(MiBVol);
                vt.Vol4.Add((long)(60000 + (System.Math.Abs((MiBVol - 168) * (double)(60000 - 99000) / (168 - 129)))));
            }
            for (int MiBVol = 0; MiBVol <= 100; MiBVol++) {
                vt.Vol4ToSMBVal.Add(MiBVol);
                vt.Vol4.Add((long)(100000 + (System.Math.Abs(MiBVol * (double)(100000 - 200000) / (100 - 0)))));
            }
        }

        /// <summary>
        /// Adds 141 pairs. Codes 188 down to 129 give 60000 to 119000 (59000 / 59 = 1000 per code),
        /// then codes 0 to 80 give 120000 to 200000.
        /// </summary>
        private void buildVolTable5() {
            for (int MiBVol = 188; MiBVol >= 129; MiBVol--) {
                vt.Vol5ToSMBVal.Add(MiBVol);
                vt.Vol5.Add((long)(60000 + (System.Math.Abs((MiBVol - 188) * (double)(60000 - 119000) / (188 - 129)))));
            }
            for (int MiBVol = 0; MiBVol <= 80; MiBVol++) {
                vt.Vol5ToSMBVal.Add(MiBVol);
                vt.Vol5.Add((long)(120000 + (System.Math.Abs(MiBVol * (double)(120000 - 200000) / (80 - 0)))));
            }
        }

        /// <summary>
        /// Adds 121 pairs. Codes 60 down to 1 give 60000 to 119000, then codes 128 to 188 give
        /// 120000 to 180000, all in steps of 1000. The first entry, 60000 for code 60, is the value
        /// buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6() {
            for (int MiBVol = 60; MiBVol >= 1; MiBVol--) {
                vt.Vol6ToSMBVal.Add(MiBVol);
                vt.Vol6.Add((long)(60000 + (System.Math.Abs((MiBVol - 60) * (double)(60000 - 119000) / (60 - 1)))));
            }
            for (int MiBVol2 = 128; MiBVol2 <= 188; MiBVol2++) {
                vt.Vol6ToSMBVal.Add(MiBVol2);
                vt.Vol6.Add((long)(120000 + (System.Math.Abs((MiBVol2 - 128) * (double)(120000 - 180000) / (188 - 128)))));
            }
        }

        /// <summary>
        /// Pairs code n with value n * 100 for n from 0 to 990. The 991 entries run from 0 to
        /// 99000, and each code equals its own index.
        /// </summary>
        private void buildVolOffsetTable1() {
            for (int MiBVol = 0; MiBVol <= 990; MiBVol++) {
                vt.VolOffset1ToSMBVal.Add(MiBVol);
                vt.VolOffset1.Add(MiBVol * 100);
            }
        }

        /// <summary>
        /// Same 0 to 99000 table as buildVolOffsetTable1, written to the VolOffset2 lists.
        /// </summary>
        private void buildVolOffsetTable2() {
            for (int MiBVol = 0; MiBVol <= 990; MiBVol++) {
                vt.VolOffset2ToSMBVal.Add(MiBVol);
                vt.VolOffset2.Add(MiBVol * 100);
            }
        }

        /// <summary>
        /// Same 0 to 99000 table as buildVolOffsetTable1, written to the VolOffset3 lists.
        /// </summary>
        private void buildVolOffsetTable3() {
            for (int MiBVol = 0; MiBVol <= 990; MiBVol++) {
                vt.VolOffset3ToSMBVal.Add(MiBVol);
                vt.VolOffset3.Add(MiBVol * 100);
            }
        }

        /// <summary>
        /// Same 0 to 99000 table as buildVolOffsetTable1, written to the VolOffset4 lists.
        /// </summary>
        private void buildVolOffsetTable4() {
            for (int MiBVol = 0; MiBVol <= 990; MiBVol++) {
                vt.VolOffset4ToSMBVal.Add(MiBVol);
                vt.VolOffset4.Add(MiBVol * 100);
            }
        }

        /// <summary>
        /// Same 0 to 99000 table as buildVolOffsetTable1, written to the VolOffset5 lists.
        /// </summary>
        private void buildVolOffsetTable5() {
            for (int MiBVol = 0; MiBVol <= 990; MiBVol++) {
                vt.VolOffset5ToSMBVal.Add(MiBVol);
                vt.VolOffset5.Add(MiBVol * 100);
            }
        }

        /// <summary>
        /// Same 0 to 99000 table as buildVolOffsetTable1, written to the VolOffset6 lists.
        /// </summary>
        private void buildVolOffsetTable6() {
            for (int MiBVol = 0; MiBVol <= 990; MiBVol++) {
                vt.VolOffset6ToSMBVal.Add(MiBVol);
                vt.VolOffset6.Add(MiBVol * 100);
            }
        }

        /// <summary>
        /// Builds the lists for one SYSTEMINFOR entry. Each voltage and offset case first asks
        /// SystemInfor for that same entry and does nothing if the answer is empty, which is also
        /// the answer for any entry SystemInfor has no case for. The builders append, so asking
        /// twice for an entry leaves two runs in its lists. RefVol2 is the exception, since it
        /// clears first.
        /// </summary>
        private void buildTable(int Vol) {
            switch (Vol) {
                // The constructor already runs this same build when sMB contains "Z3", so calling
                // this case afterwards adds a second run to Vol1.
                case (int)SYSTEMINFOR.Vol1: {
                        if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                            buildVolTable1();
                    }
                    break;

                case (int)SYSTEMINFOR.Vol2: {
                        if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                            buildVolTable2();
                    }
                    break;

                case (int)SYSTEMINFOR.Vol3: {
                        if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                            buildVolTable3();
                    }
                    break;

                case (int)SYSTEMINFOR.Vol4: {
                        if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                            buildVolTable4();
                    }
                    break;

                case (int)SYSTEMINFOR.Vol5: {
                        if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                            buildVolTable5();
                    }
                    break;

                case (int)SYSTEMINFOR.Vol6: {
                        if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                            buildVolTable6();
                    }
                    break;

                // The RefVol cases fill the DDRRef lists: RefVol1 fills DDRRef, and RefVol2 to
                // RefVol10 fill DDRRef2 to DDRRef10.
                case (int)SYSTEMINFOR.RefVol1: {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                            buildRefVolTable();
                    }
                    break;

                // buildRefVolTable2 reads vt.Vol6[0], so Vol6 must be built before this case runs;
                // the constructor does that.
                case (int)SYSTEMINFOR.RefVol2: {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "")
                            buildRefVolTable2();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol3: {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                            buildRefVolTable3();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol4: {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                            buildRefVolTable4();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol5: {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                            buildRefVolTable5();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol6: {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                            buildRefVolTable6();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol7: {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                            buildRefVolTable7();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol8: {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                            buildRefVolTable8();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol9: {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                            buildRefVolTable9();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol10: {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                            buildRefVolTable10();
                    }
                    break;

                // The Offset cases fill the VolOffset lists with the same 0 to 99000 table, each
                // under its own number.
                case (int)SYSTEMINFOR.Offset1: {
                        if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                            buildVolOffsetTable1();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset2: {
                        if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                            buildVolOffsetTable2();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset3: {
                        if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                            buildVolOffsetTable3();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset4: {
                        if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                            buildVolOffsetTable4();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset5: {
                        if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                            buildVolOffsetTable5();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset6: {
                        if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                            buildVolOffsetTable6();
                    }
                    break;

                // Runs with no SystemInfor check and adds 50 labels in steps of 100: i = 1 gives
                // "100 rpm" and i = 50 gives "5000 rpm".
                case (int)SYSTEMINFOR.CPUFanThreshold: {
                        for (int i = 1; i <= 50; i++) {
                            string rpm = (i * 100).ToString() + " rpm";
                            csFanThreshold.Add(rpm);
                        }
                    }
                    break;

                // CPUFan and CPUFan2 share one list. Either entry appends the four levels 100, 75,
                // 50 and 25 to csFanCtl, so building both leaves eight strings.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2: {
                        csFanCtl.Add("100");
                        csFanCtl.Add("75");
                        csFanCtl.Add("50");
                        csFanCtl.Add("25");
                    }
                    break;
            }
        }

        /// <summary>
        /// Adds 254 pairs from 124000 to 377000 in steps of 1000. Codes 254 down to 129 give 124000
        /// to 249000 (125000 / 125 per code), then codes 0 to 127 give 250000 to 377000.
        /// </summary>
        private void buildRefVolTable() {
            for (int MiBVol = 254; MiBVol >= 129; MiBVol--) {
                vt.DDRRefToSMBVal.Add(MiBVol);
                vt.DDRRef.Add((long)(124000 + (System.Math.Abs((MiBVol - 254) * (double)(124000 - 249000) / (254 - 129)))));
            }
            for (int MiBVol = 0; MiBVol <= 127; MiBVol++) {
                vt.DDRRefToSMBVal.Add(MiBVol);
                vt.DDRRef.Add((long)(250000 + (System.Math.Abs(MiBVol * (double)(250000 - 377000) / (127 - 0)))));
            }
        }

        /// <summary>
        /// Derives both ranges from QSystemVol. The values below it start at 12000 and rise to
        /// QSystemVol - 500, and the values from it upward rise in steps of 500 up to code 254.
        /// With the Vol6 table as built here this gives 36 + 127 = 163 pairs.
        /// </summary>
        private void buildRefVolTable2() {
            int i = 0;
            // Shifting right by one halves the first Vol6 entry: 60000 >> 1 = 30000.
            System.Int64 QSystemVol;
            if (i < 0)
                QSystemVol = 60000;
            else
                QSystemVol = vt.Vol6[i] >> 1;
            System.Int64 BoundForRefVol2_begin = 1;
            System.Int64 BoundForRefVol2_bend = QSystemVol - 500;
            const System.Int64 BoundForRefVol2_mid = 128;
            System.Int64 BoundForRefVol2_rbegin = QSystemVol;

            // Clearing first means a rebuild replaces the lists, so the result does not depend on
            // how many times this ran.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // With bend at 29500 this is (29500 - 12000) / 500 + 1 = 36, the top code of the low
            // run.
            int BoundForRefVol2_64 = (int)((BoundForRefVol2_bend - 12000) / 500 + 1);
            // Codes 36 down to 1 give 12000 + (36 - code) * 500, so code 36 is 12000 and code 1 is
            // 29500, one step below QSystemVol. The cap at 127 keeps these codes under the high
            // run's codes.
            for (int MiBVol = BoundForRefVol2_64; MiBVol >= BoundForRefVol2_begin; MiBVol--) {
                vt.DDRRef2ToSMBVal.Add(MiBVol > 127 ? 127 : MiBVol);
                vt.DDRRef2.Add((long)(12000 + (System.Math.Abs((MiBVol - BoundForRefVol2_64) *
                    (double)(BoundForRefVol2_bend - 12000) / (BoundForRefVol2_begin - BoundForRefVol2_64)))));
            }
            // With QSystemVol 30000, this gives (123500 - 30000) / 500 + 128 = 315. Codes 128 to
            // 254 map to 30000 up to 93000 in steps of 500; the run stops at code 254.
            int BoundForRefVol2_127 = (int)((123500 - BoundForRefVol2_rbegin) / 500 + BoundForRefVol2_mid);
            for (int MiBVol = (int)BoundForRefVol2_mid; MiBVol <= BoundForRefVol2_127 && MiBVol <= 254; MiBVol++) {
                // Codes above 254 are not listed, so each value keeps its own code.
                vt.DDRRef2ToSMBVal.Add(MiBVol > 254 ? 254 : MiBVol);
                vt.DDRRef2.Add((long)(BoundForRefVol2_rbegin + (System.Math.Abs((MiBVol - BoundForRefVol2_mid) *
                    (double)(123500 - BoundForRefVol2_rbegin) / (BoundForRefVol2_127 - BoundForRefVol2_mid)))));
            }
        }

        /// <summary>
        /// Adds 224 pairs in steps of 500. Codes 96 down to 1 give 12000 to 59500 (47500 / 95 = 500
        /// per code), then codes 128 to 255 give 60000 to 123500.
        /// </summary>
        private void buildRefVolTable3() {
            for (int MiBVol = 96; MiBVol >= 1; MiBVol--) {
                vt.DDRRef3ToSMBVal.Add(MiBVol);
                vt.DDRRef3.Add((long)(12000 + (System.Math.Abs((MiBVol - 96) * (double)(12000 - 59500) / (96 - 1)))));
            }
            for (int MiBVol = 128; MiBVol <= 255; MiBVol++) {
                vt.DDRRef3ToSMBVal.Add(MiBVol);
                vt.DDRRef3.Add((long)(60000 + (System.Math.Abs((MiBVol - 128) * (double)(60000 - 123500) / (255 - 128)))));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, 60000 to 200000 over 141 pairs, written to the
        /// DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4() {
            for (int MiBVol = 168; MiBVol >= 129; MiBVol--) {
                vt.DDRRef4ToSMBVal.Add(MiBVol);
                vt.DDRRef4.Add((long)(60000 + (System.Math.Abs((MiBVol - 168) * (double)(60000 - 99000) / (168 - 129)))));
            }
            for (int MiBVol = 0; MiBVol <= 100; MiBVol++) {
                vt.DDRRef4ToSMBVal.Add(MiBVol);
                vt.DDRRef4.Add((long)(100000 + (System.Math.Abs(MiBVol * (double)(100000 - 200000) / (100 - 0)))));
            }
        }

        /// <summary>
        /// Same layout as buildVolTable1: a leading -1, then 60000 to 155000 in steps of 500, with
        /// no code list. It also depends on the exact-match exit test.
        /// </summary>
        private void buildRefVolTable5() {
            System.Int64 start = 60000;
            System.Int64 end = 155000;
            System.Int64 tmp = 0;
            int i = 0;
            vt.DDRRef5.Add(-1);
            do {
                tmp = start + (i * 500);
                vt.DDRRef5.Add(tmp);
                i++;
            } while (end != tmp);
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, 60000 to 200000 over 141 pairs, written to the
        /// DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6() {
            for (int MiBVol = 168; MiBVol >= 129; MiBVol--) {
                vt.DDRRef6ToSMBVal.Add(MiBVol);
                vt.DDRRef6.Add((long)(60000 + (System.Math.Abs((MiBVol - 168) * (double)(60000 - 99000) / (168 - 129)))));
            }
            for (int MiBVol2 = 0; MiBVol2 <= 100; MiBVol2++) {
                vt.DDRRef6ToSMBVal.Add(MiBVol2);
                vt.DDRRef6.Add((long)(100000 + (System.Math.Abs(MiBVol2 * (double)(100000 - 200000) / (100 - 0)))));
            }
        }

        /// <summary>
        /// Adds 141 pairs. Codes 40 down to 1 give 60000 to 99000 (39000 / 39 = 1000 per code),
        /// then codes 128 to 228 give 100000 to 200000.
        /// </summary>
        private void buildRefVolTable7() {
            for (int MiBVol = 40; MiBVol >= 1; MiBVol--) {
                vt.DDRRef7ToSMBVal.Add(MiBVol);
                vt.DDRRef7.Add((long)(60000 + (System.Math.Abs((MiBVol - 40) * (double)(60000 - 99000) / (40 - 1)))));
            }
            for (int MiBVol = 128; MiBVol <= 228; MiBVol++) {
                vt.DDRRef7ToSMBVal.Add(MiBVol);
                vt.DDRRef7.Add((long)(100000 + (System.Math.Abs((MiBVol - 128) * (double)(100000 - 200000) / (228 - 128)))));
            }
        }

        /// <summary>
        /// Adds 141 pairs. Codes 173 down to 129 give 60000 to 104000 (44000 / 44 per code), then
        /// codes 0 to 95 give 105000 to 200000.
        /// </summary>
        private void buildRefVolTable8() {
            for (int MiBVol = 173; MiBVol >= 129; MiBVol--) {
                vt.DDRRef8ToSMBVal.Add(MiBVol);
                vt.DDRRef8.Add((long)(60000 + (System.Math.Abs((MiBVol - 173) * (double)(60000 - 104000) / (173 - 129)))));
            }
            for (int MiBVol = 0; MiBVol <= 95; MiBVol++) {
                vt.DDRRef8ToSMBVal.Add(MiBVol);
                vt.DDRRef8.Add((long)(105000 + (System.Math.Abs(MiBVol * (double)(105000 - 200000) / (95 - 0)))));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3, 60000 to 200000 over 141 pairs, written to the
        /// DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9() {
            for (int MiBVol = 163; MiBVol >= 129; MiBVol--) {
                vt.DDRRef9ToSMBVal.Add(MiBVol);
                vt.DDRRef9.Add((long)(60000 + (System.Math.Abs((MiBVol - 163) * (double)(60000 - 94000) / (163 - 129)))));
            }
            for (int MiBVol = 0; MiBVol <= 105; MiBVol++) {
                vt.DDRRef9ToSMBVal.Add(MiBVol);
                vt.DDRRef9.Add((long)(95000 + (System.Math.Abs(MiBVol * (double)(95000 - 200000) / (105 - 0)))));
            }
        }

        /// <summary>
        /// Adds 91 pairs in steps of 1000. Codes 138 down to 129 give 320000 to 329000, then codes
        /// 0 to 80 give 330000 to 410000.
        /// </summary>
        private void buildRefVolTable10() {
            for (int MiBVol = 138; MiBVol >= 129; MiBVol--) {
                vt.DDRRef10ToSMBVal.Add(MiBVol);
                vt.DDRRef10.Add((long)(320000 + (System.Math.Abs((MiBVol - 138) * (double)(320000 - 329000) / (138 - 129)))));
            }
            for (int MiBVol = 0; MiBVol <= 80; MiBVol++) {
                vt.DDRRef10ToSMBVal.Add(MiBVol);
                vt.DDRRef10.Add((long)(330000 + (System.Math.Abs(MiBVol * (double)(330000 - 410000) / (80 - 0)))));
            }
        }

        /// <summary>
        /// Maps a SYSTEMINFOR entry to text: a vendor or chip name, a display label, or "1" as an
        /// on flag. Any entry without a case returns the empty string, which the constructor and
        /// buildTable treat as absent.
        /// </summary>
        public override string SystemInfor(int info, int index = 0) {
            string DVP = "";
            switch (info) {
                case (int)SYSTEMINFOR.NBVender:
                    DVP = "Intel";
                    break;

                case (int)SYSTEMINFOR.NBChip:
                    // Both the NBChip and SBChip answers return sMB itself, so they change with
                    // the board name.
                    DVP = sMB;
                    break;

                case (int)SYSTEMINFOR.SBVender:
                    DVP = "Intel";
                    break;

                case (int)SYSTEMINFOR.SBChip:
                    DVP = sMB;
                    break;

                case (int)SYSTEMINFOR.SUPERIOVender:
                    DVP = "Nuvoton";
                    break;

                case (int)SYSTEMINFOR.SUPERIOChip:
                    DVP = "NCT6795D";
                    break;

                case (int)SYSTEMINFOR.Ratio:
                    DVP = "CPU Ratio";
                    break;

                case (int)SYSTEMINFOR.GPUFrequency:
                    DVP = "1";
                    break;

                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    DVP = "1";
                    break;

                case (int)SYSTEMINFOR.BaseClock:
                    // BaseClock, Vol1, RefVol5 and OCGeniePage are non-empty only when sMB
                    // contains "Z3". string.Contains(string) matches ordinally and by case, so
                    // "z3" does not count.
                    DVP = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;

                case (int)SYSTEMINFOR.ShowHWVol1:
                    DVP = "1";
                    break;

                case (int)SYSTEMINFOR.ShowHWGPU:
                    DVP = "1";
                    break;

                case (int)SYSTEMINFOR.Vol1:
                    DVP = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;

                case (int)SYSTEMINFOR.Vol2:
                    DVP = "SA voltage";
                    break;

                case (int)SYSTEMINFOR.Vol3:
                    DVP = "IO voltage";
                    break;

                case (int)SYSTEMINFOR.Vol5:
                    DVP = "PLL OC voltage";
                    break;

                // Vol6 has no sMB condition, which is why the constructor always builds the Vol6
                // table.
                case (int)SYSTEMINFOR.Vol6:
                    DVP = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.DDRVREF:
                    DVP = "DDR VREF";
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    DVP = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;

                case (int)SYSTEMINFOR.RefVol7:
                    DVP = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.RefVol8:
                    DVP = "ST PLL voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol1:
                    DVP = "GT voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol2:
                    DVP = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol3:
                    DVP = "CPU IO voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol4:
                    DVP = "CPU SA voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol5:
                    DVP = "PCH voltage";
                    break;

                // CPUFan and CPUFan2 get separate labels here, yet buildTable fills one shared
                // csFanCtl list for both.
                case (int)SYSTEMINFOR.CPUFan:
                    DVP = "CPU fan 1";
                    break;

                case (int)SYSTEMINFOR.CPUFan2:
                    DVP = "PUMP fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan1:
                    DVP = "SYS fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan2:
                    DVP = "SYS fan 2";
                    break;

                case (int)SYSTEMINFOR.SysFan3:
                    DVP = "SYS fan 3";
                    break;

                case (int)SYSTEMINFOR.SysFan4:
                    DVP = "SYS fan 4";
                    break;

                case (int)SYSTEMINFOR.Fan2_4Pin:
                    DVP = "1";
                    break;

                case (int)SYSTEMINFOR.OverClockPage:
                    DVP = "1";
                    break;

                case (int)SYSTEMINFOR.OCGeniePage:
                    DVP = sMB.Contains("Z3") ? "1" : "";
                    break;

                // LEDPage has a case but returns empty, the same answer as an entry with no case
                // at all.
                case (int)SYSTEMINFOR.LEDPage:
                    DVP = "";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    DVP = "CPU";
                    break;

                case (int)SYSTEMINFOR.SYSTemp:
                    DVP = "System";
                    break;

                case (int)SYSTEMINFOR.EtherNetID:
                    DVP = "Intel";
                    break;

                case (int)SYSTEMINFOR.SoundID:
                    DVP = "Realtek";
                    break;

                case (int)SYSTEMINFOR.SensorPage:
                    DVP = "1";
                    break;
            }
            return DVP;
        }
    }
}
