/*
 * Describes one mainboard model to the rest of the program. SystemInfor answers numbered queries
 * with fixed strings, and the constructor and buildTable treat a non-empty answer as the signal to
 * fill lists in the shared vt object. Most builders walk a range of register codes and append two
 * parallel lists: one of codes (the ...ToSMBVal list) and one of the values those codes map to, so
 * entry k of one pairs with entry k of the other. Several answers depend on whether sMB contains
 * "Z3", and buildRefVolTable2 reads vt.Vol6, so which tables exist and in what order they are
 * built both matter.
 */
using System;
using System.ServiceProcess;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

namespace CommandCenter.MB.H310
{
    /// <summary>
    /// Supplies board-specific tables and query answers on top of Mainboard, which provides vt,
    /// sMB, csFanThreshold and csFanCtl.
    /// </summary>
    class MS7C15_1 : Mainboard
    {
        /// <summary>
        /// Builds only the tables whose SystemInfor answer is non-empty. With this class's
        /// SystemInfor, code 11 always answers "DRAM voltage", so Vol6 is always built. Codes 6 and
        /// 17 answer only when sMB contains "Z3", so Vol1 and DDRRef5 exist only on such boards.
        /// sMB is read while this body runs, so its value at that point decides the outcome.
        /// </summary>
        public MS7C15_1()
        {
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
        /// Fills vt.Vol1 with a -1 entry followed by 60000 to 152000 in steps of 500. That is
        /// (152000 - 60000) / 500 = 184 steps, giving 185 values plus the -1, or 186 entries. No
        /// code list is built, so a value's position is its only index.
        /// </summary>
        private void buildVolTable1()
        {
            long value = 60000; //mV
            long max_value = 152000;
            long i_value = 0;
            int count = 0;
            //normal value
            //-------------
            vt.Vol1.Add(-1);
            //low voltage
            //-------------
            do
            {
                // The do/while stops only when i_value equals max_value exactly. This works
                // because 152000 - 60000 is a multiple of 500; a max_value off that grid would
                // never match.
                i_value = value + ((long)500 * (long)count);
                vt.Vol1.Add(i_value);
                count++;
            } while (i_value != max_value);
        }


        /// <summary>
        /// Appends 60000 to 200000 in steps of 1000, 141 values, with no leading -1 and no code
        /// list. The exact-match stop again relies on the range being a multiple of the step.
        /// </summary>
        private void buildVolTable2()
        {
            long value = 60000; //mV
            long max_value = 200000;
            long i_value = 0;
            int count = 0;
            do
            {
                i_value = value + ((long)1000 * (long)count);
                vt.Vol2.Add(i_value);
                count++;
            } while (i_value != max_value);
        }


        /// <summary>
        /// Maps codes onto one rising scale in 1000 steps. Codes 163 down to 129 give 60000 + (163
        /// - i) * 1000, so 163 -&gt; 60000 and 129 -&gt; 94000. Codes 0 to 105 continue at 95000 +
        /// i * 1000, so 0 -&gt; 95000 and 105 -&gt; 200000. The 35 + 106 = 141 entries are appended
        /// in value order, and codes 106 to 128 and above 163 get no entry.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // (i - 163) is zero or negative, and dividing by -34 makes the result positive, so
                // Math.Abs leaves it unchanged. The products divide exactly, so no rounding
                // occurs.
                vt.Vol3.Add((long)(60000) + Math.Abs((long)(i - 163) * 34000 / (long)(-34)));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add((long)(95000) + Math.Abs((long)(i * 105000) / (long)(105)));
            }
        }


