/*
 * Describes one mainboard model to the shared Mainboard base. SystemInfor answers numbered
 * capability queries with a label or an empty string. The table builders fill the base's vt lists
 * with ascending voltage steps, in microvolts per the file's comments, and most also fill a
 * parallel list holding the register code for each step. The constructor and buildTable run a
 * builder only when SystemInfor returns non-empty text for its code. Builders append to their
 * lists; only buildRefVolTable2 clears first, and it reads vt.Vol6, so the DRAM voltage table must
 * already exist when it runs.
 */
using System;

namespace CommandCenter.MB.H310
{
    /// <summary>
    /// Several capability answers and table builds depend on whether the base's sMB string contains
    /// "Z3", so one class serves both variants.
    /// </summary>
    class MS7C09_1: Mainboard
    {
        /// <summary>
        /// Each regulated output pairs a _SLV value with a _PORT value. Several pairs share the
        /// same _SLV value and differ only by port, and C# allows duplicate enum values, so turning
        /// one of these numbers back into a name through Enum can yield any of the members that
        /// share it.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS : int
        {
            CLOCK_GEN = 0xD2,                //Volatge 6 & 1 Selector(?), Clock Gen

            VOL1_SLV = 0x80,                // Volatage 1
            VOL1_PORT = 0x00,               // Volatage 1
            
            VOL2_SLV = 0x20,                // Volatage 2
            VOL2_PORT = 0x01,               // Volatage 2
            
            VOL3_SLV = 0x20,                // Volatage 3
            VOL3_PORT = 0x02,               // Volatage 3
            
            VOL4_SLV = 0x2A,                // Volatage 4
            VOL4_PORT = 0x02,               // Volatage 4

            VOL5_SLV = 0x26,                // Volatage 5
            VOL5_PORT = 0x03,               // Volatage 5

            VOL6_SLV = 0x26,                // Volatage 6
            VOL6_PORT = 0x01,               // Volatage 6

            REFVOL1_SLV = 0x28,             // DDR Reference(?) Voltage 1
            REFVOL1_PORT = 0x03,            // DDR Reference(?) Voltage 1
            
            REFVOL2_SLV = 0x28,             // DDR Reference(?) Voltage 2
            REFVOL2_PORT = 0x01,            // DDR Reference(?) Voltage 2
          
            REFVOL3_SLV = 0x28,             // DDR Reference(?) Voltage 3
            REFVOL3_PORT = 0x02,            // DDR Reference(?) Voltage 3
            
            REFVOL4_SLV = 0x2A,             // DDR Reference(?) Voltage 4
            REFVOL4_PORT = 0x01,            // DDR Reference(?) Voltage 4
            
            REFVOL5_SLV = 0x80,             // DDR Reference(?) Voltage 5
            REFVOL5_PORT = 0x01,            // DDR Reference(?) Voltage 5
            
            REFVOL6_SLV = 0x2A,             // DDR Reference(?) Voltage 6
            REFVOL6_PORT = 0x03,            // DDR Reference(?) Voltage 6
            
            REFVOL7_SLV = 0x26,             // DDR Reference(?) Voltage 7
            REFVOL7_PORT = 0x02,            // DDR Reference(?) Voltage 7
            
            REFVOL8_SLV = 0x20,             // DDR Reference(?) Voltage 8
            REFVOL8_PORT = 0x03,            // DDR Reference(?) Voltage 8
            
            REFVOL9_SLV = 0x2A,             // DDR Reference(?) Voltage 9
            REFVOL9_PORT = 0x03,            // DDR Reference(?) Voltage 9
            
            REFVOL10_SLV = 0x26,            // DDR Reference(?) Voltage 10
            REFVOL10_PORT = 0x01,           // DDR Reference(?) Voltage 10

            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }
        /// <summary>
        /// Holds paired Upper/Lower integer bounds for the adjustable outputs; every Lower member
        /// here is 0.
        /// </summary>
        enum VOLTAGE_THRESHOLD : int
        {
            /// <summary>
            /// The pair forms a window of 3 on either side of 100.
            /// </summary>
            FSB_Upper = 103,
            FSB_Lower = 97,

