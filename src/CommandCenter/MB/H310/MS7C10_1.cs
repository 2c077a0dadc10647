/*
 * Describes one mainboard model for the Mainboard base class. It answers SystemInfor queries with
 * label or flag strings. It also fills the lists in vt that pair each selectable voltage,
 * reference or offset value with the raw code for it. A non-empty SystemInfor string is what
 * enables a table: the constructor builds the Vol1, Vol6 and RefVol5 tables on that test, and
 * buildTable applies the same test to every other table and also fills the fan lists. The builders
 * append without clearing, except buildRefVolTable2, which clears its lists and reads the first
 * entry of vt.Vol6.
 */
using System;

namespace CommandCenter.MB.H310
{
    class MS7C10_1 : Mainboard
    {
        /// <summary>
        /// Upper and lower bounds for each adjustable item, on the same scale as the table values
        /// built below; for example VolOffset1_Upper of 5000 equals entry 50 of the VolOffset1
        /// list, because those entries are i * 100.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 136000,//(60000+500*152)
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
            VolOffset1_Upper = 5000,//50*100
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
        };
        /// <summary>
        /// The _SLV and _PORT members pair a bus address with a port number for each item. Several
        /// members share a value, such as VOL2_SLV and VOL3_SLV at 0x20. C# allows this, but
        /// converting such a value back to a name is ambiguous.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,      //(UNCORE)
            VOL1_PORT = 0,
            VOL2_SLV = 0x20,      //(CORE)
            VOL2_PORT = 1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 2,
            VOL4_SLV = 0x2A,
            VOL4_PORT = 2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 3,
            VOL6_SLV = 0x26,
            VOL6_PORT = 1,
            REFVOL1_SLV = 0x28,   //(DRAM)
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x80,  //(from Vol)
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26,    //(GT)
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 3,
            REFVOL9_SLV = 0x2A,    //(CPU PLL)
            REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        };
        /// <summary>
        /// Builds three tables up front, each gated on a non-empty SystemInfor label. With the
        /// SystemInfor in this class, Vol6 is always built, while Vol1 and RefVol5 are built only
        /// when sMB contains "Z3". Their outcome therefore depends on the value sMB has at
        /// construction.
        /// </summary>
        public MS7C10_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") { buildVolTable1(); }
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") { buildVolTable6(); }
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") { buildRefVolTable5(); }
        }

        /// <summary>
        /// Fills vt.Vol1 with a leading -1 entry, the disable choice, followed by 60000 to 152000
        /// in steps of 500. That is 185 values, or 186 entries in all, with no code list beside
        /// them.
        /// </summary>
        private void buildVolTable1()
        {
            long begin = 60000;
            long end = 152000;
            long temp = 0;
            int i = 0;

            vt.Vol1.Add(-1);//disable
            // The loop stops only when temp equals end exactly, so end must be begin plus a whole
            // number of 500 steps.
            do
            {
                temp = begin + 500 * i;
                vt.Vol1.Add(temp);
                i++;
            } while (temp != end);
        }
        /// <summary>
        /// Appends 60000 to 200000 in steps of 1000 to vt.Vol2, 141 entries, with no disable entry
        /// and no code list. Like buildVolTable1, the loop ends only on an exact match with end.
        /// </summary>
        private void buildVolTable2()
        {
            //from 0.6V - step 10mV.
            long begin = 60000;
            long end = 200000;
            long temp = 0;
            int i = 0;
            do
            {
                temp = begin + 1000 * i;
                vt.Vol2.Add(temp);
                i++;
            } while (temp != end);
        }
        /// <summary>
        /// Fills vt.Vol3 and vt.Vol3ToSMBVal in parallel, so the value at each index goes with the
        /// code at the same index. Codes 0xA3 down to 0x81 give 60000 to 94000, then codes 0 to
        /// 0x69 continue from 95000 to 200000. The result is 141 values rising by 1000 while the
        /// codes run 163 down to 129, then 0 up to 105.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 0xA3; i >= 0x81; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // Numerator and divisor are both negative, so the quotient is positive and exact:
                // for i = 0x90, -19 * 34000 / -34 is 19000, giving 79000.
                vt.Vol3.Add(60000 + Math.Abs((i - 0xA3) * 34000 / (0x81 - 0xA3)));
            }
            for (int i = 0; i <= 0x69; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                // 0x69 is 105, so each code adds 1000: code 0 gives 95000 and code 0x69 gives
                // 200000.
                vt.Vol3.Add(95000 + Math.Abs((i) * 105000 / 0x69));
            }
        }
        /// <summary>
        /// Same layout as buildVolTable3. Codes 0xA8 down to 0x81 (40 codes) map to 60000..99000,
        /// then codes 0..100 map to 100000..200000, giving 141 entries that rise by 1000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 0xA8) * 39000 / (0x81 - 0xA8)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs((i) * 100000 / 100));
            }
        }
        /// <summary>
        /// Codes 0xBC down to 0x81 (60 codes) map to 60000..119000, then codes 0..80 map to
        /// 120000..200000, giving 141 entries in steps of 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 0xBC; i >= 0x81; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 0xBC) * 59000 / (0x81 - 0xBC)));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs((i) * 80000 / 80));
            }
        }
        /// <summary>
        /// Same low segment as buildVolTable5, but codes 0..100 reach 220000, so vt.Vol6 gains 161
        /// entries. Its first entry, 60000 when the list starts empty, is the value
        /// buildRefVolTable2 reads.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 0xBC; i >= 0x81; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 0xBC) * 59000 / (0x81 - 0xBC)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i) * 100000 / 100));
            }
        }


        /// <summary>
        /// Each offset table gets 991 entries in which code i stands for i * 100, from 0 to 99000.
        /// The five builders below repeat this for their own lists.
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
        /// Build Vol, Ref Vol table.
        /// </summary>
        private void buildTable(int Vol)
        {
            // Vol is a SYSTEMINFOR id. Each voltage, reference and offset case builds its table
            // only when SystemInfor for that id is non-empty. With the SystemInfor in this class,
            // that holds always for Vol6 and RefVol7, and for Vol1 and RefVol5 only when sMB
            // contains "Z3"; the other such cases add nothing. Ids without a case, such as
            // DDRVREF, do nothing.
            string temp;
            switch (Vol)
            {
                // The constructor already builds Vol1, Vol6 and RefVol5, and the builders append,
                // so building one of these again here repeats every value in its list.
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") { buildVolTable1(); }
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "") { buildVolTable2(); }
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "") { buildVolTable3(); }
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "") { buildVolTable4(); }
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "") { buildVolTable5(); }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") { buildVolTable6(); }
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "") { buildRefVolTable(); }
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    // buildRefVolTable2 reads vt.Vol6[0], so the Vol6 table has to be filled
                    // before this case runs.
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "") { buildRefVolTable2(); }
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "") { buildRefVolTable3(); }
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "") { buildRefVolTable4(); }
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") { buildRefVolTable5(); }
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "") { buildRefVolTable6(); }
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "") { buildRefVolTable7(); }
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "") { buildRefVolTable8(); }
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "") { buildRefVolTable9(); }
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "") { buildRefVolTable10(); }
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "") { buildVolOffsetTable1(); }
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "") { buildVolOffsetTable2(); }
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "") { buildVolOffsetTable3(); }
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "") { buildVolOffsetTable4(); }
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "") { buildVolOffsetTable5(); }
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "") { buildVolOffsetTable6(); }
                    break;
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Adds 50 strings, "100 rpm" through "5000 rpm", in steps of 100.
                    for (var i = 1; i <= 50  ; i++)
                    {
                        temp = (i * 100) + " rpm";
                        csFanThreshold.Add(temp);
                    }
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                // Both fan ids append the same four strings to one list, so building for CPUFan
                // and then for CPUFan2 leaves eight entries.
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100"); //(50 ~ 100)
                    csFanCtl.Add("75");  //(25 ~ 75)
                    csFanCtl.Add("50");  //(25 ~ 75)
                    csFanCtl.Add("25");   //(0 ~ 30)
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Fills vt.DDRRef and its code list. Codes 0xFE down to 0x81 (126 codes) map to
        /// 124000..249000, then codes 0..127 map to 250000..377000, all in steps of 1000, for 254
        /// entries.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 0xFE; i >= 0x81; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 0xFE) * 125000 / (0x81 - 0xFE)));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs((i) * 127000 / 127));
            }
        }
        private void buildRefVolTable2()
        {
            //From 12.0mV~93.0mV, step 0.5mV.
            int index = 0;
            // Since index is 0, j is always half of vt.Vol6[0]; with vt.Vol6 built by
            // buildVolTable6, that is 60000 / 2 = 30000. vt.Vol6 must hold at least one entry.
            long j = index >= 0 ? vt.Vol6[index] / 2 : 60000;
            long begin = 1;
            // end is the top of the low segment and end_f the start of the high one. They are 500
            // apart, so the two segments meet without overlapping.
            long end = j - 500;
            long split = 128;
            long end_f = j;
            // Unlike the other builders, this one clears both lists first, so calling it again
            // rebuilds rather than appends.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            int ref_val = 0;
            // j1 is the number of 500 steps from 12000 up to end, plus one: with end 29500, 17500
            // / 500 + 1 = 36, so codes 36 down to 1 are used.
            int j1 = (int)((end - 12000) / 500) + 1;
            for (int i = j1; i >= begin; i--)
            {
                // Codes above 127 are clamped to 127; with j1 of 36 the clamp never applies.
                ref_val = i > 127 ? 127 : i;
                vt.DDRRef2ToSMBVal.Add(ref_val);
                // Values rise by 500 as the code falls: code 36 gives 12000, and code 1 gives
                // 29500, since (1 - 36) * 17500 / (1 - 36) is 17500.
                vt.DDRRef2.Add(12000 + Math.Abs((i - j1) * (end - 12000) / (begin - j1)));
            }
            // j2 is the code at which the high segment would reach 123500: (123500 - 30000) / 500
            // + 128 = 187 + 128 = 315.
            int j2 = (int)((123500 - end_f) / 500) + (int)split;

            // The bound of 254 wins over j2, so codes 128..254 give 127 entries ending at 30000 +
            // 126 * 500 = 93000, and 123500 is never reached. The table totals 36 + 127 = 163
            // entries.
            for (int i = (int)split; i <= j2 && i <= 254; i++)
            {
                // The clamp matches the loop bound, so ref_val always equals i here.
                ref_val = i > 254 ? 254 : i;
                vt.DDRRef2ToSMBVal.Add(ref_val);
                // This goes from end_f (30000) in steps of 500, up to code 254.
                vt.DDRRef2.Add(end_f + Math.Abs((i - split) * (123500 - end_f) / (j2 - split)));
            }
        }
        /// <summary>
        /// Codes 0x60 down to 0x01 (96 codes) map to 12000..59500, and codes 0x80 to 0xFF (128
        /// codes) map to 60000..123500, both in steps of 500. Codes 0 and 0x61 to 0x7F get no
        /// entry, and the table holds 224 entries.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 0x60; i >= 0x01; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 0x60) * 47500 / (0x01 - 0x60)));
            }
            for (int i = 0x80; i <= 0xFF; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 0x80) * 63500 / (0xFF - 0x80)));
            }
        }
        /// <summary>
        /// Same code-to-value layout as buildVolTable4, written into vt.DDRRef4: 141 entries from
        /// 60000 to 200000.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 0xA8) * 39000 / (0x81 - 0xA8)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs((i) * 100000 / 100));
            }
        }
        /// <summary>
        /// Mirrors buildVolTable1 into vt.DDRRef5, including the leading -1 entry, for 186 entries.
        /// The loop again ends only when temp equals end exactly.
        /// </summary>
        private void buildRefVolTable5()
        {
            //From 60.0mV~152.0mV, step 0.5mV.
            long begin = 60000;
            long end = 152000;
            long temp = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);//disable
            do
            {
                temp = begin + 500 * i;
                vt.DDRRef5.Add(temp);
                i++;
            } while (temp != end);
        }
        /// <summary>
        /// Same layout as buildVolTable4, written into vt.DDRRef6.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 0xA8) * 39000 / (0x81 - 0xA8)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs((i) * 100000 / 100));
            }
        }
        /// <summary>
        /// Has a single ascending segment: codes 0x80 to 0xA3 (36 codes) map to 105000..140000 in
        /// steps of 1000, so no code below 0x80 has an entry.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 0x80; i <= 0xA3; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i - 0x80) * 35000 / (0xA3 - 0x80)));
            }
        }
        /// <summary>
        /// Same layout as buildVolTable4, written into vt.DDRRef8.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 0xA8) * 39000 / (0x81 - 0xA8)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + Math.Abs((i) * 100000 / 100));
            }
        }
        /// <summary>
        /// Same layout as buildVolTable3, written into vt.DDRRef9: 141 entries from 60000 to
        /// 200000.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 0xA3; i >= 0x81; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 0xA3) * 34000 / (0x81 - 0xA3)));
            }
            for (int i = 0; i <= 0x69; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs((i) * 105000 / 0x69));
            }
        }
        /// <summary>
        /// Codes 0x8A down to 0x81 (10 codes) map to 320000..329000, then codes 0..80 map to
        /// 330000..410000, giving 91 entries in steps of 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 0x8A; i >= 0x81; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 0x8A) * 9000 / (0x81 - 0x8A)));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs((i) * 80000 / 80));
            }
        }

        /// <summary>
        /// Maps a SYSTEMINFOR id to a label or flag string. The constructor and buildTable skip any
        /// table whose id yields an empty string. BaseClock, Vol1, RefVol5 and OCGeniePage return
        /// non-empty strings only when sMB contains "Z3".
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // Starts empty, so ids without a case, and NewFlag and NewBIOS, whose cases set
            // nothing, return the empty string.
            string tmp = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    tmp = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    // The northbridge and southbridge chip ids both return sMB as it is.
                    tmp = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    tmp = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    tmp = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    tmp = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    tmp = "NCT5567D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    tmp = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    tmp = "1"; //no p-state(Intel Pentium) 
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    tmp = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // string.Contains is an ordinal, case-sensitive match, so only an upper-case
                    // "Z3" in sMB enables the items that test it.
                    tmp = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;

                case (int)SYSTEMINFOR.ShowHWVol1:
                    tmp = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    tmp = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    tmp = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    tmp = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    tmp = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    tmp = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    tmp = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    tmp = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    tmp = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    tmp = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    tmp = sMB.Contains("Z3") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    tmp = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    tmp = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    tmp = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    tmp = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    tmp = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    tmp = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    tmp = "1"; //CITEMU11.sys:1
                    break;
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
                default:
                    break;
            }
            return tmp;
        }
    }
}
