/*
 * Builds the lookup tables that pair setting values with SMBus register codes for one mainboard
 * model, and answers numbered SystemInfor queries with labels, vendor names or the flag "1". The
 * constructor and buildTable build a table only when SystemInfor returns non-empty text for its
 * number, so those answers also decide which tables exist. Most builders fill two lists in step, a
 * value list and a matching ToSMBVal list, so an index into one finds its code in the other. Vol1,
 * Vol2 and DDRRef5 get a value list only, and Vol1 and DDRRef5 start with -1. buildRefVolTable2
 * takes its range from the first Vol6 entry, so Vol6 has to be filled before it runs.
 */
using System;

namespace CommandCenter.MB.H310
{
    /// <summary>
    /// The vt tables, sMB, csFanThreshold and csFanCtl all come from the base class. Every builder
    /// here only appends to its lists, except buildRefVolTable2, which clears its two lists first.
    /// </summary>
    internal class MS7C16_1 : Mainboard
    {
        /// <summary>
        /// Each VOL and REFVOL entry pairs a _SLV value with a _PORT value. Several members share a
        /// number, as VOL2_SLV, VOL3_SLV and REFVOL8_SLV all equal 0x20, which C# enums allow.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,           /* Clock Generation            */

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
        /// Upper and Lower bounds for each setting. The FSB bounds are 97 and 103, and every other
        /// lower bound is 0. The other bounds use the same scale as the table values, for example
        /// Vol1_Upper 136000 against Vol1 entries from 60000 to 152000.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,            //BCLK upper bound
            FSB_Lower = 97,             //BCLK lower bound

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

            RefVol_Upper = 281000,      //RefVol upper bound
            RefVol_Lower = 0,           //RefVol lower bound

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
        };

        /// <summary>
        /// Builds three tables up front. Vol1 and DDRRef5 are built only when sMB contains "Z3",
        /// through SystemInfor 6 and 17. Vol6 is always built, because SystemInfor(11) returns its
        /// label unconditionally, and that filled Vol6 is what buildRefVolTable2 reads.
        /// </summary>
        public MS7C16_1()
        {
            #region Vol1Table

            if (SystemInfor(6, 0) != "")
            {
                buildVolTable1();
            }
            #endregion

            
            #region Vol6Table

            if (SystemInfor(11, 0) != "")
            {
                buildVolTable6();
            }
            #endregion

            #region buildRefVolTable5()

            if (SystemInfor(17, 0) != "")
            {
                buildRefVolTable5();
            }
            #endregion

            
        }
     
        /// <summary>
        /// Adds -1, then 60000, 60500 and so on up to 152000: (152000 - 60000) / 500 + 1 = 185
        /// values, 186 entries in all. The do-while stops only on exact equality, so Val5 - Val1
        /// must stay a multiple of the 500 step or the loop never ends.
        /// </summary>
        void buildVolTable1()
        {
            long Val1 = 60000, Val5 = 152000;
            long Vol = 0;
            int i = 0;

            vt.Vol1.Add(-1);
            do
            {
                Vol = Val1 + 500 * i;
                vt.Vol1.Add(Vol);
                i++;
            } while (Vol != Val5);
        }

        /// <summary>
        /// Fills Vol2 with no code list and no -1, from 60000 to 200000 in steps of 1000, giving
        /// 141 entries. The same exact-equality stop applies, so 140000 must stay a multiple of
        /// 1000.
        /// </summary>
        void buildVolTable2()
        {
            long Val1 = 60000, Val5 = 200000;
            long Vol = 0;
            int i = 0;

            do
            {
                Vol = Val1 + 1000 * i;
                vt.Vol2.Add(Vol);
                i++;
            } while (Vol != Val5);
        }

