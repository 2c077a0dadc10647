/*
 * Fills number-to-value lookup tables and label strings for one board. Most voltage tables are
 * parallel lists in vt, where the entry at index k of a ToSMBVal list is the code for the value at
 * index k. SystemInfor answers numbered keys with a label, a flag such as "1", or an empty string.
 * The constructor and buildTable run a table builder only when SystemInfor returns non-empty for
 * that table's key. buildRefVolTable2 derives its range from vt.Vol6[0], so Vol6 must be filled
 * before it runs. Every builder except buildRefVolTable2 appends without clearing, so running one
 * twice leaves two copies of its table.
 */
using System;
using System.Linq;



using System.Xml.Serialization;

using System.Windows;
using System.Windows.Controls;

namespace CommandCenter.MB.H310
{
    /// <summary>
    /// Reads and fills the inherited members vt, sMB, csFanThreshold and csFanCtl; it adds no
    /// fields of its own.
    /// </summary>
    class MS7B27_1 : Mainboard 
    {
#region -- enum --

        /// <summary>
        /// Each rail name pairs a _SLV value with a _PORT value. C# allows duplicate enum values,
        /// and several entries here share one: VOL2_SLV and VOL3_SLV are both 0x20, and VOL3_PORT
        /// and VOL4_PORT are both 2. Turning a number back into a name, as ToString does, cannot
        /// tell such members apart.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS : int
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

            
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
          
        };

        /// <summary>
        /// Upper and Lower pairs per rail. Every Lower is 0 except FSB_Lower. Since so many members
        /// share 0, and RefVol2_Upper equals RefVol3_Upper, a value cannot be mapped back to one
        /// name.
        /// </summary>
        enum VOLTAGE_THRESHOLD : int
        {
            /// <summary>
            /// The FSB pair sits at 97 and 103, either side of 100, on a far smaller scale than the
            /// voltage pairs below.
            /// </summary>
            FSB_Upper = 103,
            FSB_Lower = 97,

            Vol1_Upper = 136000,
            Vol1_Lower = 0,

            Vol2_Upper = 121000,
            Vol2_Lower = 0  ,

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

            /// <summary>
            /// The six offset ceilings of 5000, 5000, 10000 and 20000 three times are all well
            /// below the 99000 top of each buildVolOffsetTable list.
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
        
#endregion

        /// <summary>
        /// SystemInfor(11) always returns "DRAM voltage", so Vol6 is built for every board. Keys 6
        /// and 17 return text only when sMB contains "Z3", so Vol1 and DDRRef5 exist only then. sMB
        /// must already be set when this body runs, because those checks read it.
        /// </summary>
        public MS7B27_1()
        {
            if (SystemInfor(6, 0) != "")
            {
                buildVolTable1();
            }
            if (SystemInfor(11, 0) != "")
            {
                // Filling Vol6 here gives buildRefVolTable2 an entry at index 0 to read later.
                buildVolTable6( );
            }
            if (SystemInfor(17, 0) != "")
            {
                buildRefVolTable5();
            }
      
        }

        //Core Voltage
        private void buildVolTable1()
        {
            // Starts with a -1, then runs 60000 to 152000 in steps of 500, for 186 entries. Value
            // 60000 + 500k sits at index k + 1, and no code list is filled. The do-while stops
            // only when i equals y exactly, so y minus x must stay a multiple of 500 or the loop
            // never ends.
            long x = 60000, y = 152000;
            long i = 0;
            int j = 0;

            vt.Vol1.Add(-1);
            do
            {
                i = x + (500 * j);
                vt.Vol1.Add(i);
                j++;
            } while (!(i == y));
        }

        private void buildVolTable2()
        {
            // Runs 60000 to 200000 in steps of 1000, for 141 entries, with no leading -1 and no
            // code list. The same exact-match stop rule applies.
            long x = 60000, y = 200000;
            long i = 0;
            int j = 0;

            do
            {
                i = x + (1000 * j);
                vt.Vol2.Add(i);
                j++;
            } while (!(i == y));
        }

