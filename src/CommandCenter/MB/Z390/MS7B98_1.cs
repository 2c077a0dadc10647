/*
 * Describes one mainboard model to the shared Mainboard base. SystemInfor maps numeric item
 * indexes to labels, "1" flags or sMB, and an empty result means the item is absent. The builders
 * fill the inherited vt lists, most of them as parallel pairs that match each selectable value to
 * the raw code that selects it. The constructor fills the items 6, 11 and 17 tables up front, and
 * buildTable fills the others, plus the fan lists, by item index, each only when SystemInfor
 * returns a non-empty label. Builders append without clearing, so each should run once per
 * instance.
 */
using System;
using System.Linq;
using CommandCenter;

namespace CommandCenter.MB.Z390
{
    /// <summary>
    /// Declares no fields of its own; all state lives in the inherited vt, csFanThreshold, csFanCtl
    /// and sMB members.
    /// </summary>
    class MS7B98_1 : Mainboard
    {
        #region Constructor
        /// <summary>
        /// Items 6 and 17 return a label only when sMB contains "Z3", so on other boards the Vol1
        /// and DDRRef5 tables stay empty. Item 11 always returns "DRAM voltage", so Vol6 is always
        /// built. The outcome depends on what sMB holds when this constructor runs.
        /// </summary>
        public MS7B98_1()
        {
            if (SystemInfor(6) != "")
                buildVolTable1();

            if (SystemInfor(11) != "")
                buildVolTable6();

            // Item 17 gates the DDRRef5 table rather than a Vol table, the same pairing buildTable
            // uses in case 17.
            if (SystemInfor(17) != "")
                buildRefVolTable5();
        }
        #endregion

        #region Table build
        /// <summary>
        /// Fills Vol1 with -1 at index 0, then every value from 60000 to 155000 in 500 steps:
        /// (155000 - 60000) / 500 + 1 = 191 values, 192 entries in all. No Vol1ToSMBVal list is
        /// filled here, unlike the paired tables below.
        /// </summary>
        private void buildVolTable1()
        {
            long start = 60000;     // uV
            long end = 155000;      // uV
            long value = 0;
            int i = 0;

            vt.Vol1.Add(-1);

            // The loop stops only when value equals end exactly, so end minus start must stay a
            // multiple of 500.
            do
            {
                value = start + (i * 500);  // get a 0.5 mV resolution
                vt.Vol1.Add(value);
                i++;

            } while (value != end);
        }