        /// <summary>
        /// Two runs share one pair of lists. Codes 0xA3 down to 0x81 give 35 entries, where (163 -
        /// code) * 34000 / 34 is 1000 per code, so 0xA3 is 60000 and 0x81 is 94000. Codes 0x00 to
        /// 0x69 then give 95000 up to 200000, again 1000 per code. Values rise through the whole
        /// list while the codes jump from 0x81 to 0x00.
        /// </summary>
        void buildVolTable3()
        {
            for (int SMBval = 0xA3; SMBval >= 0x81; SMBval--)
            {
                vt.Vol3ToSMBVal.Add(SMBval);
                vt.Vol3.Add(60000 + (Math.Abs((163 - SMBval) * 34000 / (0xA3 - 0x81))));
            }

            for (int SMBval = 0x00; SMBval <= 0x69; SMBval++)
            {
                vt.Vol3ToSMBVal.Add(SMBval);
                vt.Vol3.Add(95000 + (Math.Abs(SMBval * (105000) / 0x69)));
            }
        }
        /// <summary>
        /// Same shape as buildVolTable3. Codes 0xA8 down to 0x81 map to 60000..99000 (39000 spread
        /// over 39 codes), then 0x00..0x64 map to 100000..200000, 141 entries in all.
        /// </summary>
        void buildVolTable4()
        {
            for (int SMBval = 0xA8; SMBval >= 0x81; SMBval--)
            {
                vt.Vol4ToSMBVal.Add(SMBval);
                vt.Vol4.Add(60000 + (Math.Abs((168 - SMBval) * 39000 / (0xA8 - 0x81))));
            }

            for (int SMBval = 0x00; SMBval <= 0x64; SMBval++)
            {
                vt.Vol4ToSMBVal.Add(SMBval);
                vt.Vol4.Add(100000 + (Math.Abs(SMBval * (100000) / 100)));
            }
        }
        /// <summary>
        /// Codes 0xBC down to 0x81 give 60 entries, 60000..119000 at 1000 per code. Codes
        /// 0x00..0x1E then give 31 entries, 120000..150000.
        /// </summary>
        void buildVolTable5()
        {
            for (int SMBval = 0xBC; SMBval >= 0x81; SMBval--)
            {
                vt.Vol5ToSMBVal.Add(SMBval);
                vt.Vol5.Add(60000 + (Math.Abs((188 - SMBval) * 59000 / (0xBC - 0x81))));
            }

            for (int SMBval = 0x00; SMBval <= 0x1E; SMBval++)
            {
                vt.Vol5ToSMBVal.Add(SMBval);
                vt.Vol5.Add(120000 + (Math.Abs(SMBval * (30000) / 30)));
            }
        }
        /// <summary>
        /// Same lower run as buildVolTable5, but the upper run goes 0x00..0x64 and covers
        /// 120000..220000, 161 entries in all. Its first entry, 60000, is the value
        /// buildRefVolTable2 halves.
        /// </summary>
        void buildVolTable6()
        {
            for (int SMBval = 0xBC; SMBval >= 0x81; SMBval--)
            {
                vt.Vol6ToSMBVal.Add(SMBval);
                vt.Vol6.Add(60000 + (Math.Abs((188 - SMBval) * 59000 / (0xBC - 0x81))));
            }

            for (int SMBval = 0x00; SMBval <= 0x64; SMBval++)
            {
                vt.Vol6ToSMBVal.Add(SMBval);
                vt.Vol6.Add(120000 + (Math.Abs(SMBval * (100000) / 100)));
            }
        }


        /// <summary>
        /// Each offset table has 991 entries. The code equals the index and the value is code *
        /// 100, so 0x0A maps to 1000 and 990 maps to 99000. The five builders after this one differ
        /// only in their target lists.
        /// </summary>
        void buildVolOffsetTable1()
        {
            for (int num = 0; num <= 990; num++)
            {
                vt.VolOffset1ToSMBVal.Add(num);
                vt.VolOffset1.Add(num * 100);
            }
        }
        void buildVolOffsetTable2()
        {
            for (int num = 0; num <= 990; num++)
            {
                vt.VolOffset2ToSMBVal.Add(num);
                vt.VolOffset2.Add(num * 100);
            }
        }
        void buildVolOffsetTable3()
        {
            for (int num = 0; num <= 990; num++)
            {
                vt.VolOffset3ToSMBVal.Add(num);
                vt.VolOffset3.Add(num * 100);
            }
        }
        void buildVolOffsetTable4()
        {
            for (int num = 0; num <= 990; num++)
            {
                vt.VolOffset4ToSMBVal.Add(num);
                vt.VolOffset4.Add(num * 100);
            }
        }
        void buildVolOffsetTable5()
        {
            for (int num = 0; num <= 990; num++)
            {
                vt.VolOffset5ToSMBVal.Add(num);
                vt.VolOffset5.Add(num * 100);
            }
        }
        void buildVolOffsetTable6()
        {
            for (int num = 0; num <= 990; num++)
            {
                vt.VolOffset6ToSMBVal.Add(num);
                vt.VolOffset6.Add(num * 100);
            }
        }

