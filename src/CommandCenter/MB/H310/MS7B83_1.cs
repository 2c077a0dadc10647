/*
 * Builds voltage lookup tables for one mainboard model and answers string queries about the board
 * through SystemInfor. Each builder appends to lists on the shared vt object. Most builders fill a
 * value list, such as vt.Vol3 or vt.DDRRef3, together with an index-aligned ToSMBVal list that
 * holds the register code for each value. The constructor and buildTable build a table only when
 * SystemInfor gives a non-empty string for its key, so SystemInfor decides which tables exist.
 * Only the RefVol2 builder clears its lists first, and it takes its range from the first vt.Vol6
 * entry.
 */
using System;
using System.Linq;


namespace CommandCenter.MB.H310
{
    /// <summary>
    /// Mainboard subclass whose tables and answers are fixed in code; the only value that changes
    /// its answers is the sMB string, which several SystemInfor cases test for "Z3".
    /// </summary>
    class MS7B83_1 : Mainboard
    {
        #region "Constructor"
        /// <summary>
        /// Checks three info keys by raw number and builds one table for each non-empty answer. The
        /// base Mainboard constructor runs before this body, so these checks see whatever sMB the
        /// base left.
        /// </summary>
        public MS7B83_1()
        {

            if (SystemInfor(6, 0) != "")
                buildVolTable1();

            if (SystemInfor(11, 0) != "")
                buildVolTable6();

            if (SystemInfor(17, 0) != "")
                buildRefVolTable5();
		}
        #endregion
        /// <summary>
        /// Pairs each _SLV address with a _PORT number per rail. Members share values (VOL2_SLV and
        /// VOL3_SLV are both 0x20, and several ports are 1), which C# allows, so casting a number
        /// to this enum cannot tell which member was meant.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            // Voltage Control Register
            VOL1_SLV = 0x80, VOL1_PORT = 0,      // nuvoton default
            VOL2_SLV = 0x20, VOL2_PORT = 1,      // nuvoton default
            VOL3_SLV = 0x20, VOL3_PORT = 2,      // nuvoton default
            VOL4_SLV = 0x2a, VOL4_PORT = 2,      // 4 DDR 0x2c, 0x2e, 0x32
            VOL5_SLV = 0x26, VOL5_PORT = 3,      // CPU IO, CPU SA, GT, PCH
            VOL6_SLV = 0x26, VOL6_PORT = 1,      // Core/Ring/Cache
            // VREF Control Register
            REFVOL1_SLV = 0x28, REFVOL1_PORT = 3, // 4 DDR- DDR3 ~ DDR4_VREF_DQ
            REFVOL2_SLV = 0x28, REFVOL2_PORT = 1,  // GTV_VREF
            REFVOL3_SLV = 0x28, REFVOL3_PORT = 2, // CPU IO, CPU SA, GT, PCH
            REFVOL4_SLV = 0x2a, REFVOL4_PORT = 1, // 4 DDR 0x2c, 0x2e, 0x32
            REFVOL5_SLV = 0x80, REFVOL5_PORT = 1, // nuvoton
            REFVOL6_SLV = 0x2a, REFVOL6_PORT = 3, // GTV VREF Level 
            REFVOL7_SLV = 0x26, REFVOL7_PORT = 2, // Core/Ring/Cache 
            REFVOL8_SLV = 0x20, REFVOL8_PORT = 3, // GTV 
            REFVOL9_SLV = 0x2a, REFVOL9_PORT = 3, // SA CLK VREF 
            REFVOL10_SLV = 0x26, REFVOL10_PORT = 1, // Core/Ring/Cache VREF 
            // Pilot 998M 
            HW_MONITOR2 = 0x5c, HW_MONITOR3 = 0x5a, 
        }
        /// <summary>
        /// Bounds per value: FSB in MHz, the rest in uV like the tables, and every lower bound is
        /// 0. Vol1_Upper of 136000 lies inside the 60000..152000 span of buildVolTable1, and
        /// RefVol10_Upper of 350000 lies inside the 320000..410000 span of buildRefVolTable10, so
        /// those tables hold values above their bound.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            // base Clock frquency (MHz)
            FSB_Upper = 103, FSB_Lower = 97,
            // Voltage (uV)
            Vol1_Upper = 136000,   Vol1_Lower = 0,
            Vol2_Upper = 121000,  Vol2_Lower = 0,
            Vol3_Upper = 116000,   Vol3_Lower = 0,
            Vol4_Upper = 131000,  Vol4_Lower = 0,
            Vol5_Upper = 131000,   Vol5_Lower = 0,
            Vol6_Upper = 141000,  Vol6_Lower = 0,
            RefVol_Upper = 281000,   RefVol_Lower = 0,
            RefVol2_Upper = 81000,  RefVol2_Lower = 0,
            RefVol3_Upper = 81000,   RefVol3_Lower = 0,
            RefVol4_Upper = 131000,  RefVol4_Lower = 0,
            RefVol5_Upper = 136000,   RefVol5_Lower = 0,
            RefVol6_Upper = 131000,  RefVol6_Lower = 0,
            RefVol7_Upper = 121000,   RefVol7_Lower = 0,
            RefVol8_Upper = 131000,  RefVol8_Lower = 0,
            RefVol9_Upper = 116000,   RefVol9_Lower = 0,
            RefVol10_Upper = 350000, RefVol10_Lower = 0,
            VolOffset1_Upper = 5000,   VolOffset1_Lower = 0,
            VolOffset2_Upper = 5000,   VolOffset2_Lower = 0,
            VolOffset3_Upper = 10000,  VolOffset3_Lower = 0,
            VolOffset4_Upper = 20000,  VolOffset4_Lower = 0,
            VolOffset5_Upper = 20000,  VolOffset5_Lower = 0,
            VolOffset6_Upper = 20000,  VolOffset6_Lower = 0,
    }
    #region Voltage Table
        /// <summary>
        /// Fills vt.Vol1 by list position only, with no code list: index 0 holds -1, then index n
        /// holds 60000 + 500 * (n - 1), up to 152000 at index 185, for 186 entries. The do-while
        /// stops only when a value equals eVal_uV exactly, so eVal_uV - sVal_uV must stay a
        /// multiple of the 500 step.
        /// </summary>
        private void buildVolTable1()
        {
            long sVal_uV = 60000, eVal_uV = 152000, tVal_uV = 0;
            int i = 0;
            vt.Vol1.Add(-1);      //0x80
            do
            {
                tVal_uV = sVal_uV + 500 * i;
                vt.Vol1.Add(tVal_uV);
                ++i;
            } while (tVal_uV != eVal_uV);
        }
        /// <summary>
        /// Same stop rule as buildVolTable1, but with a step of 1000, no -1 at index 0 and no code
        /// list: 141 entries from 60000 to 200000.
        /// </summary>
        private void buildVolTable2()
        {
            long sVal_uV = 60000, eVal_uV = 200000, tVal_uV = 0;
            int i = 0;
            do
            {
                tVal_uV = sVal_uV + 1000 * i;
                vt.Vol2.Add(tVal_uV);
                ++i;
            } while (tVal_uV != eVal_uV);
        }
        /// <summary>
        /// Two segments make one ascending table with 1000 per code. Codes 0xA3 down to 0x81 map to
        /// 60000..94000 (e.g. 0x90 → 79000), then codes 0x00..0x69 map to 95000..200000 (e.g. 0x10
        /// → 111000). Vol3ToSMBVal[k] is the code for Vol3[k], giving 141 pairs.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 0xA3; i >= 0x81; --i)
            {
                vt.Vol3ToSMBVal.Add(i);
                // Numerator and divisor are both negative here, so the quotient is already
                // positive and exact, since 34000 / 34 = 1000. If a span stops dividing evenly by
                // its code count, integer division truncates each step.
                vt.Vol3.Add(60000 + Math.Abs((i - 0xA3) * (94000 - 60000) / (0x81 - 0xA3)));
            }

            for (int i = 0x00; i <= 0x69; ++i)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs(i * (200000 - 95000) / 0x69));
            }
        }
        /// <summary>
        /// Same shape as buildVolTable3 with the split at 100000: 0xA8 down to 0x81 give
        /// 60000..99000, then 0x00..0x64 give 100000..200000, 1000 per code, 141 pairs.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 0xA8; i >= 0x81; --i)
            {

                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 0xA8) * (99000 - 60000) / (0x81 - 0xA8)));
            }

            for (int i = 0x00; i <= 0x64; ++i)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(i * (200000 - 100000) / 0x64));
            }
        }
        /// <summary>
        /// Codes 0xBC down to 0x81 give 60000..119000, then 0x00..0x1E give 120000..150000, 1000
        /// per code, 91 pairs.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 0xBC; i >= 0x81; --i)
            {

                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 0xBC) * (119000 - 60000) / (0x81 - 0xBC)));
            }

            for (int i = 0x00; i <= 0x1E; ++i)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(i * (150000 - 120000) / 0x1E));
            }
        }
        /// <summary>
        /// Same low segment as buildVolTable5, but the high segment runs 0x00..0x64 up to 220000,
        /// giving 161 pairs. Its first entry, 60000, is the value buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 0xBC; i >= 0x81; --i)
            {

                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 0xBC) * (119000 - 60000) / (0x81 - 0xBC)));
            }

            for (int i = 0x00; i <= 0x64; ++i)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs(i * (220000 - 120000) / 0x64));
            }
        }
        /// <summary>
        /// Codes 0x000..0x3DE (991 entries) map straight to i * 100, so 0x3DE → 99000. The five
        /// offset builders below have the same body for their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0x00; i <= 0x3de; ++i)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }
        private void buildVolOffsetTable2()
        {
            for (int i = 0x00; i <= 0x3de; ++i)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }
        private void buildVolOffsetTable3()
        {
            for (int i = 0x00; i <= 0x3de; ++i)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }
        private void buildVolOffsetTable4()
        {
            for (int i = 0x00; i <= 0x3de; ++i)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }
        private void buildVolOffsetTable5()
        {
            for (int i = 0x00; i <= 0x3de; ++i)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }
        private void buildVolOffsetTable6()
        {
            for (int i = 0x00; i <= 0x3de; ++i)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }
        #endregion
        /// <summary>
        /// Dispatches on a SYSTEMINFOR key. Table keys build only when SystemInfor answers
        /// non-empty for the same key, and keys without a case do nothing. Apart from RefVol2,
        /// whose builder clears its lists, no branch clears before appending, so building a key
        /// twice, or one the constructor already built, adds a second copy.
        /// </summary>
        private void buildTable(int Vol)
        {
            string sMB_Vol;
            int i;
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                        buildVolTable1();
                       break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2, 0) != "")
                        buildVolTable2();
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3, 0) != "")
                        buildVolTable3();
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4, 0) != "")
                        buildVolTable4();
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5, 0) != "")
                        buildVolTable5();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                        buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1, 0) != "")
                        buildRefVolTable();
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2, 0) != "")
                        buildRefVolTable2();
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3, 0) != "")
                        buildRefVolTable3();
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4, 0) != "")
                        buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                        buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6, 0) != "")
                        buildRefVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7, 0) != "")
                        buildRefVolTable7();
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8, 0) != "")
                        buildRefVolTable8();
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9, 0) != "")
                        buildRefVolTable9();
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10, 0) != "")
                        buildRefVolTable10();
                    break;
                
                    case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1, 0) != "")
                        buildVolOffsetTable1();
                    break;

                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2, 0) != "")
                        buildVolOffsetTable2();
                    break;

                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3, 0) != "")
                        buildVolOffsetTable3();
                    break;

                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4, 0) != "")
                        buildVolOffsetTable4();
                    break;

                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5, 0) != "")
                        buildVolOffsetTable5();
                    break;

                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6, 0) != "")
                        buildVolOffsetTable6();
                    break;
               
                // Adds 50 labels, "100 rpm" through "5000 rpm", in steps of 100.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (i = 1; i <= 50; i++)
                    {
                        sMB_Vol = 100 * i + " rpm";
                        csFanThreshold.Add(sMB_Vol);
                    }
                    break;
                // Both fan keys share this list of four percentage strings, highest first; each
                // call adds all four again.
                case (int)SYSTEMINFOR.CPUFan:  //CPUFANMode
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }
        /// <summary>
        /// Codes 0xFE down to 0x81 give 124000..249000, then 0x00..0x7F give 250000..377000, 1000
        /// per code, 254 pairs; e.g. 0xFE → 124000 and 0x00 → 250000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 0xFE; i >= 0x81; --i)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 0xFE) * (249000 - 124000) / (0x81 - 0xFE)));
            }

            for (int i = 0x00; i <= 0x7F; ++i)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs(i * (377000 - 250000) / 0x7F));
            }
        }
        /// <summary>
        /// Needs vt.Vol6 to hold at least one entry, since it reads vt.Vol6[0]. With buildVolTable6
        /// run first, that entry is 60000, so sVal is 30000. Because it clears both DDRRef2 lists
        /// first, it can be rerun without duplicates.
        /// </summary>
        private void buildRefVolTable2()
        {
            int index = 0x0;
            long sVal = index >= 0x0 ? vt.Vol6[index] / 2 : 60000;

            long tVal_mV = 0x01;
            long tVal_mV1 = sVal - 500;
            long sIndex_Val = 0x80;     // 128
            long eVal_mV = sVal;
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // With sVal 30000, tVal_mV1 is 29500 and u = (29500 - 12000) / 500 + 1 = 36, so codes
            // 36 down to 1 map to 12000..29500 in 500 steps (code 36 → 12000, code 1 → 29500). A
            // higher Vol6[0] raises u, and codes past 0x7F are capped at 0x7F, so several values
            // would then share that code.
            int u = (int)((tVal_mV1 - 12000) / 500) + 1;
            for (int i = u; i >= tVal_mV; --i)
            {
                vt.DDRRef2ToSMBVal.Add(i > 0x7F ? 0x7F : i);
                vt.DDRRef2.Add(12000 + Math.Abs((i - u) * (tVal_mV1 - 12000) / (tVal_mV - u)));
            }

            // u = (123500 - 30000) / 500 + 128 = 315. Codes 128 to 0xFE step 500 each, from 30000
            // to 93000. Codes above 0xFE are not listed, so each voltage keeps its own stored
            // value.
            u = (int)((123500 - eVal_mV) / 500) + (int)sIndex_Val;
            for (int i = (int)sIndex_Val; i <= u && i <= 0xFE; ++i)
            {
                vt.DDRRef2ToSMBVal.Add((i) > 0xFE ? 0xFE : i);
                vt.DDRRef2.Add(eVal_mV + Math.Abs((i - sIndex_Val) * (123500 - eVal_mV) / (u - sIndex_Val)));
            }
        }
        /// <summary>
        /// Codes 0x60 down to 0x01 give 12000..59500, then 0x80..0xFF give 60000..123500, 500 per
        /// code, 224 pairs; codes 0x00 and 0x61..0x7F get no entry.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 0x60; i >= 0x1; --i)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 0x60) * (59500 - 12000) / (0x1 - 0x60)));
            }

            for (int i = 0x80; i <= 0xFF; ++i)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 0x80) * (123500 - 60000) / (0xFF - 0x80)));
            }
        }
        /// <summary>
        /// Same mapping as buildVolTable4, written to the DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 0xA8; i >= 0x81; --i)
            {

                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 0xA8) * (99000 - 60000) / (0x81 - 0xA8)));
            }

            for (int i = 0x00; i <= 0x64; ++i)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(i * (200000 - 100000) / 0x64));
            }

        }
        /// <summary>
        /// Same values as buildVolTable1, written to DDRRef5: -1 at index 0, then 60000 + 500 * (n
        /// - 1) at index n, e.g. index 5 → 62000. It has no code list, and it is the table the
        /// constructor's third check builds.
        /// </summary>
        private void buildRefVolTable5()
        {
            long sVal_uV = 60000, eVal_uV = 152000, tVal_uV = 0;
            int i = 0;
            vt.DDRRef5.Add(-1);      //0x80
            do
            {
                tVal_uV = sVal_uV + 500 * i;
                vt.DDRRef5.Add(tVal_uV);
                ++i;
            } while (tVal_uV != eVal_uV);
        }
        /// <summary>
        /// Same mapping as buildVolTable4, written to the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 0xA8; i >= 0x81; --i)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 0xA8) * (99000 - 60000) / (0x81 - 0xA8)));
            }

            for (int i = 0x00; i <= 0x64; ++i)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs(i * (200000 - 100000) / 0x64));
            }
        }
        /// <summary>
        /// One ascending segment: codes 0x80..0xA3 give 105000 + 1000 * (code - 0x80), so 0x80 →
        /// 105000 and 0xA3 → 140000, 36 pairs.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 0x80; i <= 0xA3; ++i)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i - 0x80) * (140000 - 105000) / 0x23));
            }
        }
        /// <summary>
        /// Same mapping as buildVolTable4, written to the DDRRef8 lists.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 0xA8; i >= 0x81; --i)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 0xA8) * (99000 - 60000) / (0x81 - 0xA8)));
            }

            for (int i = 0x00; i <= 0x64; ++i)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + Math.Abs(i * (200000 - 100000) / 0x64));
            }
        }
        /// <summary>
        /// Same mapping as buildVolTable3, written to the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 0xA3; i >= 0x81; --i)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 0xA3) * (94000 - 60000) / (0x81 - 0xA3)));
            }

            for (int i = 0x00; i <= 0x69; ++i)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(i * (200000 - 95000) / 0x69));
            }
        }
        /// <summary>
        /// Codes 0x8A down to 0x81 give 320000..329000, then 0x00..0x50 give 330000..410000, 1000
        /// per code, 91 pairs.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 0x8A; i >= 0x81; --i)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 0x8A) * (329000 - 320000) / (0x81 - 0x8A)));
            }

            for (int i = 0x00; i <= 0x50; ++i)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(i * (410000 - 330000) / 0x50));
            }
        }
        #region "Mainboard Infor"
        /// <summary>
        /// Returns a fixed string per key, or "" for any key without a case. The constructor and
        /// buildTable treat "" as "skip this table", and several keys answer "1" instead of a
        /// label. Keys guarded by sMB.Contains("Z3") answer only when the model string holds "Z3",
        /// so on other models their tables are not built through these checks.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string sMB_INFOR = "";
            switch (info)
            {
                // Name of Mainboard for inquiry Version and SMBus address
                case (int)SYSTEMINFOR.NBVender:
                    sMB_INFOR = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    sMB_INFOR = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    sMB_INFOR = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    sMB_INFOR = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    sMB_INFOR = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    sMB_INFOR = "NCT6797D";
                    break;
                // Mapping Label.Content
                case (int)SYSTEMINFOR.Ratio:
                    sMB_INFOR = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    sMB_INFOR = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    sMB_INFOR = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // The same "Z3" test decides BaseClock, Vol1, RefVol5 and OCGeniePage: text
                    // for a Z3 model string, "" otherwise.
                    sMB_INFOR = (sMB.Contains("Z3")) ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    sMB_INFOR = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    sMB_INFOR = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:   //CPU IA/CORE
                    sMB_INFOR = (sMB.Contains("Z3")) ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol6:   //DRAM
                    sMB_INFOR = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    sMB_INFOR = "DDR VREF";
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    sMB_INFOR = (sMB.Contains("Z3")) ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    sMB_INFOR = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:   //DRAM Voltage
                    sMB_INFOR = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    sMB_INFOR = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    sMB_INFOR = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    sMB_INFOR = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    sMB_INFOR = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    sMB_INFOR = (sMB.Contains("Z3")) ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    sMB_INFOR = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    sMB_INFOR = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    sMB_INFOR = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    sMB_INFOR = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    sMB_INFOR = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    sMB_INFOR = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    sMB_INFOR = "1";
                    break;
                // NewFlag and NewBIOS have cases but set nothing, so they answer "" like unlisted
                // keys.
                case (int)SYSTEMINFOR.NewFlag:   //PCI_1_0_1
                    break;
                case (int)SYSTEMINFOR.NewBIOS:   //PCI_5_0_0
                    break;
            }
            return sMB_INFOR;
        }
        #endregion
    }
}
