/*
 * Describes one mainboard model to the rest of the program. SystemInfor maps numeric item ids to
 * display labels. The build methods fill the inherited vt lists with the voltage values each
 * setting can take, and many fill a matching ...ToSMBVal list that holds the code for the value at
 * the same index. Both the labels and the tables depend on whether
 * MOTHERBOARD_VARIABLE.CPU_Real_Name contains "KabyLake" or "SkyLake", and buildTable builds a
 * table only when SystemInfor returns a non-empty label for the same id. Every builder only
 * appends to its lists, so building a table twice leaves a second run of entries.
 */
using System;
using System.Collections.Generic;

namespace CommandCenter.MB.X99
{
    /// <summary>
    /// MS7A91 的主機板物件
    /// </summary>
    internal class MS7A91_1 : Mainboard
    {
        #region Variable
        /// <summary>
        /// Device addresses, cast to byte before they are passed to Class_MSISMBService.ByteRead;
        /// the build methods read VOL1_SLV, VOL4_SLV and REFVOL8_SLV. Many members share a value
        /// (REFVOL8_SLV and VOL4_SLV are both 0xea, and REFVOL6, 7 and 9 are all 0x24), so
        /// converting a value back to a member name cannot tell them apart.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,

            VOL1_SLV = 0xe0,
            VOL1_PORT = 0xe3,

            VOL2_SLV = 0xFF,
            VOL2_PORT = 0xFF,           

            VOL3_SLV = 0xFF,
            VOL3_PORT = 0xFF,

            VOL4_SLV = 0xea,
            VOL4_PORT = 0xe4,

            VOL5_SLV = 0x42,
            VOL5_PORT = 0x01,

            VOL6_SLV = 0x44,
            VOL6_PORT = 0x01,

            REFVOL1_SLV = 0x2a,
            REFVOL1_PORT = 0x03,

            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x03,

            REFVOL3_SLV = 0x26,
            REFVOL3_PORT = 0x02,

            REFVOL4_SLV = 0x26,
            REFVOL4_PORT = 0x3,

            REFVOL5_SLV = 0xff,
            REFVOL5_PORT = 0xff,

            REFVOL6_SLV = 0x24,
            REFVOL6_PORT = 0x3,

            REFVOL7_SLV = 0x24,
            REFVOL7_PORT = 0x2,

            REFVOL8_SLV = 0xea,
            REFVOL8_PORT = 0xe3,
            
            REFVOL9_SLV = 0x24,
            REFVOL9_PORT = 0x1,

            REFVOL10_SLV = 0x2a,
            REFVOL10_PORT = 0x1,

            VREF_C_SLV = 0x28,
            VREF_C_PORT = 0x1,
            VREF_D_SLV = 0x28,
            VREF_D_PORT = 0x2,

            ST_V6_SLV = 0x2a,
            ST_V6_PORT = 0x2,

            CPU_PHASE = 0x8a,
            POWER_METER = 0xb4,
            POWERGEN = 0x00,

            HW_MONITOR2 = 0x5c,
            HW_MONITOR3 = 0x5a,
        }

