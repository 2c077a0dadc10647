/*
 * Describes one mainboard model to the rest of the program: it answers feature and label queries
 * through SystemInfor and fills lookup lists reached through the inherited vt member. Most voltage
 * builders append to two lists in step, a value list and a parallel code list, so entry k of one
 * pairs with entry k of the other. The constructor builds only the Vol1, Vol6 and RefVol5 tables,
 * each only when SystemInfor gives a non-empty label for it. buildTable builds any other single
 * table on request, using the same check. buildRefVolTable2 reads the first Vol6 entry, so Vol6
 * must be built before it.
 */
using System;

namespace CommandCenter.MB.Z370
{
    /// <summary>
    /// Overrides Mainboard's SystemInfor and fills or reads the inherited members vt, sMB,
    /// csFanThreshold and csFanCtl.
    /// </summary>
    class MS7B58_1:Mainboard
    {
        #region enum
        /// <summary>
        /// Several members share a value: VOL2_SLV and VOL3_SLV are both 0x20, and the _PORT values
        /// repeat. C# allows this, but turning such a value back into a name does not give a fixed
        /// one of the matching members.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xd2,
            VOL1_SLV = 0x8a,
            VOL1_PORT = 0xff,

            VOL2_SLV = 0x20,
            VOL2_PORT = 0x01,

            VOL3_SLV = 0x20,
            VOL3_PORT = 0x02,

            VOL4_SLV = 0x2a,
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

            REFVOL4_SLV = 0x2a,
            REFVOL4_PORT = 0x01,

            REFVOL5_SLV = 0x8a,
            REFVOL5_PORT = 0xff,

            REFVOL6_SLV = 0x2a,
            REFVOL6_PORT = 0x03,

            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x02,

            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x03,

            REFVOL9_SLV = 0x2a,
            REFVOL9_PORT = 0x03,

            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x01,

            HW_MONITOR2 = 0x5c,
            HW_MONITOR3 = 0x5a,
        }

