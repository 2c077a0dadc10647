using System;
using System.Threading;

namespace CommandCenter.MB.Z370
{
	/// <summary>
	/// Variant of the board whose labels depend on sMB containing "Z3"; bSeparate and bGP80 pick
	/// alternate labels and ranges.
	/// </summary>
	internal class MS7A98_2 : Mainboard
	{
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

		private bool bSeparate;

		private bool bGP80;

		private bool bBuildVol6;

		private object thisLock = new object();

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
			long num = 60000L;
			long num2 = 215500L;
			long item = 0L;
			int i = 0;
			vt.Vol1.Add(-1L);
			do
			{
				item = num + 500L * i;
				vt.Vol1.Add(item);
				i++;
			}
			while (item != num2);
		}

		private void buildVolTable2()
		{
			long num = 60000L;
			long num2 = 200000L;
			long item = 0L;
			int i = 0;
			do
			{
				item = num + 1000L * i;
				vt.Vol2.Add(item);
				i++;
			}
			while (item != num2);
		}

		private void buildVolTable3()
		{
			long num = 163L;
			long num2 = 129L;
			long num3 = 60000L;
			long num4 = 94000L;
			long num5 = 0L;
			long num6 = 105L;
			long num7 = 95000L;
			long num8 = 200000L;
			if (bGP80)
			{
				num = 193L;
				num2 = 129L;
				num3 = 60000L;
				num4 = 124000L;
				num5 = 0L;
				num6 = 75L;
				num7 = 125000L;
				num8 = 200000L;
			}
			for (int num9 = (int)num; (long)num9 >= num2; num9--)
			{
				vt.Vol3ToSMBVal.Add(num9);
				// Default, num9 = 129: |(129 - 163) * 34000 / (129 - 163)| = 34000, giving 94000.
				vt.Vol3.Add(num3 + Math.Abs(((long)num9 - num) * (num4 - num3) / (num2 - num)));
			}
			for (int i = (int)num5; (long)i <= num6; i++)
			{
				vt.Vol3ToSMBVal.Add(i);
				// Default, i = 105: 105 * 105000 / 105 = 105000, giving 200000; intermediate
				// values round down.
				vt.Vol3.Add(num7 + Math.Abs(((long)i - num5) * (num8 - num7) / (num6 - num5)));
			}
		}

		private void buildVolTable4()
		{
			long num = 168L;
			long num2 = 129L;
			long num3 = 60000L;
			long num4 = 99000L;
			long num5 = 0L;
			long num6 = 100L;
			long num7 = 100000L;
			long num8 = 200000L;
			if (bGP80)
			{
				num = 208L;
				num2 = 129L;
				num3 = 60000L;
				num4 = 139000L;
				num5 = 0L;
				num6 = 60L;
				num7 = 140000L;
				num8 = 200000L;
			}
			for (int num9 = (int)num; (long)num9 >= num2; num9--)
			{
				vt.Vol4ToSMBVal.Add(num9);
				vt.Vol4.Add(num3 + Math.Abs(((long)num9 - num) * (num4 - num3) / (num2 - num)));
			}
			for (int i = (int)num5; (long)i <= num6; i++)
			{
				vt.Vol4ToSMBVal.Add(i);
				vt.Vol4.Add(num7 + Math.Abs(((long)i - num5) * (num8 - num7) / (num6 - num5)));
			}
		}

		private void buildVolTable5()
		{
			long num = 168L;
			long num2 = 129L;
			long num3 = 60000L;
			long num4 = 99000L;
			long num5 = 0L;
			long num6 = 100L;
			long num7 = 100000L;
			long num8 = 200000L;
			if (bGP80)
			{
				num = 208L;
				num2 = 129L;
				num3 = 60000L;
				num4 = 139000L;
				num5 = 0L;
				num6 = 60L;
				num7 = 140000L;
				num8 = 200000L;
			}
			for (int num9 = (int)num; (long)num9 >= num2; num9--)
			{
				vt.Vol5ToSMBVal.Add(num9);
				vt.Vol5.Add(num3 + Math.Abs(((long)num9 - num) * (num4 - num3) / (num2 - num)));
			}
			for (int i = (int)num5; (long)i <= num6; i++)
			{
				vt.Vol5ToSMBVal.Add(i);
				vt.Vol5.Add(num7 + Math.Abs(((long)i - num5) * (num8 - num7) / (num6 - num5)));
			}
		}

