/*
 * Describes one mainboard variant to the rest of the program. SystemInfor answers numbered info
 * queries with labels, chip names or "1", and an empty string marks a feature as absent. Most
 * table builders fill two parallel lists in vt, with a code in the ToSMBVal list and its value at
 * the same position, in ascending value order. Vol1 and DDRRef5 get values only, starting with -1.
 * The constructor and buildTable build a table only when SystemInfor returns a non-empty string
 * for the same number, and buildRefVolTable2 derives its range from the first entry of vt.Vol6, so
 * Vol6 must be built first.
 */
using System;
using CommandCenter;

namespace CommandCenter.MB.B360
{
	class MS7B22_2 : Mainboard
	{
		/// <summary>
		/// Devices have a _SLV member, and the voltage entries also have a _PORT member. Several
		/// members share a value, such as VOL2_SLV and VOL3_SLV at 0x20, which C# enums allow;
		/// those members can't be told apart once the value is read back.
		/// </summary>
		private enum DEVICE_SLAVE_ADDRESS
		{
			CLOCK_GEN = 0xD2,

			VOL1_SLV  = 0x80,
			VOL1_PORT = 0,

			VOL2_SLV  = 0x20,
			VOL2_PORT = 1,

			VOL3_SLV  = 0x20,
			VOL3_PORT = 2,

			VOL4_SLV  = 0x2A,
			VOL4_PORT = 2,

			VOL5_SLV  = 0x26,
			VOL5_PORT = 3,

			VOL6_SLV  = 0x26,
			VOL6_PORT = 1,

			REFVOL1_SLV  = 0x28,
			REFVOL1_PORT = 3,

			REFVOL2_SLV  = 0x28,
			REFVOL2_PORT = 1,

			REFVOL3_SLV  = 0x28,
			REFVOL3_PORT = 2,

			REFVOL4_SLV  = 0x2A,
			REFVOL4_PORT = 1,

			REFVOL5_SLV  = 0x80,
			REFVOL5_PORT = 1,

			REFVOL6_SLV  = 0x2A,
			REFVOL6_PORT = 3,

			REFVOL7_SLV  = 0x26,
			REFVOL7_PORT = 2,

			REFVOL8_SLV  = 0x20,
			REFVOL8_PORT = 3,

			REFVOL9_SLV  = 0x2A,
			REFVOL9_PORT = 3,

			REFVOL10_SLV  = 0x26,
			REFVOL10_PORT = 1,

			HW_MONITOR2 = 0x5C,

			HW_MONITOR3 = 0x5A
		}

		/// <summary>
		/// Upper and lower limits per setting, and every lower limit is 0 except FSB_Lower. For
		/// example, Vol1_Upper at 136000 lies inside the 60000 to 152000 range that buildVolTable1
		/// produces.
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

		/// <summary>
		/// Builds only Vol1, Vol6 and DDRRef5 up front, each gated like cases 6, 11 and 17 of
		/// buildTable. SystemInfor is an override, so these calls run the version below and read
		/// sMB as it stands after the base constructor has run.
		/// </summary>
		public MS7B22_2()
		{
			if(SystemInfor(6) != "")
				buildVolTable1();

			if(SystemInfor(11) != "")
				buildVolTable6();

			if(SystemInfor(17) != "")
				buildRefVolTable5();
		}

		/// <summary>
		/// Adds -1 and then 60000 to 152000 in steps of 500, 186 entries, with no code list. The
		/// loop ends only when currVol equals endVol exactly, so endVol - startVol must stay a
		/// multiple of 500.
		/// </summary>
		private void buildVolTable1()
		{
			long startVol = 60000;
			long endVol = 152000;
			long currVol = 0;
			int index = 0;
			vt.Vol1.Add(-1);
			do
			{
			currVol = startVol + (500 * index);
			vt.Vol1.Add(currVol);
			index++;
			} while (currVol != endVol);
		}

