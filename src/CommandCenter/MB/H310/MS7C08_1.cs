/*
 * Fills the value lists and labels that this Mainboard subclass provides for one board.
 * SystemInfor maps item numbers to text, and that text decides which tables exist: the constructor
 * and buildTable build a table only when SystemInfor returns a non-empty label for its number, so
 * a board whose sMB contains "Z3" gets more tables. Most voltage tables are two lists in vt filled
 * in lockstep, a value list and a matching ToSMBVal list, so index k in one pairs with index k in
 * the other. buildRefVolTable2 reads vt.Vol6[0], so Vol6 must be filled before it runs.
 */
using System;


namespace CommandCenter.MB.H310
{
    /// <summary>
    /// MS-7C08 Version 1.0
    /// Intel(R) H310 mainboard
    /// </summary>
    internal class MS7C08_1 : Mainboard
    {

        #region "Declarations"

        /// <summary>
        /// Each *_SLV and *_PORT pair gives an address and a port number for one reading. Several
        /// names share a value (VOL2_SLV, VOL3_SLV and REFVOL8_SLV are all 0x20). C# allows this,
        /// but Enum.ToString on a shared value may return any of the names that carry it.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,     //PCF8591T
            VOL1_PORT = 0x0,     //1
            VOL2_SLV = 0x20,     //PCF8591T
            VOL2_PORT = 0x1,     //2
            VOL3_SLV = 0x20,     //PCF8591T
            VOL3_PORT = 0x2,     //3
            VOL4_SLV = 0x2A,     //PCF8591T
            VOL4_PORT = 0x2,     //2
            VOL5_SLV = 0x26,     //PCF8591T
            VOL5_PORT = 0x3,     //4
            VOL6_SLV = 0x26,     //PCF8591T
            VOL6_PORT = 0x1,     //2
            REFVOL1_SLV = 0x28,  //PCF8591T
            REFVOL1_PORT = 0x03, //3
            REFVOL2_SLV = 0x28,  //PCF8591T
            REFVOL2_PORT = 0x01, //2
            REFVOL3_SLV = 0x28,  //PCF8591T
            REFVOL3_PORT = 0x02, //3
            REFVOL4_SLV = 0x2A,  //PCF8591T
            REFVOL4_PORT = 0x01, //2
            REFVOL5_SLV = 0x80,  //PCF8591T
            REFVOL5_PORT = 0x01, //2
            REFVOL6_SLV = 0x2A,  //PCF8591T
            REFVOL6_PORT = 0x03, //4
            REFVOL7_SLV = 0x26,  //PCF8591T
            REFVOL7_PORT = 0x02, //3
            REFVOL8_SLV = 0x20,  //PCF8591T
            REFVOL8_PORT = 0x03, //4
            REFVOL9_SLV = 0x2A,  //PCF8591T
            REFVOL9_PORT = 0x03, //4
            REFVOL10_SLV = 0x26, //PCF8591T
            REFVOL10_PORT = 0x01, //2
            HW_MONITOR2 = 0x5C,  //NCT5567D-M
            HW_MONITOR3 = 0x5A,  //NCT5567D-B
        }

        /// <summary>
        /// Each reading has an Upper and Lower pair, and every Lower is 0 except FSB_Lower. The
        /// upper limits use the same scale as the tables below. For example, Vol1_Upper 136000
        /// falls inside buildVolTable1's 60000 to 152000 range, and RefVol10_Upper 350000 falls
        /// inside buildRefVolTable10's 320000 to 410000 range.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 136000,
            Vol1_Lower = 0,
            Vol2_Upper = 121000, //Intel's Specification
            Vol2_Lower = 0,
            Vol3_Upper = 116000,  //Intel's Specification
            Vol3_Lower = 0,
            Vol4_Upper = 131000, //Intel's Specification
            Vol4_Lower = 0,
            Vol5_Upper = 131000,  //Intel's Specification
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

        #endregion

