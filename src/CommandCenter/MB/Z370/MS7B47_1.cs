/*
 * Describes one mainboard model's hardware to the program. SystemInfor maps each SYSTEMINFOR id to
 * a display label or flag string, and an empty string means the feature is absent. The constructor
 * and buildTable use that answer as a gate: they fill lookup tables in vt and the fan lists only
 * for ids that have a non-empty label. Most voltage tables are two parallel lists, a code list
 * (…ToSMBVal) and a value list, where the same index pairs a code with its value.
 * buildRefVolTable2 reads vt.Vol6, so the DRAM table that the constructor builds must exist before
 * it runs.
 */
using System;
using System.Linq;


namespace CommandCenter.MB.Z370
{
    class MS7B47_1 : Mainboard
    {
        /// <summary>
        /// Members come in _SLV and _PORT pairs for each channel, plus single clock and monitor
        /// entries. Several pairs repeat the same numbers: VOL1 and REFVOL5 are both 0x8a with port
        /// 0xff, and REFVOL6 and REFVOL9 are both 0x2a with port 0x3. C# permits this in an enum,
        /// but converting such a value back to a name cannot tell the members apart.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN       = 0xD2,     // 210
            VOL1_SLV        = 0x8a,     // 138
            VOL1_PORT       = 0xff,
            VOL2_SLV        = 0x20,
            VOL2_PORT       = 0x1,
            VOL3_SLV        = 0x20,
            VOL3_PORT       = 0x2,
            VOL4_SLV        = 0x2a,
            VOL4_PORT       = 0x2,
            VOL5_SLV        = 0x26,
            VOL5_PORT       = 0x3,
            VOL6_SLV        = 0x26,
            VOL6_PORT       = 0x1,
            REFVOL1_SLV     = 0x28,
            REFVOL1_PORT    = 0x3,
            REFVOL2_SLV     = 0x28,
            REFVOL2_PORT    = 0x1,
            REFVOL3_SLV     = 0x28,
            REFVOL3_PORT    = 0x2,
            REFVOL4_SLV     = 0x2a,
            REFVOL4_PORT    = 0x1,
            REFVOL5_SLV     = 0x8a,
            REFVOL5_PORT    = 0xff,
            REFVOL6_SLV     = 0x2a,
            REFVOL6_PORT    = 0x3,
            REFVOL7_SLV     = 0x26,
            REFVOL7_PORT    = 0x2,
            REFVOL8_SLV     = 0x20,
            REFVOL8_PORT    = 0x3,
            REFVOL9_SLV     = 0x2a,
            REFVOL9_PORT    = 0x3,
            REFVOL10_SLV    = 0x26,
            REFVOL10_PORT   = 0x1,
            HW_MONITOR2     = 0x5c,
            HW_MONITOR3     = 0x5a,
        }
        /// <summary>
        /// Each channel has an Upper and a Lower member. Every Lower is 0 except FSB_Lower, so FSB
        /// alone has a two-sided window, 97 to 103.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper       = 103,
            FSB_Lower       = 97,

