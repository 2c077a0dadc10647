/*
 * Builds voltage lookup tables and fan option lists in the inherited Mainboard state, and answers
 * numbered SystemInfor queries with fixed labels for boards whose sMB contains "Z3". The
 * constructor and buildTable call a builder only when SystemInfor gives a non-empty label for that
 * item, so the labels, the sMB text and bSeparate together decide which tables get built. Most
 * builders compute values from linear runs of register codes and append each value with its code
 * to two parallel lists. buildVolTable6 is guarded by a lock and a flag, because buildRefVolTable2
 * reads the first Vol6 entry and builds Vol6 itself when the flag is unset.
 */
using System;
using System.Threading;

namespace CommandCenter.MB.Z370
{
	internal class MS7A98_2 : Mainboard
	{
		/// <summary>
		/// Each _SLV name has a matching _PORT name, and several names share a value, as
		/// REFVOL1_SLV, REFVOL2_SLV and REFVOL3_SLV all do at 40.
		/// </summary>
		private enum DEVICE_SLAVE_ADDRESS
		{
			CLOCK_GEN = 210,
			VOL1_SLV = 224,
			VOL1_PORT = 227,
			VOL2_SLV = 68,
			VOL2_PORT = 1,
			VOL3_SLV = 32,
			VOL3_PORT = 2,
			VOL4_SLV = 42,
			VOL4_PORT = 2,
			VOL5_SLV = 38,
			VOL5_PORT = 3,
			VOL6_SLV = 66,
			VOL6_PORT = 1,
			REFVOL1_SLV = 40,
			REFVOL1_PORT = 3,
			REFVOL2_SLV = 40,
			REFVOL2_PORT = 1,
			REFVOL3_SLV = 40,
			REFVOL3_PORT = 2,
			REFVOL4_SLV = 42,
			REFVOL4_PORT = 1,
			REFVOL5_SLV = 224,
			REFVOL5_PORT = 228,
			REFVOL6_SLV = 32,
			REFVOL6_PORT = 1,
			REFVOL7_SLV = 38,
			REFVOL7_PORT = 2,
			REFVOL8_SLV = 32,
			REFVOL8_PORT = 3,
			REFVOL9_SLV = 42,
			REFVOL9_PORT = 3,
			REFVOL10_SLV = 38,
			REFVOL10_PORT = 1,
			HW_MONITOR2 = 92,
			HW_MONITOR3 = 90
		}

		/// <summary>
		/// Each entry has an _Upper and _Lower pair, and every _Lower is 0 except FSB_Lower, 97.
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
			VolOffset6_Lower = 0
		}

		/// <summary>
		/// Starts false. When true, SystemInfor labels items 9 and 18, which lets buildTable build
		/// Vol4 and DDRRef6.
		/// </summary>
		private bool bSeparate;

		/// <summary>
		/// Starts false, so the default code ranges apply. When true, buildVolTable3, 4, 5 and
		/// buildRefVolTable9 switch to their alternate ranges.
		/// </summary>
		private bool bGP80;

		/// <summary>
		/// Set inside the lock the first time buildVolTable6 runs, so Vol6 is filled at most once
		/// per instance.
		/// </summary>
		private bool bBuildVol6;

		/// <summary>
		/// Guards the check and set of bBuildVol6 together with the fill of Vol6.
		/// </summary>
		private object thisLock = new object();

		/// <summary>
		/// sMB.Contains runs for item 6, so sMB must be non-null here. Item 11 always has a label,
		/// so Vol6 is built and bBuildVol6 becomes true. This class gives item 17 no label, so
		/// DDRRef5 is not built here.
		/// </summary>
		public MS7A98_2()
		{
			if (SystemInfor(6) != "")
			{
				buildVolTable1();
			}
			if (SystemInfor(11) != "")
			{
				buildVolTable6();
			}
			if (SystemInfor(17) != "")
			{
				buildRefVolTable5();
			}
		}

