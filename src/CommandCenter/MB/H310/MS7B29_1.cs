/*
 * Defines one mainboard model: SystemInfor answers feature queries, and an empty string means the
 * item is absent. The constructor and buildTable fill the inherited vt lists, and each list is
 * built only when SystemInfor gives a non-empty label, so that switch decides which tables exist.
 * Most builders fill a value list and a ToSMBVal list in step, so one index gives both a value and
 * its byte. The Vol1, Vol2 and RefVol5 builders fill only a value list, and Vol1 and RefVol5 put a
 * reserved -1 first. buildRefVolTable2 reads vt.Vol6, so Vol6 must be built before it.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.H310
{
	class MS7B29_1 : Mainboard
	{
		/// <summary>
		/// Each setting has a _SLV and _PORT pair. Several members share a value (VOL2_SLV and
		/// VOL3_SLV are both 0x20), which C# allows; such members are aliases, so turning that
		/// value back into a name may give either one.
		/// </summary>
		enum DEVICE_SLAVE_ADDRESS {
			CLOCK_GEN = 0xD2,
			VOL1_SLV = 0x80,
			VOL1_PORT = 0x00,
			VOL2_SLV = 0x20,
			VOL2_PORT = 0x01,
			VOL3_SLV = 0x20,
			VOL3_PORT = 0x02,
			VOL4_SLV = 0x2a,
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
			REFVOL5_SLV = 0x80,
			REFVOL5_PORT = 0x01,
			REFVOL6_SLV = 0x2a,
			REFVOL6_PORT = 0x03,
			REFVOL7_SLV = 0x26,
			REFVOL7_PORT = 0x02,
			REFVOL8_SLV = 0x20,
			REFVOL8_PORT = 0x03,
			REFVOL9_SLV = 0x2a,
			REFVOL9_PORT = 0x03,
			REFVOL10_SLV = 0x26,
			REFVOL10_PORT = 0x01,
			HW_MONITOR2 = 0x5C,
			HW_MONITOR3 = 0X5A,
		};

		/// <summary>
		/// Upper and lower limits in pairs per setting; every _Lower member is 0, so only the upper
		/// limits differ.
		/// </summary>
		enum VOLTAGE_THRESHOLD {
			FSB_Upper			= 103,
			FSB_Lower			= 97,
			Vol1_Upper			= 136000,
			Vol1_Lower			= 0,
			Vol2_Upper			= 121000,
			Vol2_Lower			= 0,
			Vol3_Upper			= 116000,
			Vol3_Lower			= 0,
			Vol4_Upper			= 131000,
			Vol4_Lower			= 0,
			Vol5_Upper			= 131000,
			Vol5_Lower			= 0,
			Vol6_Upper			= 141000,
			Vol6_Lower			= 0,
			RefVol_Upper 		= 281000,
			RefVol_Lower 		= 0,
			RefVol2_Upper		= 81000,
			RefVol2_Lower		= 0,
			RefVol3_Upper		= 81000,
			RefVol3_Lower		= 0,
			RefVol4_Upper		= 131000,
			RefVol4_Lower		= 0,
			RefVol5_Upper		= 136000,
			RefVol5_Lower		= 0,
			RefVol6_Upper		= 131000,
			RefVol6_Lower		= 0,
			RefVol7_Upper		= 121000,
			RefVol7_Lower		= 0,
			RefVol8_Upper		= 131000,
			RefVol8_Lower		= 0,
			RefVol9_Upper		= 116000,
			RefVol9_Lower		= 0,
			RefVol10_Upper		= 350000,
			RefVol10_Lower		= 0,
			VolOffset1_Upper	= 5000,
			VolOffset1_Lower		= 0,
			VolOffset2_Upper	= 5000,
			VolOffset2_Lower		= 0,
			VolOffset3_Upper	= 10000,
			VolOffset3_Lower		= 0,
			VolOffset4_Upper	= 20000,
			VolOffset4_Lower		= 0,
			VolOffset5_Upper	= 20000,
			VolOffset5_Lower		= 0,
			VolOffset6_Upper	= 20000,
			VolOffset6_Lower		= 0,
		};

		/// <summary>
		/// Builds only the Vol1, Vol6 and RefVol5 lists. As written, Vol1 and RefVol5 are labelled
		/// only when sMB contains "Z3", while Vol6 is always labelled, which gives
		/// buildRefVolTable2 the vt.Vol6 entries it reads.
		/// </summary>
		public MS7B29_1()
		{
			if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "") {
				buildVolTable1();
			}

			if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "") {
				buildVolTable6();
			}

			if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "") {
				buildRefVolTable5();
			}
		}

		private void buildVolTable1()
		{
			long baseVol 	= 60000;
			long topLimit 	= 152000;

			long volVal = 0;

			int i =0;

			vt.Vol1.Add(-1); // id 0 is reserved

			// Adds 60000, 60500, … 152000: 185 values after the reserved slot, 186 entries. The
			// loop stops only when volVal equals topLimit exactly, so topLimit must be baseVol
			// plus a multiple of 500 or it never ends.
			do {
				volVal = baseVol + 500 * i;
				vt.Vol1.Add (volVal);
				i++;				
			} while (volVal != topLimit);
		}

		private void buildVolTable2()
		{
			long baseVol 	= 60000;
			long topLimit 	= 200000;

			long volVal = 0;

			int i =0;

			// 60000 to 200000 in 1000 steps, 141 entries, with no reserved slot and no byte list;
			// it uses the same exact-match stop rule as buildVolTable1.
			do {
				volVal = baseVol + 1000 * i;
				vt.Vol2.Add (volVal);
				i++;				
			} while (volVal != topLimit);
		}

		private void buildVolTable3()
		{
			// Bytes 163 down to 129 give 60000 to 94000: (i-163)*34000/-34 is (163-i)*1000 and
			// exact in integer math, so i=150 gives 73000.
			for (int i = 163; i >= 129; i--) {
				vt.Vol3ToSMBVal.Add(i);
				vt.Vol3.Add(60000 + Math.Abs((i - 163) * 34000 / -34));
			}

			// Bytes 0 to 105 continue at 95000 to 200000, so values keep rising while the byte
			// jumps from 129 to 0; 141 pairs in all.
			for (int i = 0; i <= 105; i++) {
				vt.Vol3ToSMBVal.Add(i);
				vt.Vol3.Add(95000 + Math.Abs(i * 105000 / 105));
			}
		}

		private void buildVolTable4()
		{
			// Same two-part shape as buildVolTable3: bytes 168..129 give 60000..99000, then bytes
			// 0..100 give 100000..200000.
			for (int i = 168; i >= 129; i--) {
				vt.Vol4ToSMBVal.Add(i);
				vt.Vol4.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
			}

			for (int i = 0; i <= 100; i++) {
				vt.Vol4ToSMBVal.Add(i);
				vt.Vol4.Add(100000 + Math.Abs(i * 100000 / 100));
			}
		}

		private void buildVolTable5()
		{
			// Bytes 188..129 give 60000..119000, then bytes 0..80 give 120000..200000, so i=40 in
			// the second loop gives 160000.
			for (int i = 188; i >= 129; i--) {
				vt.Vol5ToSMBVal.Add(i);
				vt.Vol5.Add(60000 + Math.Abs((i - 188) * 59000 / -59));
			}

			for (int i = 0; i <= 80; i++) {
				vt.Vol5ToSMBVal.Add(i);
				vt.Vol5.Add(120000 + Math.Abs(i * 80000 / 80));
			}
		}
		
		private void buildVolTable6()
		{
			// Same lower part as buildVolTable5, but the upper part runs to byte 100 and 220000,
			// giving 161 pairs. Its first value, 60000, is the one buildRefVolTable2 halves.
			for (int i = 188; i >= 129; i--) {
				vt.Vol6ToSMBVal.Add(i);
				vt.Vol6.Add(60000 + Math.Abs((i - 188) * 59000 / -59));
			}

			for (int i = 0; i <= 100; i++) {
				vt.Vol6ToSMBVal.Add(i);
				vt.Vol6.Add(120000 + Math.Abs(i * 100000 / 100));
			}
		}

		private void buildVolOffsetTable1()
		{
			// 991 pairs where the byte equals the index and the value is index*100, from 0 to
			// 99000; byte 25 gives 2500.
			for (int i = 0; i <= 990; i++) {
				vt.VolOffset1ToSMBVal.Add(i);
				vt.VolOffset1.Add(i * 100);
			}
		}
		
		/// <summary>
		/// Same as buildVolOffsetTable1 but into the Offset2 lists; tables 3 to 6 below do the same
		/// for their own lists.
		/// </summary>
		private void buildVolOffsetTable2()
		{
			for (int i = 0; i <= 990; i++) {
				vt.VolOffset2ToSMBVal.Add(i);
				vt.VolOffset2.Add(i * 100);
			}
		}

		private void buildVolOffsetTable3()
		{
			for (int i = 0; i <= 990; i++) {
				vt.VolOffset3ToSMBVal.Add(i);
				vt.VolOffset3.Add(i * 100);
			}
		}

		private void buildVolOffsetTable4()
		{
			for (int i = 0; i <= 990; i++) {
				vt.VolOffset4ToSMBVal.Add(i);
				vt.VolOffset4.Add(i * 100);
			}
		}
		
		private void buildVolOffsetTable5()
		{
			for (int i = 0; i <= 990; i++) {
				vt.VolOffset5ToSMBVal.Add(i);
				vt.VolOffset5.Add(i * 100);
			}
		}

		private void buildVolOffsetTable6()
		{
			for (int i = 0; i <= 990; i++) {
				vt.VolOffset6ToSMBVal.Add(i);
				vt.VolOffset6.Add(i * 100);
			}
		}

		/// <summary>
		/// Builds the lists for one setting id. Voltage and offset lists need a SystemInfor label,
		/// while fan lists are built without that check. As written here, SystemInfor labels no
		/// offset id and, among the voltage ids, only Vol1, Vol6, RefVol5 and RefVol7, so the other
		/// cases add nothing.
		/// </summary>
		private void buildTable (int Vol)
		{
			switch (Vol)
			{
				case (int)SYSTEMINFOR.Vol1:
					if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "") {
						buildVolTable1();
					}
					break;

				case (int)SYSTEMINFOR.Vol2:
					if (SystemInfor((int)SYSTEMINFOR.Vol2, 0) != "") {
						buildVolTable2();
					}
					break;

				case (int)SYSTEMINFOR.Vol3:
					if (SystemInfor((int)SYSTEMINFOR.Vol3, 0) != "") {
						buildVolTable3();
					}
					break;

				case (int)SYSTEMINFOR.Vol4:
					if (SystemInfor((int)SYSTEMINFOR.Vol4, 0) != "") {
						buildVolTable4();
					}
					break;

				case (int)SYSTEMINFOR.Vol5:
					if (SystemInfor((int)SYSTEMINFOR.Vol5, 0) != "") {
						buildVolTable5();
					}
					break;


				case (int)SYSTEMINFOR.Vol6:
					if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "") {
						buildVolTable6();
					}
					break;

				case (int)SYSTEMINFOR.RefVol1:
					if (SystemInfor((int)SYSTEMINFOR.RefVol1, 0) != "") {
						buildRefVolTable ();
					}
					break;

				case (int)SYSTEMINFOR.RefVol2:
					if (SystemInfor((int)SYSTEMINFOR.RefVol2, 0) != "") {
						buildRefVolTable2 ();
					}
					break;

				case (int)SYSTEMINFOR.RefVol3:
					if (SystemInfor((int)SYSTEMINFOR.RefVol3, 0) != "") {
						buildRefVolTable3 ();
					}
					break;

				case (int)SYSTEMINFOR.RefVol4:
					if (SystemInfor((int)SYSTEMINFOR.RefVol4, 0) != "") {
						buildRefVolTable4 ();
					}
					break;

				case (int)SYSTEMINFOR.RefVol5:
					if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "") {
						buildRefVolTable5 ();
					}
					break;

				case (int)SYSTEMINFOR.RefVol6:
					if (SystemInfor((int)SYSTEMINFOR.RefVol6, 0) != "") {
						buildRefVolTable6 ();
					}
					break;

				case (int)SYSTEMINFOR.RefVol7:
					if (SystemInfor((int)SYSTEMINFOR.RefVol7, 0) != "") {
						buildRefVolTable7 ();
					}
					break;

				case (int)SYSTEMINFOR.RefVol8:
					if (SystemInfor((int)SYSTEMINFOR.RefVol8, 0) != "") {
						buildRefVolTable8 ();
					}
					break;

				case (int)SYSTEMINFOR.RefVol9:
					if (SystemInfor((int)SYSTEMINFOR.RefVol9, 0) != "") {
						buildRefVolTable9 ();
					}
					break;

				case (int)SYSTEMINFOR.RefVol10:
					if (SystemInfor((int)SYSTEMINFOR.RefVol10, 0) != "") {
						buildRefVolTable10 ();
					}
					break;

				case (int)SYSTEMINFOR.Offset1:
					if (SystemInfor((int)SYSTEMINFOR.Offset1, 0) != "") {
						buildVolOffsetTable1 ();
					}
					break;

				case (int)SYSTEMINFOR.Offset2:
					if (SystemInfor((int)SYSTEMINFOR.Offset2, 0) != "") {
						buildVolOffsetTable2 ();
					}
					break;

				case (int)SYSTEMINFOR.Offset3:
					if (SystemInfor((int)SYSTEMINFOR.Offset3, 0) != "") {
						buildVolOffsetTable3 ();
					}
					break;

				case (int)SYSTEMINFOR.Offset4:
					if (SystemInfor((int)SYSTEMINFOR.Offset4, 0) != "") {
						buildVolOffsetTable4 ();
					}
					break;

				case (int)SYSTEMINFOR.Offset5:
					if (SystemInfor((int)SYSTEMINFOR.Offset5, 0) != "") {
						buildVolOffsetTable5 ();
					}
					break;

				case (int)SYSTEMINFOR.Offset6:
					if (SystemInfor((int)SYSTEMINFOR.Offset6, 0) != "") {
						buildVolOffsetTable6 ();
					}
					break;

				case (int)SYSTEMINFOR.CPUFanThreshold: {
						// Fifty strings from "100 rpm" to "5000 rpm" in 100 rpm steps.
						for (int i = 1; i <= 50; i++) {
							string item = (i * 100) + " rpm";
							csFanThreshold.Add (item);
						}
					}
					break;

				// CPUFan and CPUFan2 share one list of four strings, from 100 down to 25 in steps
				// of 25.
				case (int)SYSTEMINFOR.CPUFan:
				case (int)SYSTEMINFOR.CPUFan2: {
						csFanCtl.Add("100");
						csFanCtl.Add("75");
						csFanCtl.Add("50");
						csFanCtl.Add("25");
					}
					break;

				default:
					break;
			}
		}

		private void buildRefVolTable()
		{
			// Bytes 254..129 give 124000..249000 ((254-i)*1000).
			for (int i = 254; i >= 129; i--) {
				vt.DDRRefToSMBVal.Add(i);
				vt.DDRRef.Add(124000 + Math.Abs((i - 254) * 125000 / -125));
			}

			// Bytes 0..127 then give 250000..377000, for 254 pairs in all.
			for (int i = 0; i <= 127; i++) {
				vt.DDRRefToSMBVal.Add(i);
				vt.DDRRef.Add(250000 + Math.Abs(i * 127000 / 127));
			}
		}

		private void buildRefVolTable2()
		{
			long baseVol = 0;

			if (baseVol < 0) {
				baseVol = 60000;
			} else {
				// Half of the first vt.Vol6 value: after buildVolTable6 that is 60000/2 = 30000.
				// Vol6 must hold at least one entry before this runs.
				baseVol = (long)vt.Vol6[(int)baseVol] / 2;
			}

			long refVol_min = 1;
			long refVol_max = baseVol - 500;
			long break_point = 128;
			long refVol_mid = baseVol;

			// Only this builder clears its lists before filling them, so calling it again replaces
			// the table rather than appending a second copy.
			vt.DDRRef2ToSMBVal.Clear ();
			vt.DDRRef2.Clear ();

			// With baseVol 30000, refVol_max is 29500 and i_min = 17500/500 + 1 = 36.
			int i_min = (int) (refVol_max - 12000) / 500 + 1;

			// Bytes 36 down to 1 give 12000 to 29500 in 500 steps ((36-i)*17500/35). If a larger
			// baseVol pushed i_min past 127, the cap would map those indices to byte 127, outside
			// the 128..254 range of the second loop.
			for (int i = i_min; i >= refVol_min; i--) {
				vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
				vt.DDRRef2.Add(12000 + Math.Abs((i - i_min) * (refVol_max - 12000) / (refVol_min - i_min)));
			}

			// With midpoint 30000, i_max = (123500-30000)/500 + 128 = 315; the loop stops at 254.
			int i_max = (int) (123500 - refVol_mid) / 500 + (int) break_point; 

			for (int i = (int)break_point; i <= i_max && i <= 254; i++) {
				// Indices above 254 are not listed, so each value keeps its own byte.
				vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
				// Each step is 93500/187 = 500, so index 128 gives 30000 and index 254 gives
				// 93000.
				vt.DDRRef2.Add(refVol_mid + Math.Abs((i - break_point) * (123500 - refVol_mid) / (i_max - break_point)));
			}
		}

		private void buildRefVolTable3()
		{
			// Bytes 96 down to 1 give 12000 to 59500 in 500 steps (47500/-95 = -500), so byte 0
			// and bytes 97..127 never appear.
			for (int i = 96; i >= 1; i--) {
				vt.DDRRef3ToSMBVal.Add(i);
				vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * 47500 / -95));
			}

			// Bytes 128..255 give 60000..123500 as (i-128)*500 above 60000, so byte 200 gives
			// 96000; 224 pairs in all.
			for (int i = 128; i <= 255; i++) {
				vt.DDRRef3ToSMBVal.Add(i);
				vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * 63500 / 127));
			}
		}

		private void buildRefVolTable4()
		{
			// Same bytes and values as buildVolTable4, into the DDRRef4 lists.
			for (int i = 168; i >= 129; i--) {
				vt.DDRRef4ToSMBVal.Add(i);
				vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
			}

			for (int i = 0; i <= 100; i++) {
				vt.DDRRef4ToSMBVal.Add(i);
				vt.DDRRef4.Add(100000 + Math.Abs(i * 100000 / 100));
			}
		}

		private void buildRefVolTable5()
		{
			// Builds the same 186-entry list as buildVolTable1, with the reserved -1 first, into
			// DDRRef5 and with no byte list.
			long baseVol 	= 60000;
			long topLimit 	= 152000;

			long volVal = 0;

			int i =0;

			vt.DDRRef5.Add(-1); // id 0 is reserved

			do {
				volVal = baseVol + 500 * i;
				vt.DDRRef5.Add (volVal);
				i++;				
			} while (volVal != topLimit);
		}

		private void buildRefVolTable6()
		{
			// Same layout as buildVolTable4.
			for (int i = 168; i >= 129; i--) {
				vt.DDRRef6ToSMBVal.Add(i);
				vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
			}

			for (int i = 0; i <= 100; i++) {
				vt.DDRRef6ToSMBVal.Add(i);
				vt.DDRRef6.Add(100000 + Math.Abs(i * 100000 / 100));
			}
		}

		private void buildRefVolTable7()
		{
			// Bytes 128..163 only, giving 105000..140000 in 1000 steps: 36 pairs.
			for (int i = 128; i <= 163; i++) {
				vt.DDRRef7ToSMBVal.Add(i);
				vt.DDRRef7.Add(105000 + Math.Abs((i - 128) * 35000 / 35));
			}
		}

		private void buildRefVolTable8()
		{
			// Same layout as buildVolTable4.
			for (int i = 168; i >= 129; i--) {
				vt.DDRRef8ToSMBVal.Add(i);
				vt.DDRRef8.Add(60000 + Math.Abs((i - 168) * 39000 / -39));
			}

			for (int i = 0; i <= 100; i++) {
				vt.DDRRef8ToSMBVal.Add(i);
				vt.DDRRef8.Add(100000 + Math.Abs(i * 100000 / 100));
			}
		}

		private void buildRefVolTable9()
		{
			// Same layout as buildVolTable3.
			for (int i = 163; i >= 129; i--) {
				vt.DDRRef9ToSMBVal.Add(i);
				vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * 34000 / -34));
			}

			for (int i = 0; i <= 105; i++) {
				vt.DDRRef9ToSMBVal.Add(i);
				vt.DDRRef9.Add(95000 + Math.Abs(i * 105000 / 105));
			}
		}

		private void buildRefVolTable10()
		{
			// Bytes 138..129 give 320000..329000, then bytes 0..80 give 330000..410000; 91 pairs.
			for (int i = 138; i >= 129; i--) {
				vt.DDRRef10ToSMBVal.Add(i);
				vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * 9000 / -9));
			}

			for (int i = 0; i <= 80; i++) {
				vt.DDRRef10ToSMBVal.Add(i);
				vt.DDRRef10.Add(330000 + Math.Abs(i * 80000 / 80));
			}
		}
			
		/// <summary>
		/// Maps a query id to a label or a "1" flag. An empty string means the board lacks that
		/// item, and every guarded builder call above tests for it.
		/// </summary>
		public override string SystemInfor (int info, int index = 0)
		{
			string res = "";

			switch (info) {
			case (int)SYSTEMINFOR.NBVender: 
				res = "Intel";
				break;

			case (int)SYSTEMINFOR.NBChip: {
					res = this.sMB;
				}
				break;

			case (int)SYSTEMINFOR.SBVender: 
				res = "Intel";
				break;

			case (int)SYSTEMINFOR.SBChip: {
					res = this.sMB;
				}
				break;

			case (int)SYSTEMINFOR.SUPERIOVender 				: res = "Nuvoton"; 		break;
			case (int)SYSTEMINFOR.SUPERIOChip 			: res = "NCT5567D"; 	break;

			case (int)SYSTEMINFOR.Ratio		: res = "CPU Ratio"; 									break;
			case (int)SYSTEMINFOR.GPUFrequency			: res = "1"; 											break;
			case (int)SYSTEMINFOR.GPUFrequencyMAX			: res = "1"; 											break;
			// BaseClock, Vol1, RefVol5 and OCGeniePage give a value only when sMB contains "Z3";
			// without it, the Vol1 and RefVol5 lists are never built.
			case (int)SYSTEMINFOR.BaseClock		: res = this.sMB.Contains("Z3") ? "Base Clock (MHz)" : ""; 		break;
			case (int)SYSTEMINFOR.ShowHWVol1		: res = "1"; 											break;
			case (int)SYSTEMINFOR.ShowHWGPU		: res = "1"; 											break;
			case (int)SYSTEMINFOR.Vol1				: res = this.sMB.Contains("Z3") ? "CPU Core voltage" : ""; 		break;
			case (int)SYSTEMINFOR.Vol6				: res = "DRAM voltage"; 								break;
			case (int)SYSTEMINFOR.DDRVREF			: res = "DDR VREF"; 									break;
			case (int)SYSTEMINFOR.RefVol5			: res = this.sMB.Contains("Z3") ? "GT voltage" : ""; 			break;
			case (int)SYSTEMINFOR.RefVol7			: res = "PCH voltage"; 									break;
			case (int)SYSTEMINFOR.CPUFan		: res = "CPU fan 1"; 									break;
			case (int)SYSTEMINFOR.SysFan1		: res = "SYS fan 1"; 									break;
			case (int)SYSTEMINFOR.OverClockPage			: res = "1"; 								break;
			case (int)SYSTEMINFOR.OCGeniePage			: res = this.sMB.Contains("Z3") ? "1" : ""; 						break;
			// LEDPage and NBTemp return an explicit empty string, the same result as the default
			// case.
			case (int)SYSTEMINFOR.LEDPage	: res = ""; 								break;

			case (int)SYSTEMINFOR.CPUTemp 				: res = "CPU"; 								break;
			case (int)SYSTEMINFOR.SYSTemp 				: res = "System"; 							break;
			case (int)SYSTEMINFOR.NBTemp 	: res = ""; 								break;

			case (int)SYSTEMINFOR.EtherNetID		: res = "Intel"; break ; 
			case (int)SYSTEMINFOR.SoundID	: res = "Realtek" ; break;
			case (int)SYSTEMINFOR.SensorPage 		: res = "1" ; break;

			// NewFlag and NewBIOS, like ids with no case, return the empty string.
			case (int)SYSTEMINFOR.NewFlag : 
			case (int)SYSTEMINFOR.NewBIOS : 
				break;

			default: break;
			}

			return res;
		}
	}
}
