/*
 * Supplies the board-specific tables and labels for one mainboard class. SystemInfor maps numeric
 * ids to label strings, and an empty string stands for an absent item. The constructor and
 * buildTable use that as a gate: they run a builder for an id only when its label is non-empty.
 * Most builders fill two lists on vt in step, one of values and one of codes (the ...ToSMBVal
 * lists), so the value at position k goes with the code at position k. Vol1 and DDRRef5 get no
 * code list. buildRefVolTable2 starts from Vol6[0], so Vol6 must be built before it.
 */
using System;
using System.Windows;
namespace CommandCenter.MB.Z370
{
    /// <summary>
    /// Overrides SystemInfor from Mainboard. The builders write into vt, csFanThreshold and
    /// csFanCtl, which this class uses but does not declare.
    /// </summary>
    internal class MS7B54_1 : Mainboard
    {
        /// <summary>
        /// Builds up to three tables during construction. The SystemInfor calls here read sMB and
        /// call Contains on it, so sMB must already be non-null when this body runs. Builders other
        /// than buildRefVolTable2 only append, so running the same builder again later through
        /// buildTable adds a second copy of its list.
        /// </summary>
        public MS7B54_1()
        {
            // Id 6 has a label only when sMB contains "Z3". Otherwise Vol1 is left unbuilt here.
            if (this.SystemInfor(6, 0) != "")
            {
                this.buildVolTable1();
            }
            // Id 11 always returns "DRAM voltage", so Vol6 is filled here. That gives
            // buildRefVolTable2 the Vol6[0] it reads.
            if (this.SystemInfor(11, 0) != "")
            {
                this.buildVolTable6();
            }
           // Id 17 also depends on sMB containing "Z3".
           if (this.SystemInfor(17, 0) != "")
            {
                this.buildRefVolTable5();
            }
        }
        /// <summary>
        /// Pairs each voltage with a _SLV and a _PORT number. Several names share one number
        /// (VOL2_SLV, VOL3_SLV and REFVOL8_SLV are all 0x20). C# allows this, but converting such a
        /// number back to a name yields only one of the names, so compare these by value.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
          // Clock Jumper
            CLOCK_GEN = 0xd2,
            VOL1_SLV = 0x8a,
            VOL1_PORT = 0xff,
            // Mainboard voltages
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
            /// <summary>
            /// Same pair as VOL1. buildRefVolTable5 also fills DDRRef5 with the same list that
            /// buildVolTable1 gives Vol1.
            /// </summary>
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
            // Fan Control
            HW_MONITOR2 = 0x5c,
            HW_MONITOR3 = 0x5a,
        };