        /// <summary>
        /// Uses the same two-part scheme: codes 168 down to 129 give 60000 to 99000, then codes 0
        /// to 100 give 100000 to 200000, for 141 entries.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)(60000) + Math.Abs((long)(i - 168) * 39000 / (long)(-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)(100000) + Math.Abs((long)(i * 100000) / (long)(100)));
            }
        }


        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, and codes 0 to 80 give 120000 to 200000, for
        /// 60 + 81 = 141 entries.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)(60000) + Math.Abs((long)(i - 188) * 59000 / (long)(-59)));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)(120000) + Math.Abs((long)(i * 80000) / (long)(80)));
            }
        }


        /// <summary>
        /// Has the same first segment as buildVolTable5, but the second segment runs to code 100,
        /// so values reach 220000 and the list holds 161 entries. Its first value, 60000 from code
        /// 188, is the one buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(60000) + Math.Abs((long)(i - 188) * 59000 / (long)(-59)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(120000) + Math.Abs((long)(i * 100000) / (long)(100)));
            }
        }


        /// <summary>
        /// Maps code i to i * 100 for i from 0 to 990, giving 991 entries from 0 to 99000. The
        /// other offset builders below use the same mapping and differ only in which pair of lists
        /// they fill.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add((long)(i * 100));
            }
        }


        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add((long)(i * 100));
            }
        }


        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add((long)(i * 100));
            }
        }


        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add((long)(i * 100));
            }
        }


        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add((long)(i * 100));
            }
        }


        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add((long)(i * 100));
            }
        }


        /// <summary>
        /// Builds the table for one query code, using that code's SystemInfor answer to decide
        /// whether to build or skip. With this class's SystemInfor, codes 7 to 10, 13 to 16, 18 and
        /// 20 to 28 answer "", so their cases do nothing. Codes 11 and 19 always build, and 6 and
        /// 17 build only on "Z3" boards. Every builder except buildRefVolTable2 appends to whatever
        /// its lists already hold, so building a table the constructor already built (6, 11, 17)
        /// adds a second copy.
        /// </summary>
        private void buildTable(int Vol)
        {
            int i = 0;
            string FanSpeed;

            switch (Vol)
            {

                case 6:
                    {
                        if (SystemInfor(6) != "")
                        {
                            buildVolTable1();
                        }
                        break;
                    }
                case 7:
                    {
                        if (SystemInfor(7) != "")
                        {
                            buildVolTable2();
                        }
                        break;
                    }
                case 8:
                    {
                        if (SystemInfor(8) != "")
                        {
                            buildVolTable3();
                        }
                        break;
                    }
                case 9:
                    {
                        if (SystemInfor(9) != "")
                        {
                            buildVolTable4();
                        }
                        break;
                    }
                case 10:
                    {
                        if (SystemInfor(10) != "")
                        {
                            buildVolTable5();
                        }
                        break;
                    }
                case 11:
                    {
                        if (SystemInfor(11) != "")
                        {
                            buildVolTable6();
                        }
                        break;
                    }
                case 13:
                    {
                        if (SystemInfor(13) != "")
                        {
                            buildRefVolTable();
                        }
                        break;
                    }
                case 14:
                    {
                        if (SystemInfor(14) != "")
                        {
                            buildRefVolTable2();
                        }
                        break;
                    }
                case 15:
                    {
                        if (SystemInfor(15) != "")
                        {
                            buildRefVolTable3();
                        }
                        break;
                    }
                case 16:
                    {
                        if (SystemInfor(16) != "")
                        {
                            buildRefVolTable4();
                        }
                        break;
                    }
                case 17:
                    {
                        if (SystemInfor(17) != "")
                        {
                            buildRefVolTable5();
                        }
                        break;
                    }
                case 18:
                    {
                        if (SystemInfor(18) != "")
                        {
                            buildRefVolTable6();
                        }
                        break;
                    }
                // Code 19 answers "PCH voltage" unconditionally, so this case always builds
                // DDRRef7.
                case 19:
                    {
                        if (SystemInfor(19) != "")
                        {
                            buildRefVolTable7();
                        }
                        break;
                    }
                case 20:
                    {
                        if (SystemInfor(20) != "")
                        {
                            buildRefVolTable8();
                        }
                        break;
                    }
                case 21:
                    {
                        if (SystemInfor(21) != "")
                        {
                            buildRefVolTable9();
                        }
                        break;
                    }
                case 22:
                    {
                        if (SystemInfor(22) != "")
                        {
                            buildRefVolTable10();
                        }
                        break;
                    }
                case 23:
                    {
                        if (SystemInfor(23) != "")
                        {
                            buildVolOffsetTable1();
                        }
                        break;
                    }
                case 24:
                    {
                        // The inverted test with an early break has the same effect as the
                        // positive test used in the earlier cases.
                        if (!(SystemInfor(24) != ""))
                        {
                            break;
                        }
                        buildVolOffsetTable2();
                        break;
                    }
                case 25:
                    {
                        if (!(SystemInfor(25) != ""))
                        {
                            break;
                        }
                        buildVolOffsetTable3();
                        break;
                    }
                case 26:
                    {
                        if (!(SystemInfor(26) != ""))
                        {
                            break;
                        }
                        buildVolOffsetTable4();
                        break;
                    }
                case 27:
                    {
                        if (!(SystemInfor(27) != ""))
                        {
                            break;
                        }
                        buildVolOffsetTable5();
                        break;
                    }
                case 28:
                    {
                        if (!(SystemInfor(28) != ""))
                        {
                            break;
                        }
                        buildVolOffsetTable6();
                        break;
                    }
                case 29:
                    {
                        // Adds 50 labels from "100 rpm" to "5000 rpm" in steps of 100, without
                        // consulting SystemInfor.
                        for (i = 1; i <= 50; i++)
                        {
                            FanSpeed = (i * 100) + " rpm";
                            csFanThreshold.Add(FanSpeed);
                        }
                        break;
                    }
                // Codes 52 and 53 share one body that adds four duty strings, "100" down to "25".
                // Each call appends them again.
                case 52:
                case 53:
                    {
                        csFanCtl.Add("100");
                        csFanCtl.Add("75");
                        csFanCtl.Add("50");
                        csFanCtl.Add("25");
                        break;
                    }
            }
        }


        /// <summary>
        /// Codes 254 down to 129 give 124000 + (254 - i) * 1000, running 124000 to 249000. Codes 0
        /// to 127 then give 250000 to 377000. Together that is 126 + 128 = 254 entries on one
        /// rising 1000 scale.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(124000) + Math.Abs((long)(i - 254) * 125000 / (long)(-125)));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(250000) + Math.Abs((long)(i * 127000) / (long)(127)));
            }
        }


        /// <summary>
        /// Derives its range from vt.Vol6, so Vol6 must already hold at least one entry, which the
        /// constructor's buildVolTable6 call provides. Unlike the other builders, it clears both of
        /// its lists first, so calling it again rebuilds the table rather than appending to it.
        /// </summary>
        private void buildRefVolTable2()
        {
            int index = 0;
            // With index 0, max_vol is vt.Vol6[0] / 2. After buildVolTable6, Vol6[0] is 60000, so
            // max_vol is 30000.
            long max_vol = (index >= 0) ? vt.Vol6[index] / 2 : 60000; //mV
            long vol_val1 = 1;
            // The low segment ends 500 below max_vol because the high segment starts at max_vol.
            // With max_vol 30000, the low segment tops out at 29500 and the high segment begins at
            // 30000, with no duplicate value.
            long max_threshold_vol1 = max_vol - 500;
            //-----------------------------
            long vol_val2 = 128;
            long max_threshold_vol2 = max_vol;
            //-----------------------------
            long i_vol = 0;
            long i_val = 0;
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // Worked example with max_vol 30000: (29500 - 12000) / 500 + 1 = 36 steps.
            int total_steps1 = ((int)(max_threshold_vol1 - 12000) / 500 + 1);
            // Counts down so that values come out rising. Code i maps to 12000 + (36 - i) * 17500
            // / 35, which equals 12000 + (36 - i) * 500, so 36 -> 12000 and 1 -> 29500. Codes
            // above 127 would be clamped to 127 in the code list.
            for (i_val = total_steps1; i_val >= vol_val1; i_val--)
            {
                vt.DDRRef2ToSMBVal.Add((i_val > 127) ? 127 : (int)i_val);
                vt.DDRRef2.Add((long)(12000) + Math.Abs((i_val - total_steps1) * (max_threshold_vol1 - 12000) / (vol_val1 - total_steps1)));
            }

            // Worked example: (123500 - 30000) / 500 + 128 = 315. Codes 128 to 254 map to 30000 +
            // (i - 128) * 500, ending at 93000. The loop stops at code 254, so codes above 254 are
            // not listed.
            int total_steps2 = ((int)(123500 - max_threshold_vol2) / 500) + (int)vol_val2;
            for (i_val = (int)(vol_val2); i_val <= total_steps2 && i_val <= 254; i_val++)
            {
                vt.DDRRef2ToSMBVal.Add((i_val > 254) ? 254 : (int)i_val);
                // Dividing (123500 - max_threshold_vol2) by (total_steps2 - 128) recovers the 500
                // step, so code 128 maps exactly to max_threshold_vol2.
                vt.DDRRef2.Add((long)(max_threshold_vol2) + Math.Abs((i_val - vol_val2) * (123500 - max_threshold_vol2) / (total_steps2 - vol_val2)));
            }
        }


        /// <summary>
        /// Builds two segments on one 500 scale. Codes 96 down to 1 give 12000 + (96 - i) * 500,
        /// running 12000 to 59500. Codes 128 to 255 give 60000 + (i - 128) * 500, running 60000 to
        /// 123500. Codes 0 and 97 to 127 are not listed. The 123500 top equals the fixed top used
        /// in buildRefVolTable2.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((long)(12000) + Math.Abs((long)(i - 96) * 47500 / (long)(-95)));
            }
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((long)(60000) + Math.Abs((long)(i - 128) * 63500 / (long)(127)));
            }
        }


        /// <summary>
        /// Uses the same mapping as buildVolTable4, written into DDRRef4 and its code list.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)(60000) + Math.Abs((long)(i - 168) * 39000 / (long)(-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)(100000) + Math.Abs((long)(i * 100000) / (long)(100)));
            }
        }


        /// <summary>
        /// Works like buildVolTable1 but fills DDRRef5: a -1 first, then 60000 to 152000 in steps
        /// of 500, 186 entries, with no code list.
        /// </summary>
        private void buildRefVolTable5()
        {
            long value = 60000; //mV
            long max_value = 152000;
            long i_value = 0;
            int count = 0;
            //normal value
            //-------------
            vt.DDRRef5.Add(-1);
            //low voltage
            //-------------
            do
            {
                i_value = value + ((long)500 * (long)count);
                vt.DDRRef5.Add(i_value);
                count++;
            } while (i_value != max_value);
        }


        /// <summary>
        /// Uses the same mapping as buildVolTable4, into DDRRef6.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)(60000) + Math.Abs((long)(i - 168) * 39000 / (long)(-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)(100000) + Math.Abs((long)(i * 100000) / (long)(100)));
            }
        }


        /// <summary>
        /// Has one segment only: codes 128 to 163 give 105000 + (i - 128) * 1000, running 105000 to
        /// 140000, for 36 entries. No code below 128 is listed.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add((long)(105000) + Math.Abs((long)(i - 128) * 35000 / (long)(35)));
            }
        }


        /// <summary>
        /// Uses the same mapping as buildVolTable4, into DDRRef8.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)(60000) + Math.Abs((long)(i - 168) * 39000 / (long)(-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)(100000) + Math.Abs((long)(i * 100000) / (long)(100)));
            }
        }


        /// <summary>
        /// Uses the same mapping as buildVolTable3, into DDRRef9.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(60000) + Math.Abs((long)(i - 163) * 34000 / (long)(-34)));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(95000) + Math.Abs((long)(i * 105000) / (long)(105)));
            }
        }


        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to 410000,
        /// for 10 + 81 = 91 entries.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(320000) + Math.Abs((long)(i - 138) * 9000 / (long)(-9)));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(330000) + Math.Abs((long)(i * 80000) / (long)(80)));
            }
        }


        /// <summary>
        /// Pairs each table with a _SLV and a _PORT value. Several members share a value: VOL1_SLV
        /// and REFVOL5_SLV are both 128, and many _PORT values repeat. C# allows this, but
        /// converting such a value back to a name, as Enum.ToString does, may return any of the
        /// equal names, so members should be looked up by name.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS : int
        {
            CLOCK_GEN = 0xD2,

            VOL1_SLV = 128,
            VOL1_PORT = 0x00,

            VOL2_SLV = 32,
            VOL2_PORT = 0x01,

            VOL3_SLV = 32,
            VOL3_PORT = 0x02,

            VOL4_SLV = 42,
            VOL4_PORT = 0x02,

            VOL5_SLV = 38,
            VOL5_PORT = 0x03,

            VOL6_SLV = 38,
            VOL6_PORT = 0x01,

            REFVOL1_SLV = 40,
            REFVOL1_PORT = 0x03,

            REFVOL2_SLV = 40,
            REFVOL2_PORT = 0x01,

            REFVOL3_SLV = 40,
            REFVOL3_PORT = 0x02,

            REFVOL4_SLV = 42,
            REFVOL4_PORT = 0x01,

            REFVOL5_SLV = 128,
            REFVOL5_PORT = 0x01,

            REFVOL6_SLV = 42,
            REFVOL6_PORT = 0x03,

            REFVOL7_SLV = 38,
            REFVOL7_PORT = 0x02,

            REFVOL8_SLV = 32,
            REFVOL8_PORT = 0x03,

            REFVOL9_SLV = 42,
            REFVOL9_PORT = 0x03,

            REFVOL10_SLV = 38,
            REFVOL10_PORT = 0x01,

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Gives an Upper and a Lower bound per table. Each voltage Upper lies inside the range
        /// produced by the same-numbered builder. For example, Vol1_Upper 136000 falls within 60000
        /// to 152000, RefVol2_Upper 81000 within 12000 to 93000, and RefVol10_Upper 350000 within
        /// 320000 to 410000. Every Lower is 0.
        /// </summary>
        enum VOLTAGE_THRESHOLD : int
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
        /// Answers a numbered query with a string. Any code without a case returns "", as do 63,
        /// 67, 83 and 84. The constructor and buildTable treat a non-empty answer as "build this
        /// table", so changing a case here changes which tables exist.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string result = "";
            switch (info)
            {
                case 73:
                    result = "Intel";
                    break;
                // Codes 74 and 76 return sMB itself rather than a fixed string.
                case 74:
                    {
                        result = sMB;
                    }
                    break;
                case 75:
                    result = "Intel";
                    break;
                case 76:
                    {
                        result = sMB;
                    }
                    break;
                case 77:
                    result = "Nuvoton";
                    break;
                case 78:
                    result = "NCT5567D";
                    break;
                case 4:
                    result = "CPU Ratio";
                    break;
                case 1:
                    result = "1";
                    break;
                case 2:
                    result = "1";
                    break;
                // Codes 5, 6, 17 and 61 answer only when sMB contains "Z3" and return ""
                // otherwise.
                case 5:
                    if (sMB.Contains("Z3"))
                        result = "Base Clock (MHz)";
                    else
                        result = "";
                    break;
                case 32:
                    result = "1";
                    break;
                case 35:
                    result = "1";
                    break;
                // This answer gates Vol1 in both the constructor and buildTable.
                case 6:
                    if (sMB.Contains("Z3"))
                        result = "CPU Core voltage";
                    else
                        result = "";
                    break;
                // This answer is unconditional, which is why Vol6, and with it buildRefVolTable2's
                // starting value, is always available after construction.
                case 11:
                    result = "DRAM voltage";
                    break;
                case 12:
                    result = "DDR VREF";
                    break;
                // This answer gates DDRRef5 in both the constructor and buildTable.
                case 17:
                    if (sMB.Contains("Z3"))
                        result = "GT voltage";
                    else
                        result = "";
                    break;
                case 19:
                    result = "PCH voltage";
                    break;
                case 52:
                    result = "CPU fan 1";
                    break;
                case 54:
                    result = "SYS fan 1";
                    break;
                case 60:
                    {
                        result = "1";
                        break;
                    }
                case 61:
                    {
                        if (sMB.Contains("Z3"))
                            result = "1";
                        else
                            result = "";
                        break;
                    }
                case 63:
                    {
                        result = "";
                        break;
                    }
                case 65:
                    {
                        result = "CPU";
                        break;
                    }
                case 66:
                    {
                        result = "System";
                        break;
                    }
                case 67:
                    {
                        result = "";
                        break;
                    }
                case 70:
                    result = "Intel";
                    break;
                case 72:
                    result = "Realtek";
                    break;
                case 82:
                    result = "1";
                    break;
                case 83:
                    {
                        break;
                    }
                case 84:
                    {
                        break;
                    }
            }
            return result;
        }


    }
}
