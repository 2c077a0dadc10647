/*
 * Builds lookup tables that pair register codes with integer setting values for one mainboard
 * model, and maps numeric feature ids to display labels. The constructor picks tables from a
 * substring test on CPU_Real_Name and from whether SystemInfor gives a non-empty label for an id.
 * buildTable applies the same label test to one id at a time. Some builders step a value from a
 * start to an end, some of them reading the step size from a device register first. Others walk
 * code ranges, compute each value with integer arithmetic, and write it into a ...ToSMBVal list at
 * the same index. Every builder only appends to its lists and never clears them, so each should
 * run once per instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommandCenter.MB.X99
{
    /// <summary>
    /// Fills vt lists and the csFanThreshold and csFanCtl lists, and overrides SystemInfor, whose
    /// empty or non-empty answers decide which of those lists get filled.
    /// </summary>
    class MS7B40_1 : Mainboard
    {
        /// <summary>
        /// Device addresses and ports per channel; the builders below read VOL1_SLV and VOL4_SLV at
        /// register 0x58, and members may share values because C# enums allow duplicates.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0xE0,
            VOL1_PORT = 0xE3,
            VOL2_SLV = 0xFF,
            VOL2_PORT = 0xFF,
            VOL3_SLV = 0xFF,
            VOL3_PORT = 0xFF,
            VOL4_SLV = 0xEA,
            VOL4_PORT = 0xE4,
            VOL5_SLV = 0x42,
            VOL5_PORT = 0x1,
            VOL6_SLV = 0x44,
            VOL6_PORT = 0x1,
            REFVOL1_SLV = 0x2A,
            REFVOL1_PORT = 0x3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x3,
            REFVOL3_SLV = 0x26,
            REFVOL3_PORT = 0x2,
            REFVOL4_SLV = 0x26,
            REFVOL4_PORT = 0x3,
            REFVOL5_SLV = 0xFF,
            REFVOL5_PORT = 0xFF,
            REFVOL6_SLV = 0x24,
            REFVOL6_PORT = 0x3,
            REFVOL7_SLV = 0x24,
            REFVOL7_PORT = 0x2,
            REFVOL8_SLV = 0xEA,
            REFVOL8_PORT = 0xE3,
            REFVOL9_SLV = 0x24,
            REFVOL9_PORT = 0x1,
            REFVOL10_SLV = 0x2A,
            REFVOL10_PORT = 0x1,
            VREF_C_SLV = 0x28,
            VREF_C_PORT = 0x1,
            VREF_D_SLV = 0x28,
            VREF_D_PORT = 0x2,
            CPU_PHASE = 0x8A,
            POWER_METER = 0xB4,
            POWERGEN = 0x00,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Upper and Lower bounds paired by channel name; every Lower value is 0, and the FSB pair
        /// brackets 100 at 97 and 103.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 230000,
            Vol1_Lower = 0,

            Vol2_Upper = 130000,
            Vol2_Lower = 0,

            Vol3_Upper = 120000,
            Vol3_Lower = 0,

            Vol4_Upper = 120000,
            Vol4_Lower = 0,

            Vol5_Upper = 141000,
            Vol5_Lower = 0,

            Vol6_Upper = 141000,
            Vol6_Lower = 0,

            RefVol_Upper = 281000,
            RefVol_Lower = 0,

            RefVol2_Upper = 281000,
            RefVol2_Lower = 0,

            RefVol3_Upper = 65000,
            RefVol3_Lower = 0,

            RefVol4_Upper = 65000,
            RefVol4_Lower = 0,

            RefVol5_Upper = 120000,
            RefVol5_Lower = 0,

            RefVol6_Upper = 131000,
            RefVol6_Lower = 0,

            RefVol7_Upper = 131000,
            RefVol7_Lower = 0,

            RefVol8_Upper = 120000,
            RefVol8_Lower = 0,

            RefVol9_Upper = 131000,
            RefVol9_Lower = 0,

            RefVol10_Upper = 121000,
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
        /// VCCIN is filled alongside VCCINToSMBVal, one entry per register code, so the two lists
        /// stay index-aligned.
        /// </summary>
        private List<int> VCCINToSMBVal = new List<int>();
        /// <summary>
        /// Public list that buidSVIDMailboxTable fills; that method runs only on the buildTable(6)
        /// path whose CPU name does not match, so VCCIN stays empty after construction alone.
        /// </summary>
        public List<long> VCCIN = new List<long>();

       /// <summary>
        /// Initializes a new instance of the <see cref="MS7B40_1"/> class.
        /// </summary>
        public MS7B40_1()
        {
            // A name containing the tested substring goes to buildVolTable1, which fills vt.Vol1
            // with the stepped core list; any other name goes to buildVolTable2, which fills
            // vt.Vol2; so construction fills exactly one of those two lists.
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                buildVolTable1();
            }
            else
            {
                buildVolTable2();
            }
            // SystemInfor(11) returns a fixed non-empty label in this class, so vt.Vol6 is built
            // on every construction; SystemInfor(17) has no case and returns empty, so the DDRRef5
            // build is skipped here.
            if (SystemInfor(11) != "")
                buildVolTable6();
            if (SystemInfor(17) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Builds the core table.
        /// </summary>
        private void buildCoreTable()
        {
            // Reads register 0x58 of VOL1_SLV once per build and truncates the result to a byte
            // before masking.
            byte ret = (byte)Class_MSISMBService.ByteRead((ushort)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 0x58);

            // Keeps only bit 1 and shifts it down to 0 or 1, so that single bit picks the step:
            // clear gives 500, set gives 1000.
            ret = (byte)((ret & 0x02) >> 1);
            long mVol_Ratio = (ret == 0) ? 500 : 1000;

            long Vol_Discript = 60000;
            long Vol_Upper = 210000;
            long vol_value = 0;
            int index = 0;

            // Index 0 holds -1 ahead of the real values, so a value's position is its step count
            // plus one; buildSVIDTable adds no such entry to the same list.
            vt.Vol1.Add(-1);
            // The loop stops only when a value equals Vol_Upper exactly, so the 150000 span must
            // stay a multiple of both steps; it gives 301 values (60000, 60500, ... 210000) at
            // step 500 or 151 values at step 1000.
            do
            {
                vol_value = Vol_Discript + mVol_Ratio * index;
                vt.Vol1.Add(vol_value);
                index++;
            } while (vol_value != Vol_Upper);

            return;
        }

        /// <summary>
        /// Builds the SVID table.
        /// </summary>
        private void buildSVIDTable()
        {
            // Uses the same step choice as buildCoreTable, taken from bit 1 of the same register.
            byte ret = (byte)Class_MSISMBService.ByteRead((ushort)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 0x58);

            ret = (byte)((ret & 0x02) >> 1);
            long mVol_Ratio = (ret == 0) ? 500 : 1000;

            long Vol_Discript = 120000;
            long Vol_Upper = 304000;
            long vol_value = 0;
            int index = 0;

            // Runs from 120000 to 304000 with no leading -1: the 184000 span gives 369 values at
            // step 500 or 185 at step 1000, and it must stay a multiple of the step for the
            // exact-match stop to be reached.
            do
            {
                vol_value = Vol_Discript + mVol_Ratio * index;
                vt.Vol1.Add(vol_value);
                index++;
            } while (vol_value != Vol_Upper);

            return;
        }

        /// <summary>
        /// Builds the SVID mailbox table.
        /// </summary>
        private void buidSVIDMailboxTable()
        {
            // Codes 1229 through 3112 inclusive give 1884 entries in each of the two lists, which
            // are appended in the same iteration so they stay index-aligned.
            for (int i = 1229; i <= 3112; i++)
            {
                VCCINToSMBVal.Add(i);
                // Spreads 184000 over the 1883 code steps with integer division: code 1229 gives
                // 120000, code 1230 gives 120000 + 184000 / 1883 = 120097, and code 3112 gives
                // 304000; the largest product, 1883 * 184000, fits in int, and Math.Abs sees no
                // negative input.
                VCCIN.Add((long)(120000 + Math.Abs(((i - 1229) * 184000 / 1883))));
            }
        }

        /// <summary>
        /// Builds the table of volatage 1.
        /// </summary>
        private void buildVolTable1()
        {
            // The CPU name test runs again here, which decides the branch when buildTable(6) is
            // the caller; a match builds only the stepped core list, and otherwise vt.Vol1 gets
            // the SVID steps and VCCIN is filled too.
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
                buildCoreTable();
            else
            {
                // The SVID table and the mailbox table fill different lists (vt.Vol1 and
                // VCCINToSMBVal/VCCIN) and are not aligned index for index.
                buildSVIDTable();
                buidSVIDMailboxTable();
            }

           return;
        }

        /// <summary>
        /// Builds the table of voltage 2.
        /// </summary>
        private void buildVolTable2()
        {
            // Leaves vt.Vol2 and its code list untouched when the CPU name contains the same
            // substring the constructor tests.
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
                return;

            long maxval = 1300;
            long Vol2_Upper = 210000;
            // Both lists start with -1 at index 0 and then grow together, so position k + 1 holds
            // code k in one list and its value in the other.
            vt.Vol2.Add(-1);
            vt.Vol2ToSMBVal.Add(-1);
            // Codes 0 to 1300 give 1301 more entries; with long arithmetic the value reduces to
            // 80000 + 100 * i, so code 0 is 80000, code 650 is 145000 and code 1300 is 210000.
            for (int i = 0; i <= maxval; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add((long)(80000 + Math.Abs((int)(i * (Vol2_Upper - 80000) / maxval))));
            }
        }

        /// <summary>
        /// Builds the table of voltge 3.
        /// </summary>
        private void buildVolTable3()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
                return;

            long maxval = 1300;
            long Vol3_Upper = 210000;

            // Uses the same layout and arithmetic as buildVolTable2, written to vt.Vol3 and
            // vt.Vol3ToSMBVal: -1 first, then 80000 + 100 * i for codes 0 to 1300.
            vt.Vol3.Add(-1);
            vt.Vol3ToSMBVal.Add(-1);
            for (int i = 0; i <= maxval; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add((long)(80000 + Math.Abs((int)(i * (Vol3_Upper - 80000) / maxval))));
            }
        }

        /// <summary>
        /// Builds the table of voltage 4.
        /// </summary>
        private void buildVolTable4()
        {
            // Reads VOL4_SLV instead of VOL1_SLV and tests bit 0 of register 0x58;
            // buildRefVolTable8 reads the same register but tests bit 1.
            byte ret = (byte)Class_MSISMBService.ByteRead((ushort)DEVICE_SLAVE_ADDRESS.VOL4_SLV, 0x58);

            ret = (byte)(ret & 0x01);
            long mVol_Ratio = (ret == 0) ? 500 : 1000;

            long Vol_Discript = 80000;
            long Vol_Upper = 200000;
            long vol_value = 0;
            int index = 0;

            vt.Vol4.Add(-1);
            // After a leading -1, values run from 80000 to 200000: 241 values at step 500 or 121
            // at step 1000.
            do
            {
                vol_value = Vol_Discript + mVol_Ratio * index;
                vt.Vol4.Add(vol_value);
                index++;
            } while (vol_value != Vol_Upper);

            return;
        }

        /// <summary>
        /// Builds the table of voltage 5.
        /// </summary>
        private void buildVolTable5()
        {
            // Leaves vt.Vol5 empty on a CPU name match; otherwise it adds 141 values from 60000 to
            // 200000 in steps of 1000, with no leading -1 and no code list.
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
                return;

            long Vol_Discript = 60000;
            long Vol_Upper = 200000;

            long vol_value = 0;
            int index = 0;
            do
            {
                vol_value = Vol_Discript + 1000 * index;
                vt.Vol5.Add(vol_value);
                index++;
            } while (vol_value != Vol_Upper);

            return;
        }

        /// <summary>
        /// Builds the table of voltage 6.
        /// </summary>
        private void buildVolTable6()
        {
            // Has no CPU name test and no -1 entry: it always adds 141 values, 60000 to 200000 by
            // 1000, and fills no paired code list.
            long Vol_Discript = 60000;
            long Vol_Upper = 200000;

            long vol_value = 0;
            int index = 0;
            do
            {
                vol_value = Vol_Discript + 1000 * index;
                vt.Vol6.Add(vol_value);
                index++;
            } while (vol_value != Vol_Upper);

            return;
        }

        /// <summary>
        /// Builds the volatge offset table 1.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            // Codes 0 to 990 pair with the value code * 100, giving 991 entries from 0 to 99000
            // with no -1 entry; the other five offset builders use this same mapping for their own
            // list pairs.
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add((long)(i * 100));
            }

            return;
        }

        /// <summary>
        /// Builds the volatge offset table 2.
        /// </summary>
        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add((long)(i * 100));
            }

            return;
        }

        /// <summary>
        /// Builds the volatage offset table 3.
        /// </summary>
        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add((long)(i * 100));
            }

            return;
        }

        /// <summary>
        /// Builds the volatage offset table 4.
        /// </summary>
        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add((long)(i * 100));
            }

            return;
        }

        /// <summary>
        /// Builds the volatage offset table 5.
        /// </summary>
        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add((long)(i * 100));
            }

            return;
        }

        /// <summary>
        /// Builds the volatage offset table 6.
        /// </summary>
        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add((long)(i * 100));
            }

            return;
        }

        /// <summary>
        /// Builds the table.
        /// </summary>
        /// <param name="Vol">The vol.</param>
        private void buildTable(int Vol)
        {
            // Each id builds its table only when SystemInfor returns a non-empty label for the
            // same id; with this class's labels, ids 6, 9, 11, 14 to 16 and 18 to 22 build, and
            // ids 7, 8, 10, 13, 17 and 23 to 28 get empty strings and build nothing. Repeating an
            // id appends a second copy of its table, and ids 6 and 11 may already have been built
            // by the constructor.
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
                case 29:
                    {
                        // Adds 50 labels to csFanThreshold, from "100 rpm" to "5000 rpm" in steps
                        // of 100; no SystemInfor check gates this case.
                        for (int i = 1; i <= 50; i++)
                        {
                            string ss = (i * 100).ToString() + " rpm";
                            csFanThreshold.Add(ss);
                        }
                        break;
                    }
                // Ids 52 and 53 append the same four levels, 100 down to 25 in steps of 25, so
                // requesting both leaves eight entries in csFanCtl.
                case 52:
                case 53:
                    {
                        csFanCtl.Add("100");
                        csFanCtl.Add("75");
                        csFanCtl.Add("50");
                        csFanCtl.Add("25");
                        break;
                    }
                default:
                    break;
            }
            return;
        }



        /// <summary>
        /// Builds the ref vol table.
        /// </summary>
        private void buildRefVolTable()
        {
            // Builds nothing when the CPU name contains the substring the constructor tests.
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
                return;

            // Codes 0xFE down to 0x81 (126 codes) map upward in steps of 1000: the divisor -(0x81
            // - 0xFE) is 125, so (i - 0xFE) * 125000 / 125 gives -1000 for each code below 0xFE,
            // and Math.Abs makes it positive; 0xFE gives 124000 and 0x81 gives 249000.
            for (int i = 0xFE; i >= 0x81; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(124000 + Math.Abs((i - 0xFE) * 125000 / -((0x81 - 0xFE)))));
            }

            // Codes 0 to 0x7F continue at 250000 + 1000 * i, so 0x7F gives 377000; across all 254
            // entries the value rises by 1000 per index, and codes 0x80 and 0xFF get no entry.
            for (int i = 0; i <= 0x7F; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)(250000 + Math.Abs((i - 0) * 127000 / (0x7F - 0))));
            }

            return;
        }

        /// <summary>
        /// Builds the ref vol table2.
        /// </summary>
        private void buildRefVolTable2()
        {
            // Uses the same two code ranges and arithmetic as buildRefVolTable, with no CPU name
            // test.
            for (int i = 0xFE; i >= 0x81; i--)
            {
                vt.DDRRef2ToSMBVal.Add(i);
                vt.DDRRef2.Add((long)(124000 + Math.Abs((i - 0xFE) * 125000 / -((0x81 - 0xFE)))));
            }

            for (int i = 0; i <= 0x7F; i++)
            {
                vt.DDRRef2ToSMBVal.Add(i);
                vt.DDRRef2.Add((long)(250000 + Math.Abs((i - 0) * 127000 / (0x7F - 0))));
            }

            return;
        }

        /// <summary>
        /// Builds the ref vol table3.
        /// </summary>
        private void buildRefVolTable3()
        {
            int VREF_STEP = 500;

            // Codes 0x60 down to 0 map to 12000 + (0x60 - i) * 500, so 0x60 gives 12000 and 0
            // gives 60000, over 97 entries; the (byte) cast leaves every code here unchanged.
            for (int i = 0x60; i >= 0x0; i--)
            {
                vt.DDRRef3ToSMBVal.Add((byte)(i));
                vt.DDRRef3.Add(12000 + (0x60 - (long)i) * VREF_STEP);
            }

            // Codes 0x81 to 0xFF continue from 60500 to 123500 in steps of 500 (127 entries);
            // codes 0x61 to 0x80 are skipped, yet the 224-entry value list still rises by 500 per
            // index.
            for (int i = 0x81; i <= 0xFF; i++)
            {
                vt.DDRRef3ToSMBVal.Add((byte)(i));
                vt.DDRRef3.Add(60500 + ((long)i - 0x81) * VREF_STEP);
            }

            return;
        }

        /// <summary>
        /// Builds the ref vol table4.
        /// </summary>
        private void buildRefVolTable4()
        {
            // Identical to buildRefVolTable3 except that it fills vt.DDRRef4 and
            // vt.DDRRef4ToSMBVal.
            int VREF_STEP = 500;

            for (int i = 0x60; i >= 0x0; i--)
            {
                vt.DDRRef4ToSMBVal.Add((byte)(i));
                vt.DDRRef4.Add(12000 + (0x60 - (long)i) * VREF_STEP);
            }

            for (int i = 0x81; i <= 0xFF; i++)
            {
                vt.DDRRef4ToSMBVal.Add((byte)(i));
                vt.DDRRef4.Add(60500 + ((long)i - 0x81) * VREF_STEP);
            }

            return;
        }

        /// <summary>
        /// Builds the ref vol table5.
        /// </summary>
        private void buildRefVolTable5()
        {
            long maxval = 1300;
            long Vol5_Upper = 210000;

            // Uses the same -1 start and 80000 + 100 * i mapping over codes 0 to 1300 as
            // buildVolTable2, giving 1302 entries in each list.
            vt.DDRRef5.Add(-1);
            vt.DDRRef5ToSMBVal.Add(-1);
            for (int i = 0; i <= maxval; i++)
            {
                vt.DDRRef5ToSMBVal.Add(i);
                vt.DDRRef5.Add((long)(80000 + Math.Abs((int)(i * (Vol5_Upper - 80000) / maxval))));
            }
        }

        /// <summary>
        /// Builds the ref vol table6.
        /// </summary>
        private void buildRefVolTable6()
        {
            // A CPU name containing this substring gets the 500-step layout of buildRefVolTable3;
            // any other name gets the 1000-step layout in the else branch.
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                int VREF_STEP = 500;

                for (int i = 0x60; i >= 0x0; i--)
                {
                    vt.DDRRef6ToSMBVal.Add((byte)(i));
                    vt.DDRRef6.Add(12000 + (0x60 - (long)i) * VREF_STEP);
                }

                for (int i = 0x81; i <= 0xFF; i++)
                {
                    vt.DDRRef6ToSMBVal.Add((byte)(i));
                    vt.DDRRef6.Add(60500 + ((long)i - 0x81) * VREF_STEP);
                }
            }
            else
            {
                // Codes 0xA8 down to 0x81 (40 codes) run from 60000 to 99000, because 39000 over a
                // divisor of 39 is 1000 per code.
                for (int i = 0xA8; i >= 0x81; i--)
                {
                    vt.DDRRef6ToSMBVal.Add(i);
                    vt.DDRRef6.Add((long)(60000 + Math.Abs((i - 0xA8) * 39000 / -((0x81 - 0xA8)))));
                }

                // Codes 0 to 0x7F continue at 100000 + 1000 * i, up to 227000, so the else branch
                // yields 168 entries that rise by 1000 per index.
                for (int i = 0; i <= 0x7F; i++)
                {
                    vt.DDRRef6ToSMBVal.Add(i);
                    vt.DDRRef6.Add((long)(100000 + Math.Abs((i - 0) * 127000 / (0x7F - 0))));
                }
            }
            return;
        }

        /// <summary>
        /// Builds the ref vol table7.
        /// </summary>
        private void buildRefVolTable7()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                int VREF_STEP = 500;

                for (int i = 0x60; i >= 0x0; i--)
                {
                    vt.DDRRef7ToSMBVal.Add((byte)(i));
                    vt.DDRRef7.Add(12000 + (0x60 - (long)i) * VREF_STEP);
                }

                for (int i = 0x81; i <= 0xFF; i++)
                {
                    vt.DDRRef7ToSMBVal.Add((byte)(i));
                    vt.DDRRef7.Add(60500 + ((long)i - 0x81) * VREF_STEP);
                }
            }
            else
            {
                // Codes 0xBC down to 0x81 (60 codes) run from 60000 to 119000, with 59000 over 59
                // giving 1000 per code; codes 0 to 0x7F then run from 120000 to 247000.
                for (int i = 0xBC; i >= 0x81; i--)
                {
                    vt.DDRRef7ToSMBVal.Add(i);
                    vt.DDRRef7.Add((long)(60000 + Math.Abs((i - 0xBC) * 59000 / -((0x81 - 0xBC)))));
                }

                for (int i = 0; i <= 0x7F; i++)
                {
                    vt.DDRRef7ToSMBVal.Add(i);
                    vt.DDRRef7.Add((long)(120000 + Math.Abs((i - 0) * 127000 / (0x7F - 0))));
                }
            }
            return;
        }

        /// <summary>
        /// Builds the ref vol table8.
        /// </summary>
        private void buildRefVolTable8()
        {
            // Reads the same register as buildVolTable4 but takes the step from bit 1, so the two
            // tables can end up with different steps on the same board.
            byte ret = (byte)Class_MSISMBService.ByteRead((ushort)DEVICE_SLAVE_ADDRESS.VOL4_SLV, 0x58);

            ret = (byte)((ret & 0x02) >> 1);
            long mVol_Ratio = (ret == 0) ? 500 : 1000;

            long Vol_Discript = 80000;
            long Vol_Upper = 200000;
            long vol_value = 0;
            int index = 0;

            vt.DDRRef8.Add(-1);
            // After a leading -1, values run from 80000 to 200000: 241 values at step 500 or 121
            // at step 1000.
            do
            {
                vol_value = Vol_Discript + mVol_Ratio * index;
                vt.DDRRef8.Add(vol_value);
                index++;
            } while (vol_value != Vol_Upper);

            return;
        }

        /// <summary>
        /// Builds the ref vol table9.
        /// </summary>
        private void buildRefVolTable9()
        {
            // Builds nothing when the CPU name contains the substring tested in buildRefVolTable6.
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
                return;

            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(60000 + Math.Abs((i - 0xA8) * 39000 / -((0x81 - 0xA8)))));
            }

            // Codes 0 to 0x64 give 100000 + 1000 * i, reaching 200000 after 101 entries, a shorter
            // upper range than buildRefVolTable6 uses after the same lower range.
            for (int i = 0; i <= 0x64; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)(100000 + Math.Abs((i - 0) * 100000 / (0x64 - 0))));
            }

            return;
        }

        /// <summary>
        /// Builds the ref vol table10.
        /// </summary>
        private void buildRefVolTable10()
        {
            // Codes 0x28 down to 1 give 60000 to 99000 by 1000 (39000 over a divisor of 39); code
            // 0 gets no entry.
            for (int i = 0x28; i >= 0x1; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(60000 + Math.Abs((i - 0x28) * 39000 / -((0x1 - 0x28)))));
            }

            // Codes 0x80 to 0xE4 give 100000 + 1000 * (i - 0x80), so 0x80 is 100000 and 0xE4 is
            // 200000, over 101 entries.
            for (int i = 0x80; i <= 0xE4; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)(100000 + Math.Abs((i - 0x80) * 100000 / (0xE4 - 0x80))));
            }

            return;
        }

        /// <summary>
        /// Systems the information.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // Starts empty, so ids with no case, and cases 1, 83 and 84 that set nothing, return
            // empty; the constructor and buildTable skip any table whose id returns empty.
            string ret = "";
            switch (info)
            {
                case 73:
                    ret = "Intel";
                    break;
                // Ids 74 and 76 return sMB as it stands.
                case 74:
                    ret = sMB;
                    break;
                case 75:
                    ret = "Intel";
                    break;
                case 76:
                    ret = sMB;
                    break;
                case 77:
                    ret = "Nuvoton";
                    break;
                case 78:
                    ret = "NCT6795D";
                    break;
                // Several ids (2, 32, 59, 60, 61, 82) return the string "1" rather than a text
                // label, which still counts as non-empty.
                case 2:
                    ret = "1";
                    break;
                case 5:
                    ret = "Base Clock (MHz)";
                    break;
                case 32:
                    ret = "1";
                    break;
                case 6:
                    ret = "CPU Core voltage";
                    break;
                case 9:
                    ret = "IO voltage";
                    break;
                case 11:
                    ret = "DRAM voltage";
                    break;
                case 12:
                    ret = "DDR VREF";
                    break;
                case 14:
                    ret = "DRAM VPP voltage";
                    break;
                case 15:
                    ret = "DRAM VREF CH_A (V)";
                    break;
                case 16:
                    ret = "DRAM VREF CH_B (V)";
                    break;
                case 18:
                    ret = "PLL voltage";
                    break;
                case 19:
                    ret = "PLL OC voltage";
                    break;
                case 20:
                    ret = "SA voltage";
                    break;
                case 21:
                    ret = "ST voltage";
                    break;
                case 22:
                    ret = "PCH voltage";
                    break;
                // Ids 23, 24 and 26 are set to empty explicitly, so buildTable skips the offset
                // tables for those ids.
                case 23:
                    ret = "";
                    break;
                case 24:
                    ret = "";
                    break;
                case 26:
                    ret = "";
                    break;
                case 39:
                    ret = "IO voltage";
                    break;
                case 41:
                    ret = "DRAM voltage";
                    break;
                case 42:
                    ret = "SA voltage";
                    break;
                case 52:
                    ret = "CPU fan 1";
                    break;
                case 53:
                    ret = "PUMP fan 1";
                    break;
                case 54:
                    ret = "SYS fan 1";
                    break;
                case 55:
                    ret = "SYS fan 2";
                    break;
                case 56:
                    ret = "SYS fan 3";
                    break;
                case 59:
                    ret = "1";
                    break;
                case 60:
                    ret = "1";
                    break;
                case 61:
                    ret = "1";
                    break;
                case 82:
                    ret = "1";
                    break;
                case 65:
                    ret = "CPU";
                    break;
                case 66:
                    ret = "System";
                    break;
                case 67:
                    ret = "MOS";
                    break;
                case 70:
                    ret = "Intel";
                    break;
                case 72:
                    ret = "Realtek";
                    break;
                case 1:
                    break;
                case 83:
                    break;
                case 84:
                    break;
            }
            return ret;
        }

    }
}
