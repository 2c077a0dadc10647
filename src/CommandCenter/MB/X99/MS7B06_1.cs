/*
 * Describes one board model: it answers SystemInfor queries with labels or "1" flags and fills the
 * vt lists with selectable voltage steps, most of them paired index for index with a matching
 * ...ToSMBVal code list. The constructor picks tables by whether the CPU name contains "KabyLake".
 * It and buildTable build an item's table only when SystemInfor returns a non-empty label for that
 * item, so an empty label both hides the item and skips its table. Three tables read register 0x58
 * at build time to choose a 500 or 1000 step. Builders only append, so each list expects one
 * build.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace CommandCenter.MB.X99
{
    class MS7B06_1 : Mainboard
    {
        /// <summary>
        /// Device values passed to Class_MSISMBService.ByteRead and register bytes, paired as _SLV
        /// and _PORT per item. Several members share a value, which C# allows. Only VOL1_SLV and
        /// VOL4_SLV are read in this class, each at register 0x58.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0xE0, VOL1_PORT = 0xE3,
            VOL2_SLV = 0xFF, VOL2_PORT = 0xFF,
            VOL3_SLV = 0xFF, VOL3_PORT = 0xFF,
            VOL4_SLV = 0xEA, VOL4_PORT = 0xE4,
            VOL5_SLV = 0x42, VOL5_PORT = 0x01,
            VOL6_SLV = 0x44, VOL6_PORT = 0x01,
            REFVOL1_SLV = 0x2A, REFVOL1_PORT = 0x03,
            REFVOL2_SLV = 0x28, REFVOL2_PORT = 0x03,
            REFVOL3_SLV = 0x26, REFVOL3_PORT = 0x02,
            REFVOL4_SLV = 0x26, REFVOL4_PORT = 0x03,
            REFVOL5_SLV = 0xFF, REFVOL5_PORT = 0xFF,
            REFVOL6_SLV = 0x24, REFVOL6_PORT = 0x03,
            REFVOL7_SLV = 0x24, REFVOL7_PORT = 0x02,
            REFVOL8_SLV = 0xEA, REFVOL8_PORT = 0xE3,
            REFVOL9_SLV = 0x24, REFVOL9_PORT = 0x01,
            REFVOL10_SLV = 0x2A, REFVOL10_PORT = 0x01,
            VREF_C_SLV = 0x28, VREF_C_PORT = 0x01,
            VREF_D_SLV = 0x28, VREF_D_PORT = 0x02,
            CPU_PHASE = 0x8A,
            POWER_METER = 0xB4,
            POWERGEN = 0x00,
            HW_MONITOR2 = 0x5c,
            HW_MONITOR3 = 0x5a
        }

        /// <summary>
        /// Upper and lower bounds per item: an FSB pair of 97 to 103, and voltage pairs whose lower
        /// bound is always zero.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 230000,
            Vol1_Lower = 000000,
            Vol2_Upper = 130000,
            Vol2_Lower = 000000,
            Vol3_Upper = 120000,
            Vol3_Lower = 000000,
            Vol4_Upper = 120000,
            Vol4_Lower = 000000,
            Vol5_Upper = 141000,
            Vol5_Lower = 000000,
            Vol6_Upper = 141000,
            Vol6_Lower = 000000,
            RefVol_Upper = 281000,
            RefVol_Lower = 000000,
            RefVol2_Upper = 281000,
            RefVol2_Lower = 000000,
            RefVol3_Upper = 65000,
            RefVol3_Lower = 000000,
            RefVol4_Upper = 65000,
            RefVol4_Lower = 000000,
            RefVol5_Upper = 120000,
            RefVol5_Lower = 000000,
            RefVol6_Upper = 131000,
            RefVol6_Lower = 000000,
            RefVol7_Upper = 131000,
            RefVol7_Lower = 000000,
            RefVol8_Upper = 120000,
            RefVol8_Lower = 000000,
            RefVol9_Upper = 131000,
            RefVol9_Lower = 000000,
            RefVol10_Upper = 121000,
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
            VolOffset6_Lower = 000000,
        }

        /// <summary>
        /// Codes 0x04C5 to 0x0C40 in ascending order, filled only by buidSVIDMailboxTable; entry k
        /// pairs with VCCIN[k].
        /// </summary>
        List<int> VCCINToSMBVal = new List<int>();

        /// <summary>
        /// Values that match VCCINToSMBVal index for index, rising from 120000 to 304000.
        /// </summary>
        public List<long> VCCIN = new List<long>();

        /// <summary>
        /// Builds the tables needed at startup. A KabyLake CPU gets the Vol1 core table through
        /// buildVolTable1. Any other CPU gets only the Vol2 table here, leaving Vol1 and the rest
        /// to buildTable. The last two tables are built only when SystemInfor reports a label for
        /// entry 11 or 17, the same check buildTable makes for those cases.
        /// </summary>
        public MS7B06_1()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
                buildVolTable1();
            else
                buildVolTable2();

            if (SystemInfor(11) != "") buildVolTable6();
            if (SystemInfor(17) != "") buildRefVolTable5();
        }
        /// <summary>
        /// Fills vt.Vol1 with a -1 followed by every step from 60000 to 210000. Bit 1 of register
        /// 0x58 on VOL1_SLV chooses the step: clear gives 500 (301 steps, 302 entries with the -1),
        /// set gives 1000 (151 steps, 152 entries). No code list is filled alongside.
        /// </summary>
        private void buildCoreTable()
        {
            byte status = (byte)Class_MSISMBService.ByteRead((int)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 0x58);
            // Masks bit 1 and shifts it down, so status ends as 0 or 1; for example, a read of
            // 0x06 gives (0x06 & 0x02) >> 1 = 1.
            status = (byte)((status & 0x02) >> 1);

            long offsetb = (status == 0) ? 500 : 1000;
            long beginc = 60000, endc = 210000, a = 0; int offseti = 0;

            // The -1 becomes index 0, so the first real step sits at index 1.
            vt.Vol1.Add(-1);
            // The loop stops only when a equals endc exactly, so endc - beginc must be a whole
            // multiple of the step. Here 150000 is a multiple of both 500 and 1000.
            do
            {
                a = beginc + (offsetb * offseti);
                vt.Vol1.Add(a);
                offseti++;
            } while (a != endc);
        }

        /// <summary>
        /// Same stepping as buildCoreTable, but from 120000 to 304000 and with no leading -1. That
        /// gives 369 values with step 500 and 185 with step 1000. The 184000 span divides by both
        /// steps, which the exact-equality loop exit needs.
        /// </summary>
        private void buildSVIDTable()
        {
            byte status = (byte)Class_MSISMBService.ByteRead((int)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 0x58);
            status = (byte)((status & 0x02) >> 1);

            long offsetb = (status == 0) ? 500 : 1000;
            long beginc = 120000, endc = 304000, a = 0; int offseti = 0;
            do
            {
                a = beginc + (offsetb * offseti);
                vt.Vol1.Add(a);
                offseti++;
            } while (a != endc);
        }
        /// <summary>
        /// Builds the paired VCCINToSMBVal and VCCIN lists, 1916 entries each, mapping the code
        /// range linearly onto 120000..304000.
        /// </summary>
        private void buidSVIDMailboxTable()
        {
            // 0x04C5..0x0C40 inclusive adds one code per value to VCCINToSMBVal, and VCCIN gets the
            // matching derived value.
            for (int i = 0x04C5; i <= 0x0C40; i++)
            {
                VCCINToSMBVal.Add(i);
                // Integer division truncates. With a span of 1915 codes over 184000 units, code
                // 0x04C6 gives 120000 + 184000 / 1915 = 120096, and 0x0C40 gives exactly 304000.
                // The largest product is 352,360,000, inside int range, and the operand of
                // Math.Abs is never negative here.
                VCCIN.Add(120000 + Math.Abs(((i - 0x04C5) * (304000 - 120000)) / (0x0C40 - 0x04C5)));
            }
        }
        /// <summary>
        /// Chooses the Vol1 table by CPU name. A KabyLake CPU gets the 60000-based core table with
        /// a leading -1; any other CPU gets the SVID table plus the VCCIN pairing. The constructor
        /// only reaches the first branch, while buildTable case 6 can reach either.
        /// </summary>
        private void buildVolTable1()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                buildCoreTable();
            }
            else
            {
                buildSVIDTable();
                buidSVIDMailboxTable();
            }
        }
        /// <summary>
        /// For CPUs without KabyLake in their name, fills vt.Vol2 and vt.Vol2ToSMBVal in parallel.
        /// Codes run 0 to 0x0514 (1300), and each value is 80000 + i * 130000 / 1300, which is
        /// exactly 80000 + 100 * i. Code 1 gives 80100 and code 1300 gives 210000, so each list
        /// holds 1302 entries.
        /// </summary>
        private void buildVolTable2()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") == false)
            {
                long length = 0x0514, end = 210000;
                // The -1 goes into both lists so that index k of vt.Vol2 keeps pairing with index
                // k of vt.Vol2ToSMBVal.
                vt.Vol2.Add(-1); vt.Vol2ToSMBVal.Add(-1);
                for (int i = 0; i <= length; i++)
                {
                    vt.Vol2ToSMBVal.Add(i);
                    vt.Vol2.Add(80000 + Math.Abs((i * (end - 80000)) / length));
                }
            }
        }
        /// <summary>
        /// Same CPU check, layout and formula as buildVolTable2, applied to vt.Vol3 and
        /// vt.Vol3ToSMBVal.
        /// </summary>
        private void buildVolTable3()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") == false)
            {
                long length = 0x0514, end = 210000;
                vt.Vol3.Add(-1); vt.Vol3ToSMBVal.Add(-1);
                for (int i = 0; i <= length; i++)
                {
                    vt.Vol3ToSMBVal.Add(i);
                    vt.Vol3.Add(80000 + Math.Abs((i * (end - 80000)) / length));
                }
            }
        }
        /// <summary>
        /// Like buildCoreTable but for vt.Vol4, running from 80000 to 200000 after a leading -1.
        /// The step comes from bit 0 of register 0x58 on VOL4_SLV: 500 gives 241 values, 1000 gives
        /// 121.
        /// </summary>
        private void buildVolTable4()
        {
            byte status = (byte)Class_MSISMBService.ByteRead((int)DEVICE_SLAVE_ADDRESS.VOL4_SLV, 0x58);
            status = (byte)(status & 0x1);

            long offsetb = (status == 0) ? 500 : 1000;
            long beginc = 80000, endc = 200000, a = 0; int offseti = 0;

            vt.Vol4.Add(-1);
            do
            {
                a = beginc + (offsetb * offseti);
                vt.Vol4.Add(a);
                offseti++;
            } while (a != endc);
        }
        /// <summary>
        /// For CPUs without KabyLake in their name, fills vt.Vol5 with 60000 to 200000 in fixed
        /// steps of 1000. That makes 141 entries, with no leading -1 and no code list.
        /// </summary>
        private void buildVolTable5()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") == false)
            {
                long beginc = 60000, endc = 200000, a = 0; int offseti = 0;

                do
                {
                    a = beginc + (1000 * offseti);
                    vt.Vol5.Add(a);
                    offseti++;
                } while (a != endc);
            }
        }
        /// <summary>
        /// Same 141-entry range as buildVolTable5, for vt.Vol6 and with no CPU check.
        /// </summary>
        private void buildVolTable6(){
            long beginc = 60000, endc = 200000, a = 0; int offseti = 0;

            do
            {
                a = beginc + (1000 * offseti);
                vt.Vol6.Add(a);
                offseti++;
            } while (a != endc);
        }

        /// <summary>
        /// Pairs code i with value i * 100 for i from 0 to 990, giving 991 entries from 0 to 99000.
        /// buildVolOffsetTable2 through 6 repeat this for their own lists.
        /// </summary>
        private void buildVolOffsetTable1(){
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }
        private void buildVolOffsetTable2(){
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }
        private void buildVolOffsetTable3(){
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }
        private void buildVolOffsetTable4(){
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }
        private void buildVolOffsetTable5(){
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }
        private void buildVolOffsetTable6(){
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }        

        /// <summary>
        /// Builds the table for one item number. Most cases are gated by a non-empty SystemInfor
        /// label for that same number, so an item labelled "" gets no table. The builders append to
        /// their lists, so running a case that already ran, including one the constructor handles,
        /// appends the entries again.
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
                case 14:
                    if (SystemInfor(14) != "")
                        buildRefVolTable2();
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
                // Case 29 needs no label: it appends 50 strings, "100 rpm" through "5000 rpm", in
                // steps of 100.
                case 29:
                    for (int i = 1; i <= 50; i++)
                    {
                        string a = (i * 100).ToString() + " rpm";
                        csFanThreshold.Add(a);
                    }
                    break;
                // Cases 52 and 53 share one list and need no label; each call appends the four
                // strings "100", "75", "50" and "25" in that order.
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
        /// For CPUs without KabyLake in their name, fills vt.DDRRef in ascending value order: 254
        /// entries in steps of 1000, from 124000 to 377000. Codes with the high bit set cover the
        /// lower half, read downward from 0xFE. Codes 0x00 to 0x7F cover the upper half.
        /// </summary>
        private void buildRefVolTable()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") == false)
            {
                for (int i = 0xFE; i >= 0x81; i--)
                {
                    vt.DDRRefToSMBVal.Add(i);
                    // (i - 0xFE) is zero or negative and (0x81 - 0xFE) is -125, so the quotient is
                    // exactly (0xFE - i) * 1000. So 0xFE gives 124000, 0xFD gives 125000 and 0x81
                    // gives 249000.
                    vt.DDRRef.Add(124000 + Math.Abs(((i - 0xFE) * (249000 - 124000)) / (0x81 - 0xFE)));
                }

                for (int x = 0; x <= 0x7F; x++)
                {
                    vt.DDRRefToSMBVal.Add(x);
                    // 127000 / 127 is 1000 per code, so 0x00 gives 250000 and 0x7F gives 377000,
                    // directly following the 249000 from the first loop.
                    vt.DDRRef.Add(250000 + Math.Abs((x * (377000 - 250000)) / 0x7f));
                }
            }
        }
        /// <summary>
        /// Same two-part mapping as buildRefVolTable, without the CPU check, for vt.DDRRef2.
        /// </summary>
        private void buildRefVolTable2(){
            for (int i = 0xFE; i >= 0x81; i--)
            {
                vt.DDRRef2ToSMBVal.Add(i);
                vt.DDRRef2.Add(124000 + Math.Abs(((i - 0xFE) * (249000 - 124000)) / (0x81 - 0xFE)));
            }

            for (int x = 0; x <= 0x7F; x++)
            {
                vt.DDRRef2ToSMBVal.Add(x);
                vt.DDRRef2.Add(250000 + Math.Abs((x * (377000 - 250000)) / 0x7f));
            }
        }
        /// <summary>
        /// Fills vt.DDRRef3 in ascending steps of 500 from 12000 to 123500, 224 entries. Codes run
        /// 0x60 down to 0x00 for 12000..60000, then 0x81 up to 0xFF for 60500..123500. Codes 0x61
        /// to 0x80 never appear, and each code is cast to byte before it is added.
        /// </summary>
        private void buildRefVolTable3(){
            int offset = 500;
            for (int i = 0x60; i >= 0x0; i--) 
            {
                vt.DDRRef3ToSMBVal.Add((byte)i);
                // 0x60 gives 12000, 0x5F gives 12500, and 0x00 gives 12000 + 96 * 500 = 60000.
                vt.DDRRef3.Add(12000 + ((0x60 - i) * offset));
            }

            for (int x = 0x81; x <= 0xFF; x++) 
            {
                vt.DDRRef3ToSMBVal.Add((byte)x);
                // 0x81 gives 60500, continuing from the 60000 at code 0x00; 0xFF gives 60500 + 126
                // * 500 = 123500.
                vt.DDRRef3.Add(60500 + ((x - 0x81) * offset));
            }
        }
        /// <summary>
        /// Same mapping as buildRefVolTable3, for vt.DDRRef4.
        /// </summary>
        private void buildRefVolTable4(){
            int offset = 500;
            for (int i = 0x60; i >= 0x0; i--)
            {
                vt.DDRRef4ToSMBVal.Add((byte)i);
                vt.DDRRef4.Add(12000 + ((0x60 - i) * offset));
            }

            for (int x = 0x81; x <= 0xFF; x++)
            {
                vt.DDRRef4ToSMBVal.Add((byte)x);
                vt.DDRRef4.Add(60500 + ((x - 0x81) * offset));
            }
        }
        /// <summary>
        /// Same layout as buildVolTable2 for vt.DDRRef5 and its code list, but with no CPU check.
        /// Each list gets a -1, then codes 0 to 1300 at 80000 + 100 * code, up to 210000.
        /// </summary>
        private void buildRefVolTable5()
        {
            long length = 0x0514, end = 210000;

            vt.DDRRef5.Add(-1); vt.DDRRef5ToSMBVal.Add(-1);
            for (int i = 0; i <= length; i++)
            {
                vt.DDRRef5ToSMBVal.Add(i);
                vt.DDRRef5.Add(80000 + Math.Abs((i * (end - 80000)) / length));
            }
        }
        /// <summary>
        /// A CPU name containing SkyLake gets the same 12000..123500 mapping as buildRefVolTable3.
        /// Any other gets 168 entries from 60000 to 227000 in 1000 steps. Codes 0xA8 down to 0x81
        /// give 60000..99000, then 0x00 to 0x7F give 100000..227000.
        /// </summary>
        private void buildRefVolTable6(){
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                int offset = 500;
                for (int i = 0x60; i >= 0x0; i--)
                {
                    vt.DDRRef6ToSMBVal.Add((byte)i);
                    vt.DDRRef6.Add(12000 + ((0x60 - i) * offset));
                }

                for (int x = 0x81; x <= 0xFF; x++)
                {
                    vt.DDRRef6ToSMBVal.Add((byte)x);
                    vt.DDRRef6.Add(60500 + ((x - 0x81) * offset));
                }
            }
            else
            {
                for (int i = 0xA8; i >= 0x81; i--)
                {
                    vt.DDRRef6ToSMBVal.Add(i);
                    // (0x81 - 0xA8) is -39 and 39000 / 39 is 1000, so 0xA8 gives 60000 and 0x81
                    // gives 99000.
                    vt.DDRRef6.Add(60000 + Math.Abs(((i - 0xA8) * (99000 - 60000)) / (0x81 - 0xA8)));
                }

                for (int x = 0; x <= 0x7F; x++)
                {
                    vt.DDRRef6ToSMBVal.Add(x);
                    vt.DDRRef6.Add(100000 + Math.Abs((x * (227000 - 100000)) / 0x7f));
                }
            }
        }

        /// <summary>
        /// Like buildRefVolTable6, except the non-SkyLake branch starts at code 0xBC. Codes 0xBC
        /// down to 0x81 cover 60000..119000 (59 steps over 59000), and 0x00..0x7F cover
        /// 120000..247000, for 188 entries in all.
        /// </summary>
        private void buildRefVolTable7(){
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                int offset = 500;
                for (int i = 0x60; i >= 0x0; i--)
                {
                    vt.DDRRef7ToSMBVal.Add((byte)i);
                    vt.DDRRef7.Add(12000 + ((0x60 - i) * offset));
                }

                for (int x = 0x81; x <= 0xFF; x++)
                {
                    vt.DDRRef7ToSMBVal.Add((byte)x);
                    vt.DDRRef7.Add(60500 + ((x - 0x81) * offset));
                }
            }
            else
            {
                for (int i = 0xBC; i >= 0x81; i--)
                {
                    vt.DDRRef7ToSMBVal.Add(i);
                    vt.DDRRef7.Add(60000 + Math.Abs(((i - 0xBC) * (119000 - 60000)) / (0x81 - 0xBC)));
                }

                for (int x = 0; x <= 0x7F; x++)
                {
                    vt.DDRRef7ToSMBVal.Add(x);
                    vt.DDRRef7.Add(120000 + Math.Abs((x * (247000 - 120000)) / 0x7f));
                }
            }
        }
        /// <summary>
        /// Builds vt.DDRRef8 like buildVolTable4, from 80000 to 200000 after a leading -1. Here the
        /// step comes from bit 1 of register 0x58 on VOL4_SLV instead of bit 0, so the two tables
        /// can use different steps from the same register.
        /// </summary>
        private void buildRefVolTable8()
        {
            byte status = (byte)Class_MSISMBService.ByteRead((int)DEVICE_SLAVE_ADDRESS.VOL4_SLV, 0x58);
            status = (byte)((status & 0x02) >> 1);
            long offsetb = (status == 0) ? 500 : 1000;
            long beginc = 80000, endc = 200000, a = 0; int offseti = 0;

            vt.DDRRef8.Add(-1);
            do
            {
                a = beginc + (offsetb * offseti);
                vt.DDRRef8.Add(a);
                offseti++;
            } while (a != endc);
        }
        /// <summary>
        /// Only for CPUs without SkyLake in their name: 141 entries from 60000 to 200000 in 1000
        /// steps. Codes 0xA8 down to 0x81 give 60000..99000, then 0x00 to 0x64 give 100000..200000.
        /// </summary>
        private void buildRefVolTable9()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") == false)
            {
                for (int i = 0xA8; i >= 0x81; i--)
                {
                    vt.DDRRef9ToSMBVal.Add(i);
                    vt.DDRRef9.Add(60000 + Math.Abs(((i - 0xA8) * (99000 - 60000)) / (0x81 - 0xA8)));
                }

                for (int x = 0; x <= 0x64; x++)
                {
                    vt.DDRRef9ToSMBVal.Add(x);
                    // 100000 / 0x64 is 1000 per code, so 0x64 gives exactly 200000.
                    vt.DDRRef9.Add(100000 + Math.Abs((x * (200000 - 100000)) / 0x64));
                }
            }
        }
        /// <summary>
        /// No CPU check. Codes 0x28 down to 0x01 give 60000..99000, at 1000 per code since (0x1 -
        /// 0x28) is -39. Codes 0x80 to 0xE4 then give 100000..200000, measured from 0x80. That
        /// makes 141 entries, and codes 0x00 and 0x29..0x7F never appear.
        /// </summary>
        private void buildRefVolTable10(){
            for (int i = 0x28; i >= 0x1; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(60000 + Math.Abs(((i - 0x28) * (99000 - 60000)) / (0x1 - 0x28)));
            }

            for (int x = 0x80; x <= 0xE4; x++)
            {
                vt.DDRRef10ToSMBVal.Add(x);
                vt.DDRRef10.Add(100000 + Math.Abs(((x - 0x80) * (200000 - 100000)) / 0x64));
            }
        }

        /// <summary>
        /// Maps an item number to a board-specific string. A non-empty result is a display label or
        /// a "1" flag. An empty string means the item does not apply, and the constructor and
        /// buildTable take it as the signal to skip that item's table.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string str = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    str = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    str = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    str = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    str = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    str = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    str = "NCT6795D";
                    break;

                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    str = "Base Clock (MHz)";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    // Labels here depend on a substring test of the CPU name. A KabyLake name
                    // hides several items by returning an empty string, which also keeps
                    // buildTable from building their tables.
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "CPU Core voltage" : "VCCIN voltage";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "CPU Core voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "Ring voltage";
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    str = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "DRAM CH_A/B (V)";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    str = "DRAM CH_C/D (V)";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    str = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "DRAM VPP CH_A/B (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    str = "DRAM VPP CH_C/D (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "DRAM VREF CH_C (V)" : "DRAM VREF CH_A (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "DRAM VREF CH_D (V)" : "DRAM VREF CH_B (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    // These tests look for SkyLake, not KabyLake; a name with KabyLake but not
                    // SkyLake takes the second label.
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") == true) ? "DRAM VREF CH_C (V)" : "PLL voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") == true) ? "DRAM VREF CH_D (V)" : "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    str = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake")) ? "" : "ST voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    str = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "CPU Core voltage offset";
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "Ring voltage offset";
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "Uncore voltage offset";
                    break;
                case (int)SYSTEMINFOR.HMVol1:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "VCCIN voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    str = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "DRAM CH_A/B voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    str = "DRAM CH_C/D voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    str = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol6:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "Ring voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    str = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    str = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    str = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    str = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    str = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    str = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.CPUTemp: str = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp: str = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp: str = "MOS";
                    break;
                case (int)SYSTEMINFOR.EtherNetID: str = "Intel";
                    break;
                case (int)SYSTEMINFOR.EtherNetID2: str = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID: str = "Realtek";
                    break;
                // These three cases leave str empty, so they report the item as absent.
                case (int)SYSTEMINFOR.GPUFrequency:
                    break;
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
            }
            // Returns an empty string when no case matched or the matched case set nothing.
            return str;
        }
    }
}