        /// <summary>
        /// Upper and lower limit pairs per item; every _Lower member is 0 except FSB_Lower, which
        /// is 97.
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
            VolOffset6_Lower = 0,
        }

        /// <summary>
        /// Codes paired index for index with VCCIN; buidSVIDMailboxTable is the only code here that
        /// fills either list.
        /// </summary>
        private List<int> VCCINToSMBVal = new List<int>();
        /// <summary>
        /// Public, unlike its code list. It stays empty until buidSVIDMailboxTable runs, which
        /// happens only through buildVolTable1 for a CPU name without "KabyLake".
        /// </summary>
        public List<long> VCCIN = new List<long>();
        #endregion

        /// <summary>
        /// The constructor builds only part of the tables: the Vol1 core table on KabyLake, Vol2 on
        /// any other CPU, and then Vol6. Vol1 for other CPUs, the VCCIN lists and the remaining
        /// tables come only from buildTable.
        /// </summary>
        public MS7A91_1()
        {
            // String.Contains is case-sensitive, so only the exact spelling "KabyLake" selects
            // this branch; the same check recurs in most builders and labels.
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                buildVolTable1();
            }
            else
            {
                buildVolTable2();
            }
           
            // SystemInfor(11) returns "DRAM CH_C/D (V)" for every CPU name, so Vol6 is built in
            // every case.
            if (this.SystemInfor(11) != "")     //Vol6 
            {
                buildVolTable6();
            }
            
            // The gate follows SystemInfor's label for id 17; while that label is empty, DDRRef5
            // is not built here.
            if (this.SystemInfor(17) != "")   //Ref5
            {
                buildRefVolTable5();
            }
        }

        #region Build voltage table

        /// <summary>
        /// Fills vt.Vol1 with a -1 entry and then an evenly stepped run from 60000 to 210000, where
        /// the step comes from bit 0 of the byte at offset 88 of VOL1_SLV. With the bit clear the
        /// step is 500, giving 301 values (60000, 60500, ... 210000) and 302 entries with the -1;
        /// with the bit set the step is 1000, giving 151 values.
        /// </summary>
        private void buildCoreTable()
        {
            byte tmpColck = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 88);
            tmpColck = (byte)(tmpColck & 0x01);
            long tickStep = tmpColck == 0 ? 500 : 1000;   

            long startVal = 60000; 
            long targetVal = 210000;  

            long corevol = 0;
            int  count = 0;
            // Because -1 is stored first, the real values start at index 1.
            vt.Vol1.Add(-1);
            // The loop stops only on exact equality, so targetVal - startVal must stay a multiple
            // of both possible steps; 150000 is, but a span that is not would step past the target
            // and never end. The same rule holds for every do/while builder below.
            do
            {
                corevol = startVal + tickStep * count;
                vt.Vol1.Add(corevol);
                count++;
            }while (corevol != targetVal);
        }

        /// <summary>
        /// Same pattern as buildCoreTable, but over 120000..304000 and keyed by bit 1 of offset 88,
        /// which (x &amp; 0x02) &gt;&gt; 1 turns into 0 or 1. The 184000 span gives 369 values at
        /// step 500 or 185 at step 1000, after the leading -1. It shares vt.Vol1 with
        /// buildCoreTable, and buildVolTable1 calls exactly one of the two.
        /// </summary>
        private void buildSVIDTable()
        {
            byte tmpColck = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 88);
            tmpColck = (byte)((tmpColck & 0x02)>>1);
            long tickStep = tmpColck == 0 ? 500 : 1000; 

            long startVal =  120000; 
            long targetVal = 304000; 

            long corevol = 0;
            int count = 0;
            vt.Vol1.Add(-1);

            do
            {
                corevol = startVal + tickStep * count;
                vt.Vol1.Add(corevol);
                count++;
            } while (corevol != targetVal);  
        }

        /// <summary>
        /// Adds 1884 pairs, one for each code from 1229 to 3112, mapping each code linearly onto
        /// 120000..304000 and rounding down. For example, code 1230 gives 184000 / 1883 = 97, so
        /// the value is 120097.
        /// </summary>
        private void buidSVIDMailboxTable()
        {
            for (int count = 1229; count <= 3112; count++)
            {
                VCCINToSMBVal.Add(count);
                // Integer arithmetic: 0x1D4C0 is 120000 and 0x2CEC0 is 184000, so count 1229 gives
                // 120000 and count 3112 gives 120000 + 184000 = 304000. The product is at most
                // 1883 * 184000, which fits in an int. VCCIN and VCCINToSMBVal grow together and
                // must stay the same length.
                VCCIN.Add(0x0001D4C0 + (Math.Abs(count - 1229) * 0x0002CEC0) / 1883);
            }
           
        }

        /// <summary>
        /// Chooses the Vol1 layout from the CPU name: KabyLake gets the core table, and any other
        /// name gets the SVID table plus the VCCIN mailbox lists. The check is repeated here
        /// because buildTable(6) calls this method without making it.
        /// </summary>
        private void buildVolTable1()
        {
            //CPU Voltage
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
        /// Leaves Vol2 empty on KabyLake, which matches SystemInfor(7) returning "" there.
        /// Otherwise it stores -1 in both lists, then 1301 pairs of code count and value 80000 +
        /// count * 130000 / 1300 (0x13880 is 80000), which is 80000 + 100 * count. Code 5 gives
        /// 80500 and code 1300 gives 210000.
        /// </summary>
        private void buildVolTable2()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }
            //CPU Voltage Offset
            long ValMin = 1300;
            long ValMax = 210000;

            vt.Vol2.Add(-1);
            vt.Vol2ToSMBVal.Add(-1);
            for (int count = 0; count <= ValMin; count++)
            {
                vt.Vol2ToSMBVal.Add(count);
                // ValMax is long, so count * 130000 is computed in 64 bits; the largest product,
                // 169000000, would fit an int as well.
                vt.Vol2.Add(0x00013880 + (Math.Abs(count * (ValMax - 0x00013880) / ValMin)));
            }
        }

        /// <summary>
        /// Has two layouts. For KabyLake, codes 168 down to 129 map to 60000..99000, since (count -
        /// 168) * 39000 / -39 equals (168 - count) * 1000; code 150, for example, gives 78000.
        /// Codes 0..100 then map to 100000..200000, for 141 pairs with no -1 entry. Other CPUs get
        /// the same -1-led 80000..210000 table as buildVolTable2.
        /// </summary>
        private void buildVolTable3()
        {
            int count;

            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                for (count = 168; count >= 129; count--)
                {
                    vt.Vol3ToSMBVal.Add(count);
                    vt.Vol3.Add(0x0000ea60 + (Math.Abs((count - 168) * 0x00009858 / -39)));
                }

                // Codes restart at 0 after 129, so the code list is out of order while the values
                // keep rising by 1000 across the join (99000, then 100000).
                for (int countb = 0; countb <= 100; countb++)
                {
                    vt.Vol3ToSMBVal.Add(countb);
                    vt.Vol3.Add(0x000186A0 + (Math.Abs(countb * 0x000186A0 / 100)));
                }
                return;
            }
            long ValMin = 1300;
            long ValMax = 210000;

            vt.Vol3.Add(-1);
            vt.Vol3ToSMBVal.Add(-1);
            for (int countb = 0; countb <= ValMin; countb++)
            {
                // Each count is stored as its own code, so codes keep rising with the voltage
                // and a code lookup matches a single index.
                vt.Vol3ToSMBVal.Add(countb);
                vt.Vol3.Add(0x00013880 + (Math.Abs(countb * (ValMax - 0x00013880) / ValMin)));
            }
        }

        /// <summary>
        /// Like buildCoreTable, but for Vol4 over 80000..200000, with the step taken from bit 0 at
        /// offset 88 of VOL4_SLV. That gives 241 values at step 500 or 121 at step 1000, after the
        /// leading -1; no code list is filled.
        /// </summary>
        private void buildVolTable4()
        {
            byte tmpColck = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL4_SLV, 88);
            tmpColck = (byte)(tmpColck & 0x01);
            long tickStep = tmpColck == 0 ? 500 : 1000;

            long startVal = 80000;
            long targetVal = 200000;

            long vol = 0;
            int count = 0;
            vt.Vol4.Add(-1);
            do
            {
                vol = startVal + tickStep * count;
                vt.Vol4.Add(vol);
                count++;
            } while (vol != targetVal);
        }

        /// <summary>
        /// Empty on KabyLake. Otherwise it adds 141 values, 60000 to 200000 in steps of 1000, with
        /// no -1 entry and no code list, so the first real value sits at index 0.
        /// </summary>
        private void buildVolTable5()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }
            
            long startVal = 60000; 
            long targetVal = 200000;

            long vol = 0;
            int count = 0;

            do
            {
                vol = startVal + 1000 * count;
                vt.Vol5.Add(vol);
                count++;
            } while (vol != targetVal);
        }

        /// <summary>
        /// The same 141-value run as buildVolTable5, stored in Vol6 for any CPU.
        /// </summary>
        private void buildVolTable6()
        {

            long startVal = 60000; 
            long targetVal = 200000; 

            long vol = 0;
            int count = 0;

            do
            {
                vol = startVal + 1000 * count;
                vt.Vol6.Add(vol);
                count++;
            } while (vol != targetVal);
        }

        /// <summary>
        /// Adds 991 pairs of code count and value count * 100, covering 0..99000; code 50 gives
        /// 5000.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int count = 0; count <= 990; count++)
            {
                vt.VolOffset1ToSMBVal.Add(count);
                vt.VolOffset1.Add(count * 100);
            }
        }

        /// <summary>
        /// The same 991-pair layout as buildVolOffsetTable1, stored in VolOffset2.
        /// </summary>
        private void buildVolOffsetTable2()
        {
            for (int count = 0; count <= 990; count++)
            {
                vt.VolOffset2ToSMBVal.Add(count);
                vt.VolOffset2.Add(count * 100);
            }
        }

        /// <summary>
        /// The same 991-pair layout, stored in VolOffset3.
        /// </summary>
        private void buildVolOffsetTable3()
        {
            for (int count = 0; count <= 990; count++)
            {
                vt.VolOffset3ToSMBVal.Add(count);
                vt.VolOffset3.Add(count * 100);
            }
        }

        /// <summary>
        /// The same 991-pair layout, stored in VolOffset4.
        /// </summary>
        private void buildVolOffsetTable4()
        {
            for (int count = 0; count <= 990; count++)
            {
                vt.VolOffset4ToSMBVal.Add(count);
                vt.VolOffset4.Add(count * 100);
            }
        }

        /// <summary>
        /// The same 991-pair layout, stored in VolOffset5.
        /// </summary>
        private void buildVolOffsetTable5()
        {
            for (int count = 0; count <= 990; count++)
            {
                vt.VolOffset5ToSMBVal.Add(count);
                vt.VolOffset5.Add(count * 100);
            }
        }

        /// <summary>
        /// The same 991-pair layout, stored in VolOffset6.
        /// </summary>
        private void buildVolOffsetTable6()
        {
            for (int count = 0; count <= 990; count++)
            {
                vt.VolOffset6ToSMBVal.Add(count);
                vt.VolOffset6.Add(count * 100);
            }
        }

        /// <summary>
        /// Builds the table for one item id, using the same ids SystemInfor labels. Each voltage
        /// case first checks that the label is non-empty, so an item without a label for the
        /// detected CPU gets no table. Id 12 and any id without a case do nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            string Voltemp = "";

            switch (Vol)
            {
                case 6:
                    // The constructor has already built Vol1 on KabyLake, Vol2 on other CPUs and
                    // Vol6 on all of them, so calling ids 6, 7 or 11 in those cases appends a
                    // second copy.
                    if (this.SystemInfor(6) != "")
                        buildVolTable1();
                    break;

                case 7:
                    if (this.SystemInfor(7) != "")
                        buildVolTable2();
                    break;

                case 8:
                    if (this.SystemInfor(8) != "")
                        buildVolTable3();
                    break;

                case 9:
                    if (this.SystemInfor(9) != "")
                        buildVolTable4();
                    break;

                case 10:
                    if (this.SystemInfor(10) != "")
                        buildVolTable5();
                    break;

                case 11:
                    if (this.SystemInfor(11) != "")
                        buildVolTable6();
                    break;

                case 13:
                    if (this.SystemInfor(13) != "")
                        buildRefVolTable();
                    break;

                case 14:
                    if (this.SystemInfor(14) != "")
                        buildRefVolTable2();
                    break;

                case 15:
                    if (this.SystemInfor(15) != "")
                        buildRefVolTable3();
                    break;

                case 16:
                    if (this.SystemInfor(16) != "")
                        buildRefVolTable4();
                    break;

                case 17:
                    if (this.SystemInfor(17) != "")
                        buildRefVolTable5();
                    break;

                case 18:
                    if (this.SystemInfor(18) != "")
                        buildRefVolTable6();
                    break;

                case 19:
                    if (this.SystemInfor(19) != "")
                        buildRefVolTable7();
                    break;

                case 20:
                    if (this.SystemInfor(20) != "")
                        buildRefVolTable8();
                    break;

                case 21:
                    if (this.SystemInfor(21) != "")
                        buildRefVolTable9();
                    break;

                case 22:
                    if (this.SystemInfor(22) != "")
                        buildRefVolTable10();
                    break;

                case 23:
                    if (this.SystemInfor(23) != "")
                        buildVolOffsetTable1();
                    break;

                case 24:
                    if (this.SystemInfor(24) != "")
                        buildVolOffsetTable2();
                    break;

                case 25:
                    if (this.SystemInfor(25) != "")
                        buildVolOffsetTable3();
                    break;

                case 26:
                    if (this.SystemInfor(26) != "")
                        buildVolOffsetTable4();
                    break;

                case 27:
                    if (this.SystemInfor(27) != "")
                        buildVolOffsetTable5();
                    break;

                case 28:
                    if (this.SystemInfor(28) != "")
                        buildVolOffsetTable6();
                    break;

                case 29:
                    // Adds 50 labels to csFanThreshold, from "100 rpm" to "5000 rpm" in steps of
                    // 100.
                    for (int count = 1; count <= 50; count++)
                    {
                        Voltemp = (count * 100) + " rpm";
                        this.csFanThreshold.Add(Voltemp);
                    }
                    break;

                // Ids 52 and 53 share one case, and each call appends the same four duty strings,
                // so building both leaves eight entries in csFanCtl.
                case 52:
                case 53:
                    this.csFanCtl.Add("100");
                    this.csFanCtl.Add("75");
                    this.csFanCtl.Add("50");
                    this.csFanCtl.Add("25");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Skipped on KabyLake, matching the empty label for id 13. Otherwise codes 254 down to 129
        /// map to 124000..249000, since the term reduces to (254 - count) * 1000; code 200, for
        /// example, gives 178000. Codes 0..127 then map to 250000..377000, for 254 pairs with
        /// values rising by 1000 throughout.
        /// </summary>
        private void buildRefVolTable()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }

            for (int count = 254; count >= 129; count--)
            {
                vt.DDRRefToSMBVal.Add( count);
                vt.DDRRef.Add(0x0001E460 + (Math.Abs((count - 254) * 0x0001E848 / -125)));
            }

            for (int countb = 0; countb <= 127; countb++)
            {
                vt.DDRRefToSMBVal.Add(countb);
                vt.DDRRef.Add(0x0003D090 + (Math.Abs(countb * 0x0001F018 / 127)));
            }
        }

        /// <summary>
        /// The same 254-pair table as buildRefVolTable, stored in DDRRef2 for any CPU.
        /// </summary>
        private void buildRefVolTable2()
        {
            for (int count = 254; count >= 129; count--)
            {
                vt.DDRRef2ToSMBVal.Add(count);
                vt.DDRRef2.Add(0x0001E460 + (Math.Abs((count - 254) * 0x0001E848 / -125)));
            }

            for (int countb = 0; countb <= 127; countb++)
            {
                vt.DDRRef2ToSMBVal.Add(countb);
                vt.DDRRef2.Add(0x0003D090 + (Math.Abs(countb * 0x0001F018 / 127)));
            }
        }
        
        /// <summary>
        /// Builds a 500-step table (0x1F4) from two code runs. Codes 0x60 down to 0 give
        /// 12000..60000, because 0x2EE0 is 12000; code 0x50, for example, gives 12000 + 16 * 500 =
        /// 20000. Codes 0x81..0xFF then give 60500..123500, because 0xEC54 is 60500. Values rise by
        /// 500 across the join, codes 0x61..0x80 are absent, and there are 224 pairs in all.
        /// </summary>
        private void buildRefVolTable3()
        {
            int TickStep = 0x000001F4;

            for (int count = 0x60; count >= 0x00; count--)
            {
                vt.DDRRef3ToSMBVal.Add(count);
                vt.DDRRef3.Add(0x00002EE0 + (0x60 - count) * TickStep);
            }
            for (int count = 0x81; count <= 0xFF; count++)
            {
                vt.DDRRef3ToSMBVal.Add(count);
                vt.DDRRef3.Add(0x0000EC54 + (count - 0x81) * TickStep);
            }
        }

        /// <summary>
        /// The same layout as buildRefVolTable3, stored in DDRRef4; the (int)(byte) cast leaves
        /// codes 0..255 unchanged.
        /// </summary>
        private void buildRefVolTable4()
        {
            int TickStep = 0x000001F4;

            for (int count = 0x60; count >= 0x00; count--)
            {
                vt.DDRRef4ToSMBVal.Add((int)(byte)count);
                vt.DDRRef4.Add(0x00002EE0 + (0x60 - count) * TickStep);
            }
            for (int count = 0x81; count <= 0xFF; count++)
            {
                vt.DDRRef4ToSMBVal.Add((int)(byte)count);
                vt.DDRRef4.Add(0x0000EC54 + (count - 0x81) * TickStep);
            }
        }
        
        /// <summary>
        /// The same -1-led 80000..210000 table as buildVolTable2, stored in DDRRef5.
        /// </summary>
        private void buildRefVolTable5()
        {
            long ValMin = 1300;
            long ValMax = 210000;

            vt.DDRRef5.Add(-1);
            vt.DDRRef5ToSMBVal.Add(-1);
            for (int count = 0; count <= ValMin; count++)
            {
                vt.DDRRef5ToSMBVal.Add(count);
                vt.DDRRef5.Add(0x00013880 + (Math.Abs(count * (ValMax - 0x00013880) / ValMin)));
            }
        }

        /// <summary>
        /// A name containing "SkyLake" gets the buildRefVolTable3 layout. Any other name gets the
        /// 168..129 / 0..100 layout from buildVolTable3's KabyLake branch, 60000..200000 in steps
        /// of 1000. This follows the same check that switches SystemInfor(18)'s label.
        /// </summary>
        private void buildRefVolTable6()
        {
            int count;
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                int TickStep = 0x000001F4;

                for (count = 0x60; count >= 0x00; count--)
                {
                    vt.DDRRef6ToSMBVal.Add((int)(byte)count);
                    vt.DDRRef6.Add(0x00002EE0 + (0x60 - count) * TickStep);
                }
                for (count = 0x81; count <= 0xFF; count++)
                {
                    vt.DDRRef6ToSMBVal.Add((int)(byte)count);
                    vt.DDRRef6.Add(0x0000EC54 + (count - 0x81) * TickStep);
                }
            }
            else
            {
                for (count = 168; count >= 129; count--)
                {
                    vt.DDRRef6ToSMBVal.Add(count);
                    vt.DDRRef6.Add(0x0000ea60 + (Math.Abs((count - 168) * 0x00009858 / -39)));
                }

                for (int countb = 0; countb <= 100; countb++)
                {
                    vt.DDRRef6ToSMBVal.Add((int)(byte)countb);
                    vt.DDRRef6.Add(0x000186A0 + (Math.Abs(countb * 0x000186A0 / 100)));
                }
                return;
            }
        }

        /// <summary>
        /// SkyLake gets the buildRefVolTable3 layout. Otherwise codes 188 down to 129 give
        /// 60000..119000, since 0xE678 is 59000 and the term reduces to (188 - count) * 1000; code
        /// 160, for example, gives 88000. Codes 0..80 then give 120000..200000, at 80000 / 80 =
        /// 1000 per code, for 141 pairs.
        /// </summary>
        private void buildRefVolTable7()
        {
            int count;
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                int TickStep = 0x000001F4;

                for (count = 0x60; count >= 0x00; count--)
                {
                    vt.DDRRef7ToSMBVal.Add((int)(byte)count);
                    vt.DDRRef7.Add(0x00002EE0 + (0x60 - count) * TickStep);
                }
                for (count = 0x81; count <= 0xFF; count++)
                {
                    vt.DDRRef7ToSMBVal.Add((int)(byte)count);
                    vt.DDRRef7.Add(0x0000EC54 + ((count - 0x81) * TickStep));
                }
            }
            else
            {
                for (count = 188; count >= 129; count--)
                {
                    vt.DDRRef7ToSMBVal.Add(count);
                    vt.DDRRef7.Add(0x0000ea60 + (Math.Abs((count - 188) * 0x0000E678 / -59)));
                }

                for (int countb = 0; countb <= 80; countb++)
                {
                    vt.DDRRef7ToSMBVal.Add((int)(byte)countb);
                    vt.DDRRef7.Add(0x0001D4C0 + (Math.Abs(countb * 0x00013880 / 80)));
                }

                return;
            }
        }
        
        /// <summary>
        /// Same shape as buildVolTable4 (-1, then 80000..200000), but the step comes from bit 1 at
        /// offset 88. REFVOL8_SLV has the same value as VOL4_SLV, so both methods read one byte and
        /// differ only in the bit they take.
        /// </summary>
        private void buildRefVolTable8()
        {
            byte tmpColck = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.REFVOL8_SLV, 88);
            tmpColck = (byte)((tmpColck & 0x02) >> 1);
            long tickStep = tmpColck == 0 ? 500 : 1000;  

            long startVal = 80000;  
            long targetVal = 200000;

            long vol = 0;
            int count = 0;
            vt.DDRRef8.Add(-1);
            do
            {
                vol = startVal + tickStep * count;
                vt.DDRRef8.Add(vol);
                count++;
            } while (vol != targetVal);
        }

        /// <summary>
        /// Empty for SkyLake; otherwise it builds the 168..129 / 0..100 table, 141 pairs covering
        /// 60000..200000 in steps of 1000.
        /// </summary>
        private void buildRefVolTable9()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                return;
            }
            for (int count = 168; count >= 129; count--)
            {
                vt.DDRRef9ToSMBVal.Add(count);
                vt.DDRRef9.Add(0x0000ea60 + (Math.Abs((count - 168) * 0x00009858 / -39)));
            }

            for (int countb = 0; countb <= 100; countb++)
            {
                vt.DDRRef9ToSMBVal.Add((int)(byte)countb);
                vt.DDRRef9.Add(0x000186A0 + (Math.Abs(countb * 0x000186A0 / 100)));
            }
        }

        /// <summary>
        /// The same 141 values as buildRefVolTable9 but with other codes: 0x28 down to 1 give
        /// 60000..99000, and 0x80..0xE4 give 100000..200000 (code 0x90, for example, gives 116000).
        /// It is built for any CPU.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int count = 0x28; count >= 0x01; count--)
            {
                vt.DDRRef10ToSMBVal.Add(count);
                vt.DDRRef10.Add(0x0000ea60 + (Math.Abs((count - 40) * 0x00009858 / -39)));
            }

            for (int countb = 0x80; countb <= 0xE4; countb++)
            {
                vt.DDRRef10ToSMBVal.Add((int)(byte)countb);
                vt.DDRRef10.Add(0x000186A0 + (Math.Abs((countb - 0x80) * 0x000186A0 / 100)));
            }
        }
        #endregion

        /// <summary>
        /// Maps a numeric item id to a display string, and an empty result marks that item as
        /// absent for buildTable and the constructor. The labels rest on two separate checks, one
        /// for "KabyLake" and one for "SkyLake", so a name containing neither gets the second
        /// string of every such pair.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string Val = "";
            switch (info)
            {
                case 73:
                    Val = "Intel";
                    break;
                case 74:
                    Val = sMB;
                    break;
                case 75:
                    Val = "Intel";
                    break;
                case 76:
                    Val = sMB;
                    break;
                case 77:
                    Val = "Nuvoton";
                    break;
                case 78:
                    Val = "NCT6792D";
                    break;
                case 2:
                    Val = "1";
                    break;
                case 5:
                    Val = "Base Clock (MHz)";
                    break;
                case 32:
                    Val = "1";
                    break;
                case 6:
                    // Id 6 labels Vol1, and buildVolTable1 chooses that table's layout by the same
                    // check.
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "CPU Core voltage" : "VCCIN voltage";
                    break;
                case 7:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "CPU Core voltage";
                    break;
                case 8:                    
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "ST V6 voltage" : "Ring voltage";
                    break;
                case 9:
                    Val = "IO voltage";
                    break;
                case 10:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "DRAM CH_A/B (V)";
                    break;
                case 11:
                    Val = "DRAM CH_C/D (V)";
                    break;
                case 12:
                    Val = "DDR VREF";
                    break;
                case 13:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "DRAM VPP CH_A/B (V)";
                    break;
                case 14:
                    Val = "DRAM VPP CH_C/D (V)";
                    break;
                case 15:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "DRAM VREF CH_C (V)" : "DRAM VREF CH_A (V)";
                    break;
                case 16:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "DRAM VREF CH_D (V)" : "DRAM VREF CH_B (V)";
                    break;
                case 18:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") ? "DRAM VREF CH_C (V)" : "PLL voltage";
                    break;
                case 19:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") ? "DRAM VREF CH_D (V)" : "PLL OC voltage";
                    break;
                case 20:
                    Val = "SA voltage";
                    break;
                case 21:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") ? "" : "ST voltage";
                    break;
                case 22:
                    Val = "PCH voltage";
                    break;
                case 23:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "CPU Core voltage offset";
                    break;
                case 24:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "Ring voltage offset";
                    break;
                case 26:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "Uncore voltage offset";
                    break;
                case 38:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "VCCIN voltage";
                    break;
                case 39:
                    Val = "IO voltage";
                    break;
                case 40:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "DRAM CH_A/B voltage";
                    break;
                case 41:
                    Val = "DRAM CH_C/D voltage";
                    break;
                case 42:
                    Val = "SA voltage";
                    break;
                case 43:
                    Val = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "Ring voltage";
                    break;
                case 52:
                    Val = "CPU fan 1";
                    break;
                case 53:
                    Val = "PUMP fan 1";
                    break;
                case 54:
                    Val = "SYS fan 1";
                    break;
                case 55:
                    Val = "SYS fan 2";
                    break;
                case 56:
                    Val = "SYS fan 3";
                    break;
                case 57:
                    Val = "SYS fan 4";
                    break;
                case 60:
                    Val = "1";
                    break;
                case 61:
                    Val = "1";
                    break;
                case 65:
                    Val = "CPU";
                    break;
                case 66:
                    Val = "System";
                    break;
                case 67:
                    Val = "";
                    break;
                case 70:
                    Val = "Intel";
                    break;
                case 72:
                    Val = "Realtek";
                    break;

                // These ids return "" explicitly, and any id with no case gets the same result
                // from the initial value of Val.
                case 1:
                case 79:
                case 80:
                case 81:
                case 82:
                case 83:
                case 84:
                    break;
            }

            return Val;
        }
    }
}