            Vol1_Upper      = 136000,
            Vol1_Lower      = 0,
            Vol2_Upper      = 121000,
            Vol2_Lower      = 0,
            Vol3_Upper      = 116000,
            Vol3_Lower      = 0,
            Vol4_Upper      = 131000,
            Vol4_Lower      = 0,
            Vol5_Upper      = 131000,
            Vol5_Lower      = 0,
            Vol6_Upper      = 141000,
            Vol6_Lower      = 0,
            RefVol_Upper    = 281000,
            RefVol_Lower    = 0,
            RefVol2_Upper   = 81000,
            RefVol2_Lower   = 0,
            RefVol3_Upper   = 81000,
            RefVol3_Lower   = 0,
            RefVol4_Upper   = 131000,
            RefVol4_Lower   = 0,
            RefVol5_Upper   = 136000,
            RefVol5_Lower   = 0,
            RefVol6_Upper   = 131000,
            RefVol6_Lower   = 0,
            RefVol7_Upper   = 121000,
            RefVol7_Lower   = 0,
            RefVol8_Upper   = 131000,
            RefVol8_Lower   = 0,
            RefVol9_Upper   = 116000,
            RefVol9_Lower   = 0,
            RefVol10_Upper  = 350000,
            RefVol10_Lower  = 0,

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
            VolOffset6_Lower = 0
        }

        /// <summary>
        /// Builds only three tables at construction, each gated on SystemInfor returning a
        /// non-empty label for that id. The other tables are left to buildTable.
        /// </summary>
        public MS7B47_1()
        {
            // The Vol1 and RefVol5 labels are non-empty only when sMB contains "Z3", so on other
            // boards those two tables stay empty after construction.
            if ((SystemInfor((int)SYSTEMINFOR.Vol1) != ""))
                buildVolTable1();
            // SystemInfor returns the Vol6 label unconditionally, so the DRAM table is always
            // built here. buildRefVolTable2 relies on this when it reads vt.Vol6[0].
            if ((SystemInfor((int)SYSTEMINFOR.Vol6) != ""))
                buildVolTable6();
            if ((SystemInfor((int)SYSTEMINFOR.RefVol5) != ""))
                buildRefVolTable5();
        }

        /// <summary>
        /// Fills vt.Vol1 with no matching code list. Index 0 holds -1, then the values rise by 500
        /// from 60000 to 155000, so index k holds 60000 + 500 * (k - 1). For example, index 3 holds
        /// 61000, and the list ends with 192 entries.
        /// </summary>
        private void buildVolTable1()
        {
            long Vol134 = 60000;
            long Vol146 = 155000;
            long Volume = 0;
            int i = 0;

            vt.Vol1.Add((long)-1);
            // The loop stops only on exact equality with Vol146. The span of 95000 must stay a
            // multiple of 500; otherwise Volume steps past the end value and the loop never ends.
            do
            {
                Volume = Vol134 + (500 * i++);
                vt.Vol1.Add(Volume);
            } while (Volume != Vol146);
        }

        /// <summary>
        /// Builds the SA table in two runs. Codes 45 down to 1 map to 60000 through 104000, then
        /// codes 128 through 223 map to 105000 through 200000. Values rise by 1000 per entry across
        /// both runs while the codes jump from 1 to 128.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // The product is taken before the integer division, so no step is truncated. With
                // i = 44 the expression gives (-1 * 44000) / (-44) = 1000, and the value is 61000.
                vt.Vol2.Add( 60000+  Math.Abs(((i - 45) * (104000 - 60000) / (1 - 45))) );
            }

            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(105000 + Math.Abs(((i - 128) * (200000 - 105000)) / (223 - 128)));
            }
        }

        /// <summary>
        /// Uses the same two-run layout for the IO table. Codes 163 down to 129 give 60000 to
        /// 94000, then codes 0 through 105 give 95000 to 200000, each step 1000. For example, code
        /// 0 sits at list index 35 with the value 95000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + Math.Abs(((i - 163) * (94000 - 60000) / (129 - 163))));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs((i * (200000 - 95000)) / (105)));
            }
        }

        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000, and codes 0 through 100 give 100000 to
        /// 200000, for 141 entries in all.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs(((i - 168) * (99000 - 60000) / (129 - 168))));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs((i * (200000 - 100000)) / (100)));
            }
        }

        /// <summary>
        /// The divisor -59 equals 129 - 188, so code 188 gives 60000 and code 129 gives 119000.
        /// Codes 0 through 80 then continue from 120000 to 200000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs(((i - 188) * (119000 - 60000) / (-59))));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs((i * (200000 - 120000)) / (80)));
            }
        }

        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000, and codes 128 through 188 give 120000 to
        /// 180000. The first entry, 60000 at code 60, is the one buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs(((i - 60) * (119000 - 60000) / (-59))));
            }

            for (int i = 128; i <= 188; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs(((i - 128) * (180000 - 120000)) / (188 - 128)));
            }
        }

        /// <summary>
        /// Pairs code i with i * 100 for i from 0 to 990, giving 991 entries from 0 to 99000. The
        /// five offset builders below repeat this pattern into their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds the table or fan list for one SYSTEMINFOR id. Each voltage and offset case first
        /// asks SystemInfor for that id's label and skips the builder on an empty string. Ids with
        /// no case do nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            // Apart from buildRefVolTable2, which clears its lists first, the builders and fan
            // cases append to what is already there. A repeated id therefore adds its entries
            // again.
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if ((SystemInfor((int)SYSTEMINFOR.Vol1) != ""))
                        buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if ((SystemInfor((int)SYSTEMINFOR.Vol2) != ""))
                        buildVolTable2();
                    break;

                case (int)SYSTEMINFOR.Vol3:
                    if ((SystemInfor((int)SYSTEMINFOR.Vol3) != ""))
                        buildVolTable3();
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if ((SystemInfor((int)SYSTEMINFOR.Vol4) != ""))
                        buildVolTable4();
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if ((SystemInfor((int)SYSTEMINFOR.Vol5) != ""))
                        buildVolTable5();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if ((SystemInfor((int)SYSTEMINFOR.Vol6) != ""))
                        buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if ((SystemInfor((int)SYSTEMINFOR.RefVol1) != ""))
                        buildRefVolTable();
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if ((SystemInfor((int)SYSTEMINFOR.RefVol2) != ""))
                        buildRefVolTable2();
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if ((SystemInfor((int)SYSTEMINFOR.RefVol3) != ""))
                        buildRefVolTable3();
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if ((SystemInfor((int)SYSTEMINFOR.RefVol4) != ""))
                        buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if ((SystemInfor((int)SYSTEMINFOR.RefVol5) != ""))
                        buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if ((SystemInfor((int)SYSTEMINFOR.RefVol6) != ""))
                        buildRefVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if ((SystemInfor((int)SYSTEMINFOR.RefVol7) != ""))
                        buildRefVolTable7();
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if ((SystemInfor((int)SYSTEMINFOR.RefVol8) != ""))
                        buildRefVolTable8();
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if ((SystemInfor((int)SYSTEMINFOR.RefVol9) != ""))
                        buildRefVolTable9();
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if ((SystemInfor((int)SYSTEMINFOR.RefVol10) != ""))
                        buildRefVolTable10();
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if ((SystemInfor((int)SYSTEMINFOR.Offset1) != ""))
                        buildVolOffsetTable1();
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if ((SystemInfor((int)SYSTEMINFOR.Offset2) != ""))
                        buildVolOffsetTable2();
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if ((SystemInfor((int)SYSTEMINFOR.Offset3) != ""))
                        buildVolOffsetTable3();
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if ((SystemInfor((int)SYSTEMINFOR.Offset4) != ""))
                        buildVolOffsetTable4();
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if ((SystemInfor((int)SYSTEMINFOR.Offset5) != ""))
                        buildVolOffsetTable5();
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if ((SystemInfor((int)SYSTEMINFOR.Offset6) != ""))
                        buildVolOffsetTable6();
                    break;
                // Adds 50 threshold strings, from "100 rpm" to "5000 rpm" in steps of 100, with no
                // label gate.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                        csFanThreshold.Add(i * 100 + " rpm");
                    break;
                // CPUFan and CPUFan2 share one case, so either id adds the same four percentage
                // strings, "100" down to "25", to the single csFanCtl list.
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
        /// Fills DDRRef in two runs: codes 254 down to 129 give 124000 to 249000, then codes 0
        /// through 127 give 250000 to 377000, 1000 per step. For example, code 200 gives 124000 +
        /// (-54 * 125000) / (-125) = 178000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs(((i - 254) * (249000 - 124000) / (129 - 254))));
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs((i * (377000 - 250000)) / (127)));
            }
        }

        /// <summary>
        /// Derives DDRRef2 from the DRAM table rather than from fixed bounds. x is half of
        /// vt.Vol6[0], so vt.Vol6 must hold at least one entry or the index access fails. With
        /// 60000 there, x is 30000 and x2 is 29500.
        /// </summary>
        private void buildRefVolTable2()
        {
            int i = 0;
            // i is 0, so the condition holds and x comes from vt.Vol6[0].
            long x = i >= 0 ? vt.Vol6[i] / 2 : 60000;
            long x1 = 1;
            long x2 = x - 500;
            long x3 = 128;
            long x4 = x;
            // Both lists are cleared first, so calling this again rebuilds the table instead of
            // appending a second copy.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // max25 is the top code of the low run, one code per 500 from 12000 up to x2. With x2
            // = 29500 it is 17500 / 500 + 1 = 36.
            int max25 = (int)((x2 - 12000) / 500) + 1;

            // Codes run from max25 down to 1 and are capped at 127 when written. The cap only
            // takes effect once max25 passes 127, which means x2 of at least 75500.
            for (int t = max25; t >= x1; t--)
            {
                vt.DDRRef2ToSMBVal.Add(t > 127 ? 127 : t);
                // The value rises as the code falls. Code 36 gives 12000, and code 1 gives 12000 +
                // (-35 * 17500) / (-35) = 29500, one 500 step below x, where the high run starts.
                vt.DDRRef2.Add(12000 + Math.Abs(((t - max25) * (x2 - 12000) / (x1 - max25))));
            }

            // max28 counts one code per 500 step from x up to 123500, starting at x3 = 128. With
            // x = 30000: 93500 / 500 + 128 = 315, but the high segment stops at code 254.
            int max28 = (int)((123500 - x4) / 500) + (int)x3;
            x1 = x3;
            for (int t = (int)x1; t <= max28 && t <= 254; t++)
            {
                // The loop stops at 254, so each code keeps its own voltage, up to 93000 with
                // x = 30000.
                vt.DDRRef2ToSMBVal.Add(t > 254 ? 254 : t);
                // (t - x1) / (max28 - x1) scales from 0 toward 1, so the first entry is x; with
                // x = 30000 the last, at code 254, is 93000.
                vt.DDRRef2.Add(x4 + Math.Abs(((t - x1) * (123500 - x4) / (max28 - x1))));
            }
        }

        /// <summary>
        /// Uses steps of 500 rather than 1000. Codes 96 down to 1 give 12000 to 59500 (47500 / 95 =
        /// 500), and codes 128 through 255 give 60000 to 123500 (63500 / 127 = 500).
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs(((i - 96) * (59500 - 12000) / (-95))));
            }

            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs(((i - 128) * (123500 - 60000) / 127)));
            }
        }

        /// <summary>
        /// Produces the same ranges as the Vol4 table. Here the divisor is the positive 39, so the
        /// quotient comes out negative and Math.Abs turns it positive. For example, code 130 gives
        /// 60000 + 38000 = 98000.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs(((i - 168) * (99000 - 60000)) / (39)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs((i * (200000 - 100000)) / (100)));
            }
        }

        /// <summary>
        /// Builds DDRRef5 exactly like vt.Vol1: -1 at index 0, then 60000 to 155000 in steps of
        /// 500, with no code list. The loop again needs the span to be a multiple of 500 in order
        /// to end.
        /// </summary>
        private void buildRefVolTable5()
        {
            long Vol134 = 60000;
            long Vol146 = 155000;
            long Volume = 0;
            int i = 0;

            vt.DDRRef5.Add((long)-1);
            do
            {
                Volume = Vol134 + (500 * i++);
                vt.DDRRef5.Add(Volume);
            } while (Volume != Vol146);
        }

        /// <summary>
        /// Writes the same codes and values as the Vol4 table into the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs(((i - 168) * (99000 - 60000) / (129 - 168))));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs((i * (200000 - 100000)) / (100)));
            }
        }

        /// <summary>
        /// Codes 40 down to 1 give 60000 to 99000, then codes 128 through 228 give 100000 to
        /// 200000, step 1000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 40; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add( 60000 + Math.Abs(((i - 40) * (99000 - 60000) / (1 - 40))));
            }

            for (int i = 128; i <= 228; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(100000 + Math.Abs(((i - 128) * (200000 - 100000)) / (228 - 128)));
            }
        }

        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000, then codes 0 through 95 give 105000 to
        /// 200000, step 1000.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs(((i - 173) * (104000 - 60000) / (129 - 173))));
            }

            for (int i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000 + Math.Abs((i * (200000 - 105000)) / (95)));
            }
        }

        /// <summary>
        /// Writes the same codes and values as the IO table from buildVolTable3 into the DDRRef9
        /// lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs(((i - 163) * (94000 - 60000)) / (129 - 163)));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs((i * (200000 - 95000)) / (105)));
            }
        }

        /// <summary>
        /// Starts high: codes 138 down to 129 give 320000 to 329000, then codes 0 through 80 give
        /// 330000 to 410000, step 1000. The largest product, 80 * 80000, still fits in an int.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs(((i - 138) * (329000 - 320000)) / (129 - 138)));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs((i * (410000 - 330000)) / (80)));
            }
        }

        /// <summary>
        /// Answers each query with a label, a chip name or a "1" flag. Any id without a case
        /// returns the empty string, which the table builders read as absent.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string ret = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender: ret = "Intel"; break;
                // Both chip queries return sMB itself, the same string that the "Z3" checks below
                // test.
                case (int)SYSTEMINFOR.NBChip: ret = sMB; break;
                case (int)SYSTEMINFOR.SBVender: ret = "Intel"; break;
                case (int)SYSTEMINFOR.SBChip: ret = sMB; break;
                case (int)SYSTEMINFOR.SUPERIOVender: ret = "Nuvoton"; break;
                case (int)SYSTEMINFOR.SUPERIOChip: ret = "NCT6795D"; break;
                
                case (int)SYSTEMINFOR.Ratio: ret = "CPU Ratio"; break;
                case (int)SYSTEMINFOR.GPUFrequency: ret = "1"; break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX: ret = "1"; break;
                // The base clock, Vol1, RefVol5 and the OC Genie page are offered only when sMB
                // contains "Z3". On other boards they return "", just like a missing feature.
                case (int)SYSTEMINFOR.BaseClock: ret = sMB.Contains("Z3") ? "Base Clock (MHz)" : ""; break;
                case (int)SYSTEMINFOR.ShowHWVol1: ret = "1"; break;
                case (int)SYSTEMINFOR.ShowHWGPU: ret = "1"; break;

                case (int)SYSTEMINFOR.Vol1: ret = sMB.Contains("Z3") ? "CPU Core voltage" : ""; break;
                case (int)SYSTEMINFOR.Vol2: ret = "SA voltage"; break;
                case (int)SYSTEMINFOR.Vol3: ret = "IO voltage"; break;
                case (int)SYSTEMINFOR.Vol5: ret = "PLL OC voltage"; break;
                case (int)SYSTEMINFOR.Vol6: ret = "DRAM voltage"; break;
                case (int)SYSTEMINFOR.DDRVREF: ret = "DDR VREF"; break;
                
                case (int)SYSTEMINFOR.RefVol5: ret = sMB.Contains("Z3") ? "GT voltage" : ""; break;
                case (int)SYSTEMINFOR.RefVol7: ret = "PCH voltage"; break;
                case (int)SYSTEMINFOR.RefVol8: ret = "ST PLL voltage"; break;
                // The HMVol ids are separate from the Vol and RefVol ids, and buildTable has no
                // case for them. The GT and DRAM names therefore appear twice, but these ids build
                // no tables.
                case (int)SYSTEMINFOR.HMVol1: ret = "GT voltage"; break;
                case (int)SYSTEMINFOR.HMVol2: ret = "DRAM voltage"; break;
                case (int)SYSTEMINFOR.HMVol3: ret = "CPU IO voltage"; break;
                case (int)SYSTEMINFOR.HMVol4: ret = "CPU SA voltage"; break;
                case (int)SYSTEMINFOR.HMVol5: ret = "PCH voltage"; break;

                case (int)SYSTEMINFOR.CPUFan: ret = "CPU fan 1"; break;
                case (int)SYSTEMINFOR.CPUFan2: ret = "PUMP fan 1"; break;
                case (int)SYSTEMINFOR.SysFan1: ret = "SYS fan 1"; break;
                case (int)SYSTEMINFOR.SysFan2: ret = "SYS fan 2"; break;
                case (int)SYSTEMINFOR.SysFan3: ret = "SYS fan 3"; break;
                case (int)SYSTEMINFOR.SysFan4: ret = "SYS fan 4"; break;
                // These ids return "1" as a yes flag rather than as a display name.
                case (int)SYSTEMINFOR.Fan2_4Pin: ret = "1"; break;
                case (int)SYSTEMINFOR.OverClockPage: ret = "1"; break;
                case (int)SYSTEMINFOR.OCGeniePage: ret = sMB.Contains("Z3") ? "1" : ""; break;

                // Cases set to "" give the same result as an id with no case: the feature reads as
                // off.
                case (int)SYSTEMINFOR.LEDPage: ret = ""; break;
                case (int)SYSTEMINFOR.CPUTemp: ret = "CPU"; break;
                case (int)SYSTEMINFOR.SYSTemp: ret = "System"; break;
                case (int)SYSTEMINFOR.NBTemp: ret = ""; break;
                case (int)SYSTEMINFOR.EtherNetID: ret = "Intel"; break;
                case (int)SYSTEMINFOR.SoundID: ret = "Realtek"; break;
                case (int)SYSTEMINFOR.SensorPage: ret = "1"; break;

                case (int)SYSTEMINFOR.NewFlag: ret = ""; break;
            }
            return ret;
        }
    }
}
