/*
 * Describes one mainboard model to the rest of the program. SystemInfor answers SYSTEMINFOR
 * queries with a label, a "1" flag or an empty string. The table builders fill the inherited vt
 * lists, and the fan lists csFanThreshold and csFanCtl, with selectable values. An empty string
 * from SystemInfor means the item is not offered, and every table build here is gated on that, so
 * SystemInfor and the builders must stay in step. The constructor builds the Vol1, Vol6 and
 * RefVol5 tables up front, and buildTable builds any one table on request. Most builders pair each
 * value list with a ToSMBVal list filled in lockstep, so an index into one selects the matching
 * entry in the other.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.Z390
{
    class MS7B17_1 : Mainboard
    {
        #region Slave Address & Port enum
        /// <summary>
        /// Several members share a number, such as VOL2_SLV and VOL3_SLV at 0x20, which C# allows
        /// for enums. They are then told apart only by their paired _PORT member, and converting
        /// such a value back to a name can yield any of the members that carry it.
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
            HW_MONITOR3 = 0x5A
        }
        #endregion
        #region Threshold Enum
        /// <summary>
        /// Limits come in Upper/Lower pairs per item, and every Lower member except FSB_Lower is 0.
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
        #endregion
        /// <summary>
        /// The checks below run after the Mainboard constructor, since base constructors run first.
        /// The Vol1 and RefVol5 checks depend on sMB containing "Z3", so on other boards those two
        /// tables stay empty, while Vol6 is built regardless.
        /// </summary>
        public MS7B17_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
            {
                buildVolTable1();
            }
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
            {
                buildVolTable6();
            }
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
            {
                buildRefVolTable5();
            }
        }

        #region Voltage Table
        /// <summary>
        /// Fills Vol1 with a leading -1 and then 60000 to 155000 in steps of 500. That is (155000 -
        /// 60000) / 500 = 190 steps, so 191 values and 192 entries in all. No ToSMBVal list is
        /// filled, so a value's position in Vol1 is its only key.
        /// </summary>
        private void buildVolTable1()
        {
            long volUpper = 155000;
            long volLower = 60000;
            long vol = 0;
            int i = 0;
            vt.Vol1.Add(-1);
            // The loop stops only when vol equals volUpper exactly, which holds because the span
            // is a whole multiple of 500. If either bound or the step changed so that it was not,
            // the loop would run past the upper bound.
            do
            {
                vol = volLower + 500 * i;
                vt.Vol1.Add(vol);
                i++;
            } while (vol != volUpper);
        }

		/// <summary>
		/// Builds Vol2 and Vol2ToSMBVal in lockstep: 141 pairs whose values rise by 1000, while the
		/// codes run 45 down to 1 and then 128 up to 223. In each term the multiplier over the
		/// divisor is exactly 1000, and the product is formed before the division, so integer
		/// division loses nothing. Math.Abs leaves the results unchanged because both operands of
		/// the first loop's division are zero or negative.
		/// </summary>
		private void buildVolTable2()
		{
			// Code 45 gives 60000, and code 1 gives 60000 + (-44 * 44000) / -44 = 104000.
			for(int num=45; num>=1; num--)
			{
				vt.Vol2ToSMBVal.Add(num);
				vt.Vol2.Add(60000 + (Math.Abs(((num - 45) * 44000) / -44)));
			}
			// Continues at 105000 for code 128 up to 105000 + 95 * 1000 = 200000 for code 223, so
			// codes 46 to 127 get no entry.
			for(int num=128; num <= 223; num++)
			{
				vt.Vol2ToSMBVal.Add(num);
				vt.Vol2.Add(105000 + (Math.Abs(((num - 128) * 95000) / 95)));
			}
		}

        /// <summary>
        /// Same scheme as buildVolTable2 for Vol3: codes 163 down to 129 give 60000 to 94000 (35
        /// pairs), then codes 0 to 105 give 95000 to 200000 (106 pairs), each step 1000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int num = 163; num >= 129; num--)
            {
                vt.Vol3ToSMBVal.Add(num);
                vt.Vol3.Add(60000 + (Math.Abs(((num - 163) * 34000) / -34)));
            }
            for (int num = 0; num <= 105; num++)
            {
                vt.Vol3ToSMBVal.Add(num);
                vt.Vol3.Add(95000 + (Math.Abs((num * 105000) / 105)));
            }
        }

        /// <summary>
        /// Vol4: codes 168 down to 129 give 60000 to 99000 (40 pairs), then codes 0 to 100 give
        /// 100000 to 200000 (101 pairs).
        /// </summary>
        private void buildVolTable4()
        {
            for (int num = 168; num >= 129; num--)
            {
                vt.Vol4ToSMBVal.Add(num);
                vt.Vol4.Add(60000 + (Math.Abs(((num - 168) * 39000) / -39)));
            }
            for (int num = 0; num <= 100; num++)
            {
                vt.Vol4ToSMBVal.Add(num);
                vt.Vol4.Add(100000 + (Math.Abs((num * 100000) / 100)));
            }
        }

        /// <summary>
        /// Vol5: codes 188 down to 129 give 60000 to 119000 (60 pairs), then codes 0 to 80 give
        /// 120000 to 200000 (81 pairs).
        /// </summary>
        private void buildVolTable5()
        {
            for (int num = 188; num >= 129; num--)
            {
                vt.Vol5ToSMBVal.Add(num);
                vt.Vol5.Add(60000 + (Math.Abs(((num - 188) * 59000) / -59)));
            }
            for (int num = 0; num <= 80; num++)
            {
                vt.Vol5ToSMBVal.Add(num);
                vt.Vol5.Add(120000 + (Math.Abs((num * 80000) / 80)));
            }
        }

        /// <summary>
        /// Vol6: codes 60 down to 1 give 60000 to 119000 (60 pairs), then codes 128 to 228 give
        /// 120000 to 220000 (101 pairs), so it reaches higher than Vol2 to Vol5.
        /// </summary>
        private void buildVolTable6()
        {
            for (int num = 60; num >= 1; num--)
            {
                vt.Vol6ToSMBVal.Add(num);
                vt.Vol6.Add(60000 + (Math.Abs(((num - 60) * 59000) / -59)));
            }
            for (int num = 128; num <= 228; num++)
            {
                vt.Vol6ToSMBVal.Add(num);
                vt.Vol6.Add(120000 + (Math.Abs(((num - 128) * 100000) / 100)));
            }
        }
    	/// <summary>
    	/// Each offset builder pairs code i with value i * 100 for i from 0 to 990, giving 991
    	/// pairs from 0 to 99000. The six builders differ only in which vt lists they fill.
    	/// </summary>
    	private void buildVolOffsetTable1()
        {
            for(int i = 0; i <= 990; i++)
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
        #endregion
        /// <summary>
        /// Builds the table named by Vol, a SYSTEMINFOR value, only when SystemInfor returns a
        /// non-empty string for it. Lists are appended to and never cleared, so building the same
        /// table twice leaves its values in it twice.
        /// </summary>
        private void buildTable(int Vol)
        {
            string FanRPM;
            int i;

            // With SystemInfor as written, Vol4, RefVol1, RefVol3, RefVol4, RefVol6, RefVol9,
            // RefVol10 and Offset1 to Offset6 return "" and so build nothing here. Vol1 and
            // RefVol5 build only when sMB contains "Z3".
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                // RefVol1 fills the DDRRef lists, while RefVol2 has no case and falls to default.
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                // Adds 50 strings, from "100 rpm" to "5000 rpm" in steps of 100, to
                // csFanThreshold.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (i = 1; i <= 50; i++)
                    {
                        FanRPM = (i * 100) + " rpm";
                        csFanThreshold.Add(FanRPM);
                    }
                    break;
                // Both fan selectors share csFanCtl, so requesting both CPUFan and CPUFan2 leaves
                // the four levels in it twice.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                // BaseClock shares the default branch and builds nothing.
                case (int)SYSTEMINFOR.BaseClock:
                default:
                    break;
            }
        }

        /// <summary>
        /// DDRRef: codes 254 down to 129 give 124000 to 249000 (126 pairs), then codes 0 to 127
        /// give 250000 to 377000 (128 pairs), step 1000. For code 129, (129 - 254) * 125000 / -125
        /// = 125000, so the value is 124000 + 125000 = 249000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int num = 254; num >= 129; num--)
            {
                vt.DDRRefToSMBVal.Add(num);
                vt.DDRRef.Add(124000 + (Math.Abs(((num - 254) * 125000) / -125)));
            }
            for (int num = 0; num <= 127; num++)
            {
                vt.DDRRefToSMBVal.Add(num);
                vt.DDRRef.Add(250000 + (Math.Abs((num * 127000) / 127)));
            }
        }

        /// <summary>
        /// DDRRef3 uses a step of 500, since 47500 / 95 and 63500 / 127 both equal 500. Codes 96
        /// down to 1 give 12000 to 59500 (96 pairs), and codes 128 to 255 give 60000 to 123500 (128
        /// pairs).
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int num = 96; num >= 1; num--)
            {
                vt.DDRRef3ToSMBVal.Add(num);
                vt.DDRRef3.Add(12000 + (Math.Abs(((num - 96) * 47500) / -95)));
            }
            for (int num = 128; num <= 255; num++)
            {
                vt.DDRRef3ToSMBVal.Add(num);
                vt.DDRRef3.Add(60000 + (Math.Abs(((num - 128) * 63500) / 127)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to DDRRef4.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int num = 168; num >= 129; num--)
            {
                vt.DDRRef4ToSMBVal.Add(num);
                vt.DDRRef4.Add(60000 + (Math.Abs(((num - 168) * 39000) / -39)));
            }
            for (int num = 0; num <= 100; num++)
            {
                vt.DDRRef4ToSMBVal.Add(num);
                vt.DDRRef4.Add(100000 + (Math.Abs((num * 100000) / 100)));
            }
        }

        /// <summary>
        /// Same -1 entry and 60000 to 155000 series in steps of 500 as buildVolTable1, 192 entries,
        /// written to DDRRef5 with no ToSMBVal list. It has the same exact-match stop rule.
        /// </summary>
        private void buildRefVolTable5()
        {
            long volUpper = 155000;
            long volLower = 60000;
            long vol = 0;
            int i = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                vol = volLower + 500 * i;
                vt.DDRRef5.Add(vol);
                i++;
            } while (vol != volUpper);
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to DDRRef6.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int num = 168; num >= 129; num--)
            {
                vt.DDRRef6ToSMBVal.Add(num);
                vt.DDRRef6.Add(60000 + (Math.Abs(((num - 168) * 39000) / -39)));
            }
            for (int num = 0; num <= 100; num++)
            {
                vt.DDRRef6ToSMBVal.Add(num);
                vt.DDRRef6.Add(100000 + (Math.Abs((num * 100000) / 100)));
            }
        }
        /// <summary>
        /// Same codes and values as buildVolTable2, written to DDRRef7.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int num = 45; num >= 1; num--)
            {
                vt.DDRRef7ToSMBVal.Add(num);
                vt.DDRRef7.Add(60000 + (Math.Abs(((num - 45) * 44000) / -44)));
            }
            for (int num = 128; num <= 223; num++)
            {
                vt.DDRRef7ToSMBVal.Add(num);
                vt.DDRRef7.Add(105000 + (Math.Abs(((num - 128) * 95000) / 95)));
            }
        }

        /// <summary>
        /// DDRRef8: codes 173 down to 129 give 60000 to 104000 (45 pairs), then codes 0 to 95 give
        /// 105000 to 200000 (96 pairs).
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int num = 173; num >= 129; num--)
            {
                vt.DDRRef8ToSMBVal.Add(num);
                vt.DDRRef8.Add(60000 + (Math.Abs(((num - 173) * 44000) / -44)));
            }
            for (int num = 0; num <= 95; num++)
            {
                vt.DDRRef8ToSMBVal.Add(num);
                vt.DDRRef8.Add(105000 + (Math.Abs((num * 95000) / 95)));
            }
        }
        /// <summary>
        /// Same codes and values as buildVolTable3, written to DDRRef9.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int num = 163; num >= 129; num--)
            {
                vt.DDRRef9ToSMBVal.Add(num);
                vt.DDRRef9.Add(60000 + (Math.Abs(((num - 163) * 34000) / -34)));
            }
            for (int num = 0; num <= 105; num++)
            {
                vt.DDRRef9ToSMBVal.Add(num);
                vt.DDRRef9.Add(95000 + (Math.Abs((num * 105000) / 105)));
            }
        }
        /// <summary>
        /// DDRRef10: codes 138 down to 129 give 320000 to 329000 (10 pairs), then codes 0 to 80
        /// give 330000 to 410000 (81 pairs).
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int num = 138; num >= 129; num--)
            {
                vt.DDRRef10ToSMBVal.Add(num);
                vt.DDRRef10.Add(320000 + (Math.Abs(((num - 138) * 9000) / -9)));
            }
            for (int num = 0; num <= 80; num++)
            {
                vt.DDRRef10ToSMBVal.Add(num);
                vt.DDRRef10.Add(330000 + (Math.Abs((num * 80000) / 80)));
            }
        }
        /// <summary>
        /// Maps a SYSTEMINFOR value to a display label, a "1" feature flag, or "" for any item
        /// without a case. The builders in this class treat "" as not present. The index parameter
        /// is not read.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string sy = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    sy = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    sy = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    sy = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    sy = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    sy = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    sy = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    sy = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    sy = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // String.Contains is an ordinal, case-sensitive test, so BaseClock, Vol1,
                    // RefVol5 and OCGeniePage appear only when sMB holds "Z3" in exactly that
                    // case. A null sMB would throw a NullReferenceException here.
                    sy = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    sy = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    sy = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    sy = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    sy = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    sy = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    sy = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    sy = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    sy = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    sy = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    sy = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    sy = "ST PLL voltage";
                    break;
                // HMVol2 and Vol6 both return "DRAM voltage", so the label alone does not tell the
                // two apart.
                case (int)SYSTEMINFOR.HMVol2:
                    sy = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    sy = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    sy = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    sy = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    sy = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    sy = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    sy = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    sy = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    sy = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    sy = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.SysFan5:
                    sy = "SYS fan 5";
                    break;
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    sy = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    sy = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    sy = sMB.Contains("Z3") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    // LEDPage returns "", the same as the default branch, so the LED page is
                    // reported as absent.
                    sy = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    sy = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    sy = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    sy = "MOS";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    sy = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    sy = "Realtek";
                    break;
                default:
                    break;
            }
            return sy;
        }

    }
}
