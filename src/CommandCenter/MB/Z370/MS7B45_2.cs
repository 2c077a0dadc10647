/*
 * Supplies one Z370 board's data to the shared Mainboard base: text labels and flags from
 * SystemInfor, and lookup tables that pair each selectable voltage value with a register code.
 * SystemInfor gates everything else. An empty string means a feature is absent, and both the
 * constructor and buildTable build a table only when its label is non-empty. The constructor fills
 * the Vol1, Vol6 and DDRRef5 tables at once, and buildTable builds the others and the fan choice
 * lists, one selector per call. All results go into the inherited vt, csFanThreshold and csFanCtl
 * collections. buildRefVolTable2 reads vt.Vol6, so Vol6 must be built before it.
 */
using System;
using System.Linq;
using Microsoft.Win32;


namespace CommandCenter.MB.Z370
{
    /// <summary>
    /// Declares no fields of its own; every table and choice list it fills belongs to the Mainboard
    /// base.
    /// </summary>
    class MS7B45_2 : Mainboard
    {
    #region enum
        /// <summary>
        /// Upper and lower bounds come in pairs per setting, and every lower bound is 0. Several
        /// uppers fall inside the ranges the builders below produce: Vol1_Upper 136000 lies within
        /// 60000..155000, and RefVol10_Upper 350000 lies within 320000..410000.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 136000,
            Vol1_Lower = 0000,
            Vol2_Upper = 121000,
            Vol2_Lower = 0000,
            Vol3_Upper = 116000,
            Vol3_Lower = 0000,
            Vol4_Upper = 131000,
            Vol4_Lower = 0000,
            Vol5_Upper = 131000,
            Vol5_Lower = 0000,
            Vol6_Upper = 141000,
            Vol6_Lower = 0000,
            RefVol_Upper = 281000,
            RefVol_Lower = 0000,
            RefVol2_Upper = 81000,
            RefVol2_Lower = 0000,
            RefVol3_Upper = 81000,
            RefVol3_Lower = 0000,
            RefVol4_Upper = 131000,
            RefVol4_Lower = 0000,
            RefVol5_Upper = 136000,
            RefVol5_Lower = 0000,
            RefVol6_Upper = 131000,
            RefVol6_Lower = 0000,
            RefVol7_Upper = 121000,
            RefVol7_Lower = 0000,
            RefVol8_Upper = 131000,
            RefVol8_Lower = 0000,
            RefVol9_Upper = 116000,
            RefVol9_Lower = 0000,
            RefVol10_Upper = 350000,
            RefVol10_Lower = 0000,
            VolOffset1_Upper = 5000,
            VolOffset1_Lower = 0000,
            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 0000,
            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 0000,
            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 0000,
            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 0000,
            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 0000,
        }
        #endregion