		/// <summary>
		/// Codes 45 down to 1 give 60000 to 104000, then codes 128 to 223 give 105000 to 200000,
		/// all in steps of 1000. (long)44000 / (-44) is -1000, so the product is negative and
		/// Math.Abs turns it into the offset; code 40 gives 60000 + 5 * 1000 = 65000.
		/// </summary>
		private void buildVolTable2()
		{
			for(int index = 45; index >= 1; index--)
			{
			vt.Vol2ToSMBVal.Add(index);
			vt.Vol2.Add(((long)60000 + Math.Abs((index - 45) * ((long)44000 / (-44)))));
			}

			for(int index = 128; index <= 223; index++)
			{
			vt.Vol2ToSMBVal.Add(index);
			vt.Vol2.Add(((long)105000 + Math.Abs((index - 128) * ((long)95000 / 95))));
			}
		}

		/// <summary>
		/// Codes 163 down to 129 give 60000 to 94000, and codes 0 to 105 give 95000 to 200000, in
		/// steps of 1000.
		/// </summary>
		private void buildVolTable3()
		{
			for(int index = 163; index >= 129; index--)
			{
			vt.Vol3ToSMBVal.Add(index);
			vt.Vol3.Add(((long)60000 + Math.Abs((index - 163) * ((long)34000 / (-34)))));
			}
			for(int index = 0; index <= 105; index++)
			{
			vt.Vol3ToSMBVal.Add(index);
			vt.Vol3.Add(((long)95000 + Math.Abs(index * ((long)105000 / 105))));
			}
		}

		/// <summary>
		/// Codes 168 down to 129 give 60000 to 99000, and codes 0 to 100 give 100000 to 200000.
		/// </summary>
		private void buildVolTable4()
		{
			for(int index = 168; index >= 129; index--)
			{
			vt.Vol4ToSMBVal.Add(index);
			vt.Vol4.Add(((long)60000 + Math.Abs((index - 168) * ((long)39000 / (-39)))));
			}
			for(int index = 0; index <= 100; index++)
			{
			vt.Vol4ToSMBVal.Add(index);
			vt.Vol4.Add(((long)100000 + Math.Abs(index * ((long)100000 / 100))));
			}
		}

		private void buildVolTable5()
		{
			
			// Codes 188 down to 129 give 60000 to 119000, and codes 0 to 30 give 120000 to 150000.
			for(int index = 188; index >= 129; index--)
			{
			vt.Vol5ToSMBVal.Add(index);
			vt.Vol5.Add(((long)60000 + Math.Abs((index - 188) * ((long)59000 / (-59)))));
			}
			for(int index = 0; index <= 30; index++)
			{
			vt.Vol5ToSMBVal.Add(index);
			// Here the product is divided rather than the constant, but index * 30000 / 30 still
			// equals index * 1000, so code 30 gives 150000.
			vt.Vol5.Add(((long)120000 + Math.Abs(index * (long)30000 / 30)));
			}
		}

		/// <summary>
		/// Codes 188 down to 129 give 60000 to 119000, and codes 0 to 100 give 120000 to 220000.
		/// The first value, 60000 at code 188, is the one buildRefVolTable2 halves.
		/// </summary>
		private void buildVolTable6()
		{
			for(int index = 188; index >= 129; index--)
			{
			vt.Vol6ToSMBVal.Add(index);
			vt.Vol6.Add(((long)60000 + Math.Abs((index - 188) * ((long)59000 / (-59)))));
			}
			for(int index = 0; index <= 100; index++)
			{
			vt.Vol6ToSMBVal.Add(index);
			vt.Vol6.Add(((long)120000 + Math.Abs(index * ((long)100000 / 100))));
			}
		}

		/* Voltage offset table 0.00%(+/-) ~ 9.90%(+/-) */
		private void buildVolOffsetTable1()
		{
			// Each code from 0 to 990 is its own list entry and maps to code * 100, giving 991
			// entries from 0 to 99000, with code 990 at the 9.90% end.
			for(int index = 0; index <= 990; index++)
			{
			vt.VolOffset1ToSMBVal.Add(index);
			vt.VolOffset1.Add(index * 100);
			}
		}

		/// <summary>
		/// Same codes and values as buildVolOffsetTable1 for VolOffset2, and tables 3 to 6 repeat
		/// them for their own lists.
		/// </summary>
		private void buildVolOffsetTable2()
		{
			for(int index = 0; index <= 990; index++)
			{
			vt.VolOffset2ToSMBVal.Add(index);
			vt.VolOffset2.Add(index * 100);
			}
		}

