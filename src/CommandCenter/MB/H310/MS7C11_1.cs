/*
 * Builds the voltage and fan tables for one mainboard model and answers the base class's
 * SystemInfor queries with fixed text. The constructor and buildTable call a builder only when
 * SystemInfor returns non-empty text for that item code, so an empty answer keeps a table unbuilt.
 * Most builders fill two lists on the inherited vt object in step, so index k of a value list goes
 * with index k of its ToSMBVal list. Every builder except buildRefVolTable2 appends without
 * clearing. buildRefVolTable2 reads vt.Vol6[0], so buildVolTable6 must run first; the constructor
 * always runs it because code 11 always returns text.
 */
using System;

namespace CommandCenter.MB.H310{
    class MS7C11_1 : Mainboard
    {
        // List of DEVICE_SLAVE_ADDRESS and PORT
        private enum DEVICE_SLAVE_ADDRESS
        {
            /// <summary>
            /// Several names share one value (VOL2_SLV and VOL3_SLV are both 0x20; VOL3_PORT and
            /// VOL4_PORT are both 2), so casting a number back to this enum cannot tell which of
            /// those names was meant. _SLV and _PORT members pair up by their shared prefix.
            /// </summary>
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0,
            VOL2_SLV = 0x20,
            VOL2_PORT = 1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 2,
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
            REFVOL5_SLV = 0x80,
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

        // List of VOLTAGE_THRESHOLD
        private enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// Bounds pair up by prefix as _Upper and _Lower. Every lower bound except FSB_Lower is
            /// 0.
            /// </summary>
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
            VolOffset6_Lower = 0
        }

        // Set up necessary tables when the program starts
        public MS7C11_1()
        {
            // SystemInfor(6) and SystemInfor(17) return text only when sMB contains "Z3", so Vol1
            // and DDRRef5 are built only on those boards.
            if(SystemInfor(6,0)!="")
            {
                buildVolTable1();
            }   

            // Code 11 always returns "DRAM voltage", so Vol6 is always built here.
            // buildRefVolTable2 depends on this because it reads vt.Vol6[0].
            if (SystemInfor(11, 0) != "")
            {
                buildVolTable6();
            }

            if (SystemInfor(17, 0) != "")
            {
                buildRefVolTable5();
            }
        }
        /// <summary>
        /// Max is the first and lowest value and Min the last. The result is -1 followed by 60000
        /// up to 152000 in steps of 500, which is 1 + 185 = 186 entries, with no register list
        /// beside them.
        /// </summary>
        private void buildVolTable1()
        {
            // 0.60000 * 1000000 / 1000
            Int64 Max = 60000;
            // 1.52000 * 1000000 / 1000
            Int64 Min = 152000;

            Int64 Vol = 0;
            int j = 0;
            // Automatic
            vt.Vol1.Add(-1);
            // The loop stops only when Vol equals Min exactly. 152000 - 60000 = 92000 is a
            // multiple of 500, so it ends at j = 184; bounds whose gap is not a multiple of the
            // step would never stop it.
            do
            {
                Vol = Max + (500 * j);
                vt.Vol1.Add(Vol);
                j++;
            }
            while (Vol != Min);
        }

        /// <summary>
        /// Fills Vol2 with 60000 to 200000 in steps of 1000, 141 entries, with no -1 entry and no
        /// register list. The loop again ends only on an exact hit of Min.
        /// </summary>
        private void buildVolTable2()
        {
            // 0.6000 * 1000000 / 1000
            Int64 Max = 60000;
            // 2.00000 * 1000000 / 1000
            Int64 Min = 200000;

            Int64 Vol = 0;
            int j = 0;
            do
            {
                Vol = Max + (1000 * j);
                vt.Vol2.Add(Vol);
                j++;
            }
            while (Vol != Min);

        }

        /// <summary>
        /// Fills Vol3 and Vol3ToSMBVal in step. Values below 95000 take registers that count down
        /// from 163 to 129 as the value rises, and values from 95000 up take registers counting up
        /// from 0.
        /// </summary>
        private void buildVolTable3()
        {
            // 0.6000 * 1000000 / 1000
            Int64 Max = 60000;
            // 0.95000 * 1000000 / 1000
            Int64 Min = 95000;

            // from 0.6000V to 0.9400V 
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);  // store 0x81 ~0xa3 SMB value
                // For i = 150: |150 - 163| = 13 and 35000 / 35 = 1000, so 73000 is paired with
                // register 150. The last pass, i = 129, gives 94000.
                vt.Vol3.Add(Max + (Math.Abs(i - 163) * (35000 / 35))); // store Max + 1000 * 0 ~ Max + 1000 * 34
            }

