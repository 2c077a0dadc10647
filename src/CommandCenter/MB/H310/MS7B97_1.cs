/*
 * Describes one mainboard model to the rest of the program. SystemInfor answers each SYSTEMINFOR
 * key with a label, a "1" flag or an empty string. The builders fill the shared vt lists, each
 * value paired by index with a code in a parallel ...ToSMBVal list where one exists. An empty
 * SystemInfor answer means a feature is absent: the constructor and buildTable both test it before
 * building, so editing a label also decides which tables exist. Most builders append without
 * clearing, so building the same key twice doubles its entries.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.H310
{
    /// <summary>
    /// sMB, vt, csFanThreshold and csFanCtl are used here but not declared in this class, so they
    /// come from Mainboard.
    /// </summary>
    class MS7B97_1 : Mainboard
    {
        /// <summary>
        /// Calls SystemInfor during construction, which reads sMB, so sMB must already be non-null
        /// or Contains throws. Vol6 always gets a table because its label is fixed. Vol1 and
        /// RefVol5 get one only when sMB contains "Z3".
        /// </summary>
        public MS7B97_1()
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

        #region config information

        /// <summary>
        /// Pairs each voltage entry with a _SLV value and a _PORT value. Several names share one
        /// value: VOL2_SLV and VOL3_SLV are both 0x20, and many _PORT members are 1. C# allows
        /// this, but turning a value back into a name is ambiguous, so look members up by name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            //Clock
            CLOCK_GEN = 0xD2,
            //Voltage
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
            //HW Monitor

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Builds the list behind one SYSTEMINFOR key. Each table case first asks SystemInfor and
        /// does nothing on an empty answer. In this class only Vol1, Vol6, RefVol5 and RefVol7 can
        /// pass that check, and Vol1 and RefVol5 only when sMB contains "Z3". Keys with no case
        /// change nothing.
        /// </summary>
        void buildTable(int Vol)
        {

            string str;
            int i;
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

                // RefVol1 maps to buildRefVolTable, which fills vt.DDRRef rather than a numbered
                // list.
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


                // Appends 50 entries, from "100 rpm" to "5000 rpm" in steps of 100, on every call.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (i = 1; i <= 50; i++)
                    {
                        // String concatenation converts the int, so i = 7 gives "700 rpm".
                        str = (i * 100) + " rpm";
                        csFanThreshold.Add(str);
                    }
                    break;

                // Both fan keys share one list and one set of four strings. Calling for CPUFan and
                // then CPUFan2 leaves eight entries in csFanCtl.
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
        /// Upper and lower limits on the same integer scale as the tables below; Vol1_Upper 136000
        /// falls inside the Vol1 table's 60000 to 152000. Every lower limit except FSB_Lower is 0.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            //Vol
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
            Vol6_Upper = 146000,
            Vol6_Lower = 0,
            //RefVol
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

            //Vol Offset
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

        #region buildVolTable
        /// <summary>
        /// Fills vt.Vol1 with -1 at index 0, then 60000 to 152000 in steps of 500. That gives 185
        /// steps and 186 entries, with no parallel code list.
        /// </summary>
        private void buildVolTable1()   //vol6
        {
            long upper;
            long lower;
            long tmp;
            int i;

            upper = 152000;
            lower = 60000;
            tmp = 0;

            i = 0;

            // Because of this entry, the value for step n sits at index n + 1.
            vt.Vol1.Add(-1);

            // The loop stops only when tmp equals upper exactly, so upper - lower must stay a
            // multiple of 500. Otherwise tmp steps past upper and the loop never ends.
            do
            {
                tmp = lower + (500 * i);
                vt.Vol1.Add(tmp);
                i++;
            }
            while (tmp != upper);
        }
        /// <summary>
        /// Same exact-stop loop without the -1 entry: 60000 to 200000 in steps of 1000, 141
        /// entries. The span must stay a multiple of 1000 or the loop never ends.
        /// </summary>
        private void buildVolTable2() //vol7
        {
            long upper;
            long lower;
            long tmp;
            int i;

            upper = 200000;
            lower = 60000;
            tmp = 0;

            i = 0;

            do
            {
                tmp = lower + (1000 * i);
                vt.Vol2.Add(tmp);
                i++;
            }
            while (tmp != upper);
        }
        /// <summary>
        /// Fills vt.Vol3 and vt.Vol3ToSMBVal together, so index k in one matches index k in the
        /// other: 35 + 106 = 141 entries.
        /// </summary>
        private void buildVolTable3() //vol8
        {
            int i;

            // Codes 0xA3 down to 0x81 (163 to 129) map linearly onto 60000 to 94000. The multiply
            // runs before the divide, so (i - 163) * 34000 / -34 is exactly (163 - i) * 1000: 0xA3
            // gives 60000 and 0x82 gives 93000. Spans that don't divide evenly would truncate.
            for (i = 0xA3; i >= 0x81; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + (Math.Abs((i - 0xA3) * (94000 - 60000) / (0x81 - 0xA3))));
            }

            // Codes 0 to 105 continue at 95000 + i * 1000, reaching 200000. The code sequence
            // therefore jumps from 0x81 to 0 between 94000 and 95000.
            for (i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + (Math.Abs(i * (200000 - 95000) / (105))));
            }
        }

        /// <summary>
        /// Same two-segment shape: codes 0xA8 down to 0x81 give 60000 to 99000 in steps of 1000,
        /// then codes 0 to 100 give 100000 to 200000. That is 40 + 101 = 141 entries.
        /// </summary>
        private void buildVolTable4() //vol9
        {
            int i;

            for (i = 0xA8; i >= 0x81; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + (Math.Abs((i - 0xA8) * (99000 - 60000) / (0x81 - 0xA8))));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + (Math.Abs(i * (200000 - 100000) / (100))));
            }
        }

        /// <summary>
        /// Codes 0xBC down to 0x81 (60 codes) give 60000 to 119000, since 59000 / -59 is a step of
        /// 1000. Codes 0 to 30 then give 120000 to 150000, for 91 entries.
        /// </summary>
        private void buildVolTable5() //vol10
        {
            int i;

            for (i = 0xBC; i >= 0x81; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + (Math.Abs((i - 0xBC) * (119000 - 60000) / (0x81 - 0xBC))));
            }

            for (i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + (Math.Abs(i * (150000 - 120000) / (30))));
            }
        }
        /// <summary>
        /// Same lower segment as buildVolTable5, but codes 0 to 100 give 120000 to 220000, for 161
        /// entries. vt.Vol6[0] is 60000 at code 0xBC, and buildRefVolTable2 reads it, so this table
        /// must exist first.
        /// </summary>
        private void buildVolTable6()   //vol11
        {
            int i;

            for (i = 0xBC; i >= 0x81; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + (Math.Abs((i - 0xBC) * (119000 - 60000) / (0x81 - 0xBC))));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + (Math.Abs(i * (220000 - 120000) / (100))));
            }
        }

        #endregion

        #region buildVolOffsetTable
        /// <summary>
        /// Each offset table maps code i to i * 100 for i from 0 to 990: 991 entries from 0 to
        /// 99000. The six builders differ only in the lists they fill.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }
        private void buildVolOffsetTable2()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }
        private void buildVolOffsetTable3()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }
        private void buildVolOffsetTable4()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }
        private void buildVolOffsetTable5()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }
        private void buildVolOffsetTable6()
        {
            int i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }
        #endregion

        #region buildRefVolTable

        /// <summary>
        /// Fills vt.DDRRef: 126 codes in the first segment and 128 in the second, 254 entries.
        /// </summary>
        private void buildRefVolTable()
        {
            int i;

            // Codes 0xFE down to 0x81 give 124000 + (254 - i) * 1000, from 124000 to 249000.
            for (i = 0xFE; i >= 0x81; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + (Math.Abs((i - 0xFE) * (249000 - 124000) / (0x81 - 0xFE))));
            }

            // Codes 0 to 127 give 250000 to 377000. The largest product, 127 * 127000, stays well
            // inside int range.
            for (i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + (Math.Abs(i * (377000 - 250000) / (127))));
            }
        }
        /// <summary>
        /// Builds vt.DDRRef2 around half of a vt.Vol6 entry: a lower band on codes counting down to
        /// 1 and an upper band starting at code 128. It clears both lists first, so unlike the
        /// other builders a rebuild replaces the table.
        /// </summary>
        private void buildRefVolTable2()
        {
            int SA_Vol_Select = 0; //vol6
            long VOL6_VAL;
            long ddrmax;
            long ddrcenter;
            long DDRREF2_MIN = 12000;
            int i;
            int refVolValCount;
            int DDRREF2_TVAL;
            long DDRREF2_INITIAL_TVAL = 1;  //0x01
            long DDRREF2_INITIAL_VAL = 128; //0x80

            // SA_Vol_Select is fixed at 0, so VOL6_VAL comes from vt.Vol6[0]. With
            // buildVolTable6's table that is 60000 / 2 = 30000. vt.Vol6 must hold at least one
            // entry.
            if (SA_Vol_Select < 0)
            {
                VOL6_VAL = 60000;
            }
            else
            {
                VOL6_VAL = (vt.Vol6[SA_Vol_Select]) / 2;
            }

            // ddrmax is one 500 step below the center, so the lower band ends just under the upper
            // band's first value: 29500 against 30000 in the traced case.
            ddrmax = VOL6_VAL - 500;
            ddrcenter = VOL6_VAL;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // Counts 500 steps from DDRREF2_MIN to ddrmax, both ends included: (29500 - 12000) /
            // 500 + 1 = 36.
            refVolValCount = (int)((ddrmax - DDRREF2_MIN) / 500) + 1;

            // Walks codes 36 down to 1. The value is 12000 + (36 - i) * 500, so code 36 gives
            // 12000 and code 1 gives 29500.
            for (i = (refVolValCount); i >= DDRREF2_INITIAL_TVAL; i--)
            {
                // Codes above 0x7F are stored as 0x7F. That happens only if a larger Vol6 entry
                // pushes refVolValCount past 127, and several values then share that code.
                if (i > 0x7F)
                {
                    vt.DDRRef2ToSMBVal.Add(0x7F);
                }
                else
                {
                    vt.DDRRef2ToSMBVal.Add(i);
                }
                vt.DDRRef2.Add(DDRREF2_MIN + (Math.Abs((i - refVolValCount) * (ddrmax - DDRREF2_MIN) /
                    (DDRREF2_INITIAL_TVAL - refVolValCount))));
            }

            // Count of upper-range steps from ddrcenter up to 123500 in 500 increments, starting
            // at 128. With ddrcenter 60000 this is 127 + 128 = 255; the loop stops at code 0xFE, so
            // codes above 0xFE are not listed.
            DDRREF2_TVAL = (int)(((123500 - ddrcenter) / 500) + DDRREF2_INITIAL_VAL);

            // With ddrcenter 30000, DDRREF2_TVAL is 187 + 128 = 315, so the 0xFE bound ends the
            // loop first. That leaves codes 128 to 254, 127 entries, each 500 above the last
            // because 93500 / 187 = 500. The table totals 163 entries.
            for (i = (int)DDRREF2_INITIAL_VAL; i <= DDRREF2_TVAL && i <= 0xFE; i++)
            {
                if (i > 0xFE)
                {
                    vt.DDRRef2ToSMBVal.Add(0xFE);
                }
                else
                {
                    vt.DDRRef2ToSMBVal.Add(i);
                }

                // Upper range runs from ddrcenter at code 128 toward 123500 at DDRREF2_TVAL, but
                // stops at code 0xFE (93000 with ddrcenter 30000). If DDRREF2_TVAL equals 128 the
                // divisor is zero and this throws.
                vt.DDRRef2.Add(ddrcenter + (Math.Abs((i - DDRREF2_INITIAL_VAL) * (123500 - ddrcenter) /
                    (DDRREF2_TVAL - DDRREF2_INITIAL_VAL))));
            }
        }
        /// <summary>
        /// Codes 0x60 down to 0x01 give 12000 to 59500 in steps of 500. Codes 0x80 to 0xFF give
        /// 60000 to 123500, also 500 apart. Code 0 and codes 0x61 to 0x7F get no entry, and the
        /// table has 224 entries.
        /// </summary>
        private void buildRefVolTable3()
        {
            int i;

            for (i = 0x60; i >= 0x01; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + (Math.Abs((i - 0x60) * (59500 - 12000) / (0x01 - 0x60))));
            }

            for (i = 0x80; i <= 0xFF; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + (Math.Abs((i - 0x80) * (123500 - 60000) / (0xFF - 0x80))));
            }
        }
        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            int i;

            for (i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + (Math.Abs((i - 0xA8) * (99000 - 60000) / (0x81 - 0xA8))));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + (Math.Abs(i * (200000 - 100000) / (100))));
            }
        }
        /// <summary>
        /// Same as buildVolTable1 but into vt.DDRRef5: -1 at index 0, then 60000 to 152000 in steps
        /// of 500. Its exact-stop loop likewise needs the span to be a multiple of 500.
        /// </summary>
        private void buildRefVolTable5()
        {
            long upper;
            long lower;
            long tmp;
            int i;

            upper = 152000;
            lower = 60000;
            tmp = 0;

            i = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                tmp = lower + (500 * i);
                vt.DDRRef5.Add(tmp);
                i++;
            }
            while (tmp != upper);
        }
        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            int i;

            for (i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + (Math.Abs((i - 0xA8) * (99000 - 60000) / (0x81 - 0xA8))));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + (Math.Abs(i * (200000 - 100000) / (100))));
            }
        }
        /// <summary>
        /// Codes 0x28 down to 0x01 give 60000 to 99000 in steps of 1000. Codes 0x80 to 0xE4 give
        /// 100000 to 200000, since 100000 / 100 is 1000 per code. That makes 141 entries.
        /// SystemInfor always labels RefVol7, so buildTable builds this table whenever asked.
        /// </summary>
        private void buildRefVolTable7()
        {
            int i;

            for (i = 0x28; i >= 0x01; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 + (Math.Abs((i - 0x28) * (99000 - 60000) / (0x01 - 0x28))));
            }
            for (i = 0x80; i <= 0xE4; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(100000 + (Math.Abs((i - 0x80) * (200000 - 100000) / (0xE4 - 0x80))));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef8 lists.
        /// </summary>
        private void buildRefVolTable8()
        {
            int i;

            for (i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + (Math.Abs((i - 0xA8) * (99000 - 60000) / (0x81 - 0xA8))));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + (Math.Abs(i * (200000 - 100000) / (100))));
            }
        }
        /// <summary>
        /// Same codes and values as buildVolTable3, written to the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            int i;

            for (i = 0xA3; i >= 0x81; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + (Math.Abs((i - 0xA3) * (94000 - 60000) / (0x81 - 0xA3))));
            }

            for (i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + (Math.Abs(i * (200000 - 95000) / (105))));
            }
        }
        /// <summary>
        /// Codes 0x8A down to 0x81 give 320000 to 329000 (9000 / -9 per code), and codes 0 to 80
        /// give 330000 to 410000, for 91 entries.
        /// </summary>
        private void buildRefVolTable10()
        {
            int i;

            for (i = 0x8A; i >= 0x81; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + (Math.Abs((i - 0x8A) * (329000 - 320000) / (0x81 - 0x8A))));
            }

            for (i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + (Math.Abs(i * (410000 - 330000) / (80))));
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Maps a SYSTEMINFOR key to a label, a "1" flag or an empty string. The constructor and
        /// buildTable treat "" as meaning no table. String.Contains matches "Z3" case-sensitively
        /// and throws if sMB is null.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            String tmp = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    tmp = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    tmp = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    tmp = "Intel";  //HW monitor, SB
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    tmp = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    tmp = "Nuvoton";   //Super I/O
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    tmp = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    tmp = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    tmp = "1";
                    break;
                // BaseClock, Vol1, RefVol5 and OCGeniePage depend on "Z3". The Vol1 and RefVol5
                // answers also decide whether the constructor builds those tables.
                case (int)SYSTEMINFOR.BaseClock:
                    tmp = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    tmp = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    tmp = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    tmp = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                // This label is fixed, so the constructor always builds the Vol6 table, and
                // vt.Vol6[0] exists for buildRefVolTable2.
                case (int)SYSTEMINFOR.Vol6:
                    tmp = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    tmp = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    tmp = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    tmp = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    tmp = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    tmp = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    tmp = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    tmp = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    tmp = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    tmp = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    tmp = "SYS fan 2";
                    break;
                 case (int)SYSTEMINFOR.OverClockPage:
                    tmp = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    tmp = sMB.Contains("Z3") ? "1" : "";  //Z370 = 1
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    tmp = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    tmp = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    tmp = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    tmp = "MOS";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    tmp = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    tmp = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    tmp = "1";
                    break;
            }
            // tmp starts empty, so any key without a case returns "", never null.
            return tmp;
        }
    }
}
