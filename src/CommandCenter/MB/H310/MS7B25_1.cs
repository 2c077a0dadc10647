/*
 * Supplies data for one mainboard model: channel address constants, voltage limit constants,
 * voltage lookup tables and the label strings returned by SystemInfor. SystemInfor also acts as a
 * feature switch. The constructor and buildTable fill a table only when the matching title is
 * non-empty, and several titles depend on sMB containing "Z3". Most builders append to a pair of
 * parallel lists in the inherited vt, a value list and a code list, where index k of one matches
 * index k of the other. buildRefVolTable2 reads vt.Vol6, which the constructor fills first because
 * the DRAM title is a fixed string.
 */
using System;
using System.Windows;
using System.Management;
using System.Timers;
using System.Linq;

namespace CommandCenter.MB.H310
{
    internal class MS7B25_1 : Mainboard
    {
        /// <summary>
        /// Pairs of slave and port values per voltage channel. Several members share a number
        /// (VOL2_SLV, VOL3_SLV and REFVOL8_SLV are all 0x20), so only the slave and port together
        /// pick one channel. Because enum values can alias, converting such a number back to a name
        /// may yield any of the members that share it.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,          //H310

            /// <summary>
            /// VOL1 is the only pair using port 0x00. In the other pairs, ports 1, 2 and 3 line up
            /// with the CH8, CH16 and CH24 notes, that is, port times 8.
            /// </summary>
            VOL1_SLV = 0x80,            //Vcore
            VOL1_PORT = 0x00,

            VOL2_SLV = 0x20,           //Vccio
            VOL2_PORT = 0x01,          //CH8
            VOL3_SLV = 0x20,           //Vccsa
            VOL3_PORT = 0x02,          //CH16
            VOL4_SLV = 0x2A,           //GT
            VOL4_PORT = 0x02,          //CH16 
            VOL5_SLV = 0x26,           //VccST
            VOL5_PORT = 0x03,          //CH24

            VOL6_SLV = 0x26,           //DRAM
            VOL6_PORT = 0x01,          //CH8

            /// <summary>
            /// The REFVOL pairs reuse the slave numbers of the VOL pairs with other ports; for
            /// example, REFVOL5 shares slave 0x80 with VOL1 but uses port 0x01.
            /// </summary>
            REFVOL1_SLV = 0x28,        //DDRREF 40
            REFVOL1_PORT = 0x03,       //CH24

            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x01,       //CH8
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x02,       //CH16
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 0x01,       //CH8
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 0x01,       //CH8
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x03,       //CH24
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x02,       //CH16
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x03,       //CH24 
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 0x03,       //CH24
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x01,     //CH8  

            /// <summary>
            /// The two monitor entries have no port partner and use numbers not shared with any
            /// voltage slave or the clock entry.
            /// </summary>
            HW_MONITOR2 = 0x5C,         //Fan  H310 
            HW_MONITOR3 = 0x5A,         // H310 temperature
            
        }

        /// <summary>
        /// Upper and lower limits per quantity; every lower limit except FSB's is 0, so mostly the
        /// upper values differ between channels.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// FSB is the only pair with a non-zero lower bound, giving a band of 97 to 103, three
            /// on either side of 100.
            /// </summary>
            FSB_Upper = 103,
            FSB_Lower = 97,

            Vol1_Upper = 136000,
            Vol1_Lower = 0000,

            Vol2_Upper = 121000,
            Vol2_Lower = 0000,

            Vol3_Upper = 116000,
            Vol3_Lower = 0000,

            Vol4_Upper = 131000,
            Vol4_Lower = 0000,

            Vol5_Upper = 131000,
            Vol5_Lower = 0000,

            Vol6_Upper = 141000,
            Vol6_Lower = 0000,

            RefVol_Upper = 281000,
            RefVol_Lower = 0000,

            RefVol2_Upper = 81000,
            RefVol2_Lower = 0000,

            RefVol3_Upper = 81000,
            RefVol3_Lower = 0000,

            RefVol4_Upper = 131000,
            RefVol4_Lower = 0000,

            RefVol5_Upper = 136000,
            RefVol5_Lower = 0000,

