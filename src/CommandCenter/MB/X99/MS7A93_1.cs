/*
 * Builds the lookup tables and label strings for one Intel mainboard: each table pairs a list of
 * voltage values with the SMBus register codes that select them. The constructor and buildTable
 * choose which tables to build from the CPU name (whether it contains "KabyLake" or "SkyLake") and
 * from SystemInfor. A table is built only when SystemInfor returns a non-empty label for its item
 * index. Results are appended to the lists on vt, so a builder that runs twice adds its entries
 * twice. Some builders first read a byte over SMBus, and one bit of it sets the step size.
 */
using CommandCenter.MB.X99;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace CommandCenter.MB.X99{ 
	internal class MS7A93_1 : Mainboard
	{
		/// <summary>
		/// Filled together with VCCIN by buidSVIDMailboxTable, so the same index gives a register
		/// code here and its voltage value there.
		/// </summary>
		private List<int> VCCINToSMBVal = new List<int>();
		public List<long> VCCIN = new List<long>();
		/// <summary>
		/// On KabyLake CPUs this calls buildVolTable1, whose own KabyLake check sends it to
		/// buildCoreTable; on other CPUs it builds Vol2. SystemInfor(11) always returns a fixed
		/// label, so Vol6 is built on every CPU.
		/// </summary>
		public MS7A93_1()
		{
			if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
			{
				buildVolTable1();
			}
			else
			{
				buildVolTable2();
			}
			if (SystemInfor(11, 0) != "")
			{
				buildVolTable6();
			}
			if (SystemInfor(17, 0) != "")
			{
				buildRefVolTable5();
			}
		}
		/// <summary>
		/// Fills vt.Vol1 with a value ladder from 60000 to 210000. The do-while stops only when
		/// value equals end exactly, so the step must divide the 150000 span evenly. It does: with
		/// step 500 there are 301 values, with step 1000 there are 151, and both follow the leading
		/// -1.
		/// </summary>
		private void buildCoreTable()
		{
			// The read address 224 (0xE0) is the same as VOL1_SLV; only bit 0 of the byte is used,
			// and it picks the step.
			byte stepFlag = (byte)Class_MSISMBService.ByteRead(224, 88);
			stepFlag = (byte)(stepFlag & 1);
			long step = (long)((stepFlag == 0) ? 500 : 1000);
			long start = 60000L;
			long end = 210000L;
			long value = 0L;
			int index = 0;
			// The -1 at index 0 sits before the first real value, so the 60000 entry is at index
			// 1.
			vt.Vol1.Add(-1L);
			do
			{
				value = start + step * (long)index;
				vt.Vol1.Add(value);
				index++;
			}
			while (value != end);
		}
		/// <summary>
		/// Works like buildCoreTable but spans 120000 to 304000 and takes its step from bit 1 of
		/// the same byte. A step of 500 gives 369 values and a step of 1000 gives 185, plus the
		/// leading -1. This also writes into vt.Vol1, not a separate list.
		/// </summary>
		private void buildSVIDTable()
		{
			byte stepFlag = (byte)Class_MSISMBService.ByteRead(224, 88);
			stepFlag = (byte)((uint)(stepFlag & 2) >> 1);
			long step = (long)((stepFlag == 0) ? 500 : 1000);
			long start = 120000L;
			long end = 304000L;
			long value = 0L;
			int index = 0;
			vt.Vol1.Add(-1L);
			do
			{
				value = start + step * (long)index;
				vt.Vol1.Add(value);
				index++;
			}
			while (value != end);
		}
		/// <summary>
		/// Maps codes 1229 to 3112 (1884 entries) linearly onto 120000 to 304000 using integer
		/// division, which truncates. Code 1229 gives 120000, code 3112 gives 304000, and code 1230
		/// gives 120000 + 184000/1883 = 120097. The difference is never negative, so Math.Abs
		/// changes nothing.
		/// </summary>
		private void buidSVIDMailboxTable()
		{
			for (long code = 1229L; code <= 3112L; code += 1L)
			{
				VCCINToSMBVal.Add((int)code);
				this.VCCIN.Add(120000L + Math.Abs((code - 1229L) * 184000L / 1883L));
			}
		}
		/// <summary>
		/// For KabyLake this builds the core table. Otherwise it builds the SVID ladder in Vol1 and
		/// the VCCIN mailbox pair, in that order.
		/// </summary>
		private void buildVolTable1()
		{
			if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
			{
				buildCoreTable();
			}
			else
			{
				buildSVIDTable();
				buidSVIDMailboxTable();
			}
		}
		/// <summary>
		/// For non-KabyLake CPUs this maps codes 0 to 1300 onto 80000 to 210000. Since 130000/1300
		/// = 100, each code adds exactly 100 with no rounding: code 1300 gives 210000.
		/// </summary>
		private void buildVolTable2()
		{
			if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
			{
				long steps = 1300L;
				long maxValue = 210000L;
				// A -1 goes into both lists together, so index i in Vol2 still matches index i in
				// Vol2ToSMBVal.
				vt.Vol2.Add(-1L);
				vt.Vol2ToSMBVal.Add(-1);
				for (long code = 0L; code <= steps; code += 1L)
				{
					vt.Vol2ToSMBVal.Add((int)code);
					vt.Vol2.Add(80000L + Math.Abs(code * (maxValue - 80000L) / steps));
				}
			}
		}
		/// <summary>
		/// Builds the same 0 to 1300 code ladder as buildVolTable2, into Vol3 and Vol3ToSMBVal.
		/// </summary>
		private void buildVolTable3()
		{
			if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
			{
				long steps = 1300L;
				long maxValue = 210000L;
				vt.Vol3.Add(-1L);
				vt.Vol3ToSMBVal.Add(-1);
				for (long code = 0L; code <= steps; code += 1L)
				{
					vt.Vol3ToSMBVal.Add((int)code);
					vt.Vol3.Add(80000L + Math.Abs(code * (maxValue - 80000L) / steps));
				}
			}
		}
		/// <summary>
		/// A ladder from 80000 to 200000, after a leading -1. Bit 0 of the byte read from address
		/// 234 (0xEA, the same as VOL4_SLV) picks the step: 500 gives 241 values and 1000 gives
		/// 121.
		/// </summary>
		private void buildVolTable4()
		{
			byte stepFlag = (byte)Class_MSISMBService.ByteRead(234, 88);
			stepFlag = (byte)(stepFlag & 1);
			long step = (long)((stepFlag == 0) ? 500 : 1000);
			long start = 80000L;
			long end = 200000L;
			long value = 0L;
			int index = 0;
			vt.Vol4.Add(-1L);
			do
			{
				value = start + step * (long)index;
				vt.Vol4.Add(value);
				index++;
			}
			while (value != end);
		}
		/// <summary>
		/// Only on non-KabyLake CPUs, this builds 141 values from 60000 to 200000 in steps of 1000.
		/// There is no -1 entry and no code list.
		/// </summary>
		private void buildVolTable5()
		{
			if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
			{
				long start = 60000L;
				long end = 200000L;
				long value = 0L;
				int index = 0;
				do
				{
					value = start + 1000L * (long)index;
					vt.Vol5.Add(value);
					index++;
				}
				while (value != end);
			}
		}
		/// <summary>
		/// The same 141-value ladder as Vol5, into Vol6, with no CPU check.
		/// </summary>
		private void buildVolTable6()
		{
			long start = 60000L;
			long end = 200000L;
			long value = 0L;
			int index = 0;
			do
			{
				value = start + 1000L * (long)index;
				vt.Vol6.Add(value);
				index++;
			}
			while (value != end);
		}
		/// <summary>
		/// Builds 991 entries with code i and value i*100, so code 990 gives 99000. The other five
		/// offset builders fill their own lists the same way.
		/// </summary>
		private void buildVolOffsetTable1()
		{
			for (int i = 0; i <= 990; i++)
			{
				vt.VolOffset1ToSMBVal.Add(i);
				vt.VolOffset1.Add((long)(i * 100));
			}
		}
		private void buildVolOffsetTable2()
		{
			for (int i = 0; i <= 990; i++)
			{
				vt.VolOffset2ToSMBVal.Add(i);
				vt.VolOffset2.Add((long)(i * 100));
			}
		}
		private void buildVolOffsetTable3()
		{
			for (int i = 0; i <= 990; i++)
			{
				vt.VolOffset3ToSMBVal.Add(i);
				vt.VolOffset3.Add((long)(i * 100));
			}
		}
		private void buildVolOffsetTable4()
		{
			for (int i = 0; i <= 990; i++)
			{
				vt.VolOffset4ToSMBVal.Add(i);
				vt.VolOffset4.Add((long)(i * 100));
			}
		}
		private void buildVolOffsetTable5()
		{
			for (int i = 0; i <= 990; i++)
			{
				vt.VolOffset5ToSMBVal.Add(i);
				vt.VolOffset5.Add((long)(i * 100));
			}
		}
		private void buildVolOffsetTable6()
		{
			for (int i = 0; i <= 990; i++)
			{
				vt.VolOffset6ToSMBVal.Add(i);
				vt.VolOffset6.Add((long)(i * 100));
			}
		}
		/// <summary>
		/// Vol is an item index, the same one SystemInfor takes. Indexes 6 to 28 build their table
		/// only when the label for that index is non-empty. Index 29 fills the fan threshold list.
		/// Indexes 52 and 53 leave the switch and add the fan duty options. Any other index returns
		/// without doing anything.
		/// </summary>
		private void buildTable(int Vol)
		{
			switch (Vol)
			{
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 12:
			case 30:
			case 31:
			case 32:
			case 33:
			case 34:
			case 35:
			case 36:
			case 37:
			case 38:
			case 39:
			case 40:
			case 41:
			case 42:
			case 43:
			case 44:
			case 45:
			case 46:
			case 47:
			case 48:
			case 49:
			case 50:
			case 51:
			case 79:
			case 80:
			case 81:
			case 82:
			case 83:
			case 84:
				return;
			case 6:
				if (this.SystemInfor(6, 0) != "")
				{
					this.buildVolTable1();
					return;
				}
				return;
			case 7:
				if (this.SystemInfor(7, 0) != "")
				{
					this.buildVolTable2();
					return;
				}
				return;
			case 8:
				if (this.SystemInfor(8, 0) != "")
				{
					this.buildVolTable3();
					return;
				}
				return;
			case 9:
				if (this.SystemInfor(9, 0) != "")
				{
					this.buildVolTable4();
					return;
				}
				return;
			case 10:
				if (this.SystemInfor(10, 0) != "")
				{
					this.buildVolTable5();
					return;
				}
				return;
			case 11:
				if (this.SystemInfor(11, 0) != "")
				{
					this.buildVolTable6();
					return;
				}
				return;
			case 13:
				if (this.SystemInfor(13, 0) != "")
				{
					this.buildRefVolTable();
					return;
				}
				return;
			case 14:
				if (this.SystemInfor(14, 0) != "")
				{
					this.buildRefVolTable2();
					return;
				}
				return;
			case 15:
				if (this.SystemInfor(15, 0) != "")
				{
					this.buildRefVolTable3();
					return;
				}
				return;
			case 16:
				if (this.SystemInfor(16, 0) != "")
				{
					this.buildRefVolTable4();
					return;
				}
				return;
			case 17:
				if (this.SystemInfor(17, 0) != "")
				{
					this.buildRefVolTable5();
					return;
				}
				return;
			case 18:
				if (this.SystemInfor(18, 0) != "")
				{
					this.buildRefVolTable6();
					return;
				}
				return;
			case 19:
				if (this.SystemInfor(19, 0) != "")
				{
					this.buildRefVolTable7();
					return;
				}
				return;
			case 20:
				if (this.SystemInfor(20, 0) != "")
				{
					this.buildRefVolTable8();
					return;
				}
				return;
			case 21:
				if (this.SystemInfor(21, 0) != "")
				{
					this.buildRefVolTable9();
					return;
				}
				return;
			case 22:
				if (this.SystemInfor(22, 0) != "")
				{
					this.buildRefVolTable10();
					return;
				}
				return;
			case 23:
				if (this.SystemInfor(23, 0) != "")
				{
					this.buildVolOffsetTable1();
					return;
				}
				return;
			case 24:
				if (this.SystemInfor(24, 0) != "")
				{
					this.buildVolOffsetTable2();
					return;
				}
				return;
			case 25:
				if (this.SystemInfor(25, 0) != "")
				{
					this.buildVolOffsetTable3();
					return;
				}
				return;
			case 26:
				if (this.SystemInfor(26, 0) != "")
				{
					this.buildVolOffsetTable4();
					return;
				}
				return;
			case 27:
				if (this.SystemInfor(27, 0) != "")
				{
					this.buildVolOffsetTable5();
					return;
				}
				return;
			case 28:
				if (this.SystemInfor(28, 0) != "")
				{
					this.buildVolOffsetTable6();
					return;
				}
				return;
			// Adds 50 strings from "100 rpm" to "5000 rpm" in steps of 100.
			case 29:
				for (int i = 1; i <= 50; i++)
				{
					string value = (i * 100).ToString() + " rpm";
					this.csFanThreshold.Add(value);
				}
				return;
			// A nested switch lets only 52 and 53 reach the csFanCtl lines after the outer switch;
			// every other index not listed above returns here.
			default:
				switch (Vol)
				{
				case 52:
				case 53:
					break;
				default:
					return;
				}
				break;
			}
			// Adds the four fan duty options in falling order. A later call for 52 or 53 appends
			// them again.
			this.csFanCtl.Add("100");
			this.csFanCtl.Add("75");
			this.csFanCtl.Add("50");
			this.csFanCtl.Add("25");
		}
		/// <summary>
		/// Only on non-KabyLake CPUs. Codes 254 down to 129 map to 124000 up to 249000, and then
		/// codes 0 to 127 map to 250000 up to 377000, each code adding 1000. The value list rises
		/// the whole way while the codes jump from 129 to 0, and code 128 never appears. For
		/// example, code 200 gives 124000 + 54*1000 = 178000.
		/// </summary>
		private void buildRefVolTable()
		{
			if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
			{
				for (long code = 254L; code >= 129L; code -= 1L)
				{
					vt.DDRRefToSMBVal.Add((int)code);
					vt.DDRRef.Add(124000L + Math.Abs((code - 254L) * 125000L / -125L));
				}
				for (long code = 0L; code <= 127L; code += 1L)
				{
					vt.DDRRefToSMBVal.Add((int)code);
					vt.DDRRef.Add(250000L + Math.Abs(code * 127000L / 127L));
				}
			}
		}
		/// <summary>
		/// Builds the same two-part table as buildRefVolTable, into DDRRef2, with no CPU check.
		/// </summary>
		private void buildRefVolTable2()
		{
			for (long code = 254L; code >= 129L; code -= 1L)
			{
				vt.DDRRef2ToSMBVal.Add((int)code);
				vt.DDRRef2.Add(124000L + Math.Abs((code - 254L) * 125000L / -125L));
			}
			for (long code = 0L; code <= 127L; code += 1L)
			{
				vt.DDRRef2ToSMBVal.Add((int)code);
				vt.DDRRef2.Add(250000L + Math.Abs(code * 127000L / 127L));
			}
		}
		/// <summary>
		/// Codes 96 down to 0 give 12000 up to 60000, and codes 129 to 255 give 60500 up to 123500,
		/// all in steps of 500. The values rise without a gap across the join, while codes 97 to
		/// 128 are never used. The byte casts change nothing, because every code fits in 0 to 255.
		/// </summary>
		private void buildRefVolTable3()
		{
			int step = 500;
			for (int i = 96; i >= 0; i--)
			{
				vt.DDRRef3ToSMBVal.Add((int)((byte)i));
				vt.DDRRef3.Add(12000L + (long)((96 - i) * step));
			}
			for (long code = 129L; code <= 255L; code += 1L)
			{
				vt.DDRRef3ToSMBVal.Add((int)((byte)code));
				vt.DDRRef3.Add(60500L + (code - 129L) * (long)step);
			}
		}
		/// <summary>
		/// Builds the same table as buildRefVolTable3, into DDRRef4.
		/// </summary>
		private void buildRefVolTable4()
		{
			int step = 500;
			for (int i = 96; i >= 0; i--)
			{
				vt.DDRRef4ToSMBVal.Add((int)((byte)i));
				vt.DDRRef4.Add(12000L + (long)((96 - i) * step));
			}
			for (long code = 129L; code <= 255L; code += 1L)
			{
				vt.DDRRef4ToSMBVal.Add((int)((byte)code));
				vt.DDRRef4.Add(60500L + (code - 129L) * (long)step);
			}
		}
		/// <summary>
		/// Uses the same -1 entry and the same 0 to 1300 code ladder, 80000 to 210000, as
		/// buildVolTable2, into DDRRef5.
		/// </summary>
		private void buildRefVolTable5()
		{
			long steps = 1300L;
			long maxValue = 210000L;
			vt.DDRRef5.Add(-1L);
			vt.DDRRef5ToSMBVal.Add(-1);
			for (long code = 0L; code <= steps; code += 1L)
			{
				vt.DDRRef5ToSMBVal.Add((int)code);
				vt.DDRRef5.Add(80000L + Math.Abs(code * (maxValue - 80000L) / steps));
			}
		}
		/// <summary>
		/// SkyLake CPUs get the buildRefVolTable3 layout. Other CPUs get codes 168 down to 129 for
		/// 60000 to 99000, then codes 0 to 127 for 100000 to 227000, each code adding 1000.
		/// </summary>
		private void buildRefVolTable6()
		{
			if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
			{
				int step = 500;
				for (int i = 96; i >= 0; i--)
				{
					vt.DDRRef6ToSMBVal.Add((int)((byte)i));
					vt.DDRRef6.Add(12000L + (long)((96 - i) * step));
				}
				for (long code = 129L; code <= 255L; code += 1L)
				{
					vt.DDRRef6ToSMBVal.Add((int)((byte)code));
					vt.DDRRef6.Add(60500L + (code - 129L) * (long)step);
				}
				// Without this return, the other layout would also be appended to the same lists.
				return;
			}
			for (long code = 168L; code >= 129L; code -= 1L)
			{
				vt.DDRRef6ToSMBVal.Add((int)code);
				vt.DDRRef6.Add(60000L + Math.Abs((code - 168L) * 39000L / -39L));
			}
			for (long code = 0L; code <= 127L; code += 1L)
			{
				vt.DDRRef6ToSMBVal.Add((int)code);
				vt.DDRRef6.Add(100000L + Math.Abs(code * 127000L / 127L));
			}
		}
		/// <summary>
		/// SkyLake CPUs get the buildRefVolTable3 layout. Other CPUs get codes 188 down to 129 for
		/// 60000 to 119000, then codes 0 to 127 for 120000 to 247000, each code adding 1000.
		/// </summary>
		private void buildRefVolTable7()
		{
			if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
			{
				int step = 500;
				for (int i = 96; i >= 0; i--)
				{
					vt.DDRRef7ToSMBVal.Add((int)((byte)i));
					vt.DDRRef7.Add(12000L + (long)((96 - i) * step));
				}
				for (long code = 129L; code <= 255L; code += 1L)
				{
					vt.DDRRef7ToSMBVal.Add((int)((byte)code));
					vt.DDRRef7.Add(60500L + (code - 129L) * (long)step);
				}
				return;
			}
			for (long code = 188L; code >= 129L; code -= 1L)
			{
				vt.DDRRef7ToSMBVal.Add((int)code);
				vt.DDRRef7.Add(60000L + Math.Abs((code - 188L) * 59000L / -59L));
			}
			for (long code = 0L; code <= 127L; code += 1L)
			{
				vt.DDRRef7ToSMBVal.Add((int)code);
				vt.DDRRef7.Add(120000L + Math.Abs(code * 127000L / 127L));
			}
		}
		/// <summary>
		/// Builds the same 80000 to 200000 ladder as buildVolTable4, from the same address 234.
		/// Here bit 1 picks the step instead of bit 0.
		/// </summary>
		private void buildRefVolTable8()
		{
			byte stepFlag = (byte)Class_MSISMBService.ByteRead(234, 88);
			stepFlag = (byte)((uint)(stepFlag & 2) >> 1);
			long step = (long)((stepFlag == 0) ? 500 : 1000);
			long start = 80000L;
			long end = 200000L;
			long value = 0L;
			int index = 0;
			vt.DDRRef8.Add(-1L);
			do
			{
				value = start + step * (long)index;
				vt.DDRRef8.Add(value);
				index++;
			}
			while (value != end);
		}
		/// <summary>
		/// Only on non-SkyLake CPUs: codes 168 down to 129 give 60000 to 99000, and codes 0 to 100
		/// give 100000 to 200000. That is 141 entries in steps of 1000.
		/// </summary>
		private void buildRefVolTable9()
		{
			if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
			{
				for (long code = 168L; code >= 129L; code -= 1L)
				{
					vt.DDRRef9ToSMBVal.Add((int)code);
					vt.DDRRef9.Add(60000L + Math.Abs((code - 168L) * 39000L / -39L));
				}
				for (long code = 0L; code <= 100L; code += 1L)
				{
					vt.DDRRef9ToSMBVal.Add((int)code);
					vt.DDRRef9.Add(100000L + Math.Abs(code * 100000L / 100L));
				}
			}
		}
		/// <summary>
		/// Codes 40 down to 1 give 60000 to 99000, and codes 128 to 228 give 100000 to 200000. The
		/// values match buildRefVolTable9 but use a different code range.
		/// </summary>
		private void buildRefVolTable10()
		{
			for (long code = 40L; code >= 1L; code -= 1L)
			{
				vt.DDRRef10ToSMBVal.Add((int)code);
				vt.DDRRef10.Add(60000L + Math.Abs((code - 40L) * 39000L / -39L));
			}
			for (long code = 128L; code <= 228L; code += 1L)
			{
				vt.DDRRef10ToSMBVal.Add((int)code);
				vt.DDRRef10.Add(100000L + Math.Abs((code - 128L) * 100000L / 100L));
			}
		}
		/// <summary>
		/// Returns a fixed label for each info index, and some labels change with the CPU name. An
		/// empty string means the board has no such item, and buildTable uses that to skip building
		/// the table.
		/// </summary>
		public override string SystemInfor(int info, int index = 0)
		{
			string result = "";
			switch (info)
			{
			case 73:
				result = "Intel";
				return result;
			// Returns the sMB field, not a fixed string; index 76 does the same.
			case 74:
				result = this.sMB;
				return result;
			case 75:
				result = "Intel";
				return result;
			case 76:
				result = this.sMB;
				return result;
			case 77:
				result = "Nuvoton";
				return result;
			case 78:
				result = "NCT6792D";
				return result;
			case 2:
				result = "1";
				return result;
			case 5:
				result = "Base Clock (MHz)";
				return result;
			case 32:
				result = "1";
				return result;
			case 6:
				if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "CPU Core voltage";
				}
				else
				{
					result = "VCCIN voltage";
				}
				return result;
			case 7:
				if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "CPU Core voltage";
				}
				else
				{
					result = "";
				}
				return result;
			case 8:
				if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "Ring voltage";
				}
				else
				{
					result = "";
				}
				return result;
			case 9:
				result = "IO voltage";
				return result;
			case 10:
				if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "DRAM CH_A/B (V)";
				}
				else
				{
					result = "";
				}
				return result;
			case 11:
				result = "DRAM CH_C/D (V)";
				return result;
			case 12:
				result = "DDR VREF";
				return result;
			case 13:
				if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "DRAM VPP CH_A/B (V)";
				}
				else
				{
					result = "";
				}
				return result;
			case 14:
				result = "DRAM VPP CH_C/D (V)";
				return result;
			case 15:
				if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "DRAM VREF CH_C (V)";
				}
				else
				{
					result = "DRAM VREF CH_A (V)";
				}
				return result;
			case 16:
				if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "DRAM VREF CH_D (V)";
				}
				else
				{
					result = "DRAM VREF CH_B (V)";
				}
				return result;
			case 18:
				if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
				{
					result = "DRAM VREF CH_C (V)";
				}
				else
				{
					result = "PLL voltage";
				}
				return result;
			case 19:
				if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
				{
					result = "DRAM VREF CH_D (V)";
				}
				else
				{
					result = "PLL OC voltage";
				}
				return result;
			case 20:
				result = "SA voltage";
				return result;
			case 21:
				if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
				{
					result = "ST voltage";
				}
				else
				{
					result = "";
				}
				return result;
			case 22:
				result = "PCH voltage";
				return result;
			case 23:
				if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "CPU Core voltage offset";
				}
				else
				{
					result = "";
				}
				return result;
			case 24:
				if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "Ring voltage offset";
				}
				else
				{
					result = "";
				}
				return result;
			case 26:
				if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "Uncore voltage offset";
				}
				else
				{
					result = "";
				}
				return result;
			case 38:
				if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "VCCIN voltage";
				}
				else
				{
					result = "";
				}
				return result;
			case 39:
				result = "IO voltage";
				return result;
			case 40:
				if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "DRAM CH_A/B voltage";
				}
				else
				{
					result = "";
				}
				return result;
			case 41:
				result = "DRAM CH_C/D voltage";
				return result;
			case 42:
				result = "SA voltage";
				return result;
			case 43:
				if (!MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
				{
					result = "Ring voltage";
				}
				else
				{
					result = "";
				}
				return result;
			case 52:
				result = "CPU fan 1";
				return result;
			case 53:
				result = "PUMP fan 1";
				return result;
			case 54:
				result = "SYS fan 1";
				return result;
			case 55:
				result = "SYS fan 2";
				return result;
			case 56:
				result = "SYS fan 3";
				return result;
			case 57:
				result = "SYS fan 4";
				return result;
			case 60:
				result = "1";
				return result;
			case 61:
				result = "1";
				return result;
			case 65:
				result = "CPU";
				return result;
			case 66:
				result = "System";
				return result;
			case 67:
				result = "";
				return result;
			case 70:
				result = "Intel";
				return result;
			case 72:
				result = "Realtek";
				return result;
			// These indexes, like any index not listed, end up returning an empty string.
			case 1:
			case 79:
			case 80:
			case 81:
			case 82:
			case 83:
			case 84:
				break;
			default:
				return result;
			}
			result = "";
			return result;
		}
		/// <summary>
		/// SMBus device addresses and ports. Some members share a value (for example several are
		/// 0xFF), so turning such a value back into a name gives only one of them.
		/// </summary>
		private enum DEVICE_SLAVE_ADDRESS
		{
			CLOCK_GEN = 0xD2,
			VOL1_SLV = 0xE0,
			VOL1_PORT = 0xE3,
			VOL2_SLV = 0xFF,
			VOL2_PORT = 0xFF,
			VOL3_SLV = 0xFF,
			VOL3_PORT = 0xFF,
			VOL4_SLV = 0xEA,
			VOL4_PORT = 0xE4,
			VOL5_SLV = 0x42,
			VOL5_PORT = 1,
			VOL6_SLV = 0x44,
			VOL6_PORT = 1,
			REFVOL1_SLV = 0x2A,
			REFVOL1_PORT = 3,
			REFVOL2_SLV = 0x28,
			REFVOL2_PORT = 3,
			REFVOL3_SLV = 0x26,
			REFVOL3_PORT = 2,
			REFVOL4_SLV = 0x26,
			REFVOL4_PORT = 3,
			REFVOL5_SLV = 0xFF,
			REFVOL5_PORT = 0xFF,
			REFVOL6_SLV = 0x24,
			REFVOL6_PORT = 3,
			REFVOL7_SLV = 0x24,
			REFVOL7_PORT = 2,
			REFVOL8_SLV = 0xEA,
			REFVOL8_PORT = 0xE3,
			REFVOL9_SLV = 0x24,
			REFVOL9_PORT = 1,
			REFVOL10_SLV = 0x2A,
			REFVOL10_PORT = 1,
			VREF_C_SLV = 0x28,
			VREF_C_PORT = 1,
			VREF_D_SLV = 0x28,
			VREF_D_PORT = 2,
			CPU_PHASE = 0x8A,
			POWER_METER = 0xB4,
			POWERGEN = 0,
			HW_MONITOR2 = 0x5C,
			HW_MONITOR3 = 0x5A
		}
		/// <summary>
		/// Upper and lower limits for each table, named after the same Vol, RefVol and VolOffset
		/// numbering as the builders. Every lower limit is 0 except FSB, which runs from 97 to 103.
		/// </summary>
		private enum VOLTAGE_THRESHOLD
		{
			FSB_Upper = 103,
			FSB_Lower = 97,
			Vol1_Upper = 230000,
			Vol1_Lower = 0,
			Vol2_Upper = 130000,
			Vol2_Lower = 0,
			Vol3_Upper = 120000,
			Vol3_Lower = 0,
			Vol4_Upper = 120000,
			Vol4_Lower = 0,
			Vol5_Upper = 141000,
			Vol5_Lower = 0,
			Vol6_Upper = 141000,
			Vol6_Lower = 0,
			RefVol_Upper = 281000,
			RefVol_Lower = 0,
			RefVol2_Upper = 281000,
			RefVol2_Lower = 0,
			RefVol3_Upper = 65000,
			RefVol3_Lower = 0,
			RefVol4_Upper = 65000,
			RefVol4_Lower = 0,
			RefVol5_Upper = 120000,
			RefVol5_Lower = 0,
			RefVol6_Upper = 131000,
			RefVol6_Lower = 0,
			RefVol7_Upper = 131000,
			RefVol7_Lower = 0,
			RefVol8_Upper = 120000,
			RefVol8_Lower = 0,
			RefVol9_Upper = 131000,
			RefVol9_Lower = 0,
			RefVol10_Upper = 121000,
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
	}
}
