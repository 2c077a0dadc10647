/*
 * Builds lookup tables that pair raw register codes with voltage values for one mainboard model,
 * and returns the text labels shown for its settings. SystemInfor gives a label per SYSTEMINFOR
 * id, and the CPU name changes several of them; an empty string marks an item this board does not
 * offer for that CPU. The constructor and buildTable check those labels before calling a build
 * method, so a table is built only for an item that has a label. Most build methods fill a code
 * list and a voltage list in step, so one index pairs a code with its value. Nothing here clears
 * the lists, so a second build appends a second copy. Two builders read a register over SMBus to
 * choose their step size.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommandCenter.MB.X99
{
    class MS7A94_1 : Mainboard
    {
        /// <summary>
        /// SMBus addresses and the port values paired with them. In this class only VOL1_SLV is
        /// read, in buildCoreTable and buildSVIDTable. Several names share one value, such as
        /// REFVOL3_SLV and REFVOL4_SLV at 0x26, so casting a number back to this enum yields just
        /// one of the names.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            /*VOLTAGE REGULATOR SMBUS Slave address*/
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
            /*Vref Control Register*/
            VREF_C_SLV = 0x28,
            VREF_C_PORT = 0x01,
            VREF_D_SLV = 0x28,
            VREF_D_PORT = 0x02,
            /*VDroop monitoring*/
            CPU_PHASE = 0x8A,
            POWER_METER =  0xB4,
            POWERGEN = 0x00,
            /// <summary>
            /// Hardware Monitoring 
            /// </summary>
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }

        /// <summary>
        /// The builders take these bounds and add or subtract fixed amounts to get their ranges.
        /// buildCoreTable uses Vol1_Lower + 60000 = 60000 and Vol1_Upper - 20000 = 210000 as its
        /// ends, and buildRefVolTable5 uses RefVol5_Upper + 90000 = 210000 as its top value.
        /// Changing a member therefore moves every table derived from it.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            /* FSB Protection */
            FSB_Upper = 103,
            FSB_Lower = 97,

            /* Core Power/VCCIN Protection */
            Vol1_Upper = 230000,
            Vol1_Lower = 0,

            /* Ring Voltage Protection */
            Vol2_Upper = 130000,
            Vol2_Lower = 0,

            /* IO Voltage Protection */
            Vol3_Upper = 120000,
            Vol3_Lower = 0,

            /* DRAM Voltage Protection */
            Vol4_Upper = 120000,
            Vol4_Lower = 0,
            Vol5_Upper = 141000,
            Vol5_Lower = 0,
            Vol6_Upper = 141000,
            Vol6_Lower = 0,

            /* DDR VREF Voltage Protection */
            RefVol_Upper = 281000,
            RefVol_Lower = 0,

            /* DRAM VREF Voltage Protection */
            RefVol2_Upper = 281000,
            RefVol2_Lower = 0,
            RefVol3_Upper = 81000,
            RefVol3_Lower = 0,
            RefVol4_Upper = 81000,
            RefVol4_Lower = 0,

            /* SA Voltage Protection */
            RefVol5_Upper = 120000,
            RefVol5_Lower = 0,
            RefVol6_Upper = 165000,
            RefVol6_Lower = 0,

            /* VDD_2 DRAM Voltage Protection */
            RefVol7_Upper = 165000,
            RefVol7_Lower = 0,
            RefVol8_Upper = 120000,
            RefVol8_Lower = 0,
            /* ST Voltage Protection */
            RefVol9_Upper = 165000,
            RefVol9_Lower = 0,
            RefVol10_Upper = 121000,
            RefVol10_Lower = 0,

            /* Core Power/VCCIN Offset Protection */
            VolOffset1_Upper = 5000,
            VolOffset1_Lower = 0,

            /* Ring Voltage Offset Protection */
            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 0,

            /* IO Voltage Offset Protection */
            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 0,

            /* DRAM (CH A/B) Voltage Offset  */
            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 0,

            /* DRAM (CH C/D) Voltage Offset */
            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 0,

            /* SaA Voltage Offset */
            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 0

        }
        /// <summary>
        /// Codes 0x04CD through 0x0C28 in rising order, filled only by buidSVIDMailboxTable. Unlike
        /// vt.Vol1, neither this list nor VCCIN starts with a -1 entry, so index 0 is already a
        /// real code.
        /// </summary>
        private List<int> VCCINToSMBVal = new List<int>();
        public List<long> VCCIN = new List<long>();
        /// <summary>
        /// Builds some tables at construction. A KabyLake CPU gets the Vol1 core table through
        /// buildVolTable1. Any other CPU gets the Vol2 table here instead, and its Vol1 table is
        /// built only if buildTable is later called for Vol1. The last two steps call the
        /// SystemInfor override below, so its labels decide whether they run.
        /// </summary>
        public MS7A94_1()
        {
            // CPU_Real_Name is matched by substring, so any name containing KabyLake takes this
            // branch.
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                buildVolTable1();
            }
            else
            {
                buildVolTable2();
            }
            // SystemInfor returns a fixed label for Vol6 on every CPU, so this check always passes
            // and vt.Vol6 is filled on each construction.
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
        /// Fills vt.Vol1 with a -1 entry and then evenly spaced voltages from 60000 to 210000. Bit
        /// 0 of register 0x58 on the VOL1 regulator sets the step: when clear the step is 500 (301
        /// values), when set it is 1000 (151 values). The do-while stops only when voltage equals
        /// max exactly. That works because 150000 divides evenly by both steps; ends that did not
        /// divide evenly would step past max and never stop.
        /// </summary>
        private void buildCoreTable()
        {
            byte MSR_NUM = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 0x58);
            // Keeps bit 0 only, so any other bits in the register do not affect the step.
            MSR_NUM &= 0x01;
            long step = MSR_NUM == 0 ? 500 : 1000;

            long min = (long)(VOLTAGE_THRESHOLD.Vol1_Lower) + 60000;
            long max = (long)(VOLTAGE_THRESHOLD.Vol1_Upper) - 20000;
            long voltage = 0;
            int i = 0;
            // The leading -1 sits at index 0, so the real voltages start at index 1.
            vt.Vol1.Add(-1);
            do
            {
                // With step 500, i = 0 gives 60000 and i = 300 gives 210000, which ends the loop.
                voltage = min + (step * i);
                vt.Vol1.Add(voltage);
                i = i + 1;
            } while (voltage != max);
        }
        /// <summary>
        /// Works like buildCoreTable but runs from 120000 to 304000 (Vol1_Upper + 74000), with bit
        /// 1 of register 0x58 setting the step. After the -1 entry, step 500 gives 369 values and
        /// step 1000 gives 185. Both methods append to vt.Vol1, and buildVolTable1 calls only one
        /// of them per call.
        /// </summary>
        private void buildSVIDTable()
        {
            byte MSR_NUM = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 0x58);
            // The mask and the shift move bit 1 down so the test below compares 0 or 1. For
            // example, a register value of 0x03 becomes 0x02 and then 0x01, which selects step
            // 1000.
            MSR_NUM = (byte)(MSR_NUM & 0x02);
            MSR_NUM = (byte)(MSR_NUM >> 1);
            long step = MSR_NUM == 0 ? 500 : 1000;

            long min = (long)(VOLTAGE_THRESHOLD.Vol1_Lower) + 120000;
            long max = (long)(VOLTAGE_THRESHOLD.Vol1_Upper) + 74000;
            long voltage = 0;
            int i = 0;
            vt.Vol1.Add(-1);
            do
            {
                voltage = min + (step * i);
                vt.Vol1.Add(voltage);
                i = i + 1;
            } while (voltage != max);
        }
        /// <summary>
        /// Maps each code from 0x04CD (1229) to 0x0C28 (3112) linearly onto 120000 to 304000, 1884
        /// pairs in all. The largest product, 1883 * 184000 = 346,472,000, still fits in an int,
        /// and integer division truncates. Code 1229 gives 120000, code 3112 gives 304000, and code
        /// 2170 gives 120000 + 941 * 184000 / 1883 = 211951.
        /// </summary>
        private void buidSVIDMailboxTable()
        {
            for (int i = 0x04CD; i <= 0x0c28; i++)
            {
                VCCINToSMBVal.Add(i);
                // VCCIN and VCCINToSMBVal grow together, so index n in one matches index n in
                // the other.
                VCCIN.Add(120000 + Math.Abs(((i - 0x04CD) * (304000-120000) / (0x0c28 - 0x04CD))));
            }
        }
        /// <summary>
        /// Repeats the KabyLake test so the result is the same whether this is called from the
        /// constructor or from buildTable. KabyLake gets the stepped core table. Any other CPU gets
        /// the SVID table in vt.Vol1 and also the separate VCCIN mailbox lists.
        /// </summary>
        private void buildVolTable1()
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
        /// Does nothing for KabyLake, which matches the empty Vol2 label SystemInfor gives that
        /// CPU. Otherwise it writes a code 0 and voltage -1 pair first. It then maps codes 0x0333
        /// (819) to 0x086E (2158) linearly onto 80000 to 210000, adding 1340 more pairs. Because
        /// max is a long, the arithmetic is done in long.
        /// </summary>
        private void buildVolTable2()
        {


            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }
            else
            {
                long max;
                max = 0x086e;
                vt.Vol2.Add(-1);
                vt.Vol2ToSMBVal.Add(0);
                for (int i = 0x0333; i <= max; i++)
                {
                    vt.Vol2ToSMBVal.Add(i);
                    // Example: code 0x400 (1024) gives 80000 + 205 * 130000 / 1339, which
                    // truncates to 80000 + 19902 = 99902.
                    vt.Vol2.Add(80000 + Math.Abs(((i - 0x333) * (210000-80000) / (max - 0x0333))));
                }
            }
        }

        /// <summary>
        /// Uses the same codes, the same range and the same leading 0 / -1 pair as buildVolTable2,
        /// but writes to the Vol3 lists. Only buildTable calls it.
        /// </summary>
        private void buildVolTable3()
        {


            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }
            else
            {
                long max;
                max = 0x086e;
                vt.Vol3.Add(-1);
                vt.Vol3ToSMBVal.Add(0);
                for (int i = 0x0333; i <= max; i++)
                {
                    vt.Vol3ToSMBVal.Add(i);
                    vt.Vol3.Add(80000 + Math.Abs(((i - 0x333) * (210000 - 80000) / (max - 0x0333))));
                }
            }
        }

        /// <summary>
        /// Fills vt.Vol5 with 60000 to 200000 in steps of 1000, 141 values. It writes no code list
        /// and no -1 entry, so a value's index is its only link to a setting. KabyLake returns
        /// first, which matches the empty Vol5 label.
        /// </summary>
        private void buildVolTable5()
        {

            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }
            long max = 200000;
            long min = 60000;
            long voltage = 0;
            int i = 0;
            do
            {
                voltage = min + (1000 * i);
                vt.Vol5.Add(voltage);
                i++;
            } while (voltage != max);

            return;
        }

        /// <summary>
        /// Writes the same 141 values as buildVolTable5 into vt.Vol6, with no CPU test. The Vol6
        /// label is never empty for any CPU.
        /// </summary>
        private void buildVolTable6()
        {

            long max = 200000;
            long min = 60000;
            long voltage = 0;
            int i = 0;
            do
            {
                voltage = min + (1000 * i);
                vt.Vol6.Add(voltage);
                i++;
            } while (voltage != max);

            return;
        }


        #region Setting Offset Range
        /// <summary>
        /// Each offset builder writes codes 0 to 990, each paired with code * 100, giving 991 pairs
        /// from 0 to 99000. The code always equals the list index; for example, index 25 holds code
        /// 25 and value 2500. The six builders differ only in the lists they fill.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= (1000 - 10); i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
            return;
        }
        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= (1000 - 10); i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
            return;
        }
        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= (1000 - 10); i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
            return;
        }
        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= (1000 - 10); i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
            return;
        }
        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= (1000 - 10); i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
            return;
        }
        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= (1000 - 10); i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
            return;
        }
        #endregion Setting Offset Range

        /// <summary>
        /// Builds the table for one SYSTEMINFOR id on demand. Each voltage case checks the label
        /// first, so a rail whose label is empty for the current CPU gets no table. Ids without a
        /// case fall to default and do nothing. Every call appends, so asking for the same id twice
        /// leaves two copies in its lists.
        /// </summary>
        private void buildTable(int Vol)
        {
            string tmp;
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                        buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                        buildVolTable2();
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                        buildVolTable3();
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                        buildVolTable5();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                        buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                        buildRefVolTable();
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "")
                        buildRefVolTable2();
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                        buildRefVolTable3();
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                        buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                        buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                        buildRefVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                        buildRefVolTable7();
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                        buildRefVolTable9();
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                        buildRefVolTable10();
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                        buildVolOffsetTable1();
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                        buildVolOffsetTable2();
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                        buildVolOffsetTable3();
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                        buildVolOffsetTable4();
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                        buildVolOffsetTable5();
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                        buildVolOffsetTable6();
                    break;
                // The threshold choices are the strings "100 rpm" through "5000 rpm" in steps of
                // 100, 50 entries, with no label check.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        tmp = (i * 100) + " rpm";
                        csFanThreshold.Add(tmp);
                    }
                    break;
                // Both fan ids fill the same csFanCtl list with four percentages in falling order,
                // and each call appends all four again.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the DDRRef lists in two runs. Codes 0xFE (254) down to 0x81 (129) give 124000 to
        /// 249000. The divisor 0x81 - 0xFE is -125, so (i - 254) * 125000 / -125 equals (254 - i) *
        /// 1000 exactly; for example, code 200 gives 178000. Codes 0 to 0x7F then give 250000 to
        /// 377000. Across both runs the voltage list rises by 1000 per index over 254 entries, even
        /// though the codes jump from 129 to 0.
        /// </summary>
        private void buildRefVolTable()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }
            int i = 0x00FE;

            do
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs(((i - 0x00FE) * (249000-124000) / (0x0081 - 0x00FE))));
                // The loop test runs after the decrement, so code 0x80 itself is never added.
                i--;
            } while (i != 0x0080);

            for (int j = 0; j <= 0x7F; j++)
            {
                vt.DDRRefToSMBVal.Add(j);
                vt.DDRRef.Add(250000 + Math.Abs((j * (377000 - 250000) / 0x7F)));
            }

        }

        /// <summary>
        /// Writes the same codes and values as buildRefVolTable into the DDRRef2 lists, but skips
        /// the KabyLake test.
        /// </summary>
        private void buildRefVolTable2()
        {

            int i = 0x00FE;

            do
            {
                vt.DDRRef2ToSMBVal.Add(i);
                vt.DDRRef2.Add(124000 + Math.Abs(((i - 0x00FE) * (249000-124000) / (0x0081 - 0x00FE))));
                i--;
            } while (i != 0x0080);

            for (int j = 0; j <= 0x7F; j++)
            {
                vt.DDRRef2ToSMBVal.Add(j);
                vt.DDRRef2.Add(250000 + Math.Abs((j * (377000 - 250000) / 0x7F)));
            }
        }

        /// <summary>
        /// Codes 0x60 (96) down to 0 give 12000 to 60000 in steps of 500, 97 entries. Codes 0x81 to
        /// 0xFF then give 60500 to 123500, 127 entries. The voltage keeps rising by 500 per index
        /// across the join, while codes 0x61 to 0x80 appear nowhere. min comes from RefVol3_Lower,
        /// so changing that member shifts the first run but not the second, whose start of 60500 is
        /// written out.
        /// </summary>
        private void buildRefVolTable3()
        {
            long min = (long)(VOLTAGE_THRESHOLD.RefVol3_Lower) + 12000;
            long step_size = 500;
            int i = 0x60;

            do
            {
                vt.DDRRef3ToSMBVal.Add(i);
                // For example, i = 0x5F gives 12000 + 1 * 500 = 12500, and i = 0 gives 12000 + 96
                // * 500 = 60000.
                vt.DDRRef3.Add(min + (0x60 - i) * step_size);
                i--;
            } while (i >= 0);

            for (int j = 0x81; j <= 0xFF; j++)
            {
                vt.DDRRef3ToSMBVal.Add(j);
                vt.DDRRef3.Add(60500 + ((j - 0x81) * step_size));
            }
        }

        /// <summary>
        /// Writes the same two runs as buildRefVolTable3 into the DDRRef4 lists, with min taken
        /// from RefVol4_Lower.
        /// </summary>
        private void buildRefVolTable4()
        {
            long min = (long)(VOLTAGE_THRESHOLD.RefVol4_Lower) + 12000;
            long step_size = 500;
            int i = 0x60;

            do
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(min + (0x60 - i) * step_size);
                i--;
            } while (i >= 0);

            for (int j = 0x81; j <= 0xFF; j++)
            {
                vt.DDRRef4ToSMBVal.Add(j);
                vt.DDRRef4.Add(60500 + ((j - 0x81) * step_size));
            }
        }

        /// <summary>
        /// Here min holds 210000, the end of the range, taken from RefVol5_Upper + 90000. After a
        /// -1 / -1 pair, codes 0 to 0x514 (1300) map to 80000 + i * 130000 / 1300, which is exactly
        /// 80000 + i * 100 and ends at 210000. That makes 1302 pairs in all.
        /// </summary>
        private void buildRefVolTable5()
        {
            long max = 0x0514;
            long min = (long)(VOLTAGE_THRESHOLD.RefVol5_Upper) + 90000;
            vt.DDRRef5.Add(-1);
            vt.DDRRef5ToSMBVal.Add(-1);
            for (int i = 0; i <= max; i++)
            {
                vt.DDRRef5ToSMBVal.Add(i);
                vt.DDRRef5.Add(80000 + Math.Abs((i) * (min - 80000) / (max)));
            }
        }

        /// <summary>
        /// For a CPU name containing SkyLake, this writes the same 500-step runs as
        /// buildRefVolTable3, from 12000 to 123500. For any other name, codes 0xA8 (168) down to
        /// 0x81 give 60000 to 99000; the divisor is -39, so each code is worth 1000. Codes 0 to
        /// 0x7F then give 100000 to 227000.
        /// </summary>
        private void buildRefVolTable6()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                long min = (long)(VOLTAGE_THRESHOLD.RefVol6_Lower) + 12000;
                long step_size = 500;
                int i = 0x60;

                do
                {
                    vt.DDRRef6ToSMBVal.Add(i);
                    vt.DDRRef6.Add(min + (0x60 - i) * step_size);
                    i--;
                } while (i >= 0);

                for (int j = 0x81; j <= 0xFF; j++)
                {
                    vt.DDRRef6ToSMBVal.Add(j);
                    vt.DDRRef6.Add(60500 + ((j - 0x81) * step_size));
                }
            }
            else
            {
                int i = 0x00A8;

                do
                {
                    vt.DDRRef6ToSMBVal.Add(i);
                    // For example, code 0x90 (144) gives 60000 + 24 * 1000 = 84000.
                    vt.DDRRef6.Add(60000 + Math.Abs(((i - 0x00A8) * (99000 - 60000) / (0x0081 - 0x00A8))));
                    i--;
                } while (i != 0x80);

                for (int j = 0; j <= 0x7F; j++)
                {
                    vt.DDRRef6ToSMBVal.Add(j);
                    vt.DDRRef6.Add(100000 + Math.Abs((j * (227000 - 100000) / 0x7F)));
                }
            }
        }

        /// <summary>
        /// The SkyLake branch matches buildRefVolTable6. Otherwise codes 0xBC (188) down to 0x81
        /// give 60000 to 119000, 60 entries, since 59000 / -59 is -1000 per code. Codes 0 to 0x7F
        /// then give 120000 to 247000, so the two runs join with no gap.
        /// </summary>
        private void buildRefVolTable7()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                long min = (long)(VOLTAGE_THRESHOLD.RefVol7_Lower) + 12000;
                long step_size = 500;
                int i = 0x60;

                do
                {
                    vt.DDRRef7ToSMBVal.Add(i);
                    vt.DDRRef7.Add(min + (0x60 - i) * step_size);
                    i--;
                } while (i >= 0);

                for (int j = 0x81; j <= 0xFF; j++)
                {
                    vt.DDRRef7ToSMBVal.Add(j);
                    vt.DDRRef7.Add(60500 + ((j - 0x81) * step_size));
                }
            }
            else
            {
                int i = 0xBC;

                do
                {
                    vt.DDRRef7ToSMBVal.Add(i);
                    vt.DDRRef7.Add(60000 + Math.Abs(((i - 0x00BC) * (119000 -60000) / (0x0081 - 0x00BC))));
                    i--;
                } while (i != 0x80);

                for (int j = 0; j <= 0x7F; j++)
                {
                    vt.DDRRef7ToSMBVal.Add(j);
                    vt.DDRRef7.Add(120000 + Math.Abs((j * (247000 - 120000) / 0x7F)));
                }
            }
        }

        /// <summary>
        /// Skipped for SkyLake, which matches the empty RefVol9 label. Codes 168 down to 129 give
        /// 60000 to 99000, as in buildRefVolTable6. The second run stops at 0x64 (100), giving
        /// 100000 to 200000 in steps of 1000, for 141 entries in total.
        /// </summary>
        private void buildRefVolTable9()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                return;
            }
            int i = 0x00A8;

            do
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs(((i - 0x00A8) * (99000 - 60000) / (0x0081 - 0x00A8))));
                i--;
            } while (i != 0x0080);

            for (int j = 0; j <= 0x64; j++)
            {
                vt.DDRRef9ToSMBVal.Add(j);
                vt.DDRRef9.Add(100000 + Math.Abs((j * (200000 - 100000) / 0x64)));
            }

        }

        /// <summary>
        /// Fills the DDRRef10 lists. Codes 40 down to 1 give 60000 to 99000, because the
        /// divisor is still -39 and each code adds 1000. Codes 128 to 228 then give 100000 to
        /// 200000.
        /// </summary>
        private void buildRefVolTable10()
        {
            int i = 40;

            do
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(60000 + Math.Abs(((i - 40) * (99000 - 60000) / (0x0081 - 0x00A8))));
                i--;
            } while (i != 0);

            // The second run continues in rising voltage, so the whole list grows by 1000 per
            // index even though the codes jump from 1 to 128.
            for (int j = 128; j <= 228; j++)
            {
                vt.DDRRef10ToSMBVal.Add(j);
                vt.DDRRef10.Add(100000 + Math.Abs((j - 128) * (200000 - 100000) / 100));
            }

        }

        /// <summary>
        /// Returns the label or flag for one SYSTEMINFOR id; the index parameter is not read.
        /// KabyLake empties the labels for Vol2, Vol3, Vol5, RefVol1, Offset1, Offset2, HMVol1 and
        /// HMVol3, and changes the labels for Vol1, RefVol3 and RefVol4. SkyLake changes RefVol6
        /// and RefVol7 and empties RefVol9. Ids without a case, along with GPUFrequency, NewFlag
        /// and NewBIOS, return the empty string.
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
                    // sMB supplies the chip name for both the north bridge and south bridge
                    // entries.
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
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    // Several ids return "1" as an on flag rather than as display text.
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    str = "Base Clock (MHz)";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ?  "CPU Core voltage" : "VCCIN voltage";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "CPU Core voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "Ring voltage";
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    str = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "DRAM CH_A/B (V)";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    str = "DRAM CH_C/D (V)";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    str = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "DRAM VPP CH_A/B (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    str = "DRAM VPP CH_C/D (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "DRAM VREF CH_C (V)" : "DRAM VREF CH_A (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "DRAM VREF CH_D (V)" : "DRAM VREF CH_B (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") ? "DRAM VREF CH_C (V)" : "PLL voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") ?  "DRAM VREF CH_D (V)" : "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    str = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake") ? "" : "ST voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    str = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ?"" : "CPU Core voltage offset";
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "Ring voltage offset";
                    break;
                case (int)SYSTEMINFOR.HMVol1:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "VCCIN voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    str = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    str = MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake") ? "" : "DRAM CH_A/B voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    str = "DRAM CH_C/D voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    str = "SA voltage";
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
                case (int)SYSTEMINFOR.OverClockPage:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    str = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    str = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    // This empty string leads any check for an empty label to treat this
                    // temperature as absent.
                    str = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    str = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    str = "Realtek";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    break;
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
            }
            return str;
        }
    }
}
