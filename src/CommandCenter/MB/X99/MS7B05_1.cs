/*
 * Builds the tables of selectable voltage steps for this Mainboard subclass and supplies the text
 * labels that describe its rails, fans and chips. The constructor and buildTable test
 * MOTHERBOARD_VARIABLE.CPU_Real_Name for "KabyLake" or "SkyLake" to pick a table layout. Most
 * builder calls are gated on SystemInfor returning a non-empty label, so SystemInfor decides which
 * rails get tables. Each builder appends a value list on vt, and some also fill a parallel
 * ...ToSMBVal list whose entry at the same index holds the raw code for that value. Several
 * builders first read register 0x58 through Class_MSISMBService.ByteRead to choose a step size, so
 * the SMBus service must be usable before they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace CommandCenter.MB.X99
{
    /// <summary>
    /// Every builder here only calls Add and none clears a list, so running a builder twice leaves
    /// each value in its table twice.
    /// </summary>
    class MS7B05_1 : Mainboard
    {
        /// <summary>
        /// Upper and lower bound pairs per rail, using the same integer scale as the table values
        /// built below.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 230000,
            Vol1_Lower = 0,
            /// <summary>
            /// Evaluates to 130000.
            /// </summary>
            Vol2_Upper = 520 * 250,
            Vol2_Lower = 0,
            Vol3_Upper = 120000,
            Vol3_Lower = 0,
            Vol4_Upper = 120000,
            Vol4_Lower = 0,
            Vol5_Upper = 141000,
            Vol5_Lower = 0,
            Vol6_Upper = 141000,
            Vol6_Lower = 0,
            RefVol_Upper = 281000,
            RefVol_Lower = 0,
            RefVol2_Upper = 281000,
            RefVol2_Lower = 0,
            RefVol3_Upper = 65000,
            RefVol3_Lower = 0,
            RefVol4_Upper = 65000,
            RefVol4_Lower = 0,
            RefVol5_Upper = 120000,
            RefVol5_Lower = 0,
            RefVol6_Upper = 131000,
            RefVol6_Lower = 0,
            RefVol7_Upper = 131000,
            RefVol7_Lower = 0,
            RefVol8_Upper = 120000,
            RefVol8_Lower = 0,
            RefVol9_Upper = 131000,
            RefVol9_Lower = 0,
            RefVol10_Upper = 121000,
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
        }

        /// <summary>
        /// Pairs of device and port numbers per rail, plus single device numbers for other chips.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            /// <summary>
            /// The same device number that buildCoreTable and buildSVIDTable pass to ByteRead.
            /// </summary>
            VOL1_SLV = 0xE0,
            VOL1_PORT = 0xE3,
            VOL2_SLV = 0xff,
            VOL2_PORT = 0xff,
            VOL3_SLV = 0xff,
            VOL3_PORT = 0xff,
            /// <summary>
            /// The same device number that buildVolTable4 and buildRefVolTable8 pass to ByteRead.
            /// </summary>
            VOL4_SLV = 0xEA,
            VOL4_PORT = 0xE4,
            VOL5_SLV = 0x42,
            VOL5_PORT = 1,
            VOL6_SLV = 0x44,
            VOL6_PORT = 1,
            REFVOL1_SLV = 0x2A,
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 3,
            REFVOL3_SLV = 0x26,
            REFVOL3_PORT = 2,
            /// <summary>
            /// Shares its value with REFVOL3_SLV, which C# allows. Casting that number back to the
            /// enum gives only one of the names, so look members up by name, not by value.
            /// </summary>
            REFVOL4_SLV = 0x26,
            REFVOL4_PORT = 3,
            REFVOL5_SLV = 0xff,
            REFVOL5_PORT = 0xff,
            REFVOL6_SLV = 0x24,
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x24,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0xEA,
            REFVOL8_PORT = 0xE3,
            REFVOL9_SLV = 0x24,
            REFVOL9_PORT = 1,
            REFVOL10_SLV = 0x2A,
            REFVOL10_PORT = 1,
            VREF_C_SLV = 0x28,
            VREF_C_PORT = 1,
            VREF_D_SLV = 0x28,
            VREF_D_PORT = 2,
            CPU_PHASE = 0x8A,
            POWER_METER = 0xB4,
            POWERGEN = 0x00,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Raw codes that run parallel to VCCIN: the entry at index i here is the code for
        /// VCCIN[i]. Both lists are filled only by buidSVIDMailboxTable.
        /// </summary>
        List<int> VCCINToSMBVal = new List<int>();

        /// <summary>
        /// Values from 120000 to 304000 that match the codes in VCCINToSMBVal, one per code from
        /// 1229 to 3112.
        /// </summary>
        public List<long> VCCIN = new List<long>();

        /// <summary>
        /// Builds the tables needed at start-up. Other tables are built on demand, one rail at a
        /// time, through buildTable.
        /// </summary>
        public MS7B05_1()
            : base()
        {
            // buildVolTable1 repeats this "KabyLake" test, so on this path it runs only
            // buildCoreTable. On the other path only buildVolTable2 runs, and no Vol1 table is
            // built here.
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                buildVolTable1();
            }
            else
            {
                buildVolTable2();
            }
            // SystemInfor returns a fixed, non-empty label for Vol6, so this call always runs.
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();
            // The label lookup acts as the gate: an empty string means the builder is skipped and
            // its lists stay as they were.
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
            {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Fills vt.Vol1 with a -1 entry followed by evenly spaced values from 60000 to 210000. The
        /// step is 500 or 1000, which gives 301 or 151 values.
        /// </summary>
        void buildCoreTable()
        {
            byte checheck = ((byte)Class_MSISMBService.ByteRead(0xe0, 0x58));
            // Bit 0 of the register byte picks the step: a byte of 0x01 gives 1000, and 0x00 or
            // 0x02 give 500.
            checheck = (byte)(checheck & 1);
            long times = (checheck == 0) ? 500 : 1000;

            long Min = 60000;
            long Max = 210000;
            long val = 0;
            int cnt = 0;

            // The leading -1 takes index 0, so the first real value, 60000, sits at index 1.
            vt.Vol1.Add(-1);
            // The loop stops only when val equals Max exactly, so Max - Min must stay a multiple
            // of both possible steps, or the loop would never end.
            do
            {
                val = Min + times * cnt;

                vt.Vol1.Add(val);
                cnt += 1;
            } while (val != Max);
        }

        /// <summary>
        /// Works like buildCoreTable but reads bit 1 of the same register and spans 120000 to
        /// 304000. That gives 369 values at step 500 or 185 at step 1000, each after a -1 entry.
        /// </summary>
        void buildSVIDTable()
        {
            byte checheck = ((byte)Class_MSISMBService.ByteRead(0xe0, 0x58));

            // Masks bit 1 and shifts it down. For example, 0x02 becomes 1 and selects step 1000,
            // while 0x01 becomes 0 and selects step 500.
            checheck = (byte)((checheck & 2) >> 1);
            long times = (checheck == 0) ? 500 : 1000;

            long Min = 120000;
            long Max = 304000;
            long val = 0;
            int cnt = 0;

            vt.Vol1.Add(-1);
            do
            {
                val = Min + times * cnt;
                vt.Vol1.Add(val);
                cnt += 1;
            } while (val != Max);
        }

        /// <summary>
        /// Maps each code from 1229 to 3112 (1884 codes) linearly onto 120000 to 304000. The first
        /// code gives 120000 and the last gives 304000.
        /// </summary>
        void buidSVIDMailboxTable()
        {
            for (int cnt = 1229; cnt <= 3112; cnt++)
            {
                VCCINToSMBVal.Add(cnt);
                // The arithmetic is int and truncates. For example, code 1230 gives 184000 / 1883
                // = 97, so its value is 120097. The largest product, 1883 * 184000 = 346,472,000,
                // fits in an int. Math.Abs changes nothing because cnt is never below 1229.
                VCCIN.Add(120000 + Math.Abs((cnt - 1229) * 184000 / 1883));
            }
        }

        /// <summary>
        /// On "KabyLake" it builds the 60000 to 210000 core table. Otherwise it builds the 120000
        /// to 304000 SVID table and also fills the VCCIN lists.
        /// </summary>
        void buildVolTable1() //input voltage 
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                buildCoreTable();
            }
            else
            {
                buildSVIDTable();
                buidSVIDMailboxTable();
            }
        }

        /// <summary>
        /// Does nothing on "KabyLake". Otherwise it adds -1 to both lists, then codes 0 to 1300
        /// paired with values from 80000 to 210000, making 1302 entries per list.
        /// </summary>
        void buildVolTable2() //Core
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }
            long steps = 1300;
            long wellVal = 210000;
            vt.Vol2.Add(-1);
            vt.Vol2ToSMBVal.Add(-1);
            for (int cnt = 0; cnt <= steps; cnt++)
            {
                vt.Vol2ToSMBVal.Add(cnt);
                // Because steps is long, cnt * 130000 / 1300 is exact and equals cnt * 100. For
                // example, code 5 gives 80500 and code 1300 gives 210000.
                vt.Vol2.Add(80000 + Math.Abs(cnt * (wellVal - 80000) / steps));
            }
        }

        /// <summary>
        /// Same layout as buildVolTable2, written to vt.Vol3 and vt.Vol3ToSMBVal.
        /// </summary>
        void buildVolTable3()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }
            long steps = 1300;
            long wellVal = 210000;
            vt.Vol3.Add(-1);
            vt.Vol3ToSMBVal.Add(-1);
            for (int cnt = 0; cnt <= steps; cnt++)
            {
                vt.Vol3ToSMBVal.Add(cnt);
                vt.Vol3.Add(80000 + Math.Abs(cnt * (wellVal - 80000) / steps));
            }
        }

        /// <summary>
        /// Reads bit 0 of register 0x58 on device 0xea to choose step 500 or 1000. It then fills
        /// vt.Vol4 with -1 and values from 80000 to 200000, which is 241 or 121 values.
        /// </summary>
        void buildVolTable4()
        {
            byte checheck = ((byte)Class_MSISMBService.ByteRead(0xea, 0x58));
            checheck = (byte)(checheck & 1);
            long times = (checheck == 0) ? 500 : 1000;

            long Min = 80000;
            long Max = 200000;
            long val = 0;
            int cnt = 0;

            vt.Vol4.Add(-1);
            do
            {
                val = Min + times * cnt;

                vt.Vol4.Add(val);
                cnt += 1;
            } while (val != Max);
        }

        /// <summary>
        /// Skipped on "KabyLake". It adds 141 values from 60000 to 200000 in steps of 1000, with no
        /// leading -1, so index 0 already holds 60000.
        /// </summary>
        void buildVolTable5()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }
            long Min = 60000;
            long Max = 200000;
            long val = 0;
            int cnt = 0;

            do
            {
                val = Min + (long)1000 * cnt;

                vt.Vol5.Add(val);
                cnt += 1;
            } while (val != Max);
        }

        /// <summary>
        /// Same 141 values as buildVolTable5 but with no CPU test. The constructor always calls it.
        /// </summary>
        void buildVolTable6()
        {
            long Min = 60000;
            long Max = 200000;
            long val = 0;
            long cnt = 0;

            do
            {
                val = Min + (long)1000 * cnt;

                vt.Vol6.Add(val);
                cnt += 1;
            } while (val != Max);
        }

        /// <summary>
        /// Pairs codes 0 to 990 with values cnt * 100, from 0 to 99000 (991 entries), so the code
        /// always equals the list index. Offset tables 2 to 6 below use the same layout on their
        /// own lists.
        /// </summary>
        void buildVolOffsetTable1() //Core VccCor offset
        {
            for (int cnt = 0; cnt <= 990; cnt++)
            {
                vt.VolOffset1ToSMBVal.Add(cnt);
                vt.VolOffset1.Add(cnt * 100);

            }
        }

        void buildVolOffsetTable2() //Ring VccRing offset
        {
            for (int cnt = 0; cnt <= 990; cnt++)
            {
                vt.VolOffset2ToSMBVal.Add(cnt);
                vt.VolOffset2.Add(cnt * 100);

            }
        }

        void buildVolOffsetTable3() //Uncore VccUncore offset
        {
            for (int cnt = 0; cnt <= 990; cnt++)
            {
                vt.VolOffset3ToSMBVal.Add(cnt);
                vt.VolOffset3.Add(cnt * 100);

            }
        }

        void buildVolOffsetTable4()
        {
            for (int cnt = 0; cnt <= 990; cnt++)
            {
                vt.VolOffset4ToSMBVal.Add(cnt);
                vt.VolOffset4.Add(cnt * 100);

            }
        }

        void buildVolOffsetTable5()
        {
            for (int cnt = 0; cnt <= 990; cnt++)
            {
                vt.VolOffset5ToSMBVal.Add(cnt);
                vt.VolOffset5.Add(cnt * 100);

            }
        }

        void buildVolOffsetTable6()
        {
            for (int cnt = 0; cnt <= 990; cnt++)
            {
                vt.VolOffset6ToSMBVal.Add(cnt);
                vt.VolOffset6.Add(cnt * 100);

            }
        }

        /// <summary>
        /// Builds the tables for one rail, fan threshold or fan control id. Each voltage case runs
        /// its builder only when SystemInfor gives a non-empty label for that id, so a rail whose
        /// label is blanked for the current CPU gets no table.
        /// </summary>
        void buildTable(int Vol)
        {
            string VolVal;
            int cnt;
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

                // Cases 23 to 28 are matched by number, and each one checks the label of Offset1
                // to Offset6 in turn.
                case 23:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;

                case 24:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;

                case 25:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;

                case 26:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;

                case 27:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;

                case 28:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;

                // Adds 50 strings, "100 rpm" through "5000 rpm".
                case 29:
                    for (cnt = 1; cnt <= 50; cnt++)
                    {
                        // int + string becomes string concatenation, so cnt = 3 gives "300 rpm".
                        VolVal = cnt * 100 + " rpm";
                        csFanThreshold.Add(VolVal);
                    }
                    break;
                // Both fan ids append to the same csFanCtl list. Building both therefore leaves
                // the four percentage strings in the list twice.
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
        /// Skipped on "KabyLake". It lists codes 254 down to 129 with values 124000 to 249000, then
        /// codes 0 to 127 with values 250000 to 377000. The values rise by 1000 per entry across
        /// 254 entries while the codes jump from 129 to 0.
        /// </summary>
        void buildRefVolTable()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }
            // (cnt - 254) * 125000 / -125 equals (254 - cnt) * 1000. For example, code 200 gives
            // 124000 + 54000 = 178000.
            for (int cnt = 254; cnt >= 129; cnt--)
            {
                vt.DDRRefToSMBVal.Add(cnt);
                vt.DDRRef.Add(124000 + Math.Abs((cnt - 254) * 125000 / -125));
            }
            for (int cnt = 0; cnt <= 127; cnt++)
            {
                vt.DDRRefToSMBVal.Add(cnt);
                // cnt * 127000 / 127 equals cnt * 1000, so code 10 gives 260000.
                vt.DDRRef.Add(250000 + Math.Abs(cnt * 127000 / 127));
            }
        }

        /// <summary>
        /// Same layout as buildRefVolTable but with no CPU test, written to DDRRef2.
        /// </summary>
        void buildRefVolTable2()
        {
            for (int cnt = 254; cnt >= 129; cnt--)
            {
                vt.DDRRef2ToSMBVal.Add(cnt);
                vt.DDRRef2.Add(124000 + Math.Abs((cnt - 254) * 125000 / -125));
            }
            for (int cnt = 0; cnt <= 127; cnt++)
            {
                vt.DDRRef2ToSMBVal.Add(cnt);
                vt.DDRRef2.Add(250000 + Math.Abs(cnt * 127000 / 127));
            }
        }

        /// <summary>
        /// Codes 96 down to 0 give values 12000 to 60000, then codes 129 to 255 give 60500 to
        /// 123500, all in steps of 500. Codes 97 to 128 never appear in the table.
        /// </summary>
        void buildRefVolTable3()
        {
            int times = 500;

            for (int cnt = 96; cnt >= 0; cnt--)
            {
                vt.DDRRef3ToSMBVal.Add((byte)cnt);
                // For example, code 90 gives 12000 + 6 * 500 = 15000, and code 0 gives 60000.
                vt.DDRRef3.Add((long)12000 + (96 - cnt) * times);
            }

            for (int cnt = 129; cnt <= 255; cnt++)
            {
                vt.DDRRef3ToSMBVal.Add((byte)cnt);
                // Code 129 gives 60500, which continues the series straight on from code 0. Code
                // 255 gives 123500.
                vt.DDRRef3.Add((long)60500 + (cnt - 129) * times);
            }
        }

        /// <summary>
        /// Same layout as buildRefVolTable3, written to DDRRef4.
        /// </summary>
        void buildRefVolTable4()
        {
            int times = 500;

            for (int cnt = 96; cnt >= 0; cnt--)
            {
                vt.DDRRef4ToSMBVal.Add((byte)cnt);
                vt.DDRRef4.Add((long)12000 + (96 - cnt) * times);
            }

            for (int cnt = 129; cnt <= 255; cnt++)
            {
                vt.DDRRef4ToSMBVal.Add((byte)cnt);
                vt.DDRRef4.Add((long)60500 + (cnt - 129) * times);
            }
        }

        /// <summary>
        /// Same layout as buildVolTable2: -1, then codes 0 to 1300 with values 80000 to 210000 in
        /// steps of 100.
        /// </summary>
        void buildRefVolTable5()
        {
            long steps = 1300;
            long wellVal = 210000;
            vt.DDRRef5.Add(-1);
            vt.DDRRef5ToSMBVal.Add(-1);
            for (int cnt = 0; cnt <= steps; cnt++)
            {
                vt.DDRRef5ToSMBVal.Add(cnt);
                vt.DDRRef5.Add(80000 + Math.Abs(cnt * (wellVal - 80000) / steps));
            }
        }

        /// <summary>
        /// On "SkyLake" it uses the two-segment layout of buildRefVolTable3. Otherwise it uses a
        /// 1000-step layout, so the table's contents depend on the CPU name.
        /// </summary>
        void buildRefVolTable6()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                int times = 500;

                for (int cnt = 96; cnt >= 0; cnt--)
                {
                    vt.DDRRef6ToSMBVal.Add((byte)cnt);
                    vt.DDRRef6.Add((long)12000 + (96 - cnt) * times);
                }

                for (int cnt = 129; cnt <= 255; cnt++)
                {
                    vt.DDRRef6ToSMBVal.Add((byte)cnt);
                    vt.DDRRef6.Add((long)60500 + (cnt - 129) * times);
                }
            }
            else
            {
                // (cnt - 168) * 39000 / -39 equals (168 - cnt) * 1000, so codes 168 down to 129
                // give 60000 to 99000. For example, code 150 gives 78000.
                for (int cnt = 168; cnt >= 129; cnt--)
                {
                    vt.DDRRef6ToSMBVal.Add(cnt);
                    vt.DDRRef6.Add(60000 + Math.Abs((cnt - 168) * 39000 / -39));
                }

                for (int cnt = 0; cnt <= 127; cnt++)
                {
                    vt.DDRRef6ToSMBVal.Add(cnt);
                    // Codes 0 to 127 continue the series from 100000 to 227000.
                    vt.DDRRef6.Add(100000 + Math.Abs(cnt * 127000 / 127));
                }
            }
        }

        /// <summary>
        /// Same CPU split as buildRefVolTable6. Without "SkyLake", the first segment is longer and
        /// the second starts at 120000.
        /// </summary>
        void buildRefVolTable7()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {

                int times = 500;

                for (int cnt = 96; cnt >= 0; cnt--)
                {
                    vt.DDRRef7ToSMBVal.Add((byte)cnt);
                    vt.DDRRef7.Add((long)12000 + (96 - cnt) * times);
                }

                for (int cnt = 129; cnt <= 255; cnt++)
                {
                    vt.DDRRef7ToSMBVal.Add((byte)cnt);
                    vt.DDRRef7.Add((long)60500 + (cnt - 129) * times);
                }
            }
            else
            {
                for (int cnt = 188; cnt >= 129; cnt--)
                {
                    vt.DDRRef7ToSMBVal.Add(cnt);
                    // Codes 188 down to 129 give 60000 to 119000 (60 entries). For example, code
                    // 180 gives 68000.
                    vt.DDRRef7.Add(60000 + Math.Abs((cnt - 188) * 59000 / -59));
                }

                for (int cnt = 0; cnt <= 127; cnt++)
                {
                    vt.DDRRef7ToSMBVal.Add(cnt);
                    // Codes 0 to 127 give 120000 to 247000.
                    vt.DDRRef7.Add(120000 + Math.Abs(cnt * 127000 / 127));
                }
            }
        }

        /// <summary>
        /// Reads bit 1 of register 0x58 on device 0xea to pick step 500 or 1000. It then fills
        /// DDRRef8 with -1 and values from 80000 to 200000.
        /// </summary>
        void buildRefVolTable8()
        {
            byte checheck = ((byte)Class_MSISMBService.ByteRead(0xea, 0x58));

            checheck = (byte)((checheck & 2) >> 1);
            long times = (checheck == 0) ? 500 : 1000;

            long Min = 80000;
            long Max = 200000;
            long val = 0;
            int cnt = 0;

            vt.DDRRef8.Add(-1);
            do
            {
                val = Min + times * cnt;

                vt.DDRRef8.Add(val);
                cnt += 1;
            } while (val != Max);
        }

        /// <summary>
        /// Skipped on "SkyLake". Codes 168 down to 129 give 60000 to 99000, then codes 0 to 100
        /// give 100000 to 200000.
        /// </summary>
        void buildRefVolTable9()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                return;
            }
            for (int cnt = 168; cnt >= 129; cnt--)
            {
                vt.DDRRef9ToSMBVal.Add(cnt);
                vt.DDRRef9.Add(60000 + Math.Abs((cnt - 168) * 39000 / -39));
            }

            for (int cnt = 0; cnt <= 100; cnt++)
            {
                vt.DDRRef9ToSMBVal.Add(cnt);
                vt.DDRRef9.Add(100000 + Math.Abs(cnt * 100000 / 100));
            }
        }

        /// <summary>
        /// Codes 40 down to 1 give 60000 to 99000, then codes 128 to 228 give 100000 to 200000. For
        /// example, code 130 gives 102000.
        /// </summary>
        void buildRefVolTable10()
        {
            for (int cnt = 40; cnt >= 1; cnt--)
            {
                vt.DDRRef10ToSMBVal.Add(cnt);
                // (cnt - 40) * 39000 / -39 equals (40 - cnt) * 1000, so code 1 gives 99000.
                vt.DDRRef10.Add(60000 + Math.Abs((cnt - 40) * 39000 / -39));
            }

            for (int cnt = 128; cnt <= 228; cnt++)
            {
                vt.DDRRef10ToSMBVal.Add(cnt);
                vt.DDRRef10.Add(100000 + Math.Abs((cnt - 128) * 100000 / 100));
            }
        }

        /// <summary>
        /// Maps an info id to a label or flag string. The index parameter is not read here.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // Any id without a case returns this empty string, which the table builders treat as
            // "skip".
            string data = "";

            switch (info)
            {

                case (int)SYSTEMINFOR.NBVender:
                    data = "Intel";
                    break;

                // The NB and SB chip queries both return the same sMB value.
                case (int)SYSTEMINFOR.NBChip:
                    data = sMB;
                    break;

                case (int)SYSTEMINFOR.SBVender:
                    data = "Intel";
                    break;

                case (int)SYSTEMINFOR.SBChip:
                    data = sMB;
                    break;

                case (int)SYSTEMINFOR.SUPERIOVender:
                    data = "Nuvoton";
                    break;

                case (int)SYSTEMINFOR.SUPERIOChip:
                    data = "NCT6792D";
                    break;

                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    data = "1";
                    break;

                case (int)SYSTEMINFOR.BaseClock:
                    data = "Base Clock (MHz)";
                    break;

                case (int)SYSTEMINFOR.ShowHWVol1:
                    data = "1";
                    break;

                // The label depends on the CPU name and matches the table that buildVolTable1
                // builds for that CPU.
                case (int)SYSTEMINFOR.Vol1:
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "CPU Core voltage" : "VCCIN voltage";
                    break;

                case (int)SYSTEMINFOR.Vol2:
                    // The empty label on "KabyLake" matches the early return in buildVolTable2 and
                    // stops buildTable from calling it.
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "CPU Core voltage";
                    break;

                case (int)SYSTEMINFOR.Vol3:
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "Ring voltage";
                    break;

                case (int)SYSTEMINFOR.Vol4:
                    data = "IO voltage";
                    break;

                case (int)SYSTEMINFOR.Vol5:
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "DRAM CH_A/B (V)";
                    break;

                case (int)SYSTEMINFOR.Vol6:
                    data = "DRAM CH_C/D (V)";
                    break;

                case (int)SYSTEMINFOR.DDRVREF:
                    data = "DDR VREF";
                    break;

                case (int)SYSTEMINFOR.RefVol1:
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "DRAM VPP CH_A/B (V)";
                    break;

                case (int)SYSTEMINFOR.RefVol2:
                    data = "DRAM VPP CH_C/D (V)";
                    break;

                case (int)SYSTEMINFOR.RefVol3:
                    // Only the label text changes with the CPU; buildRefVolTable3 builds the same
                    // table either way.
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "DRAM VREF CH_C (V)" : "DRAM VREF CH_A (V)";
                    break;

                case (int)SYSTEMINFOR.RefVol4:
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "DRAM VREF CH_D (V)" : "DRAM VREF CH_B (V)";
                    break;

                case (int)SYSTEMINFOR.RefVol6:
                    // Tests "SkyLake", not "KabyLake", matching the branch in buildRefVolTable6
                    // that picks the table layout.
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") ? "DRAM VREF CH_C (V)" : "PLL voltage";
                    break;

                case (int)SYSTEMINFOR.RefVol7:
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") ? "DRAM VREF CH_D (V)" : "PLL OC voltage";
                    break;

                case (int)SYSTEMINFOR.RefVol8:
                    data = "SA voltage";
                    break;

                case (int)SYSTEMINFOR.RefVol9:
                    // Empty on "SkyLake", which matches the early return in buildRefVolTable9.
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") ? "" : "ST voltage";
                    break;

                case (int)SYSTEMINFOR.RefVol10:
                    data = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.Offset1:
                    // Offset labels feed the guards for buildTable cases 23 to 28, so an empty
                    // string here means that offset table is not built.
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "CPU Core voltage offset";
                    break;

                case (int)SYSTEMINFOR.Offset2:
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "Ring voltage offset";
                    break;

                case (int)SYSTEMINFOR.Offset4:
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "Uncore voltage offset";
                    break;

                case (int)SYSTEMINFOR.HMVol1:
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "VCCIN voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol2:
                    data = "IO voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol3:
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "DRAM CH_A/B voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol4:
                    data = "DRAM CH_C/D voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol5:
                    data = "SA voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol6:
                    data = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "Ring voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    data = "CPU fan 1";
                    break;

                case (int)SYSTEMINFOR.CPUFan2:
                    data = "PUMP fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan1:
                    data = "SYS fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan2:
                    data = "SYS fan 2";
                    break;

                case (int)SYSTEMINFOR.SysFan3:
                    data = "SYS fan 3";
                    break;

                case (int)SYSTEMINFOR.SysFan4:
                    data = "SYS fan 4";
                    break;

                case (int)SYSTEMINFOR.OverClockPage:
                    data = "1";
                    break;

                case (int)SYSTEMINFOR.OCGeniePage:
                    data = "1";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    data = "CPU";
                    break;

                case (int)SYSTEMINFOR.SYSTemp:
                    data = "System";
                    break;

                case (int)SYSTEMINFOR.NBTemp:
                    // Returns an empty string on purpose. Callers get the same result as for an id
                    // with no case.
                    data = "";
                    break;

                case (int)SYSTEMINFOR.EtherNetID:
                    data = "Intel";
                    break;

                case (int)SYSTEMINFOR.SoundID:
                    data = "Realtek";
                    break;

            }
            return data;
        }
    }
}
