/*
 * Describes one mainboard model to the Mainboard base class. SystemInfor answers each SYSTEMINFOR
 * query with a display label, a "1" flag or an empty string, and the rest of the class reads an
 * empty answer as "not present". The constructor and buildTable check that label before running a
 * builder. Each builder appends to lists on the shared vt object, usually two lists in step, so
 * that index k pairs an integer code from a ...ToSMBVal list with a numeric setting from its
 * partner list. Builders only append, so that pairing holds only while both lists of a pair start
 * out the same length.
 */
using System;
using System.Linq;
using System.Management;

namespace CommandCenter.MB.Z390
{
    /// <summary>
    /// The constructor calls the SystemInfor override below, and that override reads sMB, so sMB
    /// must already hold its value when the constructor body runs.
    /// </summary>
    class MS7B18_1 : Mainboard
    {
        /// <summary>
        /// Device addresses in hexadecimal, paired as NAME_SLV and NAME_PORT, and several pairs
        /// share an address or a port. C# allows repeated enum values, so converting a number back
        /// to this type, or calling ToString on one, cannot tell which of the equal members was
        /// meant.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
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

            HW_MONITOR2 = 0x5c,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Bounds for the frequency and voltage settings. The FSB pair is unscaled (97 to 103).
        /// Every voltage bound is written as a number times 100, so Vol1_Upper is 136000 and
        /// RefVol10_Upper is 350000, and every lower bound is 0.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,

            Vol1_Upper = 1360 * 100,
            Vol1_Lower = 0 * 100,
            Vol2_Upper = 1210 * 100,
            Vol2_Lower = 0 * 100,
            Vol3_Upper = 1160 * 100,
            Vol3_Lower = 0 * 100,
            Vol4_Upper = 1310 * 100,
            Vol4_Lower = 0 * 100,
            Vol5_Upper = 1310 * 100,
            Vol5_Lower = 0 * 100,
            Vol6_Upper = 1410 * 100,
            Vol6_Lower = 0 * 100,

            RefVol_Upper = 2810 * 100,
            RefVol_Lower = 0 * 100,
            RefVol2_Upper = 810 * 100,
            RefVol2_Lower = 0 * 100,
            RefVol3_Upper = 810 * 100,
            RefVol3_Lower = 0 * 100,
            RefVol4_Upper = 1310 * 100,
            RefVol4_Lower = 0 * 100,
            RefVol5_Upper = 1360 * 100,
            RefVol5_Lower = 0 * 100,
            RefVol6_Upper = 1310 * 100,
            RefVol6_Lower = 0 * 100,
            RefVol7_Upper = 1210 * 100,
            RefVol7_Lower = 0 * 100,
            RefVol8_Upper = 1310 * 100,
            RefVol8_Lower = 0 * 100,
            RefVol9_Upper = 1160 * 100,
            RefVol9_Lower = 0 * 100,
            RefVol10_Upper = 3500 * 100,
            RefVol10_Lower = 0 * 100,

            VolOffset1_Upper = 50 * 100,
            VolOffset1_Lower = 0 * 100,
            VolOffset2_Upper = 50 * 100,
            VolOffset2_Lower = 0 * 100,
            VolOffset3_Upper = 100 * 100,
            VolOffset3_Lower = 0 * 100,
            VolOffset4_Upper = 200 * 100,
            VolOffset4_Lower = 0 * 100,
            VolOffset5_Upper = 200 * 100,
            VolOffset5_Lower = 0 * 100,
            VolOffset6_Upper = 200 * 100,
            VolOffset6_Lower = 0 * 100,
        }

        /// <summary>
        /// Builds three tables up front, each behind the same non-empty label test that buildTable
        /// uses. With the labels SystemInfor returns, Vol6 always gets a table, while Vol1 and
        /// RefVol5 get one only when sMB contains "Z3".
        /// </summary>
        public MS7B18_1()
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
        /// Fills vt.Vol1 with a leading -1 followed by an even ladder from M to N in steps of 500:
        /// 60000, 60500, ... 152000. That is 185 ladder entries plus the -1, 186 in all. Unlike
        /// most builders it fills no matching ToSMBVal list.
        /// </summary>
        private void buildVolTable1()
        {
            long M = 60 * 1000;
            long N = 152 * 1000;
            long x = 0;

            int i = 0;

            // The -1 placed first shifts every ladder value up one index, so index 1 holds 60000
            // and index 185 holds 152000.
            vt.Vol1.Add(-1L);

            // The loop stops only when x equals N exactly, so N - M must stay a multiple of the
            // 500 step. With the two 92000 apart, it ends after 185 passes. Because it is a
            // do-while, M is added even if M equals N.
            do
            {
                x = M + 500 * (long)i;
                vt.Vol1.Add(x);
                i++;
            } while (x != N);
        }

