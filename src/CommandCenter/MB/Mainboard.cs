/*
 * Holds one mainboard's tuning tables, sensor readings and fan settings as public state, and turns
 * raw voltage tables into display strings. The constructor creates every list in VOLT_TABLES and
 * the SMB service object. It then reads the vendor and the CPU name from a settings file and
 * shares the CPU name through MOTHERBOARD_VARIABLE. getVolCount selects a table by a SYSTEMINFOR
 * number and formats each raw entry by dividing it by VOLT_UNIT. GetVoltageDiscount gives the
 * absolute gap between two raw values. The methods are virtual and SystemInfor returns an empty
 * string here, so a subclass can override them; getNBVender is also called from the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceProcess;
using System.Management;
using CommandCenter.Class;


namespace CommandCenter.MB
{
    public class Mainboard
    {
        public const int VOLTAGE = 0;
        public const int OVERVOTAGE = 20000;
        /// <summary>
        /// Divisor from a raw table entry to the number getVolCount prints. For example, 120000 /
        /// 100000 gives 1.2, which is shown as "1.200".
        /// </summary>
        public const int VOLT_UNIT = (1000 * 100);
        public const int VOLT_STEP = 8;
		/// <summary>
		/// Raw value lists for one board. getVolCount reads Vol1 to Vol6, DDRRef, DDRRef2, DDRRef4
		/// to DDRRef10 and VolOffset1, and divides each entry by VOLT_UNIT. An entry of -1 shows as
		/// Auto only in Vol1, Vol2, Vol3 and DDRRef5.
		/// </summary>
		public struct VOLT_TABLES
		{
			public List<int> GPURatio;
			public List<float> Multiplier;
            public List<float> RingRatio;
            public List<float> FSB;
            public List<long> Vol1;
			public List<int> Vol1ToSMBVal;
			public List<long> Vol2;
			public List<int> Vol2ToSMBVal;
            public List<long> Vol3;
			public List<int> Vol3ToSMBVal;
			public List<long> Vol4;
			public List<int> Vol4ToSMBVal;
			public List<long> Vol5;
			public List<int> Vol5ToSMBVal;
			public List<long> Vol6;
			public List<int> Vol6ToSMBVal;
			public List<long> DDRRef;
			public List<int> DDRRefToSMBVal;
			public List<long> DDRRef2;
			public List<int> DDRRef2ToSMBVal;
			public List<long> DDRRef3;
			public List<int> DDRRef3ToSMBVal;
			public List<long> DDRRef4;
			public List<int> DDRRef4ToSMBVal;
			public List<long> DDRRef5;
			public List<int> DDRRef5ToSMBVal;
			public List<long> DDRRef6;
			public List<int> DDRRef6ToSMBVal;
			public List<long> DDRRef7;
			public List<int> DDRRef7ToSMBVal;
			public List<long> DDRRef8;
			public List<int> DDRRef8ToSMBVal;
			public List<long> DDRRef9;
			public List<int> DDRRef9ToSMBVal;
			public List<long> DDRRef10;
			public List<int> DDRRef10ToSMBVal;
			public List<long> VolOffset1;
			public List<int> VolOffset1ToSMBVal;
			public List<long> VolOffset2;
			public List<int> VolOffset2ToSMBVal;
			public List<long> VolOffset3;
			public List<int> VolOffset3ToSMBVal;
			public List<long> VolOffset4;
			public List<int> VolOffset4ToSMBVal;
			public List<long> VolOffset5;
			public List<int> VolOffset5ToSMBVal;
			public List<long> VolOffset6;
			public List<int> VolOffset6ToSMBVal;
			public List<float> IGD;
			public List<int> IGDToSMBVal;
		};
		/// <summary>
		/// vt is a struct field, so the constructor sets its lists in place. A copy of vt taken
		/// into a local shares the same List objects, but it does not see lists that are later
		/// reassigned on the field. Until the constructor runs, every list in a new VOLT_TABLES is
		/// null.
		/// </summary>
		public VOLT_TABLES vt = new VOLT_TABLES();

		public string sCPU = "";
		public string m_CPU_ID	= "";
		public string m_CPU_MARKET_NAME	= "";
		public string m_CPUName = "";
		public string bios = "";
        public CommandCenter.Class.Class_MSISMBService Class_MSISMBService;
        public bool bSupportISL;
		public long m_Vol1;
		public long m_Vol2;
		public long m_Vol3;
		public long m_Vol4;
		public long m_Vol5;
		public long m_Vol6;
		public long m_RefVol1;
		public long m_RefVol2;
		public long m_RefVol3;
		public long m_RefVol4;
		public long m_RefVol5;
		public long m_RefVol6;
		public long m_RefVol7;
		public long m_RefVol8;
		public long m_RefVol9;
		public long m_RefVol10;
		public long m_VolOffset1;
		public long m_VolOffset2;
		public long m_VolOffset3;
		public long m_VolOffset4;
		public long m_VolOffset5;
		public long m_VolOffset6;
		public float m_GPUFrequency;
		public float m_HWVol1;
		public float m_HWVol2;
		public float m_HWVol3;
		public float m_HWVol4;
		public float m_HWVol5;
		public float m_HWVol6;
		public float m_HWVol7;
		public float m_CPUSensorVolt;
		public float m_33SensorVolt;
		public float m_5SensorVolt;
		public float m_12SensorVolt;
		public float m_GPUSensorVolt;
		public float m_GTMutilper;
		public float m_RingMutilper;
		public float m_CPUMutilper;
		public int m_OCGenie;
		public int m_CoreNo;
		public int m_ThreadNo;
		public int m_CPUTemp	= 0;
		public int m_SYSTemp	= 0;
		public int m_NBTemp		= 0;
		public int m_CPUFan		= 0;
		public int m_CPUFan2	= 0;
		public int m_SYSFan1	= 0;
		public int m_SYSFan2	= 0;
		public int m_SYSFan3	= 0;
		public int m_SYSFan4	= 0;
		public int m_SYSFan5	= 0;
		public int MBID = 0;
		public int MBVER = 0;
		/// <summary>
		/// getVolCount copies csFanThreshold for CPUFanThreshold and csFanCtl for the fan cases
		/// into the caller's list unchanged, in the same order.
		/// </summary>
		public List<string> csFanThreshold	= new List<string>();
		public List<string> csFanCtl		= new List<string>();
		public List<string> csRatio			= new List<string>();
		public int nCPUtemp				= 0;
		public int nSystemp				= 0;
		public int nCPUFan				= 0;
		public int nCPUFan2				= 0;
		public int nSysFan1				= 0;
		public int nSysFan2				= 0;
		public int nSysFan3				= 0;
		public int nSysFan4				= 0;
		public int nCPUFan_Bank			= 0;
		public int nCPUFan2_Bank		= 0;
		public int nSysFan1_Bank		= 0;
		public int nSysFan2_Bank		= 0;
		public int nSysFan3_Bank		= 0;
		public int nSysFan4_Bank		= 0;
		public int nCPUFan_Speed		= 0;
		public int nCPUFan2_Speed		= 0;
		public int nSysFan1_Speed		= 0;
		public int nSysFan2_Speed		= 0;
		public int nSysFan3_Speed		= 0;
		public int nSysFan4_Speed		= 0;
		public bool bsetFanControl		= false;
		public int nDefaultCPUFan		=0;
		public int nDefaultCPUFan_2		=0;
		public int nDefaultSysFan_1		=0;
		public int nDefaultSysFan_2		=0;
		public int nDefaultSysFan_3		=0;
		public int nDefaultSysFan_4		=0;
		public int nDefaultCPUFanSpeed	=0;
		public int nDefaultCPUFanSpeed_2=0;
		public int nDefaultSysFanSpeed_1=0;
		public int nDefaultSysFanSpeed_2=0;
		public int nDefaultSysFanSpeed_3=0;
		public int nDefaultSysFanSpeed_4=0;
		public bool bNCT6795D			= false;
		/// <summary>
		/// Set by the constructor from getNBVender.
		/// </summary>
		public string sMB = "";
		/// <summary>
		/// A field initializer, so this reader exists before the constructor body calls
		/// getNBVender. The drive prefix is taken from the first two characters of the system
		/// directory.
		/// </summary>
		private DPCLatencyTuner.IniProcessor m_iniLog = new DPCLatencyTuner.IniProcessor((String.Concat(Environment.SystemDirectory.Substring(0, 2), "\\PELRAVEL\\MSIDPCLT\\MSIDPCLT.cfg")));
		public List<int> FanLimit			= new List<int>();
		public List<int> DefaultValue		= new List<int>();
		public List<int> DefaultValue2		= new List<int>();
		public List<int> TurboRatio			= new List<int>();
		public List<byte> apslimit			= new List<byte>();
		public List<byte> apsconfig			= new List<byte>();
		public List<string> slTemp			= new List<string>();


        /// <summary>
        /// Members are numbered from 0 in declaration order, and getVolCount switches on these
        /// numbers. Inserting or reordering a member changes the number of every later member,
        /// including GET_VAL.MEM_VOLT.
        /// </summary>
        public enum SYSTEMINFOR
        {
            GPURatio = 0,
            GPUFrequency,
            GPUFrequencyMAX,
            RingRatio,
            Ratio,
            BaseClock,
            Vol1,
            Vol2,
            Vol3,
            Vol4,
            Vol5,
            Vol6,
            DDRVREF,
            RefVol1,
            RefVol2,
            RefVol3,
            RefVol4,
            RefVol5,
            RefVol6,
            RefVol7,
            RefVol8,
            RefVol9,
            RefVol10,
            Offset1,
            Offset2,
            Offset3,
            Offset4,
            Offset5,
            Offset6,
            CPUFanThreshold,
            IGDFrequency,
			NewShowVoltage,
            ShowHWVol1,
			ShowHWVol3,
			ShowHWPlus,
			ShowHWGPU,
			ShowHWSA,
			ShowHWNB,
            HMVol1,
			HMVol2,
			HMVol3,
			HMVol4,
			HMVol5,
			HMVol6,
			HMVol7,
			BVCoreToVCCIN,
			DisableFanControl,
			DisableFanControl1,
			DisableFanControl2,
			DisableFanControl3,
			DisableFanControl4,
			DisableFanControl5,
			CPUFan,
			CPUFan2,
			SysFan1,
			SysFan2,
			SysFan3,
			SysFan4,
			SysFan5,
			Fan2_4Pin,
			OverClockPage,
			OCGeniePage,
			UnlockCPUCorePage,
			LEDPage,
			MosFetTemp,
			CPUTemp,
			SYSTemp,
			NBTemp,
			CPUCoreTemp,
			CPUCoreTempTjmax,
			EtherNetID,
			EtherNetID2,
			SoundID,
			NBVender,
			NBChip,
			SBVender,
			SBChip,
			SUPERIOVender,
			SUPERIOChip,
			PWMSVID,
			DIMMNum,
			CPUVcoreOffset,
			SensorPage,
			NewFlag,
			NewBIOS,
			Record,
        };

        /// <summary>
        /// The SYSTEMINFOR index of a value list that the panels ask for.
        /// </summary>
        public enum GET_VAL
        {
            /// <summary>
            /// Same number as SYSTEMINFOR.Vol6, so passing it to getVolCount returns the formatted
            /// Vol6 table.
            /// </summary>
            MEM_VOLT = (int)SYSTEMINFOR.Vol6,
        };

        public enum CMOSFUNC
        {
            OC_Genie = 0,
            CPU_Multiplier,
            GPU_Multiplier,
            INTERNAL_PLL_CPU_VOLTAGE_OVERRIDE,
            FULL_RESET,
            BIOS_MODE,
            OC_Stause,
        };
        public enum WARNING_SET
        {
            DWON_33V_WARNING = 0,
            UP_33V_WARNING,
            DWON_5V_WARNING,
            UP_5V_WARNING,
            DWON_12V_WARNING,
            UP_12V_WARNING,
            DWON_VCORE_WARNING,
            UP_VCORE_WARNING,
            C_CPUTEMP_WARNING,
            F_CPUTEMP_WARNING,
            C_SYSTEMP_WARNING,
            F_SYSTEMP_WARNING,
            CPUFAN_WARNING,
            SYSFAN1_WARNING,
            SYSFAN2_WARNING,
            SYSFAN3_WARNING,
            SYSFAN4_WARNING,
            SYSFAN5_WARNING
        };

        public Mainboard()
        {
            // Each list has to exist before getVolCount reads its Count. A missing assignment here
            // leaves that list null and makes the lookup throw.
            vt.GPURatio = new List<int>();
            vt.RingRatio = new List<float>();
            vt.Multiplier = new List<float>();
            vt.FSB = new List<float>();
            vt.Vol1 = new List<long>();
            vt.Vol1ToSMBVal = new List<int>();
            vt.Vol2 = new List<long>();
            vt.Vol2ToSMBVal = new List<int>();
            vt.Vol3 = new List<long>();
            vt.Vol3ToSMBVal = new List<int>();
            vt.Vol4 = new List<long>();
            vt.Vol4ToSMBVal = new List<int>();
            vt.Vol5 = new List<long>();
            vt.Vol5ToSMBVal = new List<int>();
            vt.Vol6 = new List<long>();
            vt.Vol6ToSMBVal = new List<int>();
            vt.DDRRef = new List<long>();
            vt.DDRRefToSMBVal = new List<int>();
            vt.DDRRef2 = new List<long>();
            vt.DDRRef2ToSMBVal = new List<int>();
            vt.DDRRef3 = new List<long>();
            vt.DDRRef3ToSMBVal = new List<int>();
            vt.DDRRef4 = new List<long>();
            vt.DDRRef4ToSMBVal = new List<int>();
            vt.DDRRef5 = new List<long>();
            vt.DDRRef5ToSMBVal = new List<int>();
            vt.DDRRef6 = new List<long>();
            vt.DDRRef6ToSMBVal = new List<int>();
            vt.DDRRef7 = new List<long>();
            vt.DDRRef7ToSMBVal = new List<int>();
            vt.DDRRef8 = new List<long>();
            vt.DDRRef8ToSMBVal = new List<int>();
            vt.DDRRef9 = new List<long>();
            vt.DDRRef9ToSMBVal = new List<int>();
            vt.DDRRef10 = new List<long>();
            vt.DDRRef10ToSMBVal = new List<int>();
            vt.VolOffset1 = new List<long>();
            vt.VolOffset1ToSMBVal = new List<int>();
            vt.VolOffset2 = new List<long>();
            vt.VolOffset2ToSMBVal = new List<int>();
            vt.VolOffset3 = new List<long>();
            vt.VolOffset3ToSMBVal = new List<int>();
            vt.VolOffset4 = new List<long>();
            vt.VolOffset4ToSMBVal = new List<int>();
            vt.VolOffset5 = new List<long>();
            vt.VolOffset5ToSMBVal = new List<int>();
            vt.VolOffset6 = new List<long>();
            vt.VolOffset6ToSMBVal = new List<int>();
            vt.IGD = new List<float>();
            vt.IGDToSMBVal = new List<int>();
            // The vendor and CPU name are read from the settings file on the drive that holds the
            // Windows system directory. For example, a system directory of C:\Windows gives
            // C:\PELRAVEL\MSIDPCLT\MSIDPCLT.cfg.
            Class_MSISMBService = new CommandCenter.Class.Class_MSISMBService();
            // getNBVender is virtual, so a subclass override runs here before the subclass's own
            // constructor body has run.
            sMB = getNBVender();
            DPCLatencyTuner.IniProcessor iniLog = new DPCLatencyTuner.IniProcessor(Environment.SystemDirectory.Substring(0, 2) + "\\PELRAVEL\\MSIDPCLT\\MSIDPCLT.cfg");
            // Read from the CPU section, key CPUName, of the same settings file that m_iniLog
            // uses, through a separate reader.
            m_CPUName = iniLog.getKeyValue("CPU", "CPUName");
            // Shares the name through MOTHERBOARD_VARIABLE so it can be read without holding this
            // object.
            MOTHERBOARD_VARIABLE.CPU_Real_Name = m_CPUName;
        }

        ~Mainboard()
        {
        }

        public virtual string getNBVender()
        {
            // Reads key sMB from the section named getNBVender in the settings file opened by
            // m_iniLog.
            return m_iniLog.getKeyValue("getNBVender", "sMB","");
        }
        /// <summary>
        /// Returns the absolute difference of a and b: it squares the difference and takes the
        /// square root. For example, a=120000 and b=125000 give a diff of -5000, squared is
        /// 25000000, and the root is 5000.
        /// </summary>
        public virtual int GetVoltageDiscount(long a, long b)
        {
            // Both values are cast to int before subtracting. In an unchecked context, longs
            // outside the int range wrap, and so does a difference that overflows int.
            int diff = ((int)a) - ((int)b);
            double squared = Math.Pow(diff, 2);
            double absDiff = (Math.Sqrt(squared));
            return (int)absDiff;
        }
		/// <summary>
		/// Replaces the contents of csItem with one display string per entry of the table chosen by
		/// Vol, and returns that table's entry count. For the fan cases, CPUFanThreshold and any
		/// unlisted Vol, the return value stays 0. In the fan and threshold cases csItem still
		/// receives entries, so its Count gives their number there.
		/// </summary>
		public virtual int getVolCount(int Vol, ref List<string> csItem)
		{
			// Earlier contents are dropped first. Because of this, Insert at i = 0, 1, 2 appends
			// in table order, and csItem holds only the selected table.
			csItem.Clear();
			int count = 0;
			string sItem = "";
			switch(Vol)
			{
				case (int)SYSTEMINFOR.Vol1:
					count = vt.Vol1.Count;
					for (int i = 0; i < count; i++)
					{
						// -1 marks an Auto entry in this table. The format string "Auto" has no
						// placeholder, so the divided value is ignored and the text is exactly
						// "Auto".
						if (vt.Vol1[i] == -1)
							sItem = String.Format("{0}", String.Format("Auto", (double)vt.Vol1[i] / (double)Mainboard.VOLT_UNIT));
						else
							sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.Vol1[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.Vol2:
					count = vt.Vol2.Count;
					for (int i = 0; i < count; i++)
					{
						if (vt.Vol2[i] == -1)
							sItem = String.Format("{0}", String.Format("Auto", (double)vt.Vol2[i] / (double)Mainboard.VOLT_UNIT));
						else
							sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.Vol2[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.Vol3:
					count = vt.Vol3.Count;
					for (int i = 0; i < count; i++)
					{
						if (vt.Vol3[i] == -1)
							sItem = String.Format("{0}", String.Format("Auto", (double)vt.Vol3[i] / (double)Mainboard.VOLT_UNIT));
						else
							sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.Vol3[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.Vol4:
					count = vt.Vol4.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.Vol4[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.Vol5:
					count = vt.Vol5.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.Vol5[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.Vol6:
					count = vt.Vol6.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.Vol6[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.RefVol1:
					count = vt.DDRRef.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.DDRRef[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				// RefVol2 and RefVol3 both list the DDRRef2 table.
				case (int)SYSTEMINFOR.RefVol2:
				case (int)SYSTEMINFOR.RefVol3:
					count = vt.DDRRef2.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.DDRRef2[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.RefVol4:
					count = vt.DDRRef4.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.DDRRef4[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.RefVol5:
					count = vt.DDRRef5.Count;
					for (int i = 0; i < count; i++)
					{
						if (vt.DDRRef5[i] == -1)
							sItem = String.Format("{0}", String.Format("Auto", (double)vt.DDRRef5[i] / (double)Mainboard.VOLT_UNIT));
						else
							sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.DDRRef5[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.RefVol6:
					count = vt.DDRRef6.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.DDRRef6[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.RefVol7:
					count = vt.DDRRef7.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.DDRRef7[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.RefVol8:
					count = vt.DDRRef8.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.DDRRef8[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.RefVol9:
					count = vt.DDRRef9.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.DDRRef9[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				case (int)SYSTEMINFOR.RefVol10:
					count = vt.DDRRef10.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.DDRRef10[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				// All six offset selectors list the VolOffset1 table, so they show the same
				// choices.
				case (int)SYSTEMINFOR.Offset1:
				case (int)SYSTEMINFOR.Offset2:
				case (int)SYSTEMINFOR.Offset3:
				case (int)SYSTEMINFOR.Offset4:
				case (int)SYSTEMINFOR.Offset5:
				case (int)SYSTEMINFOR.Offset6:
					count = vt.VolOffset1.Count;
					for (int i = 0; i < count; i++)
					{
						sItem = String.Format("{0}", String.Format("{0:0.000}", (double)vt.VolOffset1[i] / (double)Mainboard.VOLT_UNIT));
						csItem.Insert(i, sItem);
					}
					break;
				// Copies the threshold strings as stored, with no VOLT_UNIT scaling. count is not
				// set here, so the method returns 0 for this case.
				case (int)SYSTEMINFOR.CPUFanThreshold:
					for (int i = 0; i < csFanThreshold.Count; i++)
					{
						csItem.Insert(i, csFanThreshold[i]);
					}
					break;
				// All six fan selectors share the csFanCtl strings, and the method returns 0 for
				// them.
				case (int)SYSTEMINFOR.CPUFan:
				case (int)SYSTEMINFOR.CPUFan2:
				case (int)SYSTEMINFOR.SysFan1:
				case (int)SYSTEMINFOR.SysFan2:
				case (int)SYSTEMINFOR.SysFan3:
				case (int)SYSTEMINFOR.SysFan4:
					for (int i = 0; i < csFanCtl.Count; i++)
					{
						csItem.Insert(i, csFanCtl[i]);
					}
					break;
			}
			// Entry count of the formatted voltage table. It is 0 for an empty table, for the fan
			// and threshold cases, and for any Vol that matches no case, in which case csItem is
			// left empty.
			return count;
		}
        /// <summary>
        /// Returns an empty string for every info and index in this class. The index parameter
        /// defaults to 0.
        /// </summary>
        public virtual String SystemInfor(int info, int index = 0)
        {
            return "";
        }
	};
};