		private void buildVolOffsetTable3()
		{
			for(int index = 0; index <= 990; index++)
			{
			vt.VolOffset3ToSMBVal.Add(index);
			vt.VolOffset3.Add(index * 100);
			}
		}

		private void buildVolOffsetTable4()
		{
			for(int index = 0; index <= 990; index++)
			{
			vt.VolOffset4ToSMBVal.Add(index);
			vt.VolOffset4.Add(index * 100);
			}
		}

		private void buildVolOffsetTable5()
		{
			for(int index = 0; index <= 990; index++)
			{
			vt.VolOffset5ToSMBVal.Add(index);
			vt.VolOffset5.Add(index * 100);
			}
		}

		private void buildVolOffsetTable6()
		{
			for(int index = 0; index <= 990; index++)
			{
			vt.VolOffset6ToSMBVal.Add(index);
			vt.VolOffset6.Add(index * 100);
			}
		}

		/// <summary>
		/// Each voltage case builds its table only when SystemInfor returns non-empty for that same
		/// number, and numbers without a case do nothing. Only buildRefVolTable2 clears its lists
		/// first. The other builders and the fan cases append, so repeating a case, or repeating 6,
		/// 11 or 17 after the constructor, adds a second copy.
		/// </summary>
		private void buildTable(int Vol)
		{
			switch(Vol)
			{
				case 6:
					if(SystemInfor(6) != "")
						buildVolTable1();
				break;
				case 7:
					if(SystemInfor(7) != "")
						buildVolTable2();
				break;
				case 8:
					if(SystemInfor(8) != "")
						buildVolTable3();
				break;
				case 9:
					if(SystemInfor(9) != "")
						buildVolTable4();
				break;
				case 10:
					if(SystemInfor(10) != "")
						buildVolTable5();
				break;
				case 11:
					if(SystemInfor(11) != "")
						buildVolTable6();
				break;
				case 13:
					if(SystemInfor(13) != "")
						buildRefVolTable();
				break;
				case 14:
					if(SystemInfor(14) != "")
						buildRefVolTable2();
				break;
				case 15:
					if(SystemInfor(15) != "")
						buildRefVolTable3();
				break;
				case 16:
					if(SystemInfor(16) != "")
						buildRefVolTable4();
				break;
				case 17:
					if(SystemInfor(17) != "")
						buildRefVolTable5();
				break;
				case 18:
					if(SystemInfor(18) != "")
						buildRefVolTable6();
				break;
				case 19:
					if(SystemInfor(19) != "")
						buildRefVolTable7();
				break;
				case 20:
					if(SystemInfor(20) != "")
						buildRefVolTable8();
				break;
				case 21:
					if(SystemInfor(21) != "")
						buildRefVolTable9();
				break;
				case 22:
					if(SystemInfor(22) != "")
						buildRefVolTable10();
				break;
				case 23:
					if(SystemInfor(23) != "")
						buildVolOffsetTable1();
				break;
				case 24:
					if(SystemInfor(24) != "")
						buildVolOffsetTable2();
				break;
				case 25:
					if(SystemInfor(25) != "")
						buildVolOffsetTable3();
				break;
				case 26:
					if(SystemInfor(26) != "")
						buildVolOffsetTable4();
				break;
				case 27:
					if(SystemInfor(27) != "")
						buildVolOffsetTable5();
				break;
				case 28:
					if(SystemInfor(28) != "")
						buildVolOffsetTable6();
				break;
				case 29:
				{
					string temp;
					// Adds 50 strings with no SystemInfor check, from "100 rpm" at i = 1 to "5000
					// rpm" at i = 50.
					for(int i = 1 ; i <= 50; i++)
					{
						temp = (i * 100) + " rpm";
						csFanThreshold.Add(temp);
					}
				}
				break;
				// Cases 52 and 53 share one body, which adds four fan control strings from "100"
				// down to "25" in that order.
				case 52:
				case 53:
				{
					csFanCtl.Add("100");
					csFanCtl.Add("75");
					csFanCtl.Add("50");
					csFanCtl.Add("25");
				}
				break;
			}
		}