        /// <summary>
        /// Entries come in SLV/PORT pairs per setting. Many names share a value (VOL2_SLV and
        /// VOL3_SLV are both 32), which C# enums allow, so turning a number back into a name is
        /// ambiguous.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN       = 210,
            VOL1_SLV        = 138,
            VOL1_PORT       = 255,
            VOL2_SLV        = 32,
            VOL2_PORT       = 1,
            VOL3_SLV        = 32,
            VOL3_PORT       = 2,
            VOL4_SLV        = 42,
            VOL4_PORT       = 2,
            VOL5_SLV        = 38,
            VOL5_PORT       = 3,
            VOL6_SLV        = 38,
            VOL6_PORT       = 1,
            REFVOL1_SLV     = 40,
            REFVOL1_PORT    = 3,
            REFVOL2_SLV     = 40,
            REFVOL2_PORT    = 1,
            REFVOL3_SLV     = 40,
            REFVOL3_PORT    = 2,
            REFVOL4_SLV     = 42,
            REFVOL4_PORT    = 1,
            REFVOL5_SLV     = 138,
            REFVOL5_PORT    = 255,
            REFVOL6_SLV     = 42,
            REFVOL6_PORT    = 3,
            REFVOL7_SLV     = 38,
            REFVOL7_PORT    = 2,
            REFVOL8_SLV     = 32,
            REFVOL8_PORT    = 3,
            REFVOL9_SLV     = 42,
            REFVOL9_PORT    = 3,
            REFVOL10_SLV    = 38,
            REFVOL10_PORT   = 1,
            HW_MONITOR2     = 92,
            HW_MONITOR3     = 90,
        }

        /// <summary>
        /// Vol1 and RefVol5 are labelled only when sMB contains "Z3", so their tables are built
        /// only then. Vol6 always has a label here, so its table is always built, which
        /// buildRefVolTable2 relies on.
        /// </summary>
        public MS7B45_2()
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
        /// Index 0 holds -1 ahead of the voltages, so step i sits at index i + 1. The run is
        /// 60000..155000 in steps of 500: 191 values, 192 entries. Nothing clears vt.Vol1 first, so
        /// a second call appends another copy.
        /// </summary>
        private void buildVolTable1()
        {
            long minVal = 60000;
            long maxVal = 155000;
            long v = 0;
            int i = 0;

            vt.Vol1.Add(-1);
            // The loop stops only when v equals maxVal exactly. maxVal - minVal must therefore
            // stay a multiple of 500, or the loop never ends.
            do
            {
                v = (long)(minVal + (long)(500 * i));
                vt.Vol1.Add(v);
                i++;
            } while (v != maxVal);
        }

        /// <summary>
        /// Fills two parallel lists in which Vol2ToSMBVal[i] is the code for Vol2[i]. Codes 45 down
        /// to 1 give 60000 + (45 - n) * 1000, so 45 gives 60000 and 1 gives 104000. Codes 128..223
        /// give 105000..200000. The result is 141 ascending values in steps of 1000.
        /// </summary>
        private void buildVolTable2()
        {
            for (int n = 45; n >= 1; n--)
            {
                vt.Vol2ToSMBVal.Add(n);
                // The multiplier divides evenly by the divisor, so integer division leaves no
                // remainder. Math.Abs makes the sign of the negative divisor irrelevant.
                vt.Vol2.Add(60000 + Math.Abs(((long)n - 45) * 44000 / -44));
            }

            for (int n = 128; n <= 223; n++)
            {
                vt.Vol2ToSMBVal.Add(n);
                vt.Vol2.Add(105000 + Math.Abs(((long)n - 128) * 95000 / 95));
            }
        }

        /// <summary>
        /// Codes 163 down to 129 give 60000..94000 (35 entries), and codes 0..105 give
        /// 95000..200000 (106 entries). The result is ascending in steps of 1000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int n = 163; n >= 129; n--)
            {
                vt.Vol3ToSMBVal.Add(n);
                vt.Vol3.Add(60000 + Math.Abs(((long)n - 163) * 34000 / -34));
            }

            for (int n = 0; n <= 105; n++)
            {
                vt.Vol3ToSMBVal.Add(n);
                vt.Vol3.Add(95000 + Math.Abs(n * 105000 / 105));
            }
        }

        /// <summary>
        /// Codes 168 down to 129 give 60000..99000, and codes 0..100 give 100000..200000.
        /// buildRefVolTable4 and buildRefVolTable6 use the same layout.
        /// </summary>
        private void buildVolTable4()
        {
            for (int n = 168; n >= 129; n--)
            {
                vt.Vol4ToSMBVal.Add(n);
                vt.Vol4.Add(60000 + Math.Abs(((long)n - 168) * 39000 / -39));
            }

            for (int n = 0; n <= 100; n++)
            {
                vt.Vol4ToSMBVal.Add(n);
                vt.Vol4.Add(100000 + Math.Abs(n * 100000 / 100));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000..119000 (60 entries), and codes 0..80 give
        /// 120000..200000 (81 entries).
        /// </summary>
        private void buildVolTable5()
        {
            for (int n = 188; n >= 129; n--)
            {
                vt.Vol5ToSMBVal.Add(n);
                vt.Vol5.Add(60000 + Math.Abs(((long)n - 188) * 59000 / -59));
            }

            for (int n = 0; n <= 80; n++)
            {
                vt.Vol5ToSMBVal.Add(n);
                vt.Vol5.Add(120000 + Math.Abs(n * 80000 / 80));
            }
        }

        /// <summary>
        /// Codes 60 down to 1 give 60000..119000, and codes 128..188 give 120000..180000. Entry 0
        /// is therefore 60000, which buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            for (int n = 60; n >= 1; n--)
            {
                vt.Vol6ToSMBVal.Add(n);
                vt.Vol6.Add(60000 + Math.Abs(((long)n - 60) * 59000 / -59));
            }

            for (int n = 128; n <= 188; n++)
            {
                vt.Vol6ToSMBVal.Add(n);
                vt.Vol6.Add(120000 + Math.Abs(((long)n - 128) * 60000 / 60));
            }
        }

        /// <summary>
        /// The code equals the index: 991 entries, where n maps to n * 100, so 0..99000. The 100L
        /// literal makes the product a long before it is added.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int n = 0; n <= 990; n++)
            {
                vt.VolOffset1ToSMBVal.Add(n);
                vt.VolOffset1.Add(n * 100L);
            }
        }

        /// <summary>
        /// Same 0..99000 layout as buildVolOffsetTable1, for the VolOffset2 pair.
        /// </summary>
        private void buildVolOffsetTable2()
        {
            for (int n = 0; n <= 990; n++)
            {
                vt.VolOffset2ToSMBVal.Add(n);
                vt.VolOffset2.Add(n * 100L);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int n = 0; n <= 990; n++)
            {
                vt.VolOffset3ToSMBVal.Add(n);
                vt.VolOffset3.Add(n * 100L);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int n = 0; n <= 990; n++)
            {
                vt.VolOffset4ToSMBVal.Add(n);
                vt.VolOffset4.Add(n * 100L);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int n = 0; n <= 990; n++)
            {
                vt.VolOffset5ToSMBVal.Add(n);
                vt.VolOffset5.Add(n * 100L);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int n = 0; n <= 990; n++)
            {
                vt.VolOffset6ToSMBVal.Add(n);
                vt.VolOffset6.Add(n * 100L);
            }
        }

        /// <summary>
        /// Builds the list behind one SYSTEMINFOR selector. Each voltage case re-checks its label,
        /// so a selector whose SystemInfor entry is empty adds nothing. As this class's SystemInfor
        /// stands, that covers Vol4, RefVol1..4, RefVol6, RefVol9, RefVol10 and Offset1..6. Unknown
        /// selectors and IGDFrequency fall through and add nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            int idx;
            string s;

            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                        buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                        buildVolTable2();
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                        buildVolTable3();
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                        buildVolTable4();
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                        buildVolTable5();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                        buildVolTable6();
                    break;
                // RefVol1 feeds the DDRRef lists, not a DDRRef1 pair.
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                        buildRefVolTable();
                    break;
                // buildRefVolTable2 indexes vt.Vol6, so Vol6 must already hold at least one entry
                // when this runs.
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "")
                        buildRefVolTable2();
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                        buildRefVolTable3();
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                        buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                        buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                        buildRefVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                        buildRefVolTable7();
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                        buildRefVolTable8();
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                        buildRefVolTable9();
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                        buildRefVolTable10();
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                        buildVolOffsetTable1();
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                        buildVolOffsetTable2();
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                        buildVolOffsetTable3();
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                        buildVolOffsetTable4();
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                        buildVolOffsetTable5();
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                        buildVolOffsetTable6();
                    break;
                // Appends "100 rpm" through "5000 rpm" in steps of 100, 50 entries. The list is
                // not cleared, so calling this twice doubles it.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (idx = 1; idx <= 50; idx++)
                    {
                        s = (idx * 100).ToString() + " rpm";
                        csFanThreshold.Add(s);
                    }
                    break;
                case (int)SYSTEMINFOR.IGDFrequency:
                    break;
                // Both fan selectors append to the same csFanCtl list. Calling buildTable for
                // CPUFan and then CPUFan2 leaves eight entries, 100/75/50/25 twice.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Codes 254 down to 129 give 124000..249000 (126 entries), and codes 0..127 give
        /// 250000..377000 (128 entries). The largest product, 127 * 127000, still fits in an int.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int n = 254; n >= 129; n--)
            {
                vt.DDRRefToSMBVal.Add(n);
                vt.DDRRef.Add(124000 + Math.Abs(((long)n - 254) * 125000 / -125));
            }

            for (int n = 0; n <= 127; n++)
            {
                vt.DDRRefToSMBVal.Add(n);
                vt.DDRRef.Add(250000 + Math.Abs(n * 127000 / 127));
            }
        }

        /// <summary>
        /// Unlike the other builders, this one clears its two lists first, so calling it again
        /// rebuilds rather than appends. Its range depends on the current Vol6 table.
        /// </summary>
        private void buildRefVolTable2()
        {
            int Vol6 = 0;
            // Vol6 is fixed at 0, so Reg is always half of vt.Vol6[0]. With the table from
            // buildVolTable6 that is 60000 / 2 = 30000, making veryLowVal 29500 and maxVal 30000.
            long Reg = (Vol6 >= 0) ? (long)(vt.Vol6[Vol6] / 2) : 60000;
            long minVal = 1;
            long veryLowVal = Reg - 500;
            long midVal = 128;
            long maxVal = Reg;
            int cValLow = 0;
            int cValHigh = 0;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // With veryLowVal = 29500: cValLow = 17500 / 500 + 1 = 36. The loop then maps codes 36
            // down to 1 to 12000 + (36 - n) * 500, so code 36 gives 12000 and code 1 gives 29500.
            // The clamp to 127 takes effect only if cValLow grows past 127.
            cValLow = (int)((veryLowVal - 12000) / 500) + 1;
            for (int n = cValLow; n >= minVal; n--)
            {
                vt.DDRRef2ToSMBVal.Add(n > 127 ? 127 : n);
                vt.DDRRef2.Add(12000 + Math.Abs(((long)n - cValLow) * (veryLowVal - 12000) / (minVal - cValLow)));
            }

            // With maxVal = 30000: cValHigh = (123500 - 30000) / 500 + 128 = 315. The run stops at
            // 254, so registers 128..254 map to 30000..93000 in steps of 500. maxVal must stay
            // below 123500, or cValHigh - midVal is 0 and the division on the next use fails.
            cValHigh = (int)((123500 - maxVal) / 500) + (int)midVal;
            for (int n = (int)midVal; n <= cValHigh && n <= 254; n++)
            {
                // n never passes 254, so each value keeps its own register.
                vt.DDRRef2ToSMBVal.Add(n > 254 ? 254 : n);
                vt.DDRRef2.Add(maxVal + Math.Abs(((long)n - midVal) * (123500 - maxVal) / (cValHigh - midVal)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000..59500 in steps of 500 (47500 / 95 = 500), and codes
        /// 128..255 give 60000..123500 (63500 / 127 = 500). 123500 is the same top value
        /// buildRefVolTable2 aims for.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int n = 96; n >= 1; n--)
            {
                vt.DDRRef3ToSMBVal.Add(n);
                vt.DDRRef3.Add(12000 + Math.Abs(((long)n - 96) * 47500 / -95));
            }

            for (int n = 128; n <= 255; n++)
            {
                vt.DDRRef3ToSMBVal.Add(n);
                vt.DDRRef3.Add(60000 + Math.Abs(((long)n - 128) * 63500 / 127));
            }
        }

        /// <summary>
        /// Same layout as buildVolTable4, written to the DDRRef4 pair.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int n = 168; n >= 129; n--)
            {
                vt.DDRRef4ToSMBVal.Add(n);
                vt.DDRRef4.Add(60000 + Math.Abs(((long)n - 168) * 39000 / -39));
            }

            for (int n = 0; n <= 100; n++)
            {
                vt.DDRRef4ToSMBVal.Add(n);
                vt.DDRRef4.Add(100000 + Math.Abs(n * 100000 / 100));
            }
        }

        /// <summary>
        /// Same table as buildVolTable1: -1 at index 0, then 60000..155000 in steps of 500. The
        /// exact-match stop condition applies in the same way.
        /// </summary>
        private void buildRefVolTable5()
        {
            long minVal = 60000;
            long maxVal = 155000;
            long v = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                v = (long)(minVal + (long)(500 * i));
                vt.DDRRef5.Add(v);
                i++;
            } while (v != maxVal);
        }

        /// <summary>
        /// Same layout as buildVolTable4, written to the DDRRef6 pair.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int n = 168; n >= 129; n--)
            {
                vt.DDRRef6ToSMBVal.Add(n);
                vt.DDRRef6.Add(60000 + Math.Abs(((long)n - 168) * 39000 / -39));
            }

            for (int n = 0; n <= 100; n++)
            {
                vt.DDRRef6ToSMBVal.Add(n);
                vt.DDRRef6.Add(100000 + Math.Abs(n * 100000 / 100));
            }
        }

        /// <summary>
        /// Codes 40 down to 1 give 60000..99000, and codes 128..228 give 100000..200000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int n = 40; n >= 1; n--)
            {
                vt.DDRRef7ToSMBVal.Add(n);
                vt.DDRRef7.Add(60000 + Math.Abs(((long)n - 40) * 39000 / -39));
            }

            for (int n = 128; n <= 228; n++)
            {
                vt.DDRRef7ToSMBVal.Add(n);
                vt.DDRRef7.Add(100000 + Math.Abs(((long)n - 128) * 100000 / 100));
            }
        }

        /// <summary>
        /// Codes 173 down to 129 give 60000..104000 (45 entries), and codes 0..95 give
        /// 105000..200000 (96 entries).
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int n = 173; n >= 129; n--)
            {
                vt.DDRRef8ToSMBVal.Add(n);
                vt.DDRRef8.Add(60000 + Math.Abs(((long)n - 173) * 44000 / -44));
            }

            for (int n = 0; n <= 95; n++)
            {
                vt.DDRRef8ToSMBVal.Add(n);
                vt.DDRRef8.Add(105000 + Math.Abs(n * 95000 / 95));
            }
        }

        /// <summary>
        /// Same layout as buildVolTable3, written to the DDRRef9 pair.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int n = 163; n >= 129; n--)
            {
                vt.DDRRef9ToSMBVal.Add(n);
                vt.DDRRef9.Add(60000 + Math.Abs(((long)n - 163) * 34000 / -34));
            }

            for (int n = 0; n <= 105; n++)
            {
                vt.DDRRef9ToSMBVal.Add(n);
                vt.DDRRef9.Add(95000 + Math.Abs(n * 105000 / 105));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000..329000 (10 entries), and codes 0..80 give
        /// 330000..410000 (81 entries).
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int n = 138; n >= 129; n--)
            {
                vt.DDRRef10ToSMBVal.Add(n);
                vt.DDRRef10.Add(320000 + Math.Abs(((long)n - 138) * 9000 / -9));
            }

            for (int n = 0; n <= 80; n++)
            {
                vt.DDRRef10ToSMBVal.Add(n);
                vt.DDRRef10.Add(330000 + Math.Abs(n * 80000 / 80));
            }
        }

        /// <summary>
        /// Returns a label or a "1" flag for each selector, and "" when the feature is absent.
        /// Callers in this class only test for "", so any non-empty text switches a table on.
        /// Selectors not listed, such as Vol4 and the Offset entries, return "".
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string ret = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    ret = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    ret = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    ret = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    ret = "NCT6795D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    ret = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // These "Z3" checks on sMB decide whether base clock, CPU core voltage, GT
                    // voltage and the OC Genie page exist at all. This in turn decides whether the
                    // constructor builds the Vol1 and DDRRef5 tables.
                    ret = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    ret = "1";
                    break;

                case (int)SYSTEMINFOR.Vol1:
                    ret = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    ret = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    ret = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    ret = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    ret = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    ret = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    ret = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    ret = "ST PLL voltage";
                    break;
                //VR12SetMinVolatageTHreshold V
                case (int)SYSTEMINFOR.HMVol1:
                    ret = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    ret = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    ret = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    ret = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    ret = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    ret = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    ret = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    ret = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    ret = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    ret = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    ret = sMB.Contains("Z3") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    ret = "";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    ret = "System";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    ret = "CPU";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    ret = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    ret = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    ret = "1";
                    break;
                // NewFlag and NewBIOS leave ret as "", the same as the default case.
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
                default:
                    break;
            }
            return ret;
        }
    }
}
