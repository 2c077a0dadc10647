/*
 * Describes one mainboard model to the shared Mainboard code: it fills the value lists in vt,
 * answers text lookups by number, and turns a chosen list into display strings. The constructor
 * and buildTable ask SystemInfor about a code first and build that code's list only when the
 * answer is non-empty. getVolCount reads those lists, dividing each stored long by 100000 and
 * showing four decimals, with -1 shown as Auto. Fan choices come from csFanCtl, which stays empty
 * until buildTable(52) or buildTable(53) fills it, so that call must come before getVolCount is
 * asked for a fan code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace CommandCenter.MB.AM4
{
	internal class MS7A31_1 : Mainboard
	{
		string GPUEngine = "";

		/// <summary>
		/// Runs after the base constructor, so vt must already exist here. With this class's
		/// SystemInfor, code 6 has text while 11 and 17 give an empty string, so only the Vol1 list
		/// is built.
		/// </summary>
		public MS7A31_1()
		{
			if (!string.IsNullOrEmpty(this.SystemInfor(6, 0)))
			{
				this.buildVolTable1();
			}
			if (!string.IsNullOrEmpty(this.SystemInfor(11, 0)))
			{
				this.buildVolTable6();
			}
			if (!string.IsNullOrEmpty(this.SystemInfor(17, 0)))
			{
				this.buildRefVolTable5();
			}
		}

		/// <summary>
		/// Clears csItem, then inserts one string per entry of the list chosen by Vol, in list
		/// order, and returns that list's length. Codes with no case, and 1, 2, 3 and 12, leave
		/// csItem empty and return 0. Stored values are hundred-thousandths: 90000 / 100000.0 is
		/// shown as 0.9000.
		/// </summary>
		public override int getVolCount(int Vol, ref List<string> csItem)
		{
			csItem.Clear();
			int count = 0;
			switch (Vol)
			{
				case 0:
					{
						count = this.vt.GPURatio.Count<int>();
						for (int i = 0; i < count; i++)
						{
							// Ratio, multiplier and FSB entries get one decimal place, so an int
							// ratio of 35 shows as 35.0.
							string item = string.Format("{0:0.0}", this.vt.GPURatio[i]);
							csItem.Insert(i, item);
						}
						break;
					}
				case 1:
					{
						break;
					}
				case 2:
					{
						break;
					}
				case 3:
					{
						break;
					}
				case 4:
					{
						count = this.vt.Multiplier.Count<float>();
						for (int i = 0; i < count; i++)
						{
							string item = string.Format("{0:0.0}", this.vt.Multiplier[i]);
							csItem.Insert(i, item);
						}
						break;
					}
				case 5:
					{
						count = this.vt.FSB.Count<float>();
						for (int i = 0; i < count; i++)
						{
							string item = string.Format("{0:0.0}", this.vt.FSB[i]);
							csItem.Insert(i, item);
						}
						break;
					}
				case 6:
					{
						count = this.vt.Vol1.Count<long>();
						for (int i = 0; i < count; i++)
						{
							string item;
							// -1 is the Auto entry that buildVolTable1 puts first. The format
							// string has no placeholder, so the value passed with it is ignored
							// and the text is just Auto.
							if (this.vt.Vol1[i] == -1L)
							{
								item = string.Format("Auto", (double)this.vt.Vol1[i] / 100000.0);
							}
							else
							{
								item = string.Format("{0:0.0000}", (double)this.vt.Vol1[i] / 100000.0);
							}
							csItem.Insert(i, item);
						}
						break;
					}
				case 7:
					{
						count = this.vt.Vol2.Count<long>();
						for (int i = 0; i < count; i++)
						{
							string item;
							if (this.vt.Vol2[i] == -1L)
							{
								item = string.Format("Auto", (double)this.vt.Vol2[i] / 100000.0);
							}
							else
							{
								item = string.Format("{0:0.0000}", (double)this.vt.Vol2[i] / 100000.0);
							}
							csItem.Insert(i, item);
						}
						break;
					}
				case 8:
					{
						count = this.vt.Vol3.Count<long>();
						for (int i = 0; i < count; i++)
						{
							// Vol3, Vol5 and Vol6 have no Auto check, so every entry is formatted
							// as a number.
							string item = string.Format("{0:0.0000}", (double)this.vt.Vol3[i] / 100000.0);
							csItem.Insert(i, item);
						}
						break;
					}
				case 9:
					{
						count = this.vt.Vol4.Count<long>();
						for (int i = 0; i < count; i++)
						{
							string item;
							if (this.vt.Vol4[i] == -1L)
							{
								item = string.Format("Auto", (double)this.vt.Vol4[i] / 100000.0);
							}
							else
							{
								item = string.Format("{0:0.0000}", (double)this.vt.Vol4[i] / 100000.0);
							}
							csItem.Insert(i, item);
						}
						break;
					}
				case 10:
					{
						count = this.vt.Vol5.Count<long>();
						for (int i = 0; i < count; i++)
						{
							string item = string.Format("{0:0.0000}", (double)this.vt.Vol5[i] / 100000.0);
							csItem.Insert(i, item);
						}
						break;
					}
				case 11:
					{
						count = this.vt.Vol6.Count<long>();
						for (int i = 0; i < count; i++)
						{
							string item = string.Format("{0:0.0000}", (double)this.vt.Vol6[i] / 100000.0);
							csItem.Insert(i, item);
						}
						break;
					}
				case 12:
					{
						break;
					}
				case 13:
				case 14:
				case 15:
				case 16:
					// Codes 13 to 16 all list the same DDRRef table.
					count = this.vt.DDRRef.Count<long>();
					for (int i = 0; i < count; i++)
					{
						string item = string.Format("{0:0.0000}", (double)this.vt.DDRRef[i] / 100000.0);
						csItem.Insert(i, item);
					}
					break;
				case 17:
					{
						// Only code 17 among the DDR reference lists checks for the -1 Auto entry.
						count = this.vt.DDRRef5.Count<long>();
						for (int i = 0; i < count; i++)
						{
							string item;
							if (this.vt.DDRRef5[i] == -1L)
							{
								item = string.Format("Auto", (double)this.vt.DDRRef5[i] / 100000.0);
							}
							else
							{
								item = string.Format("{0:0.0000}", (double)this.vt.DDRRef5[i] / 100000.0);
							}
							csItem.Insert(i, item);
						}
						break;
					}
				case 18:
					{
						count = this.vt.DDRRef6.Count;
						for (int i = 0; i < count; i++)
						{
							string item = string.Format("{0:0.0000}", (double)this.vt.DDRRef6[i] / 100000.0);
							csItem.Insert(i, item);
						}
						break;
					}
				case 19:
					{
						count = this.vt.DDRRef7.Count;
						for (int i = 0; i < count; i++)
						{
							string item = string.Format("{0:0.0000}", (double)this.vt.DDRRef7[i] / 100000.0);
							csItem.Insert(i, item);
						}
						break;
					}
				case 52:
				case 53:
				case 54:
				case 55:
				case 56:
				case 57:
					// The fan cases fill csItem from csFanCtl but leave count at 0, so callers get 0
					// back even when csItem has items.
					for (int i = 0; i < this.csFanCtl.Count; i++)
					{
						csItem.Insert(i, this.csFanCtl[i]);
					}
					break;
			}
			return count;
		}

		/// <summary>
		/// Vol1 ends with 106 entries: Auto first, then 90000 to 155000 in steps of 625. That is
		/// 65000 / 625 = 104 steps plus the start value. getVolCount shows them as 0.9000 up to
		/// 1.5500.
		/// </summary>
		private void buildVolTable1()
		{
			long startVoltage = 90000L;
			long endVoltage = 155000L;
			long voltage = 0L;
			int stepIndex = 0;
			// Auto sits at index 0, so step k of the loop lands at index k + 1.
			this.vt.Vol1.Add(-1L);
			// The loop ends only when voltage equals endVoltage exactly. The span from startVoltage to endVoltage must
			// stay a whole multiple of the step, or the loop never stops.
			do
			{
				voltage = startVoltage + (625L * (long)stepIndex);
				this.vt.Vol1.Add(voltage);
				stepIndex++;
			}
			while (voltage != endVoltage);
		}

		/// <summary>
		/// Fills Vol6 with 508 values. Long division truncates, so neighbours differ by 666 or 667.
		/// For example, i = 0 gives 10000 * 5 / 3 = 16666, i = 200 gives 150000, and i = 507 gives
		/// 212800 * 5 / 3 = 354666.
		/// </summary>
		private void buildVolTable6()
		{
            for (int i = 0; i < 508; i++)
			{
				long item = (((long)i - 200L) * 400L + 90000L) * 5L / 3L;
				this.vt.Vol6.Add(item);
			}
		}

		/// <summary>
		/// Builds one list on request. Every builder only appends, so a second call for the same
		/// code leaves duplicate entries. Code 6 also doubles the Vol1 list that the constructor
		/// built.
		/// </summary>
		private void buildTable(int Vol)
		{
			switch (Vol)
			{
				case 6:
				{
					if (!string.IsNullOrEmpty(this.SystemInfor(6, 0)))
					{
						this.buildVolTable1();
						break;
					}
					break;
				}
				case 11:
				{
					if (!string.IsNullOrEmpty(this.SystemInfor(11, 0)))
					{
						this.buildVolTable6();
						break;
					}
					break;
				}
				case 17:
				{
					if (!string.IsNullOrEmpty(this.SystemInfor(17, 0)))
					{
						this.buildRefVolTable5();
						break;
					}
					break;
				}
				case 29:
				{
					// Adds 50 threshold choices, from 100 rpm to 5000 rpm in steps of 100.
					for (int i = 1; i <= 50; i++)
					{
						string item = (i * 100).ToString() + " rpm";
						this.csFanThreshold.Add(item);
					}
					break;
				}
				// 52 and 53 fill the same csFanCtl list, which getVolCount returns for every fan
				// code from 52 to 57. Building for both codes adds the four values twice.
				case 52:
				case 53:
				{
					this.csFanCtl.Add("100");
					this.csFanCtl.Add("75");
					this.csFanCtl.Add("50");
					this.csFanCtl.Add("25");
					break;
				}
			}
		}

		private void buildRefVolTable5()
		{
		}

		/// <summary>
		/// Maps an info code to its text. Any code not listed, such as 11 or 17, returns an empty
		/// string, which the constructor and buildTable read as no list for that code. 74 and 76
		/// return the sMB field instead of fixed text.
		/// </summary>
		public override string SystemInfor(int info, int index = 0)
		{
			string result = "";
			switch (info)
			{
				case 6:
				{
					result = "CPU Core voltage";
					break;
				}
				case 7:
				{
					result = "CPU NB voltage";
					break;
				}
				case 8:
				{
					result = "CPU VDDP voltage";
					break;
				}
				case 9:
				{
					result = "DRAM voltage";
					break;
				}
				case 10:
				{
					result = "CPU 1P8 voltage";
					break;
				}
				case 12:
				{
					result = "DDR VREF";
					break;
				}
				case 18:
				{
					result = "PROM Core voltage";
					break;
				}
				case 19:
				{
					result = "PROM PHY voltage";
					break;
				}
				case 39:
				{
					result = "DRAM voltage";
					break;
				}
				case 40:
				{
					result = "CPU NB voltage";
					break;
				}
				case 41:
				{
					result = "CPU VDDP voltage";
					break;
				}
				case 42:
				{
					result = "CPU 1P8 voltage";
					break;
				}
				case 52:
				{
					result = "CPU fan 1";
					break;
				}
				case 53:
				{
					result = "PUMP fan 1";
					break;
				}
				case 54:
				{
					result = "System fan 1";
					break;
				}
				case 55:
				{
					result = "System fan 2";
					break;
				}
				case 56:
				{
					result = "System fan 3";
					break;
				}
				case 57:
				{
					result = "System fan 4";
					break;
				}
				case 59:
				{
					result = "1";
					break;
				}
				case 60:
				{
					result = "1";
					break;
				}
				case 61:
				{
					result = "1";
					break;
				}
				case 65:
				{
					result = "CPU";
					break;
				}
				case 66:
				{
					result = "System";
					break;
				}
				case 67:
				{
					result = "";
					break;
				}
				case 70:
				{
					result = "Intel";
					break;
				}
				case 72:
				{
					result = "Realtek";
					break;
				}
				case 73:
				{
					result = "AMD";
					break;
				}
				case 74:
				{
					result = this.sMB;
					break;
				}
				case 75:
				{
					result = "AMD";
					break;
				}
				case 76:
				{
					result = this.sMB;
					break;
				}
				case 77:
				{
					result = "Nuvoton";
					break;
				}
				case 78:
				{
					result = "NCT6795D";
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Members with equal values, such as VOL1_SLV and VOL2_SLV, are aliases of one enum value.
		/// A number cast back to this enum cannot tell which name was meant.
		/// </summary>
		enum DEVICE_SLAVE_ADDRESS
		{
			CLOCK_GEN = 210,
			VOL1_SLV = 16,
			VOL1_PORT = 0,
			VOL2_SLV = 16,
			VOL2_PORT = 1,
			VOL3_SLV = 38,
			VOL3_PORT = 1,
			VOL4_SLV = 66,
			VOL4_PORT = 1,
			VOL5_SLV = 38,
			VOL5_PORT = 2,
			VOL6_SLV = 255,
			VOL6_PORT = 255,
			REFVOL1_SLV = 34,
			REFVOL1_PORT = 2,
			REFVOL2_SLV = 34,
			REFVOL2_PORT = 3,
			REFVOL3_SLV = 36,
			REFVOL3_PORT = 1,
			REFVOL4_SLV = 36,
			REFVOL4_PORT = 2,
			REFVOL5_SLV = 32,
			REFVOL5_PORT = 3,
			REFVOL6_SLV = 32,
			REFVOL6_PORT = 1,
			REFVOL7_SLV = 32,
			REFVOL7_PORT = 2,
			REFVOL8_SLV = 32,
			REFVOL8_PORT = 2,
			REFVOL9_SLV = 42,
			REFVOL9_PORT = 3,
			REFVOL10_SLV = 38,
			REFVOL10_PORT = 1,
			HW_MONITOR2 = 92,
			HW_MONITOR3 = 90,
		}

		/// <summary>
		/// Each item has an Upper and Lower member. Only FSB, Vol6 and RefVol have a Lower above 0.
		/// </summary>
		enum VOLTAGE_THRESHOLD
		{
			FSB_Upper = 110,
			FSB_Lower = 100,
			Vol1_Upper = 150000,
			Vol1_Lower = 0,
			Vol2_Upper = 140000,
			Vol2_Lower = 0,
			Vol3_Upper = 120000,
			Vol3_Lower = 0,
			Vol4_Upper = 141000,
			Vol4_Lower = 0,
			Vol5_Upper = 198000,
			Vol5_Lower = 0,
			Vol6_Upper = 247100,
			Vol6_Lower = 110800,
			RefVol_Upper = 990000,
			RefVol_Lower = 10000,
			RefVol2_Upper = 81000,
			RefVol2_Lower = 0,
			RefVol3_Upper = 81000,
			RefVol3_Lower = 0,
			RefVol4_Upper = 131000,
			RefVol4_Lower = 0,
			RefVol5_Upper = 136000,
			RefVol5_Lower = 0,
			RefVol6_Upper = 130000,
			RefVol6_Lower = 0,
			RefVol7_Upper = 280000,
			RefVol7_Lower = 0,
			RefVol8_Upper = 131000,
			RefVol8_Lower = 0,
			RefVol9_Upper = 116000,
			RefVol9_Lower = 0,
			RefVol10_Upper = 350000,
			RefVol10_Lower = 0,
		}
	}
}