        /// <summary>
        /// Builds parallel lists in which Vol2[k] is the value for code Vol2ToSMBVal[k]. Codes 45
        /// down to 1 give 60000 + (45 - i) * 1000, so 45 -&gt; 60000 and 1 -&gt; 104000. Codes 128
        /// to 223 give 105000 + (i - 128) * 1000, so 223 -&gt; 200000. The result is 141 entries
        /// rising in 1000 steps with no gap.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // (i - 45) * 44000 / (-44) reduces exactly to (45 - i) * 1000 in integer math,
                // e.g. i = 44 gives -44000 / -44 = 1000. It is never negative, so Math.Abs leaves
                // it unchanged.
                vt.Vol2.Add(60000 + Math.Abs(((i - 45) * 44000) / (-44)));
            }

            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(105000 + Math.Abs((((i - 128) * 95000) / 95)));
            }
        }

        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000 and codes 0 to 105 give 95000 to 200000, both
        /// in 1000 steps, 35 + 106 = 141 entries. Running the first loop downward keeps the value
        /// list ascending.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + Math.Abs(((i - 163) * 34000) / (-34)));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs(((i) * 105000) / 105));
            }
        }

        /// <summary>
        /// Same shape as Vol3 with the split moved: codes 168 down to 129 give 60000 to 99000 (40
        /// entries) and codes 0 to 100 give 100000 to 200000 (101 entries).
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs(((i - 168) * 39000) / (-39)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(((i) * 100000) / 100));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000 (60 entries) and codes 0 to 80 give 120000 to
        /// 200000 (81 entries), 141 in all.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs(((i - 188) * 59000) / (-59)));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(((i) * 80000) / 80));
            }
        }

        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000 and codes 128 to 228 give 120000 to 220000, 60 +
        /// 101 = 161 entries, e.g. code 129 -&gt; 121000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs(((i - 60) * 59000) / (-59)));
            }

            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((((i - 128) * 100000) / 100)));
            }
        }

        /// <summary>
        /// Code i maps to i * 100 for i = 0..990, so both lists hold 991 entries running from 0 to
        /// 99000 in 100 steps. The five offset builders after this one do the same for their own
        /// lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Vol is a SystemInfor item index. Each case builds only when SystemInfor returns a
        /// non-empty label for that same index, e.g. Vol = 7 gives "SA voltage" and fills Vol2.
        /// Indexes without a case fall to default and do nothing. The constructor already builds
        /// the tables for 6, 11 and 17, so building them here again appends a second copy.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6) != "")
                        buildVolTable1();
                    break;

                case 7:
                    if (SystemInfor(7) != "")
                        buildVolTable2();
                    break;

                case 8:
                    if (SystemInfor(8) != "")
                        buildVolTable3();
                    break;

                case 9:
                    if (SystemInfor(9) != "")
                        buildVolTable4();
                    break;

                case 10:
                    if (SystemInfor(10) != "")
                        buildVolTable5();
                    break;

                case 11:
                    if (SystemInfor(11) != "")
                        buildVolTable6();
                    break;

                case 13:
                    if (SystemInfor(13) != "")
                        buildRefVolTable();
                    break;

                case 15:
                    if (SystemInfor(15) != "")
                        buildRefVolTable3();
                    break;

                case 16:
                    if (SystemInfor(16) != "")
                        buildRefVolTable4();
                    break;

                case 17:
                    if (SystemInfor(17) != "")
                        buildRefVolTable5();
                    break;

                case 18:
                    if (SystemInfor(18) != "")
                        buildRefVolTable6();
                    break;

                case 19:
                    if (SystemInfor(19) != "")
                        buildRefVolTable7();
                    break;

                case 20:
                    if (SystemInfor(20) != "")
                        buildRefVolTable8();
                    break;

                case 21:
                    if (SystemInfor(21) != "")
                        buildRefVolTable9();
                    break;

                case 22:
                    if (SystemInfor(22) != "")
                        buildRefVolTable10();
                    break;

                case 23:
                    if (SystemInfor(23) != "")
                        buildVolOffsetTable1();
                    break;

                case 24:
                    if (SystemInfor(24) != "")
                        buildVolOffsetTable2();
                    break;

                case 25:
                    if (SystemInfor(25) != "")
                        buildVolOffsetTable3();
                    break;

                case 26:
                    if (SystemInfor(26) != "")
                        buildVolOffsetTable4();
                    break;

                case 27:
                    if (SystemInfor(27) != "")
                        buildVolOffsetTable5();
                    break;

                case 28:
                    if (SystemInfor(28) != "")
                        buildVolOffsetTable6();
                    break;

                case 29:
                    // Adds 50 labels from "100 rpm" to "5000 rpm" in 100 rpm steps, with no
                    // SystemInfor check.
                    for (int i = 1; i <= 50; i++)
                    {
                        string temp = (i * 100) + " rpm";
                        csFanThreshold.Add(temp);
                    }
                    break;

                // Items 52 (CPU fan 1) and 53 (PUMP fan 1) get the same four choices, listed from
                // "100" down to "25".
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
        /// Codes 254 down to 129 give 124000 + (254 - i) * 1000, i.e. 124000 to 249000 (126
        /// entries). Codes 0 to 127 give 250000 to 377000 (128 entries), so DDRRef rises by 1000
        /// with no gap over 254 entries.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs(((i - 254) * 125000) / (-125)));
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs(((i) * 127000) / 127));
            }
        }

        /// <summary>
        /// Unlike the 1000-step tables, this one steps by 500. Codes 96 down to 1 give 12000 to
        /// 59500, and codes 128 to 255 give 60000 to 123500, 96 + 128 = 224 entries. The factors
        /// 47500 / 95 and 63500 / 127 both reduce exactly to 500.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs(((i - 96) * 47500) / (-95)));
            }

            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((((i - 128) * 63500) / 127)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4 (60000 to 200000, 141 entries), written to the
        /// DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs(((i - 168) * 39000) / (-39)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(((i) * 100000) / 100));
            }
        }

        /// <summary>
        /// Same content as Vol1: a leading -1, then 60000 to 155000 in 500 steps, 192 entries, with
        /// no code list. In DEVICE_SLAVE_ADDRESS, REFVOL5 and VOL1 share the 0x8A / 0xFF pair.
        /// </summary>
        private void buildRefVolTable5()
        {
            long start = 60000;     // uV
            long end = 155000;      // uV
            long value = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                value = start + (i * 500);  // get a 0.5 mV resolution
                vt.DDRRef5.Add(value);
                i++;

            } while (value != end);
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs(((i - 168) * 39000) / (-39)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs(((i) * 100000) / 100));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable2, written to the DDRRef7 lists.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 + Math.Abs(((i - 45) * 44000) / (-44)));
            }

            for (int i = 128; i <= 223; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((((i - 128) * 95000) / 95)));
            }
        }

        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000 (45 entries) and codes 0 to 95 give 105000 to
        /// 200000 (96 entries). The values match Vol2, but the codes are laid out differently.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs(((i - 173) * 44000) / (-44)));
            }

            for (int i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000 + Math.Abs((((i) * 95000) / 95)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3, written to the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs(((i - 163) * 34000) / (-34)));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(((i) * 105000) / 105));
            }
        }

        /// <summary>
        /// Highest range in the file: codes 138 down to 129 give 320000 to 329000 (10 entries) and
        /// codes 0 to 80 give 330000 to 410000 (81 entries), 91 in all.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs(((i - 138) * 9000) / (-9)));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(((i) * 80000) / 80));
            }
        }

        #endregion

        /// <summary>
        /// Holds a _SLV and _PORT pair for each table. Several members share a value (VOL2_SLV and
        /// VOL3_SLV are both 0x20), which C# allows, so a number cannot be mapped back to a single
        /// member name. The two 0xFF ports belong to VOL1 and REFVOL5, the tables built as a plain
        /// list starting with -1.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,

            VOL1_SLV = 0x8A,
            VOL1_PORT = 0xFF,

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

            REFVOL5_SLV = 0x8A,
            REFVOL5_PORT = 0xFF,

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
        /// Each voltage upper bound lies inside its table's range, e.g. Vol1_Upper 136000 within
        /// 60000 to 155000 and RefVol10_Upper 350000 within 320000 to 410000. Every lower bound is
        /// 0. The offset upper bounds (5000, 10000 or 20000) sit well inside the 0 to 99000 offset
        /// tables.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            // Upper/Lower
            // ratio
            FSB_Upper = 103,
            /// <summary>
            /// The FSB pair is a ratio, 97 and 103, placed evenly around 100, unlike the voltage
            /// entries.
            /// </summary>
            FSB_Lower = 97,

            // CPU/PCH related 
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

            // DDR related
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

            // Offsets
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

        #region basic IO control
        /// <summary>
        /// Any info value without a case returns "", which the constructor and buildTable treat as
        /// an absent item. Items 5, 6, 17 and 61 return a value only when sMB contains "Z3", so the
        /// same code serves boards with and without those items.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string rst = "";

            switch (info)
            {
                case 73:
                    rst = "Intel";
                    break;

                case 74:
                    // Returns the board string itself, as case 76 does, rather than a fixed vendor
                    // name.
                    rst = sMB;
                    break;

                case 75:
                    rst = "Intel";
                    break;

                case 76:
                    rst = sMB;
                    break;

                case 77:
                    rst = "Nuvoton";
                    break;

                case 4:
                    rst = "CPU Ratio";
                    break;

                // Cases 1, 2, 32, 35, 59 and 60 return the flag "1" unconditionally, while case 61
                // returns it only on "Z3" boards.
                case 1:
                    rst = "1";
                    break;

                case 2:
                    rst = "1";
                    break;

                case 5:
                    // string.Contains is ordinal and case-sensitive, so only an uppercase "Z3" in
                    // sMB enables this item.
                    rst = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;

                case 32:
                    rst = "1";
                    break;

                case 35:
                    rst = "1";
                    break;

                case 6:
                    rst = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;

                case 7:
                    rst = "SA voltage";
                    break;

                case 8:
                    rst = "IO voltage";
                    break;

                case 10:
                    rst = "PLL OC voltage";
                    break;

                case 11:
                    rst = "DRAM voltage";
                    break;

                case 12:
                    rst = "DDR VREF";
                    break;

                case 17:
                    rst = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;

                case 19:
                    rst = "PCH voltage";
                    break;

                case 20:
                    rst = "ST PLL voltage";
                    break;

                // Index 39 repeats item 11's label and 42 repeats item 19's. Of these, buildTable
                // checks only 11 and 19.
                case 39:
                    rst = "DRAM voltage";
                    break;

                case 40:
                    rst = "CPU IO voltage";
                    break;

                case 41:
                    rst = "CPU SA voltage";
                    break;

                case 42:
                    rst = "PCH voltage";
                    break;

                case 52:
                    rst = "CPU fan 1";
                    break;

                case 53:
                    rst = "PUMP fan 1";
                    break;

                case 54:
                    rst = "SYS fan 1";
                    break;

                case 55:
                    rst = "SYS fan 2";
                    break;

                case 56:
                    rst = "SYS fan 3";
                    break;

                case 57:
                    rst = "SYS fan 4";
                    break;

                case 58:
                    rst = "SYS fan 5";
                    break;

                case 59:
                    rst = "1";
                    break;

                case 60:
                    rst = "1";
                    break;

                case 61:
                    rst = sMB.Contains("Z3") ? "1" : "";
                    break;

                // Items 63 and 67 return "" explicitly, so they read as absent, just like indexes
                // with no case.
                case 63:
                    rst = "";
                    break;

                case 65:
                    rst = "CPU";
                    break;

                case 66:
                    rst = "System";
                    break;

                case 67:
                    rst = "";
                    break;

                case 70:
                    rst = "Intel";
                    break;

                case 72:
                    rst = "Realtek";
                    break;
            }

            // rst starts as "", so an unmatched info value returns empty rather than throwing.
            return rst;
        }
        #endregion
    }
}