        private void buildVolTable3()
        {
            // Codes 163 down to 129, 35 entries, give 60000 up to 94000. The product comes before
            // the division, and 34000 over 34 divides evenly, so the integer result is exact. For
            // example, code 150 gives |(150 − 163) × 34000 / −34| = 13000, so 73000.
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / (129 - 163)));
            }

            // Codes 0 to 105 carry on from 95000 to 200000 in steps of 1000; code 10 gives 105000.
            // The table rises by 1000 per entry with no gap at the join.
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs(i * (200000 - 95000) / 105));
            }
        }

        /// <summary>
        /// Has the layout of buildVolTable3 with other bounds. Codes 168 down to 129, 40 entries,
        /// give 60000 to 99000. Codes 0 to 100 then give 100000 to 200000, by 1000. For example,
        /// code 140 gives 60000 + 28 × 39000 / 39 = 88000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                // The L suffix makes only the base a long; the product and division are still done
                // in int, which holds at most 39 × 39000 here.
                vt.Vol4.Add(60000L + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000L + Math.Abs(i * (200000 - 100000) / 100));
            }

        }

        /// <summary>
        /// Codes 188 down to 129, 60 entries, give 60000 to 119000. Codes 0 to 30 then give 120000
        /// to 150000, all by 1000, for 91 entries in all.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000L + Math.Abs((i - 188) * (119000 - 60000) / (129 - 188)));
            }

            for (int i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000L + Math.Abs(i * (150000 - 120000) / 30));
            }
        }

        /// <summary>
        /// Shares the lower segment of buildVolTable5, but the codes 0 to 100 segment reaches
        /// 220000. For example, code 50 gives 120000 + 50 × 100000 / 100 = 170000. Its first entry,
        /// 60000 at code 188, is the value buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {

            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000L + Math.Abs((i - 188) * (119000 - 60000) / (129 - 188)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000L + Math.Abs(i * (220000 - 120000) / 100));
            }
        }

        /// <summary>
        /// Code and index match: codes 0 to 990 give 0 to 99000 in steps of 100, for 991 entries,
        /// so code 25 stores 2500. The next five builders repeat this exactly for their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(1 * i * 100);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(1 * i * 100);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(1 * i * 100);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(1 * i * 100);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(1 * i * 100);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(1 * i * 100);
            }
        }

        /// <summary>
        /// Fills one table on demand by number, using the same keys SystemInfor answers. Each table
        /// case builds only when its key returns non-empty. With the SystemInfor below, only 11 and
        /// 19 always pass, and 6 and 17 pass when sMB contains "Z3".
        /// </summary>
        private void buildTable(int Vol)
        {
            string s;
            int i;

            switch (Vol)
            {
                // Cases 6, 11 and 17 rerun builders the constructor may already have run, and
                // those builders append, so a call here adds a second copy.
                case 6:
                    if (SystemInfor(6, 0) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case 7:
                    if (SystemInfor(7, 0) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case 8:
                    if (SystemInfor(8, 0) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case 9:
                    if (SystemInfor(9, 0) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case 10:
                    if (SystemInfor(10, 0) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case 11:
                    if (SystemInfor(11, 0) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                case 13:
                    if (SystemInfor(13, 0) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case 14:
                    if (SystemInfor(14, 0) != "")
                    {
                        buildRefVolTable2();
                    }
                    break;
                case 15:
                    if (SystemInfor(15, 0) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case 16:
                    if (SystemInfor(16, 0) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case 17:
                    if (SystemInfor(17, 0) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case 18:
                    if (SystemInfor(18, 0) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case 19:
                    if (SystemInfor(19, 0) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case 20:
                    if (SystemInfor(20, 0) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case 21:
                    if (SystemInfor(21, 0) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case 22:
                    if (SystemInfor(22, 0) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                case 23:
                    if (SystemInfor(23, 0) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case 24:
                    if (SystemInfor(24, 0) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case 25:
                    if (SystemInfor(25, 0) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case 26:
                    if (SystemInfor(26, 0) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case 27:
                    if (SystemInfor(27, 0) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case 28:
                    if (SystemInfor(28, 0) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                case 29:
                    // Adds 50 labels, "100 rpm" to "5000 rpm" in steps of 100, without clearing
                    // first, so a repeat call appends another 50.
                    for (i = 1; i <= 50; i++)
                    {
                        s = "" + (i * 100) + " rpm";
                        csFanThreshold.Add(s);
                    }
                    break;
                // Keys 30 to 51 are accepted and change nothing.
                case 30:
                    break;
                case 31:
                    break;
                case 32:
                    break;
                case 33:
                    break;
                case 34:
                    break;
                case 35:
                    break;
                case 36:
                    break;
                case 37:
                    break;
                case 38:
                    break;
                case 39:
                    break;
                case 40:
                    break;
                case 41:
                    break;
                case 42:
                    break;
                case 43:
                    break;
                case 44:
                    break;
                case 45:
                    break;
                case 46:
                    break;
                case 47:
                    break;
                case 48:
                    break;
                case 49:
                    break;
                case 50:
                    break;
                case 51:
                    break;
                case 52:
                // Keys 52 and 53 share one body with no SystemInfor check. Each call adds "100",
                // "75", "50" and "25" in that order, so calling both adds eight strings.
                case 53:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

        private void buildRefVolTable()
        {
            // Codes 254 down to 129, 126 entries, give 124000 to 249000 by 1000. For example, code
            // 200 gives 124000 + 54 × 125000 / 125 = 178000.
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * (249000 - 124000) / (129 - 254)));
            }

            // Codes 0 to 127 carry on from 250000 to 377000, so the table holds 254 entries with
            // no gap at 249000 to 250000.
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs(i * (377000 - 250000) / 127));
            }
        }

        /// <summary>
        /// This builder clears its lists first, so it can be rerun without doubling.
        /// </summary>
        private void buildRefVolTable2()
        {
            int Index = 0;
            long Value;

            // Index is fixed at 0, so Value is half of vt.Vol6[0]. With Vol6 built by
            // buildVolTable6, that is 60000 / 2 = 30000.
            if (Index >= 0) { Value = vt.Vol6[Index] / 2; }
            else
            {
                Value = 60000;
            }

                
            long LevelMIN = 1, LevelMID = 128;
            // With Value at 30000, the lower run tops out at 29500 and the upper run starts at
            // 30000, so the halves meet without overlap.
            long LevelUnder_mV = Value - 500;
            long LevelOver_mV = Value;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // Counts 500 steps from 12000 up to LevelUnder_mV, plus one so level 1 is included:
            // (29500 − 12000) / 500 + 1 = 36.
            int LevelUnder = (int)(((LevelUnder_mV - 12000) / 500)) + 1;
            for (int i = LevelUnder; i >= LevelMIN; i--)
            {
                // The clamp keeps lower-run codes at 127 or below; with LevelUnder at 36 it has no
                // effect.
                vt.DDRRef2ToSMBVal.Add((i > 127 ? 127 : i));
                // In this run, higher levels give lower values. Level 36 gives 12000, and level 1
                // gives 12000 + (−35) × 17500 / (−35) = 29500, which is one 500 step per level.
                vt.DDRRef2.Add(12000 + Math.Abs((i - LevelUnder) * (LevelUnder_mV - 12000) / (LevelMIN - LevelUnder)));
            }
            // Finds the level where the upper run would reach 123500: (123500 − 30000) / 500 + 128
            // = 315. Dividing the 93500 span by 315 − 128 = 187 keeps each level at 500.
            int LevelOver = (int)((((123500 - LevelOver_mV) / 500) + LevelMID));

            // Levels 128 to 254 give 30000 up to 93000 in steps of 500. The run stops at level 254,
            // so each level stores its own code.
            for (int i = (int)LevelMID; i <= LevelOver && i <= 254; i++)
            {
                vt.DDRRef2ToSMBVal.Add((i > 254 ? 254 : i));
                // For example, level 200 gives 30000 + 72 × 93500 / 187 = 66000.
                vt.DDRRef2.Add(LevelOver_mV + Math.Abs((i - LevelMID) * (123500 - LevelOver_mV) / (LevelOver - LevelMID)));

            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500 in steps of 500. Codes 128 to 255 give 60000 to
        /// 123500, for 224 entries. Codes 0 and 97 to 127 never appear. For example, code 200 gives
        /// 60000 + 72 × 63500 / 127 = 96000.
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
        /// Uses the same codes and values as buildVolTable4, in its own lists; buildRefVolTable6
        /// and buildRefVolTable8 repeat it.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000L + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000L + Math.Abs(i * (200000 - 100000) / 100));
            }
        }

        private void buildRefVolTable5()
        {
            long x = 60000, y = 152000;
            long i = 0;
            int j = 0;

            // Matches buildVolTable1: a leading -1, then 60000 to 152000 by 500, with value 60000
            // + 500k at index k + 1. It has no code list, and the loop ends only on an exact hit
            // of 152000.
            vt.DDRRef5.Add(-1);
            do
            {
                i = x + (500 * j);
                vt.DDRRef5.Add(i);
                j++;
            } while (!(i == y));
        }

        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000L + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000L + Math.Abs(i * (200000 - 100000) / 100));
            }
        }

        private void buildRefVolTable7()
        {
            // Has a single segment with codes rising: 128 to 163 give 105000 to 140000 by 1000, 36
            // entries. For example, code 150 gives 105000 + 22 × 35000 / 35 = 127000.
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000L + Math.Abs((i - 128) * (140000 - 105000) / (163 - 128)));
            }
        }

        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000L + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000L + Math.Abs(i * (200000 - 100000) / 100));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3: 163 down to 129, then 0 to 105, covering 60000
        /// to 200000 in 141 entries.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000L + Math.Abs((i - 163) * (94000 - 60000) / (129 - 163)));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000L + Math.Abs(i * (200000 - 95000) / 105));
            }
        }

        /// <summary>
        /// Codes 138 down to 129, 10 entries, give 320000 to 329000. Codes 0 to 80 then give 330000
        /// to 410000, by 1000. For example, code 133 gives 320000 + 5 × 9000 / 9 = 325000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000L + Math.Abs((i - 138) * (329000 - 320000) / (129 - 138)));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000L + Math.Abs(i * (410000 - 330000) / 80));
            }
        }

        /// <summary>
        /// The builders treat a non-empty answer as leave to fill a table, so changing a return
        /// value here changes which tables exist. The index argument is never read.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // strInfor starts empty, so any key without a case returns "". So do 63 and 67, and 83
            // and 84, which only break.
            string strInfor = "";
            switch (info)
            {
                // Keys 73 to 78 return fixed names, and keys 74 and 76 hand back sMB as is.
                case 73:
                    strInfor = "Intel";
                    break;
                case 74:
                    strInfor = sMB;
                    break;
                case 75:
                    strInfor = "Intel";
                    break;
                case 76:
                    strInfor = sMB;
                    break;
                case 77:
                    strInfor = "Nuvoton";
                    break;
                case 78:
                    strInfor = "NCT6797D";
                    break;
                case 4:
                    strInfor = "CPU Ratio";
                    break;
                case 1:
                    strInfor = "1";
                    break;
                case 2:
                    strInfor = "1";
                    break;
                case 5:
                    // Keys 5, 6, 17 and 61 answer only when sMB contains "Z3". string.Contains
                    // compares ordinally, so "z3" does not match.
                    strInfor = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    strInfor = "1";
                    break;
                case 35:
                    strInfor = "1";
                    break;
                case 6:
                    strInfor = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                // Key 11 has no condition, which is why the constructor's Vol6 build always runs.
                case 11:
                    strInfor = "DRAM voltage";
                    break;
                case 12:
                    strInfor = "DDR VREF";
                    break;
                case 17:
                    strInfor = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case 19:
                    strInfor = "PCH voltage";
                    break;
                case 52:
                    strInfor = "CPU fan 1";
                    break;
                case 54:
                    strInfor = "SYS fan 1";
                    break;
                case 60:
                    strInfor = "1";
                    break;
                case 61:
                    strInfor = sMB.Contains("Z3") ? "1" : "";
                    break;
                case 63:
                    strInfor = "";
                    break;
                case 65:
                    strInfor = "CPU";
                    break;
                case 66:
                    strInfor = "System";
                    break;
                case 67:
                    strInfor = "";
                    break;
                case 70:
                    strInfor = "Intel";
                    break;
                case 72:
                    strInfor = "Realtek";
                    break;
                case 82:
                    strInfor = "1";
                    break;
                case 83:
                    break;
                case 84:
                    break;
            }

            return strInfor;
        }
    }
}