		/// <summary>
		/// Codes 254 down to 129 give 124000 to 249000, then codes 0 to 127 give 250000 to 377000,
		/// in steps of 1000, 254 entries in all.
		/// </summary>
		private void buildRefVolTable()
		{
			for(int index = 254; index >= 129; index--)
			{
			vt.DDRRefToSMBVal.Add(index);
			vt.DDRRef.Add((long)124000 + Math.Abs((index - 254) * ((long)125000 / (-125))));
			}

			for(int index = 0; index <= 127; index++)
			{
			vt.DDRRefToSMBVal.Add(index);
			vt.DDRRef.Add(((long)250000 + Math.Abs(index * ((long)127000 / 127))));
			}
		}

		/// <summary>
		/// Indexing vt.Vol6 at 0 needs at least one entry there. With Vol6[0] at 60000, halfDRAM is
		/// 30000, Min is 29500 and Max is 30000.
		/// </summary>
		private void buildRefVolTable2()
		{
			int fOffSel = 0;
			long halfDRAM = (fOffSel >= 0) ? vt.Vol6[fOffSel] / 2 : 60000;
			long Step = 500;
			long Min = halfDRAM - Step;
			long Max = halfDRAM;
			long tableStart = 1;
			long tableEnd = 123500;

			// Because both lists are cleared first, this builder can be rerun without duplicating
			// entries.
			vt.DDRRef2ToSMBVal.Clear();
			vt.DDRRef2.Clear();

			// lowCount = (29500 - 12000) / 500 + 1 = 36, so codes 36 down to 1 get 12000 up to
			// 29500. The cap at 127 only matters if lowCount exceeds 127.
			int lowCount = (int)((Min - 12000) / Step) + 1;
			for(int i = lowCount; i >= tableStart; i--)
			{
				vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
				// Multiplying before dividing keeps each step exact: (i - 36) * 17500 / (1 - 36)
				// is (36 - i) * 500, so code 1 gives 12000 + 17500 = 29500.
				vt.DDRRef2.Add(12000 + Math.Abs((i - lowCount) * (Min - (long)12000) / (tableStart - lowCount)));
			}

			// With Max at 30000, highEnd is (123500 - 30000) / 500 + 128 = 315. Values run from
			// 30000 at code 128 in steps of 500, and the loop stops at code 254 (93000).
			int highEnd = (int)((tableEnd - Max) / Step) + 128;
			for(int i = 128; i <= highEnd && i <= 254; i++)
			{
				// Codes above 254 are capped at 254. The loop stops at code 254, so each code
				// appears only once.
				vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
				// Each step is (i - 128) * 93500 / 187 = (i - 128) * 500, so the high side carries
				// on the low side's 500 steps from 30000.
				vt.DDRRef2.Add(Max + Math.Abs((i - (long)128) * (tableEnd - Max) / (highEnd - (long)128)));
			}
		}

		/// <summary>
		/// Codes 96 down to 1 give 12000 to 59500, and codes 128 to 255 give 60000 to 123500. Both
		/// ranges use steps of 500, because 47500 / 95 and 63500 / 127 are each 500.
		/// </summary>
		private void buildRefVolTable3()
		{
			for(int index = 96; index >= 1; index--)
			{
			vt.DDRRef3ToSMBVal.Add(index);
			vt.DDRRef3.Add((long)12000 + Math.Abs((index - 96) * ((long)47500 / (-95))));
			}
			for(int index = 128; index <= 255; index++)
			{
			vt.DDRRef3ToSMBVal.Add(index);
			vt.DDRRef3.Add(((long)60000 + Math.Abs((index - 128) * ((long)63500 / 127))));
			}
		}

		/// <summary>
		/// Same codes and values as buildVolTable4, written to DDRRef4.
		/// </summary>
		private void buildRefVolTable4()
		{
			for(int index = 168; index >= 129; index--)
			{
			vt.DDRRef4ToSMBVal.Add(index);
			vt.DDRRef4.Add((long)60000 + Math.Abs((index - 168) * ((long)39000 / (-39))));
			}
			for(int index = 0; index <= 100; index++)
			{
			vt.DDRRef4ToSMBVal.Add(index);
			vt.DDRRef4.Add(((long)100000 + Math.Abs(index * ((long)100000 / 100))));
			}
		}