            // from 0.95000 to 2.00000 
            for (int i = 0; i <= 105; i++)
            {
                // Continues straight on from 94000: i = 0 gives 95000 and i = 105 gives 200000,
                // for 35 + 106 = 141 pairs in all.
                vt.Vol3ToSMBVal.Add(i);  // store 0x00 ~ 0x69 SMB value
                vt.Vol3.Add(Min + (Math.Abs(i) * (105000 / 105))); // store Min + 105000/105 * 0 ~ Min + 105000/105 * 105
            }
        }

        /// <summary>
        /// Same two-segment layout as buildVolTable3, split at 100000. Registers 168 down to 129
        /// give 60000 to 99000, then registers 0 to 100 give 100000 to 200000, 141 pairs.
        /// </summary>
        private void buildVolTable4()
        {
            // 0.6000 * 1000000 / 1000
            Int64 Max = 60000;
            // 1.00000 * 1000000 / 1000
            Int64 Min = 100000;

            // from 0.6000V to 0.9900V 
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);  // store 0x81 ~0xa8 SMB value
                vt.Vol4.Add(Max + (Math.Abs(i - 168) * (39000 / 39))); // store Max + 1000 * 0 ~ Max + 1000 * 39
            }

            // from 1.00000 to 2.00000 
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);  // store 0x00 ~ 0x64 SMB value
                vt.Vol4.Add(Min + (Math.Abs(i) * (100000 / 100))); // store Min + 1000 * 0 ~ Min + 1000 * 100
            }
        }

        /// <summary>
        /// Split at 120000. Registers 188 down to 129 give 60000 to 119000 (60 pairs), then
        /// registers 0 to 80 give 120000 to 200000, 141 pairs in all.
        /// </summary>
        private void buildVolTable5()
        {
            // 0.60000 * 1000000 / 1000.
            Int64 Max = 60000;
            // 1.20000 * 1000000 / 1000.
            Int64 Min = 120000;

            // from 0.6000V to 1.1900V 
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);  // store 0x81 ~0xbc SMB value
                vt.Vol5.Add(Max + (Math.Abs(i - 188) * (59000 / 59))); // store Max + 1000 * 0 ~ Max + 1000 * 59
            }

            // from 1.20000 to 2.00000
            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);  // store 0x00 ~ 0x50 SMB value
                vt.Vol5.Add(Min + (Math.Abs(i) * (80000 / 80))); // store min + 1000 * 0 ~ min + 1000 * 80
            }
        }

        /// <summary>
        /// Like buildVolTable5, but the upper segment runs on to 220000 over registers 0 to 100,
        /// 161 pairs. Its first entry, 60000 from i = 188, is the value buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            // DRAM voltage
            // 0.60000 * 1000000 / 1000
            Int64 Max = 60000;
            // 1.20000 * 1000000 / 1000
            Int64 Min = 120000;

            // from 0.6000V to 1.1900V 
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);  // store 0x81 ~0xbc SMB value
                vt.Vol6.Add(Max + (Math.Abs(i - 188) * (59000 / 59))); // store Max + 1000 * 0 ~ Max + 1000 * 59
            }

            // from 1.20000 to 2.20000
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);  // store 0x00 ~ 0x64 SMB value
                vt.Vol6.Add(Min + (Math.Abs(i) * (100000 / 100))); // store min + 1000 * 0 ~ min + 1000 * 100
            }
        }

        /// <summary>
        /// Pairs register i with i * 1000 / 10 = i * 100 for i from 0 to 990, giving 991 entries
        /// from 0 to 99000 in which the register equals the list index. The multiply comes before
        /// the divide, so no rounding occurs.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 1000 / 10);
            }
        }

        /// <summary>
        /// Same as buildVolOffsetTable1 but fills the VolOffset2 pair. The six offset builders
        /// differ only in which pair of lists they fill.
        /// </summary>
        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 1000 / 10);
            }
        }
        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 1000 / 10);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 1000 / 10);
            }
        }
        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 1000 / 10);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 1000 / 10);
            }
        }

        /// <summary>
        /// Builds the table or list for one item code, using the same codes SystemInfor takes.
        /// Among codes 6 to 28, this class's SystemInfor returns text only for 11 and 19, plus 6
        /// and 17 when sMB contains "Z3". The other voltage cases therefore add nothing, and codes
        /// not listed fall to default and do nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            string fanThreshold;
            switch (Vol)
            {
                default:
                    break;
                // The constructor may already have built Vol1, Vol6 and DDRRef5, and these
                // builders append. Running cases 6, 11 or 17 again therefore adds a second copy of
                // that table.
                case 6:
                    if (SystemInfor(6, 0) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case 7:
                    if (SystemInfor(7, 0) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case 8:
                    if (SystemInfor(8, 0) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case 9:
                    if (SystemInfor(9, 0) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case 10:
                    if (SystemInfor(10, 0) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case 11:
                    if (SystemInfor(11, 0) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                case 13:
                    if (SystemInfor(13, 0) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case 14:
                    if (SystemInfor(14, 0) != "")
                    {
                        buildRefVolTable2();
                    }
                    break;
                case 15:
                    if (SystemInfor(15, 0) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case 16:
                    if (SystemInfor(16, 0) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case 17:
                    if (SystemInfor(17, 0) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case 18:
                    if (SystemInfor(18, 0) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                // Code 19 always returns "PCH voltage", so each call with 19 appends another 36
                // DDRRef7 pairs.
                case 19:
                    if (SystemInfor(19, 0) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case 20:
                    if (SystemInfor(20, 0) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case 21:
                    if (SystemInfor(21, 0) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case 22:
                    if (SystemInfor(22, 0) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                case 23:
                    if (SystemInfor(23, 0) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case 24:
                    if (SystemInfor(24, 0) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case 25:
                    if (SystemInfor(25, 0) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case 26:
                    if (SystemInfor(26, 0) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case 27:
                    if (SystemInfor(27, 0) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case 28:
                    if (SystemInfor(28, 0) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                case 29:
                    // Adds 50 labels, "100 rpm" to "5000 rpm" in steps of 100. Adding the int
                    // product to a string turns it into text.
                    for (int i = 1; i <= 50; i++)
                    {
                        fanThreshold = (i * 100) + " rpm";
                        csFanThreshold.Add(fanThreshold);
                    }                    
                    break;
                // Cases 52 and 53 add the same four percentages to the one csFanCtl list. Building
                // both gives eight entries, and each further call appends four more.
                case 52:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                case 53:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break; 
            }
        }

        /// <summary>
        /// Fills DDRRef with 254 pairs in steps of 1000. Registers 254 down to 129 give 124000 to
        /// 249000, then registers 0 to 127 give 250000 to 377000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                // For i = 200: |200 - 254| = 54, so the value is 124000 + 54000 = 178000.
                vt.DDRRef.Add(124000 + (Math.Abs(i - 254) * (125000 / 125))); // store 124000 + 125000/125 * 0 ~ 124000 + 125000/125 * 125
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + (Math.Abs(i) * (127000 / 127))); // store 250000 + 127000/127 * 0 ~ 250000 + 127000/127 * 127
            }
        }
        private void buildRefVolTable2()
        {
            // Voltage of 2Channel = 0.5 * VDDQ_CPU + (-0.04 + 0.005 * SMB Value) (14/nm)
            Int64 Q_CPU = 0 >= 0 ? vt.Vol6[0] / 2 : 60000;

            // The test 0 >= 0 is constant, so Q_CPU is always vt.Vol6[0] / 2. With Vol6 starting
            // at 60000 that gives 30000, making Max1 29500 and Max2 30000.
            Int64 Kn = 1;
            Int64 Max1 = Q_CPU - 500;
            Int64 Zero = 128;   // 0 value of SMB value
            Int64 Max2 = Q_CPU;

            // Both lists are emptied first, so each call rebuilds them from scratch. For Vol6[0] =
            // 60000 the result is 36 + 127 = 163 pairs.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // first 127 setting 
            int m1 = (int)((Max1 - 12000)/ 500) + 1;
            // from 127 to 1 
            for (int i = m1; i >= Kn; i--)
            {
                // m1 = (29500 - 12000) / 500 + 1 = 36, so i runs from 36 down to 1. With these
                // numbers i never exceeds 127, so the register is i itself.
                vt.DDRRef2ToSMBVal.Add(i > 127? 127 : i);  // store 1 ~127 SMB value
                // The product is formed before dividing by Kn - m1 = -35. For i = 35, (-1 * 17500)
                // / -35 = 500, giving 12500; i = 36 gives 12000 and i = 1 gives 29500. Register 1
                // thus holds Max1, 500 below the 30000 that register 128 starts with.
                vt.DDRRef2.Add(12000 + Math.Abs((i - m1) * (Max1 - 12000) / (Kn - m1))); // from 12000 to Max1
            }

            // With Max2 30000, m2 = (123500 - 30000) / 500 + 128 = 315, but this loop stops at
            // 254.
            int m2 = (int)((123500 - Max2) / 500) + (int)Zero;
            // from 128 to 254 
            for (int i = (int)Zero; i <= m2 && i <= 254; i++)
            {
                // Register values above 254 are not listed, so each entry keeps its own register
                // value.
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);  // store 128 ~254 SMB value
                // The first entry of this segment is Max2; with Max2 30000 the last, at 254, is
                // 93000. The step is (123500 - Max2) / (m2 - 128), using integer division.
                vt.DDRRef2.Add(Max2 + Math.Abs((i - Zero) * (123500 - Max2) / (m2 - Zero))); // from Max2 in steps of 500
            }
        }

        /// <summary>
        /// Both segments step by 500, since 47500 / 95 and 63500 / 127 divide exactly. Registers 96
        /// down to 1 give 12000 to 59500, registers 128 to 255 give 60000 to 123500, 224 pairs.
        /// Registers 0 and 97 to 127 get no entry.
        /// </summary>
        private void buildRefVolTable3()
        {
            // from 0x60 to 0x01
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                // For i = 90: |90 - 96| * 500 = 3000, so the value is 15000.
                vt.DDRRef3.Add(12000 + (Math.Abs(i - 96) * (47500 / 95))); // store 12000 + 47500/95 * 0 ~ 12000 + 47500/95 *95
            }
            // from 0x80 to 0xFF
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + (Math.Abs(i - 128) * (63500 / 127))); // store 60000 + 63500/127 * 0 ~ 60000 + 63500/127 *127
            }
        }

        /// <summary>
        /// Same values and registers as buildVolTable4, written to DDRRef4: registers 168 down to
        /// 129 give 60000 to 99000, then registers 0 to 100 give 100000 to 200000.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);  // store 0x81 ~0xa8 SMB value
                vt.DDRRef4.Add(60000 + (Math.Abs(i - 168) * (39000 / 39))); // store 60000 + 1000 * 0 ~ 60000 + 1000 * 39
            }

            // from 1.00000 to 2.00000 
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);  // store 0x00 ~ 0x64 SMB value
                vt.DDRRef4.Add(100000 + (Math.Abs(i) * (100000 / 100))); // store 100000 + 1000 * 0 ~ 100000 + 1000 * 100
            }
        }

        /// <summary>
        /// Same sequence as buildVolTable1, written to DDRRef5: -1, then 60000 to 152000 by 500,
        /// 186 entries, with no register list. The loop ends only when VREF equals Min exactly.
        /// </summary>
        private void buildRefVolTable5()
        {
            // 0.60000 * 1000000 / 1000.
            Int64 Max = 60000;
            // 1.52000 * 1000000 / 1000.
            Int64 Min = 152000;
            Int64 VREF = 0;
            int j = 0;
            // Automatic
            vt.DDRRef5.Add(-1);
            do
            {
                VREF = Max + (500 * j);
                vt.DDRRef5.Add(VREF);
                j++;
            }
            while (VREF != Min);
        }

        /// <summary>
        /// Same values and registers as buildRefVolTable4, written to DDRRef6.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);  // store 0x81 ~0xa8 SMB value
                vt.DDRRef6.Add(60000 + (Math.Abs(i - 168) * (39000 / 39))); // store 60000 + 1000 * 0 ~ 60000 + 1000 * 39
            }

            // from 1.00000 to 2.00000 
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);  // store 0x00 ~ 0x64 SMB value
                vt.DDRRef6.Add(100000 + (Math.Abs(i) * (100000 / 100))); // store 100000 + 1000 * 0 ~ 100000 + 1000 * 100
            }
        }

        /// <summary>
        /// A single segment: registers 128 to 163 give 105000 to 140000, 36 pairs. Here the
        /// register rises with the value, unlike the downward segments in the other builders.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);  // store 0x80 ~0xa3 SMB value
                vt.DDRRef7.Add(105000 + (Math.Abs(i - 128) * (35000 / 35))); // store 105000 + 1000 * 0 ~ 105000 + 1000 * 35
            }
        }

        /// <summary>
        /// Same values and registers as buildRefVolTable4, written to DDRRef8.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);  // store 0x81 ~0xa8 SMB value
                vt.DDRRef8.Add(60000 + (Math.Abs(i - 168) * (39000 / 39))); // store 60000 + 1000 * 0 ~ 60000 + 1000 * 39
            }

            // from 1.00000 to 2.00000 
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);  // store 0x00 ~ 0x64 SMB value
                vt.DDRRef8.Add(100000 + (Math.Abs(i) * (100000 / 100))); // store 100000 + 1000 * 0 ~ 100000 + 1000 * 100
            }
        }

        /// <summary>
        /// Same layout as buildVolTable3, written to DDRRef9. Registers 163 down to 129 give 60000
        /// to 94000 (34000 / 34 = 1000), then registers 0 to 105 give 95000 to 200000.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);  // store 0x81 ~0xa3 SMB value
                vt.DDRRef9.Add(60000 + (Math.Abs(i - 163) * (34000 / 34))); // store 60000 + 34000/34 * 0 ~ 60000 + 34000/34 * 34
            }

            // from 0.95000 to 2.00000 
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);  // store 0x00 ~ 0x69 SMB value
                vt.DDRRef9.Add(95000 + (Math.Abs(i) * (105000 / 105))); // store 95000 + 105000/105 * 0 ~ 95000 + 105000/105 * 105
            }
        }
        /// <summary>
        /// Registers 138 down to 129 give 320000 to 329000, then registers 0 to 80 give 330000 to
        /// 410000, 91 pairs, each step 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            // from 3.2000V to 3.2900V 
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);  // store 0x81 ~0x8a SMB value
                // For i = 130: |130 - 138| = 8, so the value is 320000 + 8000 = 328000.
                vt.DDRRef10.Add(320000 + (Math.Abs(i - 138) * (9000 / 9))); // store 320000 + 9000/9 * 0 ~ 320000 + 9000/9 * 9
            }

            // from 3.30000 to 4.10000 
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);  // store 0x00 ~ 0x50 SMB value
                vt.DDRRef10.Add(330000 + (Math.Abs(i) * (80000 / 80))); // store 330000 + 80000/80 * 0 ~ 330000 + 80000/80 * 80
            }
        }

        /// <summary>
        /// Maps an item code to text. A code that is not listed, like 63, 67, 83 and 84, returns
        /// "", which the constructor and buildTable read as "not present". The index argument does
        /// not affect the result.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string OutputValue = "";
            switch (info)
            {
                case 73:
                    OutputValue = "Intel";
                    break;
                case 74:
                    // Codes 74 and 76 return sMB itself rather than fixed text.
                    OutputValue = sMB;
                    break;
                case 75:
                    OutputValue = "Intel";
                    break;
                case 76:
                    OutputValue = sMB;
                    break;
                case 77:
                    OutputValue = "Nuvoton";
                    break;
                case 78:
                    OutputValue = "NCT5567D";
                    break;
                case 4:
                    OutputValue = "CPU Ratio";
                    break;
                case 1:
                    OutputValue = "1";
                    break;
                case 2:
                    OutputValue = "1";
                    break;
                case 5:
                    // Codes 5, 6, 17 and 61 return text only when sMB contains "Z3". Otherwise
                    // they return "", which also keeps the tables for 6 and 17 from being built.
                    OutputValue = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    OutputValue = "1";
                    break;
                case 35:
                    OutputValue = "1";
                    break;
                case 6:
                    OutputValue = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case 11:
                    OutputValue = "DRAM voltage";
                    break;
                case 12:
                    OutputValue = "DDR VREF";
                    break;
                case 17:
                    OutputValue = sMB.Contains("Z3")? "GT voltage" : "";
                    break;
                case 19:
                    OutputValue = "PCH voltage";
                    break;
                case 52:
                    OutputValue = "CPU fan 1";
                    break;
                case 54:
                    OutputValue = "SYS fan 1";
                    break;
                case 60:
                    OutputValue = "1";
                    break;
                case 61:
                    OutputValue = sMB.Contains("Z3") ? "1" : "";
                    break;
                case 63:
                    OutputValue = "";
                    break;
                case 65:
                    OutputValue = "CPU";
                    break;
                case 66:
                    OutputValue = "System";
                    break;
                case 67:
                    OutputValue = "";
                    break;
                case 70:
                    OutputValue = "Intel";
                    break;
                case 72:
                    OutputValue = "Realtek";
                    break;
                case 82:
                    OutputValue = "1";
                    break;
                case 83:
                    break;
                case 84:
                    break;
            }
            return OutputValue;
        }
    }
}
