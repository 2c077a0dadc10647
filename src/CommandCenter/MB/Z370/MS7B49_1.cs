/*
 * Describes one mainboard for the Mainboard base. SystemInfor answers each info id with a label, a
 * "1" or "" flag, or the board string sMB. The table builders fill the vt lists, which pair each
 * selectable voltage with the raw code written for it. The constructor and buildTable both ask
 * SystemInfor first and build a table only when the answer is non-empty, so an id SystemInfor
 * leaves blank gets no table. Only buildRefVolTable2 clears its lists before filling them; the
 * other builders append, and buildRefVolTable2 reads vt.Vol6[0], so the Vol6 table must exist
 * before it runs.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.Z370
{
    /// <summary>
    /// The constructor calls the overridden SystemInfor, which calls sMB.Contains, so sMB must
    /// already hold the board string by then; whether Vol1 and RefVol5 get tables depends on it
    /// containing "Z3".
    /// </summary>
    class MS7B49_1 : Mainboard
    {
		/// <summary>
		/// Pairs a slave value (_SLV) with a port value (_PORT) for each VOL and REFVOL entry. C#
		/// allows members with equal values, so VOL2_SLV and VOL3_SLV are the same number, and
		/// turning such a number back into a name can give either one; compare values, not names.
		/// </summary>
		private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x8A,
            VOL1_PORT = 0xFF,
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
            /// <summary>
            /// REFVOL5 uses the same slave and port values as VOL1.
            /// </summary>
            REFVOL5_SLV = 0x8A,
            REFVOL5_PORT = 0xFF,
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
            HW_MONITOR2= 0x5C,
            HW_MONITOR3 = 0x5A,
        }
        /// <summary>
        /// Each Upper holds a limit; every Lower is 0, since leading zeros in a C# literal still
        /// mean decimal zero. buildVolTable1 and buildRefVolTable5 read Vol1_Lower and
        /// RefVol6_Lower and fall back to a 60000 start while those are 0, so making either
        /// non-zero moves that table's first voltage.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            // FSB Clock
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
            // Offset voltage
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
        /// Builds only the Vol1, Vol6 and RefVol5 tables up front; the other tables are built
        /// through buildTable.
        /// </summary>
        public MS7B49_1()	
		{	
			// SystemInfor here is this class's override, so its "Z3" test on sMB runs during
			// construction and decides whether vt.Vol1 is filled.
			if(SystemInfor((int)SYSTEMINFOR.Vol1,0) != ""){	
				buildVolTable1();
			}	
			// Vol6's label has no condition, so this table is always built, which
			// buildRefVolTable2 depends on.
			if(SystemInfor((int)SYSTEMINFOR.Vol6,0) != ""){	
				buildVolTable6();
			}		
			if(SystemInfor((int)SYSTEMINFOR.RefVol5,0) != ""){	
				buildRefVolTable5();
			}
		}
		
		/// <summary>
		/// Fills vt.Vol1 with a leading -1 and then 60000 to 155000 in steps of 500. That gives 191
		/// voltages and 192 entries. Unlike the other Vol tables, no code list is filled, so only
		/// list positions link a voltage to anything.
		/// </summary>
		private void buildVolTable1() {
            // Vol1_Lower is 0, so the start is 60000.
            Int64 target_max = (Int64)VOLTAGE_THRESHOLD.Vol1_Lower!=0?(Int64)VOLTAGE_THRESHOLD.Vol1_Lower:60000;
            Int64 target_min = 155000;
            Int64 latest_val = 0;
            int index = 0;

            // The -1 sits at position 0, so voltage step n lands at position n+1; for example,
            // 60500 is at position 2.
            vt.Vol1.Add(-1);

            do {
                // The loop ends only on an exact match with 155000, so the start must lie a whole
                // number of 500 steps below it. From 60000 that takes 190 steps, reached at index
                // 190.
                latest_val = target_max + 500 * index;

                vt.Vol1.Add(latest_val);
                ++index;
            } while (latest_val != target_min);
        }
		
        /// <summary>
        /// Builds two runs joined into one rising list, 1000 per code step. Codes 45 down to 1 give
        /// 60000 to 104000, then codes 128 to 223 give 105000 to 200000, for 141 entries.
        /// Vol2ToSMBVal gets one code for each voltage added, so position k in one list matches
        /// position k in the other.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 45; i >= 1; --i)
            {
                vt.Vol2ToSMBVal.Add(i);
                // (i-45)*44000/-44 equals (45-i)*1000; i=1 adds 44000, giving 104000.
                vt.Vol2.Add(60000 + Math.Abs((i - 45) * 44000 / -44));
            }

            for (int i = 128; i <= 223; ++i)
            {
                vt.Vol2ToSMBVal.Add(i);
                // i=223 adds 95*1000 to 105000, giving 200000, the top of the table.
                vt.Vol2.Add(105000 + Math.Abs((i - 128) * 95000 / 95));
            }
        }
        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000, then codes 0 to 105 give 95000 to 200000. The
        /// high codes come first here, the opposite order to Vol2.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; --i)
            {
                vt.Vol3ToSMBVal.Add(i);
                // i=129: (129-163)*34000/-34 = 34000, giving 94000, one step below the second
                // run's 95000.
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * 34000 / -34));
            }

            for (int i = 0; i <= 105; ++i)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs(i * 105000 / 105));
            }
        }
        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000, then codes 0 to 100 give 100000 to 200000,
        /// 1000 per step, for 141 entries.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; --i)
            {
                vt.Vol4ToSMBVal.Add(i);
                // i=168 adds 0, giving 60000; i=129 adds 39000, giving 99000.
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
            }

            for (int i = 0; i <= 100; ++i)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, then codes 0 to 80 give 120000 to 200000.
        /// That is 60 plus 81 entries.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; --i)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * 59000 / -59));
            }

            for (int i = 0; i <= 80; ++i)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(i * 80000 / 80));
            }
        }
        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000, then codes 128 to 188 give 120000 to 180000,
        /// for 121 entries. Its first voltage, 60000, is what buildRefVolTable2 halves to find its
        /// split point.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; --i)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 60) * 59000 / -59));
            }

            for (int i = 128; i <= 188; ++i)
            {
                vt.Vol6ToSMBVal.Add(i);
                // 60000/60 is 1000 per code; i=188 gives 120000 + 60000 = 180000.
                vt.Vol6.Add(120000 + Math.Abs((i - 128) * 60000 / 60));
            }
        }
        /// <summary>
        /// Maps code j straight to j*100, giving 991 entries from 0 to 99000. The six offset
        /// builders differ only in which vt lists they fill.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int j = 0; j <= 990; ++j)
            {
                vt.VolOffset1ToSMBVal.Add(j);
                vt.VolOffset1.Add(j * 100);
            }
        }
        private void buildVolOffsetTable2()
        {
            for (int j = 0; j <= 990; ++j)
            {
                vt.VolOffset2ToSMBVal.Add(j);
                vt.VolOffset2.Add(j * 100);
            }
        }
        private void buildVolOffsetTable3()
        {
            for (int j = 0; j <= 990; ++j)
            {
                vt.VolOffset3ToSMBVal.Add(j);
                vt.VolOffset3.Add(j * 100);
            }
        }
        private void buildVolOffsetTable4()
        {
            for (int j = 0; j <= 990; ++j)
            {
                vt.VolOffset4ToSMBVal.Add(j);
                vt.VolOffset4.Add(j * 100);
            }
        }
        private void buildVolOffsetTable5()
        {
            for (int j = 0; j <= 990; ++j)
            {
                vt.VolOffset5ToSMBVal.Add(j);
                vt.VolOffset5.Add(j * 100);
            }
        }
        private void buildVolOffsetTable6()
        {
            for (int j = 0; j <= 990; ++j)
            {
                vt.VolOffset6ToSMBVal.Add(j);
                vt.VolOffset6.Add(j * 100);
            }
        }
		
		/// <summary>
		/// Dispatches on an info id. Each voltage case asks SystemInfor first and builds only on a
		/// non-empty label, so the "Z3"-gated ids build nothing on other boards. The builders
		/// append, so running an id the constructor already built, such as Vol6, adds a second copy
		/// of its table.
		/// </summary>
		private void buildTable(int Vol)
        {
            string sRPM;
            int i;
            switch (Vol)
            {
                // Uses the same "Z3" gate as the constructor, through SystemInfor.
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2, 0) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3, 0) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4, 0) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5, 0) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1, 0) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                // buildRefVolTable2 indexes vt.Vol6, so Vol6 must have been built before this
                // branch runs.
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2, 0) != "")
                    {
                        buildRefVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3, 0) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4, 0) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6, 0) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7, 0) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8, 0) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9, 0) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10, 0) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1, 0) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2, 0) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3, 0) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4, 0) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5, 0) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6, 0) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                // Adds 50 labels from "100 rpm" to "5000 rpm" in steps of 100. The int turns into
                // text through string concatenation.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (i = 1; i <= 50; ++i)
                    {
                        sRPM = (i * 100) + " rpm";
                        csFanThreshold.Add(sRPM);
                    }
                    break;
                // Both fan ids fill one shared list with four choices, 100 down to 25; reaching
                // either case again appends all four once more.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }

        }
		/// <summary>
		/// Codes 254 down to 129 give 124000 to 249000, then codes 0 to 127 give 250000 to 377000,
		/// 1000 per step, for 254 entries in vt.DDRRef.
		/// </summary>
		private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; --i)
            {
                vt.DDRRefToSMBVal.Add(i);
                // i=129: (129-254)*125000/-125 = 125000, giving 249000.
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * 125000 / -125));
            }

            for (int i = 0; i <= 127; ++i)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs(i * 127000 / 127));
            }
        }
        /// <summary>
        /// Splits the range at half of vt.Vol6[0], so vt.Vol6 must already hold an entry or the
        /// index read fails. With Vol6[0]=60000 the split is 30000: a lower run from 12000 to 29500
        /// on codes 36 down to 1, then an upper run from 30000 on codes from 128, both stepping by
        /// 500. It clears both lists first, so running it again replaces the table.
        /// </summary>
        private void buildRefVolTable2()
        {
            int index = 0;
            // Halves the first Vol6 entry: 60000 gives 30000.
            long vol6_max2 = index >= 0 ? (vt.Vol6[index] / 2) : 60000;
            long target_min2 = 1;
            // The lower run stops 500 below the split, so the two runs never hold the same
            // voltage.
            long target_max2 = vol6_max2 - 500;
            long target_min = 128;
            long target_max = vol6_max2;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // (29500-12000)/500 + 1 = 36 codes; the +1 counts both ends of the run.
            int index2 = (int)((target_max2 - 12000) / 500) + 1;
            for (int i = index2; i >= target_min2; --i)
            {
                // With index2 at 36 the cap of 127 is never reached, so each code is stored as it
                // is.
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                // (i-36)*17500/(1-36) equals (36-i)*500, worked out in long: i=36 gives 12000 and
                // i=1 gives 29500.
                vt.DDRRef2.Add(12000 + Math.Abs((i - index2) * (target_max2 - 12000) / (target_min2 - index2)));
            }

            // With target_max = 30000: index3 = (123500-30000)/500 + 128 = 315. The run stops at
            // i=254, so values run from 30000 at i=128 to 93000 at i=254, stepping by 500.
            int index3 = (int)((123500 - target_max) / 500) + (int)target_min;
            // The divisor index3-128 is 187, and 93500/187 is exactly 500, so integer division
            // loses nothing at any step.
            for (int i = (int)target_min; i <= index3 && i <= 254; ++i)
            {
                // i never passes 254, so each voltage keeps its own SMB value.
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                vt.DDRRef2.Add(target_max + Math.Abs((i - target_min) * (123500 - target_max) / (index3 - target_min)));
            }
        }
        /// <summary>
        /// Steps of 500 throughout: codes 96 down to 1 give 12000 to 59500, then codes 128 to 255
        /// give 60000 to 123500, for 224 entries.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; --i)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                // 47500/-95 is -500 per code, so i=1 adds 95*500 = 47500, giving 59500.
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * 47500 / -95));
            }

            for (int i = 128; i <= 255; ++i)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                // 63500/127 = 500; i=255 gives 60000 + 127*500 = 123500.
                vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * 63500 / 127));
            }
        }
        /// <summary>
        /// Same codes and voltages as buildVolTable4, 60000 to 200000 by 1000, placed in the
        /// DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; --i)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
            }

            for (int i = 0; i <= 100; ++i)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// Same shape as buildVolTable1: a leading -1, then 60000 to 155000 by 500 in vt.DDRRef5,
        /// with no code list. The start is read from RefVol6_Lower, which is 0, so 60000 is used.
        /// </summary>
        private void buildRefVolTable5()
        {
            Int64 target_max = (Int64)VOLTAGE_THRESHOLD.RefVol6_Lower != 0 ? (Int64)VOLTAGE_THRESHOLD.RefVol6_Lower : 60000;
            Int64 target_min = 155000;
            Int64 latest_val = 0;
            int index = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                // The loop stops only on an exact 155000, reached at index 190, so any new start
                // must stay a multiple of 500 below it.
                latest_val = target_max + 500 * index;

                vt.DDRRef5.Add(latest_val);
                ++index;
            }
            while (latest_val != target_min);
        }
        /// <summary>
        /// Same codes and voltages as buildRefVolTable4, placed in the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; --i)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
            }

            for (int i = 0; i <= 100; ++i)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// Codes 40 down to 1 give 60000 to 99000, then codes 128 to 228 give 100000 to 200000,
        /// 1000 per step.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 40; i >= 1; --i)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 + Math.Abs((i - 40) * 39000 / -39));
            }

            for (int i = 128; i <= 228; ++i)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(100000 + Math.Abs((i - 128) * 100000 / 100));
            }
        }
        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000, then codes 0 to 95 give 105000 to 200000.
        /// These are Vol2's voltages on different codes.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 173; i >= 129; --i)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 173) * 44000 / -44));
            }

            for (int i = 0; i <= 95; ++i)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000 + Math.Abs(i * 95000 / 95));
            }
        }
        /// <summary>
        /// Same codes and voltages as buildVolTable3, placed in the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; --i)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * 34000 / -34));
            }

            for (int i = 0; i <= 105; ++i)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(i * 105000 / 105));
            }
        }
        /// <summary>
        /// Starts higher than the others: codes 138 down to 129 give 320000 to 329000, then codes 0
        /// to 80 give 330000 to 410000, 1000 per step, for 91 entries.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; --i)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * 9000 / -9));
            }

            for (int i = 0; i <= 80; ++i)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(i * 80000 / 80));
            }
        }
		
		/// <summary>
		/// Maps an info id to a label, a flag string ("1" or ""), or sMB for the two chip ids. Any
		/// id without a case returns "", which the constructor and buildTable treat as having no
		/// table. BaseClock, Vol1, RefVol5 and OCGeniePage are non-empty only when sMB contains
		/// "Z3", and that Contains test is case-sensitive.
		/// </summary>
		public override string SystemInfor(int info,int index = 0)
        {
            string strInfor = "";
            switch (info)
            {

                case (int)SYSTEMINFOR.NBVender:
                    strInfor = "Intel";
                    break;

                case (int)SYSTEMINFOR.NBChip:
                    // Both chip ids return the board string itself, the same string the "Z3" tests
                    // read.
                    strInfor = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    strInfor = "Intel";
                    break;

                case (int)SYSTEMINFOR.SBChip:
                    strInfor = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    strInfor = "Nuvoton";
                    break;

                case (int)SYSTEMINFOR.SUPERIOChip:
                    strInfor = "NCT6795D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    strInfor = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    if (sMB.Contains("Z3"))
                        strInfor = "Base Clock (MHz)";
                    else
                        strInfor = "";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    strInfor = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    strInfor = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    strInfor = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    strInfor = "1";
                    break;
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    strInfor = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    strInfor = "1";
                    break;
                // This answer also decides whether the constructor and buildTable fill vt.Vol1.
                case (int)SYSTEMINFOR.Vol1:
                    if (sMB.Contains("Z3"))
                        strInfor = "CPU Core voltage";
                    else
                        strInfor = "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    strInfor = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    strInfor = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    strInfor = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    strInfor = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    strInfor = "DDR VREF";
                    break;
                // Shares its label text with HMVol1; a non-empty answer here makes the constructor
                // build vt.DDRRef5.
                case (int)SYSTEMINFOR.RefVol5:
                    if (sMB.Contains("Z3"))
                        strInfor = "GT voltage";
                    else
                        strInfor = "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    strInfor = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    strInfor = "ST PLL voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol1:
                    strInfor = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    strInfor = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    strInfor = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    strInfor = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    strInfor = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    strInfor = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    strInfor = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    strInfor = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    strInfor = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    strInfor = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    strInfor = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    if (sMB.Contains("Z3"))
                        strInfor = "1";
                    else
                        strInfor = "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    // An explicit "" has the same effect as an id with no case.
                    strInfor = "";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    strInfor = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    strInfor = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    strInfor = "";
                    break;

                case (int)SYSTEMINFOR.EtherNetID:
                    strInfor = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    strInfor = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    strInfor = "1";
                    break;
                case (int)SYSTEMINFOR.NewFlag:
                    strInfor = "";
                    break;

            };
            return strInfor;
        }
    }
}