        /// <summary>
        /// Builds the table for one numbered setting, each case gated by SystemInfor for the same
        /// number. In this class SystemInfor returns text only for 6 (Z3 boards), 11, 17 (Z3
        /// boards) and 19 among the gated numbers, so only those cases build anything.
        /// </summary>
        void buildTable(int Vol)
        {
            switch (Vol)
            {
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
                // SystemInfor(19) returns the PCH label, so this number builds DDRRef7, not a
                // table numbered 19.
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
                // Not gated. Adds 50 labels, from "100 rpm" to "5000 rpm" in steps of 100.
                case 29:
                    string str;
                    for (int i = 1; i <= 50; i++)
                    {
                        str = (i * 100) + " rpm";
                        csFanThreshold.Add(str);
                    }
                    break;
                // Both fan numbers add the same four duty labels, from 100 down to 25, with no
                // SystemInfor check.
                case 52:
                case 53:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

        /// <summary>
        /// Codes 0xFE down to 0x81 give 126 entries, 124000..249000. Codes 0x00..0x7F then give 128
        /// entries, 250000..377000, at 1000 per code in both runs.
        /// </summary>
        void buildRefVolTable()
        {
            for (int SMBval = 0xFE; SMBval >= 0x81; SMBval--)
            {
                vt.DDRRefToSMBVal.Add(SMBval);
                vt.DDRRef.Add(124000 + (Math.Abs((254 - SMBval) * 125000 / (0xFE - 0x81))));
            }

            for (int SMBval = 0x00; SMBval <= 0x7F; SMBval++)
            {
                vt.DDRRefToSMBVal.Add(SMBval);
                vt.DDRRef.Add(250000 + (Math.Abs(SMBval * (127000) / 0x7F)));
            }
        }
        /// <summary>
        /// Takes its range from Vol6 and clears both lists first, so rebuilding replaces the old
        /// entries rather than adding to them. Vol6 must already hold at least one entry.
        /// </summary>
        void buildRefVolTable2()
        {
            int Index_v1 = 0;
            // Index_v1 is 0, so Val1 always comes from Vol6[0]. With Vol6[0] = 60000, Val1 and
            // SMBD are 30000 and ValD is 29500.
            long Val1 = Index_v1 >= 0 ? vt.Vol6[Index_v1] / 2 : 60000, ValU = 1, ValD = Val1 - 500, SMBU = 128, SMBD = Val1;
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // Blok = (29500 - 12000) / 500 + 1 = 36, the size of the low run. Codes 36 down to 1
            // map to 12000 up to 29500 in steps of 500, because (code - 36) and (1 - 36) are both
            // negative or zero, so the quotient is never below zero.
            int Blok = (int)(((ValD - 12000) / 500) + 1);
            for (int SMBval = Blok; SMBval >= ValU; SMBval--)
            {
                // The 0x7F clamp takes effect only when Blok exceeds 127, which needs a Vol6[0]
                // well above 60000.
                vt.DDRRef2ToSMBVal.Add(SMBval > 0x7F ? 0x7F : SMBval);
                vt.DDRRef2.Add(12000 + (Math.Abs((SMBval - Blok) * (ValD - 12000) / (ValU - Blok))));
            }

            // Block2 = (123500 - 30000) / 500 + 128 = 315, but the run stops at 0xFE. That gives
            // 127 entries from 30000 to 93000.
            int Block2 = (int)(((123500 - SMBD) / 500) + SMBU);
            for (int SMBval = (int)SMBU; SMBval <= Block2 && SMBval <= 0xFE; SMBval++)
            {
                // Codes past 0xFE are not listed, so each entry keeps its own register value.
                vt.DDRRef2ToSMBVal.Add(SMBval > 0xFE ? 0xFE : SMBval);
                // (123500 - 30000) / (315 - 128) is exactly 500 per code, so 0x80 maps to 30000
                // and 0x81 maps to 30500.
                vt.DDRRef2.Add(SMBD + (Math.Abs(((SMBval - SMBU)) * (123500 - SMBD) / (Block2 - SMBU))));
            }
        }
        /// <summary>
        /// Steps of 500 throughout. Codes 0x60 down to 0x01 give 12000..59500 (47500 over 95
        /// steps), then codes 0x80..0xFF give 60000..123500 (63500 over 127 steps), 224 entries in
        /// all. Here the upper run uses the high-bit codes, the reverse of the Vol tables.
        /// </summary>
        void buildRefVolTable3()
        {
            for (int SMBval = 0x60; SMBval >= 0x01; SMBval--)
            {
                vt.DDRRef3ToSMBVal.Add(SMBval);
                vt.DDRRef3.Add(12000 + (Math.Abs((96 - SMBval) * 47500 / (0x60 - 0x01))));
            }

            for (int SMBval = 0x80; SMBval <= 0xFF; SMBval++)
            {
                vt.DDRRef3ToSMBVal.Add(SMBval);
                vt.DDRRef3.Add(60000 + (Math.Abs((SMBval - 128) * 63500 / (127))));
            }
        }
        /// <summary>
        /// Same mapping as buildVolTable4, written to DDRRef4: 60000..99000 on 0xA8..0x81, then
        /// 100000..200000 on 0x00..0x64.
        /// </summary>
        void buildRefVolTable4()
        {
            for (int SMBval = 0xA8; SMBval >= 0x81; SMBval--)
            {
                vt.DDRRef4ToSMBVal.Add(SMBval);
                vt.DDRRef4.Add(60000 + (Math.Abs((168 - SMBval) * 39000 / (0xA8 - 0x81))));
            }

            for (int SMBval = 0x00; SMBval <= 0x64; SMBval++)
            {
                vt.DDRRef4ToSMBVal.Add(SMBval);
                vt.DDRRef4.Add(100000 + (Math.Abs(SMBval * (100000) / 100)));
            }
        }
        /// <summary>
        /// Same sequence as buildVolTable1, written to DDRRef5: -1 followed by 185 values from
        /// 60000 to 152000, with no code list.
        /// </summary>
        void buildRefVolTable5()
        {
            long Val1 = 60000, Val5 = 152000;
            long Vol = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                Vol = Val1 + 500 * i;
                vt.DDRRef5.Add(Vol);
                i++;
            } while (Vol != Val5);
        }
        /// <summary>
        /// Same mapping as buildVolTable4, written to DDRRef6.
        /// </summary>
        void buildRefVolTable6()
        {
            for (int SMBval = 0xA8; SMBval >= 0x81; SMBval--)
            {
                vt.DDRRef6ToSMBVal.Add(SMBval);
                vt.DDRRef6.Add(60000 + (Math.Abs((168 - SMBval) * 39000 / (0xA8 - 0x81))));
            }

            for (int SMBval = 0x00; SMBval <= 0x64; SMBval++)
            {
                vt.DDRRef6ToSMBVal.Add(SMBval);
                vt.DDRRef6.Add(100000 + (Math.Abs(SMBval * (100000) / 100)));
            }
        }
        /// <summary>
        /// Codes 0x28 down to 0x01 give 60000..99000, and codes 0x80..0xE4 give 100000..200000.
        /// Code 0x80 therefore means 100000 here, while in buildRefVolTable4 the high-bit codes
        /// hold the low range.
        /// </summary>
        void buildRefVolTable7()
        {
            for (int SMBval = 0x28; SMBval >= 0x01; SMBval--)
            {
                vt.DDRRef7ToSMBVal.Add(SMBval);
                vt.DDRRef7.Add(60000 + (Math.Abs((40 - SMBval) * 39000 / (0x28 - 0x01))));
            }

            for (int SMBval = 0x80; SMBval <= 0xE4; SMBval++)
            {
                vt.DDRRef7ToSMBVal.Add(SMBval);
                vt.DDRRef7.Add(100000 + (Math.Abs((SMBval - 128) * 100000 / (100))));
            }
        }
        /// <summary>
        /// Same mapping as buildVolTable4, written to DDRRef8.
        /// </summary>
        void buildRefVolTable8()
        {
            for (int SMBval = 0xA8; SMBval >= 0x81; SMBval--)
            {
                vt.DDRRef8ToSMBVal.Add(SMBval);
                vt.DDRRef8.Add(60000 + (Math.Abs((168 - SMBval) * 39000 / (0xA8 - 0x81))));
            }

            for (int SMBval = 0x00; SMBval <= 0x64; SMBval++)
            {
                vt.DDRRef8ToSMBVal.Add(SMBval);
                vt.DDRRef8.Add(100000 + (Math.Abs(SMBval * (100000) / 100)));
            }
        }
        /// <summary>
        /// Same mapping as buildVolTable3, written to DDRRef9: 60000..94000 on 0xA3..0x81, then
        /// 95000..200000 on 0x00..0x69.
        /// </summary>
        void buildRefVolTable9()
        {
            for (int SMBval = 0xA3; SMBval >= 0x81; SMBval--)
            {
                vt.DDRRef9ToSMBVal.Add(SMBval);
                vt.DDRRef9.Add(60000 + (Math.Abs((163 - SMBval) * 34000 / (0xA3 - 0x81))));
            }

            for (int SMBval = 0x00; SMBval <= 0x69; SMBval++)
            {
                vt.DDRRef9ToSMBVal.Add(SMBval);
                vt.DDRRef9.Add(95000 + (Math.Abs(SMBval * (105000) / 0x69)));
            }
        }
        /// <summary>
        /// Covers a narrow, high range. Codes 0x8A down to 0x81 give 10 entries, 320000..329000,
        /// then codes 0x00..0x50 give 81 entries, 330000..410000.
        /// </summary>
        void buildRefVolTable10()
        {
            for (int SMBval = 0x8A; SMBval >= 0x81; SMBval--)
            {
                vt.DDRRef10ToSMBVal.Add(SMBval);
                vt.DDRRef10.Add(320000 + (Math.Abs((138 - SMBval) * 9000 / (0x8A - 0x81))));
            }

            for (int SMBval = 0x00; SMBval <= 0x50; SMBval++)
            {
                vt.DDRRef10ToSMBVal.Add(SMBval);
                vt.DDRRef10.Add(330000 + (Math.Abs(SMBval * (80000) / 80)));
            }
        }
        /// <summary>
        /// Maps a numbered query to a label, a vendor name, sMB itself (for 74 and 76) or the flag
        /// "1". Any number without a case returns empty text, which the constructor and buildTable
        /// read as not present. The answers for 5, 6, 17 and 61 are empty unless sMB contains "Z3".
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string sInfor = "";

            switch (info)
            {
                case 73:
                    sInfor = "Intel";
                    break;
                case 74:
                    sInfor = sMB;
                    break;
                case 75:
                    sInfor = "Intel";
                    break;
                case 76:
                    sInfor = sMB;
                    break;
                case 77:
                    sInfor = "Nuvoton";
                    break;
                case 4:
                    sInfor = "CPU Ratio";
                    break;
                case 1:
                    sInfor = "1";
                    break;
                case 2:
                    sInfor = "1";
                    break;
                case 5:
                    sInfor = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    sInfor = "1";
                    break;
                case 35:
                    sInfor = "1";
                    break;
                case 6:
                    sInfor = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case 11:
                    sInfor = "DRAM voltage";
                    break;
                case 12:
                    sInfor = "DDR VREF";
                    break;
                case 17:
                    sInfor = sMB.Contains("Z3") ?"GT voltage" :"";
                    break;
                case 19:
                    sInfor = "PCH voltage";
                    break;
                case 39:
                    sInfor = "DRAM voltage";
                    break;
                case 40:
                    sInfor = "CPU IO voltage";
                    break;
                case 41:
                    sInfor = "CPU SA voltage";
                    break;
                case 42:
                    sInfor = "PCH voltage";
                    break;
                case 52:
                    sInfor = "CPU fan 1";
                    break;
                case 54:
                    sInfor = "SYS fan 1";
                    break;
                case 55:
                    sInfor = "SYS fan 2";
                    break;
                case 60:
                    sInfor = "1";
                    break;
                case 61:
                    sInfor = sMB.Contains("Z3") ? "1" : "";
                    break;
                case 63:
                    sInfor = "";
                    break;
                case 65:
                    sInfor = "CPU";
                    break;
                case 66:
                    sInfor = "System";
                    break;
                case 67:
                    sInfor = "MOS";
                    break;
                case 70:
                    sInfor = "Realtek";
                    break;
                case 72:
                    sInfor = "Realtek";
                    break;
                case 82:
                    sInfor = "1";
                    break;
                case 83:
                    // 83 and 84 keep the initial empty text, so they behave like an unlisted
                    // number.
                    break;
                case 84:
                    break;

            }
            return sInfor;
        }
    }
}