		private void buildVolTable1()
		{
			long startVoltage = 60000L;
			long endVoltage = 215500L;
			long item = 0L;
			int i = 0;
			// Puts -1 at index 0, then 60000 to 215500 in steps of 500, giving 312 entries. The
			// loop exits only on exact equality, so the end must lie on the 500 grid.
			vt.Vol1.Add(-1L);
			do
			{
				item = startVoltage + 500L * i;
				vt.Vol1.Add(item);
				i++;
			}
			while (item != endVoltage);
		}

		private void buildVolTable2()
		{
			long startVoltage = 60000L;
			long endVoltage = 200000L;
			long item = 0L;
			int i = 0;
			// Has no -1 entry: 60000 to 200000 in steps of 1000 gives 141 values.
			do
			{
				item = startVoltage + 1000L * i;
				vt.Vol2.Add(item);
				i++;
			}
			while (item != endVoltage);
		}

		private void buildVolTable3()
		{
			// Builds two runs of codes, the first counting down and the second counting up from 0,
			// each spaced 1000 per code. By default, codes 163 to 129 give 60000 to 94000 and
			// codes 0 to 105 give 95000 to 200000. With bGP80, codes 193 to 129 give 60000 to
			// 124000 and codes 0 to 75 give 125000 to 200000. Both cases give 141 pairs.
			long run1FirstCode = 163L;
			long run1LastCode = 129L;
			long run1StartVoltage = 60000L;
			long run1EndVoltage = 94000L;
			long run2FirstCode = 0L;
			long run2LastCode = 105L;
			long run2StartVoltage = 95000L;
			long run2EndVoltage = 200000L;
			if (bGP80)
			{
				run1FirstCode = 193L;
				run1LastCode = 129L;
				run1StartVoltage = 60000L;
				run1EndVoltage = 124000L;
				run2FirstCode = 0L;
				run2LastCode = 75L;
				run2StartVoltage = 125000L;
				run2EndVoltage = 200000L;
			}
			// The run-one numerator is zero or negative and its denominator is negative, so the
			// quotient is never negative. Multiplying before dividing keeps each step exactly
			// 1000.
			for (int code = (int)run1FirstCode; (long)code >= run1LastCode; code--)
			{
				vt.Vol3ToSMBVal.Add(code);
				// Default, code = 129: |(129 - 163) * 34000 / (129 - 163)| = 34000, giving 94000.
				vt.Vol3.Add(run1StartVoltage + Math.Abs(((long)code - run1FirstCode) * (run1EndVoltage - run1StartVoltage) / (run1LastCode - run1FirstCode)));
			}
			// Code i maps to run2StartVoltage + i × 1000, so in the default case i = 5 gives
			// 100000.
			for (int i = (int)run2FirstCode; (long)i <= run2LastCode; i++)
			{
				vt.Vol3ToSMBVal.Add(i);
				vt.Vol3.Add(run2StartVoltage + Math.Abs(((long)i - run2FirstCode) * (run2EndVoltage - run2StartVoltage) / (run2LastCode - run2FirstCode)));
			}
		}