		/// <summary>
		/// Same as buildVolTable1 for DDRRef5: -1, then 60000 to 152000 in steps of 500, with no
		/// code list and the same exact-equality loop end.
		/// </summary>
		private void buildRefVolTable5()
		{
			long startVol = 60000;
			long endVol = 152000;
			long currVol = 0;
			int index = 0;
			vt.DDRRef5.Add(-1);
			do
			{
			currVol = startVol + (500 * index);
			vt.DDRRef5.Add(currVol);
			index++;
			} while (currVol != endVol);
		}

		/// <summary>
		/// Same codes and values as buildRefVolTable4, written to DDRRef6.
		/// </summary>
		private void buildRefVolTable6()
		{
			for(int index = 168; index >= 129; index--)
			{
			vt.DDRRef6ToSMBVal.Add(index);
			vt.DDRRef6.Add((long)60000 + Math.Abs((index-168) * ((long)39000 / (-39))));
			}
			for(int index = 0; index <= 100; index++)
			{
			vt.DDRRef6ToSMBVal.Add(index);
			vt.DDRRef6.Add(((long)100000 + Math.Abs(index * ((long)100000/100))));
			}
		}

		/// <summary>
		/// Builds only the upper range, where codes 128 to 223 give 105000 to 200000, 96 entries.
		/// </summary>
		private void buildRefVolTable7()
		{
			for(int index = 128; index <= 223; index++)
			{
			vt.DDRRef7ToSMBVal.Add(index);
			vt.DDRRef7.Add(((long)105000 + Math.Abs((index - 128) * ((long)95000 / 95))));
			}
		}

		/// <summary>
		/// Codes 173 down to 129 give 60000 to 104000, and codes 0 to 95 give 105000 to 200000.
		/// </summary>
		private void buildRefVolTable8()
		{
			for(int index = 173; index >= 129; index--)
			{
			vt.DDRRef8ToSMBVal.Add(index);
			vt.DDRRef8.Add((long)60000 + Math.Abs((index - 173) * ((long)44000 / (-44))));
			}
			for(int index = 0; index <= 95; index++)
			{
			vt.DDRRef8ToSMBVal.Add(index);
			vt.DDRRef8.Add(((long)105000 + Math.Abs(index * ((long)95000 / 95))));
			}
		}

		/// <summary>
		/// Same codes and values as buildVolTable3, written to DDRRef9.
		/// </summary>
		private void buildRefVolTable9()
		{
			for(int index = 163; index >= 129; index--)
			{
			vt.DDRRef9ToSMBVal.Add(index);
			vt.DDRRef9.Add((long)60000 + Math.Abs((index - 163) * ((long)34000 / (-34))));
			}
			for(int index = 0; index <= 105; index++)
			{
			vt.DDRRef9ToSMBVal.Add(index);
			vt.DDRRef9.Add(((long)95000 + Math.Abs(index * ((long)105000 / 105))));
			}
		}

		/// <summary>
		/// Codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to 410000, in
		/// steps of 1000.
		/// </summary>
		private void buildRefVolTable10()
		{
			for(int index = 138; index >= 129; index--)
			{
			vt.DDRRef10ToSMBVal.Add(index);
			vt.DDRRef10.Add((long)320000 + Math.Abs((index - 138) * ((long)9000 / (-9))));
			}
			for(int index = 0; index <= 80; index++)
			{
			vt.DDRRef10ToSMBVal.Add(index);
			vt.DDRRef10.Add(((long)330000 + Math.Abs(index * ((long)80000 / 80))));
			}
		}

