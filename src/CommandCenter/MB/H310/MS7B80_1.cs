/*
 * Describes one mainboard model to the shared Mainboard base class. SystemInfor answers numbered
 * feature and label queries with strings, and an empty string means the feature is absent. The
 * build methods fill tables in the inherited vt object. Most tables are a value list plus a
 * matching ...ToSMBVal list that holds each value's code at the same index. Vol1, Vol2 and DDRRef5
 * carry values only. The constructor and buildTable build a table only after SystemInfor returns a
 * non-empty string. buildRefVolTable2 reads vt.Vol6, so the Vol6 table must exist before it runs.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Management;
using System.Windows;
using System.Windows.Controls;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Windows.Media.Effects;
namespace CommandCenter.MB.H310
{
    /// <summary>
    /// Relies on members inherited from Mainboard: vt, sMB, csFanThreshold and csFanCtl. Every
    /// build method here appends to those lists, and only buildRefVolTable2 clears its lists first.
    /// Calling any other build method twice therefore leaves two copies of its run in the same
    /// list.
    /// </summary>
    class MS7B80_1 : Mainboard
    {
        #region enum
        /// <summary>
        /// Members come in SLV and PORT pairs that share the number in their names. Many members
        /// share a value, such as VOL2_SLV and VOL3_SLV both at 0x20, or VOL3_PORT and VOL4_PORT
        /// both at 2. C# allows this, but turning a number back into a name cannot tell such
        /// members apart.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,

            VOL1_SLV = 0x80,
            VOL1_PORT = 0,
            VOL2_SLV = 0x20,
            VOL2_PORT = 1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 2,
            VOL4_SLV = 0x2A,
            VOL4_PORT = 2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 3,
            VOL6_SLV = 0x26,
            VOL6_PORT = 1,

            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 2,
            REFVOL4_SLV  = 0x2A,
            REFVOL4_PORT = 1,
            REFVOL5_SLV  = 0x80,
            REFVOL5_PORT = 1,
            REFVOL6_SLV  = 0x2A,
            REFVOL6_PORT = 3,
            REFVOL7_SLV  = 0x26,
            REFVOL7_PORT = 2,
            REFVOL8_SLV  = 0x20,
            REFVOL8_PORT = 3,
            REFVOL9_SLV  = 0x2A,
            REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 1,


            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A

        }
       
        /// <summary>
        /// Holds Upper and Lower limits for each voltage, reference voltage and offset, and every
        /// Lower except FSB_Lower is 0. The voltage limits fall inside the runs the build methods
        /// produce. For example, Vol6_Upper 141000 lies in the 60000 to 220000 run of
        /// buildVolTable6, and Vol1_Upper 136000 lies in the 60000 to 152000 run of buildVolTable1.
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

            /// <summary>
            /// RefVol_Upper 281000 lies within the 124000 to 377000 run of buildRefVolTable.
            /// RefVol10_Upper 350000 lies within the 320000 to 410000 run of buildRefVolTable10.
            /// </summary>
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

            /// <summary>
            /// The offset limits of 5000 to 20000 lie well inside the 0 to 99000 reach of the
            /// offset tables, which step by 100.
            /// </summary>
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
        #endregion

        /// <summary>
        /// Builds three tables up front, each only when SystemInfor returns a non-empty string for
        /// the literal code. buildTable uses the same literals 6, 11 and 17 for Vol1, Vol6 and
        /// RefVol5. Which SystemInfor case those literals reach depends on the numeric values of
        /// the SYSTEMINFOR enum.
        /// </summary>
        public MS7B80_1()  // 主機板名稱+編號 
        {
            if (SystemInfor(06) != "") buildVolTable1();
            if (SystemInfor(11) != "") buildVolTable6();
            if (SystemInfor(17) != "") buildRefVolTable5();
        }
        #region buildVol

        /// <summary>
        /// Fills vt.Vol1 with values only. Index 0 holds -1, then values rise from 60000 by 500 to
        /// 152000, so index i from 1 holds 60000 + 500 * (i - 1), giving 186 entries. The do-while
        /// stops only when tmp equals stop exactly, so stop minus start must stay a whole multiple
        /// of 500.
        /// </summary>
        private void buildVolTable1()
        {
            long start = 60000, stop = 152000;
            long tmp = 0;
            int loop = 0;
            vt.Vol1.Add(-1);
            do
            {
                tmp = start + (500 * loop);
                vt.Vol1.Add(tmp);
                loop += 1;
            } while (tmp != stop);
        }
        /// <summary>
        /// Value-only list with no -1 entry, running from 60000 to 200000 by 1000. That gives 141
        /// entries, so index i holds 60000 + 1000 * i, and the same exact-match stop rule applies.
        /// </summary>
        private void buildVolTable2()
        {
            long start = 60000, stop = 200000;
            long tmp = 0;
            int loop = 0;
            do
            {
                tmp = start + (1000 * loop);
                vt.Vol2.Add(tmp);
                loop += 1;
            } while (tmp != stop);
        }
        /// <summary>
        /// Adds each code to Vol3ToSMBVal at the same index as its value in Vol3. Codes 0xA3 down
        /// to 0x81 give 60000 + (0xA3 - x) * 1000, that is 60000 to 94000. The divisor (0 - 34) is
        /// negative, so Math.Abs turns each result positive.
        /// </summary>
        private void buildVolTable3()
        {
            for (int x = 0x00A3; x >= 0x0081; x--)
            {
                vt.Vol3ToSMBVal.Add(x);
                vt.Vol3.Add(60000 + Math.Abs(((x - 0x00A3) * (34000 - 0) / (0 - 34))));
            }
            // Codes 0x00 to 0x69 continue the values at 95000 and add 1000 per code, reaching
            // 200000 at 0x69. The values therefore rise with no gap from 60000 even though the
            // codes jump from 0x81 to 0x00.
            for (int x = 0x0000; x <= 0x0069; x++)
            {
                vt.Vol3ToSMBVal.Add(x);
                vt.Vol3.Add(95000 + Math.Abs(x * (105000 - 0) / (105 - 0)));
            }
        }
        /// <summary>
        /// Uses the same two-run layout as buildVolTable3. Codes 0xA8 down to 0x81 give 60000 to
        /// 99000, then codes 0x00 to 0x64 give 100000 to 200000, making 141 entries in all.
        /// </summary>
        private void buildVolTable4()
        {   
            for (int x = 0x00A8; x >= 0x0081; x--)
            {
                vt.Vol4ToSMBVal.Add(x);
                vt.Vol4.Add(60000 + Math.Abs(((x - 0x00A8) * (39000 - 0) / (0 - 39))));
            }
            for (int x = 0x0000; x <= 0x0064; x++)
            {
                vt.Vol4ToSMBVal.Add(x);
                vt.Vol4.Add(100000 + Math.Abs(x * (100000 - 0) / (100 - 0)));
            }
        }
        /// <summary>
        /// Codes 0xBC down to 0x81 give 60000 to 119000, and codes 0x00 to 0x1E give 120000 to
        /// 150000. For example, code 0x10 gives 120000 + 16 * 30000 / 30 = 136000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int x = 0x00BC; x >= 0x0081; x--)
            {
                vt.Vol5ToSMBVal.Add(x);
                vt.Vol5.Add(60000 + Math.Abs(((x - 0x00BC) * (59000 - 0) / (0 - 59))));
            }
            for (int x = 0x0000; x <= 0x001E; x++)
            {
                vt.Vol5ToSMBVal.Add(x);
                vt.Vol5.Add(120000 + Math.Abs(x * (30000 - 0) / (30 - 0)));
            }
        }
        /// <summary>
        /// Has the same low run as buildVolTable5, but the high run goes on to code 0x64 and
        /// 220000. Its first entry, 60000 for code 0xBC, is the value that buildRefVolTable2 halves
        /// to find its split point.
        /// </summary>
        private void buildVolTable6()
        {
            for (int x = 0x00BC; x >= 0x0081; x--)
            {
                vt.Vol6ToSMBVal.Add(x);
                vt.Vol6.Add(60000 + Math.Abs(((x - 0x00BC) * (59000 - 0) / (0 - 59))));
            }
            for (int x = 0x0000; x <= 0x0064; x++)
            {
                vt.Vol6ToSMBVal.Add(x);
                vt.Vol6.Add(120000 + Math.Abs(x * (100000 - 0) / (100 - 0)));
            }
        }
        /// <summary>
        /// Codes 0 to 0x3DE, 991 entries, each map to the code times 100, covering 0 to 99000.
        /// buildVolOffsetTable2 through buildVolOffsetTable6 repeat this exactly, each into its own
        /// pair of lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int x = 0x0000; x <= 0x03DE; x++)
            {
                vt.VolOffset1ToSMBVal.Add(x);
                vt.VolOffset1.Add(x * 100);
            }
        }
        private void buildVolOffsetTable2()
        {
            for (int x = 0x0000; x <= 0x03DE; x++)
            {
                vt.VolOffset2ToSMBVal.Add(x);
                vt.VolOffset2.Add(x * 100);
            }
        }
        private void buildVolOffsetTable3()
        {
            for (int x = 0x0000; x <= 0x03DE; x++)
            {
                vt.VolOffset3ToSMBVal.Add(x);
                vt.VolOffset3.Add(x * 100);
            }
        }
        private void buildVolOffsetTable4()
        {
            for (int x = 0x0000; x <= 0x03DE; x++)
            {
                vt.VolOffset4ToSMBVal.Add(x);
                vt.VolOffset4.Add(x * 100);
            }
        }
        private void buildVolOffsetTable5()
        {
            for (int x = 0x0000; x <= 0x03DE; x++)
            {
                vt.VolOffset5ToSMBVal.Add(x);
                vt.VolOffset5.Add(x * 100);
            }
        }
        private void buildVolOffsetTable6()
        {
            for (int x = 0x0000; x <= 0x03DE; x++)
            {
                vt.VolOffset6ToSMBVal.Add(x);
                vt.VolOffset6.Add(x * 100);
            }
        }
        /// <summary>
        /// Builds the table or fan list for one SYSTEMINFOR member. Each voltage and offset branch
        /// first checks that SystemInfor returns a non-empty string for its literal code. Members
        /// with no branch fall to default and build nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if(SystemInfor(6) != "") buildVolTable1(); break;
                case (int)SYSTEMINFOR.Vol2:
                    if(SystemInfor(7) != "") buildVolTable2(); break;
                case (int)SYSTEMINFOR.Vol3:
                    if(SystemInfor(8) != "") buildVolTable3(); break;
                case (int)SYSTEMINFOR.Vol4:
                    if(SystemInfor(9) != "") buildVolTable4(); break;
                case (int)SYSTEMINFOR.Vol5:
                    if(SystemInfor(10) != "") buildVolTable5(); break;
                case (int)SYSTEMINFOR.Vol6:
                    if(SystemInfor(11) != "") buildVolTable6(); break;

                case (int)SYSTEMINFOR.RefVol1:
                    if(SystemInfor(13) != "") buildRefVolTable(); break;
                case (int)SYSTEMINFOR.RefVol2:
                    if(SystemInfor(14) != "") buildRefVolTable2(); break;
                case (int)SYSTEMINFOR.RefVol3:
                        if (SystemInfor(15) != "") buildRefVolTable3();
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                        if (SystemInfor(16) != "") buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                        if (SystemInfor(17) != "") buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                        if (SystemInfor(18) != "") buildRefVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                        if (SystemInfor(19) != "") buildRefVolTable7();
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                        if (SystemInfor(20) != "") buildRefVolTable8();
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                        if (SystemInfor(21) != "") buildRefVolTable9();
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                        if (SystemInfor(22) != "") buildRefVolTable10();
                    break;
                case (int)SYSTEMINFOR.Offset1:
                        if (SystemInfor(23) != "") buildVolOffsetTable1();
                    break;
                case (int)SYSTEMINFOR.Offset2:
                        if (SystemInfor(24) != "") buildVolOffsetTable2();
                    break;
                case (int)SYSTEMINFOR.Offset3:
                        if (SystemInfor(25) != "") buildVolOffsetTable3();
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor(26) != "") buildVolOffsetTable4();
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor(27) != "") buildVolOffsetTable5(); 
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor(28) != "") buildVolOffsetTable6();
                    break;
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Produces 50 threshold strings, from "100 rpm" to "5000 rpm" in steps of 100.
                    // Unlike the table branches, this branch does no SystemInfor check.
                    for (int x = 0x0001; x <= 0x0032; x++)
                    {
                        string CSFanThreshold = (x * 100).ToString() + " rpm";                        
                        csFanThreshold.Add(CSFanThreshold);
                    }
                    break;
                // CPUFan and CPUFan2 share one branch, so a call for either appends the same four
                // percentage strings to the single csFanCtl list.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Codes 0xFE down to 0x81, 126 entries, give 124000 + (0xFE - x) * 1000, covering 124000
        /// to 249000. Because 125000 / 125 divides evenly, integer division drops nothing.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int x = 0x00FE; x >= 0x0081; x--)
            {
                vt.DDRRefToSMBVal.Add(x);
                vt.DDRRef.Add(124000 + Math.Abs(((x - 0x00FE) * (249000 - 124000) / (0x0081 - 0x00FE))));
            }
            // Codes 0x00 to 0x7F continue at 250000 and step by 127000 / 127 = 1000, so code 0x7F
            // gives 377000.
            for (int x = 0x0000; x <= 0x007F; x++)
            {
                vt.DDRRefToSMBVal.Add(x);
                vt.DDRRef.Add(250000 + Math.Abs(x * (377000 - 250000) / (0x007F - 0x0000)));
            }
        }
        /// <summary>
        /// Takes its split point from vt.Vol6[0], so the Vol6 list must already hold at least one
        /// entry. With the 60000 that buildVolTable6 puts first, start becomes 30000, A becomes
        /// 29500, B becomes 128 and C becomes 30000. Every value below follows from those four
        /// numbers.
        /// </summary>
        private void buildRefVolTable2()
        {
            int index = 0;
            int start;
            if (index >= 0)
                    start = (int)(vt.Vol6[index]/2);
                else
                    start = 60000;
            long mid = 1;
            long A, B, C;
            A = start - 500;
            B = mid + 127;
            C = start;
            // Clearing both lists first makes a repeat call rebuild this table rather than add a
            // second copy.
            vt.DDRRef2ToSMBVal.Clear(); vt.DDRRef2.Clear();
            // loopA is (29500 - 12000) / 500 + 1, which is 36. Codes 36 down to 1 therefore map to
            // 12000 + (36 - x) * 500, so code 36 gives 12000 and code 1 gives 29500, just under
            // start.
            int loopA = (int)((A - 12000) / 500) + 1;
            for (int x = loopA; x >= mid; x--)
            {
                vt.DDRRef2ToSMBVal.Add(x > 127 ? 127 : x);
                vt.DDRRef2.Add(12000 + Math.Abs(((x - loopA) * (A - 12000) / (mid - loopA))));
            }
            // loopB is (123500 - 30000) / 500 + 128, which is 315. Codes 128 to 254 map to 30000 +
            // (x - 128) * 500, giving 30000 to 93000; the run stops at code 254.
            int loopB = (int)((123500 - C) / 500) + (int)B;
            for (int x = (int)B; x <= loopB && x <= 254; x++)
            {
                // Codes above 254 are not listed, so each entry carries its own code.
                vt.DDRRef2ToSMBVal.Add(x > 254 ? 254 : x);
                vt.DDRRef2.Add(C + Math.Abs(((x - B) * (123500 - C) / (loopB - B))));
            }
        }
        /// <summary>
        /// Codes 0x60 down to 0x01 give 12000 to 59500 in steps of 500. Codes 0x80 to 0xFF give
        /// 60000 to 123500, also in steps of 500, since 63500 / 127 is 500. Code 0x00 and codes
        /// 0x61 to 0x7F get no entry.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int x = 0x0060; x >= 0x0001; x--)
            {
                vt.DDRRef3ToSMBVal.Add(x);
                vt.DDRRef3.Add(12000 + Math.Abs(((x - 0x0060) * (59500 - 12000) / (0x0001 - 0x0060))));
            }
            for (int x = 0x0080; x <= 0x00FF; x++)
            {
                vt.DDRRef3ToSMBVal.Add(x);
                vt.DDRRef3.Add(60000 + Math.Abs(((x - 0x0080) * (123500 - 60000) / (0x00FF - 0x0080))));
            }
        }
        /// <summary>
        /// Produces the same codes and values as buildVolTable4, written to the DDRRef4 lists.
        /// buildRefVolTable6 and buildRefVolTable8 repeat it into their own lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int x = 0x00A8; x >= 0x0081; x--)
            {
                vt.DDRRef4ToSMBVal.Add(x);
                vt.DDRRef4.Add(60000 + Math.Abs(((x - 0x00A8) * (39000 - 0) / (0 - 39))));
            }
            for (int x = 0x0000; x <= 0x0064; x++)
            {
                vt.DDRRef4ToSMBVal.Add(x);
                vt.DDRRef4.Add(100000 + Math.Abs(x * (100000 - 0) / (100 - 0)));
            }
        }
        /// <summary>
        /// Uses the value-only layout of buildVolTable1, with -1 at index 0 and then 60000 to
        /// 152000 by 500. It writes into vt.DDRRef5 and builds no code list.
        /// </summary>
        private void buildRefVolTable5()
        {
            long start = 60000, stop = 152000;
            long tmp = 0;
            int loop = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                tmp = start + (500 * loop);
                vt.DDRRef5.Add(tmp);
                loop += 1;
            } while (tmp != stop);
        }
        private void buildRefVolTable6()
        {
            for (int x = 0x00A8; x >= 0x0081; x--)
            {
                vt.DDRRef6ToSMBVal.Add(x);
                vt.DDRRef6.Add(60000 + Math.Abs(((x - 0x00A8) * (39000 - 0) / (0 - 39))));
            }
            for (int x = 0x0000; x <= 0x0064; x++)
            {
                vt.DDRRef6ToSMBVal.Add(x);
                vt.DDRRef6.Add(100000 + Math.Abs(x * (100000 - 0) / (100 - 0)));
            }
        }
        /// <summary>
        /// Has a single run: codes 0x80 to 0xA3, 36 entries, give 105000 + (x - 0x80) * 1000,
        /// covering 105000 to 140000. The unary plus on x changes nothing.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int x = 0x0080; x <= 0x00A3; x++)
            {
                vt.DDRRef7ToSMBVal.Add(+x);
                vt.DDRRef7.Add(105000 + Math.Abs((x - 0x80) * (35000 - 0) / (0x23 - 0x0)));
            }
        }
        private void buildRefVolTable8()
        {
            for (int x = 0x00A8; x >= 0x0081; x--)
            {
                vt.DDRRef8ToSMBVal.Add(x);
                vt.DDRRef8.Add(60000 + Math.Abs(((x - 0x00A8) * (39000 - 0) / (0 - 39))));
            }
            for (int x = 0x0000; x <= 0x0064; x++)
            {
                vt.DDRRef8ToSMBVal.Add(x);
                vt.DDRRef8.Add(100000 + Math.Abs(x * (100000 - 0) / (100 - 0)));
            }
        }
        /// <summary>
        /// Produces the same codes and values as buildVolTable3, 60000 to 200000, written into the
        /// DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int x = 0x00A3; x >= 0x0081; x--)
            {
                vt.DDRRef9ToSMBVal.Add(x);
                vt.DDRRef9.Add(60000 + Math.Abs(((x - 0x00A3) * (34000 - 0) / (0 - 34))));
            }
            for (int x = 0x0000; x <= 0x0069; x++)
            {
                vt.DDRRef9ToSMBVal.Add(x);
                vt.DDRRef9.Add(95000 + Math.Abs(x * (105000 - 0) / (105 - 0)));
            }
        }
        /// <summary>
        /// Codes 0x8A down to 0x81 give 320000 to 329000, then codes 0x00 to 0x50 give 330000 to
        /// 410000. For example, code 0x20 gives 330000 + 32 * 80000 / 80 = 362000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int x = 0x008A; x >= 0x0081; x--)
            {
                vt.DDRRef10ToSMBVal.Add(x);
                vt.DDRRef10.Add(320000 + Math.Abs(((x - 0x008A) * (329000 - 320000) / (0x0081 - 0x008A))));
            }
            for (int x = 0x0000; x <= 0x0050; x++)
            {
                vt.DDRRef10ToSMBVal.Add(x);
                vt.DDRRef10.Add(330000 + Math.Abs(x * (410000 - 330000) / (0x50 - 0x0)));
            }
        }
        #endregion
        /// <summary> 
        /// 主機板設備資訊。
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // temp starts empty, so any code with no case, and the cases that break without
            // assigning, return an empty string. The constructor and buildTable read that empty
            // string as absent and skip the table build.
            string temp = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:  // 晶片組 供應商
                    temp = "Intel"; break;
                case (int)SYSTEMINFOR.NBChip:  // 晶片組  
                    temp = sMB; break;
                case (int)SYSTEMINFOR.SBVender:  // CPU modle                    
                    temp = "Intel"; ; break;
                case (int)SYSTEMINFOR.SBChip:  // CPU Name
                    temp = sMB; ; break;
                case (int)SYSTEMINFOR.SUPERIOVender:  // HW供應商                    
                    temp = "Nuvoton"; ; break;
                case (int)SYSTEMINFOR.SUPERIOChip:  // HW modle                    
                    temp = "NCT6797D"; ; break;
                case (int)SYSTEMINFOR.Ratio:  // 1.CPU Ratio           
                    temp = "CPU Ratio"; break; // 1.CPU Ratio                 
                case (int)SYSTEMINFOR.GPUFrequency:  // 2.CPU Core:       
                    temp = "1"; break; // 2.CPU Core:  1: Can Set /0: Fixed     
                case (int)SYSTEMINFOR.GPUFrequencyMAX:  // 3.有無GT
                    temp = "1"; break; // 3.有無GT 0:No GT  1 = Exist      
                case (int)SYSTEMINFOR.BaseClock:  // 4.Base Clock
                    // The entries gated on sMB containing "Z3" return an empty string, not "0",
                    // when the name does not match. Those entries are BaseClock, Vol1, RefVol5 and
                    // OCGeniePage, and checks against an empty string treat them as missing.
                    temp = sMB.Contains("Z3") ? "Base Clock (MHz)" : ""; break; // 4.Base Clock 1: Can Set /0: Fixed            
                case (int)SYSTEMINFOR.ShowHWVol1:  // 0.Instant GT On
                    temp = "1"; break; // 0.該CPU是否允許Instant GT on  bios 才有  1:True /0: False
                case (int)SYSTEMINFOR.ShowHWGPU:  // 0.Turbo Max (有才有):
                    temp = "1"; break; // 0.Turbo Max (有才有):  1: Exist /0: No 
                case (int)SYSTEMINFOR.Vol1:  // 5.CPU Core voltage
                    temp = sMB.Contains("Z3") ? "CPU Core voltage" : ""; break; // 5.CPU Core voltage           
                case (int)SYSTEMINFOR.Vol6:  // 6.DRAM voltage
                    temp = "DRAM voltage"; break; // 6.DRAM voltage            
                case (int)SYSTEMINFOR.DDRVREF:  // 7.DDR VREF
                    temp = "DDR VREF"; break; // 7.DDR VREF            
                case (int)SYSTEMINFOR.RefVol5:  // 8.GT voltage
                    temp = sMB.Contains("Z3") ? "GT voltage" : ""; break; // 8.GT voltage            
                case (int)SYSTEMINFOR.RefVol7:  // 9.PCH voltage
                    temp = "PCH voltage"; break; // 9.PCH voltage             
                // HMVol2 and HMVol5 return the same labels as Vol6 and RefVol7.
                case (int)SYSTEMINFOR.HMVol2:  // 側移 DRAM
                    temp = "DRAM voltage"; break; // 側移 DRAM voltage           
                case (int)SYSTEMINFOR.HMVol5:  // 側移 SA
                    temp = "PCH voltage"; break; // 側移 PCH voltage           
                case (int)SYSTEMINFOR.CPUFan:  // CPU fan 1
                    temp = "CPU fan 1"; break; // CPU fan 1          
                case (int)SYSTEMINFOR.SysFan1:  // SYS fan 1
                    temp = "SYS fan 1"; break; // SYS fan 1         
                case (int)SYSTEMINFOR.OverClockPage:  // SMBus support
                    temp = "1"; break; // SMBus support  1: Exist /0: No          
                case (int)SYSTEMINFOR.OCGeniePage:  // DIMMx2 mode support
                    temp = sMB.Contains("Z3") ? "1" : ""; break; // DIMMx2 mode support  1: Exist /0: No  
                case (int)SYSTEMINFOR.LEDPage:  // 主板VID:
                    temp = ""; break; // 主板VID: 
                case (int)SYSTEMINFOR.CPUTemp:  // CPU頻率實時監控 ch1/3
                    temp = "CPU"; break; // CPU頻率實時監控 ch1/3        
                case (int)SYSTEMINFOR.SYSTemp:  // 系統頻率實時監控 ch2/4
                    temp = "System"; break; // 系統頻率實時監控 ch2/4           
                case (int)SYSTEMINFOR.NBTemp:
                    temp = ""; break;
                case (int)SYSTEMINFOR.EtherNetID:
                    temp = "Intel"; break;
                case (int)SYSTEMINFOR.SoundID:
                    temp = "Realtek"; break;
                case (int)SYSTEMINFOR.SensorPage:
                    temp = "1"; break;
                case (int)SYSTEMINFOR.NewFlag:
                    break;  // CPU type S/U
                case (int)SYSTEMINFOR.NewBIOS:
                    break;  // GPU type S/U
                default: break;
            }
            return temp;
        }

    }
}
