/*
 * Answers this board's item queries through SystemInfor and fills the inherited vt lookup tables
 * and fan option lists that the base class uses. An item is treated as present when SystemInfor
 * returns a non-empty string for its number, and each table builder runs only behind that test.
 * The constructor builds the tables for items 6, 11 and 17 at once, and buildTable builds the
 * others one item number at a time. Most builders append a register code to a ...ToSMBVal list and
 * the matching scaled value to a second list in the same step, so equal indexes pair a code with
 * its value. Builders append without clearing, so a table is correct only when its builder has run
 * once.
 */
using System;
using System.Linq;
using System.Management;

namespace CommandCenter.MB.Z390
{
    /// <summary>
    /// Board class for the Z390 namespace; every method here reads or fills state inherited from
    /// Mainboard (vt, sMB, csFanThreshold, csFanCtl).
    /// </summary>
    internal class MS7B12_1 : Mainboard
    {
        /// <summary>
        /// Upper and lower limit pairs for each voltage item, on the scale the inline notes show:
        /// 121000 is written as 1.21, so a table value of 60000 reads as 0.60.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// The FSB pair sits on a much smaller scale than the voltage pairs, so it cannot be
            /// compared against the voltage tables built below.
            /// </summary>
            FSB_Upper = 103,
            FSB_Lower = 97,

            Vol1_Upper = 156000,
            Vol1_Lower = 000000,

            Vol2_Upper = 121000, //1.21
            Vol2_Lower = 000000, //0

            Vol3_Upper = 116000,//1.16
            Vol3_Lower = 000000,

            Vol4_Upper = 131000, // 1.31
            Vol4_Lower = 000000,

            Vol5_Upper = 131000, // 1.31
            Vol5_Lower = 000000,

            Vol6_Upper = 141000, //1.41
            Vol6_Lower = 000000,

            Vol7_Upper = 131000,
            Vol7_Lower = 000000,

            Vol8_Upper = 131000,
            Vol8_Lower = 000000,

            Vol9_Upper = 131000, //1.31          
            Vol9_Lower = 000000,

            Vol10_Upper = 131000,
            Vol10_Lower = 000000,

            RefVol_Upper = 281000,
            RefVol_Lower = 000000,

            RefVol2_Upper = 81000, //0.81
            RefVol2_Lower = 000000, //0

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

            RefVol10_Upper = 351000,
            RefVol10_Lower = 000000,

            /// <summary>
            /// The offset limits of 5000 to 20000 fall inside the 0 to 99000 span that the
            /// buildVolOffsetTable methods produce.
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
        };

        /// <summary>
        /// Slave and port values are paired by name per item, and several members share a numeric
        /// value (VOL2_SLV and VOL3_SLV are both 32), which C# enums allow.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 224,
            VOL1_PORT = 0,
            VOL2_SLV = 32,
            VOL2_PORT = 1,
            VOL3_SLV = 32,
            VOL3_PORT = 2,
            VOL4_SLV = 42,
            VOL4_PORT = 3,
            VOL5_SLV = 38,
            VOL5_PORT = 3,
            VOL6_SLV = 132,
            VOL6_PORT = 255,
            VOL7_SLV = 36,
            VOL7_PORT = 1,
            VOL8_SLV = 36,
            VOL8_PORT = 2,
            VOL9_SLV = 36,
            VOL9_PORT = 3,
            VOL10_SLV = 38,
            VOL10_PORT = 1,
            REFVOL1_SLV = 40,
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 40,
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 40,
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 42,
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 224,
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 42,
            REFVOL6_PORT = 2,
            REFVOL7_SLV = 38,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 32,
            REFVOL8_PORT = 3,
            REFVOL9_SLV = 38,
            REFVOL9_PORT = 1,
            REFVOL10_SLV = 32,
            REFVOL10_PORT = 3,

            HW_MONITOR2 = 92,

