/*
 * Describes one mainboard model to the rest of the program. SystemInfor answers feature queries
 * with label strings, and an empty string means the feature is absent. The table builders fill the
 * shared vt lists, each pairing a selectable value with a code kept at the same index in a
 * matching ToSMBVal list. The constructor and buildTable both ask SystemInfor before building a
 * table, so its answers decide which tables exist, and several of those answers depend on whether
 * sMB contains "Z3". Most builders append without clearing, so a table built twice holds two
 * copies; buildRefVolTable2 clears first and reads Vol6, which must already be built.
 */
using CommandCenter.MB;
using System;
using System.Linq;

namespace CommandCenter.MB.H310
{
    /// <summary>
    /// Uses sMB, vt, csFanThreshold and csFanCtl from Mainboard; none of them is declared in this
    /// class.
    /// </summary>
    class MS7C17_1 : Mainboard
    {
        /// <summary>
        /// Gives each rail a pair of members, an address (_SLV) and a port (_PORT). C# lets enum
        /// members share a value, so VOL2_SLV, VOL3_SLV and REFVOL8_SLV are all 32, and casting 32
        /// back to this enum cannot tell them apart.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 210,                //0xD2
            VOL1_SLV = 128, VOL1_PORT = 0,
            VOL2_SLV = 32, VOL2_PORT = 1,
            VOL3_SLV = 32, VOL3_PORT = 2,
            VOL4_SLV = 42, VOL4_PORT = 2,
            VOL5_SLV = 38, VOL5_PORT = 3,
            VOL6_SLV = 38, VOL6_PORT = 1,
            REFVOL1_SLV = 40, REFVOL1_PORT = 3,
            REFVOL2_SLV = 40, REFVOL2_PORT = 1,
            REFVOL3_SLV = 40, REFVOL3_PORT = 2,
            REFVOL4_SLV = 42, REFVOL4_PORT = 1,
            REFVOL5_SLV = 128, REFVOL5_PORT = 1,
            REFVOL6_SLV = 42, REFVOL6_PORT = 3,
            REFVOL7_SLV = 38, REFVOL7_PORT = 2,
            REFVOL8_SLV = 32, REFVOL8_PORT = 3,
            REFVOL9_SLV = 42, REFVOL9_PORT = 3,
            REFVOL10_SLV = 38, REFVOL10_PORT = 1,
            HW_MONITOR2 = 0x5C, HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Bounds per setting. The table builders here read only Vol1_Lower, Vol2_Lower and
        /// RefVol5_Lower, all zero, so those tables start at 60000.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 136 * 1000,
            Vol1_Lower = 0 * 1000,
            Vol2_Upper = 121 * 1000,
            Vol2_Lower = 0 * 1000,
            Vol3_Upper = 116 * 1000,
            Vol3_Lower = 0 * 1000,
            Vol4_Upper = 131 * 1000,
            Vol4_Lower = 0 * 1000,
            Vol5_Upper = 131 * 1000,
            Vol5_Lower = 0 * 1000,
            Vol6_Upper = 146 * 1000,
            Vol6_Lower = 0 * 1000,
            RefVol_Upper = 281 * 1000,
            RefVol_Lower = 0 * 1000,
            RefVol2_Upper = 81 * 1000,
            RefVol2_Lower = 0 * 1000,
            RefVol3_Upper = 81 * 1000,
            RefVol3_Lower = 0 * 1000,
            RefVol4_Upper = 131 * 1000,
            RefVol4_Lower = 0 * 1000,
            RefVol5_Upper = 136 * 1000,
            RefVol5_Lower = 0 * 1000,
            RefVol6_Upper = 131 * 1000,
            RefVol6_Lower = 0 * 1000,
            RefVol7_Upper = 121 * 1000,
            RefVol7_Lower = 0 * 1000,
            RefVol8_Upper = 131 * 1000,
            RefVol8_Lower = 0 * 1000,
            RefVol9_Upper = 116 * 1000,
            RefVol9_Lower = 0 * 1000,
            RefVol10_Upper = 350 * 1000,
            RefVol10_Lower = 0 * 1000,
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
        /// Runs after the Mainboard constructor, so SystemInfor sees whatever sMB that constructor
        /// left. Vol6 always answers "DRAM voltage", so its table is always built here. Vol1 and
        /// RefVol5 are built only when sMB contains "Z3".
        /// </summary>
        public MS7C17_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                buildVolTable1();

            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();

            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Fills Vol1 with -1 and then 60000, 60500, … 152000 in steps of 500. That is 185 real
        /// values plus the leading -1, for 186 entries, with no matching code list.
        /// </summary>
        private void buildVolTable1()
        {
            long end = 152000L;
            long start = (long)VOLTAGE_THRESHOLD.Vol1_Lower + 60000L;
            long value = 0L;
            int i = 0;
            // The -1 shifts every real value up one index, so Vol1[1] is 60000 and Vol1[185] is
            // 152000.
            vt.Vol1.Add(-1L);
            // The loop stops only when value equals end exactly, so end minus start must be a
            // multiple of 500, or value steps past end and the loop never exits.
            do
            {
                value = start + 500L * i;
                vt.Vol1.Add(value);
                i++;
            } while (value != end);
        }

