/*
 * Builds lookup tables that pair register codes with setting values for one mainboard model, and
 * answers SystemInfor queries with labels, vendor names and "1" flags. SystemInfor gates the work:
 * the constructor and buildTable fill a table only when SystemInfor returns a nonempty string for
 * that index, and several answers depend on whether sMB contains "Z3". Each builder appends to
 * lists under vt. Where a code list exists, it is filled position for position with its value
 * list. Only buildRefVolTable2 clears its lists first, and it reads vt.Vol6, which the constructor
 * always fills. The two enums list device addresses and upper and lower limits on the same scale
 * as the tables.
 */
using System;
using System.Linq;
using System.Management;
using System.Windows;

/*
 * Command center - Mainboard - Z370 (MS7B73_1: MPG Z370 GAMING PLUS)
 * (1) Master Interface
 * (2) PELRAVEL: MPG Z370 GAMING PLUS (MS-7B73)
 */

namespace CommandCenter.MB.Z370
{
    class MS7B73_1 : Mainboard
    {
        /// <summary>
        /// Entries come in _SLV and _PORT pairs, and several names share one number (VOL2_SLV and
        /// VOL3_SLV are both 0x20), so ToString on such a value may give any of the names holding
        /// it.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x8A,
            VOL1_PORT = 0xFF,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x2,
            VOL4_SLV = 0x2A,
            VOL4_PORT = 0x2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 0x3,
            VOL6_SLV = 0x26,
            VOL6_PORT = 0x1,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x2,
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 0x1,
            REFVOL5_SLV = 0x8A,
            REFVOL5_PORT = 0xFF,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x3,
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 0x3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        } ;