            HW_MONITOR3 = 90,
        };

        /// <summary>
        /// Lock object that serialises buildVolTable6, so the check and set of bBuildVol6 happen as
        /// one step.
        /// </summary>
        private object thisLock = new object();
        /// <summary>
        /// Set on the first run of buildVolTable6, so the constructor and buildTable(11) together
        /// add the Vol6 entries once.
        /// </summary>
        private bool bBuildVol6;

        /// <summary>
        /// Builds the Vol1, Vol6 and DDRRef5 tables at construction for items 6, 11 and 17; the
        /// remaining tables wait for buildTable.
        /// </summary>
        public MS7B12_1()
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
        /// Fills vt.Vol1 with a placeholder -1 at index 0, then 90000 to 230000 in steps of 1250,
        /// which gives 113 values and 114 entries in all, with no code list.
        /// </summary>
        private void buildVolTable1()
        {
            long upper = 230000;
            long lower = 90000;
            long volValue = 0;
            int i = 0;

            // Because of this -1 entry, the first real value of 90000 is at index 1 rather than 0.
            vt.Vol1.Add(-1);

            // The loop ends only when volValue equals upper exactly, so the span (140000) must
            // stay a multiple of the step (625 × 2 = 1250); here it takes 112 steps.
            do
            {
                volValue = lower + 625 * i;
                vt.Vol1.Add(volValue);
                i = i + 2;
            } while (volValue != upper);
        }

        /// <summary>
        /// Builds 141 code/value pairs covering 60000 to 200000 in steps of 1000 without a gap:
        /// codes 45 down to 1 give the low half and codes 128 to 223 give the high half.
        /// </summary>
        private void buildVolTable2()
        {
            for (int nIndex = 45; nIndex >= 1; nIndex--)
            {
                vt.Vol2ToSMBVal.Add(nIndex);
                // (nIndex − 45) × 44000 / −44 equals (45 − nIndex) × 1000, so code 45 gives 60000
                // and code 1 gives 104000; the multiply comes before the divide, so the integer
                // result is exact.
                vt.Vol2.Add(60000 + (Math.Abs((nIndex - 45) * 44000 / -44)));
            }
            for (int nIndex = 128; nIndex <= 223; nIndex++)
            {
                vt.Vol2ToSMBVal.Add(nIndex);
                // Code 128 gives 105000 and code 223 gives 200000, carrying on from the 104000
                // where the first loop stopped.
                vt.Vol2.Add(105000 + (Math.Abs((nIndex - 128) * 95000 / 95)));
            }
        }

        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000 (35 entries) and codes 0 to 105 give 95000 to
        /// 200000 (106 entries), for 141 pairs in steps of 1000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int nIndex = 163; nIndex >= 129; nIndex--)
            {
                vt.Vol3ToSMBVal.Add(nIndex);
                vt.Vol3.Add(60000 + (Math.Abs((nIndex - 163) * 34000 / -34)));
            }

            for (int nIndex = 0; nIndex <= 105; nIndex++)
            {
                vt.Vol3ToSMBVal.Add(nIndex);
                vt.Vol3.Add(95000 + (Math.Abs(nIndex * 105000 / 105)));
            }
        }

        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000 (45 entries) and codes 0 to 95 give 105000 to
        /// 200000 (96 entries); the values match Vol2, but the codes differ.
        /// </summary>
        private void buildVolTable4()
        {
            for (int nIndex = 173; nIndex >= 129; nIndex--)
            {
                vt.Vol4ToSMBVal.Add(nIndex);
                vt.Vol4.Add(60000 + (Math.Abs((nIndex - 173) * 44000 / -44)));
            }
            for (int nIndex = 0; nIndex <= 95; nIndex++)
            {
                vt.Vol4ToSMBVal.Add(nIndex);
                vt.Vol4.Add(105000 + (Math.Abs(nIndex * 95000 / 95)));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000 (60 entries) and codes 0 to 80 give 120000 to
        /// 200000 (81 entries), which again yields 141 pairs.
        /// </summary>
        private void buildVolTable5()
        {
            for (int nIndex = 188; nIndex >= 129; nIndex--)
            {
                vt.Vol5ToSMBVal.Add(nIndex);
                vt.Vol5.Add(60000 + (Math.Abs((nIndex - 188) * 59000 / -59)));
            }
            for (int nIndex = 0; nIndex <= 80; nIndex++)
            {
                vt.Vol5ToSMBVal.Add(nIndex);
                vt.Vol5.Add(120000 + (Math.Abs(nIndex * 80000 / 80)));
            }            
        }

        /// <summary>
        /// Fills vt.Vol6 with 60000 to 220000 in steps of 1000 (161 values) under thisLock; unlike
        /// Vol1 it has no leading -1 and no code list.
        /// </summary>
        private void buildVolTable6()
        {
            lock (thisLock)
            {
                // The flag is set before the loop runs, so any later call returns without adding
                // anything, even while this call is still filling the list.
                if (!bBuildVol6)
                {
                    bBuildVol6 = true;

                    long upper = 220000;
                    long lower = 60000;
                    long volValue = 0;
                    int i = 0;

                    // The loop ends when volValue reaches 220000 exactly, which happens after 160
                    // steps of 1000.
                    do
                    {
                        volValue = lower + 1000 * i;
                        vt.Vol6.Add(volValue);
                        i++;
                    } while (volValue != upper);
                }
            }
        }

        /// <summary>
        /// Code n maps to value n × 100, so codes 0 to 990 give 0 to 99000 in 991 pairs; offset
        /// tables 2 to 6 below are built the same way.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int nIndex = 0; nIndex <= 990; nIndex++)
            {
                vt.VolOffset1ToSMBVal.Add(nIndex);
                vt.VolOffset1.Add(nIndex * 100);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int nIndex = 0; nIndex <= 990; nIndex++)
            {
                vt.VolOffset2ToSMBVal.Add(nIndex);
                vt.VolOffset2.Add(nIndex * 100);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int nIndex = 0; nIndex <= 990; nIndex++)
            {
                vt.VolOffset3ToSMBVal.Add(nIndex);
                vt.VolOffset3.Add(nIndex * 100);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int nIndex = 0; nIndex <= 990; nIndex++)
            {
                vt.VolOffset4ToSMBVal.Add(nIndex);
                vt.VolOffset4.Add(nIndex * 100);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int nIndex = 0; nIndex <= 990; nIndex++)
            {
                vt.VolOffset5ToSMBVal.Add(nIndex);
                vt.VolOffset5.Add(nIndex * 100);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int nIndex = 0; nIndex <= 990; nIndex++)
            {
                vt.VolOffset6ToSMBVal.Add(nIndex);
                vt.VolOffset6.Add(nIndex * 100);
            }
        }

        /// <summary>
        /// Builds the table or option list for one item number, for callers outside this file; each
        /// voltage case first asks SystemInfor for the same number and builds nothing on an empty
        /// result.
        /// </summary>
        private void buildTable(int Vol)
        {
            string itemText;

            // Numbers 12 and 14 and any other unlisted number fall through to default, so no table
            // is built for them here.
            switch (Vol)
            {
                case 6:
                    // Item 6 is also built by the constructor, so calling this case again appends
                    // a second run to vt.Vol1.
                    if (SystemInfor(6) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case 7:
                    if (SystemInfor(7) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case 8:
                    if (SystemInfor(8) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case 9:
                    if (SystemInfor(9) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case 10:
                    if (SystemInfor(10) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case 11:
                    if (SystemInfor(11) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                case 13:
                    if (SystemInfor(13) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case 15:
                    if (SystemInfor(15) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case 16:
                    if (SystemInfor(16) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case 17:
                    if (SystemInfor(17) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case 18:
                    if (SystemInfor(18) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case 19:
                    if (SystemInfor(19) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case 20:
                    if (SystemInfor(20) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case 21:
                    if (SystemInfor(21) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case 22:
                    if (SystemInfor(22) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                case 23:
                    if (SystemInfor(23) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case 24:
                    if (SystemInfor(24) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case 25:
                    if (SystemInfor(25) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case 26:
                    if (SystemInfor(26) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case 27:
                    if (SystemInfor(27) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case 28:
                    if (SystemInfor(28) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                // Item 29 has no SystemInfor check and adds 50 entries from "100 rpm" to "5000
                // rpm"; repeated calls append again.
                case 29:
                    for (int i = 1; i <= 50; i++)
                    {
                        itemText = String.Concat((i * 100), " rpm");
                        csFanThreshold.Add(itemText);
                    }
                    break;
                // Items 52 and 53 share these four duty steps, and both cases append to the same
                // csFanCtl list, so calling both gives eight entries.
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
        /// Codes 254 down to 129 give 124000 to 249000 (126 entries) and codes 0 to 127 give 250000
        /// to 377000 (128 entries), in steps of 1000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int nIndex = 254; nIndex >= 129; nIndex--)
            {
                vt.DDRRefToSMBVal.Add(nIndex);
                // (nIndex − 254) × 125000 / −125 equals (254 − nIndex) × 1000, so code 254 gives
                // 124000 and code 129 gives 249000.
                vt.DDRRef.Add(124000 + (Math.Abs((nIndex - 254) * 125000 / -125)));
            }
            for (int nIndex = 0; nIndex <= 127; nIndex++)
            {
                vt.DDRRefToSMBVal.Add(nIndex);
                vt.DDRRef.Add(250000 + (Math.Abs(nIndex * 127000 / 127)));
            }
        }

        /// <summary>
        /// Uses steps of 500: codes 96 down to 1 give 12000 to 59500, and codes 128 to 255 give
        /// 60000 to 123500.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int nIndex = 96; nIndex >= 1; nIndex--)
            {
                vt.DDRRef3ToSMBVal.Add(nIndex);
                // (nIndex − 96) × 47500 / −95 equals (96 − nIndex) × 500, so code 96 gives 12000
                // and code 1 gives 12000 + 95 × 500 = 59500.
                vt.DDRRef3.Add(12000 + (Math.Abs((nIndex - 96) * 47500 / -95)));
            }

            for (int nIndex = 128; nIndex <= 255; nIndex++)
            {
                vt.DDRRef3ToSMBVal.Add(nIndex);
                // (nIndex − 128) × 63500 / 127 equals (nIndex − 128) × 500, so code 255 gives
                // 60000 + 127 × 500 = 123500.
                vt.DDRRef3.Add(60000 + (Math.Abs((nIndex - 128) * 63500 / 127)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4: 173 to 129 maps to 60000 to 104000, and 0 to 95
        /// maps to 105000 to 200000.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int nIndex = 173; nIndex >= 129; nIndex--)
            {
                vt.DDRRef4ToSMBVal.Add(nIndex);
                vt.DDRRef4.Add(60000 + (Math.Abs((nIndex - 173) * 44000 / -44)));
            }
            for (int nIndex = 0; nIndex <= 95; nIndex++)
            {
                vt.DDRRef4ToSMBVal.Add(nIndex);
                vt.DDRRef4.Add(105000 + (Math.Abs(nIndex * 95000 / 95)));
            }
        }

        /// <summary>
        /// Fills vt.DDRRef5 with a placeholder -1, then 60000 to 152000 in steps of 500: 185 values
        /// and 186 entries, with no code list.
        /// </summary>
        private void buildRefVolTable5()
        {
            long upper = 152000;
            long lower = 60000;
            long volValue = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);

            // The exit test needs 92000 to be a multiple of 500, which it is after 184 steps;
            // otherwise the loop would not stop.
            do
            {
                volValue = lower + 500 * i;
                vt.DDRRef5.Add(volValue);
                i++;
            } while (volValue != upper);
        }

        /// <summary>
        /// Same code/value layout as buildVolTable4, written to the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int nIndex = 173; nIndex >= 129; nIndex--)
            {
                vt.DDRRef6ToSMBVal.Add(nIndex);
                vt.DDRRef6.Add(60000 + (Math.Abs((nIndex - 173) * 44000 / -44)));
            }

            for (int nIndex = 0; nIndex <= 95; nIndex++)
            {
                vt.DDRRef6ToSMBVal.Add(nIndex);
                vt.DDRRef6.Add(105000 + (Math.Abs(nIndex * 95000 / 95)));
            }
        }

        /// <summary>
        /// Same code/value layout as buildVolTable2: codes 45 down to 1, then 128 to 223, covering
        /// 60000 to 200000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int nIndex = 45; nIndex >= 1; nIndex--)
            {
                vt.DDRRef7ToSMBVal.Add(nIndex);
                vt.DDRRef7.Add(60000 + (Math.Abs((nIndex - 45) * 44000 / -44)));
            }

            for (int nIndex = 128; nIndex <= 223; nIndex++)
            {
                vt.DDRRef7ToSMBVal.Add(nIndex);
                vt.DDRRef7.Add(105000 + (Math.Abs((nIndex - 128) * 95000 / 95)));
            }
        }

        /// <summary>
        /// Same code/value layout as buildVolTable4, written to the DDRRef8 lists.
        /// </summary>
        private void buildRefVolTable8()
        {           
            for (int nIndex = 173; nIndex >= 129; nIndex--)
            {
                vt.DDRRef8ToSMBVal.Add(nIndex);
                vt.DDRRef8.Add(60000 + (Math.Abs((nIndex - 173) * 44000 / -44)));
            }

            for (int nIndex = 0; nIndex <= 95; nIndex++)
            {
                vt.DDRRef8ToSMBVal.Add(nIndex);
                vt.DDRRef8.Add(105000 + (Math.Abs(nIndex * 95000 / 95)));
            }
        }

        /// <summary>
        /// Same code/value layout as buildVolTable3: codes 163 down to 129, then 0 to 105, covering
        /// 60000 to 200000.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int nIndex = 163; nIndex >= 129; nIndex--)
            {
                vt.DDRRef9ToSMBVal.Add(nIndex);
                vt.DDRRef9.Add(60000 + (Math.Abs((nIndex - 163) * 34000 / -34)));
            }

            for (int nIndex = 0; nIndex <= 105; nIndex++)
            {
                vt.DDRRef9ToSMBVal.Add(nIndex);
                vt.DDRRef9.Add(95000 + (Math.Abs(nIndex * 105000 / 105)));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000 (10 entries) and codes 0 to 80 give 330000
        /// to 410000 (81 entries), in steps of 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int nIndex = 138; nIndex >= 129; nIndex--)
            {
                vt.DDRRef10ToSMBVal.Add(nIndex);
                vt.DDRRef10.Add(320000 + (Math.Abs((nIndex - 138) * 9000 / -9)));
            }

            for (int nIndex = 0; nIndex <= 80; nIndex++)
            {
                vt.DDRRef10ToSMBVal.Add(nIndex);
                vt.DDRRef10.Add(330000 + (Math.Abs(nIndex * 80000 / 80)));
            }
        }

        /// <summary>
        /// Maps an item number to either a display label or the flag "1", with "" meaning the item
        /// is absent; the table builders above rely on that empty result to skip work.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // Any item with no case keeps this empty string, which callers here read as the item
            // not existing.
            string sResult = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender://73:
                    sResult = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    sResult = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender://75
                    sResult = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip://76
                    sResult = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    sResult = "Nuvoton";
                    break;
                case 4:
                    sResult = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    sResult = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    sResult = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // Base clock, Vol1 and the OC Genie page are reported only when sMB contains
                    // "Z3"; any other board string makes them empty, and so stops the Vol1 table
                    // from being built.
                    sResult = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1://32:
                    sResult = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU://35:
                    sResult = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    sResult = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    sResult = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    sResult = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    sResult = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    sResult = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    sResult = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    sResult = "DRAM VPP voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    sResult = "DRAM CH__A VREF (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    sResult = "DRAM CH__B VREF (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    sResult = "ST PLL voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    sResult = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    sResult = "DMI voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    sResult = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    sResult = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    sResult = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    sResult = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan://52:
                    sResult = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2://53:
                    sResult = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1://54:
                    sResult = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2://55:
                    sResult = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3://56:
                    sResult = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4://57:
                    sResult = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.SysFan5://58:
                    sResult = "SYS fan 5";
                    break;
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    sResult = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    sResult = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    sResult = sMB.Contains("Z3") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    // LEDPage returns "" on purpose, so it reads the same as an unlisted item.
                    sResult = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    sResult = "CPU";
                    break;
                // Items 4, 70 and 72 are matched by raw number rather than by SYSTEMINFOR name.
                case 70:
                    sResult = "Killer";
                    break;
                case 72:
                    sResult = "Realtek";
                    break;
                default:
                    break;
            }

            // The result is never null, so callers can compare it with "" directly.
            return sResult;
        }
    }
}
