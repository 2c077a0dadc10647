/*
 * Supplies one board's fixed data to a Mainboard base: SystemInfor maps each SYSTEMINFOR id to a
 * label or flag string, and the builders fill lists on vt that pair a register code with a value.
 * The constructor asks SystemInfor for a label first and builds a table only when that label is
 * non-empty, so the labels double as on/off switches. Most builders write two parallel lists, a
 * ToSMBVal list of codes and a value list, matched by index. buildRefVolTable2 reads the first
 * entry of vt.Vol6, so it depends on buildVolTable6 having run before it.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.Z370
{
    /// <summary>
    /// Every builder only appends to its lists, except buildRefVolTable2, which clears first, so
    /// building the same table twice leaves every entry in it twice.
    /// </summary>
    class MS7B44_1 : Mainboard
    {
        /// <summary>
        /// Vol6 is always built because its label is a constant, while Vol1 and RefVol5 are built
        /// only when sMB contains "Z3"; sMB must be non-null by now or Contains throws.
        /// </summary>
        public MS7B44_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                buildVolTable1();
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Fills Vol1 with the auto marker followed by 60000 to 155000 in steps of 500, 192 entries
        /// in all; there is no code list, so a position in Vol1 is the only handle on a value.
        /// </summary>
        private void buildVolTable1()
        {
			long mVol = 60000;
			long mMax = 155000;
			long volTmp = 0;
			int cnt = 0;
			vt.Vol1.Add(-1);  //for auto
			// The loop ends on exact equality, so mMax - mVol must be a multiple of 500 or it
			// never stops; here cnt reaches 190 at 155000.
			do
			{
				volTmp = mVol + (500 * cnt);
				vt.Vol1.Add(volTmp);
				cnt++;
			}
			while (volTmp != mMax);
        }

        /// <summary>
        /// Pairs codes 45 down to 1 with 60000 to 104000, then codes 128 to 223 with 105000 to
        /// 200000, all in steps of 1000, so the values rise steadily while the codes jump from 1 to
        /// 128.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // (i - 45) * 44000 / -44 equals (45 - i) * 1000, so i = 45 gives 60000 and i = 1
                // gives 104000.
                vt.Vol2.Add(60000 + Math.Abs((i - 45) * (104000 - 60000) / (-44)));
            }

            for (int j = 128; j <= 223; j++)
            {
                vt.Vol2ToSMBVal.Add(j);
                // j = 128 gives 105000 and j = 223 gives 105000 + 95 * 1000 = 200000, one step
                // above the last entry of the first loop.
                vt.Vol2.Add(105000 + Math.Abs((j - 128) * (200000 - 105000) / 95));
            }
        }

        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000, then codes 0 to 105 give 95000 to 200000,
        /// each in steps of 1000; 35 + 106 = 141 entries.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // i = 163 gives 60000 and i = 129 gives 60000 + 34 * 34000 / 34 = 94000.
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / (-34)));
            }

            for (int j = 0; j <= 105; j++)
            {
                vt.Vol3ToSMBVal.Add(j);
                vt.Vol3.Add(95000 + Math.Abs(j * (200000 - 95000) / 105));
            }
        }

        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000 (40 entries), then codes 0 to 100 give 100000
        /// to 200000 (101 entries), in steps of 1000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (-39)));
            }

            for (int j = 0; j <= 100; j++)
            {
                vt.Vol4ToSMBVal.Add(j);
                vt.Vol4.Add(100000 + Math.Abs(j * (200000 - 100000) / 100));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000 (60 entries), then codes 0 to 80 give 120000
        /// to 200000 (81 entries), in steps of 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * (119000 - 60000) / (-59)));
            }

            for (int j = 0; j <= 80; j++)
            {
                vt.Vol5ToSMBVal.Add(j);
                vt.Vol5.Add(120000 + Math.Abs(j * (200000 - 120000) / 80));
            }
        }

        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000, then codes 128 to 188 give 120000 to 180000, in
        /// steps of 1000; the first value, 60000, is what buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 60) * (119000 - 60000) / (-59)));
            }

            for (int j = 128; j <= 188; j++)
            {
                vt.Vol6ToSMBVal.Add(j);
                // j = 188 gives 120000 + 60 * 60000 / 60 = 180000, so this half stops lower than
                // the 200000 of the other Vol tables.
                vt.Vol6.Add(120000 + Math.Abs((j - 128) * (180000 - 120000) / 60));
            }
        }

        /// <summary>
        /// Writes 991 pairs, code i with value i * 100, covering 0 to 99000; the other five offset
        /// builders do exactly the same, each into its own pair of lists.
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
        /// Dispatches on a SYSTEMINFOR id. Each table branch builds only when SystemInfor returns a
        /// non-empty label for that id, ids with no case do nothing, and the two fan branches run
        /// with no label check.
        /// </summary>
        private void buildTable(int Vol)
        {
            string rpm;
            int i;

            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                        buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                        buildVolTable2();
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                        buildVolTable3();
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                        buildVolTable4();
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                        buildVolTable5();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                        buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                        buildRefVolTable();
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "")
                        buildRefVolTable2();
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                        buildRefVolTable3();
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                        buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                        buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                        buildRefVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                        buildRefVolTable7();
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                        buildRefVolTable8();
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                        buildRefVolTable9();
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                        buildRefVolTable10();
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                        buildVolOffsetTable1();
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                        buildVolOffsetTable2();
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                        buildVolOffsetTable3();
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                        buildVolOffsetTable4();
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                        buildVolOffsetTable5();
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                        buildVolOffsetTable6();
                    break;
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Appends 50 strings, "100 rpm" through "5000 rpm", in steps of 100.
                    for (i = 1; i <= 50; i++)
                    {
                        rpm = i * 100 + " rpm";
                        csFanThreshold.Add(rpm);
                    }
                    break;
                // Both fan ids fill the same csFanCtl list, so running this for each of them
                // leaves the four strings in it twice.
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
        /// Codes 254 down to 129 give 124000 to 249000 (126 entries), then codes 0 to 127 give
        /// 250000 to 377000 (128 entries), all in steps of 1000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                // i = 254 gives 124000 and i = 129 gives 124000 + 125 * 125000 / 125 = 249000.
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * (249000 - 124000) / (-125)));
            }

            for (int j = 0; j <= 127; j++)
            {
                vt.DDRRefToSMBVal.Add(j);
                // j = 127 gives 250000 + 127000 = 377000; the intermediate product stays below 17
                // million, well within int.
                vt.DDRRef.Add(250000 + Math.Abs(j * (377000 - 250000) / 127));
            }
        }

        /// <summary>
        /// Rebuilds DDRRef2 from scratch, splitting it at half of the first Vol6 value. With the
        /// shown numbers it holds 163 entries, 12000 to 93000 in steps of 500: codes 36 down to 1
        /// first, then codes 128 to 254.
        /// </summary>
        private void buildRefVolTable2()
        {
            // Index into vt.Vol6; that list must already hold an entry at this position or the
            // indexer throws.
            int VMCVolVal = 0;
            long tmpVMCVol;
            long VolMax;
            long VolMin = 1;
            long iStart = 128;
            long iMid;
            int iEnd;
            int j;
            long DDRMax;
            long DDRMin;
            long tmpDDRVol;
            // vt.Vol6[0] is 60000 after buildVolTable6, so tmpVMCVol is 30000, the point where the
            // two halves meet.
            tmpVMCVol = VMCVolVal >= 0 ? vt.Vol6[VMCVolVal] / 2 : 60000;
            DDRMin = 12000;
            DDRMax = 123500;
            // VolMax sits one 500 step below tmpDDRVol, so the lower half ends at 29500 and the
            // upper half starts at 30000 with no repeated value.
            VolMax = tmpVMCVol - 500;
            tmpDDRVol = tmpVMCVol;
            // Clearing both lists keeps codes and values aligned by index on a repeat call.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // (29500 - 12000) / 500 + 1 = 36, one code per 500 step from 12000 up to 29500.
            iEnd = (int)(((VolMax - DDRMin) / 500) + 1);

            for (int i = iEnd; i >= VolMin; i--)
            {
                // Capping at 127 keeps lower-half codes below 128, where the upper half's codes
                // begin.
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                // The divisor VolMin - iEnd is -35, so the term is (36 - i) * 17500 / 35 = (36 -
                // i) * 500: i = 36 gives 12000 and i = 1 gives 29500.
                vt.DDRRef2.Add(DDRMin + Math.Abs((i - iEnd) * (VolMax - DDRMin) / (VolMin - iEnd)));
            }

            // (123500 - 30000) / 500 + 128 = 187 + 128 = 315. The loop is cut off at 254 before
            // reaching that, so iMid only sets the slope, 93500 / 187.
            iMid = ((int)((DDRMax - tmpDDRVol) / 500)) + ((int)iStart);

            // Upper half steps 500 per code from tmpDDRVol and stops at j = 254. j = 128 gives
            // 30000, and j = 254 gives 93000.
            for (j = (int)iStart; j <= ((int)iMid) && j <= 254; j++)
            {
                // j never passes 254, so each entry keeps its own code.
                vt.DDRRef2ToSMBVal.Add(j > 254 ? 254 : j);
                vt.DDRRef2.Add(tmpDDRVol + Math.Abs((j - iStart) * (DDRMax - tmpDDRVol) / (iMid - iStart)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500 (96 entries), then codes 128 to 255 give 60000 to
        /// 123500 (128 entries), all in steps of 500.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                // 47500 / 95 and 63500 / 127 both equal 500, so each code moves the value by
                // exactly 500 with no rounding loss.
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * (59500 - 12000) / (-95)));
            }

            for (int j = 128; j <= 255; j++)
            {
                vt.DDRRef3ToSMBVal.Add(j);
                vt.DDRRef3.Add(60000 + Math.Abs((j - 128) * (123500 - 60000) / 127));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written into the DDRRef4 lists;
        /// buildRefVolTable6 and buildRefVolTable8 repeat it for their own lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (-39)));
            }

            for (int j = 0; j <= 100; j++)
            {
                vt.DDRRef4ToSMBVal.Add(j);
                vt.DDRRef4.Add(100000 + Math.Abs(j * (200000 - 100000) / 100));
            }
        }

        /// <summary>
        /// Same sequence as buildVolTable1, the auto marker and then 60000 to 155000 in steps of
        /// 500, into DDRRef5 with no code list.
        /// </summary>
        private void buildRefVolTable5()
        {
            long mVol = 60000;
            long mMax = 155000;
            long volTmp = 0;
            int cnt = 0;
            vt.DDRRef5.Add(-1);  //for auto
            do
            {
                volTmp = mVol + (500 * cnt);
                vt.DDRRef5.Add(volTmp);
                cnt++;
            }
            while (volTmp != mMax);
        }

        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (-39)));
            }

            for (int j = 0; j <= 100; j++)
            {
                vt.DDRRef6ToSMBVal.Add(j);
                vt.DDRRef6.Add(100000 + Math.Abs(j * (200000 - 100000) / 100));
            }
        }

        /// <summary>
        /// Codes 40 down to 1 give 60000 to 99000, then codes 128 to 228 give 100000 to 200000, in
        /// steps of 1000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 40; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 + Math.Abs((i - 40) * (99000 - 60000) / (-39)));
            }

            for (int j = 128; j <= 228; j++)
            {
                vt.DDRRef7ToSMBVal.Add(j);
                vt.DDRRef7.Add(100000 + Math.Abs((j - 128) * (200000 - 100000) / 100));
            }
        }

        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (-39)));
            }

            for (int j = 0; j <= 100; j++)
            {
                vt.DDRRef8ToSMBVal.Add(j);
                vt.DDRRef8.Add(100000 + Math.Abs(j * (200000 - 100000) / 100));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3, written into the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / (-34)));
            }

            for (int j = 0; j <= 105; j++)
            {
                vt.DDRRef9ToSMBVal.Add(j);
                vt.DDRRef9.Add(95000 + Math.Abs(j * (200000 - 95000) / 105));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000 (10 entries), then codes 0 to 80 give 330000
        /// to 410000 (81 entries), in steps of 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                // i = 138 gives 320000 and i = 129 gives 320000 + 9 * 9000 / 9 = 329000.
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * (329000 - 320000) / (-9)));
            }

            for (int j = 0; j <= 80; j++)
            {
                vt.DDRRef10ToSMBVal.Add(j);
                vt.DDRRef10.Add(330000 + Math.Abs(j * (410000 - 330000) / 80));
            }
        }

        /// <summary>
        /// Returns a fixed label or flag for each listed id and "" for every other id. In this
        /// class a non-empty result is what switches a table build on. Four results depend on sMB
        /// containing "Z3", so those features drop out for other chip names.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string Resultstr = "";
            switch (info)
            {
                //Monitoring Information
                case (int)SYSTEMINFOR.NBVender:
                    Resultstr = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    Resultstr = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    Resultstr = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    Resultstr = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    Resultstr = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    Resultstr = "NCT6795D";
                    break;
                //MB OffSet
                case (int)SYSTEMINFOR.Ratio: //"CPU Ratio"
                    Resultstr = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency: //"1"
                    Resultstr = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX: //"1"
                    Resultstr = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock: //"Base Clock (MHz)"
                    // sMB must be non-null here, since Contains is called on it directly.
                    Resultstr = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1: //"1"
                    Resultstr = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU: //"1"
                    Resultstr = "1";
                    break;
                //Voltage Control
                case (int)SYSTEMINFOR.Vol1: //"CPU Core voltage"
                    // An empty result here is what makes the constructor skip buildVolTable1.
                    Resultstr = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2: //"SA voltage"
                    Resultstr = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3: //"IO voltage"
                    Resultstr = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5: //"PLL OC voltage"
                    Resultstr = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6: //"DRAM voltage"
                    Resultstr = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF: //"DDR VREF"
                    Resultstr = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5: //"GT voltage"
                    // Gates buildRefVolTable5 in the constructor the same way the Vol1 label gates
                    // buildVolTable1.
                    Resultstr = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7: //"PCH voltage"
                    Resultstr = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    Resultstr = "ST PLL voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol1: //For OCT, "GT voltage"
                    Resultstr = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2: //For OCT, "DRAM voltage"
                    Resultstr = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3: //For OCT, "CPU IO voltage"
                    Resultstr = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4: //For OCT, "CPU SA voltage"
                    Resultstr = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5: // For OCT, PCH voltage
                    Resultstr = "PCH voltage";
                    break;
                //FAN Control
                case (int)SYSTEMINFOR.CPUFan: // "CPU fan 1"
                    Resultstr = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2: // "PUMP fan 1"
                    Resultstr = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1: // "SYS fan 1"
                    Resultstr = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2: // "SYS fan 2"
                    Resultstr = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3: // "SYS fan 3"
                    Resultstr = "SYS fan 3";
                    break;
                //In Windows
                case (int)SYSTEMINFOR.Fan2_4Pin: // "1"
                    Resultstr = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage: // "1"
                    Resultstr = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage: // "1"
                    // The only page flag that depends on the chip name; the other page flags are
                    // fixed.
                    Resultstr = sMB.Contains("Z3") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage: // ""
                    Resultstr = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp: // "CPU"
                    Resultstr = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp: // "System"
                    Resultstr = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp: // ""
                    Resultstr = "";
                    break;
                //CPU Fan Controller
                case (int)SYSTEMINFOR.EtherNetID:
                    Resultstr = "Intel";
                    break;
                //System Fan Controller
                case (int)SYSTEMINFOR.SoundID:
                    Resultstr = "Realtek";
                    break;
                //Shutdown setting
                case (int)SYSTEMINFOR.SensorPage:
                    Resultstr = "1";
                    break;
                // NewFlag and NewBIOS leave Resultstr at "", the same result as an id with no
                // case.
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
            }
            return Resultstr;
        }

        /// <summary>
        /// Holds a SLV and PORT value for each Vol and RefVol table plus a few single entries.
        /// Several members share a value, for example VOL2_SLV and VOL3_SLV, so converting a value
        /// back to a name with Enum.ToString cannot tell them apart.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS : int
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x8A,
            VOL1_PORT = 0xFF,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x2,
            VOL4_SLV = 0x2A,
            VOL4_PORT = 0x2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 0x3,
            VOL6_SLV = 0x26,
            VOL6_PORT = 0x1,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x2,
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 0x1,
            REFVOL5_SLV = 0x8A,
            REFVOL5_PORT = 0xFF,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x3,
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 0x3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Every Lower is 0, and each Upper lands on its table's grid: Vol1_Upper 136000 is 60000 +
        /// 152 * 500, RefVol10_Upper 350000 is code 20 of the second RefVol10 half, and
        /// VolOffset1_Upper 5000 is offset code 50.
        /// </summary>
        enum VOLTAGE_THRESHOLD : int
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
    }
}
