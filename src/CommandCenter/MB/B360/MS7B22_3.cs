/*
 * Builds voltage lookup tables for this board class and answers feature queries with fixed
 * strings. Most builders fill two parallel lists on the inherited vt object: a register code list
 * and a value list, where entries at the same index belong together. buildVolTable1 and
 * buildRefVolTable5 fill only a single stepped value list. Before filling a table, the constructor
 * and buildTable check that SystemInfor returns a non-empty string for the related key. The
 * builders append without clearing, except buildRefVolTable2, so each table should be built once.
 * buildRefVolTable2 reads vt.Vol6, so that table must be filled first.
 */
using System;
using CommandCenter;

namespace CommandCenter.MB.B360
{
    /// <summary>
    /// Voltage, FSB, MEM
    /// </summary>
    internal class MS7B22_3 : Mainboard
    {
        /// <summary>
        /// Builds three tables up front. buildTable reaches the same builders under cases 6, 11 and
        /// 17, so calling it with those values afterwards appends a second copy of each list.
        /// </summary>
        public MS7B22_3()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                buildVolTable1();

            // When this gate passes, vt.Vol6 is filled here, before buildRefVolTable2 can read
            // vt.Vol6[0].
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();

            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// There is no code list, so an entry is known only by its position. Index k (k ≥ 1) holds
        /// 60000 + 500 × (k − 1), which gives 186 entries in all, including the leading -1.
        /// </summary>
        void buildVolTable1()
        {
            long nVol = 60000; //600mV
            long nVolMax = 152000; //1.52V
            long nLastVol = 0;
            int idx = 0;

            // Index 0 holds -1 ahead of the first real value, so real values start at index 1.
            vt.Vol1.Add(-1);
            // The loop ends only when nLastVol equals nVolMax exactly. The span 152000 − 60000 =
            // 92000 must therefore stay a multiple of the 500 step, or the test never matches and
            // the loop does not stop.
            do
            {
                nLastVol = nVol + 500 * idx;
                vt.Vol1.Add(nLastVol);
                idx++;
            } while (nLastVol != nVolMax);
        }

        /// <summary>
        /// Codes and values go in as pairs, in steps of 1000, which is 10 mV on the scale where
        /// 60000 is 600 mV.
        /// </summary>
        void buildVolTable2()
        {
            // The expression reduces to 60000 + (45 − i) × 1000, so i = 1 gives 104000. The
            // division is exact because (i − 45) × 44000 is always a multiple of 44.
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(60000 + Math.Abs((i - 45) * (104000 - 60000) / -44));
            }

