/*
 * Fills voltage lookup tables and fan option lists in the inherited Mainboard state, and answers
 * numbered SystemInfor queries with fixed labels for boards whose sMB text contains "Z2". The
 * constructor asks SystemInfor whether an item number has a label and builds the matching table
 * only when the answer is non-empty. The label switch therefore also decides which tables exist.
 * Some tables are a list of values paired index for index with a list of register codes.
 * buildTable reruns the same label-gated builders and also adds the fan threshold and fan control
 * strings.
 */
using System;

namespace CommandCenter.MB.Z270
{
	internal class MS7A98_1 : Mainboard
	{
		/// <summary>
		/// Each _SLV name has a matching _PORT name, and several names share one value, as VOL2_SLV
		/// and VOL3_SLV both do at 32.
		/// </summary>
		private enum DEVICE_SLAVE_ADDRESS
		{
			CLOCK_GEN = 210,
			VOL1_SLV = 138,
			VOL1_PORT = 255,
			VOL2_SLV = 32,
			VOL2_PORT = 1,
			VOL3_SLV = 32,
			VOL3_PORT = 2,
			VOL4_SLV = 42,
			VOL4_PORT = 2,
			VOL5_SLV = 38,
			VOL5_PORT = 3,
			VOL6_SLV = 38,
			VOL6_PORT = 1,
			REFVOL1_SLV = 40,
			REFVOL1_PORT = 3,
			REFVOL2_SLV = 40,
			REFVOL2_PORT = 1,
			REFVOL3_SLV = 40,
			REFVOL3_PORT = 2,
			REFVOL4_SLV = 42,
			REFVOL4_PORT = 1,
			REFVOL5_SLV = 138,
			REFVOL5_PORT = 255,
			REFVOL6_SLV = 42,
			REFVOL6_PORT = 3,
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
		/// Each entry has an _Upper and _Lower pair, and every _Lower is 0 except FSB_Lower, which
		/// is 97.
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
		/// SystemInfor runs sMB.Contains for items 6 and 17, so sMB must be non-null before this
		/// body runs. Item 11 is labelled unconditionally, so Vol6 is built on every construction,
		/// while Vol1 and DDRRef5 appear only when sMB contains "Z2".
		/// </summary>
		public MS7A98_1()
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
			long endVoltage = 152000L;
			long item = 0L;
			int i = 0;
			// The -1 entry takes index 0, so the value reached after k steps sits at index k + 1
			// of Vol1.
			vt.Vol1.Add(-1L);
			// Steps of 500 from 60000 reach 152000 after 184 steps, giving 185 values and 186
			// entries with the -1. The loop stops only on exact equality with endVoltage, so the
			// end must lie on the 500 grid.
			do
			{
				item = startVoltage + 500L * i;
				vt.Vol1.Add(item);
				i++;
			}
			while (item != endVoltage);
		}

		private void buildVolTable6()
		{
			// Codes 60 down to 1 map to 60000 up to 119000, 1000 per code. Vol6ToSMBVal and Vol6
			// are filled in step, so one index gives a code and its value.
			for (int code = 60; code >= 1; code--)
			{
				vt.Vol6ToSMBVal.Add(code);
				// For code = 1: |(1 - 60) * 59000 / -59| = 59000, so 60000 + 59000 = 119000.
				vt.Vol6.Add(60000L + Math.Abs(((long)code - 60L) * 59000 / -59));
			}
			// Codes 1 to 127 are skipped, and codes 128 to 228 continue from 120000 to 220000 at
			// 1000 per code, for 161 pairs in all.
			for (int i = 128; (long)i <= 228L; i++)
			{
				vt.Vol6ToSMBVal.Add(i);
				vt.Vol6.Add(120000L + Math.Abs(((long)i - 128L) * 100000 / 100));
			}
		}

		/// <summary>
		/// Appends to the shared lists without clearing them, so each call adds its entries again.
		/// Items 6, 11 and 17 keep the constructor's label gate, and any item number without a case
		/// does nothing.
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
			case 11:
				if (SystemInfor(11) != "")
				{
					buildVolTable6();
				}
				break;
			case 17:
				if (SystemInfor(17) != "")
				{
					buildRefVolTable5();
				}
				break;
			case 29:
			{
				// Adds 50 threshold strings, "100 rpm" to "5000 rpm" in steps of 100.
				for (int i = 1; i <= 50; i++)
				{
					string item = i * 100 + " rpm";
					csFanThreshold.Add(item);
				}
				break;
			}
			// Items 52 and 53 share the same four fan control strings, "100" down to "25".
			case 52:
			case 53:
				csFanCtl.Add("100");
				csFanCtl.Add("75");
				csFanCtl.Add("50");
				csFanCtl.Add("25");
				break;
			}
		}

		private void buildRefVolTable5()
		{
			long startVoltage = 60000L;
			long endVoltage = 215500L;
			long item = 0L;
			int i = 0;
			// Same layout as Vol1 over a longer range: -1 at index 0, then 60000 to 215500 in
			// steps of 500, which is 311 values and 312 entries.
			vt.DDRRef5.Add(-1L);
			do
			{
				item = startVoltage + 500L * i;
				vt.DDRRef5.Add(item);
				i++;
			}
			while (item != endVoltage);
		}

		/// <summary>
		/// Maps an item number to a fixed string, and the index argument is not read. Numbers
		/// without a case, and items 63, 67 and 79 to 82, yield "". Items 5, 6, 17 and 61 depend on
		/// sMB containing "Z2", and the builders here treat a non-empty result as the item being
		/// present.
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
				result = (sMB.Contains("Z2") ? "Base Clock (MHz)" : "");
				break;
			case 32:
			case 35:
				result = "1";
				break;
			case 6:
				result = (sMB.Contains("Z2") ? "CPU Core voltage" : "");
				break;
			case 7:
				result = "SA voltage";
				break;
			case 8:
				result = "IO voltage";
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
			case 17:
				result = (sMB.Contains("Z2") ? "GT voltage" : "");
				break;
			case 19:
				result = "PCH voltage";
				break;
			case 20:
				result = "ST PLL voltage";
				break;
			case 38:
				result = "GT voltage";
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
			case 59:
				result = "1";
				break;
			case 60:
				result = "1";
				break;
			case 61:
				result = (sMB.Contains("Z2") ? "1" : "");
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
				result = "";
				break;
			case 70:
				result = "Intel";
				break;
			case 72:
				result = "Realtek";
				break;
			case 79:
			case 80:
			case 81:
			case 82:
				break;
			}
			return result;
		}
	}
}