        /// <summary>
        /// Fills Vol2 with 60000 to 200000 in steps of 1000, which is 141 entries, with no -1 entry
        /// and no code list.
        /// </summary>
        private void buildVolTable2()
        {
            long end = 200000L;
            long start = (long)VOLTAGE_THRESHOLD.Vol2_Lower + 60000L;
            long value = 0L;
            int i = 0;
            do
            {
                value = start + 1000L * i;
                vt.Vol2.Add(value);
                i++;
            } while (value != end);

        }

        /// <summary>
        /// Builds two runs that join into one ladder in steps of 1000. Codes 163 down to 129 give
        /// 60000 to 94000, then codes 0 to 105 give 95000 to 200000, for 141 entries in all.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // The product is zero or negative and the divisor is negative, so the quotient is
                // already non-negative and divides exactly. For example, i = 150 gives -13 × 34000
                // / -34 = 13000, so the value is 73000.
                vt.Vol3.Add(60000L + Math.Abs((i - 163L) * 34000L / -34L));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000L + Math.Abs(i * 105000L / 105L));
            }
        }

        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000, then codes 0 to 100 give 100000 to 200000, in
        /// steps of 1000 (141 entries).
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000L + Math.Abs((i - 168L) * 39000L / -39L));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000L + Math.Abs(i * 100000L / 100L));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, then codes 0 to 30 give 120000 to 150000, in
        /// steps of 1000 (91 entries).
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000L + Math.Abs((i - 188L) * 59000L / -59L));
            }

            for (int i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000L + Math.Abs(i * 30000L / 30L));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, then codes 0 to 100 give 120000 to 220000
        /// (161 entries). Vol6[0] is therefore 60000, the value buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000L + Math.Abs((i - 188L) * 59000L / -59L));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000L + Math.Abs(i * 100000L / 100L));
            }
        }

        /// <summary>
        /// The code equals the index, from 0 to 990, and the value is the code times 100, so the
        /// range is 0 to 99000 across 991 entries. The other five offset builders produce the same
        /// table in their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100L);
            }
        }

        /// <summary>
        /// Builds the list for one SYSTEMINFOR key, but for the voltage and offset keys only when
        /// SystemInfor gives a non-empty label. Among those keys, SystemInfor has cases only for
        /// Vol1, Vol6, RefVol5 and RefVol7; every other key reaches its default branch and returns
        /// empty, so buildTable builds nothing for it.
        /// </summary>
        private void buildTable(int Vol)
        {
            string strfanspeed;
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
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                        buildRefVolTable();
                    break;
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
                // Has no SystemInfor check. It appends "100 rpm" through "5000 rpm" in steps of
                // 100, 50 strings, on every call.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        strfanspeed = (i * 100).ToString() + " rpm";
                        csFanThreshold.Add(strfanspeed);
                    }
                    break;
                // The stacked labels make CPUFan and CPUFan2 fill the same csFanCtl list with the
                // four percentage strings.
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
        /// Codes 254 down to 129 give 124000 to 249000, then codes 0 to 127 give 250000 to 377000,
        /// in steps of 1000 (254 entries).
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000L + Math.Abs((i - 254L) * 125000L / -125L));
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000L + Math.Abs(i * 127000L / 127L));
            }
        }

        /// <summary>
        /// Derived from Vol6[0], which throws if Vol6 is still empty. With Vol6[0] = 60000, maxvol
        /// is 30000 and the table covers 12000..29500, then 30000..93000, all in steps of 500.
        /// </summary>
        private void buildRefVolTable2()
        {
            int index = 0;
            // index is 0, so the first branch is taken. With the table from buildVolTable6, maxvol
            // is 60000 / 2 = 30000.
            long maxvol = (index >= 0) ? (vt.Vol6[index] / 2L) : (long)VOLTAGE_THRESHOLD.Vol2_Lower + 60000L;
            long start1 = 1L;
            long start2 = maxvol - 500L;
            long val2 = 128L;
            long val3 = maxvol;

            // Clearing first means a second call replaces this table instead of appending to it,
            // unlike the other builders.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // With start2 = 29500 this gives (29500 − 12000) / 500 + 1 = 36, the number of entries
            // in the first run.
            int item = (int)((start2 - 12000L) / 500L) + 1;
            for (int i = item; i >= start1; i--)
            {
                // Any code above 127 is stored as 127. With item 36 the codes run from 36 down to
                // 1 and none is clipped.
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                // With item 36 this becomes (36 − i) × 17500 / 35 = (36 − i) × 500, so i = 36
                // gives 12000 and i = 1 gives 29500.
                vt.DDRRef2.Add(12000L + Math.Abs((i - item) * (start2 - 12000L) / (start1 - item)));
            }

            // With maxvol 30000, run2LastCode is 187 + 128 = 315. i = 128..254 steps by 500 up to 93000;
            // the loop stops at 254, so no i above 254 is listed. If maxvol were 123500, run2LastCode -
            // val2 would be zero and the division would throw.
            int run2LastCode = (int)((123500L - val3) / 500L) + (int)val2;
            for (int i = (int)val2; i <= run2LastCode && i <= 254; i++)
            {
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                vt.DDRRef2.Add(val3 + Math.Abs((i - val2) * (123500L - val3) / (run2LastCode - val2)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500, then codes 128 to 255 give 60000 to 123500. Both
        /// runs reduce to steps of 500, since 47500 / 95 and 63500 / 127 are both 500, for 224
        /// entries.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000L + Math.Abs((i - 96L) * 47500L / -95L));
            }

            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000L + Math.Abs((i - 128L) * 63500L / 127L));
            }
        }

        /// <summary>
        /// Same values and codes as Vol4: 168 down to 129 for 60000 to 99000, then 0 to 100 for
        /// 100000 to 200000. buildRefVolTable6 and buildRefVolTable8 repeat it.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000L + Math.Abs((i - 168L) * 39000L / -39L));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000L + Math.Abs(i * 100000L / 100L));
            }
        }

        /// <summary>
        /// Same ladder as Vol1, stored in DDRRef5: a leading -1, then 60000 to 152000 in steps of
        /// 500, for 186 entries and no code list.
        /// </summary>
        private void buildRefVolTable5()
        {

            long end = 152000L;
            long start = (long)VOLTAGE_THRESHOLD.RefVol5_Lower + 60000L;
            long value = 0L;
            int i = 0;

            vt.DDRRef5.Add(-1L);
            do
            {
                value = start + 500L * i;
                vt.DDRRef5.Add(value);
                i++;
            } while (value != end);

        }

        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000L + Math.Abs((i - 168L) * 39000L / -39L));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000L + Math.Abs(i * 100000L / 100L));
            }
        }

        /// <summary>
        /// Gives the same values as buildRefVolTable4, but with codes 40 down to 1 and then 128 to
        /// 228. Each of those codes is the matching buildRefVolTable4 code with bit 7 toggled; for
        /// example, 168 becomes 40 and 0 becomes 128.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 40; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000L + Math.Abs((i - 40L) * 39000L / -39L));
            }

            for (int i = 128; i <= 228; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(100000L + Math.Abs((i - 128L) * 100000L / 100L));
            }
        }

        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000L + Math.Abs((i - 168L) * 39000L / -39L));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000L + Math.Abs(i * 100000L / 100L));
            }
        }

        /// <summary>
        /// Same codes and values as Vol3: 163 down to 129 for 60000 to 94000, then 0 to 105 for
        /// 95000 to 200000.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000L + Math.Abs((i - 163L) * 34000L / -34L));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000L + Math.Abs(i * 105000L / 105L));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, then codes 0 to 80 give 330000 to 410000,
        /// in steps of 1000 (91 entries).
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000L + Math.Abs((i - 138L) * 9000L / -9L));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000L + Math.Abs(i * 80000L / 80L));
            }
        }

        /// <summary>
        /// Maps a SYSTEMINFOR key to a label or to the flag "1"; any key without a case returns an
        /// empty string. index is ignored. The constructor and buildTable treat a non-empty answer
        /// as permission to build a table.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string strinfo = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    strinfo = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    strinfo = this.sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    strinfo = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    strinfo = this.sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    strinfo = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    strinfo = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    strinfo = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    strinfo = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // The same "Z3" test on sMB gates the base clock, Vol1, RefVol5 and the OC
                    // Genie page. Without it, each of these answers empty.
                    strinfo = this.sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    strinfo = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    strinfo = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    strinfo = (this.sMB.Contains("Z3") ? "CPU Core voltage" : "");
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    // This answer is unconditional, which is why the constructor always builds the
                    // Vol6 table that buildRefVolTable2 later reads.
                    strinfo = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    strinfo = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    strinfo = (this.sMB.Contains("Z3") ? "GT voltage" : "");
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    strinfo = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    strinfo = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    strinfo = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    strinfo = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    strinfo = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    strinfo = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    strinfo = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    strinfo = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    strinfo = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    strinfo = (sMB.Contains("Z3") ? "1" : "");
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    // Set to empty explicitly, the same result the default branch would give, so
                    // the LED page is reported absent.
                    strinfo = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    strinfo = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    strinfo = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    strinfo = "MOS";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    strinfo = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    strinfo = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    strinfo = "1";
                    break;
                default:                           //index doesn't work
                    break;

            }
            return strinfo;
        }
    }

}