		private void buildVolTable4()
		{
			// By default, codes 168 to 129 give 60000 to 99000 and codes 0 to 100 give 100000 to
			// 200000. With bGP80, codes 208 to 129 give 60000 to 139000 and codes 0 to 60 give
			// 140000 to 200000. Either way the step is 1000 per code and there are 141 pairs.
			long run1FirstCode = 168L;
			long run1LastCode = 129L;
			long run1StartVoltage = 60000L;
			long run1EndVoltage = 99000L;
			long run2FirstCode = 0L;
			long run2LastCode = 100L;
			long run2StartVoltage = 100000L;
			long run2EndVoltage = 200000L;
			if (bGP80)
			{
				run1FirstCode = 208L;
				run1LastCode = 129L;
				run1StartVoltage = 60000L;
				run1EndVoltage = 139000L;
				run2FirstCode = 0L;
				run2LastCode = 60L;
				run2StartVoltage = 140000L;
				run2EndVoltage = 200000L;
			}
			for (int code = (int)run1FirstCode; (long)code >= run1LastCode; code--)
			{
				vt.Vol4ToSMBVal.Add(code);
				vt.Vol4.Add(run1StartVoltage + Math.Abs(((long)code - run1FirstCode) * (run1EndVoltage - run1StartVoltage) / (run1LastCode - run1FirstCode)));
			}
			for (int i = (int)run2FirstCode; (long)i <= run2LastCode; i++)
			{
				vt.Vol4ToSMBVal.Add(i);
				vt.Vol4.Add(run2StartVoltage + Math.Abs(((long)i - run2FirstCode) * (run2EndVoltage - run2StartVoltage) / (run2LastCode - run2FirstCode)));
			}
		}

		private void buildVolTable5()
		{
			// Uses the same ranges as buildVolTable4, written into Vol5 and Vol5ToSMBVal.
			long run1FirstCode = 168L;
			long run1LastCode = 129L;
			long run1StartVoltage = 60000L;
			long run1EndVoltage = 99000L;
			long run2FirstCode = 0L;
			long run2LastCode = 100L;
			long run2StartVoltage = 100000L;
			long run2EndVoltage = 200000L;
			if (bGP80)
			{
				run1FirstCode = 208L;
				run1LastCode = 129L;
				run1StartVoltage = 60000L;
				run1EndVoltage = 139000L;
				run2FirstCode = 0L;
				run2LastCode = 60L;
				run2StartVoltage = 140000L;
				run2EndVoltage = 200000L;
			}
			for (int code = (int)run1FirstCode; (long)code >= run1LastCode; code--)
			{
				vt.Vol5ToSMBVal.Add(code);
				vt.Vol5.Add(run1StartVoltage + Math.Abs(((long)code - run1FirstCode) * (run1EndVoltage - run1StartVoltage) / (run1LastCode - run1FirstCode)));
			}
			for (int i = (int)run2FirstCode; (long)i <= run2LastCode; i++)
			{
				vt.Vol5ToSMBVal.Add(i);
				vt.Vol5.Add(run2StartVoltage + Math.Abs(((long)i - run2FirstCode) * (run2EndVoltage - run2StartVoltage) / (run2LastCode - run2FirstCode)));
			}
		}

