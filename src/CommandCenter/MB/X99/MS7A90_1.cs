/*
 * Describes one mainboard model to the rest of the program by filling the inherited voltage tables
 * in vt and answering SystemInfor queries with labels or flags. The constructor builds a few
 * tables at once, and which set it builds depends on whether the CPU name contains "KabyLake".
 * buildTable builds one more table on request, but only when SystemInfor returns a non-empty label
 * for that key. Most tables map register codes to values by linear interpolation over fixed code
 * ranges. Four builders (buildCoreTable, buildSVIDTable, buildVolTable4, buildRefVolTable8) first
 * read register 0x58 over SMBus to choose a step of 500 or 1000. Every builder appends to its
 * lists without clearing them, so building a table twice leaves it duplicated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows.Threading;

namespace CommandCenter.MB.X99
{
    /// <summary>
    /// Works through state inherited from Mainboard: the vt table lists, the fan lists csFanCtl and
    /// csFanThreshold, the chip string sMB and the SYSTEMINFOR keys. The base constructor runs
    /// before any table here is built.
    /// </summary>
    class MS7A90_1 : Mainboard
    {
        #region SMBus Device and Address

        /// <summary>
        /// SMBus slave addresses and port numbers for each rail. In this file only VOL1_SLV and
        /// VOL4_SLV are read, each at register 88 (0x58), to choose a table step.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS // 0xXX
        {
         
            CLOCK_GEN               = 0xD2,   // CK420
            VOL1_SLV                = 0xE0,   // VCore1(SVID data)
            VOL1_PORT               = 0xE3,   // VCore1(SVID data)
            /// <summary>
            /// Members with equal values, such as the 0xFF group or REFVOL3_SLV and REFVOL4_SLV at
            /// 0x26, are one value to the runtime. Converting a byte back to this enum cannot tell
            /// them apart, but the code here only converts members to byte.
            /// </summary>
            VOL2_SLV                = 0xFF, 			 
            VOL2_PORT               = 0xFF,
            VOL3_SLV                = 0xFF,
            VOL3_PORT               = 0xFF,
            VOL4_SLV                = 0xEA, 
            VOL4_PORT               = 0xE4, 
            VOL5_SLV                = 0x42,           // SA I2C_Port2 
            VOL5_PORT               = 0x01,           // SA I2C_Port2 
            VOL6_SLV                = 0x44,           // ST_Core I2C_Port2
            VOL6_PORT               = 0x01,           // ST_Core I2C_Port2
            REFVOL1_SLV             = 0x2A,           // DDR_Ref_Core I2C_Port1
            REFVOL1_PORT            = 0x03,           // DDR_Ref_Core I2C_Port1
            REFVOL2_SLV             = 0x28,           // DDR_Ref_Core I2C_Port2
            REFVOL2_PORT            = 0x03,           // DDR_Ref_Core I2C_Port2
            REFVOL3_SLV             = 0x26,           // DDR_Ref_Core I2C_Port3
            REFVOL3_PORT            = 0x02,           // DDR_Ref_Core I2C_Port3
            REFVOL4_SLV             = 0x26,           // DDR_Ref_Core I2C_Port4
            REFVOL4_PORT            = 0x03,           // DDR_Ref_Core I2C_Port4
            REFVOL5_SLV             = 0xFF,
            REFVOL5_PORT            = 0xFF,
            REFVOL6_SLV             = 0x24,           // VPP I2C_Port1
            REFVOL6_PORT            = 0x03,           // VPP I2C_Port1
            REFVOL7_SLV             = 0x24,           // VPP I2C_Port2
            REFVOL7_PORT            = 0x02,           // VPP I2C_Port2
            REFVOL8_SLV             = 0xEA,           // VPP I2C_Port3
            REFVOL8_PORT            = 0xE3,           // VPP I2C_Port3
            REFVOL9_SLV             = 0x24,           // VPP I2C_Port4
            REFVOL9_PORT            = 0x01,           // VPP I2C_Port4
            REFVOL10_SLV            = 0x2A,           // VCCST I2C_Port1
            REFVOL10_PORT           = 0x01,           // VCCST I2C_Port1
            
            VREF_C_SLV              = 0x28,           // VREF_CA for C Channel
            VREF_C_PORT             = 0x01,           // VREF_CA for C Channel
            VREF_D_SLV              = 0x28,           // VREF_DQ for D Channel
            VREF_D_PORT             = 0x02,           // VREF_DQ for D Channel
            
            ST_V6_SLV               = 0x2A,           // ST V6 I2C_Port2
            ST_V6_PORT              = 0x02,           // ST V6 I2C_Port2
            CPU_PHASE               = 0x8A,           // CPU Phase
            POWER_METER             = 0xB4,           // PMBus (for VCCIN power meter)
            POWERGEN                = 0x00,           // SMBIO7 pin29 (For Power Temperature)
            HW_MONITOR2             = 0x5C,           // SMBIO5 pin24 (H/W Monitor2)
            HW_MONITOR3             = 0x5A,           // SMBIO6 pin12 (H/W Monitor3)
            
        };

        #endregion

        #region Voltage Threshold

        /// <summary>
        /// Upper and lower limits for each rail, on the same integer scale as the tables below. The
        /// base clock numbers are whole MHz, so 103 and 97 mark a band 3 MHz either side of 100.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            // Base Clock : if upper is 105MHz then upper value is 105
            FSB_Upper               = 103,       
            FSB_Lower               = 97,      

            /// <summary>
            /// As an example of the shared scale, 230000 lies inside the SVID table for Vol1, which
            /// runs from 120000 to 304000, but above the 210000 end of the core table.
            /// </summary>
            Vol1_Upper              = 230000, 	
            Vol1_Lower              = 0,        
            Vol2_Upper              = 130000, 	
            Vol2_Lower              = 0,       
            Vol3_Upper              = 120000, 	
            Vol3_Lower              = 0,       
            Vol4_Upper              = 120000, 	
            Vol4_Lower              = 0,               
            Vol5_Upper              = 141000, 	
            Vol5_Lower              = 0,        
            Vol6_Upper              = 141000, 	
            Vol6_Lower              = 0,

            RefVol_Upper            = 281000, 	
            RefVol_Lower            = 0,       
            RefVol2_Upper           = 281000, 	
            RefVol2_Lower           = 0,
            RefVol3_Upper           = 65000, 	
            RefVol3_Lower           = 0,       
            RefVol4_Upper           = 65000, 	
            RefVol4_Lower           = 0,       
            RefVol5_Upper           = 120000, 	
            RefVol5_Lower           = 0,           
            RefVol6_Upper           = 131000, 	
            RefVol6_Lower           = 0,     
            RefVol7_Upper           = 131000, 	
            RefVol7_Lower           = 0,       
            RefVol8_Upper           = 120000, 	
            RefVol8_Lower           = 0,       
            RefVol9_Upper           = 131000, 	
            RefVol9_Lower           = 0,       
            RefVol10_Upper          = 121000, 	
            RefVol10_Lower          = 0,               

            /// <summary>
            /// Offset limits sit well below the top of the offset tables, which reach 99000 (code
            /// 990 times 100). For instance, 5000 matches code 50.
            /// </summary>
            VolOffset1_Upper        = 5000, 	
            VolOffset1_Lower        = 0,       
            VolOffset2_Upper        = 5000, 	
            VolOffset2_Lower        = 0,       
            VolOffset3_Upper        = 10000, 	
            VolOffset3_Lower        = 0,       
            VolOffset4_Upper        = 20000, 	
            VolOffset4_Lower        = 0,       
            VolOffset5_Upper        = 20000, 	
            VolOffset5_Lower        = 0,       
            VolOffset6_Upper        = 20000, 	
            VolOffset6_Lower        = 0,
        }

        #endregion

        #region MB's local variable

        //Voltage Table
        private List<int> VCCINToSMBVal = new List<int>();
        /// <summary>
        /// Filled only by buidSVIDMailboxTable, in step with VCCINToSMBVal, so VCCIN[k] is the
        /// value for mailbox code VCCINToSMBVal[k]. Neither list is cleared, so a second build
        /// appends another 1884 entries to each.
        /// </summary>
        public List<long> VCCIN = new List<long>();


        #endregion

        #region 1. Constructor

        /// <summary>
        /// The CPU name chooses between the core table on KabyLake and the Vol2 table on any other
        /// CPU. Then the Vol6 and RefVol5 tables are built if SystemInfor gives them a label.
        /// </summary>
        public MS7A90_1() : base()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                // buildVolTable1 tests for KabyLake again, so from here it always takes its
                // buildCoreTable branch. Its SVID branch is reached only through buildTable.
                buildVolTable1();
            }
            else
            {
                // buildVolTable2 returns at once on KabyLake, so on this path it always fills
                // vt.Vol2 and vt.Vol2ToSMBVal.
                buildVolTable2();
            }

            // In this class SystemInfor returns the fixed label "DRAM CH_C/D (V)" for Vol6
            // whatever the CPU, so this test passes and vt.Vol6 is built here.
            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                buildVolTable6();
 
            // This class's SystemInfor has no RefVol5 case and falls through to an empty string,
            // so this test fails and vt.DDRRef5 is not built here.
            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                buildRefVolTable5();
        }
        #endregion

        #region 2. Private Method

        /// <summary>
        /// Fills vt.Vol1 with evenly spaced values from 60000 to 210000 after a leading -1. Bit 0
        /// of register 88 on VOL1_SLV sets the spacing: 500 when clear and 1000 when set, so the
        /// list holds 302 or 152 entries. No matching code list is filled.
        /// </summary>
        void buildCoreTable()
        {
            Byte val = (Byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 88);
            // Masking keeps bit 0, so the other bits of the register cannot change the step.
            val &= 0x01;
            Int64 step = val == 0 ? 500 : 1000;
            Int64 start = 60000, end = 210000, currval = 0;
            int stpval = 0;
            vt.Vol1.Add(-1);
            // The loop stops only when currval equals end exactly. This works because 150000 is a
            // whole multiple of both 500 and 1000. A start, end or step that broke that would
            // never match, and the loop would not end.
            do
            {
                currval = start + step * stpval;
                vt.Vol1.Add(currval);
                stpval++;
            } while (currval != end);
        }

        /// <summary>
        /// Same shape as buildCoreTable, over 120000 to 304000. Bit 1 of register 0x58 on VOL1_SLV
        /// chooses a step of 500 or 1000, giving 369 or 185 values after the leading -1.
        /// </summary>
        void buildSVIDTable()
        {
            // SVID 1- SLV:0XE0_PORT:0XE3
            byte VOL1_BIT0_1 = (Byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 88); // SMB 0x58
            // Bit 1 is shifted down to 0 or 1, whereas buildCoreTable reads bit 0 of the same
            // register.
            VOL1_BIT0_1 = (byte)((VOL1_BIT0_1 & 0x02) >> 1);
            Int64 step = VOL1_BIT0_1 == 0 ? 500 : 1000;         
            Int64 start = 120000, end = 304000, currval = 0;
            int stpval = 0;
            vt.Vol1.Add(-1);
            // The span of 184000 divides evenly by both steps, so the equality test ends the loop.
            do
            {
                currval = start + step * stpval;
                vt.Vol1.Add(currval);
                stpval++;
            } while (currval != end);
        }

        /// <summary>
        /// Mailbox codes 0x4CD to 0xC28 are 1884 codes. They are spread linearly over 120000 to
        /// 304000 with integer division. For example, 0x4CD gives 120000 and 0xC28 gives 304000.
        /// VCCIN and VCCINToSMBVal grow together, so an index into one matches the other.
        /// </summary>
        void buidSVIDMailboxTable()
        {
            for (int i = 0x4CD; i <= 0xC28; i++)
            {
                VCCINToSMBVal.Add(i);
                // For i = 0x4CE the term is 1 * 184000 / 1883, which truncates to 97, giving
                // 120097.
                VCCIN.Add((120000 + Math.Abs(((long)i - 0x4CD) * (304000 - 120000) / 1883)));
            }
        }

        /// <summary>
        /// Builds the Vol1 table that matches the Vol1 label from SystemInfor. On KabyLake that is
        /// the core table. Otherwise it is the SVID step table in vt.Vol1 plus the mailbox lists
        /// VCCIN and VCCINToSMBVal.
        /// </summary>
        void buildVolTable1()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                buildCoreTable();
                return;
            }

            buildSVIDTable();
            buidSVIDMailboxTable();
        }

        /// <summary>
        /// Fills vt.Vol2 with 1301 values from 80000 to 210000 and vt.Vol2ToSMBVal with codes 0 to
        /// 1300. Code i maps to 80000 + i * 130000 / 1300, which is 80000 + 100 * i, so code 25
        /// gives 82500. It is skipped on KabyLake, where SystemInfor gives Vol2 no label.
        /// </summary>
        void buildVolTable2()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
                return;

            Int64 stepVal = 1300, stepV = 210000;
            vt.Vol2.Add(-1);
            // Both lists start with -1, so the entry for code i sits at index i + 1 in each and
            // the two stay aligned.
            vt.Vol2ToSMBVal.Add(-1);
            for (long i = 0; i <= stepVal; i++)
            {
                vt.Vol2ToSMBVal.Add((int)i);
                vt.Vol2.Add((Int64)(80000 + Math.Abs(i * (stepV - 80000) / stepVal)));
            }
        }

        /// <summary>
        /// Vol3 gets one of two piecewise tables. On KabyLake, codes 168 down to 129 map to 60000
        /// through 99000 and codes 0 to 100 map to 100000 through 200000: 141 entries with no -1.
        /// On other CPUs it gets the same 0 to 1300 table as Vol2, with the -1 entry.
        /// </summary>
        void buildVolTable3()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                for (int i = 168; i >= 129; i--)
                {
                    vt.Vol3ToSMBVal.Add(i);
                    // The divisor 129 - 168 is -39 and (i - 168) is never positive, so the
                    // quotient is (168 - i) * 1000. For example, i = 150 gives -702000 / -39 =
                    // 18000, so the value is 78000.
                    vt.Vol3.Add((Int64)(60000 + Math.Abs(((long)i - 168) * (99000 - 60000) / (129 - 168))));
                }
                // Values keep rising through the list even though the codes jump from 129 back to
                // 0, so list order follows value, not code.
                for (int i = 0; i <= 100; i++)
                {
                    vt.Vol3ToSMBVal.Add(i);
                    vt.Vol3.Add((Int64)(100000 + Math.Abs(i * (200000 - 100000) / 100)));
                }
            }
            else
            {
                // This branch follows buildVolTable2 step for step, including the leading -1 in
                // both lists.
                Int64 stepVal = 1300, stepV = 210000;
                vt.Vol3.Add(-1);
                vt.Vol3ToSMBVal.Add(-1);
                for (long i = 0; i <= stepVal; i++)
                {
                    vt.Vol3ToSMBVal.Add((int)i);
                    vt.Vol3.Add((Int64)(80000 + Math.Abs(i * (stepV - 80000) / stepVal)));
                }
            }
        }

        /// <summary>
        /// vt.Vol4 gets -1, then 80000 to 200000 spaced by bit 0 of register 0x58 on VOL4_SLV. A
        /// step of 500 gives 241 values and a step of 1000 gives 121. No code list is kept.
        /// </summary>
        void buildVolTable4()
        {
            byte val = (Byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL4_SLV, 88);
            val &= 0x01;
            Int64 step = val == 0 ? 500 : 1000;
            Int64 start = 80000, end = 200000, currval = 0;
            int stpval = 0;
            vt.Vol4.Add(-1);
            do
            {
                currval = start + step * stpval;
                vt.Vol4.Add(currval);
                stpval++;
            } while (currval != end);
        }

        /// <summary>
        /// Skipped on KabyLake, where the Vol5 label is empty. Otherwise vt.Vol5 gets 141 values
        /// from 60000 to 200000 in steps of 1000, with no -1 and no code list.
        /// </summary>
        void buildVolTable5()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
                return;

            Int64 start = 60000, end = 200000;
            Int64 currval = 0;
            int stpval = 0;
            do
            {
                currval = start + 1000 * stpval;
                vt.Vol5.Add(currval);
                stpval++;
            } while (currval != end);
        }

        /// <summary>
        /// Same 141-value list as buildVolTable5 but with no CPU test; the Vol6 label is non-empty
        /// on any CPU.
        /// </summary>
        void buildVolTable6()
        {
            Int64 start = 60000, end = 200000;
            Int64 currval = 0;
            int stpval = 0;
            do
            {
                currval = start + 1000 * stpval;
                vt.Vol6.Add(currval);
                stpval++;
            } while (currval != end);
        }

        /// <summary>
        /// Code i from 0 to 990 maps to i * 100, giving 991 entries that reach 99000; code 50 gives
        /// 5000. The five other offset builders repeat this for their own list pairs.
        /// </summary>
        void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }

        void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }

        void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds one table or list for a SYSTEMINFOR key. Each voltage, reference and offset case
        /// runs its builder only when SystemInfor gives that key a non-empty label. Keys this class
        /// leaves unlabeled (Offset3, Offset5, Offset6, RefVol5) and keys blanked for a given CPU
        /// build nothing. Keys with no case do nothing. Nothing is cleared first, so calling twice
        /// with one key doubles that table.
        /// </summary>
        void buildTable(int Vol)
        {
            string str;
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1, 00) != "")
                        buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2, 00) != "")
                        buildVolTable2();
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3, 00) != "")
                        buildVolTable3();
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4, 00) != "")
                        buildVolTable4();
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5, 00) != "")
                        buildVolTable5();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6, 00) != "")
                        buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1, 00) != "")
                        buildRefVolTable();
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2, 00) != "")
                        buildRefVolTable2();
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3, 00) != "")
                        buildRefVolTable3();
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4, 00) != "")
                        buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 00) != "")
                        buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6, 00) != "")
                        buildRefVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7, 00) != "")
                        buildRefVolTable7();
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8, 00) != "")
                        buildRefVolTable8();
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9, 00) != "")
                        buildRefVolTable9();
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10, 00) != "")
                        buildRefVolTable10();
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1, 00) != "")
                        buildVolOffsetTable1();
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2, 00) != "")
                        buildVolOffsetTable2();
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3, 00) != "")
                        buildVolOffsetTable3();
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4, 00) != "")
                        buildVolOffsetTable4();
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5, 00) != "")
                        buildVolOffsetTable5();
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6, 00) != "")
                        buildVolOffsetTable6();
                    break;
                // Adds 50 strings from "100 rpm" to "5000 rpm". The integer product is
                // concatenated with the suffix, so i = 12 gives "1200 rpm".
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        str = i * 100 + " rpm";
                        csFanThreshold.Add(str);
                    }
                    break;
                // CPUFan and CPUFan2 share csFanCtl, so building both appends the four percentage
                // strings twice, eight entries in all.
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
        /// Codes 0xFE down to 0x81 give 124000 through 249000, then codes 0x00 to 0x7F give 250000
        /// through 377000, all 1000 apart. That makes 254 entries with no -1; codes 0x80 and 0xFF
        /// have none. Skipped on KabyLake, where RefVol1 has no label.
        /// </summary>
        void buildRefVolTable()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
                return;

            for (int i = 0xFE; i >= 0x81; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                // With divisor 129 - 254 = -125 and a non-positive (i - 254), this is 124000 +
                // (254 - i) * 1000; 0xC0 (192) gives 186000.
                vt.DDRRef.Add((Int64)(124000 + Math.Abs(((long)i - 254) * (249000 - 124000) / (129 - 254))));
            }
            for (int i = 0x00; i <= 0x7F; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                // 127000 / 127 makes each code worth 1000, so 0x7F (127) gives 377000.
                vt.DDRRef.Add((Int64)(250000 + Math.Abs(((long)i * (377000 - 250000) / 127))));
            }
        }

        /// <summary>
        /// Same two-range table as buildRefVolTable, filled into DDRRef2 on any CPU.
        /// </summary>
        void buildRefVolTable2()
        {
            for (int i = 0xFE; i >= 0x81; i--)
            {
                vt.DDRRef2ToSMBVal.Add(i);
                vt.DDRRef2.Add((Int64)(124000 + Math.Abs(((long)i - 254) * (249000 - 124000) / (129 - 254))));
            }
            for (int i = 0x00; i <= 0x7F; i++)
            {
                vt.DDRRef2ToSMBVal.Add(i);
                vt.DDRRef2.Add((Int64)(250000 + Math.Abs(((long)i * (377000 - 250000) / 127))));
            }
        }

        /// <summary>
        /// Fills DDRRef3 in steps of 500 across two code ranges. 0x60 down to 0x00 gives 12000
        /// through 60000 (97 entries), then 0x81 up to 0xFF gives 60500 through 123500 (127
        /// entries). Codes 0x61 to 0x80 have no entry.
        /// </summary>
        void buildRefVolTable3()
        {
            int step = 500;
            for (int i = 0x60; i >= 0x00; i--)
            {
                vt.DDRRef3ToSMBVal.Add((Byte)i);
                vt.DDRRef3.Add((Int64)(12000 + (0x60 - i) * step));
            }


            // The second range starts 500 above the first range's 60000 end, so values rise
            // without a gap. For example, 0x90 gives 60500 + 15 * 500 = 68000.
            for (int i = 0x81; i <= 0xFF; i++)
            {
                vt.DDRRef3ToSMBVal.Add((Byte)i);
                vt.DDRRef3.Add((Int64)(60500 + ((i - 0x81) * step)));
            }
        }

        /// <summary>
        /// Same table as buildRefVolTable3, filled into DDRRef4.
        /// </summary>
        void buildRefVolTable4()
        {
            int step = 500;
            for (int i = 0x60; i >= 0x00; i--)
            {
                vt.DDRRef4ToSMBVal.Add((Byte)i);
                vt.DDRRef4.Add((Int64)(12000 + (0x60 - i) * step));
            }


            for (int i = 0x81; i <= 0xFF; i++)
            {
                vt.DDRRef4ToSMBVal.Add((Byte)i);
                vt.DDRRef4.Add((Int64)(60500 + ((i - 0x81) * step)));
            }
        }

        /// <summary>
        /// Same 0 to 1300 table as buildVolTable2, with a -1 first in both lists, stored in
        /// DDRRef5. Code i gives 80000 + 100 * i.
        /// </summary>
        void buildRefVolTable5()
        {
            Int64 stepVal = 1300, stepV = 210000;
            vt.DDRRef5.Add(-1);
            vt.DDRRef5ToSMBVal.Add(-1);
            for (long i = 0; i <= stepVal; i++)
            {
                vt.DDRRef5ToSMBVal.Add((int)i);
                vt.DDRRef5.Add((Int64)(80000 + Math.Abs(i * (stepV - 80000) / stepVal)));
            }
        }

        /// <summary>
        /// A CPU name containing "SkyLake" gets the 500-step layout of buildRefVolTable3. Any other
        /// CPU gets 1000 per code: codes 168 down to 129 for 60000 through 99000, then 0 to 100 for
        /// 100000 through 200000.
        /// </summary>
        void buildRefVolTable6()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                int step = 500;
                for (int i = 0x60; i >= 0x00; i--)
                {
                    vt.DDRRef6ToSMBVal.Add((Byte)i);
                    vt.DDRRef6.Add((Int64)(12000 + (0x60 - i) * step));
                }

                for (int i = 0x81; i <= 0xFF; i++)
                {
                    vt.DDRRef6ToSMBVal.Add((Byte)i);
                    vt.DDRRef6.Add((Int64)(60500 + ((i - 0x81) * step)));
                }
            }
            else
            {
                // The bounds are Int64, so the products below are computed in 64 bits before
                // division.
                Int64 stepValSTART = 168, stepValEND = 129, stepV1 = 60000, stepV2 = 99000;
                Int64 stepVal1 = 0, stepVal2 = 100, stepV3 = 100000, stepV4 = 200000;
                for (int i = (int)stepValSTART; i >= stepValEND; i--)
                {
                    vt.DDRRef6ToSMBVal.Add(i);
                    // For example, i = 140 gives 60000 + (-28 * 39000) / -39 = 60000 + 28000 =
                    // 88000.
                    vt.DDRRef6.Add((Int64)(stepV1 + Math.Abs((i - stepValSTART) * (stepV2 - stepV1) / (stepValEND - stepValSTART))));
                }
                for (int i = (int)stepVal1; i <= stepVal2; i++)
                {
                    vt.DDRRef6ToSMBVal.Add(i);
                    vt.DDRRef6.Add((Int64)(stepV3 + Math.Abs(i * (stepV4 - stepV3) / stepVal2)));
                }
            }
        }

        /// <summary>
        /// Same as buildRefVolTable6 on SkyLake. Otherwise the first range is wider: codes 188 down
        /// to 129 give 60000 through 119000, and codes 0 to 80 give 120000 through 200000, still
        /// 1000 per code.
        /// </summary>
        void buildRefVolTable7()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                int step = 500;
                for (int i = 0x60; i >= 0x00; i--)
                {
                    vt.DDRRef7ToSMBVal.Add((Byte)i);
                    vt.DDRRef7.Add((Int64)(12000 + (0x60 - i) * step));
                }

                for (int i = 0x81; i <= 0xFF; i++)
                {
                    vt.DDRRef7ToSMBVal.Add((Byte)i);
                    vt.DDRRef7.Add((Int64)(60500 + ((i - 0x81) * step)));
                }
            }
            else
            {
                Int64 stepValSTART = 188, stepValEND = 129, stepV1 = 60000, stepV2 = 119000;
                Int64 stepVal1 = 0, stepVal2 = 80, stepV3 = 120000, stepV4 = 200000;
                for (int i = (int)stepValSTART; i >= stepValEND; i--)
                {
                    vt.DDRRef7ToSMBVal.Add(i);
                    // The divisor 129 - 188 = -59 against 119000 - 60000 = 59000 keeps the step at
                    // 1000; i = 150 gives 60000 + 38000 = 98000.
                    vt.DDRRef7.Add((Int64)(stepV1 + Math.Abs((i - stepValSTART) * (stepV2 - stepV1) / (stepValEND - stepValSTART))));
                }
                for (int i = (int)stepVal1; i <= stepVal2; i++)
                {
                    vt.DDRRef7ToSMBVal.Add(i);
                    // 80000 / 80 is again 1000 per code, so code 80 lands exactly on 200000.
                    vt.DDRRef7.Add((Int64)(stepV3 + Math.Abs(i * (stepV4 - stepV3) / stepVal2)));
                }
            }
        }

        /// <summary>
        /// Like buildVolTable4, with the same VOL4_SLV register, the same 80000 to 200000 span and
        /// the leading -1. The step comes from bit 1 instead of bit 0, so DDRRef8 and Vol4 can have
        /// different spacing on one board.
        /// </summary>
        void buildRefVolTable8()
        {
            byte val = (Byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL4_SLV, 88);  // SMB 0x58
            val = (byte)((val & 0x02) >> 1);
            Int64 step = val == 0 ? 500 : 1000;
            Int64 start = 80000, end = 200000, currval = 0;
            int stpval = 0;
            vt.DDRRef8.Add(-1);
            do
            {
                currval = start + step * stpval;
                vt.DDRRef8.Add(currval);
                stpval++;
            } while (currval != end);
        }

        /// <summary>
        /// Returns at once on SkyLake, where SystemInfor gives RefVol9 no label. Otherwise it
        /// builds the same 141-entry 168..129 and 0..100 layout that KabyLake uses for Vol3.
        /// </summary>
        void buildRefVolTable9()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake")) 
                return;

            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((Int64)(60000 + Math.Abs(((long)i - 168) * (99000 - 60000) / (129 - 168))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((Int64)(100000 + Math.Abs(i * (200000 - 100000) / 100)));
            }
        }

        /// <summary>
        /// Codes 40 down to 1 give 60000 through 99000 and codes 128 to 228 give 100000 through
        /// 200000, 1000 per code, on any CPU. For example, code 30 gives 70000 and code 150 gives
        /// 122000.
        /// </summary>
        void buildRefVolTable10()
        {
            for (int i = 40; i >= 1; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((Int64)(60000 + Math.Abs(((long)i - 40) * (99000 - 60000) / (1 - 40))));
            }
            for (int i = 128; i <= 228; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((Int64)(100000 + Math.Abs(((long)i - 128) * (200000 - 100000) / (228 - 128))));
            }
        }

        #endregion

        #region 3. Public Method

        /// <summary>
        /// Maps a SYSTEMINFOR key to a string: a vendor or chip name, a display label for a
        /// voltage, fan or temperature, or "1". An empty result is what buildTable and the
        /// constructor test to skip a table. Several labels depend on whether the CPU name contains
        /// "KabyLake" or "SkyLake". Keys with no case, and those under No Support, return an empty
        /// string.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string str = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    str = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    // NBChip and SBChip both return the inherited sMB string.
                    str = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    str = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    str = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    str = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    str = "NCT6792D";
                    break;
                // These keys return "1" rather than a label text; GPUFrequencyMAX, ShowHWVol1,
                // OverClockPage and OCGeniePage do the same.
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    str = "Base Clock (MHz)";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    // The Vol1 label follows the same KabyLake test as buildVolTable1, so it names
                    // whichever table that method builds.
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "CPU Core voltage" : "VCCIN voltage";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "CPU Core voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    // The Vol3 label also follows the KabyLake test, as does the layout
                    // buildVolTable3 picks.
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "ST V6 voltage" : "Ring voltage";
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    str = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "DRAM CH_A/B (V)";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    str = "DRAM CH_C/D (V)";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    str = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "DRAM VPP CH_A/B (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    str = "DRAM VPP CH_C/D (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "DRAM VREF CH_C (V)" : "DRAM VREF CH_A (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "DRAM VREF CH_D (V)" : "DRAM VREF CH_B (V)";
                    break;
                // RefVol6, RefVol7 and RefVol9 test for "SkyLake", not "KabyLake", matching the
                // tests inside their builders.
                case (int)SYSTEMINFOR.RefVol6:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake")) ? "DRAM VREF CH_C (V)" : "PLL voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake")) ? "DRAM VREF CH_D (V)" : "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    str = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake")) ? "" : "ST voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    str = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "CPU Core voltage offset";
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "Ring voltage offset";
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "Uncore voltage offset";
                    break;
                case (int)SYSTEMINFOR.HMVol1:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "VCCIN voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    str = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "DRAM CH_A/B voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    str = "DRAM CH_C/D voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    str = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol6:
                    str = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "Ring voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    str = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    str = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    str = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    str = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    str = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    str = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    str = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    str = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    // An explicit empty string, the same result as a key with no case.
                    str = "";
                    break;

                case (int)SYSTEMINFOR.EtherNetID:
                    str = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    str = "Realtek";
                    break;

                #region No Support

                // These keys leave str as the empty string, which buildTable and the constructor
                // read as no label.
                case (int)SYSTEMINFOR.GPUFrequency:
                case (int)SYSTEMINFOR.PWMSVID:
                case (int)SYSTEMINFOR.DIMMNum:
                case (int)SYSTEMINFOR.CPUVcoreOffset:
                case (int)SYSTEMINFOR.SensorPage:
                case (int)SYSTEMINFOR.NewFlag:
                case (int)SYSTEMINFOR.NewBIOS:
                case (int)SYSTEMINFOR.LEDPage:
                    break;

                #endregion
            }
            // str starts as an empty string and changes only in the cases above.
            return str.ToString();
        }

        #endregion
    }
}
