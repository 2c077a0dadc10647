/*
 * Supplies one mainboard's board-specific data: label strings through SystemInfor, and lookup
 * tables that pair each selectable voltage setting with a raw code. Each builder appends to a
 * value list on vt and, for most tables, to a matching ...ToSMBVal list, so the same index gives
 * both a setting and its code. Which tables exist depends on whether the CPU name contains
 * "KabyLake" or "SkyLake", and on SystemInfor: a table is built only when its label is non-empty.
 * The constructor builds the Vol1 or Vol2 table and the Vol6 table, and buildTable builds the
 * others one item at a time. Builders only append, and none clears a list first.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace CommandCenter.MB.X99
{
    /// <summary>
    /// Its behaviour comes from the constructor, the private builders and the SystemInfor override.
    /// Table state lives in the vt, csFanThreshold and csFanCtl members and in the two VCCIN lists
    /// declared below.
    /// </summary>
    class MS7A95_1 : Mainboard
    {
        /// <summary>
        /// Byte addresses, mostly grouped as _SLV and _PORT pairs. This class reads only VOL1_SLV,
        /// at register 0x58, in buildCoreTable and buildSVIDTable. Several names share one value,
        /// such as the entries set to 0xFF, or REFVOL3_SLV and REFVOL4_SLV at 0x26, so casting a
        /// number back to this enum cannot tell them apart.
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
		VOL5_PORT = 0x01,
		VOL6_SLV = 0x44,
		VOL6_PORT = 0x01,

                REFVOL1_SLV = 0x2A,
                REFVOL1_PORT = 0x03,
                REFVOL2_SLV = 0x28,
                REFVOL2_PORT = 0x03,
                REFVOL3_SLV = 0x26,
                REFVOL3_PORT = 0x02,
                REFVOL4_SLV = 0x26,
                REFVOL4_PORT = 0x03,
                REFVOL5_SLV = 0xFF,
                REFVOL5_PORT = 0xFF,
                REFVOL6_SLV = 0x24,
                REFVOL6_PORT = 0x03,
                REFVOL7_SLV = 0x24,
                REFVOL7_PORT = 0x02,
                REFVOL8_SLV = 0xEA,
                REFVOL8_PORT = 0xE3,
                REFVOL9_SLV = 0x24,
                REFVOL9_PORT = 0x01,
                REFVOL10_SLV = 0x2A,
                REFVOL10_PORT = 0x01,
		VREF_C_SLV = 0x28,
		VREF_C_PORT = 0x01,
                VREF_D_SLV = 0x28,
                VREF_D_PORT = 0x02,


		CPU_PHASE = 0x8A,
		POWER_METER = 0xB4,

		POWERGEN = 0x00,
                HW_MONITOR2 = 0x5C,
                HW_MONITOR3 = 0x5A
        }

        /// <summary>
        /// Upper and lower bound pairs named after the Vol, RefVol and VolOffset tables. Every
        /// voltage and offset lower bound is 0, and FSB is the only pair with a non-zero floor (97
        /// to 103).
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

                RefVol3_Upper = 81000,
                RefVol3_Lower = 0,

                RefVol4_Upper = 81000,
                RefVol4_Lower = 0,

                RefVol5_Upper = 120000,
                RefVol5_Lower = 0,

                RefVol6_Upper = 165000,
                RefVol6_Lower = 0,

                RefVol7_Upper = 165000,
                RefVol7_Lower = 0,

                RefVol8_Upper = 120000,
                RefVol8_Lower = 0,

                RefVol9_Upper = 165000,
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

        /// <summary>
        /// Raw codes 1229..3112, one for each VCCIN entry; only buidSVIDMailboxTable fills it.
        /// </summary>
        private List<int> VCCINToSMBVal = new List<int>();
        /// <summary>
        /// Values 120000..304000, matched index for index with VCCINToSMBVal.
        /// </summary>
        public List<long> VCCIN = new List<long>();

        /// <summary>
        /// Only one of buildVolTable1 and buildVolTable2 runs here. A KabyLake name builds the Vol1
        /// core table, and any other name builds the Vol2 table, so on those CPUs Vol1 stays empty
        /// unless buildTable is asked for it. Vol6 is built for every CPU, because SystemInfor
        /// always gives Vol6 a non-empty label.
        /// </summary>
        public MS7A95_1()
	{
		if(MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
		{
			buildVolTable1();
		}
		else
		{
			buildVolTable2();
		}

		if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") buildVolTable6();

		if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") buildRefVolTable5();
        }

	/// <summary>
	/// Fills vt.Vol1 with a -1 entry followed by settings from 60000 to 210000. Bit 0 of register
	/// 0x58 on VOL1_SLV picks the step: 0 gives a step of 500 and 301 values (302 entries with the
	/// -1), 1 gives a step of 1000 and 151 values. No code list is built alongside it.
	/// </summary>
	private void buildCoreTable()
	{
		byte count = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 0x58);
                count = (byte)(count & 0x01);

		// The do-while stops only when temp equals max_value exactly, so 210000 - 60000 must stay
		// a multiple of both steps: 150000 / 500 = 300 and 150000 / 1000 = 150.
		long mul = (count == 0x00)? 500 : 1000;
		long base_value = 60000;
		long max_value = 210000;
		long temp = 0;
		int k = 0;
		
		// Because -1 sits at index 0, list index k+1 holds base_value + mul*k; for example, with a
		// step of 500, index 3 holds 61000.
		vt.Vol1.Add(-1);
		do {
			temp = base_value + (mul * k);
			vt.Vol1.Add(temp);
			++k;                    
		}while(temp != max_value);
        }

	/// <summary>
	/// Same pattern as buildCoreTable, over 120000..304000, and also written to vt.Vol1. Here the
	/// step comes from bit 1 of register 0x58: masking with 0x02 and shifting right by one leaves 0
	/// or 1. A step of 500 gives 369 values and a step of 1000 gives 185, each after a leading -1.
	/// </summary>
	private void buildSVIDTable()
	{
		byte count = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 0x58);
                count = (byte)((count & 0x02) >> 1);

		long mul = (count == 0x00)? 500 : 1000;
		long base_value = 120000;
		// The span of 184000 divides evenly by 500 (368) and by 1000 (184), which the exact-match
		// loop exit depends on.
		long max_value = 304000;
		long temp = 0;
		int k = 0;
		
		vt.Vol1.Add(-1);
		do {
			temp = base_value + (mul * k);
			vt.Vol1.Add(temp);
			++k;                    
		}while(temp != max_value);
        }

	/// <summary>
	/// Maps codes 1229..3112 (1884 codes) linearly onto 120000..304000. Integer division truncates:
	/// code 1230 gives 120000 + 184000/1883 = 120097, while the two end codes give exactly 120000
	/// and 304000.
	/// </summary>
	private void buidSVIDMailboxTable()
	{
		// VCCINToSMBVal and VCCIN are filled in step, so the same index must address both lists.
		for(int i=1229 ; i <= 3112 ; ++i)
		{
			VCCINToSMBVal.Add(i);
			// Multiplying before dividing keeps each entry within one unit of the exact line. The
			// largest product, 1883 * 184000, fits easily in a long.
			VCCIN.Add(120000 + Math.Abs(((long)i - 1229) * (304000 - (long)120000))/(3112-1229));
		}
	}

        /// <summary>
        /// For KabyLake this builds only the core table in vt.Vol1. For other CPUs it builds the
        /// SVID table in vt.Vol1 plus the VCCIN/VCCINToSMBVal pair. The early return keeps both
        /// families' tables from landing in vt.Vol1 together.
        /// </summary>
        private void buildVolTable1()
        {
		if(MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
		{
			buildCoreTable();
			return;
		}

                buildSVIDTable();
		buidSVIDMailboxTable();
        }

        /// <summary>
        /// Skipped for KabyLake. Index 0 of both lists holds a placeholder pair (value -1, code 0).
        /// After that, codes 819..0x866 (2150), 1332 codes in all, map linearly onto 80000..210000
        /// in vt.Vol2 and vt.Vol2ToSMBVal.
        /// </summary>
        private void buildVolTable2()
        {
		if(MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) return;

		long baseByte = 0x866;
		long max_value = 210000;	

		vt.Vol2.Add(-1);
		vt.Vol2ToSMBVal.Add(0);
		for(int i=819; i <= baseByte ; ++i)
		{
			vt.Vol2ToSMBVal.Add(i);
			// The divisor is 2150 - 819 = 1331 and the span is 130000, so each code adds about
			// 97.7 before truncation: code 820 gives 80097, and code 2150 gives exactly 210000.
			vt.Vol2.Add(80000 + Math.Abs(((long)i - 819) * (max_value - (long)80000))/(baseByte-819));
		}
        }

        /// <summary>
        /// Same code range, value range and index-0 placeholder as buildVolTable2, written to the
        /// Vol3 lists instead; skipped for KabyLake.
        /// </summary>
        private void buildVolTable3()
        {
		if(MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) return;

		long baseByte = 0x866;
		long max_value = 210000;	

		vt.Vol3.Add(-1);
		vt.Vol3ToSMBVal.Add(0);
		for(int i=819; i <= baseByte ; ++i)
		{
			vt.Vol3ToSMBVal.Add(i);
			vt.Vol3.Add(80000 + Math.Abs(((long)i - 819) * (max_value - (long)80000))/(baseByte-819));
		}
        }

        /// <summary>
        /// Skipped for KabyLake. Appends 141 values, 60000..200000 in steps of 1000, to vt.Vol5.
        /// Unlike the Vol1 and Vol2 tables, it has no leading -1 and no matching code list.
        /// </summary>
        private void buildVolTable5()
        {
		if(MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) return;

		long base_value = 60000;
		long max_value = 200000;
		long temp = 0;
		int k = 0;

		// The loop ends on exact equality; 140000 is a multiple of 1000, so k runs from 0 to 140.
		do {
			temp = base_value + (1000L * k);
			vt.Vol5.Add(temp);
			++k;                    
		}while(temp != max_value);
        }

	/// <summary>
	/// Builds the same 141-value list for vt.Vol6. There is no CPU name check, so every CPU type
	/// gets it.
	/// </summary>
	private void buildVolTable6()
        {

		long base_value = 60000;
		long max_value = 200000;
		long temp = 0;
		int k = 0;

		do {
			temp = base_value + (1000L * k);
			vt.Vol6.Add(temp);
			++k;                    
		}while(temp != max_value);
        }

        /// <summary>
        /// Builds 991 pairs, pairing code i with the offset value i*100, so offsets run from 0 to
        /// 99000 in steps of 100; for example, code 250 stands for 25000.
        /// </summary>
        private void buildVolOffsetTable1()
        {
                for (int i = 0; i <= 990; ++i)
                {
                        vt.VolOffset1ToSMBVal.Add(i);
                        vt.VolOffset1.Add(i * 100);
                }
        }

        /// <summary>
        /// Identical to buildVolOffsetTable1 but writes the Offset2 lists; tables 3 to 6 below
        /// follow the same pattern on their own lists.
        /// </summary>
        private void buildVolOffsetTable2()
        {
                for (int i = 0; i <= 990; ++i)
                {
                        vt.VolOffset2ToSMBVal.Add(i);
                        vt.VolOffset2.Add(i * 100);
                }
        }

        private void buildVolOffsetTable3()
        {
                for (int i = 0; i <= 990; ++i)
                {
                        vt.VolOffset3ToSMBVal.Add(i);
                        vt.VolOffset3.Add(i * 100);
                }
        }

        private void buildVolOffsetTable4()
        {
                for (int i = 0; i <= 990; ++i)
                {
                        vt.VolOffset4ToSMBVal.Add(i);
                        vt.VolOffset4.Add(i * 100);
                }
        }

        private void buildVolOffsetTable5()
        {
                for (int i = 0; i <= 990; ++i)
                {
                        vt.VolOffset5ToSMBVal.Add(i);
                        vt.VolOffset5.Add(i * 100);
                }
        }

        private void buildVolOffsetTable6()
        {
                for (int i = 0; i <= 990; ++i)
                {
                        vt.VolOffset6ToSMBVal.Add(i);
                        vt.VolOffset6.Add(i * 100);
                }
        }

        /// <summary>
        /// Builds the table or UI list for one SYSTEMINFOR item. Most cases first ask SystemInfor
        /// for the item's label and do nothing when it is empty, which skips CPU-dependent items
        /// such as Vol2 on KabyLake even before the builders' own name checks. Items without a
        /// case, such as Vol4 and RefVol8, build nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
                switch (Vol)
                {
			case (int)SYSTEMINFOR.Vol1:
                                if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") buildVolTable1();
                                break;

			case (int)SYSTEMINFOR.Vol2:
                                if (SystemInfor((int)SYSTEMINFOR.Vol2) != "") buildVolTable2();
                                break;

			case (int)SYSTEMINFOR.Vol3:
                                if (SystemInfor((int)SYSTEMINFOR.Vol3) != "") buildVolTable3();
                                break;

                        case (int)SYSTEMINFOR.Vol5:
                                if (SystemInfor((int)SYSTEMINFOR.Vol5) != "") buildVolTable5();
                                break;
			case (int)SYSTEMINFOR.Vol6:
                                if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") buildVolTable6();
                                break;

                        case (int)SYSTEMINFOR.RefVol1:
                                if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "") buildRefVolTable();
                                break;

                        case (int)SYSTEMINFOR.RefVol2:
                                if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "") buildRefVolTable2();
                                break;

                        case (int)SYSTEMINFOR.RefVol3:
                                if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "") buildRefVolTable3();
                                break;

                        case (int)SYSTEMINFOR.RefVol4:
                                if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "") buildRefVolTable4();
                                break;

                        case (int)SYSTEMINFOR.RefVol5:
                                if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") buildRefVolTable5();
                                break;

                        case (int)SYSTEMINFOR.RefVol6:
                                if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "") buildRefVolTable6();
                                break;

                        case (int)SYSTEMINFOR.RefVol7:
                                if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "") buildRefVolTable7();
                                break;

                        case (int)SYSTEMINFOR.RefVol9:
                                if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "") buildRefVolTable9();
                                break;

                        case (int)SYSTEMINFOR.RefVol10:
                                if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "") buildRefVolTable10();
                                break;

                        case (int)SYSTEMINFOR.Offset1:
                                if (SystemInfor((int)SYSTEMINFOR.Offset1) != "") buildVolOffsetTable1();
                                break;

                        case (int)SYSTEMINFOR.Offset2:
                                if (SystemInfor((int)SYSTEMINFOR.Offset2) != "") buildVolOffsetTable2();
                                break;

                        case (int)SYSTEMINFOR.Offset3:
                                if (SystemInfor((int)SYSTEMINFOR.Offset3) != "") buildVolOffsetTable3();
                                break;

                        case (int)SYSTEMINFOR.Offset4:
                                if (SystemInfor((int)SYSTEMINFOR.Offset4) != "") buildVolOffsetTable4();
                                break;

                        case (int)SYSTEMINFOR.Offset5:
                                if (SystemInfor((int)SYSTEMINFOR.Offset5) != "") buildVolOffsetTable5();
                                break;

                        case (int)SYSTEMINFOR.Offset6:
                                if (SystemInfor((int)SYSTEMINFOR.Offset6) != "") buildVolOffsetTable6();
                                break;

                        // Appends 50 threshold strings, from "100 rpm" to "5000 rpm" in steps of
                        // 100; this case makes no label check.
                        case (int)SYSTEMINFOR.CPUFanThreshold:
                                for (int i = 1; i <= 50; ++i)
                                {
                                        string temp = i * 100 + " rpm";
                                        csFanThreshold.Add(temp);
                                }
                                break;

                        // CPUFan and CPUFan2 share one case and one list: each call appends the
                        // four strings "100", "75", "50" and "25" to csFanCtl.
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
	/// Skipped for KabyLake. Fills vt.DDRRef with 254 values from 124000 to 377000 in steps of
	/// 1000. Codes 0xFE down to 0x81 cover 124000..249000, then codes 0x00 up to 0x7F cover
	/// 250000..377000. The value list therefore rises throughout while the codes jump from 0x81 to
	/// 0x00 mid-list, and 0x80 and 0xFF get no entry.
	/// </summary>
	private void buildRefVolTable()
	{
		if(MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) return;

		for(int i=0xFE; i >= 0x81; --i)
                {
                        vt.DDRRefToSMBVal.Add(i);
                        // (i - 0xFE) and (0x81 - 0xFE) are both negative, so the quotient is (254
                        // - i) * 125000 / 125 = (254 - i) * 1000: code 0xFE gives 124000 and code
                        // 0x81 gives 249000.
                        vt.DDRRef.Add(124000 + Math.Abs(((long)i - 0xFE) * (249000 - (long)124000)/(0x81-0xFE)));
                }

		for(int i=0x00;i <= 0x7F; ++i) 
		{
        		vt.DDRRefToSMBVal.Add(i);
        		// 127000 / 127 makes each code worth exactly 1000: code 0x00 gives 250000 and code
        		// 0x7F gives 377000.
        		vt.DDRRef.Add(250000 + Math.Abs(((long)i - 0x00) * (377000 - (long)250000))/(0x7F));
		}
	}

	/// <summary>
	/// Same 254-entry mapping as buildRefVolTable, written to the DDRRef2 lists, but with no CPU
	/// name check.
	/// </summary>
	private void buildRefVolTable2()
	{
		for(int i=0xFE; i >= 0x81; --i)
                {
                        vt.DDRRef2ToSMBVal.Add(i);
                        vt.DDRRef2.Add(124000 + Math.Abs(((long)i - 0xFE) * (249000 - (long)124000)/(0x81-0xFE)));
                }
                for(int i=0x00;i <= 0x7F; ++i) 
                {
                        vt.DDRRef2ToSMBVal.Add(i);
                        vt.DDRRef2.Add(250000 + Math.Abs(((long)i - 0x00) * (377000 - (long)250000))/(0x7F));
                }
        }

	/// <summary>
	/// Fills the DDRRef3 lists with 224 values rising from 12000 to 123500 in steps of 500. Codes
	/// 0x60 down to 0x00 cover 12000..60000 in 97 entries (for example, 0x5F gives 12500). Codes
	/// 0x81 up to 0xFF then cover 60500..123500 in 127 entries, and codes 0x61..0x80 get no entry.
	/// </summary>
	private void buildRefVolTable3()
	{
		int step = 500;
		for(int i=0x60 ; i >=0x00 ; --i)
		{
			vt.DDRRef3ToSMBVal.Add((byte)i);
			vt.DDRRef3.Add(12000 + (0x60 - i) * step);
		}

		// The second run starts one step above the first run's last value (60000, then 60500), so
		// the list has no gap or repeat at the join.
		for(int i=0x81 ; i <=0xFF ; ++i)
		{
			vt.DDRRef3ToSMBVal.Add((byte)i);
			vt.DDRRef3.Add(60500 + (i - 0x81) * step);
		}
	}
	/// <summary>
	/// Same mapping as buildRefVolTable3, written to the DDRRef4 lists.
	/// </summary>
	private void buildRefVolTable4()
	{
		int step = 500;
		for(int i=0x60 ; i >=0x00 ; --i)
		{
			vt.DDRRef4ToSMBVal.Add((byte)i);
			vt.DDRRef4.Add(12000 + (0x60 - i) * step);
		}

		for(int i=0x81 ; i <=0xFF ; ++i)
		{
			vt.DDRRef4ToSMBVal.Add((byte)i);
			vt.DDRRef4.Add(60500 + (i - 0x81) * step);
		}
	}

	/// <summary>
	/// Index 0 of both lists holds a -1 placeholder. Codes 0..0x514 (0..1300) map to 80000 + i *
	/// 130000 / 1300, which is exactly 100 per code: code 0 gives 80000, code 500 gives 130000 and
	/// code 1300 gives 210000, for 1302 entries in all.
	/// </summary>
	private void buildRefVolTable5()
	{
		long baseByte = 0x514;
		long max_value = 210000;	

		vt.DDRRef5.Add(-1);
		vt.DDRRef5ToSMBVal.Add(-1);
		for(int i=0; i <= baseByte ; ++i)
		{
			vt.DDRRef5ToSMBVal.Add(i);
			vt.DDRRef5.Add(80000 + Math.Abs(((long)i) * (max_value - (long)80000))/(baseByte));
		}
        }

	/// <summary>
	/// For a SkyLake name, the DDRRef6 lists get the same 12000..123500 mapping as
	/// buildRefVolTable3 and the method returns. Otherwise codes 0xA8 down to 0x81 give
	/// 60000..99000 and codes 0x00..0x7F give 100000..227000, both in steps of 1000, for 168
	/// entries.
	/// </summary>
	private void buildRefVolTable6()
	{
		if(MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
		{
			int step = 500;
			for(int i=0x60 ; i >=0x00 ; --i)
			{
				vt.DDRRef6ToSMBVal.Add((byte)i);
				vt.DDRRef6.Add(12000 + (0x60 - i) * step);
			}

			for(int i=0x81 ; i <=0xFF ; ++i)
			{
				vt.DDRRef6ToSMBVal.Add((byte)i);
				vt.DDRRef6.Add(60500 + (i - 0x81) * step);
			}
			return;
		}
		for(int i=0xA8; i >= 0x81; --i)
                {
                        vt.DDRRef6ToSMBVal.Add(i);
                        // Both factors are negative, so this works out to (0xA8 - i) * 39000 / 39:
                        // code 0xA8 gives 60000 and code 0x81 gives 99000.
                        vt.DDRRef6.Add(60000 + Math.Abs(((long)i - 0xA8) * (99000 - (long)60000)/(0x81-0xA8)));
                }
                for(int i=0x00;i <= 0x7F; ++i) 
                {
                        vt.DDRRef6ToSMBVal.Add(i);
                        vt.DDRRef6.Add(100000 + Math.Abs(((long)i - 0x00) * (227000 - (long)100000))/(0x7F));
                }
	}

	/// <summary>
	/// Like buildRefVolTable6 but for the DDRRef7 lists, with a wider non-SkyLake range: codes 0xBC
	/// down to 0x81 map to 60000..119000 (60 codes) and codes 0x00..0x7F map to 120000..247000,
	/// each in steps of 1000.
	/// </summary>
	private void buildRefVolTable7()
	{
		if(MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
		{
			int step = 500;
			for(int i=0x60 ; i >=0x00 ; --i)
			{
				vt.DDRRef7ToSMBVal.Add((byte)i);
				vt.DDRRef7.Add(12000 + (0x60 - i) * step);
			}

			for(int i=0x81 ; i <=0xFF ; ++i)
			{
				vt.DDRRef7ToSMBVal.Add((byte)i);
				vt.DDRRef7.Add(60500 + (i - 0x81) * step);
			}
			return;
		}
		for(int i=0xBC; i >= 0x81; --i)
                {
                        vt.DDRRef7ToSMBVal.Add(i);
                        // A span of 59000 over 0xBC - 0x81 = 59 codes gives 1000 per code; for
                        // example, code 0xBB gives 61000.
                        vt.DDRRef7.Add(60000 + Math.Abs(((long)i - 0xBC) * (119000 - (long)60000)/(0x81-0xBC)));
                }
                for(int i=0x00;i <= 0x7F; ++i) 
                {
                        vt.DDRRef7ToSMBVal.Add(i);
                        vt.DDRRef7.Add(120000 + Math.Abs(((long)i - 0x00) * (247000 - (long)120000))/(0x7F));
                }
	}

	/// <summary>
	/// Skipped for SkyLake. Codes 0xA8 down to 0x81 give 60000..99000 as in buildRefVolTable6, then
	/// codes 0x00..0x64 give 100000..200000, for 141 entries; the second run stops at 0x64 instead
	/// of going on to 0x7F.
	/// </summary>
	private void buildRefVolTable9()
	{
		if(MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake")) return;

		for(int i=0xA8; i >= 0x81; --i)
                {
                        vt.DDRRef9ToSMBVal.Add(i);
                        vt.DDRRef9.Add(60000 + Math.Abs(((long)i - 0xA8) * (99000 - (long)60000)/(0x81-0xA8)));
                }

		for(int i=0x00 ; i <= 0x64 ; ++i)
		{
			vt.DDRRef9ToSMBVal.Add((byte)i);
			// 100000 / 0x64 gives 1000 per code: code 0x32 gives 150000.
			vt.DDRRef9.Add( 100000 + Math.Abs(((long)i - 0x00) * (200000 - (long)100000))/(0x64));
		}
	}

	/// <summary>
	/// Raw values 0x28 down to 0x01 map to 60000..99000, then 0x80..0xE4 map to 100000..200000,
	/// each in steps of 1000. The entries are added to the DDRRef10 lists.
	/// </summary>
	private void buildRefVolTable10()
	{
		// Both (i - 0x28) and (0x01 - 0x28) are negative, so the result is (0x28 - i) * 1000 added
		// to 60000: code 0x28 gives 60000 and code 0x01 gives 99000.
		for(int i=0x28; i >= 0x01; --i)
                {
                        vt.DDRRef10ToSMBVal.Add(i);
                        vt.DDRRef10.Add(60000 + Math.Abs(((long)i - 0x28) * (99000 - (long)60000)/(0x01-0x28)));
                }

		for(int i=0x80 ; i <= 0xE4 ; ++i)
		{
			vt.DDRRef10ToSMBVal.Add((byte)i);
			vt.DDRRef10.Add( 100000 + Math.Abs(((long)i - 0x80) * (200000 - (long)100000))/(0xE4 - 0x80));
		}
	}

	/// <summary>
	/// Returns the label or flag string for one SYSTEMINFOR item; index is not read. An empty
	/// string means the item does not apply, and buildTable and the constructor rely on that to
	/// skip tables. With a KabyLake name, Vol1 is labelled as the core voltage; Vol2, Vol3, Vol5,
	/// RefVol1, Offset1, Offset2, HMVol1 and HMVol3 return empty; and RefVol3 and RefVol4 switch to
	/// channels C and D.
	/// </summary>
	public override string SystemInfor(int info, int index = 0)
        {
                switch (info)
                {
                        case (int)SYSTEMINFOR.NBVender:
                                return "Intel";

                        case (int)SYSTEMINFOR.NBChip:
                                // The north-bridge and south-bridge chip names both come from sMB.
                                return sMB;

                        case (int)SYSTEMINFOR.SBVender:
                                return "Intel";

                        case (int)SYSTEMINFOR.SBChip:
                                return sMB;

                        case (int)SYSTEMINFOR.SUPERIOVender:
                                return "Nuvoton";

                        case (int)SYSTEMINFOR.SUPERIOChip:
                                return "NCT6792D";

                        case (int)SYSTEMINFOR.GPUFrequencyMAX:
                                return "1";
                        // clock
                        case (int)SYSTEMINFOR.BaseClock:
                                return "Base Clock (MHz)";

                        case (int)SYSTEMINFOR.ShowHWVol1:
                                return "1";

                        case (int)SYSTEMINFOR.Vol1:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))? "CPU Core voltage" : "VCCIN voltage";
                        case (int)SYSTEMINFOR.Vol2:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))? "" : "CPU Core voltage";
                        case (int)SYSTEMINFOR.Vol3:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))? "" : "Ring voltage";
                        case (int)SYSTEMINFOR.Vol4:
                                return "IO voltage";
                        case (int)SYSTEMINFOR.Vol5:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))? "" : "DRAM CH_A/B (V)";
                        case (int)SYSTEMINFOR.Vol6:
                                return "DRAM CH_C/D (V)";
                        case (int)SYSTEMINFOR.DDRVREF:
                                return "DDR VREF";
                        case (int)SYSTEMINFOR.RefVol1:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))? "" : "DRAM VPP CH_A/B (V)";
                        case (int)SYSTEMINFOR.RefVol2:
                                return "DRAM VPP CH_C/D (V)";
                        case (int)SYSTEMINFOR.RefVol3:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))? "DRAM VREF CH_C (V)" : "DRAM VREF CH_A (V)";
			case (int)SYSTEMINFOR.RefVol4:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))? "DRAM VREF CH_D (V)" : "DRAM VREF CH_B (V)";
                        // On SkyLake, RefVol6 and RefVol7 become the channel C and D VREF items,
                        // matching the 12000..123500 tables those builders produce for SkyLake.
                        case (int)SYSTEMINFOR.RefVol6:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))? "DRAM VREF CH_C (V)" : "PLL voltage";
                        case (int)SYSTEMINFOR.RefVol7:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))? "DRAM VREF CH_D (V)" : "PLL OC voltage";
                        case (int)SYSTEMINFOR.RefVol8:
                                return "SA voltage";

                        // RefVol9 returns empty on SkyLake, matching buildRefVolTable9's early
                        // return.
                        case (int)SYSTEMINFOR.RefVol9:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))? "" : "ST voltage";
                        case (int)SYSTEMINFOR.RefVol10:
                                return "PCH voltage";

                        case (int)SYSTEMINFOR.Offset1:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))? "" : "CPU Core voltage offset";
                        case (int)SYSTEMINFOR.Offset2:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))? "" : "Ring voltage offset";

                        case (int)SYSTEMINFOR.HMVol1:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))? "" : "VCCIN voltage";
                        case (int)SYSTEMINFOR.HMVol2:
                                return "IO voltage";
                        case (int)SYSTEMINFOR.HMVol3:
                                return (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))? "" : "DRAM CH_A/B voltage";
                        case (int)SYSTEMINFOR.HMVol4:
                                return "DRAM CH_C/D voltage";
                        case (int)SYSTEMINFOR.HMVol5:
                                return "SA voltage";
                        // fan
                        case (int)SYSTEMINFOR.CPUFan:
                                return "CPU fan 1";
                        case (int)SYSTEMINFOR.CPUFan2:
                                return "PUMP fan 1";
                        case (int)SYSTEMINFOR.SysFan1:
                                return "SYS fan 1";
			case (int)SYSTEMINFOR.SysFan2:
                                return "SYS fan 2";
			case (int)SYSTEMINFOR.SysFan3:
                                return "SYS fan 3";

                        case (int)SYSTEMINFOR.OverClockPage:
                                return "1";

                        case (int)SYSTEMINFOR.OCGeniePage:
                                return "1";

                        case (int)SYSTEMINFOR.SensorPage:
                                return "1";

                        case (int)SYSTEMINFOR.CPUTemp:
                                return "CPU";
                        case (int)SYSTEMINFOR.SYSTemp:
                                return "System";
                        case (int)SYSTEMINFOR.NBTemp:
                                return "";

                        // port
                        case (int)SYSTEMINFOR.EtherNetID:
                                return "Intel";

                        case (int)SYSTEMINFOR.SoundID:
                                return "Realtek";
                }

                // Any item without a case falls through to the empty string, which this class
                // treats as not present.
                return "";
        }
    }
}
