/*
 * Describes one mainboard model to the Mainboard base class. SystemInfor maps each SYSTEMINFOR key
 * to a display label, to a "1" flag or to an empty string, and an empty string switches that
 * feature off. The constructor and buildTable use these strings as gates, so a vt lookup list is
 * filled only for a key that has a label. Each table builder appends rising values to a vt list
 * and, for most channels, the matching register code to a parallel ToSMBVal list, so entry k of
 * one list belongs with entry k of the other. Boards sharing this class are told apart at run time
 * by whether sMB contains "Z3".
 */
using System;
using System.Linq;

namespace CommandCenter.MB.Z390
{
    class MS7B21_1 : Mainboard
    {
        /// <summary>
        /// Upper and lower limit pairs, one pair per channel. In C# a literal with leading zeros
        /// such as 010000 is plain decimal, so it means ten thousand, and every _Lower member is
        /// zero.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,

            Vol1_Upper = 136000,
            /// <summary>
            /// Every _Lower member shares the value 0, so all of them are aliases of one another.
            /// Calling ToString on a zero of this type may return any of those names.
            /// </summary>
            Vol1_Lower = 000000,

            Vol2_Upper = 121000,
            Vol2_Lower = 000000,

            Vol3_Upper = 116000,
            Vol3_Lower = 000000,

            Vol4_Upper = 131000,
            Vol4_Lower = 000000,

            Vol5_Upper = 131000,
            Vol5_Lower = 000000,

            Vol6_Upper = 141000,
            Vol6_Lower = 000000,

            RefVol_Upper = 281000,
            RefVol_Lower = 000000,

            RefVol2_Upper = 81000,
            RefVol2_Lower = 000000,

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

            RefVol10_Upper = 350000,
            RefVol10_Lower = 000000,

            VolOffset1_Upper = 005000,
            VolOffset1_Lower = 000000,

            VolOffset2_Upper = 005000,
            VolOffset2_Lower = 000000,

            VolOffset3_Upper = 010000,
            VolOffset3_Lower = 000000,

            VolOffset4_Upper = 020000,
            VolOffset4_Lower = 000000,

            VolOffset5_Upper = 020000,
            VolOffset5_Lower = 000000,

            VolOffset6_Upper = 020000,
            VolOffset6_Lower = 000000
        }

        /// <summary>
        /// Pairs a _SLV byte with a _PORT number from 0 to 3 for each channel, plus three
        /// standalone entries. Several members share a value: VOL2, VOL3, VOL5, VOL6, REFVOL7 and
        /// REFVOL10 all use slave 0x26, and port numbers repeat. Casting a number back to this enum
        /// therefore cannot show which member was meant.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,

            VOL1_SLV = 0xE0, 
            VOL1_PORT = 0,

            VOL2_SLV = 0x26,
            VOL2_PORT = 2,

            VOL3_SLV = 0x26,
            VOL3_PORT = 3,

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

