/*
 * Describes one mainboard model. It answers feature and label queries through SystemInfor, and it
 * fills the voltage lookup tables held in the inherited vt object. Each table builder appends to a
 * value list, on the integer scale where the in-line comments pair 60000 with 0.60V. Most builders
 * also fill a matching code list at the same indexes, so a value and its code share a position.
 * The constructor builds three tables up front, and buildTable builds one table or fan list on
 * request. Both skip a builder whenever SystemInfor returns an empty string for the same number.
 * buildRefVolTable2 reads vt.Vol6, so Vol6 must be built before it runs.
 */
using System;
using System.Windows;
using System.Threading;
using System.ServiceProcess;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security;

namespace CommandCenter.MB.Z370
{
    /// <summary>
    /// Model-specific Mainboard subclass. vt, sMB, csFanThreshold and csFanCtl are not declared
    /// here, so they come from the base class. This class only fills and reads them.
    /// </summary>
    class MS7B43_1 : Mainboard
    {
        /// <summary>
        /// Named upper and lower limits. The voltage entries use the same integer scale as the
        /// tables built below; for example, Vol1_Upper 136000 falls inside the 60000 to 155000 run
        /// that buildVolTable1 produces. Every lower bound except FSB_Lower is 0.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// The FSB pair brackets 100 from 97 to 103, a different scale from the voltage
            /// entries.
            /// </summary>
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

            /// <summary>
            /// 281000 sits inside the 124000 to 377000 range of buildRefVolTable.
            /// </summary>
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

            /// <summary>
            /// 350000 sits inside the 320000 to 410000 range of buildRefVolTable10.
            /// </summary>
            RefVol10_Upper = 350000,
            RefVol10_Lower = 0,

            /// <summary>
            /// The offset limits of 5000 to 20000 fall well inside the 0 to 99000 range of the
            /// buildVolOffsetTable builders.
            /// </summary>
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
        /// Each setting has an _SLV and a _PORT member. Several settings share one slave value and
        /// differ only by port; for example, 40 appears with ports 3, 1 and 2 for REFVOL1 to
        /// REFVOL3. C# allows members with equal values, so a cast back from 32 cannot tell
        /// VOL2_SLV, VOL3_SLV and REFVOL8_SLV apart.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 210,

            /// <summary>
            /// VOL1 and REFVOL5 share 138 and 255. These are the same two settings whose tables,
            /// buildVolTable1 and buildRefVolTable5, are index-based lists with a -1 placeholder
            /// and no code list.
            /// </summary>
            VOL1_SLV = 138,
            VOL1_PORT = 255,

            VOL2_SLV = 32,
            VOL2_PORT = 1,

            VOL3_SLV = 32,
            VOL3_PORT = 2,

            VOL4_SLV = 42,
            VOL4_PORT = 2,

            VOL5_SLV = 38,
            VOL5_PORT = 3,

            VOL6_SLV = 38,
            VOL6_PORT = 1,

            REFVOL1_SLV = 40,
            REFVOL1_PORT = 3,

            REFVOL2_SLV = 40,
            REFVOL2_PORT = 1,

            REFVOL3_SLV = 40,
            REFVOL3_PORT = 2,

            REFVOL4_SLV = 42,
            REFVOL4_PORT = 1,

            REFVOL5_SLV = 138,
            REFVOL5_PORT = 255,

            REFVOL6_SLV = 42,
            REFVOL6_PORT = 3,

            REFVOL7_SLV = 38,
            REFVOL7_PORT = 2,

            REFVOL8_SLV = 32,
            REFVOL8_PORT = 3,

            REFVOL9_SLV = 42,
            REFVOL9_PORT = 3,

            REFVOL10_SLV = 38,
            REFVOL10_PORT = 1,

            HW_MONITOR2 = 92,
            HW_MONITOR3 = 90,
        }