        /// <summary>
        /// Appends to vt.Vol2ToSMBVal and vt.Vol2 together so the two lists stay index-aligned.
        /// Values climb by 1000 from 60000 to 200000 over 141 entries, while the codes run from 45
        /// down to 1 and then from 128 up to 223.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);

                // (i - 45) is zero or negative, so dividing by -44 makes the term positive and
                // Math.Abs changes nothing. The int product divides exactly and gives (45 - i) *
                // 1000. For i = 45 the value is 60000; for i = 1 it is 104000.
                vt.Vol2.Add(((long)60000) + (long)Math.Abs((((i - 45) * 44000) / -44)));
            }

            // Continues where the first loop stopped: code 128 maps to 105000 and code 223 to
            // 105000 + 95 * 1000 = 200000.
            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);

                vt.Vol2.Add(((long)105000) + (long)Math.Abs((((i - 128) * 95000) / 95)));
            }
        }

        /// <summary>
        /// Same two-segment layout as buildVolTable2, into vt.Vol3ToSMBVal and vt.Vol3. Codes 163
        /// down to 129 give 60000 to 94000, then codes 0 to 105 give 95000 to 200000: 141 entries
        /// in steps of 1000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);

                vt.Vol3.Add(((long)60000) + (long)Math.Abs((((i - 163) * 34000) / -34)));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);

                vt.Vol3.Add(((long)95000) + (long)Math.Abs(((i * 105000) / 105)));
            }
        }

        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000, and codes 0 to 100 give 100000 to 200000: 141
        /// entries in steps of 1000, in vt.Vol4ToSMBVal and vt.Vol4.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);

                vt.Vol4.Add(((long)60000) + (long)Math.Abs((((i - 168) * 39000) / -39)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);

                vt.Vol4.Add(((long)100000) + (long)Math.Abs(((i * 100000) / 100)));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, and codes 0 to 30 give 120000 to 150000: 91
        /// entries in steps of 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);

                vt.Vol5.Add(((long)60000) + (long)Math.Abs((((i - 188) * 59000) / -59)));
            }

            for (int i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);

                vt.Vol5.Add(((long)120000) + (long)Math.Abs(((i * 30000) / 30)));
            }
        }

        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000, and codes 128 to 228 give 120000 to 220000: 161
        /// entries in steps of 1000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);

                vt.Vol6.Add(((long)60000) + (long)Math.Abs((((i - 60) * 59000) / -59)));
            }

            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);

                vt.Vol6.Add(((long)120000) + (long)Math.Abs((((i - 128) * 100000) / 100)));
            }
        }

        /// <summary>
        /// Here code and value grow together: code i maps to i * 100, giving 991 entries from 0 to
        /// 99000. The five builders after this one do the same for offsets 2 to 6, each into its
        /// own pair of lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);

                vt.VolOffset1.Add((long)i * 100);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);

                vt.VolOffset2.Add((long)i * 100);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);

                vt.VolOffset3.Add((long)i * 100);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);

                vt.VolOffset4.Add((long)i * 100);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);

                vt.VolOffset5.Add((long)i * 100);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);

                vt.VolOffset6.Add((long)i * 100);
            }
        }

        /// <summary>
        /// Sends one SYSTEMINFOR value, passed as an int, to the builder for that list. Every
        /// voltage and offset case first checks the label through SystemInfor and does nothing when
        /// it is empty. A value with no case leaves every list untouched.
        /// </summary>
        private void buildTable(int Vol)
        {
            String str;
            int x;

            switch ((SYSTEMINFOR)Vol)
            {
                case SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                case SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                case SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                // Adds 50 labels, "100 rpm" to "5000 rpm" in steps of 100, to csFanThreshold; x
                // and str are used only in this case.
                case SYSTEMINFOR.CPUFanThreshold:
                    for (x = 1; x <= 50; x++)
                    {
                        str = (x * 100) + " rpm";
                        csFanThreshold.Add(str);
                    }
                    break;
                // CPUFan and CPUFan2 share one body, so either one adds the same four percentage
                // strings, largest first, to csFanCtl.
                case SYSTEMINFOR.CPUFan:
                case SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

        /// <summary>
        /// Fills vt.DDRRefToSMBVal and vt.DDRRef. Codes 254 down to 129 give 124000 + (254 - i) *
        /// 1000, so 124000 to 249000. Then codes 0 to 127 give 250000 to 377000. That is 254
        /// entries with a steady step of 1000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);

                vt.DDRRef.Add(((long)124000) + (long)Math.Abs(((i - 254) * 125000) / -125));
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);

                vt.DDRRef.Add(((long)250000) + (long)Math.Abs(((i * 127000) / 127)));
            }
        }

        /// <summary>
        /// A finer ladder than the others here: it moves in steps of 500 rather than 1000 and
        /// starts at 12000.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);

                // (96 - i) * 47500 / 95 reduces to (96 - i) * 500, so code 96 gives 12000 and code
                // 1 gives 12000 + 47500 = 59500.
                vt.DDRRef3.Add(((long)12000) + (long)Math.Abs((((i - 96) * 47500) / -95)));
            }

            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);

                // (i - 128) * 63500 / 127 reduces to (i - 128) * 500, so code 128 gives 60000,
                // right after 59500, and code 255 gives 123500; 224 entries in all.
                vt.DDRRef3.Add(((long)60000) + (long)Math.Abs((((i - 128) * 63500) / 127)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to vt.DDRRef4ToSMBVal and vt.DDRRef4.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);

                vt.DDRRef4.Add(((long)60000) + (long)Math.Abs((((i - 168) * 39000) / -39)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);

                vt.DDRRef4.Add(((long)100000) + (long)Math.Abs(((i * 100000) / 100)));
            }
        }

        /// <summary>
        /// Same ladder as buildVolTable1, written to vt.DDRRef5: a leading -1, then 60000 to 152000
        /// in steps of 500. The same rule applies: N - M must be a multiple of 500 for the loop to
        /// end.
        /// </summary>
        private void buildRefVolTable5()
        {
            long M = 60 * 1000;
            long N = 152 * 1000;
            long x = 0;

            int i = 0;

            vt.DDRRef5.Add(-1L);

            do
            {
                x = M + 500 * (long)i;
                vt.DDRRef5.Add(x);
                i++;
            } while (x != N);
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef6 pair.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);

                vt.DDRRef6.Add(((long)60000) + (long)Math.Abs((((i - 168) * 39000) / -39)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);

                vt.DDRRef6.Add(((long)100000) + (long)Math.Abs(((i * 100000) / 100)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable2, written to the DDRRef7 pair: 60000 to 200000 in
        /// steps of 1000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);

                vt.DDRRef7.Add(((long)60000) + (long)Math.Abs((((i - 45) * 44000) / -44)));
            }

            for (int i = 128; i <= 223; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);

                vt.DDRRef7.Add(((long)105000) + (long)Math.Abs((((i - 128) * 95000) / 95)));
            }
        }

        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000, and codes 0 to 95 give 105000 to 200000: 141
        /// entries in the DDRRef8 pair.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);

                vt.DDRRef8.Add(((long)60000) + (long)Math.Abs((((i - 173) * 44000) / -44)));
            }

            for (int i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);

                vt.DDRRef8.Add(((long)105000) + (long)Math.Abs(((i * 95000) / 95)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3, written to the DDRRef9 pair.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);

                vt.DDRRef9.Add(((long)60000) + (long)Math.Abs((((i - 163) * 34000) / -34)));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);

                vt.DDRRef9.Add(((long)95000) + (long)Math.Abs(((i * 105000) / 105)));
            }
        }

        /// <summary>
        /// The highest range: codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give
        /// 330000 to 410000, 91 entries in steps of 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);

                vt.DDRRef10.Add(((long)320000) + (long)Math.Abs((((i - 138) * 9000) / -9)));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);

                vt.DDRRef10.Add(((long)330000) + (long)Math.Abs(((i * 80000) / 80)));
            }
        }

        /// <summary>
        /// Any value without a case keeps the empty string set first. Because of this, buildTable
        /// builds nothing for Vol4, RefVol1, RefVol3, RefVol4, RefVol6, RefVol9, RefVol10 or the
        /// Offset values.
        /// </summary>
        public override String SystemInfor(int info, int index = 0)
        {
            String value = "";

            switch ((SYSTEMINFOR)info)
            {
                case SYSTEMINFOR.NBVender: value = "Intel"; break;
                case SYSTEMINFOR.NBChip: value = sMB; break;
                case SYSTEMINFOR.SBVender: value = "Intel"; break;
                case SYSTEMINFOR.SBChip: value = sMB; break;
                case SYSTEMINFOR.SUPERIOVender: value = "Nuvoton"; break;
                case SYSTEMINFOR.Ratio: value = "CPU Ratio"; break;
                case SYSTEMINFOR.GPUFrequency: value = "1"; break;
                case SYSTEMINFOR.GPUFrequencyMAX: value = "1"; break;
                // The "Z3" test on sMB controls Base Clock, Vol1, RefVol5 and OCGeniePage
                // together. If sMB lacks it, all four come back empty and the constructor skips
                // the Vol1 and RefVol5 tables.
                case SYSTEMINFOR.BaseClock: value = sMB.Contains("Z3") ? "Base Clock (MHz)" : ""; break;
                case SYSTEMINFOR.ShowHWVol1: value = "1"; break;
                case SYSTEMINFOR.ShowHWGPU: value = "1"; break;
                case SYSTEMINFOR.Vol1: value = sMB.Contains("Z3") ? "CPU Core voltage" : ""; break;
                case SYSTEMINFOR.Vol2: value = "SA voltage"; break;
                case SYSTEMINFOR.Vol3: value = "IO voltage"; break;
                case SYSTEMINFOR.Vol5: value = "PLL OC voltage"; break;
                case SYSTEMINFOR.Vol6: value = "DRAM voltage"; break;
                case SYSTEMINFOR.DDRVREF: value = "DDR VREF"; break;
                case SYSTEMINFOR.RefVol5: value = sMB.Contains("Z3") ? "GT voltage" : ""; break;
                case SYSTEMINFOR.RefVol7: value = "PCH voltage"; break;
                case SYSTEMINFOR.RefVol8: value = "ST PLL voltage"; break;
                case SYSTEMINFOR.HMVol2: value = "DRAM voltage"; break;
                case SYSTEMINFOR.HMVol3: value = "CPU IO voltage"; break;
                case SYSTEMINFOR.HMVol4: value = "CPU SA voltage"; break;
                case SYSTEMINFOR.HMVol5: value = "PCH voltage"; break;
                case SYSTEMINFOR.CPUFan: value = "CPU fan 1"; break;
                case SYSTEMINFOR.CPUFan2: value = "PUMP fan 1"; break;
                case SYSTEMINFOR.SysFan1: value = "SYS fan 1"; break;
                case SYSTEMINFOR.SysFan2: value = "SYS fan 2"; break;
                case SYSTEMINFOR.SysFan3: value = "SYS fan 3"; break;
                case SYSTEMINFOR.SysFan4: value = "SYS fan 4"; break;
                case SYSTEMINFOR.SysFan5: value = "SYS fan 5"; break;
                case SYSTEMINFOR.Fan2_4Pin: value = "1"; break;
                case SYSTEMINFOR.OverClockPage: value = "1"; break;
                case SYSTEMINFOR.OCGeniePage: value = sMB.Contains("Z3") ? "1" : ""; break;
                // LEDPage and NBTemp are set to empty explicitly, which gives the same result as
                // having no case.
                case SYSTEMINFOR.LEDPage: value = ""; break;
                case SYSTEMINFOR.CPUTemp: value = "CPU"; break;
                case SYSTEMINFOR.SYSTemp: value = "System"; break;
                case SYSTEMINFOR.NBTemp: value = ""; break;
                case SYSTEMINFOR.EtherNetID: value = "Intel"; break;
                case SYSTEMINFOR.SoundID: value = "Realtek"; break;
                case SYSTEMINFOR.SensorPage: value = "1"; break;
            }

            return value;
        }
    }
}