        #region "Routines"

        /// <summary>
        /// Builds three tables up front. Vol1 and DDRRef5 are built only when items 6 and 17 have
        /// labels, which needs sMB to contain "Z3". Vol6 is built for item 11, whose label is never
        /// empty. sMB is read here, so it must already be set when this body runs after the base
        /// constructor.
        /// </summary>
        public MS7C08_1()
        {

            //Build Dynamic Table
            if (SystemInfor(6, 0) != "")
                buildVolTable1();

            if (SystemInfor(11, 0) != "")
                buildVolTable6();

            if (SystemInfor(17, 0) != "")
                buildRefVolTable5();
        }
        /// <summary>
        /// Appends -1 at index 0, then 60000, 60500 and so on up to 152000, giving 186 entries in
        /// vt.Vol1 with no code list. Nothing clears the list first, so a second call appends a
        /// second copy.
        /// </summary>
        private void buildVolTable1()
        {
            Int64 negativeStart = 60000;
            Int64 positiveStop = 152000;
            Int64 stepWidth = 500;
            Int64 sum = 0;
            Int32 i = 0;

            vt.Vol1.Add(-1);
            do
            {
                sum = negativeStart + stepWidth * i;
                vt.Vol1.Add(sum);
                i++;
            } while (sum != positiveStop);
        }
        /// <summary>
        /// Uses the same stepping as buildVolTable1, but with no leading -1 and a step of 1000. It
        /// runs from 60000 to 200000, giving 141 entries, and the stop test needs 140000 to be a
        /// multiple of 1000.
        /// </summary>
        private void buildVolTable2()
        {
            Int64 negativeStart = 60000;
            Int64 positiveStop = 200000;
            Int64 stepWidth = 1000;
            Int64 sum = 0;
            Int32 i = 0;

            do
            {
                sum = negativeStart + stepWidth * i;
                vt.Vol2.Add(sum);
                i++;
            } while (sum != positiveStop);
        }
        /// <summary>
        /// Codes 163 down to 129 map to 60000 up to 94000. Codes 0 to 105 then continue from 95000
        /// up to 200000. Values rise by 1000 along the list, for 141 entries.
        /// </summary>
        private void buildVolTable3()
        {
            Int32 i;

            for (i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // (i - 163) * 34000 / -34 reduces to (163 - i) * 1000, and multiplying before
                // dividing keeps the integer result exact. For example, i = 150 gives -442000 /
                // -34 = 13000, so the value is 73000.
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * 34000 / -34));
            }

            for (i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs(i * 105000 / 105));
            }
        }
        /// <summary>
        /// Uses the same two-run layout as buildVolTable3. Codes 168 down to 129 give 60000 to
        /// 99000, and codes 0 to 100 give 100000 to 200000, for 141 entries.
        /// </summary>
        private void buildVolTable4()
        {
            Int32 i;

            for (i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, and codes 0 to 80 give 120000 to 200000.
        /// That makes 141 entries rising by 1000.
        /// </summary>
        private void buildVolTable5()
        {
            Int32 i;

            for (i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * 59000 / -59));
            }

            for (i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(i * 80000 / 80));
            }
        }
        /// <summary>
        /// The first run matches buildVolTable5, but the second run goes up to code 100, so values
        /// end at 220000 and there are 161 entries. vt.Vol6[0] is 60000, the value
        /// buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            Int32 i;


            for (i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 188) * 59000 / -59));
            }
            for (i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// Maps codes 0 to 990 to i * 100, so values run from 0 to 99000 over 991 entries and each
        /// code equals its index. The next five methods repeat this for their own offset lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            Int32 i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }
        private void buildVolOffsetTable2()
        {
            Int32 i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }
        private void buildVolOffsetTable3()
        {
            Int32 i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }
        private void buildVolOffsetTable4()
        {
            Int32 i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }
        private void buildVolOffsetTable5()
        {
            Int32 i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }
        private void buildVolOffsetTable6()
        {
            Int32 i;

            for (i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }
        /// <summary>
        /// Builds one table chosen by item number, using the same numbering as SystemInfor. Numbers
        /// 6 to 11 and 13 to 28 build only when SystemInfor labels that number, while 29, 52 and 53
        /// fill string lists without that check. Other numbers, including 12, do nothing. Lists are
        /// not cleared here, so repeating a number appends a second copy, except 14, whose method
        /// clears its own lists.
        /// </summary>
        private void buildTable(Int32 Vol)
        {
            string sText;
            int i;
            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6, 0) != "")
                        buildVolTable1();
                    break;
                case 7:
                    if (SystemInfor(7, 0) != "")
                        buildVolTable2();
                    break;
                case 8:
                    if (SystemInfor(8, 0) != "")
                        buildVolTable3();
                    break;
                case 9:
                    if (SystemInfor(9, 0) != "")
                        buildVolTable4();
                    break;
                case 10:
                    if (SystemInfor(10, 0) != "")
                        buildVolTable5();
                    break;
                case 11:
                    if (SystemInfor(11, 0) != "")
                        buildVolTable6();
                    break;
                case 13:
                    if (SystemInfor(13, 0) != "")
                        buildRefVolTable();
                    break;
                case 14:
                    if (SystemInfor(14, 0) != "")
                        buildRefVolTable2();
                    break;
                case 15:
                    if (SystemInfor(15, 0) != "")
                        buildRefVolTable3();
                    break;
                case 16:
                    if (SystemInfor(16, 0) != "")
                        buildRefVolTable4();
                    break;
                case 17:
                    if (SystemInfor(17, 0) != "")
                        buildRefVolTable5();
                    break;
                case 18:
                    if (SystemInfor(18, 0) != "")
                        buildRefVolTable6();
                    break;
                case 19:
                    if (SystemInfor(19, 0) != "")
                        buildRefVolTable7();
                    break;
                case 20:
                    if (SystemInfor(20, 0) != "")
                        buildRefVolTable8();
                    break;
                case 21:
                    if (SystemInfor(21, 0) != "")
                        buildRefVolTable9();
                    break;
                case 22:
                    if (SystemInfor(22, 0) != "")
                        buildRefVolTable10();
                    break;
                case 23:
                    if (SystemInfor(23, 0) != "")
                        buildVolOffsetTable1();
                    break;
                case 24:
                    if (SystemInfor(24, 0) != "")
                        buildVolOffsetTable2();
                    break;
                case 25:
                    if (SystemInfor(25, 0) != "")
                        buildVolOffsetTable3();
                    break;
                case 26:
                    if (SystemInfor(26, 0) != "")
                        buildVolOffsetTable4();
                    break;
                case 27:
                    if (SystemInfor(27, 0) != "")
                        buildVolOffsetTable5();
                    break;
                case 28:
                    if (SystemInfor(28, 0) != "")
                        buildVolOffsetTable6();
                    break;
                case 29:
                    for (i = 1; i <= 50; i++)
                    {
                        // Adds 50 labels, "100 rpm" through "5000 rpm", in steps of 100. The int i
                        // * 100 is turned into decimal text by string concatenation.
                        sText = i * 100 + " rpm";
                        csFanThreshold.Add(sText);
                    }
                    break;
                case 52:
                case 53:
                    // Adds four entries in descending order. Numbers 52 and 53 share this list, so
                    // calling buildTable with both appends it twice.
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
        /// Codes 254 down to 129 give 124000 up to 249000 (126 entries), and codes 0 to 127 give
        /// 250000 up to 377000 (128 entries). (i - 254) * 125000 / -125 equals (254 - i) * 1000.
        /// </summary>
        private void buildRefVolTable()
        {
            Int32 i;

            for (i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * 125000 / -125));
            }

            for (i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs(i * 127000 / 127));
            }
        }
        /// <summary>
        /// Splits the range at half of vt.Vol6[0], so vt.Vol6 must hold at least one entry. After
        /// buildVolTable6 that split point is 60000 / 2 = 30000. Both lists are cleared first, so
        /// this table can be rebuilt without duplicates.
        /// </summary>
        private void buildRefVolTable2()
        {
            Int32 i;
            Int32 nIdx_Vol6 = 0;
            Int64 nEndVal_DRAMPosDiv2 = nIdx_Vol6 >= 0 ? (vt.Vol6[nIdx_Vol6] / 2) : 60000;
            Int32 nIdx_LastCell = 1;
            Int64 nStartVal_DRAMNegDiv2 = 12000;
            // The low run ends 500 below the split point, at 29500, so the split value opens the
            // high run and does not appear twice.
            Int64 nEndVal_DRAMNegDiv2m500 = (nEndVal_DRAMPosDiv2 - 500);
            Int32 nIdx_PosFirstCell = 128;
            Int64 nStartVal_DRAMPosDiv2 = nEndVal_DRAMPosDiv2;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // (29500 - 12000) / 500 + 1 = 36, so the low run uses codes 36 down to 1.
            Int32 nIdx_FirstCell = (Int32)((nEndVal_DRAMNegDiv2m500 - nStartVal_DRAMNegDiv2) / 500) + 1;
            for (i = nIdx_FirstCell; i >= nIdx_LastCell; i--)
            {
                // Codes above 127 would be capped at 127; with the traced first cell of 36 the cap
                // is never reached.
                vt.DDRRef2ToSMBVal.Add((i > 127) ? 127 : i);
                // Interpolates linearly between the run's ends: (i - 36) * 17500 / (1 - 36) = (36
                // - i) * 500. So code 36 gives 12000 and code 1 gives 29500.
                vt.DDRRef2.Add(nStartVal_DRAMNegDiv2 + (Math.Abs((i - nIdx_FirstCell) * (nEndVal_DRAMNegDiv2m500 - nStartVal_DRAMNegDiv2) / (nIdx_LastCell - nIdx_FirstCell))));
            }

            // Worked example: (123500 - 30000) / 500 + 128 = 315. Codes 128 to 254 give 30000 to
            // 93000 in steps of 500; the run stops at code 254.
            Int32 nIdx_PosLastCell = (Int32)((123500 - nStartVal_DRAMPosDiv2) / 500) + nIdx_PosFirstCell;
            for (i = nIdx_PosFirstCell; i <= nIdx_PosLastCell && i <= 254; i++)
            {
                // Codes above 254 are not listed, so each value maps to its own code.
                vt.DDRRef2ToSMBVal.Add((i > 254) ? 254 : i);
                // (i - 128) * 93500 is formed before the division by 187, so each value lands
                // exactly on a multiple of 500 and no fraction is lost.
                vt.DDRRef2.Add(nStartVal_DRAMPosDiv2 + (Math.Abs((i - nIdx_PosFirstCell) * (123500 - nStartVal_DRAMPosDiv2) / (nIdx_PosLastCell - nIdx_PosFirstCell))));
            }
        }
        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500, since (96 - i) * 47500 / 95 = (96 - i) * 500.
        /// Codes 128 to 255 then give 60000 to 123500, also in steps of 500, for 224 entries. Codes
        /// 0 and 97 to 127 have no entry.
        /// </summary>
        private void buildRefVolTable3()
        {
            Int32 i;

            for (i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * 47500 / -95));
            }

            for (i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * 63500 / 127));
            }
        }
        /// <summary>
        /// Produces the same codes and values as buildVolTable4, 60000 to 200000 over 141 entries,
        /// written to vt.DDRRef4 and its code list.
        /// </summary>
        private void buildRefVolTable4()
        {
            Int32 i;

            for (i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// Builds the same list as buildVolTable1, with -1 at index 0 and then 60000 to 152000 in
        /// steps of 500, and no code list. The constructor builds it for "Z3" boards, so
        /// buildTable(17) on such a board appends a second copy.
        /// </summary>
        private void buildRefVolTable5()
        {
            Int64 negativeStart = 60000;
            Int64 positiveStop = 152000;
            Int64 stepWidth = 500;
            Int64 sum = 0;
            Int32 i = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                sum = negativeStart + stepWidth * i;
                vt.DDRRef5.Add(sum);
                i++;
            } while (sum != positiveStop);
        }
        /// <summary>
        /// Uses the same layout and numbers as buildRefVolTable4, filling vt.DDRRef6 and its code
        /// list.
        /// </summary>
        private void buildRefVolTable6()
        {
            Int32 i;

            for (i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// Has a single run in which codes 128 to 163 give 105000 to 140000 in steps of 1000. That
        /// makes 36 entries, with code and value both ascending.
        /// </summary>
        private void buildRefVolTable7()
        {
            Int32 i;

            for (i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i - 128) * 35000 / 35));
            }
        }
        /// <summary>
        /// Uses the same layout and numbers as buildRefVolTable4, filling vt.DDRRef8 and its code
        /// list.
        /// </summary>
        private void buildRefVolTable8()
        {
            Int32 i;

            for (i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
            }

            for (i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// Produces the same codes and values as buildVolTable3: codes 163 down to 129, then 0 to
        /// 105, giving 60000 to 200000 over 141 entries.
        /// </summary>
        private void buildRefVolTable9()
        {
            Int32 i;

            for (i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * 34000 / -34));
            }

            for (i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(i * 105000 / 105));
            }
        }
        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000 (10 entries), and codes 0 to 80 give 330000
        /// to 410000 (81 entries), both in steps of 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            Int32 i;

            for (i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * 9000 / -9));
            }

            for (i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(i * 80000 / 80));
            }
        }
        /// <summary>
        /// Maps an item number to its text for this board and returns "" for any number without a
        /// case, and also for 83 and 84. The constructor and buildTable treat "" as a missing item,
        /// so this switch decides which tables get built.
        /// </summary>
        public override string SystemInfor(Int32 info, Int32 index = 0)
        {
            string sInfor = "";
            switch (info)
            {
                //====================
                // System Information
                //====================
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
                case 78:
                    sInfor = "NCT5567D";
                    break;

                //==================
                // Clock Information
                //==================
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
                    // Items 5, 6, 17 and 61 exist only when sMB contains "Z3". String.Contains is
                    // a case-sensitive ordinal match, and calling it on a null sMB throws
                    // NullReferenceException.
                    sInfor = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    sInfor = "1";
                    break;
                case 35:
                    sInfor = "1";
                    break;

                //=================
                // Voltage Readings
                //=================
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
                    sInfor = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case 19:
                    sInfor = "PCH voltage";
                    break;

                //======================
                // Fan Speed Information
                //======================
                case 52:
                    sInfor = "CPU fan 1";
                    break;
                case 54:
                    sInfor = "SYS fan 1";
                    break;

                //=========================
                // Temperatures Information
                //=========================
                case 60:
                    sInfor = "1";
                    break;
                case 61:
                    sInfor = sMB.Contains("Z3") ? "1" : "";
                    break;
                case 63:
                    // Items 63 and 67 are listed but return "", so callers treat them the same as
                    // unlisted numbers.
                    sInfor = "";
                    break;
                case 65:
                    sInfor = "CPU";
                    break;
                case 66:
                    sInfor = "System";
                    break;
                case 67:
                    sInfor = "";
                    break;

                //===============
                // Control Chipset
                //===============
                case 70:
                    sInfor = "Intel";
                    break;
                case 72:
                    sInfor = "Realtek";
                    break;

                //================================
                // Board specific
                //================================
                case 82:
                    sInfor = "1";
                    break;
                case 83:
                    break;
                case 84:
                    break;
            }
            return sInfor;
        }
        #endregion
    }
}