            // Codes 128 to 223 continue from 105000 to 200000; for example, i = 223 gives 105000 +
            // 95 × 1000. Codes 46 to 127 do not appear in this table.
            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(105000 + Math.Abs((i - 128) * (200000 - 105000) / 95));
            }
        }

        /// <summary>
        /// Values spread both ways from a base of 95000. Code 128 + n maps to 95000 − n × 1000 (129
        /// gives 94000, 163 gives 60000), and code n maps to 95000 + n × 1000, up to 200000 at 105.
        /// </summary>
        void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / -34));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs(i * 105000 / 105));
            }
        }

        /// <summary>
        /// Same layout with a base of 100000: codes 129 to 168 give 99000 down to 60000, and codes
        /// 0 to 100 give 100000 to 200000.
        /// </summary>
        void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / -39));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(i * 100000 / 100)); // 1.0V - 2.0V
            }
        }

        /// <summary>
        /// Base 120000: codes 129 to 188 give 119000 down to 60000, and codes 0 to 30 give 120000
        /// to 150000.
        /// </summary>
        void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * (119000 - 60000) / -59));
            }

            for (int i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(i * 30000 / 30)); // 1.2V - 1.5V
            }
        }

        /// <summary>
        /// Same low half as buildVolTable5, but the high half runs codes 0 to 100 up to 220000. The
        /// first entry added is code 188 with value 60000, and buildRefVolTable2 halves that value.
        /// </summary>
        void buildVolTable6()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 188) * (119000 - 60000) / -59));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs(i * 100000 / 100)); // 1.2V - 2.2V
            }
        }

        /// <summary>
        /// Codes 0 to 990 map to i × 100, giving 991 entries from 0 to 99000, with each code equal
        /// to its index.
        /// </summary>
        void buildVolOffsetTable1() //CPU Core Voltage Offset
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        /// <summary>
        /// Same code range and i × 100 values as buildVolOffsetTable1, written to the VolOffset2
        /// lists; tables 3 to 6 repeat this for their own lists.
        /// </summary>
        void buildVolOffsetTable2() //cpu io voltage
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        void buildVolOffsetTable3() //SA voltage
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        void buildVolOffsetTable4() //pch voltage
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }
        void buildVolOffsetTable5() //DRAM voltage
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
        /// Build useful Table based on INFOR param
        /// </summary>
        /// <param name="Vol">mean info parameter</param>
        void buildTable(int Vol)
        {
            // Each case fills its table only when SystemInfor gives a non-empty string for the
            // named SYSTEMINFOR key. The Vol argument only selects which table that is. A value
            // with no case, such as 12, changes nothing.
            switch (Vol)
            {
                case 6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                        buildVolTable1();
                    break;
                case 7:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                        buildVolTable2();
                    break;
                case 8:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                        buildVolTable3();
                    break;
                case 9:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                        buildVolTable4();
                    break;
                case 10:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                        buildVolTable5();
                    break;
                case 11:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                        buildVolTable6();
                    break;

                case 13:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                        buildRefVolTable();
                    break;
                case 14:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "")
                        buildRefVolTable2();
                    break;
                case 15:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                        buildRefVolTable3();
                    break;
                case 16:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                        buildRefVolTable4();
                    break;
                case 17:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                        buildRefVolTable5();
                    break;
                case 18:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                        buildRefVolTable6();
                    break;
                case 19:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                        buildRefVolTable7();
                    break;
                case 20:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                        buildRefVolTable8();
                    break;
                case 21:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                        buildRefVolTable9();
                    break;
                case 22:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                        buildRefVolTable10();
                    break;

                case 23:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                        buildVolOffsetTable1();
                    break;
                case 24:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                        buildVolOffsetTable2();
                    break;

                case 25:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                        buildVolOffsetTable3();
                    break;
                case 26:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                        buildVolOffsetTable4();
                    break;
                case 27:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                        buildVolOffsetTable5();
                    break;
                case 28:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                        buildVolOffsetTable6();
                    break;
                case 29:
                    string strFanT;
                    // Adds 50 labels, from "100 rpm" to "5000 rpm" in steps of 100. This case has
                    // no SystemInfor gate, and a second call appends all 50 again.
                    for (int i = 1; i <= 50; i++)//100 - 5000 rpm
                    {
                        strFanT = (i * 100) + " rpm";
                        csFanThreshold.Add(strFanT);
                    }
                    break;
                // Values 52 and 53 share one list, so calling buildTable with both appends the
                // four percentage strings twice.
                case 52:
                case 53:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

        /// <summary>
        /// Base 250000: code 128 + n gives 250000 − n × 1000 (254 gives 124000), and codes 0 to 127
        /// give 250000 to 377000.
        /// </summary>
        void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * (249000 - 124000) / -125));
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs(i * 127000 / 127));
            }
        }

        /// <summary>
        /// This builder clears its lists first and derives its range from vt.Vol6[0], so vt.Vol6
        /// must already hold an entry or the index fails.
        /// </summary>
        void buildRefVolTable2()
        {
            int Vol = 0; //No Use

            // Vol is fixed at 0, so the condition is true and the 60000 fallback is not reached.
            // With vt.Vol6 filled by buildVolTable6, Vol6[0] is 60000 and nBoot is 30000.
            long nBoot = Vol >= 0 ? vt.Vol6[Vol] / 2 : 60000;
            long nMin = 1;
            // With nBoot at 30000, nMax is 29500 and nMaxLimit is 30000, so the low half ends 500
            // below where the high half starts.
            long nMax = nBoot - 500;
            long nZero = 128;
            long nMaxLimit = nBoot;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // 0 - 122
            var nLimit = (int)((nMax - 12000) / 500) + 1;
            // nLimit is (29500 − 12000) / 500 + 1 = 36, so codes 36 down to 1 map to 12000 + (36 −
            // i) × 500, from 12000 up to 29500. The cap at 127 only matters if a larger nBoot
            // pushes nLimit past 127.
            for (int i = nLimit; i >= nMin; i--)
            {
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                vt.DDRRef2.Add(12000 + Math.Abs((i - nLimit) * (nMax - 12000) / (nMin - nLimit)));
            }

            // 128 - 254
            for (int i = (int)((123500 - nMaxLimit) / 500) + (int)nZero, j = (int)nZero; j <= i && j <= 254; j++)
            {
                // The loop's end code i is (123500 − 30000) / 500 + 128 = 315, but j also stops at
                // 254. Codes 128 to 254 therefore map to 30000 + (j − 128) × 500, and the table
                // ends at 93000 rather than 123500.
                vt.DDRRef2ToSMBVal.Add(j > 254 ? 254 : j);
                vt.DDRRef2.Add(nMaxLimit + Math.Abs((j - nZero) * (123500 - nMaxLimit) / (i - nZero)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500 as 12000 + (96 − i) × 500. Codes 128 to 255 give
        /// 60000 to 123500 in the same 500 steps. Codes 97 to 127 are absent.
        /// </summary>
        void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * (59500 - 12000) / -95));
            }

            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * (123500 - 60000) / 127));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4 (base 100000), written to the DDRRef4 lists.
        /// </summary>
        void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / -39));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(i * 100000 / 100)); // 1.0V - 2.0V
            }
        }

        /// <summary>
        /// Same stepped build as buildVolTable1: -1 at index 0, then 60000 to 152000 by 500, with
        /// no code list. The loop ends only if the span stays a multiple of 500.
        /// </summary>
        void buildRefVolTable5() //1.52V
        {
            long nVol = 60000; 
            long nVolMax = 152000; 
            long nLastVol = 0;
            int idx = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                nLastVol = nVol + 500 * idx;
                vt.DDRRef5.Add(nLastVol);
                idx++;
            } while (nLastVol != nVolMax);
        }

        /// <summary>
        /// Same codes and values as buildVolTable4 and buildRefVolTable4, written to the DDRRef6
        /// lists.
        /// </summary>
        void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / -39));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs(i * 100000 / 100)); // 1.0V - 2.0V
            }
        }

        /// <summary>
        /// Matches only the upper half of buildVolTable2: codes 128 to 223 give 105000 to 200000 in
        /// steps of 1000.
        /// </summary>
        void buildRefVolTable7()
        {
            for (int i = 128; i <= 223; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i - 128) * (200000 - 105000) / 95));
            }
        }

        /// <summary>
        /// Base 105000: codes 129 to 173 give 104000 down to 60000, and codes 0 to 95 give 105000
        /// to 200000.
        /// </summary>
        void buildRefVolTable8()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 173) * (104000 - 60000) / -44));
            }

            for (int i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000 + Math.Abs(i * 95000 / 95));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3 (base 95000), written to the DDRRef9 lists.
        /// </summary>
        void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / -34));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(i * 105000 / 105));
            }
        }

        /// <summary>
        /// Base 330000: codes 129 to 138 give 329000 down to 320000, and codes 0 to 80 give 330000
        /// to 410000, all in steps of 1000.
        /// </summary>
        void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * (329000 - 320000) / -9));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(i * 80000 / 80));
            }
        }

        // BIOS System Info
        public override string SystemInfor(int info, int index = 0)
        {
            // Maps an info key to a fixed string and returns "" for any key without a case. The
            // builders in this class treat a non-empty result as the feature being present. index
            // is never read.
            string str = "";
            switch (info)
            {
                case 73:
                    str = "Intel";
                    break;
                case 74:
                    str = sMB;
                    break;
                case 75:
                    str = "Intel";
                    break;
                case 76:
                    str = sMB;
                    break;
                case 77:
                    str = "Nuvoton";
                    break;
                case 78:
                    str = "NCT6797D";
                    break;
                case 4:
                    str = "CPU Ratio";
                    break;
                case 1:
                    str = "1";
                    break;
                case 2:
                    str = "1";
                    break;
                case 5:
                    // Keys 5, 6, 17 and 61 depend on sMB containing "Z3", so they report present
                    // only for such boards.
                    str = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    str = "1";
                    break;
                case 35:
                    str = "1";
                    break;
                case 6:
                    str = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case 7:
                    str = "SA voltage";
                    break;
                case 8:
                    str = "IO voltage";
                    break;
                case 10:
                    str = "PLL OC voltage";
                    break;
                case 11:
                    str = "DRAM voltage";
                    break;
                case 12:
                    str = "DDR VREF";
                    break;
                case 17:
                    str = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case 19:
                    str = "PCH voltage";
                    break;
                case 20:
                    str = "ST PLL voltage";
                    break;
                case 39:
                    str = "DRAM voltage";
                    break;
                case 40:
                    str = "CPU IO voltage";
                    break;
                case 41:
                    str = "CPU SA voltage";
                    break;
                case 42:
                    str = "PCH voltage";
                    break;
                case 52:
                    str = "CPU fan 1";
                    break;
                case 53:
                    str = "PUMP fan 1";
                    break;
                case 54:
                    str = "SYS fan 1";
                    break;
                case 55:
                    str = "SYS fan 2";
                    break;
                case 56:
                    str = "SYS fan 3";
                    break;
                case 57:
                    str = "SYS fan 4";
                    break;
                case 58:
                    str = "SYS fan 5";
                    break;
                case 59:
                    str = "1";
                    break;
                case 60:
                    str = "1";
                    break;
                case 61:
                    str = sMB.Contains("Z3") ? "1" : "";
                    break;
                // Keys 63 and 67 return "" like unknown keys, so the gates here see them as
                // absent.
                case 63:
                    str = ""; //OFF
                    break;
                case 65:
                    str = "CPU";
                    break;
                case 66:
                    str = "System";
                    break;
                case 67:
                    str = ""; //OFF
                    break;
                case 70:
                    str = "Intel";
                    break;
                case 72:
                    str = "Realtek";
                    break;
                case 82:
                    str = "1";
                    break;
                // Keys 83 and 84 leave str at "", so they also read as absent.
                case 83://1 manual / 0 auto
                    break;
                case 84://1 enable /0 disable
                    break;
            }
            return str;
        }

        /// <summary>
        /// Members come as _SLV and _PORT pairs per table. Several share a value (VOL2_SLV,
        /// VOL3_SLV and REFVOL8_SLV are all 0x20), which C# allows, but turning such a value back
        /// into a name cannot tell which member was meant.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80, VOL1_PORT = 0x0,
            VOL2_SLV = 0x20, VOL2_PORT = 0x1,
            VOL3_SLV = 0x20, VOL3_PORT = 0x02,
            VOL4_SLV = 0x2A, VOL4_PORT = 0x02,
            VOL5_SLV = 0x26, VOL5_PORT = 0x03,
            VOL6_SLV = 0x26, VOL6_PORT = 0x01,
            //RefVol group address
            REFVOL1_SLV = 0x28, REFVOL1_PORT = 0x03,
            REFVOL2_SLV = 0x28, REFVOL2_PORT = 0x01,
            REFVOL3_SLV = 0x28, REFVOL3_PORT = 0x02,
            REFVOL4_SLV = 0x2A, REFVOL4_PORT = 0x01,
            REFVOL5_SLV = 0x80, REFVOL5_PORT = 0x01,
            REFVOL6_SLV = 0x2A, REFVOL6_PORT = 0x03,
            REFVOL7_SLV = 0x26, REFVOL7_PORT = 0x02,
            REFVOL8_SLV = 0x20, REFVOL8_PORT = 0x03,
            REFVOL9_SLV = 0x2A, REFVOL9_PORT = 0x03,
            REFVOL10_SLV = 0x26, REFVOL10_PORT = 0x01,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Limits use the same units as the tables, where 60000 stands for 600 mV. So Vol1_Upper
        /// 136000 is 1.36 V and VolOffset1_Upper 5000 is 50 mV. Every _Lower is 0.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 136000,
            Vol1_Lower = 0,
            Vol2_Upper = 121000, //IO voltage
            Vol2_Lower = 0,
            Vol3_Upper = 116000,
            Vol3_Lower = 0,
            Vol4_Upper = 131000,
            Vol4_Lower = 0,
            Vol5_Upper = 131000,
            Vol5_Lower = 0,
            Vol6_Upper = 141000,
            Vol6_Lower = 0,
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
            /// 5000 - 0 and 20000 - 0 evaluate to 5000 and 20000. The offset tables themselves run
            /// up to 99000, above every offset upper limit here.
            /// </summary>
            VolOffset1_Upper = 5000 - 0, //cpu core voltage 
            VolOffset1_Lower = 0,
            VolOffset2_Upper = 5000, //IO voltage
            VolOffset2_Lower = 0,
            VolOffset3_Upper = 10000, //SA voltage
            VolOffset3_Lower = 0,
            VolOffset4_Upper = 20000 - 0, //pch voltage
            VolOffset4_Lower = 0,
            VolOffset5_Upper = 20000, //DRAM voltage
            VolOffset5_Lower = 0,
            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 0,
        }
    }
}
