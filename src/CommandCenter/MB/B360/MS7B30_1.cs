/*
 * Describes one mainboard model to the rest of the program. SystemInfor answers numbered queries
 * with display text or "1", and an empty string means the item is absent; the constructor and
 * buildTable use those answers to decide which tables to build. Each build method appends to lists
 * in the inherited vt object, pairing a value list with a ToSMBVal code list at the same index
 * where one exists. Every table runs in rising value order, with Vol1 and DDRRef5 starting with a
 * -1. buildRefVolTable2 reads vt.Vol6, so the Vol6 table must be built before it.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.B360
{
    /// <summary>
    /// Overrides SystemInfor and fills the inherited vt, csFanThreshold and csFanCtl collections
    /// from linear formulas in integer arithmetic.
    /// </summary>
    class MS7B30_1 : Mainboard
    {
        /// <summary>
        /// Holds _SLV and _PORT pairs per item plus a few single entries. Many members share a
        /// number (VOL2_SLV and VOL3_SLV are both 0x20), so casting a number back to this enum
        /// cannot tell which name was meant.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2, //210
            VOL1_SLV = 0x80,
            VOL1_PORT = 0x00,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x01,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x02,
            VOL4_SLV = 0x2A,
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
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 0x01,
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 0x01,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x03,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x02,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x03,
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 0x03,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x01,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }
        /// <summary>
        /// Every lower bound is 0; 000000 is plain decimal 0. Each VolN, RefVolN and VolOffsetN
        /// upper bound lies inside the range the like-numbered build method produces, e.g.
        /// Vol1_Upper 136000 against 60000 to 152000.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 136000,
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
            VolOffset1_Upper = 5000,
            VolOffset1_Lower = 000000,
            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 000000,
            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 000000,
            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 000000,
            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 000000,
            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 000000
        }
        /// <summary>
        /// Builds three tables up front, each only when SystemInfor gives a non-empty answer for
        /// the same number buildTable uses for it (6, 11 and 17). Building Vol6 here is what lets
        /// buildRefVolTable2 read vt.Vol6[0] later.
        /// </summary>
        public MS7B30_1()
        {
               
            // SystemInfor never reads its index argument, so passing 0 changes nothing.
            if (SystemInfor(6,0)!="")
                buildVolTable1();

            if (SystemInfor(11, 0) != "")
                buildVolTable6();

            if (SystemInfor(17, 0) != "")
                buildRefVolTable5();

        }
        /// <summary>
        /// Fills vt.Vol1 with a leading -1, then 60000 to 152000 in steps of 500: (152000 - 60000)
        /// / 500 = 184 steps, so 185 values and 186 entries. No code list is filled for this table.
        /// </summary>
        void buildVolTable1()
        {
             long _starVal, _endVal, _step, _calVal;
            _starVal = 60000;
            _endVal = 152000;
            _step = 500;
            _calVal = 0;
            int _Index = 0;
            // The -1 sits at index 0 and shifts every real value up one position.
            vt.Vol1.Add(-1);
            // The loop ends only when _calVal equals _endVal exactly, so _endVal - _starVal must
            // be a whole multiple of _step or it never stops.
            do
            {
                _calVal = _starVal + _step * _Index;
                vt.Vol1.Add(_calVal);
                _Index++;
            }
            while (_calVal != _endVal);
        }
        /// <summary>
        /// Same stepping without the -1: 60000 to 200000 by 1000 gives 141 entries, index 0 holding
        /// 60000.
        /// </summary>
        void buildVolTable2()
        {
            long _starVal, _endVal, _step, _calVal;
            _starVal = 60000;
            _endVal = 200000;
            _step = 1000;
            _calVal = 0;
            int _Index = 0;
            do
            {
                _calVal = _starVal + _step * _Index;
                vt.Vol2.Add(_calVal);
                _Index++;
            }
            while (_calVal != _endVal);
        }
        /// <summary>
        /// Codes run 163 down to 129 for values 60000 to 94000, then 0 up to 105 for 95000 to
        /// 200000. Values rise by 1000 across all 141 entries while the codes wrap from the high
        /// run to the low one.
        /// </summary>
        void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // (i - 163) is zero or negative and the divisor is -34, so the term is (163 - i) *
                // 1000. For example, i = 150 gives 13 * 34000 / 34 = 13000 and a value of 73000.
                // Multiplying before dividing stays exact because 34000 is a multiple of 34.
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * 34000 / (-34)));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                // i * 105 * 1000 / 105 reduces to i * 1000, so i = 105 gives 200000.
                vt.Vol3.Add(95000 + Math.Abs(i * 105 * 1000 / 105));
            }
        }
        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000, then codes 0 to 100 give 100000 to 200000:
        /// 141 entries in steps of 1000. buildRefVolTable4, 6 and 8 produce the same numbers.
        /// </summary>
        void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * 39000 / (-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(i * 100 * 1000 / 100));
            }
        }
        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000 (60 entries), then codes 0 to 80 give 120000
        /// to 200000 (81 entries).
        /// </summary>
        void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * 59000 / (-59)));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(i * 80 * 1000 / 80));
            }
        }
        /// <summary>
        /// Like buildVolTable5, but the second run goes to code 100 and reaches 220000, for 161
        /// entries. Its first value, 60000 with code 188, is what buildRefVolTable2 reads.
        /// </summary>
        void buildVolTable6()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 188) * 59000 / (-59)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs(i * 100 * 1000 / 100));
            }
        }
        /// <summary>
        /// 0x3DE is 990, so each offset table has 991 entries whose code equals the index and whose
        /// value is the code times 100, from 0 to 99000. The six offset builders differ only in
        /// which vt lists they fill.
        /// </summary>
        void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }
        void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }
        void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }
        void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }
        void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }
        void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }
        /// <summary>
        /// Runs the builder for a number only when SystemInfor is non-empty for that same number.
        /// Unlisted numbers, such as 12, build nothing. Apart from buildRefVolTable2, which clears
        /// its lists first, the builders only append, so building a number again, for example 6
        /// after the constructor did, leaves two copies of that table in vt.
        /// </summary>
        void buildTable(int Vol)
        {
            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6,0)!="")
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
                    if (SystemInfor(10,0)!="")
                        buildVolTable5(); 
                    break;
                case 11:
                    if (SystemInfor(11,0)!="")
                        buildVolTable6(); 
                    break;
                case 13:
                    if (SystemInfor(13,0)!="")
                        buildRefVolTable();
                    break;
                // buildRefVolTable2 needs an entry in vt.Vol6, which the constructor builds when
                // SystemInfor(11) is non-empty.
                case 14:
                    if (SystemInfor(14,0)!="")
                        buildRefVolTable2(); 
                    break;
                case 15:
                    if (SystemInfor(15,0)!="")
                        buildRefVolTable3(); 
                    break;
                case 16:
                    if (SystemInfor(16,0)!="")
                        buildRefVolTable4(); 
                    break;
                case 17:
                    if (SystemInfor(17,0)!="")
                        buildRefVolTable5(); 
                    break;
                case 18:
                    if (SystemInfor(18,0)!="")
                        buildRefVolTable6(); 
                    break;
                case 19:
                    if (SystemInfor(19,0)!="")
                        buildRefVolTable7(); 
                    break;
                case 20:
                    if (SystemInfor(20,0)!="")
                        buildRefVolTable8(); 
                    break;
                case 21:
                    if (SystemInfor(21,0)!="")
                        buildRefVolTable9(); 
                    break;
                case 22:
                    if (SystemInfor(22,0)!="")
                        buildRefVolTable10(); 
                    break;
                case 23:
                    if (SystemInfor(23,0)!="")
                        buildVolOffsetTable1(); 
                    break;
                case 24:
                    if (SystemInfor(24,0)!="")
                        buildVolOffsetTable2(); 
                    break;
                case 25:
                    if (SystemInfor(25,0)!="")
                        buildVolOffsetTable3(); 
                    break;
                case 26:
                    if (SystemInfor(26,0)!="")
                        buildVolOffsetTable4(); 
                    break;
                case 27:
                    if (SystemInfor(27,0)!="")
                        buildVolOffsetTable5(); 
                    break;
                case 28:
                    if (SystemInfor(28,0)!="")
                        buildVolOffsetTable6(); 
                    break;
                // Not gated by SystemInfor: appends 50 strings, from "100 rpm" to "5000 rpm" in
                // steps of 100, to csFanThreshold.
                case 29:
                    string Val;
                    for (int i = 1; i <= 50; i++)
                    {
                        Val = i * 100 + " rpm";
                        csFanThreshold.Add(Val);
                    }
                    break;
                // Both numbers append the same four percentage strings, largest first, to one
                // csFanCtl, so building both gives eight entries.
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
        /// 250000 to 377000 (128 entries). Codes 128 and 255 never appear.
        /// </summary>
        void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                // (i - 254) * 125000 / (-125) is (254 - i) * 1000, so i = 200 gives 54000 and a
                // value of 178000.
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * (125000) / (-125)));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs(i * 127000 / 127));
            }
        }
        /// <summary>
        /// Derives DDRRef2 from the first Vol6 value instead of fixed numbers. With vt.Vol6[0] =
        /// 60000, zeroVal is 30000: codes 36 down to 1 give 12000 to 29500, and codes 128 to 254
        /// give 30000 to 93000. Both runs step by 500, for 163 entries in all.
        /// </summary>
        void buildRefVolTable2()
        {
            int zeroIndex = 0;
            // zeroIndex is 0, so the condition always holds and the 60000 fallback is never used;
            // vt.Vol6 must already hold an entry.
            long zeroVal = zeroIndex >= 0 ? (vt.Vol6[zeroIndex]) / 2 : 60000;
            long st = 12000;
            long CONST_INC = 1;
            long max0Volt = zeroVal - 500;
            long max0Val = 128;
            long convertmin = zeroVal;
            // Clearing first means a second run replaces this table instead of appending to it,
            // unlike the other builders.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // length1 counts the 500 steps from st to max0Volt inclusive: (29500 - 12000) / 500 +
            // 1 = 36 when zeroVal is 30000.
            int length1 = (int)((max0Volt - st) / 500) + 1;
            for (int k = length1; k >= CONST_INC; k--)
            {
                // The clamp to 127 only takes effect once length1 exceeds 127; several values
                // would then share code 127. At 36 it does nothing.
                vt.DDRRef2ToSMBVal.Add(k > 127 ? 127 : k);
                // k - length1 is zero or negative and CONST_INC - length1 is negative, so the term
                // is (length1 - k) * 500. k = 36 gives 12000 and k = 1 gives 29500.
                vt.DDRRef2.Add(st + Math.Abs((k - length1) * (max0Volt - st) / (CONST_INC - length1)));
            }
            // (123500 - 30000) / 500 + 128 = 315, but j stops at 254. j runs from 128 to 254,
            // giving 30000 to 93000 in steps of 500.
            int length2 = (int)(((123500 - convertmin) / 500) + max0Val);
            for (int j = (int)max0Val; j <= length2 && j <= 254; j++)
            {
                // Registers above 254 are not listed, so each value keeps its own register.
                vt.DDRRef2ToSMBVal.Add(j > 254 ? 254 : j);
                // (j - 128) * 93500 / 187 is exactly (j - 128) * 500, because 93500 = 187 * 500.
                vt.DDRRef2.Add(convertmin + Math.Abs((j - max0Val) * (123500 - convertmin) / (length2 - max0Val)));
            }
        }
        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500, and codes 128 to 255 give 60000 to 123500, both
        /// in steps of 500 since 47500 / 95 and 63500 / 127 both equal 500. That makes 224 entries;
        /// code 0 and codes 97 to 127 are absent.
        /// </summary>
        void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {

                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * 47500 / (-95)));
            }
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * 63500 / 127));
            }
        }
        /// <summary>
        /// Same numbers as buildVolTable4, written to DDRRef4 and DDRRef4ToSMBVal.
        /// </summary>
        void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * 39000 / (-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(i * 100 * 1000 / 100));
            }
        }
        /// <summary>
        /// Same -1 prefix and 60000 to 152000 in steps of 500 as buildVolTable1: 186 entries in
        /// DDRRef5, with no code list.
        /// </summary>
        void buildRefVolTable5()
        {
            long _starVal, _endVal, _step, _calVal;
            _starVal = 60000;
            _endVal = 152000;
            _step = 500;
            _calVal = 0;
            int _Index = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                _calVal = _starVal + _step * _Index;
                vt.DDRRef5.Add(_calVal);
                _Index++;
            }
            while (_calVal != _endVal);
        }
        /// <summary>
        /// Same numbers as buildVolTable4, written to the DDRRef6 lists.
        /// </summary>
        void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * 39000 / (-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs(i * 100 * 1000 / 100));
            }
        }
        /// <summary>
        /// A single rising run in which codes and values climb together: codes 128 to 163 give
        /// 105000 to 140000, for 36 entries.
        /// </summary>
        void buildRefVolTable7()
        {
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i - 128) * 35000/35));
            }
        }
        /// <summary>
        /// Same numbers as buildVolTable4, written to the DDRRef8 lists.
        /// </summary>
        void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 168) * 39000 / (-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + Math.Abs(i * 100 * 1000 / 100));
            }
        }
        /// <summary>
        /// Same numbers as buildVolTable3, written to the DDRRef9 lists.
        /// </summary>
        void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * 34000 / (-34)));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(i * 105 * 1000 / 105));
            }
        }
        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, then codes 0 to 80 give 330000 to 410000:
        /// 91 entries in steps of 1000.
        /// </summary>
        void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * 9000 / (-9)));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(i * 80 * 1000 / 80));
            }
        }
        /// <summary>
        /// Maps a SYSTEMINFOR number to display text or "1"; numbers not listed return "". The
        /// build methods treat any non-empty answer as present. Four answers (BaseClock, Vol1,
        /// RefVol5 and OCGeniePage) depend on whether sMB contains "Z3", an ordinal, case-sensitive
        /// match, so other sMB values report fewer items.
        /// </summary>
        public override string SystemInfor(int info, Int32 index = 0)
        {
            string _ret = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    _ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    // Both chip queries return the same sMB string.
                    _ret = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    _ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    _ret = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    _ret = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    _ret = "NCT5567D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    _ret = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    _ret = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    _ret = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    _ret = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    _ret = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    _ret = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    _ret = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    _ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    _ret = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                     _ret = sMB.Contains("Z3") ? "GT voltage":"";
                    break;
                case(int)SYSTEMINFOR.RefVol7:
                    _ret = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    _ret = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    _ret = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    _ret = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    _ret = sMB.Contains("Z3") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    // LEDPage returns "", the same as an unlisted number.
                    _ret = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    _ret = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    _ret = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    _ret = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    _ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    _ret = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    _ret = "1";
                    break;
                
                default:
                    _ret = "";
                    break;
                
            }
            return _ret;
        }


    }
}