            RefVol6_Upper = 131000,
            RefVol6_Lower = 0000,

            RefVol7_Upper = 121000,
            RefVol7_Lower = 0000,

            RefVol8_Upper = 131000,
            RefVol8_Lower = 0000,

            RefVol9_Upper = 116000,
            RefVol9_Lower = 0000,

            RefVol10_Upper = 350000,
            RefVol10_Lower = 0000,

            /// <summary>
            /// The offset limits (5000 to 20000) sit inside the 0 to 99000 span that the
            /// buildVolOffsetTable methods produce.
            /// </summary>
            VolOffset1_Upper = 5000,
            VolOffset1_Lower = 0000,

            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 0000,

            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 0000,

            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 0000,

            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 0000,

            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 0000
        }

        /// <summary>
        /// Only three tables are built at construction, each gated on its SystemInfor title. Vol1
        /// and RefVol5 need sMB to contain "Z3", while the DRAM title is a fixed string, so vt.Vol6
        /// is filled here. The other builders run only through buildTable.
        /// </summary>
        public MS7B25_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")                  /* CPU voltage 1st table, title */
            {
                ////載入vcore電壓表格[60000, 152000, 500]
                buildVolTable1();
            }
            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")              /* DRAM voltage 1st table, title */
            {
                ////載入array
                buildVolTable6();
            }
            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")          /* GT voltage table, title */
            {
                ////載入array
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Appends a leading -1 and then 60000 to 152000 in steps of 500, so vt.Vol1 ends with 186
        /// entries: index 1 holds 60000 and index 185 holds 152000. No code list is filled here.
        /// </summary>
        private void buildVolTable1()
        {
            long startVol = 60000;				//最初high limit數值
            long endVol = 152000;				//最終high limit數值	
            long offsetVol = 0;
            int index = 0;
            vt.Vol1.Add(-1);

            // The loop stops only when offsetVol equals endVol exactly, so endVol minus startVol
            // must be a whole multiple of the 500 step; here 92000 / 500 = 184 steps.
            do
            {
                offsetVol = startVol + 500 * index;
                vt.Vol1.Add(offsetVol);
                index++;
            } while (offsetVol != endVol);
        }

        /// <summary>
        /// Same stepping as buildVolTable1, but with a step of 1000 and no leading -1: 60000 to
        /// 200000 gives 141 entries, and the same exact-hit rule applies to the end value.
        /// </summary>
        private void buildVolTable2()
        {
            long startVol = 60000;				//最初high limit數值
            long endVol = 200000;				//最終high limit數值	
            long offsetVol = 0;
            int index = 0;

            do
            {
                offsetVol = startVol + 1000 * index;
                vt.Vol2.Add(offsetVol);
                index++;
            } while (offsetVol != endVol);
        }

        /// <summary>
        /// Builds two runs that join into one rising voltage list of 141 entries: codes 163 down to
        /// 129 give 60000 to 94000, then codes 0 to 105 give 95000 to 200000, each step adding
        /// 1000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // (i - 163) is zero or negative and the divisor is -34, so the term is already
                // (163 - i) * 1000 before Math.Abs; for i = 150 that is 13 * 1000, giving 73000.
                vt.Vol3.Add(60000 + Math.Abs(((i - 163) * 34000 / (-34))));
            }
            // The second run starts one step above the last value of the first run (94000 to
            // 95000), so the list has no gap or repeat.
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs((i * 105000 / 105)));
            }
        }

        /// <summary>
        /// Same two-run layout as buildVolTable3 with the split moved: codes 168 down to 129 give
        /// 60000 to 99000, and codes 0 to 100 give 100000 to 200000, 141 entries in all.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs(((i - 168) * 39000 / (-39))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs((i * 100000 / 100)));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, and codes 0 to 80 give 120000 to 200000,
        /// again 141 entries rising by 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs(((i - 188) * 59000 / (-59))));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs((i * 80000 / 80)));
            }
        }

        /// <summary>
        /// Same first run as buildVolTable5, but the second run goes on to code 100, so vt.Vol6
        /// spans 60000 to 220000 in 161 entries. Its first entry, 60000, is what buildRefVolTable2
        /// halves to get its midpoint.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs(((i - 188) * 59000 / (-59))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i * 100000 / 100)));
            }
        }

        /// <summary>
        /// Each offset table maps code i straight to i * 100 for i from 0 to 990: 991 entries from
        /// 0 to 99000, so the index and the code are equal and the value is the code times 100. The
        /// five methods below repeat this for the other offset lists.
        /// </summary>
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

        /// <summary>
        /// Fills the table named by Vol, using the same non-empty-title test as the constructor;
        /// ids with no case, or whose title is empty, change nothing. Apart from buildRefVolTable2,
        /// the builders append without clearing, so a second request for a table that is already
        /// filled appends a second copy, and the fan cases add their strings again each time.
        /// </summary>
        private void buildTable(int Vol)
        {
            int i;

            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:                             ////CPU voltage 1st table, title
                    if(SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "") 
                        buildVolTable1();                               //載入vcore電壓表格
                    break;
                case (int)SYSTEMINFOR.Vol2:                                 ////CPU voltage 2nd table, title
                    if(SystemInfor((int)SYSTEMINFOR.Vol2, 0) != "") 
                        buildVolTable2();
                    break;
                case (int)SYSTEMINFOR.Vol3:                                 ////CPU voltage 3rd table, title
                    if(SystemInfor((int)SYSTEMINFOR.Vol3, 0) != "") 
                        buildVolTable3();
                    break;
                case (int)SYSTEMINFOR.Vol4:                            ////CPU voltage 4th table, title
                    if(SystemInfor((int)SYSTEMINFOR.Vol4, 0) != "") 
                        buildVolTable4();
                    break;
                case (int)SYSTEMINFOR.Vol5:                                 ////CPU voltage 5th table, title
                    if(SystemInfor((int)SYSTEMINFOR.Vol5, 0) != "") 
                        buildVolTable5();
                    break;
                case (int)SYSTEMINFOR.Vol6:                           ////DRAM voltage 1st table, title
                    if(SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "") 
                        buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1, 0) != "") 
                        buildRefVolTable();
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2, 0) != "") 
                        buildRefVolTable2();
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3, 0) != "") 
                        buildRefVolTable3();
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4, 0) != "") 
                        buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "") 
                        buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6, 0) != "") 
                        buildRefVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7, 0) != "") 
                        buildRefVolTable7();
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8, 0) != "") 
                        buildRefVolTable8();
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9, 0) != "") 
                        buildRefVolTable9();
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10, 0) != "") 
                        buildRefVolTable10();
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if(SystemInfor((int)SYSTEMINFOR.Offset1, 0) != "")
                        buildVolOffsetTable1();
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if(SystemInfor((int)SYSTEMINFOR.Offset2, 0) != "")
                        buildVolOffsetTable2();
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if(SystemInfor((int)SYSTEMINFOR.Offset3, 0) != "")
                        buildVolOffsetTable3();
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if(SystemInfor((int)SYSTEMINFOR.Offset4, 0) != "")
                        buildVolOffsetTable4();
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if(SystemInfor((int)SYSTEMINFOR.Offset5, 0) != "")
                        buildVolOffsetTable5();
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if(SystemInfor((int)SYSTEMINFOR.Offset6, 0) != "")
                        buildVolOffsetTable6();
                    break;
                // Adds 50 labels from "100 rpm" to "5000 rpm"; i runs 1 to 50, and each label is i
                // * 100 plus the unit.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (i = 1; i <= 50; i++)
                    {
                        string fan = ((i * 100)).ToString() + " rpm";           //H310加 rpm
                        csFanThreshold.Add(fan);
                    }
                    break;
                // Both fan ids fill the same csFanCtl list with four percentage steps, highest
                // first, and this case has no title check.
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
        /// Codes 254 down to 129 give 124000 to 249000, and codes 0 to 127 give 250000 to 377000,
        /// 254 entries rising by 1000; for i = 200 the first formula yields 124000 + 54 * 1000 =
        /// 178000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * 125000 / (-125)));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs((i * 127000 / 127)));
            }
        }

        /// <summary>
        /// Builds the DDRRef2 lists around a midpoint taken from vt.Vol6, so it needs at least one
        /// Vol6 entry, which the constructor supplies. Below the midpoint, codes count down from
        /// lowCount to 1 while values rise from 12000 in steps of 500; from the midpoint up, codes
        /// run from 128.
        /// </summary>
        private void buildRefVolTable2()
        {
            int selectVol = 0;						//選取條件索引。[0, 1, 2, 3, 4, 5]
                                                    //Vcore , VCCIO, VCCSA, GT, VCCST, VDDQ
            long standardDDRRefVal = (selectVol >= 0) ? vt.Vol6[selectVol] / 2 : 60000;
            // With vt.Vol6[0] at 60000 the midpoint is 30000, so DDRMax is 29500, one step below
            // it. The low run ends at DDRMax, while the high run starts at the midpoint itself.
            long DDRMin = 1;                        //low limit
            long DDRMax = standardDDRRefVal - 500;  //high limit
            long DDRMinToSMBVal = 128;              //low limit
            long upperStartVal = standardDDRRefVal;

            // Clearing first makes each call rebuild these two lists instead of adding to them,
            // unlike the other builders.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // Number of 500 steps from 12000 to DDRMax, plus one for the start: (29500 - 12000) /
            // 500 + 1 = 36.
            int lowCount = (int)((DDRMax - 12000) / 500) + 1;
            for (int j = lowCount; j >= DDRMin; j--)
            {
                // Codes are capped at 127, so the low run never reaches the 128-and-up codes of
                // the high run. With lowCount at 36 the cap does not apply, but it would from a
                // DDRMax of 75500 up.
                vt.DDRRef2ToSMBVal.Add(j > 127 ? 127 : j);
                // Maps j linearly from lowCount..1 onto 12000..DDRMax. For j = 36 the term is 0,
                // giving 12000; for j = 1 it is (-35 * 17500) / -35 = 17500, giving 29500. Each
                // step adds 500.
                vt.DDRRef2.Add(12000 + Math.Abs((j - lowCount) * (DDRMax - 12000) / (DDRMin - lowCount)));
            }

            // With a midpoint of 30000, highCount is (123500 - 30000) / 500 + 128 = 315. Codes 128
            // to 254 give 30000 to 93000 in steps of 500; the run stops at code 254.
            for (int highCount = (int)((123500 - upperStartVal) / 500) + (int)DDRMinToSMBVal, j = (int)DDRMinToSMBVal; j <= highCount && j <= 254; j++)
            {
                // Codes above 254 are not listed, so each entry keeps its own code.
                vt.DDRRef2ToSMBVal.Add(j > 254 ? 254 : j);
                // Linear fill from upperStartVal at code 128 toward 123500 at highCount: for j =
                // 130 the term is 2 * 93500 / 187 = 1000, giving 31000.
                vt.DDRRef2.Add(upperStartVal + Math.Abs((j - DDRMinToSMBVal) * (123500 - upperStartVal) / (highCount - DDRMinToSMBVal)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500, and codes 128 to 255 give 60000 to 123500, both
        /// in steps of 500, 224 entries in all, with codes 97 to 127 absent. Here the divisions run
        /// first, and 47500 / -95 = -500 and 63500 / 127 = 500 are exact only because the numbers
        /// divide evenly; other limits would be truncated before the multiply.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * (47500 / (-95))));
            }
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * (63500 / (127))));
            }
        }

        /// <summary>
        /// Produces the same values and codes as buildVolTable4: 60000 to 99000 for codes 168 down
        /// to 129, then 100000 to 200000 for codes 0 to 100.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs(((i - 168) * 39000 / (-39))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs((i * 100000 / 100)));
            }
        }

        /// <summary>
        /// Same sequence as buildVolTable1, a leading -1 then 60000 to 152000 in steps of 500 (186
        /// entries), written to vt.DDRRef5 with no code list.
        /// </summary>
        private void buildRefVolTable5()
        {
            long startVol = 60000;				//最初high limit數值
            long endVol = 152000;				//最終high limit數值	
            long offsetVol = 0;
            int index = 0;
            vt.DDRRef5.Add(-1);

            do
            {
                offsetVol = startVol + 500 * index;
                vt.DDRRef5.Add(offsetVol);
                index++;
            } while (offsetVol != endVol);
        }

        /// <summary>
        /// Same results as buildRefVolTable4. The division 39000 / -39 is grouped to run first and
        /// gives -1000 exactly, so (i - 168) * -1000 matches the multiply-first form.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * (39000 / (-39))));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs((i * 100000 / 100)));
            }
        }

        /// <summary>
        /// A single run: codes 128 to 163 map to 105000 to 140000 in steps of 1000, 36 entries,
        /// with no codes below 128.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs(((i - 128) * 35000 / 35)));
            }
        }

        /// <summary>
        /// Identical layout and values to buildRefVolTable4, written to the DDRRef8 lists.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs(((i - 168) * 39000 / (-39))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + Math.Abs((i * 100000 / 100)));
            }
        }

        /// <summary>
        /// Same values as buildVolTable3 (60000 to 94000 for codes 163 down to 129, then 95000 to
        /// 200000 for codes 0 to 105), with 34000 / -34 grouped to give -1000 first.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * (34000 / (-34))));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs((i * 105000 / 105)));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to 410000, 91
        /// entries rising by 1000; for i = 40 the second formula yields 330000 + 40000 = 370000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs(((i - 138) * 9000 / (-9))));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs((i * 80000 / 80)));
            }
        }

        /// <summary>
        /// Maps a SYSTEMINFOR id to text; index is not read. The result serves both as a label and
        /// as a switch: the constructor and buildTable skip building when it is empty, and some ids
        /// return "1" instead of a label.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string priInfo = "";

            switch (info)
            {
                //----------enum TEXT----------
                case (int)SYSTEMINFOR.NBVender:          ////PCH
                    priInfo = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:        ////PCH
                    // Both chip ids return the inherited sMB value itself rather than a fixed
                    // name.
                    priInfo = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    priInfo = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    priInfo = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:          ////SIO
                    priInfo = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:        ////SIO ic
                    priInfo = "NCT5567D";
                    break;
                case (int)SYSTEMINFOR.Ratio:                   ////Cpu倍頻
                    priInfo = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.BaseClock:              ////Bclk(MHz)
                    // Base clock, the CPU core voltage title, the GT voltage title and the OCGenie
                    // entry all depend on sMB containing "Z3". For any other sMB they return
                    // empty, which also stops the constructor from building vt.Vol1 and
                    // vt.DDRRef5.
                    priInfo = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency: ////
                case (int)SYSTEMINFOR.GPUFrequencyMAX: ////
                // These four ids share one case and all return "1" rather than a label.
                case (int)SYSTEMINFOR.ShowHWVol1:
                case (int)SYSTEMINFOR.ShowHWGPU:
                    priInfo = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:                   ////CPU voltage 1st table, title
                    priInfo = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                // A fixed title, which is why the constructor fills vt.Vol6 and buildRefVolTable2
                // can read its first entry.
                case (int)SYSTEMINFOR.Vol6:                 ////DDR voltage 1st table, title        
                    priInfo = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:                    ////DDR Ref Voltage
                    priInfo = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:             ////GT voltage
                    priInfo = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:             ////PCH voltage
                    priInfo = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:                     ////Fan 1
                    priInfo = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:                     ////Fan 2
                    priInfo = "SYS fan 1";
                    break;

                ////----------enum TEXT_2----------                
                case (int)SYSTEMINFOR.OverClockPage: ////shift property
                    priInfo = "1";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    priInfo = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    priInfo = "System";
                    break;

                ////----------enum TEXT_4----------
                case (int)SYSTEMINFOR.EtherNetID:               ////Fancontrol                    
                    priInfo = "Intel";                      ////H310加抓Fan1
                    break;
                case (int)SYSTEMINFOR.SoundID:               ////Fancontrol
                    priInfo = "Realtek";                   ////H310加抓Fan2
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    priInfo = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    priInfo = sMB.Contains("Z3") ? "1" : "";
                    break;
            }
            // Only the cases above set priInfo; any other id returns the initial empty string.
            return priInfo;
        }
    }
}