		private void buildVolTable6()
		{
			bool lockTaken = false;
			object obj;
			Monitor.Enter(obj = thisLock, ref lockTaken);
			try
			{
				if (!bBuildVol6)
				{
					bBuildVol6 = true;
					// Entries run from 60000 to 180000 in steps of 1000, 121 values with no
					// placeholder.
					long num = 60000L;
					long num2 = 180000L;
					long item = 0L;
					int i = 0;
					do
					{
						item = num + 1000L * i;
						vt.Vol6.Add(item);
						i++;
					}
					while (item != num2);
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
				for (int i = 1; i <= 50; i++)
				{
					string item = i * 100 + " rpm";
					csFanThreshold.Add(item);
				}
				break;
			}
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
			for (int num = 254; num >= 129L; num--)
			{
				vt.DDRRefToSMBVal.Add(num);
				vt.DDRRef.Add(124000L + Math.Abs(((long)num - 254L) * 125000 / -125));
			}
			for (int i = 0; (long)i <= 127L; i++)
			{
				vt.DDRRefToSMBVal.Add(i);
				vt.DDRRef.Add(250000L + Math.Abs((long)i * 127000 / 127));
			}
		}

		private void buildRefVolTable2()
		{
			// index is fixed at 0, so the range is always built from half of Vol6[0]: 60000 / 2 =
			// 30000.
			int index = 0;
			// Vol6 must be filled before Vol6[index] is read, or the read throws.
			if (!bBuildVol6)
			{
				buildVolTable6();
			}
			long num = (index >= 0) ? (vt.Vol6[index] / 2) : 60000;
			long num2 = 1L;
			long num3 = num - 500;
			long num4 = 128L;
			long num5 = num;
			// Cleared first, because this table is derived from Vol6 and a rebuild would otherwise
			// append a second copy.
			vt.DDRRef2ToSMBVal.Clear();
			vt.DDRRef2.Clear();
			// With num = 30000: num3 = 29500, num6 = (29500 - 12000) / 500 + 1 = 36, so registers
			// 36..1 map to 12000..29500 in steps of 500.
			int num6 = (int)((num3 - 12000) / 500) + 1;
			for (int num7 = num6; (long)num7 >= num2; num7--)
			{
				// Register values are capped at 127 for the low segment and at 254 for the high
				// segment.
				vt.DDRRef2ToSMBVal.Add((num7 > 127) ? 127 : num7);
				vt.DDRRef2.Add(12000L + Math.Abs((long)((num7 - num6) * (num3 - 12000) / (num2 - num6))));
			}
			// With num5 = 30000: num8 = (123500 - 30000) / 500 + 128 = 315; the loop stops at
			// register 254, so registers 128..254 map to 30000..93000 in steps of 500.
			int num8 = (int)((123500 - num5) / 500) + (int)num4;
			for (int i = (int)num4; i <= num8 && i <= 254; i++)
			{
				vt.DDRRef2ToSMBVal.Add((i > 254) ? 254 : i);
				vt.DDRRef2.Add(num5 + Math.Abs((long)((i - num4) * (123500 - num5) / (num8 - num4))));
			}
		}

		private void buildRefVolTable3()
		{
			for (int num = 96; num >= 1; num--)
			{
				vt.DDRRef3ToSMBVal.Add(num);
				vt.DDRRef3.Add(12000L + Math.Abs(((long)num - 96L) * 47500 / -95));
			}
			for (int i = 128; (long)i <= 255L; i++)
			{
				vt.DDRRef3ToSMBVal.Add(i);
				vt.DDRRef3.Add(60000L + Math.Abs(((long)i - 128L) * 63500 / 127));
			}
		}

		private void buildRefVolTable4()
		{
			for (int num = 173; num >= 129L; num--)
			{
				vt.DDRRef4ToSMBVal.Add(num);
				vt.DDRRef4.Add(60000L + Math.Abs(((long)num - 173L) * 44000 / -44));
			}
			for (int i = 0; (long)i <= 95L; i++)
			{
				vt.DDRRef4ToSMBVal.Add(i);
				vt.DDRRef4.Add(105000L + Math.Abs((long)i * 95000 / 95));
			}
		}

		private void buildRefVolTable5()
		{
			long num = 60000L;
			long num2 = 215500L;
			long item = 0L;
			int i = 0;
			vt.DDRRef5.Add(-1L);
			do
			{
				item = num + 500L * i;
				vt.DDRRef5.Add(item);
				i++;
			}
			while (item != num2);
		}

		private void buildRefVolTable6()
		{
			for (int num = 173; num >= 129L; num--)
			{
				vt.DDRRef6ToSMBVal.Add(num);
				vt.DDRRef6.Add(60000L + Math.Abs(((long)num - 173L) * 44000 / -44));
			}
			for (int i = 0; (long)i <= 95L; i++)
			{
				vt.DDRRef6ToSMBVal.Add(i);
				vt.DDRRef6.Add(105000L + Math.Abs((long)i * 95000 / 95));
			}
		}

		private void buildRefVolTable7()
		{
			for (int num = 168; num >= 129L; num--)
			{
				vt.DDRRef7ToSMBVal.Add(num);
				vt.DDRRef7.Add(60000L + Math.Abs(((long)num - 168L) * 39000 / -39));
			}
			for (int i = 0; (long)i <= 100L; i++)
			{
				vt.DDRRef7ToSMBVal.Add(i);
				vt.DDRRef7.Add(100000L + Math.Abs((long)i * 100000 / 100));
			}
		}

		private void buildRefVolTable8()
		{
			for (int num = 168; num >= 129L; num--)
			{
				vt.DDRRef8ToSMBVal.Add(num);
				vt.DDRRef8.Add(60000L + Math.Abs(((long)num - 168L) * 39000 / -39));
			}
			for (int i = 0; (long)i <= 100L; i++)
			{
				vt.DDRRef8ToSMBVal.Add(i);
				vt.DDRRef8.Add(100000L + Math.Abs((long)i * 100000 / 100));
			}
		}

		private void buildRefVolTable9()
		{
			long num = 163L;
			long num2 = 129L;
			long num3 = 60000L;
			long num4 = 94000L;
			long num5 = 0L;
			long num6 = 105L;
			long num7 = 95000L;
			long num8 = 200000L;
			if (bGP80)
			{
				num = 208L;
				num2 = 129L;
				num3 = 60000L;
				num4 = 139000L;
				num5 = 0L;
				num6 = 60L;
				num7 = 140000L;
				num8 = 200000L;
			}
			for (int num9 = (int)num; (long)num9 >= num2; num9--)
			{
				vt.DDRRef9ToSMBVal.Add(num9);
				vt.DDRRef9.Add(num3 + Math.Abs(((long)num9 - num) * (num4 - num3) / (num2 - num)));
			}
			for (int i = (int)num5; (long)i <= num6; i++)
			{
				vt.DDRRef9ToSMBVal.Add(i);
				vt.DDRRef9.Add(num7 + Math.Abs(((long)i - num5) * (num8 - num7) / (num6 - num5)));
			}
		}

		private void buildRefVolTable10()
		{
			for (int num = 138; num >= 129L; num--)
			{
				vt.DDRRef10ToSMBVal.Add(num);
				vt.DDRRef10.Add(320000L + Math.Abs(((long)num - 138L) * 9000 / -9));
			}
			for (int i = 0; (long)i <= 80L; i++)
			{
				vt.DDRRef10ToSMBVal.Add(i);
				vt.DDRRef10.Add(330000L + Math.Abs((long)i * 80000 / 80));
			}
		}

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
				// Keys 9 and 18 are hidden unless bSeparate is set, so their tables are never
				// built while it is false.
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