            REFVOL5_SLV = 0xE0,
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
            HW_MONITOR3 = 0x5A
        }
        
        /// <summary>
        /// base() runs first, and SystemInfor reads sMB, so the base constructor must already have
        /// set sMB to a non-null string. Only Vol1, Vol6 and RefVol5 are built eagerly. Every other
        /// table waits for buildTable.
        /// </summary>
        public MS7B21_1()
            : base()
        {
            // Vol1 has a label only when sMB contains "Z3", so its table exists only on those
            // boards. The same test gates RefVol5 below, while the Vol6 label is fixed, so Vol6 is
            // always built.
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                buildVolTable1();

            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();

            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Fills vt.Vol1 with a leading -1 followed by 60000 to 155000 in steps of 500, giving 192
        /// entries and no ToSMBVal list. Nothing here clears the list, so calling this a second
        /// time, for example via buildTable(Vol1) after the constructor, appends a second copy.
        /// </summary>
        private void buildVolTable1()
        {
            Int64 idx0 = 60000;
            Int64 idx1 = 155000;
            Int64 idx2 = 0;
            int i = 0;

            //build voltage table
            vt.Vol1.Add(-1);
            // The do-while stops only on exact equality. That works because 155000 - 60000 = 95000
            // is a multiple of 500. If a new bound or step broke that, idx2 would never equal idx1
            // and the loop would not end.
            do
            {
                idx2 = idx0 + 500 * i;
                vt.Vol1.Add(idx2);
                i++;
            }
            while (idx2 != idx1);
        }

        /// <summary>
        /// Codes 45 down to 1 give 60000 to 104000, and codes 0x80 to 0xDF give 105000 to 200000.
        /// Both steps are 1000, for 141 entries in rising value order.
        /// </summary>
        private void buildVolTable2()
        {
            //build voltage array
            for (int i = 0x2D; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // Both the product and the divisor are negative, so the quotient is already
                // positive and exact. For i = 0x2C: (44 - 45) * 44000 / -44 = 1000, giving 61000.
                // Multiplying before dividing keeps integer division from truncating the step.
                vt.Vol2.Add((Int64)60000 + (Math.Abs(((long)i - 0x2D) * 44000 / -0x2C)));
            }

            // For i = 0x81: (1 * 95000) / 0x5F = 1000, giving 106000.
            for (int i = 0x0080; i <= 0x00DF; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add((Int64)105000 + (Math.Abs(((long)i - 0x0080) * 95000 / 0x005F)));
            }
        }

        /// <summary>
        /// Codes 0xA3 down to 0x81 give 60000 to 94000 (35 entries). Codes 0x00 to 0x69 then give
        /// 95000 to 200000 (106 entries). Every step is 1000, because 34000 / 34 and 105000 / 105
        /// both equal 1000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 0xA3; i >= 0x81; i--) //Upper part
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add((Int64)60000 + (Math.Abs(((long)i - 0xA3) * 34000 / -0x22)));
            }

            for (int i = 0x00; i <= 0x69; i++) //Lower part
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add((Int64)95000 + (Math.Abs((long)i * 105000 / 0x69)));
            }
        }

        /// <summary>
        /// Codes 0xA8 down to 0x81 give 60000 to 99000 (40 entries). Codes 0x00 to 0x64 then give
        /// 100000 to 200000 (101 entries), all in steps of 1000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 0xA8; i >= 0x81; i--) //Upper part
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((Int64)60000 + (Math.Abs(((long)i - 0xA8) * 39000 / -0x27)));
            }

            for (int i = 0x00; i <= 0x64; i++) //Lower part
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((Int64)100000 + (Math.Abs((long)i * 100000 / 0x64)));
            }
        }

        /// <summary>
        /// Codes 0xBC down to 0x81 give 60000 to 119000 (60 entries). Codes 0x00 to 0x50 then give
        /// 120000 to 200000 (81 entries), all in steps of 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 0xBC; i >= 0x81; i--) //Upper part
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((Int64)60000 + (Math.Abs(((long)i - 0xBC) * 59000 / -0x3B)));
            }

            for (int i = 0x00; i <= 0x50; i++) //Lower part
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((Int64)120000 + (Math.Abs((long)i * 80000 / 0x50)));
            }
        }

        /// <summary>
        /// Unlike Vol3 to Vol5, the low codes come first here. Codes 60 down to 1 give 60000 to
        /// 119000, then codes 0x80 to 0xE4 give 120000 to 220000. That makes 161 entries in steps
        /// of 1000, and i = 0x81 maps to 121000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 0x3C; i >= 0x01; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((Int64)60000 + (Math.Abs(((long)i - 0x3C) * 59000 / -0x3B)));
            }

            for (int i = 0x0080; i <= 0x00E4; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((Int64)120000 + (Math.Abs(((long)i - 0x80) * 100000 / 0x64)));
            }
        }

        /// <summary>
        /// Codes 0 to 990 (0x3DE) map to code * 100, so values run from 0 to 99000 and the code
        /// equals the list index. For example, code 25 maps to 2500.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add((Int64)i * 0x64);
            }
        }

        /// <summary>
        /// Same 991-entry table as buildVolOffsetTable1, written to the VolOffset2 lists.
        /// </summary>
        private void buildVolOffsetTable2()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add((Int64)i * 0x64);
            }
        }

        /// <summary>
        /// Same table again, this time for VolOffset3.
        /// </summary>
        private void buildVolOffsetTable3()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add((Int64)i * 0x64);
            }
        }

        /// <summary>
        /// Same table again, this time for VolOffset4.
        /// </summary>
        private void buildVolOffsetTable4()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add((Int64)i * 0x64);
            }
        }

        /// <summary>
        /// Same table again, this time for VolOffset5.
        /// </summary>
        private void buildVolOffsetTable5()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add((Int64)i * 0x64);
            }
        }

        /// <summary>
        /// Same table again, this time for VolOffset6.
        /// </summary>
        private void buildVolOffsetTable6()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add((Int64)i * 0x64);
            }
        }

        /// <summary>
        /// Builds the lookup list for one SYSTEMINFOR key, passed as an int. Voltage and offset
        /// builders run only when SystemInfor returns a non-empty string for that same key. A key
        /// without a case here does nothing. No list is cleared first, so a repeat call appends
        /// duplicates.
        /// </summary>
        private void buildTable(int Vol)
        {
            String sWord;

            // RefVol2 has no case here, while RefVol1 goes to buildRefVolTable, which has no
            // number in its name.
            switch ((SYSTEMINFOR)Vol)
            {
                case SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                        buildVolTable1();
                    break;
                case SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                        buildVolTable2();
                    break;
                case SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                        buildVolTable3();
                    break;
                case SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                        buildVolTable4();
                    break;
                case SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                        buildVolTable5();
                    break;
                case SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                        buildVolTable6();
                    break;

                case SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                        buildRefVolTable();
                    break;
                case SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                        buildRefVolTable3();
                    break;
                case SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                        buildRefVolTable4();
                    break;
                case SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                        buildRefVolTable5();
                    break;
                case SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                        buildRefVolTable6();
                    break;
                case SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                        buildRefVolTable7();
                    break;
                case SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                        buildRefVolTable8();
                    break;
                case SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                        buildRefVolTable9();
                    break;
                case SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                        buildRefVolTable10();
                    break;
                case SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                        buildVolOffsetTable1();
                    break;
                case SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                        buildVolOffsetTable2();
                    break;
                case SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                        buildVolOffsetTable3();
                    break;
                case SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                        buildVolOffsetTable4();
                    break;
                case SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                        buildVolOffsetTable5();
                    break;
                case SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                        buildVolOffsetTable6();
                    break;
                // Adds fifty choices, from "100 rpm" up to "5000 rpm" in steps of 100.
                case SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        sWord = (i * 100).ToString() + " rpm";
                        csFanThreshold.Add(sWord);
                    }
                    break;
                // CPUFan and CPUFan2 add the same four strings to the same csFanCtl list. Asking
                // for both therefore leaves eight entries.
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
        /// Codes 0xFE down to 0x81 give 124000 to 249000 (126 entries). Codes 0x00 to 0x7F then
        /// give 250000 to 377000 (128 entries), all in steps of 1000. For example, i = 0xFD gives
        /// 125000 / 125 = 1000 above the base, which is 125000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 0xFE; i >= 0x81; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((Int64)124000 + (Math.Abs(((long)i - 0xFE) * 125000 / -0x7D)));
            }

            for (int i = 0x00; i <= 0x7F; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((Int64)250000 + (Math.Abs((long)i * 127000 / 0x7F)));
            }
        }

        /// <summary>
        /// This table steps by 500, not 1000. Codes 0x60 down to 1 give 12000 to 59500 (96
        /// entries). For i = 0x5F: (95 - 96) * 47500 / -95 = 500, giving 12500.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 0x60; i >= 0x01; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((Int64)12000 + (Math.Abs(((long)i - 0x60) * 47500 / -0x5F)));
            }

            // Codes 0x80 to 0xFF give 60000 to 123500 (128 entries). For i = 0x81: 63500 / 127 =
            // 500, giving 60500.
            for (int i = 0x0080; i <= 0x00FF; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((Int64)60000 + (Math.Abs(((long)i - 0x0080) * 63500 / 0x007F)));
            }
        }

        /// <summary>
        /// Uses the same codes and values as buildVolTable4, written to the DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 0xA8; i >= 0x81; i--) //Upper part
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((Int64)60000 + (Math.Abs(((long)i - 0xA8) * 39000 / -0x27)));
            }

            for (int i = 0x00; i <= 0x64; i++) //Lower part
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((Int64)100000 + (Math.Abs((long)i * 100000 / 0x64)));
            }
        }

        /// <summary>
        /// Builds the same 192-entry list as buildVolTable1, a leading -1 then 60000 to 155000 in
        /// steps of 500, with no code list. The exact-equality stop depends on the same
        /// multiple-of-500 condition.
        /// </summary>
        private void buildRefVolTable5()
        {
            Int64 idx0 = 60000;
            Int64 idx1 = 155000;
            Int64 idx2 = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                idx2 = idx0 + 500 * i;
                vt.DDRRef5.Add(idx2);
                i++;
            } while (idx2 != idx1);
        }

        /// <summary>
        /// Uses the same codes and values as buildVolTable4 and buildRefVolTable4, written to the
        /// DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 0xA8; i >= 0x81; i--) //Upper part
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((Int64)60000 + (Math.Abs(((long)i - 0xA8) * 39000 / -0x27)));
            }

            for (int i = 0x00; i <= 0x64; i++) //Lower part
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((Int64)100000 + (Math.Abs((long)i * 100000 / 0x64)));
            }
        }

        /// <summary>
        /// Uses the same codes and values as buildVolTable2: 60000 to 104000 from codes 45 down to
        /// 1, then 105000 to 200000 from 0x80 upward.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 0x2D; i >= 0x01; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add((Int64)60000 + (Math.Abs(((long)i - 0x2D) * 44000 / -0x2C)));
            }

            for (int i = 0x80; i <= 0xDF; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add((Int64)105000 + (Math.Abs(((long)i - 0x80) * 95000 / 0x5F)));
            }
        }

        /// <summary>
        /// Codes 0xAD down to 0x81 give 60000 to 104000 (45 entries). Codes 0x00 to 0x5F then give
        /// 105000 to 200000 (96 entries), all in steps of 1000.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 0xAD; i >= 0x81; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((Int64)60000 + (Math.Abs(((long)i - 0xAD) * 44000 / -0x2C)));
            }

            for (int i = 0x00; i <= 0x5F; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((Int64)105000 + (Math.Abs((long)i * 95000 / 0x5F)));
            }
        }

        /// <summary>
        /// Uses the same codes and values as buildVolTable3, written to the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 0xA3; i >= 0x81; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((Int64)60000 + (Math.Abs(((long)i - 0xA3) * 34000 / -0x22)));
            }

            for (int i = 0x00; i <= 0x69; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((Int64)95000 + (Math.Abs((long)i * 105000 / 0x69)));
            }
        }

        private void buildRefVolTable10()
        {
            // 0x80 | 0x0A is 0x8A, so ten codes from 0x8A down to 0x81 give 320000 to 329000. For
            // i = 0x89: (137 - 138) * 9000 / -9 = 1000, giving 321000.
            for (int i = 0x80|0x0A; i >= 0x81; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((Int64)320000 + (Math.Abs(((long)i - 0x8A) * 9000 / -0x9)));
            }

            // Codes 0x00 to 0x50 give 330000 to 410000 in steps of 1000, which continues the first
            // loop without a gap.
            for (int i = 0x00; i <= 0x50; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((Int64)330000 + (Math.Abs((long)i * 80000 / 0x50)));
            }
        }

        /// <summary>
        /// Returns a label, a "1" flag or an empty string for a SYSTEMINFOR key. A key with no
        /// case, or with an empty case, returns "". Callers such as the constructor and buildTable
        /// read "" as "not present" and skip the related table.
        /// </summary>
        public override String SystemInfor(int info, int index = 0)
        {
            String ss = "";

            switch ((SYSTEMINFOR)info)
            {
                case SYSTEMINFOR.NBVender:
                    ss = "Intel";
                    break;
                case SYSTEMINFOR.NBChip:
                    ss = sMB;
                    break;
                case SYSTEMINFOR.SBVender:
                    ss = "Intel";
                    break;
                case SYSTEMINFOR.SBChip:
                    ss = sMB;
                    break;
                case SYSTEMINFOR.SUPERIOVender:
                    ss = "Nuvoton";
                    break;
                case SYSTEMINFOR.Ratio:
                    ss = "CPU Ratio";
                    break;
                case SYSTEMINFOR.GPUFrequency:
                    ss = "1";
                    break;
                case SYSTEMINFOR.GPUFrequencyMAX:
                    ss = "1";
                    break;
                case SYSTEMINFOR.BaseClock:
                    // string.Contains is an ordinal, case-sensitive test, so only an sMB holding
                    // "Z3" exactly enables this key. The same condition gates Vol1, RefVol5 and
                    // OCGeniePage.
                    ss = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case SYSTEMINFOR.ShowHWVol1:
                    ss = "1";
                    break;
                case SYSTEMINFOR.ShowHWGPU:
                    ss = "1";
                    break;
                case SYSTEMINFOR.Vol1:
                    ss = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                    
                case SYSTEMINFOR.Vol2:
                    ss = "SA voltage";
                    break;
                case SYSTEMINFOR.Vol3:
                    ss = "IO voltage";
                    break;
                case SYSTEMINFOR.Vol4:
                // These keys fall through to a bare break and so return "". Any buildTable call
                // for them therefore builds nothing.
                case SYSTEMINFOR.Vol5:
                case SYSTEMINFOR.RefVol1:
                    break;
                case SYSTEMINFOR.Vol6:
                    ss = "DRAM voltage";
                    break;
                    
                    
                case SYSTEMINFOR.RefVol2:
                    break;
                case SYSTEMINFOR.RefVol3:
                    break;
                case SYSTEMINFOR.DDRVREF:
                    ss = "DDR VREF";
                    break;
                case SYSTEMINFOR.RefVol4:
                    break;

                case SYSTEMINFOR.RefVol5:
                    ss = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                    
                    
                case SYSTEMINFOR.CPUFan:
                    ss = "CPU fan 1";
                    break;
                case SYSTEMINFOR.SysFan1:
                    ss = "SYS fan 1";
                    break;

                    
                case SYSTEMINFOR.Fan2_4Pin:
                    ss = "1";
                    break;
                case SYSTEMINFOR.OverClockPage:
                    ss = "1";
                    break;

                case SYSTEMINFOR.OCGeniePage:
                    ss = sMB.Contains("Z3") ? "1" : "";
                    break;
                case SYSTEMINFOR.LEDPage:
                    // The LED page is set to an empty string outright, which turns it off on every
                    // board this class handles.
                    ss = "";
                    break;
                    
                case SYSTEMINFOR.CPUTemp:
                    ss = "CPU";
                    break;
                case SYSTEMINFOR.SYSTemp:
                    ss = "System";
                    break;
                case SYSTEMINFOR.EtherNetID:
                    ss = "Intel";
                    break;
                    
                case SYSTEMINFOR.SoundID:
                    ss = "Realtek";
                    break;
                    
                case SYSTEMINFOR.SensorPage:
                    ss = "1";
                    break;
            }

            return ss;
        }
    }
}