		/// <summary>
		/// The finally block releases the lock only when Enter succeeded, even if filling throws.
		/// </summary>
		private void buildVolTable6()
		{
			bool lockTaken = false;
			object obj;
			Monitor.Enter(obj = thisLock, ref lockTaken);
			try
			{
				// The flag is set before filling, so later calls append nothing. The fill gives
				// 60000 to 180000 in steps of 1000, which is 121 values, with no -1 and no code
				// list.
				if (!bBuildVol6)
				{
					bBuildVol6 = true;
					long startVoltage = 60000L;
					long endVoltage = 180000L;
					long item = 0L;
					int i = 0;
					do
					{
						item = startVoltage + 1000L * i;
						vt.Vol6.Add(item);
						i++;
					}
					while (item != endVoltage);
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj);
				}
			}
		}

		/// <summary>
		/// Codes 0 to 990 map to code × 100, giving 0 to 99000 in 991 pairs, and each code equals
		/// its list index. buildVolOffsetTable2 to 6 repeat this for their own lists.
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
		/// Each voltage case runs its builder only when this class's SystemInfor labels that item.
		/// Items 17 and 22 to 28 have no label here, and items 9 and 18 need bSeparate, so those
		/// builders do not run from here while that holds. Item 12 has no case. Every list except
		/// DDRRef2 is appended to, not cleared.
		/// </summary>
		private void buildTable(int Vol)
		{
			switch (Vol)
			{
			case 6:
				if (SystemInfor(6) != "")
				{
					buildVolTable1();
				}
				break;
			case 7:
				if (SystemInfor(7) != "")
				{
					buildVolTable2();
				}
				break;
			case 8:
				if (SystemInfor(8) != "")
				{
					buildVolTable3();
				}
				break;
			case 9:
				if (SystemInfor(9) != "")
				{
					buildVolTable4();
				}
				break;
			case 10:
				if (SystemInfor(10) != "")
				{
					buildVolTable5();
				}
				break;
			case 11:
				if (SystemInfor(11) != "")
				{
					buildVolTable6();
				}
				break;
			case 13:
				if (SystemInfor(13) != "")
				{
					buildRefVolTable();
				}
				break;
			case 14:
				if (SystemInfor(14) != "")
				{
					buildRefVolTable2();
				}
				break;
			case 15:
				if (SystemInfor(15) != "")
				{
					buildRefVolTable3();
				}
				break;
			case 16:
				if (SystemInfor(16) != "")
				{
					buildRefVolTable4();
				}
				break;
			case 17:
				if (SystemInfor(17) != "")
				{
					buildRefVolTable5();
				}
				break;
			case 18:
				if (SystemInfor(18) != "")
				{
					buildRefVolTable6();
				}
				break;
			case 19:
				if (SystemInfor(19) != "")
				{
					buildRefVolTable7();
				}
				break;
			case 20:
				if (SystemInfor(20) != "")
				{
					buildRefVolTable8();
				}
				break;
			case 21:
				if (SystemInfor(21) != "")
				{
					buildRefVolTable9();
				}
				break;
			case 22:
				if (SystemInfor(22) != "")
				{
					buildRefVolTable10();
				}
				break;
			case 23:
				if (SystemInfor(23) != "")
				{
					buildVolOffsetTable1();
				}
				break;
			case 24:
				if (SystemInfor(24) != "")
				{
					buildVolOffsetTable2();
				}
				break;
			case 25:
				if (SystemInfor(25) != "")
				{
					buildVolOffsetTable3();
				}
				break;
			case 26:
				if (SystemInfor(26) != "")
				{
					buildVolOffsetTable4();
				}
				break;
			case 27:
				if (SystemInfor(27) != "")
				{
					buildVolOffsetTable5();
				}
				break;
			case 28:
				if (SystemInfor(28) != "")
				{
					buildVolOffsetTable6();
				}
				break;
			case 29:
			{
				// Adds 50 threshold strings, "100 rpm" to "5000 rpm".
				for (int i = 1; i <= 50; i++)
				{
					string item = i * 100 + " rpm";
					csFanThreshold.Add(item);
				}
				break;
			}
			// Items 52 and 53 share four fan control strings, "100" down to "25", which are
			// appended again on each call.
			case 52:
			case 53:
				csFanCtl.Add("100");
				csFanCtl.Add("75");
				csFanCtl.Add("50");
				csFanCtl.Add("25");
				break;
			}
		}

		private void buildRefVolTable()
		{
			// Codes 254 down to 129 give 124000 to 249000 at 1000 per code. For code 200, |(200 -
			// 254) × 125000 / -125| = 54000, so the value is 178000.
			for (int code = 254; code >= 129L; code--)
			{
				vt.DDRRefToSMBVal.Add(code);
				vt.DDRRef.Add(124000L + Math.Abs(((long)code - 254L) * 125000 / -125));
			}
			// Codes 0 to 127 continue from 250000 to 377000, for 254 pairs in all.
			for (int i = 0; (long)i <= 127L; i++)
			{
				vt.DDRRefToSMBVal.Add(i);
				vt.DDRRef.Add(250000L + Math.Abs((long)i * 127000 / 127));
			}
		}

		/// <summary>
		/// Derives DDRRef2 from the first Vol6 entry, building Vol6 first when the flag is unset.
		/// Both lists are cleared, so a repeated call replaces the table rather than appending to
		/// it. Run one spans 12000 up to 500 below the midpoint, and run two starts at the midpoint
		/// and heads toward 123500, stopping at code 254.
		/// </summary>
		private void buildRefVolTable2()
		{
			int index = 0;
			if (!bBuildVol6)
			{
				buildVolTable6();
			}
			long midpoint = (index >= 0) ? (vt.Vol6[index] / 2) : 60000;
			long run1LastCode = 1L;
			long run1EndVoltage = midpoint - 500;
			long run2FirstCode = 128L;
			long run2StartVoltage = midpoint;
			vt.DDRRef2ToSMBVal.Clear();
			vt.DDRRef2.Clear();
			// With midpoint = 30000: run1EndVoltage = 29500, run1FirstCode = (29500 - 12000) / 500
			// + 1 = 36, so registers 36..1 map to 12000..29500 in steps of 500.
			int run1FirstCode = (int)((run1EndVoltage - 12000) / 500) + 1;
			for (int code = run1FirstCode; (long)code >= run1LastCode; code--)
			{
				// Codes above 127 appear only when the midpoint is at least 76000, since a
				// run1EndVoltage of 75500 gives a run1FirstCode of 128. All such codes are written
				// as 127.
				vt.DDRRef2ToSMBVal.Add((code > 127) ? 127 : code);
				vt.DDRRef2.Add(12000L + Math.Abs((long)((code - run1FirstCode) * (run1EndVoltage - 12000) / (run1LastCode - run1FirstCode))));
			}
			// With run2StartVoltage = 30000: run2LastCode = (123500 - 30000) / 500 + 128 = 315; the
			// loop stops at register 254, so registers 128..254 map to 30000..93000 in steps of 500.
			int run2LastCode = (int)((123500 - run2StartVoltage) / 500) + (int)run2FirstCode;
			for (int i = (int)run2FirstCode; i <= run2LastCode && i <= 254; i++)
			{
				vt.DDRRef2ToSMBVal.Add((i > 254) ? 254 : i);
				vt.DDRRef2.Add(run2StartVoltage + Math.Abs((long)((i - run2FirstCode) * (123500 - run2StartVoltage) / (run2LastCode - run2FirstCode))));
			}
		}

		private void buildRefVolTable3()
		{
			// Codes 96 down to 1 give 12000 to 59500 at 500 per code. For code 1, 12000 + |(-95) ×
			// 47500 / -95| = 59500.
			for (int code = 96; code >= 1; code--)
			{
				vt.DDRRef3ToSMBVal.Add(code);
				vt.DDRRef3.Add(12000L + Math.Abs(((long)code - 96L) * 47500 / -95));
			}
			// Codes 97 to 127 are skipped, and codes 128 to 255 give 60000 to 123500, also at 500
			// per code, for 224 pairs.
			for (int i = 128; (long)i <= 255L; i++)
			{
				vt.DDRRef3ToSMBVal.Add(i);
				vt.DDRRef3.Add(60000L + Math.Abs(((long)i - 128L) * 63500 / 127));
			}
		}

		private void buildRefVolTable4()
		{
			// Codes 173 down to 129 give 60000 to 104000 and codes 0 to 95 give 105000 to 200000,
			// at 1000 per code, for 141 pairs. buildRefVolTable6 fills DDRRef6 with the same
			// pairs.
			for (int code = 173; code >= 129L; code--)
			{
				vt.DDRRef4ToSMBVal.Add(code);
				vt.DDRRef4.Add(60000L + Math.Abs(((long)code - 173L) * 44000 / -44));
			}
			for (int i = 0; (long)i <= 95L; i++)
			{
				vt.DDRRef4ToSMBVal.Add(i);
				vt.DDRRef4.Add(105000L + Math.Abs((long)i * 95000 / 95));
			}
		}

		private void buildRefVolTable5()
		{
			long startVoltage = 60000L;
			long endVoltage = 215500L;
			long item = 0L;
			int i = 0;
			// Puts -1 at index 0, then 60000 to 215500 in steps of 500, giving 312 entries. This
			// class's SystemInfor gives item 17 no label, so neither the constructor nor
			// buildTable reaches this method.
			vt.DDRRef5.Add(-1L);
			do
			{
				item = startVoltage + 500L * i;
				vt.DDRRef5.Add(item);
				i++;
			}
			while (item != endVoltage);
		}

		private void buildRefVolTable6()
		{
			for (int code = 173; code >= 129L; code--)
			{
				vt.DDRRef6ToSMBVal.Add(code);
				vt.DDRRef6.Add(60000L + Math.Abs(((long)code - 173L) * 44000 / -44));
			}
			for (int i = 0; (long)i <= 95L; i++)
			{
				vt.DDRRef6ToSMBVal.Add(i);
				vt.DDRRef6.Add(105000L + Math.Abs((long)i * 95000 / 95));
			}
		}

		private void buildRefVolTable7()
		{
			// Codes 168 down to 129 give 60000 to 99000 and codes 0 to 100 give 100000 to 200000,
			// at 1000 per code, for 141 pairs. buildRefVolTable8 repeats this for DDRRef8.
			for (int code = 168; code >= 129L; code--)
			{
				vt.DDRRef7ToSMBVal.Add(code);
				vt.DDRRef7.Add(60000L + Math.Abs(((long)code - 168L) * 39000 / -39));
			}
			for (int i = 0; (long)i <= 100L; i++)
			{
				vt.DDRRef7ToSMBVal.Add(i);
				vt.DDRRef7.Add(100000L + Math.Abs((long)i * 100000 / 100));
			}
		}

		private void buildRefVolTable8()
		{
			for (int code = 168; code >= 129L; code--)
			{
				vt.DDRRef8ToSMBVal.Add(code);
				vt.DDRRef8.Add(60000L + Math.Abs(((long)code - 168L) * 39000 / -39));
			}
			for (int i = 0; (long)i <= 100L; i++)
			{
				vt.DDRRef8ToSMBVal.Add(i);
				vt.DDRRef8.Add(100000L + Math.Abs((long)i * 100000 / 100));
			}
		}

		private void buildRefVolTable9()
		{
			// The default ranges match buildVolTable3: codes 163 to 129, then 0 to 105. With bGP80
			// they match buildVolTable4's alternate ranges: codes 208 to 129, then 0 to 60. Either
			// way the table ends at 200000.
			long run1FirstCode = 163L;
			long run1LastCode = 129L;
			long run1StartVoltage = 60000L;
			long run1EndVoltage = 94000L;
			long run2FirstCode = 0L;
			long run2LastCode = 105L;
			long run2StartVoltage = 95000L;
			long run2EndVoltage = 200000L;
			if (bGP80)
			{
				run1FirstCode = 208L;
				run1LastCode = 129L;
				run1StartVoltage = 60000L;
				run1EndVoltage = 139000L;
				run2FirstCode = 0L;
				run2LastCode = 60L;
				run2StartVoltage = 140000L;
				run2EndVoltage = 200000L;
			}
			for (int code = (int)run1FirstCode; (long)code >= run1LastCode; code--)
			{
				vt.DDRRef9ToSMBVal.Add(code);
				vt.DDRRef9.Add(run1StartVoltage + Math.Abs(((long)code - run1FirstCode) * (run1EndVoltage - run1StartVoltage) / (run1LastCode - run1FirstCode)));
			}
			for (int i = (int)run2FirstCode; (long)i <= run2LastCode; i++)
			{
				vt.DDRRef9ToSMBVal.Add(i);
				vt.DDRRef9.Add(run2StartVoltage + Math.Abs(((long)i - run2FirstCode) * (run2EndVoltage - run2StartVoltage) / (run2LastCode - run2FirstCode)));
			}
		}

		private void buildRefVolTable10()
		{
			// Codes 138 down to 129 give 320000 to 329000 and codes 0 to 80 give 330000 to 410000,
			// at 1000 per code, for 91 pairs.
			for (int code = 138; code >= 129L; code--)
			{
				vt.DDRRef10ToSMBVal.Add(code);
				vt.DDRRef10.Add(320000L + Math.Abs(((long)code - 138L) * 9000 / -9));
			}
			for (int i = 0; (long)i <= 80L; i++)
			{
				vt.DDRRef10ToSMBVal.Add(i);
				vt.DDRRef10.Add(330000L + Math.Abs((long)i * 80000 / 80));
			}
		}

		/// <summary>
		/// Returns a fixed label or "" for each item number, and the index argument is not read.
		/// Items 5, 6 and 61 need sMB to contain "Z3", and items 9 and 18 need bSeparate. Numbers
		/// with no case, such as 17 and 22 to 28, fall through to "", which buildTable reads as
		/// absent.
		/// </summary>
		public override string SystemInfor(int info, int index = 0)
		{
			string result = "";
			switch (info)
			{
			case 73:
				result = "Intel";
				break;
			case 74:
				result = sMB;
				break;
			case 75:
				result = "Intel";
				break;
			case 76:
				result = sMB;
				break;
			case 77:
				result = "Nuvoton";
				break;
			case 78:
				result = "NCT6795D";
				break;
			case 4:
				result = "CPU Ratio";
				break;
			case 1:
				result = "1";
				break;
			case 2:
				result = "1";
				break;
			case 5:
				result = (sMB.Contains("Z3") ? "Base Clock (MHz)" : "");
				break;
			case 32:
			case 35:
				result = "1";
				break;
			case 6:
				result = (sMB.Contains("Z3") ? "CPU Core voltage" : "");
				break;
			case 7:
				result = "SA voltage";
				break;
			case 8:
				result = "IO voltage";
				break;
			case 9:
				result = (bSeparate ? "PLL voltage" : "");
				break;
			case 10:
				result = "PLL OC voltage";
				break;
			case 11:
				result = "DRAM voltage";
				break;
			case 12:
				result = "DDR VREF";
				break;
			case 13:
				result = "DRAM VPP voltage";
				break;
			case 14:
				result = "DRAM CH__A VREF (V)";
				break;
			case 15:
				result = "DRAM CH__B VREF (V)";
				break;
			case 16:
				result = "ST voltage";
				break;
			case 18:
				result = (bSeparate ? "ST V6 voltage" : "");
				break;
			case 19:
				result = "PCH voltage";
				break;
			case 20:
				result = "PCH CLK voltage";
				break;
			case 21:
				result = "DMI voltage";
				break;
			case 39:
				result = "DRAM voltage";
				break;
			case 40:
				result = "CPU IO voltage";
				break;
			case 41:
				result = "CPU SA voltage";
				break;
			case 42:
				result = "PCH voltage";
				break;
			case 52:
				result = "CPU fan 1";
				break;
			case 53:
				result = "PUMP fan 1";
				break;
			case 54:
				result = "SYS fan 1";
				break;
			case 55:
				result = "SYS fan 2";
				break;
			case 56:
				result = "SYS fan 3";
				break;
			case 57:
				result = "SYS fan 4";
				break;
			case 58:
				result = "SYS fan 5";
				break;
			case 59:
				result = "1";
				break;
			case 60:
				result = "1";
				break;
			case 61:
				result = (sMB.Contains("Z3") ? "1" : "");
				break;
			case 63:
				result = "";
				break;
			case 65:
				result = "CPU";
				break;
			case 66:
				result = "System";
				break;
			case 67:
				result = "MOS";
				break;
			case 70:
				result = "Intel";
				break;
			case 71:
				result = "Intel";
				break;
			case 72:
				result = "Realtek";
				break;
			case 82:
				result = "1";
				break;
			}
			return result;
		}
	}
}