        /// <summary>
        /// Every Lower except FSB_Lower is 0, and the Upper values sit inside the matching tables,
        /// e.g. Vol1_Upper 136000 lies within Vol1's 60000 to 155000.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103, FSB_Lower = 97,
            Vol1_Upper = 136000, Vol1_Lower = 0,
            Vol2_Upper = 121000, Vol2_Lower = 0,
            Vol3_Upper = 116000, Vol3_Lower = 0,
            Vol4_Upper = 131000, Vol4_Lower = 0,
            Vol5_Upper = 131000, Vol5_Lower = 0,
            Vol6_Upper = 141000, Vol6_Lower = 0,
            RefVol_Upper = 281000, RefVol_Lower = 0,
            RefVol2_Upper = 81000, RefVol2_Lower = 0,
            RefVol3_Upper = 81000, RefVol3_Lower = 0,
            RefVol4_Upper = 131000, RefVol4_Lower = 0,
            RefVol5_Upper = 136000, RefVol5_Lower = 0,
            RefVol6_Upper = 131000, RefVol6_Lower = 0,
            RefVol7_Upper = 121000, RefVol7_Lower = 0,
            RefVol8_Upper = 131000, RefVol8_Lower = 0,
            RefVol9_Upper = 116000, RefVol9_Lower = 0,
            RefVol10_Upper = 350000, RefVol10_Lower = 0,
            VolOffset1_Upper = 5000, VolOffset1_Lower = 0,
            VolOffset2_Upper = 5000, VolOffset2_Lower = 0,
            VolOffset3_Upper = 10000, VolOffset3_Lower = 0,
            VolOffset4_Upper = 20000, VolOffset4_Lower = 0,
            VolOffset5_Upper = 20000, VolOffset5_Lower = 0,
            VolOffset6_Upper = 20000, VolOffset6_Lower = 0,
        } ;
        
        /// <summary>
        /// Builds only the start-up tables. Builders never clear their lists (except
        /// buildRefVolTable2), so building the same table again here or through buildTable appends
        /// a second copy.
        /// </summary>
        public MS7B73_1()
        {
            // SystemInfor(11) has no condition, so Vol6 is always built. Vol1 and DDRRef5 are
            // built only when sMB contains "Z3", because cases 6 and 17 return "" otherwise.
            if (SystemInfor(6) != "") { buildVolTable1(); }
            if (SystemInfor(11) != "") { buildVolTable6(); }
            if (SystemInfor(17) != "") { buildRefVolTable5(); }
        }

        /// <summary>
        /// Fills vt.Vol1 with a leading -1 and then 60000 to 155000 in steps of 500, 192 entries.
        /// There is no code list, so index k (k &gt;= 1) holds 60000 + 500 * (k - 1); e.g. index 3
        /// holds 61000.
        /// </summary>
        private void buildVolTable1()
        {
            Int64 vHigh = 155000;
            Int64 vLow = 60000;
            Int64 v;
            int c = 0;

            vt.Vol1.Add(-1);
            // The loop stops only when v equals vHigh exactly, so vHigh - vLow must stay a
            // multiple of 500 or it never ends.
            do
            {
                v = vLow + 500 * c;
                vt.Vol1.Add(v);
                c++;
            }
            while (v != vHigh);
        }

        /// <summary>
        /// Two runs keep the values rising by 1000: codes 45 down to 1 give 60000 to 104000, then
        /// codes 128 to 223 give 105000 to 200000.
        /// </summary>
        private void buildVolTable2()
        {
            for (int b = 45; b >= 1; b--)
            {
                vt.Vol2ToSMBVal.Add(b);
                // (b - 45) * 44000 / -44 equals (45 - b) * 1000 with no remainder; e.g. code 40
                // gives 60000 + 5000 = 65000.
                vt.Vol2.Add(60000 + Math.Abs((b - 45) * (44000) / -44));
            }

            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                // Code 128 starts at 105000, one step above the last low code, and code 223 gives
                // 105000 + 95 * 1000 = 200000.
                vt.Vol2.Add(105000 + Math.Abs((i - 128) * (95000) / 95));
            }
        }

        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000, then codes 0 to 105 give 95000 to 200000.
        /// Here the low values take the codes above 128 and the high values the codes from 0.
        /// </summary>
        private void buildVolTable3()
        {
            for (int b = 163; b >= 129; b--)
            {
                vt.Vol3ToSMBVal.Add(b);
                vt.Vol3.Add(60000 + Math.Abs((b - 163) * (34000) / -34));
            }

            for (int b = 0; b <= 105; b++)
            {
                vt.Vol3ToSMBVal.Add(b);
                vt.Vol3.Add(95000 + Math.Abs(b * (105000) / 105));
            }
        }

        /// <summary>
        /// Same shape as buildVolTable3 with another split: codes 168 down to 129 give 60000 to
        /// 99000, and codes 0 to 100 give 100000 to 200000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int b = 168; b >= 129; b--)
            {
                vt.Vol4ToSMBVal.Add(b);
                vt.Vol4.Add(60000 + Math.Abs((b - 168) * (39000) / -39));
            }

            for (int b = 0; b <= 100; b++)
            {
                vt.Vol4ToSMBVal.Add(b);
                vt.Vol4.Add(100000 + Math.Abs(b * (100000) / 100));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, and codes 0 to 80 give 120000 to 200000;
        /// e.g. code 150 gives 60000 + 38 * 1000 = 98000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int b = 188; b >= 129; b--)
            {
                vt.Vol5ToSMBVal.Add(b);
                vt.Vol5.Add(60000 + Math.Abs((b - 188) * (59000) / -59));
            }

            for (int b = 0; b <= 80; b++)
            {
                vt.Vol5ToSMBVal.Add(b);
                vt.Vol5.Add(120000 + Math.Abs(b * (80000) / 80));
            }
        }

        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000, and codes 128 to 188 give 120000 to 180000. Its
        /// first value, 60000 at index 0, is what buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            for (int b = 60; b >= 1; b--)
            {
                vt.Vol6ToSMBVal.Add(b);
                vt.Vol6.Add(60000 + Math.Abs((b - 60) * (59000) / -59));
            }

            for (int i = 128; i <= 188; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i - 128) * (60000) / 60));
            }
        }

        /// <summary>
        /// Codes 0 to 990 map to 0 to 99000 in steps of 100, 991 rows, each code equal to value /
        /// 100. The next five builders fill their own lists the same way.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int b = 0; b <= 990; b++)
            {
                vt.VolOffset1ToSMBVal.Add(b);
                vt.VolOffset1.Add(b*100);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int b = 0; b <= 990; b++)
            {
                vt.VolOffset2ToSMBVal.Add(b);
                vt.VolOffset2.Add(b * 100);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int b = 0; b <= 990; b++)
            {
                vt.VolOffset3ToSMBVal.Add(b);
                vt.VolOffset3.Add(b * 100);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int b = 0; b <= 990; b++)
            {
                vt.VolOffset4ToSMBVal.Add(b);
                vt.VolOffset4.Add(b * 100);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int b = 0; b <= 990; b++)
            {
                vt.VolOffset5ToSMBVal.Add(b);
                vt.VolOffset5.Add(b * 100);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int b = 0; b <= 990; b++)
            {
                vt.VolOffset6ToSMBVal.Add(b);
                vt.VolOffset6.Add(b * 100);
            }
        }

        /// <summary>
        /// Builds the table for one SystemInfor index, only when SystemInfor(Vol) is nonempty. With
        /// the SystemInfor below, indexes 9, 13 to 16, 18 and 21 to 28 return "", so their builders
        /// are skipped, and 12 has no builder at all.
        /// </summary>
        private void buildTable(int Vol)
        {
            string temp;
            int b;
            switch (Vol)
            {
                default: break;
                case 0: break;
                case 1: break;
                case 2: break;
                case 3: break;
                case 4: break;
                case 5: break;
                
                // Calling this for 11 after the constructor appends a second copy of the Vol6
                // rows, and for 6 the same happens to Vol1 when sMB contains "Z3".
                case 6: if (SystemInfor(6) != "") { buildVolTable1(); } break;
                case 7: if (SystemInfor(7) != "") { buildVolTable2(); } break;
                case 8: if (SystemInfor(8) != "") { buildVolTable3(); } break;
                case 9: if (SystemInfor(9) != "") { buildVolTable4(); } break;
                case 10: if (SystemInfor(10) != "") { buildVolTable5(); } break;
                case 11: if (SystemInfor(11) != "") { buildVolTable6(); } break;
                case 12: break;

                case 13: if (SystemInfor(13) != "") { buildRefVolTable(); } break;
                case 14: if (SystemInfor(14) != "") { buildRefVolTable2(); } break;
                case 15: if (SystemInfor(15) != "") { buildRefVolTable3(); } break;
                case 16: if (SystemInfor(16) != "") { buildRefVolTable4(); } break;
                case 17: if (SystemInfor(17) != "") { buildRefVolTable5(); } break;
                case 18: if (SystemInfor(18) != "") { buildRefVolTable6(); } break;
                // Indexes 19 and 20 have SystemInfor labels, so they do build DDRRef7 and DDRRef8.
                case 19: if (SystemInfor(19) != "") { buildRefVolTable7(); } break;
                case 20: if (SystemInfor(20) != "") { buildRefVolTable8(); } break;
                case 21: if (SystemInfor(21) != "") { buildRefVolTable9(); } break;
                case 22: if (SystemInfor(22) != "") { buildRefVolTable10(); } break;

                case 23: if (SystemInfor(23) != "") { buildVolOffsetTable1(); } break;
                case 24: if (SystemInfor(24) != "") { buildVolOffsetTable2(); } break;
                case 25: if (SystemInfor(25) != "") { buildVolOffsetTable3(); } break;
                case 26: if (SystemInfor(26) != "") { buildVolOffsetTable4(); } break;
                case 27: if (SystemInfor(27) != "") { buildVolOffsetTable5(); } break;
                case 28: if (SystemInfor(28) != "") { buildVolOffsetTable6(); } break;

                // Appends 50 strings, "100 rpm" to "5000 rpm"; b * 100 joined with a string
                // becomes text. Each call appends the 50 again.
                case 29:
                    //csFanThreshold;
                    for (b = 1; b <= 50; b++)
                    {
                        temp = (b * 100) + " rpm";
                        csFanThreshold.Add(temp);
                    }
                    break;
                case 30: break;
                case 31: break;
                case 32: break;
                case 33: break;
                case 34: break;
                case 35: break;
                case 36: break;
                case 37: break;
                case 38: break;
                case 39: break;
                case 40: break;
                case 41: break;
                case 42: break;

                case 43: break;
                case 44: break;
                case 45: break;
                case 46: break;
                case 47: break;
                case 48: break;
                case 49: break;
                case 50: break;
                case 51: break;
                // Index 52 has no statements of its own and falls into 53, so either index adds
                // "100", "75", "50" and "25" in that order; calling both adds them twice.
                case 52:
                case 53:
                //csFanCtl;
                csFanCtl.Add("100");
                csFanCtl.Add("75");
                csFanCtl.Add("50");
                csFanCtl.Add("25");
                break;
            }

        }

        /// <summary>
        /// Codes 254 down to 129 give 124000 to 249000, and codes 0 to 127 give 250000 to 377000,
        /// 254 rows at 1000 per step; e.g. code 200 gives 124000 + 54 * 1000 = 178000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int b = 254; b >= 129; b--)
            {
                vt.DDRRefToSMBVal.Add(b);
                vt.DDRRef.Add(124000 + Math.Abs((b - 254) * (125000) / -125));
            }

            for (int b = 0; b <= 127; b++)
            {
                vt.DDRRefToSMBVal.Add(b);
                vt.DDRRef.Add(250000 + Math.Abs(b * (127000) / 127));
            }
        }

        /// <summary>
        /// Splits the table at half of vt.Vol6[0]: codes below 128 cover 12000 up to 500 under that
        /// half, and codes from 128 cover from the half upward. vt.Vol6 must already hold a row
        /// when this runs.
        /// </summary>
        private void buildRefVolTable2()
        {
            int Vol = 0; // Vol1 or Vol6 or DDR_ADJXMP - Depend on BIOS 
            Int64 BaseRef = Vol >= 0 ? vt.Vol6[Vol] / 2 : 60000; // Reference = DDR voltage / 2

            Int64 RefH1, RefL1, RefH2, RefL2;

            Int64 SRefH1 = 128;
            
            // With BaseRef 30000 the low run ends at 29500 and the high run starts at 30000, so
            // the two halves meet without overlap.
            RefL1 = 1;                  RefH1 = (BaseRef - 500);
            RefL2 = (BaseRef);          RefH2 = (123500);

            // Clearing first makes a rebuild replace rows instead of appending to them.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // Low-half length: (29500 - 12000) / 500 + 1 = 36, so codes 36 down to 1 are listed.
            int HighMax = (int)((RefH1 - 12000) / 500) + 1;

            for (int i = HighMax; i >= RefL1; i--)
            {
                // The cap keeps low codes below 128, where the high half begins. It only applies
                // when BaseRef pushes HighMax past 127, and several rows would then share code
                // 127.
                vt.DDRRef2ToSMBVal.Add((i > 127 ? 127 : i));
                // The divisor RefL1 - HighMax is -35 here: code 36 gives 12000, and code 1 gives
                // 12000 + 35 * 17500 / 35 = 29500, so each code step is 500. HighMax must differ
                // from RefL1 or the divisor is zero.
                vt.DDRRef2.Add(12000 + Math.Abs((i - HighMax) * (RefH1 - 12000) / (RefL1 - HighMax)));
            }

            // The high half starts at code 128. Example: (123500 - 30000) / 500 + 128 = 315, so
            // each code steps 500 from 30000. Rows stop at code 254, so no two rows share a code
            // and values beyond that code are not listed.
            for (int i = (int)((RefH2 - RefL2) / 500) + (int)SRefH1, j = (int)SRefH1; j <= i && j <= 254; j++)
            {
                vt.DDRRef2ToSMBVal.Add((j > 254 ? 254 : j));
                // Code 254 gives 30000 + 126 * 500 = 93000, the last row, making 163 rows with the
                // 36 from the low half.
                vt.DDRRef2.Add(RefL2 + Math.Abs((j - SRefH1) * (RefH2 - RefL2) / (i - SRefH1)));
            }

        }

        /// <summary>
        /// Steps of 500: codes 96 down to 1 give 12000 to 59500 (47500 / 95 = 500), and codes 128
        /// to 255 give 60000 to 123500 (63500 / 127 = 500).
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int b = 96; b >= 1; b--)
            {
                vt.DDRRef3ToSMBVal.Add(b);
                vt.DDRRef3.Add(12000 + Math.Abs((b - 96) * (47500) / -95));
            }

            for (int b = 128; b <= 255; b++)
            {
                vt.DDRRef3ToSMBVal.Add(b);
                vt.DDRRef3.Add(60000 + Math.Abs((b - 128) * (63500) / 127));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int b = 168; b >= 129; b--)
            {
                vt.DDRRef4ToSMBVal.Add(b);
                vt.DDRRef4.Add(60000 + Math.Abs((b - 168) * (39000) / -39));
            }

            for (int b = 0; b <= 100; b++)
            {
                vt.DDRRef4ToSMBVal.Add(b);
                vt.DDRRef4.Add(100000 + Math.Abs(b * (100000) / 100));
            }
        }

        /// <summary>
        /// Same as buildVolTable1 but into vt.DDRRef5: a leading -1, then 60000 to 155000 by 500,
        /// found by position. The same exact-stop rule on vHigh applies.
        /// </summary>
        private void buildRefVolTable5()
        {
            Int64 vHigh = 155000;
            Int64 vLow = 60000;
            Int64 v;
            int c = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                v = vLow + 500 * c;
                vt.DDRRef5.Add(v);
                c++;
            }
            while (v != vHigh);
        }

        /// <summary>
        /// Same rows as buildRefVolTable4.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int b = 168; b >= 129; b--)
            {
                vt.DDRRef6ToSMBVal.Add(b);
                vt.DDRRef6.Add(60000 + Math.Abs((b - 168) * (39000) / -39));
            }

            for (int b = 0; b <= 100; b++)
            {
                vt.DDRRef6ToSMBVal.Add(b);
                vt.DDRRef6.Add(100000 + Math.Abs(b * (100000) / 100));
            }
        }

        /// <summary>
        /// Codes 40 down to 1 give 60000 to 99000, and codes 128 to 228 give 100000 to 200000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int b = 40; b >= 1; b--)
            {
                vt.DDRRef7ToSMBVal.Add(b);
                vt.DDRRef7.Add(60000 + Math.Abs((b - 40) * (39000) / -39));
            }

            for (int b = 128; b <= 228; b++)
            {
                vt.DDRRef7ToSMBVal.Add(b);
                vt.DDRRef7.Add(100000 + Math.Abs((b - 128) * (100000) / 100));
            }
        }

        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000 and codes 0 to 95 give 105000 to 200000, the
        /// values of buildVolTable2 under other codes.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int b = 173; b >= 129; b--)
            {
                vt.DDRRef8ToSMBVal.Add(b);
                vt.DDRRef8.Add(60000 + Math.Abs((b - 173) * (44000) / -44));
            }

            for (int b = 0; b <= 95; b++)
            {
                vt.DDRRef8ToSMBVal.Add(b);
                vt.DDRRef8.Add(105000 + Math.Abs(b * (95000) / 95));
            }
        }

        /// <summary>
        /// Same rows as buildVolTable3.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int b = 163; b >= 129; b--)
            {
                vt.DDRRef9ToSMBVal.Add(b);
                vt.DDRRef9.Add(60000 + Math.Abs((b - 163) * (34000) / -34));
            }

            for (int b = 0; b <= 105; b++)
            {
                vt.DDRRef9ToSMBVal.Add(b);
                vt.DDRRef9.Add(95000 + Math.Abs(b * (105000) / 105));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, then codes 0 to 80 give 330000 to 410000;
        /// e.g. code 20 gives 350000.
        /// </summary>
        private void buildRefVolTable10()
        {

            for (int b = 138; b >= 129; b--)
            {
                vt.DDRRef10ToSMBVal.Add(b);
                vt.DDRRef10.Add(320000 + Math.Abs((b - 138) * (9000) / -9));
            }

            for (int b = 0; b <= 80; b++)
            {
                vt.DDRRef10ToSMBVal.Add(b);
                vt.DDRRef10.Add(330000 + Math.Abs(b * (80000) / 80));
            }
        }

        /// <summary>
        /// Maps an info number to a string. Any number without a case returns "", which the
        /// constructor and buildTable read as absent. Cases 5, 6, 17 and 61 depend on sMB
        /// containing "Z3", a case-sensitive test.
        /// </summary>
        public override String SystemInfor(int info, int index = 0)
        {
            String temp = "";
            switch (info)
            {
                // Indexes 73 to 78 give vendor and chip names, with 74 and 76 returning sMB as it
                // is.
                case 73: temp = "Intel"; break;
                case 74: temp = sMB; break;
                case 75: temp = "Intel"; break;
                case 76: temp = sMB; break;
                case 77: temp = "Nuvoton"; break;
                case 78: temp = "NCT6795D"; break;

                case 4: temp = "CPU Ratio"; break;
                case 1: temp = "1"; break;
                case 2: temp = "1"; break;
                case 5: temp = (sMB.Contains("Z3")) ? "Base Clock (MHz)" : "";  break;
                case 32: temp = "1"; break;
                case 35: temp = "1"; break;

                // Indexes 6 to 20 label the settings whose tables buildTable builds at the same
                // number, e.g. 11 "DRAM voltage" with Vol6.
                case 6: temp = (sMB.Contains("Z3")) ? "CPU Core voltage" : "";  break;
                case 7: temp = "SA voltage"; break;
                case 8: temp = "IO voltage"; break;
                case 10: temp = "PLL OC voltage"; break;
                case 11: temp = "DRAM voltage"; break;
                case 12: temp = "DDR VREF"; break;
                case 17: temp = (sMB.Contains("Z3")) ? "GT voltage" : ""; break;
                case 19: temp = "PCH voltage"; break;
                case 20: temp = "ST PLL voltage"; break;

                // Indexes 38 to 42 repeat some of those labels under other numbers, and buildTable
                // does nothing for them.
                case 38: temp = "GT voltage"; break;
                case 39: temp = "DRAM voltage"; break;
                case 40: temp = "CPU IO voltage"; break;
                case 41: temp = "CPU SA voltage"; break;
                case 42: temp = "PCH voltage"; break;

                // buildTable uses only 52 and 53 of these fan numbers, for the fan control
                // choices.
                case 52: temp = "CPU fan 1"; break;
                case 53: temp = "PUMP fan 1"; break;
                case 54: temp = "SYS fan 1"; break;
                case 55: temp = "SYS fan 2"; break;
                case 56: temp = "SYS fan 3"; break;
                case 57: temp = "SYS fan 4"; break;
                
                case 59: temp = "1"; break;
                case 60: temp = "1"; break;
                case 61: temp = (sMB.Contains("Z3")) ? "1" : ""; break;
                case 63: temp = ""; break;

                case 65: temp = "CPU"; break;
                case 66: temp = "System"; break;
                
                case 67: temp = ""; break;

                case 70: temp = "Intel"; break;
                case 72: temp = "Realtek"; break;
                case 82: temp = "1"; break;

                // 83 and 84 leave temp as "", the same result as a number with no case.
                case 83:
                    break;
                case 84:
                    break;
            }
            return temp;
        }



    }
}