        /// <summary>
        /// Each Lower bound is 0 except FSB_Lower. The voltage Upper bounds fall inside the value
        /// ranges the builders produce, e.g. Vol1_Upper 136000 lies within the 60000 to 155000 list
        /// from buildVolTable1.
        /// </summary>
        enum VOLTAGE_THRESHOLD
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
            VolOffset6_Lower = 0
        };

        /// <summary>
        /// Fills Vol1 with a leading -1, then 60000 to 155000 in steps of 500, 192 entries in all.
        /// The -1 at index 0 shifts every voltage one place up, so 60000 sits at index 1 and 155000
        /// at index 191.
        /// </summary>
        void buildVolTable1()
        {
            long d2 = 60000L;
            long d3 = 155000L;
            long d1 = 0L;
            int d4 = 0;

            vt.Vol1.Add(-1);
            do
            {
                // d1 = 60000 + 500 * d4. For example, d4 = 190 gives 155000, which ends the loop.
                d1 = d2 + 500L * d4;
                vt.Vol1.Add(d1);               
                
                // The loop stops only when d1 equals d3 exactly. It ends because 155000 - 60000 is
                // a multiple of 500. If d2, d3 or the step changed so the gap was not a multiple,
                // d1 would step past d3 and keep going.
                d4 += 1;
            }
            while (d1 != d3);
        }

        /// <summary>
        /// Codes 45 down to 1 give 60000 to 104000, then codes 128 to 223 give 105000 to 200000.
        /// Both runs move 1000 per code, so the values rise steadily while the codes fall and then
        /// jump to 128.
        /// </summary>
        void buildVolTable2()
        {
            int i;
            for (i = 45; i >= 1; i--)
            {
                //Convert to SMBus table volts   
                vt.Vol2ToSMBVal.Add(i);
                // (i - 45) * 44000 / -44 equals (45 - i) * 1000. So i = 45 adds 0 (60000) and i =
                // 1 adds 44000 (104000).
                vt.Vol2.Add(60000L + Math.Abs((i - 45L) * 44000L / -44L));
            }

            for (i = 128; i <= 223; i++)
            {
                //Convert to SMBus table volts
                vt.Vol2ToSMBVal.Add(i);
                // i = 128 gives 105000 and i = 223 gives 105000 + 95 * 1000 = 200000. The second
                // run starts 1000 above the first run's last value.
                vt.Vol2.Add(105000L + Math.Abs((i - 128L) * 95000L / 95L));
            }
        }

        /// <summary>
        /// Same scheme with the code ranges the other way round. Codes 163 down to 129 give 60000
        /// to 94000 (35 entries), then codes 0 to 105 give 95000 to 200000.
        /// </summary>
        void buildVolTable3()
        {
            int i;
            for (i = 163; i >= 129; i--)
            {
                //Convert to SMBus table volts
                vt.Vol3ToSMBVal.Add(i);
                // For example, i = 129 gives 60000 + 34 * 1000 = 94000, the last value of this
                // run.
                vt.Vol3.Add(60000L + Math.Abs((i - 163L) * 34000L / -34L));
            }

            for (i = 0; i <= 105; i++)
            {
                //Convert to SMBus table volts
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000L + Math.Abs(i * 105000L / 105L));
            }
        }

        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000 (40 entries), then codes 0 to 100 give 100000
        /// to 200000, 1000 per code.
        /// </summary>
        void buildVolTable4()
        {
            int i;
            for (i = 168; i >= 129; i--)
            {
                //Convert to SMBus table volts  
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000L + Math.Abs((i - 168L) * 39000L / -39L));
            }

            for (i = 0; i <= 100; i++)
            {
                //Convert to SMBus table volts      
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000L + Math.Abs(i * 100000L / 100L));               
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000 (60 entries), then codes 0 to 80 give 120000
        /// to 200000.
        /// </summary>
        void buildVolTable5()
        {
            int i;
            for (i = 188; i >= 129; i--)
            {
                //Convert to SMBus table volts
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000L + Math.Abs((i - 188L) * 59000L / -59L));                
            }
            for (i = 0; i <= 80; i++)
            {
                //Convert to SMBus table volts
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000L + Math.Abs(i * 80000L / 80L));
            }
        }

        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000, then codes 128 to 188 give 120000 to 180000.
        /// The first entry, 60000 at code 60, is the value buildRefVolTable2 halves.
        /// </summary>
        void buildVolTable6()
        {
            int i;
            for (i = 60; i >= 1; i--)
            {
                //Convert to SMBus table volts
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000L + Math.Abs((i - 60L) * 59000L / -59L));
            }

            for (i = 128; i <= 188; i++)
            {
                //Convert to SMBus table volts
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000L + Math.Abs((i - 128L) * 60000L / 60L));
            }
        }

        /// <summary>
        /// Makes 991 entries, where each code equals its position (0 to 990) and each value is code
        /// * 100, from 0 to 99000. buildVolOffsetTable2 to 6 do the same for their own lists.
        /// </summary>
        void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                //Convert to SMBus table volts
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                //Convert to SMBus table volts
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                //Convert to SMBus table volts
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                //Convert to SMBus table volts
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }

        void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                //Convert to SMBus table volts
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }

        void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                //Convert to SMBus table volts
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds the list for one id. For the voltage and offset ids, the builder runs only when
        /// SystemInfor returns a non-empty label for that same id. Ids 29, 52 and 53 fill fan lists
        /// with no such check, and every other id does nothing. Calling this twice with one id, or
        /// with 6, 11 or 17 after the constructor has built those, appends a second copy of the
        /// list.
        /// </summary>
        void buildTable(int Vol)
        {
            switch (Vol)
            {
                case 6:
                    if (this.SystemInfor(6, 0) != "")
                    {
                        this.buildVolTable1();
                    }
                    break;
                case 7:
                    if (this.SystemInfor(7, 0) != "")
                    {
                        this.buildVolTable2();
                    }
                    break;
                case 8:
                    if (this.SystemInfor(8, 0) != "")
                    {
                        this.buildVolTable3();
                    }
                    break;
                case 9:
                    if (this.SystemInfor(9, 0) != "")
                    {
                        this.buildVolTable4();
                    }
                    break;
                case 10:
                    if (this.SystemInfor(10, 0) != "")
                    {
                        this.buildVolTable5();
                    }
                    break;
                case 11:
                    if (this.SystemInfor(11, 0) != "")
                    {
                        this.buildVolTable6();
                    }
                    break;
                // Ids 13 to 22 map in order to buildRefVolTable through buildRefVolTable10, and
                // ids 23 to 28 map to the six offset builders.
                case 13:
                    if (this.SystemInfor(13, 0) != "")
                    {
                        this.buildRefVolTable();
                    }
                    break;
                // buildRefVolTable2 indexes vt.Vol6[0], so Vol6 must already hold an entry when
                // this id is requested.
                case 14:
                    if (this.SystemInfor(14, 0) != "")
                    {
                        this.buildRefVolTable2();
                    }
                    break;
                case 15:
                    if (this.SystemInfor(15, 0) != "")
                    {
                        this.buildRefVolTable3();
                    }
                    break;
                case 16:
                    if (this.SystemInfor(16, 0) != "")
                    {
                        this.buildRefVolTable4();
                    }
                    break;
                case 17:
                    if (this.SystemInfor(17, 0) != "")
                    {
                        this.buildRefVolTable5();
                    }
                    break;
                case 18:
                    if (this.SystemInfor(18, 0) != "")
                    {
                        this.buildRefVolTable6();
                    }
                    break;
                case 19:
                    if (this.SystemInfor(19, 0) != "")
                    {
                        this.buildRefVolTable7();
                    }
                    break;
                case 20:
                    if (this.SystemInfor(20, 0) != "")
                    {
                        this.buildRefVolTable8();
                    }
                    break;
                case 21:
                    if (this.SystemInfor(21, 0) != "")
                    {
                        this.buildRefVolTable9();
                    }
                    break;
                case 22:
                    if (this.SystemInfor(22, 0) != "")
                    {
                        this.buildRefVolTable10();
                    }
                    break;
                case 23:
                    if (this.SystemInfor(23, 0) != "")
                    {
                        this.buildVolOffsetTable1();
                    }
                    break;
                case 24:
                    if (this.SystemInfor(24, 0) != "")
                    {
                        this.buildVolOffsetTable2();
                    }
                    break;
                case 25:
                    if (this.SystemInfor(25, 0) != "")
                    {
                        this.buildVolOffsetTable3();
                    }
                    break;
                case 26:
                    if (this.SystemInfor(26, 0) != "")
                    {
                        this.buildVolOffsetTable4();
                    }
                    break;
                case 27:
                    if (this.SystemInfor(27, 0) != "")
                    {
                        this.buildVolOffsetTable5();
                    }
                    break;
                case 28:
                    if (this.SystemInfor(28, 0) != "")
                    {
                        this.buildVolOffsetTable6();
                    }
                    break;
                case 29:
                    // Fan curve
                    string n;
                    // Appends 50 strings, "100 rpm" up to "5000 rpm" in steps of 100, with no
                    // clearing. A second call adds another 50.
                    for (int i = 1; i <= 50; i++)
                    {
                        n = (i * 100) + " rpm";
                        csFanThreshold.Add(n);
                    }
                    break;
                // Both ids feed one shared list, so requesting 52 and then 53 appends the four
                // strings twice.
                case 52:
                case 53:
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
        /// Codes 254 down to 129 give 124000 to 249000 (126 entries), then codes 0 to 127 give
        /// 250000 to 377000, 1000 per code throughout.
        /// </summary>
        void buildRefVolTable()
        {
            int i;
            for (i = 254; i >= 129; i--)
            {
                //Convert to SMBus table volts
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000L + Math.Abs((i - 254L) * 125000L / -125L));
            }

            for (i = 0; i <= 127; i++)
            {
                //Convert to SMBus table volts
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000L + Math.Abs(i * 127000L / 127L));
            }
        }

        /// <summary>
        /// Unlike the other builders, this one clears its lists first and takes its ranges from
        /// Vol6 instead of fixed numbers. k is half of Vol6[0]. The lower run rises in 500 steps
        /// from 12000 to k - 500 while its codes fall from offset1 to 1. The upper run rises in 500
        /// steps from k on codes 128 upward, stopping at 254. With Vol6[0] = 60000 this gives codes
        /// 36 to 1 for 12000 to 29500 and codes 128 to 254 for 30000 to 93000.
        /// </summary>
        void buildRefVolTable2()
        {
            int i = 0;
            long k;
            // Because i is 0 here, k is vt.Vol6[0] / 2. That is 60000 / 2 = 30000 when
            // buildVolTable6 built Vol6.
            if (i >= 0)
                k = vt.Vol6[i] / 2;
            else
                k = 60000L;
            // k1 and k3 are the first codes of the lower and upper runs. k2 is the top of the
            // lower run and k4 the start of the upper one: 29500 and 30000 when k is 30000.
            long k1 = 1, k2 = k - 500, k3 = 128, k4 = k;

            // Clearing means a rebuild replaces the lists instead of appending to them, so this
            // can rerun after Vol6 changes.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // N
            int offset1 = (int)((k2 - 12000) / 500) + 1;
            // offset1 = (29500 - 12000) / 500 + 1 = 36 for k = 30000. If k2 - 12000 is not a
            // multiple of 500, the integer division drops the remainder.
            for (i = offset1; i >= k1; i--)
            {
                // A code is clamped to 127 only when offset1 exceeds 127, which needs k2 of 75500
                // or more. The clamped entries then share code 127.
                vt.DDRRef2ToSMBVal.Add((i > 127) ? 127 : i);
                // The step is (k2 - 12000) / (offset1 - 1), i.e. 17500 / 35 = 500 for k = 30000.
                // So i = 36 gives 12000 and i = 1 gives 29500.
                vt.DDRRef2.Add(12000L + Math.Abs((i - offset1) * (k2 - 12000L) / (k1 - offset1)));
            }

            // P
            int offset2 = (int)((123500L - k4) / 500) + (int)k3;
            // offset2 = 93500 / 500 + 128 = 315 for k4 = 30000. It only sets the divisor; the i <=
            // 254 bound ends the run, so the values stop short of 123500.
            for (i = (int)k3; i <= offset2 && i <= 254; i++)
            {
                // The loop stops at code 254, so each value keeps its own code.
                vt.DDRRef2ToSMBVal.Add((i > 254) ? 254 : i);
                // Each step is (123500 - k4) / (offset2 - k3). With k4 = 30000 that is 93500 / 187
                // = 500. Code 128 gives 30000 and code 254 gives 93000.
                vt.DDRRef2.Add(k4 + Math.Abs((i - k3) * (123500L - k4) / (offset2 - k3)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500 (47500 / 95 = 500 per code). Then codes 128 to
        /// 255 give 60000 to 123500 (63500 / 127 = 500), 224 entries in all.
        /// </summary>
        void buildRefVolTable3()
        {
            int i;
            for (i = 96; i >= 1; i--)
            {
                //Convert to SMBus table volts
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000L + Math.Abs((i - 96L) * 47500L / -95L));
            }

            for (i = 128; i <= 255; i++)
            {
                //Convert to SMBus table volts
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000L + Math.Abs((i - 128L) * 63500L / 127L));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4: codes 168 to 129 for 60000 to 99000, and codes
        /// 0 to 100 for 100000 to 200000.
        /// </summary>
        void buildRefVolTable4()
        {
            int i;
            for (i = 168; i >= 129; i--)
            {
                //Convert to SMBus table volts
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000L + Math.Abs((i - 168L) * 39000L / -39L));
            }

            for (i = 0; i <= 100; i++)
            {
                //Convert to SMBus table volts
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000L + Math.Abs(i * 100000L / 100L));
            }
        }

        /// <summary>
        /// Produces the same list as buildVolTable1, a -1 at index 0 and then 60000 to 155000 by
        /// 500, but into DDRRef5 and without a code list.
        /// </summary>
        void buildRefVolTable5()
        {
            long d2 = 60000L;
            long d3 = 155000L;
            long d1 = 0L;
            int d4 = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                d1 = d2 + 500L * d4;
                vt.DDRRef5.Add(d1);
                d4 += 1;
            }
            while (d1 != d3);
        }

        /// <summary>
        /// Same codes and values as buildRefVolTable4, written to the DDRRef6 lists.
        /// </summary>
        void buildRefVolTable6()
        {
            int i;
            for (i = 168; i >= 129; i--)
            {
                //Convert to SMBus table volts
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000L + Math.Abs((i - 168L) * 39000L / -39L));
            }

            for (i = 0; i <= 100; i++)
            {
                //Convert to SMBus table volts
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000L + Math.Abs(i * 100000L / 100L));
            }
        }

        /// <summary>
        /// Codes 40 down to 1 give 60000 to 99000, and codes 128 to 228 give 100000 to 200000.
        /// These are buildVolTable4's values with each code moved by 128 across the split.
        /// </summary>
        void buildRefVolTable7()
        {
            int i;
            for (i = 40; i >= 1; i--)
            {
                //Convert to SMBus table volts
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000L + Math.Abs((i - 40L) * 39000L / -39L));
            }

            for (i = 128; i <= 228; i++)
            {
                //Convert to SMBus table volts
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(100000L + Math.Abs((i - 128L) * 100000L / 100L));
            }
        }

        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000 (45 entries), and codes 0 to 95 give 105000
        /// to 200000. These are buildVolTable2's values with each code moved by 128.
        /// </summary>
        void buildRefVolTable8()
        {
            int i;
            for (i = 173; i >= 129; i--)
            {
                //Convert to SMBus table volts
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000L + Math.Abs((i - 173L) * 44000L / -44L));
            }

            for (i = 0; i <= 95; i++)
            {
                //Convert to SMBus table volts
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000L + Math.Abs(i * 95000L / 95L));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3.
        /// </summary>
        void buildRefVolTable9()
        {
            int i;
            for (i = 163; i >= 129; i--)
            {
                //Convert to SMBus table volts
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000L + Math.Abs((i - 163L) * 34000L / -34L));
            }

            for (i = 0; i <= 105; i++)
            {
                //Convert to SMBus table volts
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000L + Math.Abs(i * 105000L / 105L));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000 (10 entries), then codes 0 to 80 give 330000
        /// to 410000.
        /// </summary>
        void buildRefVolTable10()
        {
            int i;
            for (i = 138; i >= 129; i--)
            {
                //Convert to SMBus table volts
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000L + Math.Abs((i - 138L) * 9000L / -9L));
            }

            for (i = 0; i <= 80; i++)
            {
                //Convert to SMBus table volts
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000L + Math.Abs(i * 80000L / 80L));
            }
        }

        //overrides
        public override string SystemInfor(int info, int index = 0)
        {
            // Ids with no case fall through and return this empty string, which the constructor
            // and buildTable treat as an absent item.
            string strReturn = "";
            // Ids 5, 6, 17 and 61 return their text only when sMB contains "Z3", and ids 74 and 76
            // return sMB itself. Those cases need sMB to be set.
            switch (info)
            {
                case 73:
                    strReturn = "Intel";
                    break;
                case 74:
                    strReturn = sMB;
                    break;
                case 75:
                    strReturn = "Intel";
                    break;
                case 76:
                    strReturn = sMB;
                    break;
                case 77:
                    strReturn = "Nuvoton";
                    break;
                case 78:
                    strReturn = "NCT6795D";
                    break;
                case 4:
                    strReturn = "CPU Ratio";
                    break;
                case 1:
                    strReturn = "1"; break;
                case 2:
                    strReturn = "1"; break;
                case 5:
                    strReturn = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    strReturn = "1"; break;
                case 35:
                    strReturn = "1"; break;
                case 6:
                    // A non-empty result here is what lets the constructor and buildTable(6) build
                    // Vol1.
                    strReturn = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case 7:
                    strReturn = "SA voltage"; break;
                case 8:
                    strReturn = "IO voltage"; break;
                case 10:
                    strReturn = "PLL OC voltage"; break;
                case 11:
                    strReturn = "DRAM voltage"; break;
                case 12:
                    strReturn = "DDR VREF"; break;
                case 17:
                    // Gates DDRRef5 the same way. Id 38 returns the same text with no "Z3" check.
                    strReturn = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case 19:
                    strReturn = "PCH voltage"; break;
                case 20:
                    strReturn = "ST PLL voltage"; break;
                case 38:
                    strReturn = "GT voltage"; break;
                case 39:
                    strReturn = "DRAM voltage"; break;
                case 40:
                    strReturn = "CPU IO voltage"; break;
                case 41:
                    strReturn = "CPU SA voltage"; break;
                case 42:
                    strReturn = "PCH voltage"; break;
                case 52:
                    strReturn = "CPU fan 1"; break;
                case 53:
                    strReturn = "PUMP fan 1"; break;
                case 54:
                    strReturn = "SYS fan 1"; break;
                case 55:
                    strReturn = "SYS fan 2"; break;
                case 56:
                    strReturn = "SYS fan 3"; break;
                case 57:
                    strReturn = "SYS fan 4"; break;
                case 59:
                    strReturn = "1"; break;
                case 60:
                    strReturn = "1"; break;
                case 61:
                    strReturn = sMB.Contains("Z3") ? "1" : "";
                    break;
                // Ids 63, 67 and 79 to 84 return an empty string explicitly, the same result as an
                // id with no case.
                case 63:
                    strReturn = ""; break;
                case 65:
                    strReturn = "CPU"; break;
                case 66:
                    strReturn = "System"; break;
                case 67:
                    strReturn = ""; break;
                case 70:
                    strReturn = "Intel"; break;
                case 72:
                    strReturn = "Realtek"; break;
                case 79:
                    strReturn = "";
                    break;
                case 80:
                    strReturn = "";
                    break;
                case 81:
                    strReturn = "";
                    break;
                case 82:
                    strReturn = "";
                    break;
                case 83:
                    strReturn = "";
                    break;
                case 84:
                    strReturn = "";
                    break;
            }
            return strReturn;
        }
    }
}
