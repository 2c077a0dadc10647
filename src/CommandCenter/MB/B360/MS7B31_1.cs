/*
 * Describes one mainboard model for the program's Mainboard type: it answers numbered feature
 * queries with label strings and fills lookup tables in the shared vt object that pair code lists
 * (the ...ToSMBVal lists) with value lists. SystemInfor is the hub. The constructor and buildTable
 * call it with a feature index and build a table only when the returned string is non-empty, so a
 * feature's label also decides whether its table exists. Several answers depend on whether the sMB
 * string contains "Z3". Most builders append to two index-aligned lists, and buildRefVolTable2
 * reads Vol6, so Vol6 must be filled before it runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommandCenter;
using System.Windows.Media.Animation;
using System.ServiceProcess;

namespace CommandCenter.MB.B360
{
    /// <summary>
    /// Overrides SystemInfor and adds private table builders. vt, csFanThreshold and csFanCtl are
    /// reached through base, and every builder appends to them except buildRefVolTable2, which
    /// clears its two lists first.
    /// </summary>
    internal class MS7B31_1 : Mainboard
    {
        /// <summary>
        /// Numeric addresses and port numbers, with names paired as _SLV and _PORT. C# lets members
        /// share a value, and many do here: VOL2_SLV, VOL3_SLV and REFVOL8_SLV are all 0x20.
        /// Turning a raw number back into this enum therefore cannot tell which member was meant.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV=0x80,
            VOL1_PORT = 0x00,
            VOL2_SLV=0x20,
            VOL2_PORT=0x01,
            VOL3_SLV=0x20,
            VOL3_PORT=0x02,
            /// <summary>
            /// 42, 38 and 40 in this enum are decimal literals, not hex: 42 is 0x2A, 38 is 0x26 and
            /// 40 is 0x28.
            /// </summary>
            VOL4_SLV=42,
            VOL4_PORT=0x02,
            VOL5_SLV=38,
            VOL5_PORT=0x03,
            VOL6_SLV=38,
            VOL6_PORT=0x01,
            REFVOL1_SLV=40,
            REFVOL1_PORT=0x03,
            REFVOL2_SLV=40,
            REFVOL2_PORT=0x01,
            REFVOL3_SLV=40,
            REFVOL3_PORT=0x02,
            REFVOL4_SLV=42,
            REFVOL4_PORT=0x01,
            REFVOL5_SLV=0x80,
            REFVOL5_PORT=0x01,
            REFVOL6_SLV=42,
            REFVOL6_PORT=0x03,
            REFVOL7_SLV=38,
            REFVOL7_PORT=0x02,
            REFVOL8_SLV=0x20,
            REFVOL8_PORT=0x03,
            REFVOL9_SLV=42,
            REFVOL9_PORT=0x03,
            REFVOL10_SLV=38,
            REFVOL10_PORT=0x01,
            HW_MONITOR2=0x5C,
            HW_MONITOR3=0x5A,
        }

        /// <summary>
        /// Upper and lower limit pairs keyed by setting name. Every _Lower member is 0, and the FSB
        /// pair (97 to 103) is on a far smaller scale than the others, which run into the hundreds
        /// of thousands.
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
            /// <summary>
            /// 0x55730 is 350000 in decimal; unlike its neighbours, it is written in hex.
            /// </summary>
            RefVol10_Upper = 0x55730,
            RefVol10_Lower = 0,
            /// <summary>
            /// The offset limits are 0x1388 = 5000 for offsets 1 and 2, 0x2710 = 10000 for offset
            /// 3, and 0x4e20 = 20000 for offsets 4 to 6.
            /// </summary>
            VolOffset1_Upper = 0x1388,
            VolOffset1_Lower = 0,
            VolOffset2_Upper = 0x1388,
            VolOffset2_Lower = 0,
            VolOffset3_Upper = 0x2710,
            VolOffset3_Lower = 0,
            VolOffset4_Upper = 0x4e20,
            VolOffset4_Lower = 0,
            VolOffset5_Upper = 0x4e20,
            VolOffset5_Lower = 0,
            VolOffset6_Upper = 0x4e20,
            VolOffset6_Lower = 0,
        }

        /// <summary>
        /// Builds at construction only the tables whose labels are non-empty for this board. Vol6
        /// is always built, because SystemInfor(11) always returns "DRAM voltage", while Vol1 and
        /// DDRRef5 are built only when sMB contains "Z3". sMB must already be set and non-null when
        /// this body runs, since Contains is called on it.
        /// </summary>
        public MS7B31_1()
        {
            if (SystemInfor(6) != "")
            {
                this.buildVolTable1();
            }
            if (SystemInfor(11) != "")
            {
                this.buildVolTable6();
            }
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
            {
                this.buildRefVolTable5();
            }
        }

        /// <summary>
        /// Fills Vol1 with a -1 entry followed by values from 60000 (0xea60) to 152000 (0x251c0) in
        /// steps of 500. That gives 185 real values and 186 entries; no matching code list is
        /// filled here.
        /// </summary>
        private void buildVolTable1()
        {
            long start = 0xea60L;
            long end = 0x251c0L;
            long value = 0L;
            int step = 0;
            // The -1 goes first, so the first real value, 60000, sits at index 1 rather than 0.
            base.vt.Vol1.Add(-1L);
            // The loop stops only when value equals end exactly, so end minus start must stay a
            // multiple of the step: 152000 − 60000 = 92000 = 184 × 500. Any other end value would
            // never match and the loop would not end.
            do
            {
                value = start + (0x1f4L * step);
                base.vt.Vol1.Add(value);
                step++;
            }
            while (value != end);
        }

        /// <summary>
        /// Fills Vol2 with 60000 to 200000 (0x30d40) in steps of 1000, giving 141 values with no
        /// leading -1 and no code list. As in buildVolTable1, the exact != test needs the 140000
        /// span to be a multiple of the 1000 step.
        /// </summary>
        private void buildVolTable2()
        {
            long start = 0xea60L;
            long end = 0x30d40L;
            long value = 0L;
            int step = 0;
            do
            {
                value = start + (0x3e8L * step);
                base.vt.Vol2.Add(value);
                step++;
            }
            while (value != end);
        }

        /// <summary>
        /// Pairs codes with values in two runs. The first run counts codes down from 0xa3 (163) to
        /// 0x81 (129) and computes 60000 + |(i − 163) × 34000 / −34| = 60000 + (163 − i) × 1000. So
        /// code 163 gives 60000 and code 129 gives 94000; values rise with list position while
        /// codes fall.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 0xa3; i >= 0x81L; i--)
            {
                base.vt.Vol3ToSMBVal.Add(i);
                base.vt.Vol3.Add(0xea60L + Math.Abs((long)((((i - 0xa3L) * 0x84d0L) / -34L))));
            }
            // The second run uses codes 0 to 0x69 (105) with 95000 + j × 105000 / 105 = 95000 + j
            // × 1000, ending at 200000. The value list therefore climbs from 60000 to 200000 in
            // steady 1000 steps, with 94000 followed by 95000 at the join.
            for (int j = 0; j <= 0x69L; j++)
            {
                base.vt.Vol3ToSMBVal.Add(j);
                base.vt.Vol3.Add(0x17318L + Math.Abs((long)((j * 0x19a28L) / 0x69L)));
            }
        }

        /// <summary>
        /// Uses the same two-run layout. Codes 0xa8 (168) down to 0x81 map to 60000 + (168 − i) ×
        /// 1000, which is 60000 to 99000 over 40 entries, and codes 0 to 100 then continue from
        /// 100000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 0xa8; i >= 0x81L; i--)
            {
                base.vt.Vol4ToSMBVal.Add(i);
                base.vt.Vol4.Add(0xea60L + Math.Abs((long)((((i - 0xa8L) * 0x9858L) / -39L))));
            }
            for (int j = 0; j <= 100L; j++)
            {
                base.vt.Vol4ToSMBVal.Add(j);
                // The division binds before the addition, so this is 100000 + (j × 100000) / 100 =
                // 100000 + j × 1000; j = 100 gives 200000.
                base.vt.Vol4.Add((long)((0x186a0L + Math.Abs((long)(j * 0x186a0L)) / 100L)));
            }
        }

        /// <summary>
        /// Codes 0xbc (188) down to 0x81 give 60000 + (188 − i) × 1000, which is 60000 to 119000
        /// over 60 entries. Codes 0 to 80 then give 120000 + j × 80000 / 80, ending at 200000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 0xbc; i >= 0x81L; i--)
            {
                base.vt.Vol5ToSMBVal.Add(i);
                base.vt.Vol5.Add(0xea60L + Math.Abs((long)((((i - 0xbcL) * 0xe678L) / -59L))));
            }
            for (int j = 0; j <= 80L; j++)
            {
                base.vt.Vol5ToSMBVal.Add(j);
                base.vt.Vol5.Add(0x1d4c0L + Math.Abs((long)((j * 0x13880L) / 80L)));
            }
        }

        /// <summary>
        /// Uses the same low run as buildVolTable5 (codes 188 to 129, values 60000 to 119000), but
        /// the high run has codes 0 to 100 and ends at 220000. Its first entry, 60000, is the value
        /// buildRefVolTable2 halves, so the low run must stay first.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 0xbc; i >= 0x81L; i--)
            {
                base.vt.Vol6ToSMBVal.Add(i);
                base.vt.Vol6.Add(0xea60L + Math.Abs((long)((((i - 0xbcL) * 0xe678L) / -59L))));
            }
            for (int j = 0; j <= 100L; j++)
            {
                base.vt.Vol6ToSMBVal.Add(j);
                base.vt.Vol6.Add(0x1d4c0L + Math.Abs((long)((j * 0x186a0L) / 100L)));
            }
        }

        /// <summary>
        /// Codes 0 to 990 map to i × 100, giving 991 entries from 0 to 99000 in which each code
        /// equals its own index. The five builders after this one do the same for offsets 2 to 6.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990L; i++)
            {
                base.vt.VolOffset1ToSMBVal.Add(i);
                base.vt.VolOffset1.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990L; i++)
            {
                base.vt.VolOffset2ToSMBVal.Add(i);
                base.vt.VolOffset2.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990L; i++)
            {
                base.vt.VolOffset3ToSMBVal.Add(i);
                base.vt.VolOffset3.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990L; i++)
            {
                base.vt.VolOffset4ToSMBVal.Add(i);
                base.vt.VolOffset4.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990L; i++)
            {
                base.vt.VolOffset5ToSMBVal.Add(i);
                base.vt.VolOffset5.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990L; i++)
            {
                base.vt.VolOffset6ToSMBVal.Add(i);
                base.vt.VolOffset6.Add(i * 100L);
            }
        }

        /// <summary>
        /// Fills the table for one feature index on demand. Most cases first ask SystemInfor for
        /// the same index and build only on a non-empty label; with this class's answers, only 6
        /// and RefVol5 (both when sMB contains "Z3"), 11 and RefVol7 pass that check. Builders
        /// other than buildRefVolTable2 append without clearing, so repeating a case, including one
        /// the constructor already ran, adds a second copy to its lists.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6) != "")
                    {
                        this.buildVolTable1();
                    }
                    return;

                case 7:
                    if (SystemInfor(7) != "")
                    {
                        this.buildVolTable2();
                    }
                    return;

                case 8:
                    if (SystemInfor(8) != "")
                    {
                        this.buildVolTable3();
                    }
                    return;

                case 9:
                    if (SystemInfor(9) != "")
                    {
                        this.buildVolTable4();
                    }
                    return;

                case 10:
                    if (SystemInfor(10) != "")
                    {
                        this.buildVolTable5();
                    }
                    return;

                case 11:
                    if (SystemInfor(11) != "")
                    {
                        this.buildVolTable6();
                    }
                    return;

                case 13:
                    if (SystemInfor(13) != "")
                    {
                        this.buildRefVolTable();
                    }
                    return;

                case 14:
                    if (SystemInfor(14) != "")
                    {
                        this.buildRefVolTable2();
                    }
                    return;

                case 15:
                    if (SystemInfor(15) != "")
                    {
                        this.buildRefVolTable3();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                    {
                        this.buildRefVolTable4();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                    {
                        this.buildRefVolTable5();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                    {
                        this.buildRefVolTable6();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                    {
                        this.buildRefVolTable7();
                    }
                    return;

                case 20:
                    if (SystemInfor(20) != "")
                    {
                        this.buildRefVolTable8();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                    {
                        this.buildRefVolTable9();
                    }
                    return;

                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                    {
                        this.buildRefVolTable10();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                    {
                        this.buildVolOffsetTable1();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                    {
                        this.buildVolOffsetTable2();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                    {
                        this.buildVolOffsetTable3();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                    {
                        this.buildVolOffsetTable4();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                    {
                        this.buildVolOffsetTable5();
                    }
                    return;

                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                    {
                        this.buildVolOffsetTable6();
                    }
                    return;

                // This case is not gated by SystemInfor: it adds 50 strings, from "100 rpm" to
                // "5000 rpm" in steps of 100, to csFanThreshold.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        string item = (i * 100) + " rpm";
                        base.csFanThreshold.Add(item);
                    }
                    return;

                // Both fan indices share one list of four strings, "100" down to "25". This case
                // ends with break instead of return, which has the same effect because nothing
                // follows the switch.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    base.csFanCtl.Add("100");
                    base.csFanCtl.Add("75");
                    base.csFanCtl.Add("50");
                    base.csFanCtl.Add("25");
                    break;
            }
        }

        /// <summary>
        /// Codes 0xfe (254) down to 0x81 give 124000 + (254 − i) × 1000, which is 124000 to 249000
        /// over 126 entries. Codes 0 to 0x7f then give 250000 + j × 127000 / 127, ending at 377000,
        /// so the values step by 1000 throughout.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 0xfe; i >= 0x81L; i--)
            {
                base.vt.DDRRefToSMBVal.Add(i);
                base.vt.DDRRef.Add(0x1e460L + Math.Abs((long)((((i - 0xfeL) * 0x1e848L) / -125L))));
            }
            for (int j = 0; j <= 0x7fL; j++)
            {
                base.vt.DDRRefToSMBVal.Add(j);
                base.vt.DDRRef.Add(0x3d090L + Math.Abs((long)((j * 0x1f018L) / 0x7fL)));
            }
        }

        /// <summary>
        /// Derives DDRRef2 from the first Vol6 value rather than from fixed numbers, so Vol6 must
        /// already hold at least one entry. Both lists are cleared first, so a rebuild replaces the
        /// table instead of appending to it.
        /// </summary>
        private void buildRefVolTable2()
        {
            int index = 0;
            // index is 0, so the condition always takes the first branch. With Vol6[0] = 60000
            // from buildVolTable6, half is 30000, lowMax is 29500 and the high run starts at
            // 30000.
            long half = (index >= 0) ? (base.vt.Vol6[index] / 2L) : 0xea60L;
            long lowEnd = 1L;
            long lowMax = half - 500L;
            long highStart = 128L;
            long highMin = half;
            base.vt.DDRRef2ToSMBVal.Clear();
            base.vt.DDRRef2.Clear();
            // With lowMax = 29500, (29500 − 12000) / 500 + 1 = 36, so the low run uses codes 36
            // down to 1.
            int lowStart = ((int)((lowMax - 0x2ee0L) / 500L)) + 1;
            for (int i = lowStart; i >= lowEnd; i--)
            {
                base.vt.DDRRef2ToSMBVal.Add((i > 0x7f) ? 0x7f : i);
                // The slope is (lowMax − 12000) / (lowEnd − lowStart) = 17500 / −35 = −500 per
                // code. So code 36 gives 12000 and code 1 gives 12000 + 35 × 500 = 29500.
                base.vt.DDRRef2.Add(0x2ee0L + Math.Abs((long)((((i - lowStart) * (lowMax - 0x2ee0L)) / (lowEnd - ((long)lowStart))))));
            }
            // High side starts at code 128 and steps by 500 toward 123500 (0x1e26c). Example with
            // half = 30000: (123500 - 30000) / 500 + 128 = 315, but the run stops at code 0xfe
            // (93000).
            int highEnd = (int)(((0x1e26cL - highMin) / 500L) + ((int)highStart));
            for (int j = (int)highStart; j <= highEnd && j <= 0xfe; j++)
            {
                // Codes above 0xfe are not listed, so each voltage keeps its own code.
                base.vt.DDRRef2ToSMBVal.Add((j > 0xfe) ? 0xfe : j);
                // The slope is (123500 − highMin) / (highEnd − 128); with half = 30000 that is
                // 93500 / 187 = 500 per code. So j = 128 gives 30000, and the low and high runs
                // meet at 29500 and 30000. If half were above 123000, highEnd would equal 128 and
                // this divisor would be zero.
                base.vt.DDRRef2.Add(highMin + Math.Abs((long)((((j - highStart) * (0x1e26cL - highMin)) / ((long)(highEnd - ((int)highStart)))))));
            }
        }

        /// <summary>
        /// Codes 0x60 (96) down to 1 give 12000 + (96 − i) × 47500 / 95 = 12000 + (96 − i) × 500,
        /// which is 12000 to 59500. Codes 0x80 to 0xff then give 60000 + (j − 128) × 500, ending at
        /// 123500, so the values step by 500 with no gap.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 0x60; i >= 1L; i--)
            {
                base.vt.DDRRef3ToSMBVal.Add(i);
                base.vt.DDRRef3.Add(0x2ee0L + Math.Abs((long)((((i - 0x60L) * 0xb98c) / -95L))));
            }
            for (int j = 0x80; j <= 0xffL; j++)
            {
                base.vt.DDRRef3ToSMBVal.Add(j);
                base.vt.DDRRef3.Add(0xea60L + Math.Abs((long)((((j - 0x80L) * 0xf80c) / 0x7fL))));
            }
        }

        /// <summary>
        /// Produces the same codes and values as buildVolTable4 (60000 to 200000 in steps of 1000),
        /// written to DDRRef4. buildRefVolTable6 and buildRefVolTable8 repeat this layout for their
        /// own lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 0xa8; i >= 0x81L; i--)
            {
                base.vt.DDRRef4ToSMBVal.Add(i);
                base.vt.DDRRef4.Add(0xea60L + Math.Abs((long)((((i - 0xa8L) * 0x9858L) / -39L))));
            }
            for (int j = 0; j <= 100L; j++)
            {
                base.vt.DDRRef4ToSMBVal.Add(j);
                base.vt.DDRRef4.Add((long)((0x186a0L + Math.Abs((long)(j * 0x186a0L)) / 100L)));
            }
        }

        /// <summary>
        /// Repeats the -1-first run of buildVolTable1 (60000 to 152000 in steps of 500), written to
        /// DDRRef5 with no code list.
        /// </summary>
        private void buildRefVolTable5()
        {
            long start = 0xea60L;
            long end = 0x251c0L;
            long value = 0L;
            int step = 0;
            base.vt.DDRRef5.Add(-1L);
            do
            {
                value = start + (0x1f4L * step);
                base.vt.DDRRef5.Add(value);
                step++;
            }
            while (value != end);
        }

        private void buildRefVolTable6()
        {
            for (int i = 0xa8; i >= 0x81L; i--)
            {
                base.vt.DDRRef6ToSMBVal.Add(i);
                base.vt.DDRRef6.Add(0xea60L + Math.Abs((long)((((i - 0xa8L) * 0x9858L) / -39L))));
            }
            for (int j = 0; j <= 100L; j++)
            {
                base.vt.DDRRef6ToSMBVal.Add(j);
                base.vt.DDRRef6.Add((long)((0x186a0L + Math.Abs((long)(j * 0x186a0L)) / 100L)));
            }
        }

        /// <summary>
        /// Unlike the other code-paired builders, the codes rise here. Codes 0x80 (128) to 0xa3
        /// (163) give 105000 + (i − 128) × 35000 / 35 = 105000 + (i − 128) × 1000, which is 36
        /// entries from 105000 to 140000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 0x80; i <= 0xa3L; i++)
            {
                base.vt.DDRRef7ToSMBVal.Add(i);
                base.vt.DDRRef7.Add(0x19a28L + Math.Abs((long)((((i - 0x80L) * 0x88b8L) / 0x23L))));
            }
        }

        private void buildRefVolTable8()
        {
            for (int i = 0xa8; i >= 0x81L; i--)
            {
                base.vt.DDRRef8ToSMBVal.Add(i);
                base.vt.DDRRef8.Add(0xea60L + Math.Abs((long)((((i - 0xa8L) * 0x9858L) / -39L))));
            }
            for (int j = 0; j <= 100L; j++)
            {
                base.vt.DDRRef8ToSMBVal.Add(j);
                base.vt.DDRRef8.Add((long)((0x186a0L + Math.Abs((long)(j * 0x186a0L)) / 100L)));
            }
        }

        /// <summary>
        /// Produces the same codes and values as buildVolTable3, written to DDRRef9.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 0xa3; i >= 0x81L; i--)
            {
                base.vt.DDRRef9ToSMBVal.Add(i);
                base.vt.DDRRef9.Add(0xea60L + Math.Abs((long)((((i - 0xa3L) * 0x84d0L) / -34L))));
            }
            for (int j = 0; j <= 0x69L; j++)
            {
                base.vt.DDRRef9ToSMBVal.Add(j);
                base.vt.DDRRef9.Add(0x17318L + Math.Abs((long)((j * 0x19a28L) / 0x69L)));
            }
        }

        /// <summary>
        /// Codes 0x8a (138) down to 0x81 give 320000 + (138 − i) × 9000 / 9, which is 320000 to
        /// 329000 over 10 entries. Codes 0 to 80 then give 330000 + j × 1000, ending at 410000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 0x8a; i >= 0x81L; i--)
            {
                base.vt.DDRRef10ToSMBVal.Add(i);
                base.vt.DDRRef10.Add(0x4e200L + Math.Abs((long)((((i - 0x8aL) * 0x2328L) / -9L))));
            }
            for (int j = 0; j <= 80L; j++)
            {
                base.vt.DDRRef10ToSMBVal.Add(j);
                base.vt.DDRRef10.Add(0x50910L + Math.Abs((long)((j * 0x13880L) / 80L)));
            }
        }

        /// <summary>
        /// Answers a numbered feature query with a label or name, "1" as a flag, or an empty
        /// string. The constructor and buildTable treat the empty string as absent, so changing a
        /// table-backed case from "" to text switches that table's build on.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string str = "";
            switch (info)
            {
                case 0:
                    return str;

                case 1:
                    str = "1";
                    return str;

                case 2:
                    str = "1";
                    return str;

                case 3:
                    return str;

                case 4:
                    str = "CPU Ratio";
                    return str;

                case 5:
                    // Base Clock, CPU Core voltage, GT voltage and OCGeniePage answer only when
                    // sMB contains "Z3". string.Contains compares ordinally, so the match is
                    // case-sensitive.
                    str = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    return str;

                case 6:
                    str = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    return str;

                case 7:
                    return str;

                case 8:
                    return str;

                case 9:
                    return str;

                case 10:
                    return str;

                case 11:
                    str = "DRAM voltage";
                    return str;

                case 12:
                    str = "DDR VREF";
                    return str;

                case 13:
                    return str;

                case 14:
                    return str;

                case 15:
                    return str;

                case (int)SYSTEMINFOR.RefVol4:
                    return str;

                case (int)SYSTEMINFOR.RefVol5:
                    str = sMB.Contains("Z3") ? "GT voltage" : "";
                    return str;

                case (int)SYSTEMINFOR.RefVol6:
                    return str;

                case (int)SYSTEMINFOR.RefVol7:
                    // This label is non-empty, so buildTable(RefVol7) builds DDRRef7; the
                    // constructor does not build it.
                    str = "PCH voltage";
                    return str;

                case 20:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.RefVol9:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.RefVol10:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.Offset1:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.Offset2:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.Offset3:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.Offset4:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.Offset5:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.Offset6:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.CPUFanThreshold:
                    str = "";
                    return str;

                case 30:
                    return str;

                case (int)SYSTEMINFOR.NewShowVoltage:
                    return str;

                case (int)SYSTEMINFOR.ShowHWVol1:
                    str = "1";
                    return str;

                case (int)SYSTEMINFOR.ShowHWVol3:
                    return str;

                case (int)SYSTEMINFOR.ShowHWPlus:
                    return str;

                case (int)SYSTEMINFOR.ShowHWGPU:
                    str = "1";
                    return str;

                case (int)SYSTEMINFOR.ShowHWSA:
                    return str;

                case (int)SYSTEMINFOR.ShowHWNB:
                    return str;

                case (int)SYSTEMINFOR.HMVol1:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.HMVol2:
                    return str;

                case 40:
                    return str;

                case (int)SYSTEMINFOR.HMVol4:
                    return str;

                case (int)SYSTEMINFOR.HMVol5:
                    return str;

                case (int)SYSTEMINFOR.HMVol6:
                    return str;

                case (int)SYSTEMINFOR.HMVol7:
                    return str;

                case (int)SYSTEMINFOR.BVCoreToVCCIN:
                    return str;

                case (int)SYSTEMINFOR.DisableFanControl:
                    return str;

                case (int)SYSTEMINFOR.DisableFanControl1:
                    return str;

                case (int)SYSTEMINFOR.DisableFanControl2:
                    return str;

                case (int)SYSTEMINFOR.DisableFanControl3:
                    return str;

                case 50:
                    return str;

                case (int)SYSTEMINFOR.DisableFanControl5:
                    return str;

                case (int)SYSTEMINFOR.CPUFan:
                    str = "CPU fan 1";
                    return str;

                case (int)SYSTEMINFOR.CPUFan2:
                    return str;

                case (int)SYSTEMINFOR.SysFan1:
                    str = "SYS fan 1";
                    return str;

                case (int)SYSTEMINFOR.SysFan2:
                    return str;

                case (int)SYSTEMINFOR.SysFan3:
                    return str;

                case (int)SYSTEMINFOR.SysFan4:
                    return str;

                case (int)SYSTEMINFOR.SysFan5:
                    return str;

                case (int)SYSTEMINFOR.Fan2_4Pin:
                    return str;

                case 60:
                    str = "1";
                    return str;

                case (int)SYSTEMINFOR.OCGeniePage:
                    str = sMB.Contains("Z3") ? "1" : "";
                    return str;

                case (int)SYSTEMINFOR.UnlockCPUCorePage:
                    return str;

                case (int)SYSTEMINFOR.LEDPage:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.MosFetTemp:
                    return str;

                case (int)SYSTEMINFOR.CPUTemp:
                    str = "CPU";
                    return str;

                case (int)SYSTEMINFOR.SYSTemp:
                    str = "System";
                    return str;

                case (int)SYSTEMINFOR.NBTemp:
                    str = "";
                    return str;

                case (int)SYSTEMINFOR.CPUCoreTemp:
                    return str;

                case (int)SYSTEMINFOR.CPUCoreTempTjmax:
                    return str;

                case 70:
                    str = "Intel";
                    return str;

                case (int)SYSTEMINFOR.EtherNetID2:
                    return str;

                case (int)SYSTEMINFOR.SoundID:
                    str = "Realtek";
                    return str;

                case (int)SYSTEMINFOR.NBVender:
                    str = "Intel";
                    return str;

                case (int)SYSTEMINFOR.NBChip:
                    // NBChip and SBChip both return the sMB string itself, whatever it holds.
                    str = sMB;
                    return str;

                case (int)SYSTEMINFOR.SBVender:
                    str = "Intel";
                    return str;

                case (int)SYSTEMINFOR.SBChip:
                    str = sMB;
                    return str;

                case (int)SYSTEMINFOR.SUPERIOVender:
                    str = "Nuvoton";
                    return str;

                case (int)SYSTEMINFOR.SUPERIOChip:
                    str = "NCT5567D";
                    return str;

                case (int)SYSTEMINFOR.PWMSVID:
                    return str;

                case (int)SYSTEMINFOR.DIMMNum:
                    return str;

                case (int)SYSTEMINFOR.CPUVcoreOffset:
                    return str;

                case (int)SYSTEMINFOR.SensorPage:
                    str = "1";
                    return str;

                // NewFlag and NewBIOS leave the switch and reach the final return with str still
                // empty, the same result as default.
                case (int)SYSTEMINFOR.NewFlag:
                    break;

                case (int)SYSTEMINFOR.NewBIOS:
                    break;

                default:
                    return str;
            }
            return str;
        }
    }
}