        /// <summary>
        /// Runs the builders that buildTable would run for numbers 6, 11 and 17, under the same
        /// guards, so those tables exist right after construction. Vol6 is built here before
        /// anything can call buildRefVolTable2, which reads it. Builders other than
        /// buildRefVolTable2 only append, so each should run once per instance.
        /// </summary>
        public MS7B43_1()
        {
            //Build Vol Table 1 and 6
            if ((SystemInfor(6, 0) != ""))
            {
                buildVolTable1();
            }
            if ((SystemInfor(11, 0) != ""))
            {
                buildVolTable6();
            }

            // Like Vol1, this table starts with a -1 placeholder and has no code list.
            if ((SystemInfor(17, 0) != ""))
            {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Fills vt.Vol1 with a -1 at index 0, then 60000, 60500 and so on up to 155000 inclusive.
        /// That gives 191 values and 192 entries. Index k from 1 upward holds 60000 + 500*(k-1);
        /// for example, k=3 gives 61000. The index itself is the only key, since no code list is
        /// filled.
        /// </summary>
        private void buildVolTable1()
        {
            long min = 60000;
            long max = 155000;
            long tempVal = 0;

            // The placeholder pushes the first real value to index 1.
            vt.Vol1.Add(-1); //  Correcting offset

            int idx = 0;
            // max - min must be a multiple of 500. Otherwise tempVal steps past max and the !=
            // test never ends the loop.
            do
            {
                /**
                 * 0.60V~1.55V
                 * min=0.60V, max=1.55V
                 */
                tempVal = min + (500 * idx);
                vt.Vol1.Add(tempVal);
                idx += 1;
            } while (tempVal != max);
        }

        /// <summary>
        /// Fills Vol2 and Vol2ToSMBVal in parallel, so the same index gives a value and its code.
        /// Codes 45 down to 1 give 60000 to 104000, and codes 128 to 223 give 105000 to 200000. The
        /// result is 141 values rising in 1000 steps while the codes jump from 1 to 128.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // (i - 45) is zero or negative and the divisor is -44, so this is exactly (45 - i)
                // * 1000 added to 60000. For example, i=1 gives 104000.
                vt.Vol2.Add(60000L + Math.Abs((i - 45) * 44000L / -44));
            }

            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(105000L + Math.Abs((i - 128) * 95000L / 95));
            }
        }

        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000. Codes 0 to 105 then give 95000 to 200000.
        /// That is 141 entries in 1000 steps, with codes kept parallel in Vol3ToSMBVal.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000L + Math.Abs((i - 163) * 34000L / -34));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000L + Math.Abs(i * 105000L / 105));
            }
        }

        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000. Codes 0 to 100 give 100000 to 200000. That is
        /// 141 entries in 1000 steps.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000L + Math.Abs((i - 168) * 39000L / -39));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000L + Math.Abs(i * 100000L / 100));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000. Codes 0 to 80 give 120000 to 200000. That is
        /// 141 entries in 1000 steps.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000L + Math.Abs((i - 188) * 59000L / -59));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000L + Math.Abs(i * 80000L / 80));
            }
        }

        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000. Codes 128 to 188 give 120000 to 180000. That is
        /// 121 entries. Vol6[0] is 60000, and buildRefVolTable2 halves it to 30000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000L + Math.Abs((i - 60) * 59000L / -59));
            }

            for (int i = 128; i <= 188; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000L + Math.Abs((i - 128) * 60000L / 60));
            }
        }

        /// <summary>
        /// 991 entries where the code equals the index i and the value is i*100, covering 0 to
        /// 99000. For example, code 25 maps to 2500.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        /// <summary>
        /// Same identity-code table as buildVolOffsetTable1, written to the VolOffset2 lists. The
        /// builders for offsets 3 to 6 below repeat the pattern for their own lists.
        /// </summary>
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
        /// Builds the table or list for one setting number. Each numbered voltage case passes its
        /// own number to SystemInfor and builds only when the result is non-empty. SystemInfor
        /// returns an empty string for any number it does not map, so an unmapped setting is
        /// skipped. A Vol with no case does nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            // Only the fan threshold case uses this variable.
            string tempMsg;

            switch (Vol)
            {
                // Same guard and builder as the constructor. A second run here appends another 192
                // entries after the first.
                case 6:
                    if (SystemInfor(6, 0) != "")
                    {
                        buildVolTable1();
                    }
                    break;

                case 7:
                    if ((SystemInfor(7, 0) != ""))
                    {
                        buildVolTable2();
                    }
                    break;

                case 8:
                    if ((SystemInfor(8, 0) != ""))
                    {
                        buildVolTable3();
                    }
                    break;

                case 9:
                    if ((SystemInfor(9, 0) != ""))
                    {
                        buildVolTable4();
                    }
                    break;

                case 10:
                    if ((SystemInfor(10, 0) != ""))
                    {
                        buildVolTable5();
                    }
                    break;

                case 11:
                    if ((SystemInfor(11, 0) != ""))
                    {
                        buildVolTable6();
                    }
                    break;

                // Fills DDRRef and DDRRefToSMBVal.
                case 13:
                    if ((SystemInfor(13, 0) != ""))
                    {
                        buildRefVolTable();
                    }
                    break;

                // buildRefVolTable2 indexes vt.Vol6[0], so case 11 or the constructor must already
                // have filled Vol6.
                case 14:
                    if ((SystemInfor(14, 0) != ""))
                    {
                        buildRefVolTable2();
                    }
                    break;

                case 15:
                    if ((SystemInfor(15, 0) != ""))
                    {
                        buildRefVolTable3();
                    }
                    break;

                case 16:
                    if ((SystemInfor(16, 0) != ""))
                    {
                        buildRefVolTable4();
                    }
                    break;

                // The constructor already ran this builder under the same guard, so calling it
                // again appends a second copy.
                case 17:
                    if ((SystemInfor(17, 0) != ""))
                    {
                        buildRefVolTable5();
                    }
                    break;

                case 18:
                    if ((SystemInfor(18, 0) != ""))
                    {
                        buildRefVolTable6();
                    }
                    break;

                case 19:
                    if ((SystemInfor(19, 0) != ""))
                    {
                        buildRefVolTable7();
                    }
                    break;

                case 20:
                    if ((SystemInfor(20, 0) != ""))
                    {
                        buildRefVolTable8();
                    }
                    break;

                case 21:
                    if ((SystemInfor(21, 0) != ""))
                    {
                        buildRefVolTable9();
                    }
                    break;

                case 22:
                    if ((SystemInfor(22, 0) != ""))
                    {
                        buildRefVolTable10();
                    }
                    break;

                case 23:
                    //Build OC Vol Offset Table 1 ~ 1
                    if ((SystemInfor(23, 0) != ""))
                    {
                        buildVolOffsetTable1();
                    }
                    break;

                case 24:
                    //Build OC Vol Offset Table 2 ~ 2
                    if ((SystemInfor(24, 0) != ""))
                    {
                        buildVolOffsetTable2();
                    }
                    break;

                case 25:
                    //Build OC Vol Offset Table 3 ~ 3
                    if ((SystemInfor(25, 0) != ""))
                    {
                        buildVolOffsetTable3();
                    }
                    break;

                case 26:
                    //Build OC Vol Offset Table 4 ~ 4
                    if ((SystemInfor(26, 0) != ""))
                    {
                        buildVolOffsetTable4();
                    }
                    break;

                case 27:
                    //Build OC Vol Offset Table 5 ~ 5
                    if ((SystemInfor(27, 0) != ""))
                    {
                        buildVolOffsetTable5();
                    }
                    break;

                case 28:
                    //Build OC Vol Offset Table 6 ~ 6
                    if ((SystemInfor(28, 0) != ""))
                    {
                        buildVolOffsetTable6();
                    }
                    break;

                // This case has no SystemInfor guard. It adds 50 strings from "100 rpm" to "5000
                // rpm" on every call.
                case 29:
                    //Build Fan Threshold
                    for (int i = 1; i <= 50; i++)
                    {
                        // The int is concatenated into the string. For example, i=3 gives "300
                        // rpm".
                        tempMsg = (i * 100) + " rpm";
                        csFanThreshold.Add(tempMsg);
                    }
                    break;

                // Both numbers share one body with no guard. Each call appends all four
                // percentages, so calling both leaves eight entries.
                case 52:
                case 53:
                    //Build Fan Control
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

        /// <summary>
        /// Codes 254 down to 129 give 124000 + (254 - i) * 1000, that is 124000 to 249000. Codes 0
        /// to 127 then give 250000 to 377000. That is 254 entries in 1000 steps.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000L + (Math.Abs((i - 254) * 125000L / -125)));
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000L + Math.Abs(i * 127000L / 127));
            }
        }

        /// <summary>
        /// Builds DDRRef2 from half of the first Vol6 entry. The lower run goes from 12000 up to
        /// 500 below that half, and the upper run starts at the half. With Vol6 from
        /// buildVolTable6, the half is 30000.
        /// </summary>
        private void buildRefVolTable2()
        {    
            int baseLine=0;
            // baseLine is fixed at 0, so the 60000 fallback is never taken. This line needs
            // vt.Vol6 to hold at least one entry.
            long targetVal = (baseLine >= 0) ? vt.Vol6[baseLine] / 2 : 60000;
            long targetBase = 1;
            long targetMax = targetVal - 500;

            long tempBase = 128;
            long tempMax = targetVal;

            // Unlike the other builders, this one clears its lists first, so a repeat call
            // rebuilds rather than appends.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            //Decimal
            int decimalTop = (int)((targetMax - 12000) / 500) + 1;
            // decimalTop is (29500 - 12000) / 500 + 1 = 36. Codes 36 down to 1 give 12000 + (36 -
            // i) * 500, that is 12000 to 29500. If targetMax is below 12500, decimalTop is 1, the
            // divisor targetBase - decimalTop is zero, and the long division throws.
            for (int i = decimalTop; i >= targetBase; i--)
            {
                // The 127 cap only applies when decimalTop exceeds 127, which needs targetMax of
                // at least 75500. In that case several entries share code 127.
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                vt.DDRRef2.Add(12000 + Math.Abs((i - decimalTop) * (targetMax - 12000) / (targetBase - decimalTop)));
            }

            //Hex
            int hexTop = (int)((123500 - tempMax) / 500) + (int)tempBase;
            // hexTop is (123500 - 30000) / 500 + 128 = 315. The i <= 254 bound limits the run to
            // codes 128 to 254, which is 127 entries. The min on the next line therefore never
            // changes i.
            for (int i = (int)tempBase; i <= hexTop && i <= 254; i++)
            {
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                // (i - 128) * 93500 / 187 is exactly (i - 128) * 500, so values run from 30000 up
                // to 93000 at code 254. Multiplying before dividing keeps the step exact.
                vt.DDRRef2.Add(tempMax + Math.Abs((i - tempBase) * (123500 - tempMax) / (hexTop - tempBase)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 + (96 - i) * 500, that is 12000 to 59500. Codes 128 to 255
        /// give 60000 to 123500. That is 224 entries in one unbroken 500-step run.
        /// </summary>
        private void buildRefVolTable3()
        {
            //Decimal
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000L + Math.Abs((i - 96) * 47500L / -95));
            }

            //Hex
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000L + Math.Abs((i - 128) * 63500L / 127));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            //Decimal
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000L + Math.Abs((i - 168) * 39000L / -39));
            }

            //Hex
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000L + Math.Abs(i * 100000L / 100));
            }
        }

        /// <summary>
        /// Same layout as buildVolTable1, written to DDRRef5: a -1 at index 0, then 60000 to 155000
        /// in 500 steps. It follows the same rule that max - min must be a multiple of 500 for the
        /// loop to stop.
        /// </summary>
        private void buildRefVolTable5()
        {
            long min = 60000;
            long max = 155000;
            long tempVal = 0;

            vt.DDRRef5.Add(-1);  //  Correcting offset

            int idx = 0;
            do
            {
                /*
                 * 0.60V~1.55V
                 * min=0.60V, max=1.55V
                 */
                tempVal = min + (500 * idx);
                vt.DDRRef5.Add(tempVal);
                idx += 1;
            } while (tempVal != max);
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            //Decimal
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000L + Math.Abs((i - 168) * 39000L / -39));
            }

            //Hex
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000L + Math.Abs(i * 100000L / 100));
            }
        }

        /// <summary>
        /// Codes 40 down to 1 give 60000 to 99000. Codes 128 to 228 give 100000 to 200000. That is
        /// 141 entries in 1000 steps.
        /// </summary>
        private void buildRefVolTable7()
        {
            //Decimal
            for (int i = 40; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000L + Math.Abs((i - 40) * 39000L / -39));
            }

            //Hex
            for (int i = 128; i <= 228; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(100000L + Math.Abs((i - 128) * 100000L / 100));
            }
        }

        /// <summary>
        /// Same values as buildVolTable2, from 60000 to 200000, but with codes 173 down to 129 and
        /// then 0 to 95.
        /// </summary>
        private void buildRefVolTable8()
        {
            //Decimal
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000L + Math.Abs((i - 173) * 44000L / -44));
            }

            //Hex
            for (int i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000L + Math.Abs(i * 95000L / 95));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3, written to the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            //Decimal
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000L + Math.Abs((i - 163) * 34000L / -34));
            }

            //Hex
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000L + Math.Abs(i * 105000L / 105));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, which is 10 entries. Codes 0 to 80 give
        /// 330000 to 410000.
        /// </summary>
        private void buildRefVolTable10()
        {
            //Decimal
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000L + Math.Abs((i - 138) * 9000L / -9));
            }

            //Hex
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000L + Math.Abs(i * 80000L / 80));
            }
        }

        /// <summary>
        /// Maps a setting number to a label or a "1" flag, and returns an empty string to mean
        /// absent. The constructor and buildTable rely on that empty-string convention. C# requires
        /// distinct constant case labels, so every SYSTEMINFOR member listed here has its own
        /// value.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string val = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    val = "Intel";
                    break;

                /**
                 * Host Bus
                 */
                case (int)SYSTEMINFOR.NBChip:
                    // The model string sMB doubles as the chip name here and for SBChip.
                    val = sMB;
                    break;

                /**
                 * Clock Generator
                 */
                case (int)SYSTEMINFOR.SBVender:
                    val = "Intel";
                    break;

                /**
                 * Clock Generator
                 */
                case (int)SYSTEMINFOR.SBChip:
                    val = sMB;
                    break;

                /**
                 * Super I/O
                 */
                case (int)SYSTEMINFOR.SUPERIOVender:
                    val = "Nuvoton";
                    break;

                /**
                 * HW Monitor
                 */
                case (int)SYSTEMINFOR.SUPERIOChip:
                    val = "NCT6795D";
                    break;

                case (int)SYSTEMINFOR.Ratio:
                    val = "CPU Ratio";
                    break;

                case (int)SYSTEMINFOR.GPUFrequency:
                    val = "1";
                    break;

                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    val = "1";
                    break;

                case (int)SYSTEMINFOR.BaseClock:
                    // string.Contains is an ordinal, case-sensitive test. BaseClock, Vol1, RefVol5
                    // and OCGeniePage are all gated on "Z3" appearing in sMB, and each returns an
                    // empty string otherwise.
                    val = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;

                case (int)SYSTEMINFOR.ShowHWVol1:
                    val = "1";
                    break;

                case (int)SYSTEMINFOR.ShowHWGPU:
                    val = "1";
                    break;

                case (int)SYSTEMINFOR.Vol1:
                    val = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;

                case (int)SYSTEMINFOR.Vol2:
                    val = "SA voltage";
                    break;

                case (int)SYSTEMINFOR.Vol3:
                    val = "IO voltage";
                    break;

                case (int)SYSTEMINFOR.Vol5:
                    val = "PLL OC voltage";
                    break;

                case (int)SYSTEMINFOR.Vol6:
                    val = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.DDRVREF:
                    val = "DDR VREF";
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    val = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;

                case (int)SYSTEMINFOR.RefVol7:
                    val = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.RefVol8:
                    val = "ST PLL voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol1:
                    val = "GT voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol2:
                    val = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol3:
                    val = "CPU IO voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol4:
                    val = "CPU SA voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol5:
                    val = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    val = "CPU fan 1";
                    break;

                case (int)SYSTEMINFOR.CPUFan2:
                    val = "PUMP fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan1:
                    val = "SYS fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan2:
                    val = "SYS fan 2";
                    break;

                case (int)SYSTEMINFOR.SysFan3:
                    val = "SYS fan 3";
                    break;

                case (int)SYSTEMINFOR.SysFan4:
                    val = "SYS fan 4";
                    break;

                case (int)SYSTEMINFOR.Fan2_4Pin:
                    val = "1";
                    break;

                case (int)SYSTEMINFOR.OverClockPage:
                    val = "1";
                    break;

                case (int)SYSTEMINFOR.OCGeniePage:
                    val = sMB.Contains("Z3") ? "1" : "";
                    break;

                // An explicit empty string gives the same result as an unmatched number, so
                // callers treat this entry as absent.
                case (int)SYSTEMINFOR.LEDPage:
                    val = "";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    val = "CPU";
                    break;

                case (int)SYSTEMINFOR.SYSTemp:
                    val = "System";
                    break;

                case (int)SYSTEMINFOR.NBTemp:
                    val = "";
                    break;

                /**
                * Host Bus for Intel
                */
                case (int)SYSTEMINFOR.EtherNetID:
                    val = "Intel";
                    break;

                case (int)SYSTEMINFOR.SoundID:
                    val = "Realtek";
                    break;

                case (int)SYSTEMINFOR.SensorPage:
                    val = "1";
                    break;
            }
            // Any info value without a case falls through with val still set to the empty string.
            return val;
        }
    }
}
