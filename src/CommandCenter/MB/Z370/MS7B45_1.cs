/*
 * Builds lookup tables that pair voltage values with the register codes used to set them, and
 * labels the board's tunable items by number. Each builder appends to a pair of parallel lists in
 * the shared vt object: one list holds ascending values, and the matching ...ToSMBVal list holds
 * the code at the same index. SystemInfor turns an item number into a label, and an empty label
 * means the item is absent; both the constructor and buildTable build a table only when that label
 * is non-empty. The constructor builds the Vol1, Vol6 and DDRRef5 tables at once, and buildTable
 * builds the others on request. buildRefVolTable2 reads Vol6, so Vol6 must be filled before it
 * runs.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
namespace CommandCenter.MB.Z370
{
    class MS7B45_1 : Mainboard
    {
        /// <summary>
        /// Several members share a value, for example VOL2_SLV and VOL3_SLV are both 0x20. C#
        /// treats such members as equal, so converting one of these values back to a name can give
        /// either name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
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
            HW_MONITOR3 = 0x5A,
        }
        /// <summary>
        /// Upper and lower limits come in pairs. Every lower limit is zero except FSB_Lower.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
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
        /// <summary>
        /// SystemInfor reads sMB for items 6 and 17, so sMB must already hold its value when this
        /// body runs. If sMB contains no "Z3", Vol1 and DDRRef5 stay empty. Item 11 always has a
        /// label, so Vol6 is always built here, which meets the precondition of buildRefVolTable2.
        /// </summary>
        public MS7B45_1()
        {
            if (SystemInfor(6, 0) != "")
                buildVolTable1();
            if (SystemInfor(11, 0) != "")
                buildVolTable6();
            if (SystemInfor(17, 0) != "")
                buildRefVolTable5();
        }
        /// <summary>
        /// The do-while stops only when cn equals end exactly, so end - start must be a
        /// non-negative multiple of 500. Here (155000 - 60000) / 500 = 190 steps, which gives 191
        /// values after the leading -1, 192 entries in all.
        /// </summary>
        private void buildVolTable1()
        {
            long start = 60000;
            long end = 155000;
            long cn = 0;
            int i = 0;
            // Because -1 sits at index 0, index n >= 1 holds 60000 + 500 * (n - 1). For example,
            // index 3 holds 61000.
            vt.Vol1.Add(-1);
            do
            {
                cn = start + (long)500 * i;
                vt.Vol1.Add(cn);
                i++;
            }
            while (cn != end);
        }
        /// <summary>
        /// The list is in ascending value order across two code ranges. Codes 45 down to 1 give
        /// 60000 to 104000, and codes 128 to 223 give 105000 to 200000, each in steps of 1000, for
        /// 141 entries. Code 40 sits at index 5 with value 65000.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // (i - 45) is never positive and the divisor is -44, so the quotient is already
                // (45 - i) * 1000. Math.Abs only keeps the sign positive, and the division is
                // exact at every step.
                vt.Vol2.Add(60000 +
                    Math.Abs(((i - (long)45) * (long)44000 / (long)-44)));
            }
            // This loop continues exactly one step above the last value of the first loop, 104000,
            // so no value appears twice.
            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(105000 +
                    Math.Abs(((i - (long)128) * (long)(95000) / (long)95)));
            }
        }
        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000, and codes 0 to 105 give 95000 to 200000, each
        /// in steps of 1000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 +
                    Math.Abs(((i - (long)163) * (long)34000 / (long)-34)));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 +
                    Math.Abs((i * (long)(105000) / (long)105)));
            }
        }
        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000, and codes 0 to 100 give 100000 to 200000,
        /// each in steps of 1000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 +
                    Math.Abs(((i - (long)168) * (long)39000 / (long)-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 +
                    Math.Abs((i * (long)(100000) / (long)100)));
            }
        }
        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, and codes 0 to 80 give 120000 to 200000,
        /// each in steps of 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 +
                    Math.Abs(((i - (long)188) * (long)59000 / (long)-59)));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 +
                    Math.Abs((i * (long)(80000) / (long)80)));
            }
        }
        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000, and codes 128 to 188 give 120000 to 180000,
        /// each in steps of 1000. buildRefVolTable2 reads the first value, 60000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 +
                    Math.Abs(((i - (long)60) * (long)59000 / (long)-59)));
            }
            for (int i = 128; i <= 188; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 +
                    Math.Abs(((i - (long)128) * (long)(60000) / (long)60)));
            }
        }
        /// <summary>
        /// The code equals the index, and the value is 100 times the code. That gives 991 entries
        /// from 0 to 99000, so code 5 maps to 500. The five offset builders below do the same for
        /// their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * (long)100);
            }
        }
        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * (long)100);
            }
        }
        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * (long)100);
            }
        }
        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * (long)100);
            }
        }
        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * (long)100);
            }
        }
        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * (long)100);
            }
        }
        /// <summary>
        /// Vol is an item number from SystemInfor, not a table number. For example, case 11 builds
        /// the Vol6 table. Every builder except buildRefVolTable2 appends without clearing, so
        /// running a case a second time adds a second copy to its lists.
        /// </summary>
        private void buildTable(int Vol)
        {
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

                // This case runs without checking SystemInfor. It appends 50 labels from "100 rpm"
                // to "5000 rpm" in steps of 100.
                case 29:
                    for (int i = 1; i <= 50; i++)
                    {
                        string value = (i * 100) + " rpm";
                        csFanThreshold.Add(value);
                    }
                    break;

                // Cases 52 and 53 share this body, so calling both puts eight entries in csFanCtl.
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
        /// Codes 254 down to 129 give 124000 to 249000, and codes 0 to 127 give 250000 to 377000,
        /// each in steps of 1000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 +
                    Math.Abs(((i - (long)254) * (long)125000 / (long)-125)));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 +
                    Math.Abs((i * (long)127000 / (long)127)));
            }
        }
        /// <summary>
        /// Builds DDRRef2 from the first Vol6 entry, so Vol6 must already hold at least one value
        /// or the indexer throws. With Vol6[0] = 60000, start = 30000 and the table runs from 12000
        /// to 93000 in steps of 500.
        /// </summary>
        private void buildRefVolTable2()
        {
            // Because k is 0, start is always half of Vol6[0].
            int k = 0;
            long start = k >= 0 ? vt.Vol6[k] / 2 : 60000;
            long end1 = 1;
            // end2 is one 500 step below start. The first loop ends at end2 and the second loop
            // begins at start, so the two halves meet with no repeated value.
            long end2 = start - 500;
            long start2 = 128;
            long end3 = start;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // With end2 = 29500, ip = (29500 - 12000) / 500 + 1 = 36. If end2 fell below 11500, ip
            // would be 0 or less and the loop would add nothing.
            int ip = (int)((end2 - 12000) / 500) + 1;
            for (int i = ip; i >= end1; i--)
            {
                // The cap at 127 matters only when ip exceeds 127. In that case several rows would
                // share code 127. With ip = 36 the cap never applies.
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                // end1 - ip is negative, and Math.Abs flips the sign. Tracing ip = 36: code 36
                // gives 12000 and code 1 gives 12000 + 35 * 500 = 29500. If ip were 1, end1 - ip
                // would be zero and the division would throw.
                vt.DDRRef2.Add(12000 +
                    Math.Abs(((i - ip) * (long)(end2 - 12000) / (end1 - ip))));
            }

            // With end3 = 30000: i = (123500 - 30000) / 500 + 128 = 315. j stops at 254, so it
            // runs from 128 to 254 and gives 30000 up to 93000 in steps of 500. If end3 reached
            // 123500, i - start2 would be zero and the division would throw.
            for (int i = (int)((123500 - end3) / 500) + (int)start2, j = (int)start2; j <= i && j <= 254; j++)
            {
                // j never passes 254, so each voltage gets its own code.
                vt.DDRRef2ToSMBVal.Add(j > 254 ? 254 : j);
                vt.DDRRef2.Add(end3 +
                    Math.Abs(((j - start2) * (long)(123500 -
                    end3) / (i - start2))));
            }
        }
        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500, and codes 128 to 255 give 60000 to 123500, each
        /// in steps of 500 (47500 / 95 and 63500 / 127 both equal 500).
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 +
                    Math.Abs(((i - (long)96) * (long)47500 / (long)-95)));
            }
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 +
                    Math.Abs(((i - (long)128) * (long)(63500) / (long)127)));
            }
        }

        /// <summary>
        /// It yields the same values and codes as buildVolTable4, written to the DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 +
                    Math.Abs(((i - (long)168) * (long)39000 / (long)-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 +
                    Math.Abs((i * (long)(100000) / (long)100)));
            }
        }
        /// <summary>
        /// It has the same layout as buildVolTable1: a leading -1, then 60000 to 155000 in steps of
        /// 500. It fills only DDRRef5 and writes no code list, so the index is the only key.
        /// </summary>
        private void buildRefVolTable5()
        {
            long start = 60000;
            long end = 155000;
            long cn = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                cn = start + (long)500 * i;
                vt.DDRRef5.Add(cn);
                i++;
            }
            while (cn != end);
        }
        /// <summary>
        /// It yields the same values and codes as buildVolTable4, written to the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 +
                    Math.Abs(((i - (long)168) * (long)39000 / (long)-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 +
                    Math.Abs((i * (long)(100000) / (long)100)));
            }
        }
        /// <summary>
        /// Codes 40 down to 1 give 60000 to 99000, and codes 128 to 228 give 100000 to 200000, each
        /// in steps of 1000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 40; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 +
                    Math.Abs(((i - (long)40) * (long)39000 / (long)-39)));
            }
            for (int i = 128; i <= 228; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(100000 +
                    Math.Abs(((i - (long)128) * (long)(100000) / (long)100)));
            }
        }
        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000, and codes 0 to 95 give 105000 to 200000,
        /// each in steps of 1000.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 +
                    Math.Abs(((i - (long)173) * (long)44000 / (long)-44)));
            }
            for (int i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000 +
                    Math.Abs((i * (long)(95000) / (long)95)));
            }
        }
        /// <summary>
        /// It yields the same values and codes as buildVolTable3, written to the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 +
                    Math.Abs(((i - (long)163) * (long)34000 / (long)-34)));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 +
                    Math.Abs((i * (long)(105000) / (long)105)));
            }
        }
        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to 410000,
        /// each in steps of 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 +
                    Math.Abs(((i - (long)138) * (long)9000 / (long)-9)));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 +
                    Math.Abs(((i - (long)0) * (long)(80000) / (long)80)));
            }
        }
        /// <summary>
        /// Any number without a case returns an empty string, which callers treat as absent. For
        /// example, SystemInfor(13) returns an empty string, so case 13 of buildTable builds
        /// nothing.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string result = "";
            switch (info)
            {
                case 73: result = "Intel"; break;
                case 74: result = sMB; break;
                case 75: result = "Intel"; break;
                case 76: result = sMB; break;
                case 77: result = "Nuvoton"; break;
                case 78: result = "NCT6795D"; break;
                case 4: result = "CPU Ratio"; break;
                case 1: result = "1"; break;
                case 2: result = "1"; break;
                // Items 5, 6, 17 and 61 have a label only when sMB contains "Z3". Otherwise they
                // read as absent, and the tables they gate are not built.
                case 5: result = sMB.Contains("Z3") ? "Base Clock (MHz)" : ""; break;
                case 32: result = "1"; break;
                case 35: result = "1"; break;
                case 6: result = sMB.Contains("Z3") ? "CPU Core voltage" : ""; break;
                case 7: result = "SA voltage"; break;
                case 8: result = "IO voltage"; break;
                case 10: result = "PLL OC voltage"; break;
                case 11: result = "DRAM voltage"; break;
                case 12: result = "DDR VREF"; break;
                case 17: result = sMB.Contains("Z3") ? "GT voltage" : ""; break;
                case 19: result = "PCH voltage"; break;
                case 20: result = "ST PLL voltage"; break;
                case 38: result = "GT voltage"; break;
                case 39: result = "DRAM voltage"; break;
                case 40: result = "CPU IO voltage"; break;
                case 41: result = "CPU SA voltage"; break;
                case 42: result = "PCH voltage"; break;
                case 52: result = "CPU fan 1"; break;
                case 53: result = "PUMP fan 1"; break;
                case 54: result = "SYS fan 1"; break;
                case 55: result = "SYS fan 2"; break;
                case 56: result = "SYS fan 3"; break;
                case 57: result = "SYS fan 4"; break;
                case 59: result = "1"; break;
                case 60: result = "1"; break;
                case 61: result = sMB.Contains("Z3") ? "1" : ""; break;
                case 63: result = ""; break;
                case 65: result = "CPU"; break;
                case 66: result = "System"; break;
                case 67: result = ""; break;
                case 70: result = "Intel"; break;
                case 72: result = "Realtek"; break;
                case 82: result = "1"; break;
            }

            return result;
        }
    }
}
