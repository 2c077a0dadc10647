/*
 * Supplies board-specific data for one mainboard model: a lookup from raw integer codes to labels
 * and flags (SystemInfor), device address and port constants, threshold bounds, and builders that
 * fill lists inherited in vt with voltage steps. Most builders append to two parallel lists, a
 * value list and a matching ...ToSMBVal list, so index k in one pairs with index k in the other.
 * buildVolTable1 and buildRefVolTable5 fill only a value list, which starts with a -1 entry. A
 * table is built only when SystemInfor returns a non-empty string for its code, both in the
 * constructor and in buildTable, which dispatches on a code to one builder or fills fan option
 * lists.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.Z390
{
    /// <summary>
    /// Relies on members inherited from Mainboard: vt, sMB, csFanThreshold, csFanCtl and the
    /// SYSTEMINFOR codes.
    /// </summary>
    internal class MS7C00_1 : Mainboard
    {
        /// <summary>
        /// Builds only the Vol1, Vol6 and RefVol5 tables up front, each guarded by a non-empty
        /// SystemInfor answer; every other table is left to buildTable. Because the builders only
        /// append, building one of these three again through buildTable would leave its entries
        /// twice in the list.
        /// </summary>
        public MS7C00_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
            {
                buildVolTable1();
            }
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
            {
                buildVolTable6();
            }

            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
            {
                buildRefVolTable5();
            }


        }

        /// <summary>
        /// Each device name pairs a _SLV value with a _PORT value. Several members share a number
        /// (VOL2_SLV and VOL3_SLV are both 0x20, and several ports are 1, 2 or 3), so turning a
        /// number back into a member name is not unique.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xd2, //MS-7C00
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
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 3,
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Upper and lower bounds, one pair per voltage, reference and offset entry. The larger
        /// bounds sit on the same integer scale as the built tables: Vol1_Upper 136000 falls inside
        /// buildVolTable1's 60000 to 152000 range, and RefVol10_Upper 350000 falls inside
        /// buildRefVolTable10's 320000 to 410000 range.
        /// </summary>
        enum VOLTAGE_THRESHOLD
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
        /// Fills vt.Vol1 with 186 entries: index 0 is -1, and index k holds 60000 + 500*(k-1), so
        /// index 1 is 60000, index 2 is 60500 and index 185 is 152000.
        /// </summary>
        private void buildVolTable1()
        {
            long SLP_Base = 60000; //0x00
            long SLP_Max = 152000;//0xFF

            long voltmp = 0;
            int i = 0;
            vt.Vol1.Add(-1);//0x00
            // The do-while stops only when voltmp equals SLP_Max exactly. SLP_Max - SLP_Base must
            // stay a multiple of the 500 step: 92000 / 500 = 184 steps. Otherwise no equality is
            // ever hit and the loop does not end.
            do
            {
                voltmp = SLP_Base + 500 * (i);
                vt.Vol1.Add(voltmp);
                i++;
            } while (voltmp != SLP_Max);

        }

        /// <summary>
        /// Two segments with a 1000 step, written as parallel lists. First, SMB values 45 down to 1
        /// give 60000 to 104000. For i = 1, (1-45)*44000/(-44) = -1936000/-44 = 44000, so the value
        /// is 104000. Math.Abs keeps the term non-negative, and the division is exact because each
        /// product is a multiple of the divisor.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(60000 + Math.Abs((i - 45) * 44000 / (-44)));
            }
            // The SMB value jumps to 128 while the voltage carries on at 105000. So the SMB values
            // are not monotonic, but the voltages rise steadily to 200000 at 223, for 141 entries
            // in all.
            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(105000 + Math.Abs((i - 128) * 95000 / 95));
            }
        }

        /// <summary>
        /// SMB 163 down to 129 gives 60000 to 94000, then SMB 0 to 105 gives 95000 to 200000, in
        /// 1000 steps, for 141 entries.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * 34000 / (-34)));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs(i * 105000 / 105));
            }
        }
        /// <summary>
        /// SMB 168 down to 129 gives 60000 to 99000, then SMB 0 to 100 gives 100000 to 200000, for
        /// 141 entries.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * 39000 / (-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// SMB 188 down to 129 gives 60000 to 119000, then SMB 0 to 30 gives 120000 to 150000, for
        /// 91 entries.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * 59000 / (-59)));
            }
            for (int i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(i * 30000 / 30));
            }
        }
        /// <summary>
        /// SMB 60 down to 1 gives 60000 to 119000, then SMB 128 to 228 gives 120000 to 220000, for
        /// 161 entries.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 60) * 59000 / (-59)));
            }
            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i - 128) * 100000 / 100));
            }
        }

        /// <summary>
        /// Each offset table pairs SMB value i with i*100, for i from 0 to 990, so 991 entries from
        /// 0 to 99000, and the SMB value always equals the list index. The other five offset
        /// builders have the same shape, each into its own lists.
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
        /// Builds the list for one SYSTEMINFOR code. Each voltage, reference and offset case first
        /// asks SystemInfor for the same code and builds only on a non-empty answer. Fan cases fill
        /// string lists without that check. Each call appends, so repeating a code adds a second
        /// copy of its entries.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                        {
                            buildVolTable1();
                        }
                    }
                    break;

                case (int)SYSTEMINFOR.Vol2:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                        {
                            buildVolTable2();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                        {
                            buildVolTable3();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                        {
                            buildVolTable4();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                        {
                            buildVolTable5();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                        {
                            buildVolTable6();
                        }
                    }
                    break;
                // RefVol1 goes to buildRefVolTable, which writes DDRRef. A RefVol2 code matches no
                // case and reaches default, so it builds nothing.
                case (int)SYSTEMINFOR.RefVol1:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                        {
                            buildRefVolTable();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                        {
                            buildRefVolTable3();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                        {
                            buildRefVolTable4();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                        {
                            buildRefVolTable5();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                        {
                            buildRefVolTable6();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                        {
                            buildRefVolTable7();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                        {
                            buildRefVolTable8();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                        {
                            buildRefVolTable9();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                        {
                            buildRefVolTable10();
                        }
                    }
                    break;

                case (int)SYSTEMINFOR.Offset1:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                        {
                            buildVolOffsetTable1();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                        {
                            buildVolOffsetTable2();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                        {
                            buildVolOffsetTable3();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                        {
                            buildVolOffsetTable4();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                        {
                            buildVolOffsetTable5();
                        }
                    }
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    {
                        if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                        {
                            buildVolOffsetTable6();
                        }
                    }
                    break;
                // Adds 50 labels from "100 rpm" to "5000 rpm" in 100 rpm steps, with no
                // SystemInfor check.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        string str = (i * 100).ToString() + " rpm";
                        csFanThreshold.Add(str);
                    }
                    break;
                // CPUFan falls through to CPUFan2, so both codes add the same four percentage
                // strings, in descending order.
                case (int)SYSTEMINFOR.CPUFan:

                case (int)SYSTEMINFOR.CPUFan2:
                    {
                        csFanCtl.Add("100");
                        csFanCtl.Add("75");
                        csFanCtl.Add("50");
                        csFanCtl.Add("25");
                    }
                    break;
                // SysFan1 and SysFan2 fall through to default, so they build nothing.
                case (int)SYSTEMINFOR.SysFan1:

                case (int)SYSTEMINFOR.SysFan2:

                default:
                    break;
            }
        }

        /// <summary>
        /// SMB 254 down to 129 gives 124000 to 249000 (126 entries). Then SMB 0 to 127 gives 250000
        /// to 377000 (128 entries). The 1000 step makes 254 entries.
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
                vt.DDRRef.Add(250000 + Math.Abs(i * 127000 / 127));
            }
        }

        /// <summary>
        /// Uses a 500 step, unlike most tables. SMB 96 down to 1 gives 12000 to 59500: for i = 1,
        /// (-95)*47500/(-95) = 47500. Then SMB 128 to 255 gives 60000 to 123500, since
        /// (i-128)*63500/127 = (i-128)*500. That is 224 entries.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * 47500 / (-95)));
            }
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * 63500 / 127));
            }
        }
        /// <summary>
        /// Same SMB-to-voltage mapping as buildVolTable4, written into the DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * 39000 / (-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }

        /// <summary>
        /// Same sequence as buildVolTable1, written into DDRRef5 with no SMB list: index 0 is -1
        /// and index k is 60000 + 500*(k-1), up to 152000 at index 185. The same multiple-of-500
        /// condition ends the loop.
        /// </summary>
        private void buildRefVolTable5()
        {
            long SLP_Base = 60000; //0x00
            long SLP_Max = 152000;//0xFF

            long voltmp = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);//0x00
            do
            {
                voltmp = SLP_Base + 500 * (i);
                vt.DDRRef5.Add(voltmp);
                i++;
            } while (voltmp != SLP_Max);
        }

        /// <summary>
        /// Same mapping as buildRefVolTable4, into the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * 39000 / (-39)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs(i * 100000 / 100));
            }
        }
        /// <summary>
        /// Same mapping as buildVolTable2, into the DDRRef7 lists.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 + Math.Abs((i - 45) * 44000 / (-44)));
            }
            for (int i = 128; i <= 223; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i - 128) * 95000 / 95));
            }
        }
        /// <summary>
        /// Voltages match buildRefVolTable7 (60000 to 200000 in 1000 steps), but the SMB values
        /// differ. The first segment runs 173 down to 129 instead of 45 down to 1, and the second
        /// runs 0 to 95 instead of 128 to 223.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 173) * 44000 / (-44)));
            }
            for (int i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000 + Math.Abs(i * 95000 / 95));
            }
        }
        /// <summary>
        /// Same mapping as buildVolTable3, into the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * 34000 / (-34)));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(i * 105000 / 105));
            }
        }
        /// <summary>
        /// SMB 138 down to 129 gives 320000 to 329000 (10 entries). Then SMB 0 to 80 gives 330000
        /// to 410000 (81 entries), in 1000 steps.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * 9000 / (-9)));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(i * 80000 / 80));
            }
        }

        /// <summary>
        /// Maps a raw integer code to a string. The codes are compared as plain numbers, and any
        /// code without a case returns "". Callers in this class treat a non-empty result as the
        /// signal to build that code's table, and several codes return "1" only to give that
        /// signal. Codes 63 and 67 return "", the same as an unknown code.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string tmpVal = "";
            switch (info)
            {
                case 73:
                    tmpVal = "Intel";
                    break;
                case 74:
                    tmpVal = sMB;
                    break;
                case 75:
                    tmpVal = "Intel";
                    break;
                case 76:
                    tmpVal = sMB;
                    break;
                case 77:
                    tmpVal = "Nuvoton";
                    break;
                case 4:
                    tmpVal = "CPU Ratio";
                    break;
                case 1:
                    tmpVal = "1";
                    break;
                case 2:
                    tmpVal = "1";
                    break;
                // Codes 5, 6, 17 and 61 return their value only when sMB contains "Z3", a
                // case-sensitive ordinal match. Otherwise they return "", so the matching table or
                // feature is not built.
                case 5:
                    if (sMB.Contains("Z3"))
                        tmpVal = "Base Clock (MHz)";
                    else
                        tmpVal = "";
                    break;
                case 32:
                    tmpVal = "1";
                    break;
                case 35:
                    tmpVal = "1";
                    break;
                case 6:
                    if (sMB.Contains("Z3"))
                        tmpVal = "CPU Core voltage";
                    else
                        tmpVal = "";
                    break;
                case 7:
                    tmpVal = "SA voltage";
                    break;
                case 8:
                    tmpVal = "IO voltage";
                    break;
                case 10:
                    tmpVal = "PLL OC voltage";
                    break;
                case 11:
                    tmpVal = "DRAM voltage";
                    break;
                case 12:
                    tmpVal = "DDR VREF";
                    break;
                case 17:
                    if (sMB.Contains("Z3"))
                        tmpVal = "GT voltage";
                    else
                        tmpVal = "";
                    break;
                case 19:
                    tmpVal = "PCH voltage";
                    break;
                case 20:
                    tmpVal = "ST PLL voltage";
                    break;
                case 39:
                    tmpVal = "DRAM voltage";
                    break;
                case 40:
                    tmpVal = "CPU IO voltage";
                    break;
                case 41:
                    tmpVal = "CPU SA voltage";
                    break;
                case 42:
                    tmpVal = "PCH voltage";
                    break;
                case 52:
                    tmpVal = "CPU fan 1";
                    break;
                case 53:
                    tmpVal = "PUMP fan 1";
                    break;
                case 54:
                    tmpVal = "SYS fan 1";
                    break;
                case 55:
                    tmpVal = "SYS fan 2";
                    break;
                case 56:
                    tmpVal = "SYS fan 3";
                    break;
                case 57:
                    tmpVal = "SYS fan 4";
                    break;
                case 58:
                    tmpVal = "SYS fan 5";
                    break;
                case 59:
                    tmpVal = "1";
                    break;
                case 60:
                    tmpVal = "1";
                    break;
                case 61:
                    if (sMB.Contains("Z3"))
                        tmpVal = "1";
                    else
                        tmpVal = "";
                    break;
                case 63:
                    tmpVal = "";
                    break;
                case 65:
                    tmpVal = "CPU";
                    break;
                case 66:
                    tmpVal = "System";
                    break;
                case 67:
                    tmpVal = "";
                    break;
                case 70:
                    tmpVal = "Intel";
                    break;
                case 72:
                    tmpVal = "Realtek";
                    break;
                case 82:
                    tmpVal = "1";
                    break;
                // Unlisted codes leave tmpVal at its initial "", which buildTable and the
                // constructor read as not present.
                default:
                    break;
            }
            return tmpVal;
        }

    }
}