            Vol1_Upper = 136000,            // For 0.000635V
            Vol1_Lower = 0,
            Vol2_Upper = 121000,            // For 0.00125V
            Vol2_Lower = 0,
            Vol3_Upper = 116000,            // For 0.00125V
            Vol3_Lower = 0,
            Vol4_Upper = 131000,            // For 0.00125V
            Vol4_Lower = 0,
            Vol5_Upper = 131000,            // For 0.000635V
            Vol5_Lower = 0,
            Vol6_Upper = 141000,            // For 0.000635V
            Vol6_Lower = 0,

            RefVol_Upper = 281000,          // For 0.00125V
            RefVol_Lower = 0,
            RefVol2_Upper = 81000,          // For 0.000635V
            RefVol2_Lower = 0,
            RefVol3_Upper = 81000,          // For 0.000385V
            RefVol3_Lower = 0,
            RefVol4_Upper = 131000,         // For 0.00125V
            RefVol4_Lower = 0,
            RefVol5_Upper = 136000,         // For 0.000635V
            RefVol5_Lower = 0,
            RefVol6_Upper = 131000,         // For 0.00125V
            RefVol6_Lower = 0,
            RefVol7_Upper = 121000,         // For 0.00125V
            RefVol7_Lower = 0,
            RefVol8_Upper = 131000,         // For 0.00125V
            RefVol8_Lower = 0,
            RefVol9_Upper = 116000,         // For 0.00125V
            RefVol9_Lower = 0,
            RefVol10_Upper = 350000,        // For 0.00125V
            RefVol10_Lower = 0,
            
            /// <summary>
            /// The offset bounds are far below the largest entries the offset tables produce
            /// (99000), so a range check against them and a table lookup give different limits.
            /// </summary>
            VolOffset1_Upper = 5000,        // For 0.11mV
            VolOffset1_Lower = 0,

            VolOffset2_Upper = 5000,        // For 0.11mV
            VolOffset2_Lower = 0,

            VolOffset3_Upper = 10000,       // For 0.11mV
            VolOffset3_Lower = 0,

            VolOffset4_Upper = 20000,       // For 0.11mV
            VolOffset4_Lower = 0,

            VolOffset5_Upper = 20000,       // For 0.11mV
            VolOffset5_Lower = 0,

            VolOffset6_Upper = 20000,       // For 0.11mV
            VolOffset6_Lower = 0,
        }
        /// <summary>
        /// Builds three tables at construction. With the SystemInfor below, code 11 always answers
        /// "DRAM voltage", so Vol6 is always built, while codes 6 and 17 answer only when sMB
        /// contains "Z3". Building Vol6 here is what lets buildRefVolTable2 read vt.Vol6[0] later.
        /// </summary>
        public MS7C09_1()
        {
            if( this.SystemInfor(6, 0) != "" )
                this.buildVolTable1();
            if( this.SystemInfor(11, 0) != "" )
                this.buildVolTable6();
            if( this.SystemInfor(17, 0) != "" )
                this.buildRefVolTable5();
        }
        #region Table Maker

        /// <summary>
        /// Produces 60000 to 152000 uV in 500 uV steps: (152000 - 60000) / 500 = 184, so i runs 0
        /// to 184, giving 185 voltages plus the leading -1, 186 entries in all. No code list is
        /// filled.
        /// </summary>
        private void buildVolTable1()
        {
            long min_vol = 0x00EA60, max_vol = 0x0251C0; // Default: [Min. Voltage: 60000uV; Step: 500uv]
            long vol_iterator = 0;
            int i = 0;
            // The -1 placeholder sits at index 0, so the voltage for step i is at index i + 1 and
            // any lookup into Vol1 must allow for that offset.
            vt.Vol1.Add(-1L);
            do
            {
                // The loop ends only when the value equals max_vol exactly, so max_vol - min_vol
                // has to be a whole multiple of the step.
                vol_iterator = min_vol + 0x01F4 * i;
                vt.Vol1.Add(vol_iterator);
                i++;
            } while (vol_iterator != max_vol);
        }


