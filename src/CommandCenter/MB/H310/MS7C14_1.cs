namespace CommandCenter.MB.H310
{
    using System;

    /// <summary>
    /// 該類別提供 API 讓使用者開發主機板。
    /// </summary>
    internal class MS7C14_1 : Mainboard
    {
        /// <summary>
        /// This class defines the internal DEVICE SLAVE ADDRESS enum
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            /// <summary>
            /// the clock generator device slave
            /// </summary>
            CLOCK_GEN = 0xD2,
            /// <summary>
            /// the vol1 device slave
            /// </summary>
            VOL1_SLV = 0x80, VOL1_PORT = 0,
            /// <summary>
            /// the vol2 device slave
            /// </summary>
            VOL2_SLV = 0x20, VOL2_PORT = 1,
            /// <summary>
            /// the vol3 device slave
            /// </summary>
            VOL3_SLV = 0x20, VOL3_PORT = 2,
            /// <summary>
            /// the vol4 device slave
            /// </summary>
            VOL4_SLV = 0x2A, VOL4_PORT = 2,
            /// <summary>
            /// the vol5 device slave
            /// </summary>
            VOL5_SLV = 0x26, VOL5_PORT = 3,
            /// <summary>
            /// the vol6 device slave
            /// </summary>
            VOL6_SLV = 0x26, VOL6_PORT = 1,
            /// <summary>
            /// the Reference vol1 device slave
            /// </summary>
            REFVOL1_SLV = 0x28, REFVOL1_PORT = 3,
            /// <summary>
            /// the Reference vol2 device slave
            /// </summary>
            REFVOL2_SLV = 0x28, REFVOL2_PORT = 1,
            /// <summary>
            /// the Reference vol3 device slave
            /// </summary>
            REFVOL3_SLV = 0x28, REFVOL3_PORT = 2,
            /// <summary>
            /// the Reference vol4 device slave
            /// </summary>
            REFVOL4_SLV = 0x2A, REFVOL4_PORT = 1,
            /// <summary>
            /// the Reference vol5 device slave
            /// </summary>
            REFVOL5_SLV = 0x80, REFVOL5_PORT = 1,
            /// <summary>
            /// the Reference vol6 device slave
            /// </summary>
            REFVOL6_SLV = 0x2A, REFVOL6_PORT = 3,
            /// <summary>
            /// the Reference vol7 device slave
            /// </summary>
            REFVOL7_SLV = 0x26, REFVOL7_PORT = 2,
            /// <summary>
            /// the Reference vol8 device slave
            /// </summary>
            REFVOL8_SLV = 0x20, REFVOL8_PORT = 3,
            /// <summary>
            /// the Reference vol9 device slave
            /// </summary>
            REFVOL9_SLV = 0x2A, REFVOL9_PORT = 3,
            /// <summary>
            /// the Reference vol10 device slave
            /// </summary>
            REFVOL10_SLV = 0x26, REFVOL10_PORT = 1,
            /// <summary>
            /// HWMonitor2 smbus
            /// </summary>
            HW_MONITOR2 = 0x5C,
            /// <summary>
            /// The PC ASIC Register MBSDK SMBUS Address.
            /// </summary>
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MS7C14_1" /> class.
        /// </summary>
        public MS7C14_1()
        {
            // Only the core, DRAM and GT tables are built here. Every other table waits until
            // buildTable is asked for its item. An empty label from SystemInfor means the board
            // lacks the item, so its table stays empty.
            if (SystemInfor(6) != "")
            {
                // Item 6 has a label only when sMB contains "Z3", so on other boards Vol1 is left
                // empty.
                this.buildVolTable1();
            }

            if (SystemInfor(11) != "")
            {
                // Item 11 always returns "DRAM voltage", so Vol6 is always filled.
                // buildRefVolTable2 reads Vol6[0] and depends on this.
                this.buildVolTable6();
            }

            if (SystemInfor(17) != "")
            {
                // Item 17 is gated on "Z3" in sMB, like item 6.
                this.buildRefVolTable5();
            }
        }

        /// <summary>
        /// This class defines the internal Voltage Threshold enum.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// The fsb upper
            /// </summary>
            FSB_Upper = 99 + 4, // 4 MHz Inc.
            /// <summary>
            /// The fsb lower
            /// </summary>
            FSB_Lower = 99 - 2, // 2 MHz Dec.
            /// <summary>
            /// The Voltage of power lane 1 upper
            /// </summary>
            Vol1_Upper = 800 * 170,
            /// <summary>
            /// The Voltage of power lane 1 lower
            /// </summary>
            Vol1_Lower = 0,
            /// <summary>
            /// The Voltage of power lane 2 upper
            /// </summary>
            Vol2_Upper = 121000,
            /// <summary>
            /// The Voltage of power lane 2 lower
            /// </summary>
            Vol2_Lower = 0,
            /// <summary>
            /// The Voltage of power lane 3 upper
            /// </summary>
            Vol3_Upper = 116000,
            /// <summary>
            /// The Voltage of power lane 3 lower
            /// </summary>
            Vol3_Lower = 0,
            /// <summary>
            /// The Voltage of power lane 4 upper
            /// </summary>
            Vol4_Upper = 131000,
            /// <summary>
            /// The Voltage of power lane 4 lower
            /// </summary>
            Vol4_Lower = 0,
            /// <summary>
            /// The Voltage of power lane 5 upper
            /// </summary>
            Vol5_Upper = 131000,
            /// <summary>
            /// The Voltage of power lane 5 lower
            /// </summary>
            Vol5_Lower = 0,
            /// <summary>
            /// The Voltage of power lane 6 upper
            /// </summary>
            Vol6_Upper = 141000,
            /// <summary>
            /// The Voltage of power lane 6 lower
            /// </summary>
            Vol6_Lower = 0,
            /// <summary>
            /// The Voltage of Reference rail 1 upper
            /// </summary>
            RefVol_Upper = 281000,
            /// <summary>
            /// The Voltage of reference rail 1 lower
            /// </summary>
            RefVol_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 2 upper
            /// </summary>
            RefVol2_Upper = 81000,
            /// <summary>
            /// The Voltage of reference rail 2 lower
            /// </summary>
            RefVol2_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 3 upper
            /// </summary>
            RefVol3_Upper = 81000,
            /// <summary>
            /// The Voltage of reference rail 3 lower
            /// </summary>
            RefVol3_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 4 upper
            /// </summary>
            RefVol4_Upper = 131000,
            /// <summary>
            /// The Voltage of reference rail 4 lower
            /// </summary>
            RefVol4_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 5 upper
            /// </summary>
            RefVol5_Upper = 136000,
            /// <summary>
            /// The Voltage of reference rail 5 lower
            /// </summary>
            RefVol5_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 6 upper
            /// </summary>
            RefVol6_Upper = 131000,
            /// <summary>
            /// The Voltage of reference rail 6 lower
            /// </summary>
            RefVol6_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 7 upper
            /// </summary>
            RefVol7_Upper = 121000,
            /// <summary>
            /// The Voltage of reference rail 7 lower
            /// </summary>
            RefVol7_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 8 upper
            /// </summary>
            RefVol8_Upper = 131000,
            /// <summary>
            /// The Voltage of reference rail 8 lower
            /// </summary>
            RefVol8_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 9 upper
            /// </summary>
            RefVol9_Upper = 116000,
            /// <summary>
            /// The Voltage of reference rail 9 lower
            /// </summary>
            RefVol9_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 10 upper
            /// </summary>
            RefVol10_Upper = 350000,
            /// <summary>
            /// The Voltage of reference rail 10 lower
            /// </summary>
            RefVol10_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 1 Offset upper
            /// </summary>
            VolOffset1_Upper = 5000,
            /// <summary>
            /// The Voltage of reference rail 1 Offset lower
            /// </summary>
            VolOffset1_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 2 Offset upper
            /// </summary>
            VolOffset2_Upper = 5000,
            /// <summary>
            /// The Voltage of reference rail 2 Offset lower
            /// </summary>
            VolOffset2_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 3 Offset upper
            /// </summary>
            VolOffset3_Upper = 10000,
            /// <summary>
            /// The Voltage of reference rail 3 Offset lower
            /// </summary>
            VolOffset3_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 4 Offset upper
            /// </summary>
            VolOffset4_Upper = 20000,
            /// <summary>
            /// The Voltage of reference rail 4 Offset lower
            /// </summary>
            VolOffset4_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 5 Offset upper
            /// </summary>
            VolOffset5_Upper = 20000,
            /// <summary>
            /// The Voltage of reference rail 5 Offset lower
            /// </summary>
            VolOffset5_Lower = 0,
            /// <summary>
            /// The Voltage of reference rail 6 Offset upper
            /// </summary>
            VolOffset6_Upper = 20000,
            /// <summary>
            /// The Voltage of reference rail 6 Offset lower
            /// </summary>
            VolOffset6_Lower = 0,
        }

        /// <summary>
        /// This function builds power lane 1 voltage rail table
        /// </summary>
        private void buildVolTable1()
        {
            // Builds a plain list of values in steps of Unit from Start to End, with no SMBus code
            // list. The loop stops only when temp equals End exactly, so (End - Start) must be a
            // whole multiple of Unit.
            Int64 Start, End, Unit;

            // With these numbers there are (152000 - 60000) / 500 = 184 steps, so 185 values:
            // 60000, 60500, ..., 152000.
            Start = 600 * 100;
            End = 200 * 760;
            Unit = 500;

            Int64 temp = 0;
            int i = 0;

            // The leading -1 comes before every real value, so real entries start at index 1.
            vt.Vol1.Add(-1);

            do
            {
                temp = Start + (Unit * i);
                vt.Vol1.Add(temp);
                i++;
            }
            while (temp != End);
        }

        /// <summary>
        /// This function builds power lane 2 voltage rail table
        /// </summary>
        private void buildVolTable2()
        {
            Int64 Start, End, Unit;

            // (200000 - 60000) / 1000 = 140 steps, giving 141 values from 60000 to 200000. Unlike
            // Vol1, there is no -1 entry.
            Start = 600 * 100;
            End = 200 * 1000;
            Unit = 1000;

            Int64 temp = 0;

            int i = 0;

            do
            {
                temp = Start + (Unit * i);
                vt.Vol2.Add(temp);
                i++;
            }
            while (temp != End);
        }

        /// <summary>
        /// This function builds power lane 3 voltage rail table
        /// </summary>
        private void buildVolTable3()
        {
            // Vol3 and Vol3ToSMBVal grow in step, so the same index pairs a value with its code.
            // Codes 163 down to 129 give 60000 + (163 - i) * 1000, which is 60000 to 94000. 34000
            // / (-34) is -1000 in integer division, and Math.Abs turns the negative product
            // positive.
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(((60000 + (Math.Abs((i - 163) * (34000 / (-34)))))));
            }

            // Codes 0 to 105 continue the same list from 95000 to 200000 in steps of 1000. The
            // values rise across the whole table while the codes jump from 129 to 0.
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(((95000 + ((Math.Abs(i) * (105000 / 105))))));
            }
        }

        /// <summary>
        /// This function builds power lane 4 voltage rail table
        /// </summary>
        private void buildVolTable4()
        {
            // Codes 168 to 129 give 60000 to 99000. Codes 0 to 100 then give 100000 to 200000, for
            // 141 pairs in total.
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(((60000 + (Math.Abs((i - 168) * (39000 / (-39)))))));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(((100000 + ((Math.Abs(i) * (100000 / 100))))));
            }
        }

        /// <summary>
        /// This function builds power lane 5 voltage rail table
        /// </summary>
        private void buildVolTable5()
        {
            // Codes 188 to 129 give 60000 to 119000. Codes 0 to 80 give 120000 to 200000.
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(((60000 + (Math.Abs((i - 188) * (59000 / (-59)))))));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(((120000 + ((Math.Abs(i) * (80000 / 80))))));
            }
        }

        /// <summary>
        /// This function builds power lane 6 voltage rail table
        /// </summary>
        private void buildVolTable6()
        {
            // The low part is the same as Vol5. The high part runs codes 0 to 100, so it goes up
            // to 220000. Vol6[0] is 60000, and buildRefVolTable2 halves it.
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(((60000 + (Math.Abs((i - 188) * (59000 / (-59)))))));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(((120000 + ((Math.Abs(i) * (100000 / 100))))));
            }
        }

        /// <summary>
        /// This function builds Vol1 Offset voltage rail table
        /// </summary>
        private void buildVolOffsetTable1()
        {
            // There are 991 pairs. Code i maps to i * 100, so the values run from 0 to 99000. The
            // offset tables 2 to 6 below are built the same way.
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(((i * 100)));
            }
        }

        /// <summary>
        /// This function builds Vol2 Offset voltage rail table
        /// </summary>
        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(((i * 100)));
            }
        }

        /// <summary>
        /// This function builds Vol3 Offset voltage rail table
        /// </summary>
        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(((i * 100)));
            }
        }

        /// <summary>
        /// This function builds Vol4 Offset voltage rail table
        /// </summary>
        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(((i * 100)));
            }
        }

        /// <summary>
        /// This function builds Vol5 Offset voltage rail table
        /// </summary>
        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(((i * 100)));
            }
        }

        /// <summary>
        /// This function builds Vol6 Offset voltage rail table
        /// </summary>
        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(((i * 100)));
            }
        }

        /// <summary>
        /// Builds the option table for the given item.
        /// </summary>
        /// <param name="Vol">The item.</param>
        private void buildTable(int Vol)
        {
            string temp;
            // Each case builds its table only if the item has a label, so asking for an
            // unsupported item leaves its list untouched. None of these builders clears its list
            // except buildRefVolTable2, so calling a case a second time appends a second copy.
            switch (Vol)
            {
                case 6:
                    // Item 6 is also built in the constructor. Running this case on a board where
                    // that already happened appends a second -1 and a second run of values.
                    if (this.SystemInfor(6) != "")
                    {
                        this.buildVolTable1();
                    }

                    break;

                case 7:
                    if (this.SystemInfor(7) != "")
                    {
                        this.buildVolTable2();
                    }

                    break;

                case 8:
                    if (this.SystemInfor(8) != "")
                    {
                        this.buildVolTable3();
                    }

                    break;

                case 9:
                    if (this.SystemInfor(9) != "")
                    {
                        this.buildVolTable4();
                    }

                    break;

                case 10:
                    if (this.SystemInfor(10) != "")
                    {
                        this.buildVolTable5();
                    }

                    break;

                case 11:
                    if (this.SystemInfor(11) != "")
                    {
                        this.buildVolTable6();
                    }

                    break;

                case 13:
                    if (this.SystemInfor(13) != "")
                    {
                        this.buildRefVolTable();
                    }

                    break;

                case 14:
                    if (this.SystemInfor(14) != "")
                    {
                        this.buildRefVolTable2();
                    }

                    break;

                case 15:
                    if (this.SystemInfor(15) != "")
                    {
                        this.buildRefVolTable3();
                    }

                    break;

                case 16:
                    if (this.SystemInfor(16) != "")
                    {
                        this.buildRefVolTable4();
                    }

                    break;

                case 17:
                    if (this.SystemInfor(17) != "")
                    {
                        this.buildRefVolTable5();
                    }

                    break;

                case 18:
                    if (this.SystemInfor(18) != "")
                    {
                        this.buildRefVolTable6();
                    }

                    break;

                case 19:
                    if (this.SystemInfor(19) != "")
                    {
                        this.buildRefVolTable7();
                    }

                    break;

                case 20:
                    if (this.SystemInfor(20) != "")
                    {
                        this.buildRefVolTable8();
                    }

                    break;

                case 21:
                    if (this.SystemInfor(21) != "")
                    {
                        this.buildRefVolTable9();
                    }

                    break;

                case 22:
                    if (this.SystemInfor(22) != "")
                    {
                        this.buildRefVolTable10();
                    }

                    break;

                case 23:
                    if (this.SystemInfor(23) != "")
                    {
                        this.buildVolOffsetTable1();
                    }

                    break;

                case 24:
                    if (this.SystemInfor(24) != "")
                    {
                        this.buildVolOffsetTable2();
                    }

                    break;

                case 25:
                    if (this.SystemInfor(25) != "")
                    {
                        this.buildVolOffsetTable3();
                    }

                    break;

                case 26:
                    if (this.SystemInfor(26) != "")
                    {
                        this.buildVolOffsetTable4();
                    }

                    break;

                case 27:
                    if (this.SystemInfor(27) != "")
                    {
                        this.buildVolOffsetTable5();
                    }

                    break;

                case 28:
                    if (this.SystemInfor(28) != "")
                    {
                        this.buildVolOffsetTable6();
                    }

                    break;

                case 29:
                    // Gives 50 entries, "100 rpm" to "5000 rpm" in steps of 100.
                    for (int i = 1; i <= 50; i++)
                    {
                        temp = (i * 100) + " rpm";
                        this.csFanThreshold.Add(temp);
                    }

                    break;

                // CPU fan (52) and item 53 fill the same csFanCtl list, in the order 100, 75, 50,
                // 25. Requesting both appends the four choices twice.
                case 52:
                case 53:
                    this.csFanCtl.Add("100");
                    this.csFanCtl.Add("75");
                    this.csFanCtl.Add("50");
                    this.csFanCtl.Add("25");

                    break;
            }
        }

        /// <summary>
        /// This function builds Reference rail 1 voltage table. 
        /// </summary>
        private void buildRefVolTable()
        {
            // Codes 254 to 129 give 124000 + (254 - i) * 1000, which is 124000 to 249000. Codes 0
            // to 127 then give 250000 to 377000.
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(((124000 + (Math.Abs((i - 254) * (125000 / (-125)))))));
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(((250000 + ((Math.Abs(i) * (127000 / 127))))));
            }
        }

        /// <summary>
        /// This function builds Reference rail 2 voltage table. 
        /// </summary>
        private void buildRefVolTable2()
        {
            // With offsetIndex fixed at 0, the fallback of 60000 is never used. Vol6 must
            // therefore already hold at least one entry, or the index throws.
            int offsetIndex = 0;

            // With Vol6[0] = 60000, Vol6Half is 30000. The lower part then ends at 29500, and the
            // upper part starts at 30000.
            Int64 Vol6Half = offsetIndex >= 0 ? vt.Vol6[offsetIndex] / 2 : 60000;
            Int64 iDownEndVal = 1, iDownEndRef = (Vol6Half - 500);
            Int64 iStepVal = 128;
            Int64 iUpEndRef = Vol6Half;

            // This is the only builder that clears its lists first, so rebuilding it replaces the
            // table rather than extending it.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // Number of 500-unit steps from 12000 up to iDownEndRef, plus one. (29500 - 12000) /
            // 500 + 1 = 36.
            int half = ((int)((iDownEndRef - 12000) / 500)) + 1;

            for (int i = half; i >= iDownEndVal; i--)
            {
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                // The product is taken before the division in Int64, so the 500 step stays exact.
                // With half = 36, i = 36 gives 12000 and i = 1 gives 29500. The codes are capped
                // at 127.
                vt.DDRRef2.Add(((12000 + (Math.Abs((Int64)(i - half) * (iDownEndRef - 12000) / (iDownEndVal - half))))));
            }

            // (123500 - 30000) / 500 + 128 = 315, but only codes 128 to 254 are walked.
            int upEnd = (int)((123500 - iUpEndRef) / 500) + (int)iStepVal;

            for (int i = (int)iStepVal; i <= upEnd && i <= 254; i++)
            {
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                // The values run from 30000 to 93000 in steps of 500. Codes above 254 are not
                // listed, so each entry carries its own code.
                vt.DDRRef2.Add((iUpEndRef + (Math.Abs((Int64)((Int64)i - iStepVal) * (123500 - iUpEndRef) / ((Int64)upEnd - iStepVal)))));
            }
        }

        /// <summary>
        /// This function builds Reference rail 3 voltage table. 
        /// </summary>
        private void buildRefVolTable3()
        {
            // 47500 / (-95) is -500, giving 12000 + (96 - i) * 500. Codes 96 to 1 cover 12000 to
            // 59500, and codes 128 to 255 continue from 60000 to 123500.
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((12000 + (Math.Abs((i - 96) * (47500 / (-95))))));
            }

            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((60000 + (Math.Abs((i - 128) * (63500 / 127)))));
            }
        }

        /// <summary>
        /// This function builds Reference rail 4 voltage table. 
        /// </summary>
        private void buildRefVolTable4()
        {
            // Same layout as Vol4: codes 168 to 129 give 60000 to 99000, and codes 0 to 100 give
            // 100000 to 200000. Tables 6 and 8 below repeat it.
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(((60000 + (Math.Abs((i - 168) * (39000 / (-39)))))));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(((100000 + ((Math.Abs(i) * (100000 / 100))))));
            }
        }

        /// <summary>
        /// This function builds Reference rail 5 voltage table. 
        /// </summary>
        private void buildRefVolTable5()
        {
            // Same list as Vol1: a -1 first, then 185 values from 60000 to 152000 in steps of 500.
            // The same rule holds that End must be reached exactly.
            Int64 Start, End, Unit;

            Start = 600 * 100;
            End = 200 * 760;
            Unit = 500;

            Int64 temp = 0;

            int i = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                temp = Start + (Unit * i);
                vt.DDRRef5.Add(temp);
                i++;
            }
            while (temp != End);
        }

        /// <summary>
        /// This function builds Reference rail 6 voltage table. 
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(((60000 + (Math.Abs((i - 168) * (39000 / (-39)))))));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(((100000 + ((Math.Abs(i) * (100000 / 100))))));
            }
        }

        /// <summary>
        /// This function builds Reference rail 7 voltage table. 
        /// </summary>
        private void buildRefVolTable7()
        {
            // One ascending run of 36 pairs. Codes 128 to 163 give 105000 to 140000.
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add((105000 + (Math.Abs((i - 128) * (35000 / 35)))));
            }
        }

        /// <summary>
        /// This function builds Reference rail 8 voltage table. 
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(((60000 + (Math.Abs((i - 168) * (39000 / (-39)))))));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(((100000 + ((Math.Abs(i) * (100000 / 100))))));
            }
        }

        /// <summary>
        /// This function builds Reference rail 9 voltage table. 
        /// </summary>
        private void buildRefVolTable9()
        {
            // Same layout as Vol3: codes 163 to 129 give 60000 to 94000, and codes 0 to 105 give
            // 95000 to 200000.
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(((60000 + (Math.Abs((i - 163) * (34000 / (-34)))))));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(((95000 + ((Math.Abs(i) * (105000 / 105))))));
            }
        }

        /// <summary>
        /// This function builds Reference rail 10 voltage table. 
        /// </summary>
        private void buildRefVolTable10()
        {
            // Codes 138 to 129 give 320000 to 329000. Codes 0 to 80 give 330000 to 410000.
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(((320000 + (Math.Abs((i - 138) * (9000 / (-9)))))));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(((330000 + ((Math.Abs(i) * (80000 / 80))))));
            }
        }

        /// <summary>
        /// Gets system information(string).
        /// </summary>
        /// <param name="info">The information type</param>
        /// <param name="index">The index.</param>
        /// <returns>
        /// The information type value.
        /// </returns>
        public override string SystemInfor(int info, int index = 0)
        {
            // An empty result marks an item as absent. Every table builder and the constructor
            // test for exactly this, so returning "" for an item switches off its table.
            string result = "";

            switch (info)
            {
                case 73: /* MainBoard Vendor */
                    result = "Intel";
                    break;
                case 74: /* Mainboard Product Name */
                    result = sMB;
                    break;
                case 75: /* MainBoard bridge chipset vendor */
                    result = "Intel";
                    break;
                case 76: /* MainBoard bridge chipset Product Name */
                    result = sMB;
                    break;
                case 77: /* Embedded Controller */
                    result = "Nuvoton";
                    break;
                case 78: /* Embedded Controller Product Name */
                    result = "NCT5567D";
                    break;
                case 4: /* Frequency Multiplier. */
                    result = "CPU Ratio";
                    break;
                case 1:
                    result = "1";
                    break;
                case 2:
                    result = "1";
                    break;
                case 5: /* The Frequency of FSB */
                    // Items 5, 6, 17 and 61 depend on sMB containing "Z3". On other boards they
                    // return "", and their tables are not built.
                    result = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    result = "1";
                    break;
                case 35:
                    result = "1";
                    break;
                case 6: /* The Voltage of power lane 1 */
                    result = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case 11: /* The Voltage of power lane 6 */
                    // This label must stay non-empty, because buildRefVolTable2 depends on Vol6
                    // being filled in the constructor.
                    result = "DRAM voltage";
                    break;
                case 12: /* DDR reference voltage */
                    result = "DDR VREF";
                    break;
                case 17: /* The Voltage of Reference rail 5 */
                    result = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case 19: /* The Voltage of Reference rail 7 */
                    result = "PCH voltage";
                    break;
                case 52: /* The rpm of CPU Fan 1 */
                    result = "CPU fan 1";
                    break;
                case 54: /* The rpm of SYSTEM Fan 1 */
                    result = "SYS fan 1";
                    break;
                case 60:
                    result = "1";
                    break;
                case 61: /* PCH Temperture */
                    result = sMB.Contains("Z3") ? "1" : "";
                    break;
                case 63: /* Display Temperture */
                    // Items 63 and 67 return "" on purpose, which marks those sensors as absent,
                    // just like any item not listed here.
                    result = "";
                    break;
                case 65: /* CPU Temperture */
                    result = "CPU";
                    break;
                case 66: /* MB Temperture */
                    result = "System";
                    break;
                case 67: /* External Temperoture */
                    result = "";
                    break;
                case 70: /* LAN Chip's Vendor */
                    result = "Intel";
                    break;
                case 72: /* LAN2 Chip's Vendor */
                    result = "Realtek";
                    break;
                case 82:
                    result = "1";
                    break;
                case 83:
                    break;
                case 84:
                    break;
                default:
                    break;
            }

            return result;
        }
    }
}
