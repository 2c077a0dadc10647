/*
 * Describes one mainboard model. SystemInfor maps an info id to a label or flag string, and the
 * table builders fill lists that pair register codes with voltage values. Most builders add to a
 * code list and a value list in step, so entry k of a ...ToSMBVal list is the code for entry k of
 * the matching value list. Vol1 and DDRRef5 hold only values, led by a -1 entry. The constructor
 * and buildTable build a voltage table only when SystemInfor returns a non-empty label for its id.
 * buildRefVolTable2 reads the first Vol6 value, so Vol6 must be built before it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CommandCenter.MB.Z370
{
    /// <summary>
    /// Declares no fields of its own, so sMB, vt, csFanThreshold and csFanCtl used below are
    /// members inherited from Mainboard.
    /// </summary>
    class MS7B48_1 : Mainboard
    {
        /// <summary>
        /// Bus addresses paired with port numbers. Several members share a value: VOL2_SLV,
        /// VOL3_SLV and REFVOL8_SLV are all 0x20, and VOL1 and REFVOL5 share both address and port.
        /// C# allows this, but ToString or Enum.GetName on such a value cannot tell which member
        /// was meant.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,

            VOL1_SLV = 0x8a,    // Vcore
            VOL1_PORT = 0xff,

            VOL2_SLV = 0x20,    // SA
            VOL2_PORT = 0x01,

            VOL3_SLV = 0x20,    // IO
            VOL3_PORT = 0x02,

            VOL4_SLV = 0x2a,    // ST PLL OC
            VOL4_PORT = 0x02,

            VOL5_SLV = 0x26,    // DRAM
            VOL5_PORT = 0x03,

            VOL6_SLV = 0x26,    // GT
            VOL6_PORT = 0x01,

            REFVOL1_SLV = 0x28, // DDR ref
            REFVOL1_PORT = 0x03,

            REFVOL2_SLV = 0x28, // CPU Vcore Offset mode
            REFVOL2_PORT = 0x01,

            REFVOL3_SLV = 0x28, // CPU SA Offset mode
            REFVOL3_PORT = 0x02,

            REFVOL4_SLV = 0x2a, // CPU IO Offset mode
            REFVOL4_PORT = 0x01,

            REFVOL5_SLV = 0x8a, // CPU PLL Offset mode
            REFVOL5_PORT = 0xff,

            REFVOL6_SLV = 0x2a, // ST PLL
            REFVOL6_PORT = 0x03,

            REFVOL7_SLV = 0x26, // DRAM
            REFVOL7_PORT = 0x02,

            REFVOL8_SLV = 0x20, // GT Offset
            REFVOL8_PORT = 0x03,

            /// <summary>
            /// REFVOL9 has the same address and port as REFVOL6, and REFVOL10 the same as VOL6, so
            /// as values these pairs are interchangeable.
            /// </summary>
            REFVOL9_SLV = 0x2A, // GT 60~228
            REFVOL9_PORT = 0x03,

            REFVOL10_SLV = 0x26,// DRAM 12~232
            REFVOL10_PORT = 0x01,

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }
        /// <summary>
        /// Every Lower member is 0, so this enum holds many equal zero values, and converting 0
        /// back to a name yields only one of them.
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
        /// Only the Vol1, Vol6 and RefVol5 tables are built at construction, and the rest wait for
        /// buildTable. SystemInfor is called here and reads sMB, so sMB must already be set when
        /// the base constructor returns.
        /// </summary>
        public MS7B48_1()
        {
            // The Vol1 label is non-empty only when sMB contains "Z3", so on other boards the Vol1
            // list stays empty.
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
            {
                buildVolTable1();
            }

            // The Vol6 label has no condition, so Vol6 is always built here, which
            // buildRefVolTable2 relies on.
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
            {
                buildVolTable6();
            }

            // RefVol5 carries the same "Z3" condition as Vol1.
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
            {
                buildRefVolTable5();
            }
        }
        /// <summary>
        /// Builds a value-only list with no code list: 60000 up to 152000 in 500 steps.
        /// </summary>
        private void buildVolTable1()
        {
            long maxVol, minVol = 60000;
            long vol;
            int i = 0;

            maxVol = 152000;

            // The -1 at index 0 shifts every real value up by one place: 60000 sits at index 1 and
            // 152000 at index 185, for 186 entries.
            vt.Vol1.Add(-1);
            // Vin 
            do
            {
                // The loop stops only when vol equals maxVol exactly, so maxVol must stay minVol
                // plus a multiple of 500, or vol steps past it and the loop runs on.
                vol = minVol + 500 * i;
                vt.Vol1.Add(vol);

                i++;
            } while (vol != maxVol);
        }
        /// <summary>
        /// Codes 45 down to 1 give 60000 to 104000, then codes 128 to 223 give 105000 to 200000, in
        /// steps of 1000. For example, code 40 gives 60000 + (−5 × 44000)/(−44) = 65000. Values
        /// rise through the whole list while codes fall and then jump from 1 to 128.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // Multiplying before dividing keeps the integer result exact, since 44000 is a
                // multiple of 44.
                vt.Vol2.Add(60000 + Math.Abs((i - 45) * (104000 - 60000) / (1 - 45)));
            }


            // The second range starts one 1000 step above the first range's 104000.
            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(105000 + Math.Abs((i - 128) * (200000 - 105000) / (223 - 128)));
            }
        }
        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000, then codes 0 to 105 give 95000 to 200000, in
        /// steps of 1000, for 141 pairs.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / (129 - 163)));
            }


            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs(i * (200000 - 95000) / (105 - 0)));
            }
        }
        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000, then codes 0 to 100 give 100000 to 200000, in
        /// steps of 1000, for 141 pairs. The DDRRef4, DDRRef6 and DDRRef8 builders use the same
        /// layout.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }


            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(i * (200000 - 100000) / (100 - 0)));
            }
        }
        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, then codes 0 to 80 give 120000 to 200000, in
        /// steps of 1000, for 141 pairs.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * (119000 - 60000) / (129 - 188)));
            }


            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(i * (200000 - 120000) / (80 - 0)));
            }
        }
        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000, then codes 128 to 228 give 120000 to 220000,
        /// for 161 pairs. The first entry, 60000 from code 60, is the value buildRefVolTable2
        /// reads.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 60) * (119000 - 60000) / (1 - 60)));
            }


            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i - 128) * (220000 - 120000) / (228 - 128)));
            }
        }
        /// <summary>
        /// Each offset table maps code i straight to i × 100 for codes 0 to 990, giving 991 pairs
        /// up to 99000. The six offset builders differ only in the lists they fill.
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
        /// Builds one table by id on demand, or fills the fan option lists. Only buildRefVolTable2
        /// clears its lists first. Calling this twice for an id appends a second copy, and so does
        /// calling it for Vol1, Vol6 or RefVol5, which the constructor has already built.
        /// </summary>
        private void buildTable(int Vol)
        {
            string Fanspeed;

            switch (Vol)
            {
                // Each voltage case rechecks SystemInfor. That switch has no case naming Vol4,
                // RefVol1 to RefVol4, RefVol6, RefVol9, RefVol10 or Offset1 to Offset6. Unless
                // those ids share a value with a named case, they get the empty default and
                // nothing is built for them here.
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                    {
                        buildVolTable1();
                    }
                    break;

                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                    {
                        buildVolTable2();
                    }
                    break;

                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                    {
                        buildVolTable3();
                    }
                    break;

                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                    {
                        buildVolTable4();
                    }
                    break;

                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                    {
                        buildVolTable5();
                    }
                    break;

                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                    {
                        buildVolTable6();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                    {
                        buildRefVolTable();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "")
                    {
                        buildRefVolTable2();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset6:
                    if ((SystemInfor((int)SYSTEMINFOR.Offset6) != ""))
                    {
                        buildVolOffsetTable6();
                    }
                    break;

                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Adds 50 strings in 100 rpm steps, from "100 rpm" to "5000 rpm".
                    for (int i = 1; i <= 50; i++)
                    {
                        Fanspeed = (i * 100) + " " + "rpm";
                        csFanThreshold.Add(Fanspeed);
                    }
                    break;

                // Both fan ids fill the same csFanCtl list with four strings, highest first, so
                // asking for both appends the four strings twice.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;

                // Any other id changes nothing.
                default:
                    return;
            }

        }
        /// <summary>
        /// Codes 254 down to 129 give 124000 to 249000, then codes 0 to 127 give 250000 to 377000,
        /// in steps of 1000. That makes 254 pairs, and codes 128 and 255 are not used.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * (249000 - 124000) / (129 - 254)));
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs(i * (377000 - 250000) / (127 - 0)));
            }

            return;
        }
        /// <summary>
        /// Derives its bounds from the first Vol6 value: half of that value is where the low range
        /// ends and the high range begins. With Vol6[0] = 60000, VccSA is 30000, Cend 29500 and
        /// Dstart 30000.
        /// </summary>
        private void buildRefVolTable2()
        {
            int VccSA_index;
            long Cend;  // Vcc offset ends at this voltage
            long Dstart;// DRAM offset starts at this voltage
            long stepLower = 1, stepUpper = 128;    // DDR Ref step
            long VccSA;

            // Clearing first means a rebuild replaces the entries instead of appending to them.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            VccSA_index = 0;
            // VccSA_index is fixed at 0, so this reads vt.Vol6[0], and that entry must already
            // exist; the constructor's Vol6 build supplies it.
            VccSA = (VccSA_index >= 0) ? vt.Vol6[VccSA_index] / 2 : 60000;

            // Cend sits one 500 step below Dstart, so the two ranges neither overlap nor leave a
            // gap.
            Cend = VccSA - 500;
            Dstart = VccSA;

            // Vin Voltage Step : 12000 ~ Cend mV
            int m = (int)(((Cend - 12000) / 500) + 1);

            // m counts the 500 steps from 12000 to Cend inclusive: (29500 − 12000)/500 + 1 = 36.
            // Codes 36 down to 1 then give 12000 up to 29500; code 1 gives 12000 + (−35 ×
            // 17500)/(−35) = 29500.
            for (int i = m; i >= stepLower; i--)
            {
                // Codes above 127 are written as 127. With integer division this happens only if
                // Cend reaches 75500, which means Vol6[0] of 152000 or more.
                vt.DDRRef2ToSMBVal.Add((i > 127) ? 127 : i);
                vt.DDRRef2.Add(12000 + Math.Abs((i - m) * (Cend - 12000) / (stepLower - m)));
            }
            // DRAM Ref Voltage Step Start
            int n = (int)stepUpper;
            // With Dstart at 30000, ii is 128 + 187 = 315, but the loop stops at 254, so the
            // voltages run from 30000 to 93000, each with its own code.
            int ii = (int)(((123500 - Dstart) / 500) + n);

            // Codes from 128 upward step by 500, since 93500/(315 − 128) = 500. The i <= 254 bound
            // ends the loop before ii does.
            for (int i = n; i <= ii && i <= 254; i++)
            {
                vt.DDRRef2ToSMBVal.Add((i > 254) ? 254 : i);
                vt.DDRRef2.Add(Dstart + Math.Abs((i - n) * (123500 - Dstart) / (ii - n)));
            }
            return;
        }
        /// <summary>
        /// Uses steps of 500. Codes 96 down to 1 give 12000 to 59500, then codes 128 to 255 give
        /// 60000 to 123500, for 224 pairs. For example, code 200 gives 60000 + 72 × 63500/127 =
        /// 96000.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * (59500 - 12000) / (1 - 96)));
            }

            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * (123500 - 60000) / (255 - 128)));
            }

        }
        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }


            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(i * (200000 - 100000) / (100 - 0)));
            }
        }
        /// <summary>
        /// A value-only list like Vol1: -1 first, then 60000 to 215500 in 500 steps, for 313
        /// entries. The exact-equality stop needs 215500 − 60000 to stay a multiple of 500.
        /// </summary>
        private void buildRefVolTable5()
        {
            long maxVol, minVol = 60000;
            long vol;
            int i = 0;

            maxVol = 215500;

            vt.DDRRef5.Add(-1);
            // Vin 
            do
            {
                vol = minVol + 500 * i;
                vt.DDRRef5.Add(vol);

                i++;
            } while (vol != maxVol);
        }
        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }


            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs(i * (200000 - 100000) / (100 - 0)));
            }
        }
        /// <summary>
        /// Codes 40 down to 1 give 60000 to 99000, then codes 128 to 228 give 100000 to 200000, in
        /// steps of 1000, for 141 pairs.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 40; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 + Math.Abs((i - 40) * (99000 - 60000) / (1 - 40)));
            }


            for (int i = 128; i <= 228; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(100000 + Math.Abs((i - 128) * (200000 - 100000) / (228 - 128)));
            }
        }
        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef8 lists.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }


            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + Math.Abs(i * (200000 - 100000) / (100 - 0)));
            }
        }
        /// <summary>
        /// Same codes and values as buildVolTable3, written to the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / (129 - 163)));
            }


            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(i * (200000 - 95000) / (105 - 0)));
            }
        }
        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, then codes 0 to 80 give 330000 to 410000,
        /// in steps of 1000, for 91 pairs.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * (329000 - 320000) / (129 - 138)));
            }


            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(i * (410000 - 330000) / (80 - 0)));
            }
        }

        /// <summary>
        /// An empty result means the feature is absent, and the constructor and buildTable build
        /// tables on that test. Any id without a case returns the initial empty string.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string osInfor = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender: osInfor = "Intel"; break;
                // The chip entries return sMB itself, so they are only as set as sMB is.
                case (int)SYSTEMINFOR.NBChip: osInfor = sMB; break;
                case (int)SYSTEMINFOR.SBVender: osInfor = "Intel"; break;
                case (int)SYSTEMINFOR.SBChip: osInfor = sMB; break;
                case (int)SYSTEMINFOR.SUPERIOVender: osInfor = "Nuvoton"; break;
                case (int)SYSTEMINFOR.SUPERIOChip: osInfor = "NCT6795D"; break;

                case (int)SYSTEMINFOR.Ratio: osInfor = "CPU Ratio"; break;                        // CPU Ratio
                case (int)SYSTEMINFOR.GPUFrequency: osInfor = "1"; break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX: osInfor = "1"; break;
                // String.Contains is an ordinal, case-sensitive match, and sMB must be non-null
                // here. BaseClock, Vol1, RefVol5 and OCGeniePage are reported only when sMB holds
                // "Z3" exactly.
                case (int)SYSTEMINFOR.BaseClock: osInfor = sMB.Contains("Z3") ? "Base Clock (MHz)" : ""; break;
                case (int)SYSTEMINFOR.ShowHWVol1: osInfor = "1"; break;
                case (int)SYSTEMINFOR.ShowHWGPU: osInfor = "1"; break;
                case (int)SYSTEMINFOR.Vol1: osInfor = sMB.Contains("Z3") ? "CPU Core voltage" : ""; break;            // CPU Core voltage
                case (int)SYSTEMINFOR.Vol2: osInfor = "SA voltage"; break;
                case (int)SYSTEMINFOR.Vol3: osInfor = "IO voltage"; break;
                case (int)SYSTEMINFOR.Vol5: osInfor = "PLL OC voltage"; break;
                case (int)SYSTEMINFOR.Vol6: osInfor = "DRAM voltage"; break;
                case (int)SYSTEMINFOR.DDRVREF: osInfor = "DDR VREF"; break;
                case (int)SYSTEMINFOR.RefVol5: osInfor = sMB.Contains("Z3") ? "GT voltage" : ""; break;
                case (int)SYSTEMINFOR.RefVol7: osInfor = "PCH voltage"; break;                      // PCH voltage
                case (int)SYSTEMINFOR.RefVol8: osInfor = "ST PLL voltage"; break;

                case (int)SYSTEMINFOR.HMVol1: osInfor = "GT voltage"; break;
                case (int)SYSTEMINFOR.HMVol2: osInfor = "DRAM voltage"; break;
                case (int)SYSTEMINFOR.HMVol3: osInfor = "CPU IO voltage"; break;
                case (int)SYSTEMINFOR.HMVol4: osInfor = "CPU SA voltage"; break;
                case (int)SYSTEMINFOR.HMVol5: osInfor = "PCH voltage"; break;

                case (int)SYSTEMINFOR.CPUFan: osInfor = "CPU fan 1"; break;
                case (int)SYSTEMINFOR.CPUFan2: osInfor = "PUMP fan 1"; break;
                case (int)SYSTEMINFOR.SysFan1: osInfor = "SYS fan 1"; break;
                case (int)SYSTEMINFOR.SysFan2: osInfor = "SYS fan 2"; break;
                case (int)SYSTEMINFOR.SysFan3: osInfor = "SYS fan 3"; break;
                case (int)SYSTEMINFOR.SysFan4: osInfor = "SYS fan 4"; break;

                // Flag entries return "1" for present.
                case (int)SYSTEMINFOR.Fan2_4Pin: osInfor = "1"; break;
                case (int)SYSTEMINFOR.OverClockPage: osInfor = "1"; break;
                case (int)SYSTEMINFOR.OCGeniePage: osInfor = sMB.Contains("Z3") ? "1" : ""; break;
                // An explicit empty string has the same effect as the break-only cases below: the
                // feature reads as absent.
                case (int)SYSTEMINFOR.LEDPage: osInfor = ""; break;
                case (int)SYSTEMINFOR.CPUTemp: osInfor = "CPU"; break;
                case (int)SYSTEMINFOR.SYSTemp: osInfor = "System"; break;
                case (int)SYSTEMINFOR.NBTemp: osInfor = ""; break;
                case (int)SYSTEMINFOR.EtherNetID: osInfor = "Intel"; break;
                case (int)SYSTEMINFOR.SoundID: osInfor = "Realtek"; break;

                // These ids keep the empty default, the same result as having no case at all.
                case (int)SYSTEMINFOR.PWMSVID: break;
                case (int)SYSTEMINFOR.DIMMNum: break;
                case (int)SYSTEMINFOR.CPUVcoreOffset: break;
                case (int)SYSTEMINFOR.SensorPage: break;
                case (int)SYSTEMINFOR.NewFlag: break;
                case (int)SYSTEMINFOR.NewBIOS: break;
            }
            return osInfor;
        }
    }
}