        /// <summary>
        /// Produces 60000 to 200000 uV in 1000 uV steps, 141 entries, with no placeholder and no
        /// code list.
        /// </summary>
        private void buildVolTable2()
        {
            long min_vol = 0x00EA60, max_vol = 0x030D40; // Default: [Min. Voltage: 60000uV; Step: 1000uv]
            long vol_iterator = 0;
            int i = 0;
            do
            {
                vol_iterator = min_vol + 0x03E8 * i;
                vt.Vol2.Add(vol_iterator);
                i++;
            } while (vol_iterator != max_vol);
        }

        /// <summary>
        /// Builds Vol3 and Vol3ToSMBVal as parallel lists, so a voltage's index is also its code's
        /// index.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 0xA3; i >= 0x81; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // (i - 0xA3) * 34000 / -34 equals (0xA3 - i) * 1000, so codes 0xA3 down to 0x81
                // (35 codes) map to 60000 up to 94000 uV.
                vt.Vol3.Add(0x00EA60 + Math.Abs((i - 0xA3) * (34000) / (-34)));
            }
            // Continues from 95000 uV: code 0x00 gives 95000 and code 0x69 (105) gives 95000 +
            // 105000 = 200000, so the whole table rises in 1000 uV steps with no gap or repeat.
            for (int i = 0x00; i <= 0x69; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(0x017318 + Math.Abs((i) * 105000 / (0x0069)));
            }
        }
        /// <summary>
        /// Same layout as Vol3: codes 0xA8 down to 0x81 (40 codes) give 60000 to 99000 uV, then
        /// codes 0x00 to 0x64 give 100000 to 200000 uV, 141 entries in 1000 uV steps.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(0x00EA60 + Math.Abs((i - 0xA8) * (39000) / (-39)));
            }
            for (int i = 0x00; i <= 0x64; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(0x0186A0 + Math.Abs(i * (100000) / (100)));
            }
        }
        /// <summary>
        /// Codes 0xBC down to 0x81 (60 codes) give 60000 to 119000 uV, then codes 0x00 to 0x50 (80)
        /// give 120000 to 200000 uV.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 0xBC; i >= 0x81; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(0x00EA60 + Math.Abs((i - 0xBC) * (59000) / (-59)));            // For 0.000635V
            }
            for (int i = 0x00; i <= 0x50; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(0x01D4C0 + Math.Abs(i * (80000) / (80)));                    // For 0.000635V
            }
        }

        /// <summary>
        /// The lower run matches Vol5; the upper run goes to code 0x64, so the table ends at 120000
        /// + 100000 = 220000 uV. Its first entry, 60000, is the value buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 0xBC; i >= 0x81; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(0x00EA60 + Math.Abs((i - 0xBC) * (59000) / (-59)));            // For 0.000635V
            }
            for (int i = 0x00; i <= 0x64; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(0x01D4C0 + Math.Abs(i * (100000) / (100)));                    // For 0.000635V
            }
        }

        /// <summary>
        /// Each of the six offset builders maps code i to i * 100, for 991 entries from 0 to 99000,
        /// and the code equals the list index.
        /// </summary>
        private void buildVolOffsetTable1()
        {                                                                    // for Vol1 Offset
            for (int i = 0x00; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add((long)i * 100);
            }
        }

        private void buildVolOffsetTable2()
        {                                                                    // for Vol2 Offset
            for (int i = 0x00; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add((long)i * 100);
            }
        }

        private void buildVolOffsetTable3()
        {                                                                    // for Vol3 Offset
            for (int i = 0x00; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add((long)i * 100);
            }
        }

        private void buildVolOffsetTable4()
        {                                                                    // for Vol4 Offset
            for (int i = 0x00; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add((long)i * 100);
            }
        }

        private void buildVolOffsetTable5()
        {                                                                    // for Vol5 Offset
            for (int i = 0x00; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add((long)i * 100);
            }
        }

        private void buildVolOffsetTable6()
        {                                                                    // for Vol6 Offset
            for (int i = 0x00; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add((long)i * 100);
            }
        }

        /// <summary>
        /// Dispatches a SystemInfor code to its builder and runs it only if that code has a
        /// non-empty answer. With this class's SystemInfor, only 6 and 17 (when sMB contains "Z3"),
        /// 11 and 19 lead to a build. Any other table code returns "" and leaves its table empty.
        /// Because builders append, repeating a code that the constructor has already built adds a
        /// second copy of that table.
        /// </summary>
        private void buildTable(int Vol)
        {
            String temp_str;

            switch (Vol)
            {
                case 06:
                    if (this.SystemInfor(6, 0) != "")
                        this.buildVolTable1();

                    break;
                // SystemInfor has no case for 7 to 10, 13 to 16, 18, or 20 to 28, so each of these
                // branches ends without building.
                case 07:
                    if (this.SystemInfor(7, 0) != "")
                        this.buildVolTable2();

                    break;
                case 08:
                    if (this.SystemInfor(8, 0) != "")
                        this.buildVolTable3();

                    break;
                case 09:
                    if (this.SystemInfor(9, 0) != "")
                        this.buildVolTable4();

                    break;
                case 10:
                    if (this.SystemInfor(10, 0) != "")
                        this.buildVolTable5();

                    break;
                case 11:
                    if (this.SystemInfor(11, 0) != "")
                        this.buildVolTable6();

                    break;                
                case 13:                // DDR REF 1
                    if (this.SystemInfor(13, 0) != "")
                        this.buildRefVolTable();

                    break;
                case 14:                // DDR REF 2
                    if (this.SystemInfor(14, 0) != "")
                        this.buildRefVolTable2();

                    break;
                case 15:                // DDR REF 3
                    if (this.SystemInfor(15, 0) != "")
                        this.buildRefVolTable3();

                    break;
                case 16:                // DDR REF 4
                    if (this.SystemInfor(16, 0) != "")
                        this.buildRefVolTable4();

                    break;
                case 17:                // DDR REF 5
                    if (this.SystemInfor(17, 0) != "")
                        this.buildRefVolTable5();

                    break;                
                case 18:                // DDR REF 6
                    if (this.SystemInfor(18, 0) != "")
                        this.buildRefVolTable6();

                    break;
                // Code 19 answers "PCH voltage", so this branch always builds DDRRef7.
                case 19:                // DDR REF 7
                    if (this.SystemInfor(19, 0) != "")
                        this.buildRefVolTable7();

                    break;
                case 20:                // DDR REF 8
                    if (this.SystemInfor(20, 0) != "")
                        this.buildRefVolTable8();

                    break;
                case 21:                // DDR REF 9
                    if (this.SystemInfor(21, 0) != "")
                        this.buildRefVolTable9();

                    break;
                case 22:                // DDR REF 10
                    if (this.SystemInfor(22, 0) != "")
                        this.buildRefVolTable10();

                    break;
                case 23:                // Vol 1 Offset
                    if (this.SystemInfor(23, 0) != "")
                        this.buildVolOffsetTable1();

                    break;
                case 24:                // Vol 2 Offset
                    if (this.SystemInfor(24, 0) != "")
                        this.buildVolOffsetTable2();

                    break;
                case 25:                // Vol 3 Offset
                    if (this.SystemInfor(25, 0) != "")
                        this.buildVolOffsetTable3();

                    break;
                case 26:                // Vol 4 Offset
                    if (this.SystemInfor(26, 0) != "")
                        this.buildVolOffsetTable4();

                    break;
                case 27:                // Vol 5 Offset
                    if (this.SystemInfor(27, 0) != "")
                        this.buildVolOffsetTable5();

                    break;
                case 28:                // Vol 6 Offset
                    if (this.SystemInfor(28, 0) != "")
                        this.buildVolOffsetTable6();

                    break;
                case 29:                // Fan Speed
                    // Adds 50 labels from "100 rpm" to "5000 rpm" in 100 rpm steps, with no
                    // SystemInfor check.
                    for (int i = 1; i <= 50; i++)
                    {
                        temp_str = (i * 100) + " rpm";
                        csFanThreshold.Add(temp_str);
                    }
                    break;
                // Both fan codes fall through to one block, so either one adds the same four duty
                // strings, and calling both adds them twice.
                case 52:                // Fan 1 Speed
	            case 53:                // Fan 2 Speed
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
        /// Codes 0xFE down to 0x81 (126 codes) give 124000 to 249000 uV, and codes 0x00 to 0x7F
        /// give 250000 to 377000 uV, 254 entries in 1000 uV steps.
        /// </summary>
        private void buildRefVolTable()//intel 
        {
            for (int i = 0xFE; i >= 0x81; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(0x01E460 + Math.Abs((i - 0xFE) * (125000) / (-125)));        // For 0.00125V
            }

            for (int i = 0x00; i <= 0x7F; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(0x03D090 + Math.Abs(i * (127000) / (127)));                // For 0.00125V
            }
        }

        /// <summary>
        /// Builds a 500 uV table whose split point is half the first DRAM voltage. vt.Vol6 must
        /// hold at least one entry, or indexing it throws. The lists are cleared first, so a
        /// rebuild replaces them instead of appending.
        /// </summary>
        private void buildRefVolTable2()//realtek
        {
           int VIO_IDX=0;
            // VIO_IDX is 0, so the test is always true and vdd18a_min is vt.Vol6[0] / 2. With Vol6
            // built by buildVolTable6 that is 60000 / 2 = 30000, so max_vol = 29500 and min_vol =
            // 12000.
            long vdd18a_min = (VIO_IDX >= 0 ? vt.Vol6[VIO_IDX] / 2 : 0x00EA60), vdd18a_max = 0x01E26C,
                min_vol = 0x002EE0, mid = 0x00000080, max_vol = vdd18a_min - 0x01F4;
            long min_vol_iterator = 0, max_vol_iterator = 0;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // For lower part of the table
            for (int k = ((int)(max_vol - min_vol) / 500) + 1; k >= 0x01; k--)
            {
                // The lower run has (29500 - 12000) / 500 + 1 = 36 steps, and k goes 36 down to 1,
                // so the 0x7F cap only matters if vdd18a_min grows past about 75000 uV.
                vt.DDRRef2ToSMBVal.Add(k > 0x7F ? (int)0x7F : (int)k);

                // With n = 36, the term (k - 36) * 17500 / (1 - 36) is (36 - k) * 500, so k = 36
                // gives 12000 and k = 1 gives 29500. If max_vol - min_vol were under 500, n would
                // be 1 and the divisor 1 - n would be zero.
                min_vol_iterator = min_vol + Math.Abs((k - (((int)(max_vol - min_vol) / 500) + 1)) * (max_vol - min_vol) / (0x01 - (((int)(max_vol - min_vol) / 500) + 1)));            // For 0.000635V

                vt.DDRRef2.Add(min_vol_iterator);                        // For 0.00125V
            }

            // For higher part of the table
            int max_idx = (int)((vdd18a_max - vdd18a_min) / 500) + (int)mid;
            // max_idx = (123500 - 30000) / 500 + 128 = 315, but the run stops at 0xFE, so the upper
            // half has 127 entries from 30000 to 93000 uV in 500 uV steps, each with its own code.
            for (int k = (int)mid; k <= max_idx && k <= 0xFE; k++)
            {
                vt.DDRRef2ToSMBVal.Add(k > 0xFE ? (int)0xFE : (int)k);       // limiter: clamp index to 254 (0xFE), the maximum index value in BIOS

                // Here (vdd18a_max - vdd18a_min) / (max_idx - mid) is 93500 / 187 = 500, and the
                // product is taken before dividing, so each code above 0x80 adds exactly 500 uV.
                // Code 0x80 gives 30000, continuing the lower run's 29500 without a gap.
                max_vol_iterator = vdd18a_min + Math.Abs((k - mid) * (vdd18a_max - vdd18a_min) / (max_idx - mid));            // For 0.000635V
                vt.DDRRef2.Add(max_vol_iterator);
            }
        }

        /// <summary>
        /// Codes 0x60 down to 0x01 give 12000 + (96 - i) * 500, that is 12000 to 59500 uV. Codes
        /// 0x80 to 0xFF then give 60000 to 123500 uV, also 500 uV apart. Codes 0x61 to 0x7F and
        /// 0x00 never appear.
        /// </summary>
        private void buildRefVolTable3()        //nuvoton
        {
            for (int i = 0x60; i >= 0x01; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(0x002EE0 + Math.Abs((i - 0x60) * (47500) / (-95)));        // For 0.00125V
            }

            for (int i = 0x80; i <= 0xFF; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(0x00EA60 + Math.Abs((i - 0x80) * 63500 / (127)));                // For 0.00125V
            }
        }

        /// <summary>
        /// Same mapping as buildVolTable4: 60000 to 200000 uV in 1000 uV steps, codes 0xA8 to 0x81
        /// and then 0x00 to 0x64. buildRefVolTable6 and buildRefVolTable8 build the identical table
        /// into their own lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(0x00EA60 + Math.Abs((i - 0xA8) * (39000) / (-39)));        // For 0.00125V
            }

            for (int i = 0x00; i <= 0x64; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(0x0186A0 + Math.Abs(i * (100000) / (100)));                // For 0.00125
            }
        }

        /// <summary>
        /// Same values as buildVolTable1, including the -1 at index 0, so step i lies at index i +
        /// 1 and there is no code list.
        /// </summary>
        private void buildRefVolTable5()
        {
            long min_vol = 0x00EA60, max_vol = 0x0251C0; // Default: [Min. Voltage: 60000uV; Step: 500uv]
            long vol_iterator = 0;
            int i = 0;

            vt.DDRRef5.Add(-1L);
            do
            {
                vol_iterator = min_vol + 0x01F4 * i;
                vt.DDRRef5.Add(vol_iterator);
                i++;
            } while (vol_iterator != max_vol);
        }

        private void buildRefVolTable6()
        {
            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(0x00EA60 + Math.Abs((i - 0xA8) * (39000) / (-39)));        // For 0.00125V
            }

            for (int i = 0x00; i <= 0x64; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(0x0186A0 + Math.Abs(i * (100000) / (100)));                // For 0.00125V
            }
        }

        /// <summary>
        /// One run of 36 codes, 0x80 to 0xA3, with (i - 0x80) * 35000 / 35 adding 1000 uV per code.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 0x80; i <= 0xA3; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(0x019A28 + Math.Abs((i - 0x80) * (35000) / (35)));        // For 0.00125V; 105000 to 140000
            }
        }

        private void buildRefVolTable8()
        {
            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(0x00EA60 + Math.Abs((i - 0xA8) * (39000) / (-39)));        // For 0.00125V
            }

            for (int i = 0x00; i <= 0x64; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(0x0186A0 + Math.Abs(i * (100000) / (100)));                // For 0.00125V
            }
        }

        /// <summary>
        /// Same mapping as buildVolTable3: codes 0xA3 to 0x81 give 60000 to 94000 uV, and codes
        /// 0x00 to 0x69 give 95000 to 200000 uV.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 0xA3; i >= 0x81; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(0x00EA60 + Math.Abs((i - 0xA3) * (34000) / (-34)));        // For 0.00125V
            }

            for (int i = 0x00; i <= 0x69; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(0x017318 + Math.Abs(i * (105000) / (105)));                // For 0.00125V
            }
        }

        /// <summary>
        /// Codes 0x8A down to 0x81 (10 codes) give 320000 to 329000 uV, then codes 0x00 to 0x50
        /// give 330000 to 410000 uV, 91 entries in 1000 uV steps.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 0x8A; i >= 0x81; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(0x04E200 + Math.Abs((i - 0x8A) * (9000) / (-9)));        // For 0.00125V
            }

            for (int i = 0x00; i <= 0x50; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(0x050910 + Math.Abs(i * (80000) / (80)));                // For 0.00125V
            }
        }

        #endregion
        #region Device Information
        /// <summary>
        /// Maps an info code to a label. An empty string means the feature is absent, and the table
        /// builders rely on that to decide whether to build. Any code without a case, including 83
        /// and 84, which only break, returns "". The index argument is not read.
        /// </summary>
        public override String SystemInfor(int info, int index = 0)
        {
            String device = "";

            switch (info)
            {
                //Reference clock
                case 73:
                    device = "Intel";
                    break;

                case 74:
                    device = this.sMB;
                    break;

                //Turbo configuration
                case 75:
                    device = "Intel";
                    break;

                case 76:
                    device = this.sMB;
                    break;

                //Hardware monitor
                case 77:
                    device = "Nuvoton";
                    break;

                case 78:
                    device = "NCT5567D";
                    break;

                //Ratio
                case 4:
                    device = "CPU Ratio";
                    break;


                case 1:                 // [FSB ref. Freq. (MHz)] Min. ratio index (Hardware Config)
                    device = "1";
                    break;

                case 2:                 // [FSB ref. Freq. (MHz)] Max. ratio index (Hardware Config)
                    device = "1";
                    break;

                //Clock Generator
                case 5:
                    // Codes 5, 6, 17 and 61 answer only when sMB contains "Z3", so on other
                    // variants the clock, core voltage and GT voltage tables are not built.
                    device = (this.sMB.Contains("Z3")) ? "Base Clock (MHz)" : "";
                    break;

                case 32:                // [FSB Freq. (MHz)] Min. val (Hardware Config)
                    device = "1";
                    break;

                case 35:                // [FSB Freq. (MHz)] Max. val (Hardware Config)
                    device = "1";
                    break;

                case 6:
                    device = (this.sMB.Contains("Z3")) ? "CPU Core voltage" : "";
                    break;

                case 11:
                    device = "DRAM voltage";
                    break;

                case 12:
                    device = "DDR VREF";
                    break;

                case 17:
                    device = (this.sMB.Contains("Z3")) ? "GT voltage" : "";
                    break;

                case 19:
                    device = "PCH voltage";
                    break;

                case 52:
                    device = "CPU fan 1";
                    break;

                case 54:
                    device = "SYS fan 1";
                    break;

                // Codes 1, 2, 32, 35, 60 and 82 all answer "1" rather than a label.
                case 60:
                    device = "1";
                    break;

                case 61:
                    device = (this.sMB.Contains("Z3")) ? "1" : "";
                    break;


                case 63:
                    device = "";
                    break;

                //{Windows Device Manager - Voltage Sensor}
                case 65:
                    device = "CPU";
                    break;

                case 66:
                    device = "System";
                    break;

                //{Windows Device Manager - Processors}
                case 67:
                    device = "";
                    break;

                //{Windows Device Manager - Restore interface(Motherboard resources)}
                case 70:
                    device = "Intel";
                    break;

                //{Windows Device Manager - Restore interface(Motherboard resources)}
                case 72:
                    device = "Realtek";
                    break;

                //Super I/O
                case 82:
                    device = "1";
                    break;

                //CPU vendor
                case 83:
                    break;

                //CPU vendor & stepping
                case 84:
                    break;
            }
            // device starts as "" and is changed only by a matching case, so unknown codes return
            // "" and never null.
            return device;
        }
        #endregion
    }
}