		/// <summary>
		/// Returns "" for anything absent. The constructor and buildTable treat any non-empty
		/// result as present, so changing a label to "" here also stops the matching table from
		/// being built.
		/// </summary>
		public override string SystemInfor(int info, int index = 0)
		{
			string result = "";

			switch(info)
			{
				case (int)SYSTEMINFOR.NBVender:
					result = "Intel";
				break;
				case (int)SYSTEMINFOR.NBChip:
					result = sMB;
				break;
				case (int)SYSTEMINFOR.SBVender:
					result = "Intel";
				break;
				case (int)SYSTEMINFOR.SBChip:
					result = sMB;
				break;
				case (int)SYSTEMINFOR.SUPERIOVender:
					result = "Nuvoton";
				break;
				case (int)SYSTEMINFOR.SUPERIOChip:
					result = "NCT6797D";
				break;

				case (int)SYSTEMINFOR.Ratio:
					result = "CPU Ratio";
				break;
				case (int)SYSTEMINFOR.GPUFrequency:
					result = "1";
				break;
				case (int)SYSTEMINFOR.GPUFrequencyMAX:
					result = "1";
				break;
				case (int)SYSTEMINFOR.BaseClock:
					// BaseClock, Vol1, RefVol5 and OCGeniePage return a value only when sMB
					// contains "Z3", and otherwise return "" like absent items.
					result = (sMB.Contains("Z3")) ? "Base Clock (MHz)" : "";
				break;

				case (int)SYSTEMINFOR.ShowHWVol1:
					result = "1";
				break;
				case (int)SYSTEMINFOR.ShowHWGPU:
					result = "1";
				break;

				case (int)SYSTEMINFOR.Vol1:
					result = (sMB.Contains("Z3")) ? "CPU Core voltage" : "";
				break;
				case (int)SYSTEMINFOR.Vol2:
					result = "SA voltage";
				break;
				case (int)SYSTEMINFOR.Vol3:
					result = "IO voltage";
				break;
				case (int)SYSTEMINFOR.Vol5:
					result = "PLL OC voltage";
				break;
				case (int)SYSTEMINFOR.Vol6:
					result = "DRAM voltage";
				break;
				case (int)SYSTEMINFOR.DDRVREF:
					result = "DDR VREF";
				break;
				case (int)SYSTEMINFOR.RefVol5:
					result = (sMB.Contains("Z3")) ? "GT voltage" : "";
				break;
				case (int)SYSTEMINFOR.RefVol7:
					result = "PCH voltage";
				break;
				case (int)SYSTEMINFOR.RefVol8:
					result = "ST PLL voltage";
				break;

				case (int)SYSTEMINFOR.HMVol2:
					result = "DRAM voltage";
				break;
				case (int)SYSTEMINFOR.HMVol3:
					result = "CPU IO voltage";
				break;
				case (int)SYSTEMINFOR.HMVol4:
					result = "CPU SA voltage";
				break;
				case (int)SYSTEMINFOR.HMVol5:
					result = "PCH voltage";
				break;

				case (int)SYSTEMINFOR.CPUFan:
					result = "CPU fan 1";
				break;
				case (int)SYSTEMINFOR.CPUFan2:
					result = "PUMP fan 1";
				break;
				case (int)SYSTEMINFOR.SysFan1:
					result = "SYS fan 1";
				break;
				case (int)SYSTEMINFOR.SysFan2:
					result = "SYS fan 2";
				break;
				case (int)SYSTEMINFOR.SysFan3:
					result = "SYS fan 3";
				break;
				case (int)SYSTEMINFOR.SysFan4:
					result = "SYS fan 4";
				break;
				case (int)SYSTEMINFOR.SysFan5:
					result = "SYS fan 5";
				break;
				case (int)SYSTEMINFOR.Fan2_4Pin:
					result = "1";
				break;
				case (int)SYSTEMINFOR.OverClockPage:
					result = "1";
				break;

				case (int)SYSTEMINFOR.OCGeniePage:
					result = (sMB.Contains("Z3")) ? "1" : "";
				break;

				case (int)SYSTEMINFOR.LEDPage:
					result = "";
				break;

				case (int)SYSTEMINFOR.CPUTemp:
					result = "CPU";
				break;
				case (int)SYSTEMINFOR.SYSTemp:
					result = "System";
				break;
				case (int)SYSTEMINFOR.NBTemp:
					result = "";
				break;

				case (int)SYSTEMINFOR.EtherNetID:
					result = "Intel";
				break;
				case (int)SYSTEMINFOR.SoundID:
					result = "Realtek";
				break;
				case (int)SYSTEMINFOR.SensorPage:
					result = "1";
				break;
				// The default label sits among the cases, which C# allows. Unlisted numbers,
				// NewFlag and NewBIOS all leave result as "".
				default:
				break;
				case (int)SYSTEMINFOR.NewFlag:
				break;
				case (int)SYSTEMINFOR.NewBIOS:
				break;
			}

			return result;
		}
	}
}
