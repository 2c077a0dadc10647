/*
 * Describes one mainboard model to the shared Mainboard code: it builds value lists in vt, answers
 * text lookups by number, and formats a chosen list for display. Lists are built only for codes
 * that SystemInfor gives text for, both in the constructor and in buildTable. getVolCount divides
 * stored longs by 100000 and shows -1 as Auto. The Vol1 list here is built together with
 * Vol1ToSMBVal, a parallel list of byte values, so a position picked in Vol1 also picks its byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace CommandCenter.MB.AM4
{
	internal class MS7A34_1 : Mainboard
	{
		string GPUEngine = "";

		/// <summary>
		/// With this class's SystemInfor, code 6 has text while 11 and 17 are empty, so only
		/// buildVolTable1 runs, and vt must already exist from the base constructor.
		/// </summary>
		public MS7A34_1()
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
		/// Clears csItem and refills it from the list for Vol, returning that list's length.
		/// Unlisted codes and 1, 2, 3 and 12 return 0 with csItem empty. Values are divided by
		/// 100000, so 91250 shows as 0.9125.
		/// </summary>
		public override int getVolCount(int Vol, ref List<string> csItem)
		{
			csItem.Clear();
			int num = 0;
			switch (Vol)
			{
				case 0:
					{
						num = this.vt.GPURatio.Count<int>();
						for (int i = 0; i < num; i++)
						{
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
						num = this.vt.Multiplier.Count<float>();
						for (int i = 0; i < num; i++)
						{
							string item = string.Format("{0:0.0}", this.vt.Multiplier[i]);
							csItem.Insert(i, item);
						}
						break;
					}
				case 5:
					{
						num = this.vt.FSB.Count<float>();
						for (int i = 0; i < num; i++)
						{
							string item = string.Format("{0:0.0}", this.vt.FSB[i]);
							csItem.Insert(i, item);
						}
						break;
					}
				case 6:
					{
						num = this.vt.Vol1.Count<long>();
						for (int i = 0; i < num; i++)
						{
							string item;
							// -1 is the Auto slot. Its format string has no placeholder, so only
							// the word Auto comes out.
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
						num = this.vt.Vol2.Count<long>();
						for (int i = 0; i < num; i++)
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
						num = this.vt.Vol3.Count<long>();
						for (int i = 0; i < num; i++)
						{
							string item = string.Format("{0:0.0000}", (double)this.vt.Vol3[i] / 100000.0);
							csItem.Insert(i, item);
						}
						break;
					}
				case 9:
					{
						num = this.vt.Vol4.Count<long>();
						for (int i = 0; i < num; i++)
						{
							// Vol4 has no Auto check here, so each entry is formatted as a number.
							string item = string.Format("{0:0.0000}", (double)this.vt.Vol4[i] / 100000.0);
							csItem.Insert(i, item);
						}
						break;
					}
				case 10:
					{
						num = this.vt.Vol5.Count<long>();
						for (int i = 0; i < num; i++)
						{
							string item = string.Format("{0:0.0000}", (double)this.vt.Vol5[i] / 100000.0);
							csItem.Insert(i, item);
						}
						break;
					}
				case 11:
					{
						num = this.vt.Vol6.Count<long>();
						for (int i = 0; i < num; i++)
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
				case 18:
				case 19:
				case 20:
				case 21:
				case 22:
					// Codes 13 to 16 and 18 to 22 all share the DDRRef table, while 17 alone uses
					// DDRRef5.
					num = this.vt.DDRRef.Count<long>();
					for (int i = 0; i < num; i++)
					{
						string item = string.Format("{0:0.0000}", (double)this.vt.DDRRef[i] / 100000.0);
						csItem.Insert(i, item);
					}
					break;
				case 17:
					{
						num = this.vt.DDRRef5.Count<long>();
						for (int i = 0; i < num; i++)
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
				case 52:
				case 53:
				case 54:
				case 55:
				case 56:
				case 57:
					// num is left at 0 on this path, so the number of fan choices is only in
					// csItem.Count, not the return value.
					for (int i = 0; i < this.csFanCtl.Count; i++)
					{
						csItem.Insert(i, this.csFanCtl[i]);
					}
					break;
			}
			return num;
		}

		/// <summary>
		/// Builds Vol1 and Vol1ToSMBVal side by side, 42 entries each, so index k of one pairs with
		/// index k of the other. Index 0 pairs Auto with 255. Then i runs from 104 down to 24 by 2,
		/// which is 41 steps, each adding 1250. For example, i = 102 gives |-100000 / -80| = 1250,
		/// so 91250, and i = 24 gives 50000, so 140000. Because i - 104 is always even, the
		/// division is exact.
		/// </summary>
		private void buildVolTable1()
		{
			this.vt.Vol1.Add(-1L);
			this.vt.Vol1ToSMBVal.Add(255);
			for (int i = 104; i >= 24; i -= 2)
			{
				this.vt.Vol1ToSMBVal.Add((int)((byte)i));
				this.vt.Vol1.Add(90000L + (long)Math.Abs((i - 104) * 50000 / -80));
			}
		}

		private void buildVolTable6()
		{
            // Same 508-value formula: 16666 at i = 0, 150000 at i = 200 and 354666 at i = 507,
            // using truncating long division.
            for (int i = 0; i < 508; i++)
			{
				long item = (((long)i - 200L) * 400L + 90000L) * 5L / 3L;
				this.vt.Vol6.Add(item);
			}
		}

		/// <summary>
		/// Builds one list on request. The builders only append, so repeating a code duplicates
		/// entries, and code 6 doubles the Vol1 and Vol1ToSMBVal lists the constructor made.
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
					// Adds 50 choices from 100 rpm to 5000 rpm.
					for (int i = 1; i <= 50; i++)
					{
						string item = (i * 100).ToString() + " rpm";
						this.csFanThreshold.Add(item);
					}
					break;
				}
				// 52 and 53 share csFanCtl, the list getVolCount returns for fan codes 52 to 57.
				// Building both adds the four values twice.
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
		/// Returns an empty string for 10, 11, 17, 18, 19 and every other unlisted code. 70 and 72
		/// both give Realtek, and 74 and 76 return the sMB field.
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
				case 12:
				{
					result = "DDR VREF";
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
					result = "Realtek";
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
		/// Several members share a value, such as VOL1_SLV and VOL2_SLV, or VOL6_SLV and
		/// REFVOL6_SLV. A value cast back to this enum cannot tell these names apart.
		/// </summary>
		enum DEVICE_SLAVE_ADDRESS
		{
			CLOCK_GEN = 210,
			VOL1_SLV = 64,
			VOL1_PORT = 19,
			VOL2_SLV = 64,
			VOL2_PORT = 50,
			VOL3_SLV = 38,
			VOL3_PORT = 1,
			VOL4_SLV = 38,
			VOL4_PORT = 3,
			VOL5_SLV = 80,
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
			REFVOL6_SLV = 255,
			REFVOL6_PORT = 255,
			REFVOL7_SLV = 38,
			REFVOL7_PORT = 2,
			REFVOL8_SLV = 32,
			REFVOL8_PORT = 3,
			REFVOL9_SLV = 42,
			REFVOL9_PORT = 3,
			REFVOL10_SLV = 38,
			REFVOL10_PORT = 1,
			HW_MONITOR2 = 92,
			HW_MONITOR3 = 90,
		}

		/// <summary>
		/// Vol1_Upper equals 140000, the last value buildVolTable1 adds. Vol5 and Vol6 have Lower
		/// limits above 0 here.
		/// </summary>
		enum VOLTAGE_THRESHOLD
		{
			FSB_Upper = 110,
			FSB_Lower = 100,
			Vol1_Upper = 140000,
			Vol1_Lower = 0,
			Vol2_Upper = 130000,
			Vol2_Lower = 0,
			Vol3_Upper = 120000,
			Vol3_Lower = 0,
			Vol4_Upper = 141000,
			Vol4_Lower = 0,
			Vol5_Upper = 180700,
			Vol5_Lower = 81000,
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
		}
	}
}