        /// <summary>
        /// Each setting has an Upper and Lower pair. C# has no octal literals, so 000000 is just
        /// zero.
        /// </summary>
        enum VOLTAGE_THRESHOLD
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
            RefVol9_Upper = 116000,
            RefVol9_Lower = 000000,
            RefVol10_Upper = 350000,
            RefVol10_Lower = 000000,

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
            VolOffset6_Lower = 000000,
        }

        #endregion
        /// <summary>
        /// SystemInfor is virtual and reads sMB, so sMB must already be non-null when this body
        /// runs; C# runs the base constructor first. A null sMB makes the Contains calls throw.
        /// </summary>
        public MS7B58_1()
        {


            // The Vol1 label is non-empty only when sMB contains "Z3", so the Vol1 table exists
            // only on those boards.
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
            {
                buildVolTable1();
            }
            // The Vol6 label is a constant non-empty string, so this table is built on every
            // instance, which buildRefVolTable2 relies on.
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
        /// Fills Vol1 with a leading -1 and then 60000 to 155000 in steps of 500: (155000 - 60000)
        /// / 500 = 190 steps, so 191 values and 192 entries in all. No code list is filled.
        /// </summary>
        private void buildVolTable1()
        {
            long vol1 = 60000;
            long vol1_Upper = 155000;
            long value = 0;

            int i = 0;

            // The -1 sits at index 0, so the first real value, 60000, is at index 1.
            vt.Vol1.Add(-1);
            // The loop ends only when value equals vol1_Upper exactly, so the upper bound minus
            // the base must stay a multiple of the step, or the loop will not stop.
            do
            {
                value = vol1 + 500 * i;
                vt.Vol1.Add(value);
                i++;

            } while (value != vol1_Upper);
        }
        /// <summary>
        /// Two runs give one rising value list. Codes 45 down to 1 map to 60000 to 104000, and
        /// codes 128 to 223 map to 105000 to 200000, which is 141 pairs.
        /// </summary>
        private void buildVolTable2()
        {

            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // (i - 45) is zero or negative and the divisor is -44, so the quotient is already
                // non-negative and equals (45 - i) * 1000. For example, i = 30 gives 15 * 1000, so
                // the value is 75000.
                vt.Vol2.Add((long)(60000 + Math.Abs((i - 45) * (44000) / (-44))));

            }
            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                // The multiply happens before the divide, so each step is exactly 1000. For
                // example, i = 150 gives 22 * 95000 / 95 = 22000, so the value is 127000.
                vt.Vol2.Add((long)(105000 + Math.Abs((i - 128) * 95000 / 95)));
            }

        }
        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000 (35 entries), then codes 0 to 105 give 95000
        /// to 200000. The values rise by 1000 with no gap between the runs.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add((long)(60000 + Math.Abs((i - 163) * (34000) / (-34))));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add((long)(95000 + Math.Abs((i) * (105000) / (105))));
            }
        }
        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000 (40 entries), then codes 0 to 100 give 100000
        /// to 200000. buildRefVolTable4 and buildRefVolTable6 use the same figures.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)(60000 + Math.Abs((i - 168) * (39000) / (-39))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)(100000 + Math.Abs((i) * (100000) / (100))));
            }
        }
        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000 (60 entries), then codes 0 to 80 give 120000
        /// to 200000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)(60000 + Math.Abs((i - 188) * (59000) / (-59))));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)(120000 + Math.Abs((i) * (80000) / (80))));
            }
        }
        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000, then codes 128 to 188 give 120000 to 180000.
        /// The first entry is 60000, which buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(60000 + Math.Abs((i - 60) * (59000) / (-59))));
            }
            for (int i = 128; i <= 188; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(120000 + Math.Abs((i - 128) * (60000) / (60))));
            }
        }

        /// <summary>
        /// Code i pairs with i * 100, so codes 0 to 990 cover 0 to 99000 in 991 entries. The other
        /// five offset builders produce the same lists for their own members.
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
        /// Builds the one table or list picked by a SYSTEMINFOR selector, but only when SystemInfor
        /// gives that selector a non-empty label. Selectors with no case here do nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            string csFanControl;
            int ifan;
            // All builders except buildRefVolTable2 append without clearing. Asking again for
            // Vol1, Vol6 or RefVol5, which the constructor already built, adds a second copy.
            switch (Vol)
            {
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

                // SystemInfor has no case for Vol4, RefVol1 to RefVol4, RefVol6, RefVol9, RefVol10
                // or Offset1 to Offset6, so it returns an empty string for them. Those builders
                // are not reached through here in this class.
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
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;


                // Appends 50 strings, from "100 rpm" to "5000 rpm" in steps of 100.
                case (int)SYSTEMINFOR.CPUFanThreshold:

                    for (ifan = 1; ifan <= 50; ifan++)
                    {
                        csFanControl = (ifan * 100) + " rpm";
                        csFanThreshold.Add(csFanControl);
                    }
                    break;


                // Both selectors append the same four entries to the single csFanCtl list, so
                // asking for both leaves eight entries.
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
        /// Codes 254 down to 129 give 124000 to 249000 (126 entries), then codes 0 to 127 give
        /// 250000 to 377000, all in steps of 1000.
        /// </summary>
        private void buildRefVolTable()
        {

            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(124000 + Math.Abs((i - 254) * (125000) / (-125))));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(250000 + Math.Abs((i) * (127000) / (127))));
            }
        }
        /// <summary>
        /// Derives its range from the first Vol6 value rather than from fixed numbers. It clears
        /// both lists first, so unlike the other builders it can run again without doubling
        /// entries.
        /// </summary>
        private void buildRefVolTable2()
        {
            int idx = 0;
            // idx is 0, so the condition is always true. With Vol6[0] = 60000, preVol is 30000.
            // Vol6 must hold at least one entry.
            long preVol = (long)((idx >= 0) ? (vt.Vol6[idx] / 2) : 60000);

            long ref2ToSMBVal_Min = 1;
            // With preVol 30000, the first run tops out at 29500 and the second starts at 30000,
            // so the runs meet without a gap.
            long ref2_Min = preVol - 500;
            long ref2ToSMBVal_Max = 128;
            long ref2_Max = preVol;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // (29500 - 12000) / 500 + 1 = 36, so the first run uses codes 36 down to 1.
            int i1 = (int)((ref2_Min - 12000) / 500) + 1;
            for (int i = i1; i >= ref2ToSMBVal_Min; i--)
            {
                // The cap at 127 applies only if i1 goes past 127, which needs ref2_Min of at
                // least 75500.
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                // These operands are long, so the product cannot overflow int. (i - 36) * 17500 /
                // (1 - 36) is (36 - i) * 500, so code 36 gives 12000 and code 1 gives 29500.
                vt.DDRRef2.Add((long)(12000 + Math.Abs((i - i1) * (ref2_Min - 12000) / (ref2ToSMBVal_Min - i1))));

            }

            // The second run starts at code 128 with value ref2_Max and rises in steps of 500
            // toward 123500 at code j1, but stops at code 254 (93000 when ref2_Max is 30000).
            int j1 = (int)((123500 - ref2_Max) / 500) + (int)ref2ToSMBVal_Max;
            for (int i = (int)ref2ToSMBVal_Max; i <= j1 && i <= 254; i++)
            {
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                vt.DDRRef2.Add((long)(ref2_Max + Math.Abs((i - ref2ToSMBVal_Max) * (123500 - ref2_Max) / (j1 - ref2ToSMBVal_Max))));
            }
        }
        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500 in steps of 500, because 47500 / 95 = 500. Codes
        /// 128 to 255 give 60000 to 123500, because 63500 / 127 = 500.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((long)(12000 + Math.Abs((i - 96) * (47500) / (-95))));
            }

            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((long)(60000 + Math.Abs((i - 128) * (63500) / (127))));
            }
        }
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)(60000 + Math.Abs((i - 168) * (39000) / (-39))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)(100000 + Math.Abs((i) * (100000) / (100))));
            }
        }
        /// <summary>
        /// Same figures as buildVolTable1: a -1 at index 0, then 60000 to 155000 by 500. The loop
        /// again needs the span to be an exact multiple of 500 to stop.
        /// </summary>
        private void buildRefVolTable5()
        {
            long ref5 = 60000;
            long ref5_Upper = 155000;
            long value = 0;

            int i = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                value = ref5 + 500 * i;
                vt.DDRRef5.Add(value);
                i++;

            } while (value != ref5_Upper);
        }
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)(60000 + Math.Abs((i - 168) * (39000) / (-39))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)(100000 + Math.Abs((i) * (100000) / (100))));
            }
        }
        /// <summary>
        /// Codes 40 down to 1 give 60000 to 99000, then codes 128 to 228 give 100000 to 200000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 40; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add((long)(60000 + Math.Abs((i - 40) * (39000) / (-39))));
            }
            for (int i = 128; i <= 228; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add((long)(100000 + Math.Abs((i - 128) * (100000) / (100))));
            }
        }
        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000 (45 entries), then codes 0 to 95 give 105000
        /// to 200000.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)(60000 + Math.Abs((i - 173) * (44000) / (-44))));
            }
            for (int i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)(105000 + Math.Abs((i) * (95000) / (95))));
            }
        }
        /// <summary>
        /// Same figures as buildVolTable3: codes 163 down to 129, then 0 to 105, covering 60000 to
        /// 200000.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(60000 + Math.Abs((i - 163) * (34000) / (-34))));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(95000 + Math.Abs((i) * (105000) / (105))));
            }
        }
        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000 (10 entries), then codes 0 to 80 give 330000
        /// to 410000. Each step is 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(320000 + Math.Abs((i - 138) * (9000) / (-9))));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(330000 + Math.Abs((i) * (80000) / (80))));
            }
        }


        /// <summary>
        /// Maps a SYSTEMINFOR selector to a label or flag string. Callers treat an empty result as
        /// "not present" and a non-empty one as "present"; "1" acts as a plain on flag. The index
        /// argument is not read here.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {

            // Stays empty for any selector without a case, including Vol4, the RefVol entries not
            // listed and all offsets. buildTable and the constructor then skip those tables.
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
                    output = "NCT6795D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    output = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // Contains is case-sensitive, so only an sMB holding "Z3" in capitals turns on
                    // the base clock, Vol1, RefVol5 and OCGeniePage entries.
                    output = (sMB.Contains("Z3")) ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    output = (sMB.Contains("Z3")) ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    output = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    output = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    output = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    output = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    output = "DDR VREF";
                    break;
                // Gated like Vol1, so the RefVol5 table the constructor builds exists only on "Z3"
                // boards.
                case (int)SYSTEMINFOR.RefVol5:
                    output = (sMB.Contains("Z3")) ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    output = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    output = "ST PLL voltage";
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
                case (int)SYSTEMINFOR.HMVol5:
                    output = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    output = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    output = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    output = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    output = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    output = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    output = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    output = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    output = (sMB.Contains("Z3")) ? "1" : "";
                    break;
                // Set to empty on purpose, which reports the LED page as absent just as an
                // unlisted selector would.
                case (int)SYSTEMINFOR.LEDPage:
                    output = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    output = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    output = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    output = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    output = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    output = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    output = "1";
                    break;
                // These two selectors share an empty case and break, so they also return the empty
                // string.
                case (int)SYSTEMINFOR.NewFlag:
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
            }
            return output;
        }
    }
}
