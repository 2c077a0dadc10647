/*
 * Describes one mainboard by answering item queries in SystemInfor with fixed labels, "1" flags or
 * empty strings, and by filling tables that pair voltages with the bus codes that select them, on
 * the scale the code's own comments give (60000 = 0.600 V). The constructor and buildTable both
 * ask SystemInfor first and build a table only when the answer is non-empty, so several tables
 * exist only when sMB contains "Z3". In most builders each bus code and its voltage are added in
 * the same pass, so equal indices in a ToSMBVal table and its voltage table belong together.
 * buildRefVolTable2 differs from the others: it clears its targets and derives its ranges from the
 * first entry of vt.Vol6, which the constructor fills beforehand. Fan choices are added as text to
 * csFanThreshold and csFanCtl.
 */
using System;

namespace CommandCenter.MB.B360
{
    internal class MS7B22_1 : Mainboard
    {
        #region Device Addresses
        /// <summary>
        /// Bus addresses and port numbers for the devices on this board. Each _SLV value is the
        /// 7-bit address shifted left one place, as CLOCK_GEN spells out with (0x69 &lt;&lt; 1).
        /// Many members share a value (VOL2_SLV, VOL3_SLV and REFVOL8_SLV are all 0x20; VOL3_PORT
        /// and VOL4_PORT are both 0x02). C# allows this, but turning such a value back into a name
        /// cannot tell those members apart.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            #region ClockGen
            /*ClockGen */
            CLOCK_GEN = (0x69 << 1),                    // 210 Indicate that the device ID is 7bit slave address value 0x69
            #endregion
            #region VOL1
            /* VOL1 */
            VOL1_SLV = 0x80,                                 // 128 Indicate that the device ID is 7bit slave address value 0x40
            VOL1_PORT = 0x00,
            #endregion
            #region VOL2
            /* VOL2 */
            VOL2_SLV = 0x20,                                 // Indicate that the device ID is 7bit slave address value 0x10
            VOL2_PORT = 0x01,
            #endregion
            #region VOL3
            /* VOL3 */
            VOL3_SLV = 0x20,                                 // Indicate that the device ID is 7bit slave address value 0x10
            VOL3_PORT = 0x02,
            #endregion
            #region VOL4
            /* VOL4 */
            VOL4_SLV = 0x2A,                                 // Indicate that the device ID is 7bit slave address value 0x15
            VOL4_PORT = 0x02,
            #endregion
            #region VOL5
            /* VOL5 */
            VOL5_SLV = 0x26,                                 // Indicate that the device ID is 7bit slave address value 0x13
            VOL5_PORT = 0x03,
            #endregion
            #region VOL6
            /* VOL6 */
            VOL6_SLV = 0x26,                                 // Indicate that the device ID is 7bit slave address value 0x13
            VOL6_PORT = 0x01,
            #endregion
            #region RefVol1
            /* RefVol 1 */
            REFVOL1_SLV = 0x28,                                 // Indicate that the device ID is 7bit slave address value 0x14
            REFVOL1_PORT = 0x03,
            #endregion
            #region RefVol2
            /* RefVol 2 */
            REFVOL2_SLV = 0x28,                                 // Indicate that the device ID is 7bit slave address value 0x14
            REFVOL2_PORT = 0x01,
            #endregion
            #region RefVol3
            /* RefVol 3 */
            REFVOL3_SLV = 0x28,                                 // Indicate that the device ID is 7bit slave address value 0x14
            REFVOL3_PORT = 0x02,
            #endregion
            #region RefVol4
            /* RefVol 4 */
            REFVOL4_SLV = 0x2A,                                 // Indicate that the device ID is 7bit slave address value 0x15
            REFVOL4_PORT = 0x01,
            #endregion
            #region RefVol5
            /* RefVol 5 */
            REFVOL5_SLV = 0x80,                                 // Indicate that the device ID is 7bit slave address value 0x40
            REFVOL5_PORT = 0x01,
            #endregion
            #region RefVol6
            /* RefVol 6 */
            REFVOL6_SLV = 0x2A,                                 // Indicate that the device ID is 7bit slave address value 0x15
            REFVOL6_PORT = 0x03,
            #endregion
            #region RefVol7
            /* RefVol 7 */
            REFVOL7_SLV = 0x26,                                 // Indicate that the device ID is 7bit slave address value 0x13
            REFVOL7_PORT = 0x02,
            #endregion
            #region RefVol8
            /* RefVol 8 */
            REFVOL8_SLV = 0x20,                                 // Indicate that the device ID is 7bit slave address value 0x10
            REFVOL8_PORT = 0x03,
            #endregion
            #region RefVol9
            /* RefVol 9 */
            REFVOL9_SLV = 0x2A,                                 // Indicate that the device ID is 7bit slave address value 0x15
            REFVOL9_PORT = 0x03,
            #endregion
            #region RefVol10
            /* RefVol 10 */
            REFVOL10_SLV = 0x26,                                // Indicate that the device ID is 7bit slave address value 0x13
            REFVOL10_PORT = 0x01,
            #endregion
            #region HW_MONITOR
            /* HW_MONITOR */
            HW_MONITOR2 = (0x2E << 1),                         // Indicate that the device ID is 7bit slave address value 0x2E
            HW_MONITOR3 = (0x2D << 1),                         // Indicate that the device ID is 7bit slave address value 0x2D
            #endregion
        }
        #endregion

        #region Table specifications
        // Define the threshold value of Voltage in different setting.
        private enum VOLTAGE_THRESHOLD
        {
            #region FSB
            // Define the threshold value of FSB BCLK setting.
            FSB_Upper = 103,
            FSB_Lower = 97,
            #endregion
            #region Vol1 (NAME:CPU CORE VOLTAGE(M69))(DIGITAL_VID WORD 2)
            /// <summary>
            /// Bounds use the scale of the voltage tables below, where 60000 stands for 0.600 V, so
            /// 136000 here is 1.36 V. Every voltage and offset lower bound in this enum is 0.
            /// </summary>
            Vol1_Upper = 136000,
            Vol1_Lower = 0,
            #endregion
            #region Vol2 (NAME:CPU SA VOLTAGE(M69))(DIGITAL_VID WORD 3)
            Vol2_Upper = 121000,
            Vol2_Lower = 0,
            #endregion
            #region Vol3 (NAME:CPU IO VOLTAGE(M69))(DIGITAL_VID WORD 4)
            Vol3_Upper = 116000,
            Vol3_Lower = 0,
            #endregion
            #region Vol4 (NAME:PCH VOLTAGE(M69))(DIGITAL_VID WORD 5)
            Vol4_Upper = 131000,
            Vol4_Lower = 0,
            #endregion
            #region Vol5 (NAME:DRAM VOLTAGE(M69))(DIGITAL_VID WORD 6)
            Vol5_Upper = 131000,
            Vol5_Lower = 0,
            #endregion
            #region Vol6 (NAME:DOUBLE CPU CORE VOLTAGE(561))(PROGRAMMABLE_RESISTER)
            Vol6_Upper = 141000,
            Vol6_Lower = 0,
            #endregion
            #region RefVol (NAME:DDR_VREF_CA(NTC U2))(PROGRAMMABLE_RESISTER)
            /// <summary>
            /// 281000 sits inside the range buildRefVolTable produces for DDRRef (124000 to
            /// 377000), so that table also holds values above this bound.
            /// </summary>
            RefVol_Upper = 281000,
            RefVol_Lower = 0,
            #endregion
            #region RefVol2 (DDR_VREF_DQ2(NTC U2))(PROGRAMMABLE_RESISTER)
            /// <summary>
            /// When vt.Vol6 starts at 60000, buildRefVolTable2 tops out at 93000, a little above
            /// this 81000 bound.
            /// </summary>
            RefVol2_Upper = 81000,
            RefVol2_Lower = 0,
            #endregion
            #region RefVol3 (DDR_VREF_DQ1(NTC U2))(PROGRAMMABLE_RESISTER)
            RefVol3_Upper = 81000,
            RefVol3_Lower = 0,
            #endregion
            #region RefVol4 (NAME:CPU IO VOLTAGE(M156))(DIGITAL_VID WORD 1)
            RefVol4_Upper = 131000,
            RefVol4_Lower = 0,
            #endregion
            #region RefVol5 (NAME:CPU CORE VOLTAGE(M156)(DIGITAL_VID WORD 2)
            RefVol5_Upper = 136000,
            RefVol5_Lower = 0,
            #endregion
            #region RefVol6 (NAME:PCH VOLTAGE(M156)/PLL OC VOLTAGE)(DIGITAL_VID WORD 3)
            RefVol6_Upper = 131000,
            RefVol6_Lower = 0,
            #endregion
            #region RefVol7 (NAME:CPU SA VOLTAGE(M156)(DIGITAL_VID WORD 4)
            RefVol7_Upper = 121000,
            RefVol7_Lower = 0,
            #endregion
            #region RefVol8 (NAME:DRAM VOLTAGE(M156)(DIGITAL_VID WORD 5)
            RefVol8_Upper = 131000,
            RefVol8_Lower = 0,
            #endregion
            #region RefVol9 (NAME:CPU GT VOLTAGE() (DIGITAL_VID WORD 6)
            RefVol9_Upper = 116000,
            RefVol9_Lower = 0,
            #endregion           
            #region RefVol10 (NAME:DRAM VOLTAGE(M156)/PROGROMMABLE_ RESISTER)(M173)
            /// <summary>
            /// buildRefVolTable10 spans 320000 to 410000, so this 350000 bound falls partway
            /// through that table.
            /// </summary>
            RefVol10_Upper = 350000,
            RefVol10_Lower = 0,
            #endregion

            #region VolOffset
            /// <summary>
            /// The offset tables built below run from 0 to 99000 in steps of 100, so bounds of
            /// 5000, 10000 and 20000 cover only their first 51, 101 and 201 rows.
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
            #endregion

        }
        #endregion

        #region Instance

        #region MS7B77_1
        /// <summary>
        /// Builds only three tables up front. SystemInfor answers Vol1 and RefVol5 with a label
        /// only when sMB contains "Z3", so buildVolTable1 and buildRefVolTable5 run only for such
        /// boards. The Vol6 label is fixed, so buildVolTable6 always runs, and vt.Vol6 is filled
        /// before buildRefVolTable2 reads its first entry. The remaining tables are built only
        /// through buildTable.
        /// </summary>
        public MS7B22_1()
        {
            //Check status if on board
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
        #endregion

        #region Voltage

        #region 6 CPU Core voltage
        /// <summary>
        /// Fills vt.Vol1 with every voltage from 60000 (0.600 V) to 152000 (1.520 V) in steps of
        /// 500: 185 values after a leading -1, so 186 entries in all. Unlike most builders here, it
        /// fills no matching ToSMBVal table.
        /// </summary>
        private void buildVolTable1()
        {
            long minValue = 60000;      // minValue = 0.600v
            long maxValue = 152000;     //  maxValue = 1.520v
            long stepSize = 500;       // step size    =0.005v
            long volt = 0;
            int stepCount = 0;

            // The -1 takes index 0, so 60000 lands at index 1 and 152000 at index 185.
            vt.Vol1.Add(-1);

            // The loop stops only when volt equals maxValue exactly, so (maxValue - minValue) must
            // stay a multiple of stepSize if these numbers change. Here 92000 / 500 gives 184
            // steps.
            do
            {
                // calculate one step
                volt = minValue + (stepCount * stepSize);
                vt.Vol1.Add(volt);
                stepCount++;
            }
            while (volt != maxValue);
        }
        #endregion

        #region 7 SA voltage
        /// <summary>
        /// Codes 45 down to 1 give 60000 to 104000, then codes 128 to 223 give 105000 to 200000.
        /// The voltages therefore rise by 1000 per entry through all 141 entries, while codes 46 to
        /// 127 go unused.
        /// </summary>
        private void buildVolTable2()
        {
            for (int sweepRow1 = 45; sweepRow1 >= 1; sweepRow1--)
            {
                vt.Vol2ToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                // With exact integer division, (sweepRow1 - 45) * 44000 / -44 is (45 - sweepRow1)
                // * 1000. For code 30 that is 15000, giving 75000.
                vt.Vol2.Add((long)(60000 + Math.Abs((sweepRow1 - 45) * 44000 / -44)));
            }

            /* 223 - 128 = 95 */
            for (int sweepRow1 = 128; sweepRow1 <= 223; sweepRow1++)
            {
                vt.Vol2ToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                // Each code above 128 adds 1000: code 128 gives 105000 and code 200 gives 177000.
                vt.Vol2.Add((long)(105000 + Math.Abs((sweepRow1 - 128) * 95000 / 95)));
            }
        }
        #endregion

        #region 8 IO voltage
        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000, and codes 0 to 105 give 95000 to 200000: 141
        /// entries rising by 1000. For a code above 128 the value is 95000 - (code - 128) * 1000.
        /// For code n counted from 0 it is 95000 + n * 1000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int sweepRow1 = 163; sweepRow1 >= 129; sweepRow1--)
            {
                vt.Vol3ToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                // For code 150: (150 - 163) * 34000 / -34 = 13000, so the entry is 73000.
                vt.Vol3.Add((long)(60000 + Math.Abs((sweepRow1 - 163) * 34000 / -34)));
            }

            for (int sweepRow1 = 0; sweepRow1 <= 105; sweepRow1++)
            {
                vt.Vol3ToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                // sweepRow1 * 105000 / 105 is sweepRow1 * 1000, so code 105 gives the top value,
                // 200000.
                vt.Vol3.Add((long)(95000 + Math.Abs(sweepRow1 * 105000 / 105)));
            }
        }
        #endregion

        #region 10 PLL OC voltage
        /// <summary>
        /// Same shape around 100000. Codes 168 to 129 give 60000 to 99000, that is 100000 - (code -
        /// 128) * 1000, and codes 0 to 100 give 100000 to 200000: 141 entries in all.
        /// </summary>
        private void buildVolTable4()
        {
            for (int sweepRow1 = 168; sweepRow1 >= 129; sweepRow1--)
            {
                vt.Vol4ToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.Vol4.Add((long)(60000 + Math.Abs((sweepRow1 - 168) * 39000 / -39)));
            }

            for (int sweepRow1 = 0; sweepRow1 <= 100; sweepRow1++)
            {
                vt.Vol4ToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.Vol4.Add((long)(100000 + Math.Abs(sweepRow1 * 100000 / 100)));
            }
        }
        #endregion

        #region 11 DRAM voltage
        /// <summary>
        /// Same shape around 120000: codes 188 to 129 give 60000 to 119000 and codes 0 to 30 give
        /// 120000 to 150000, 91 entries.
        /// </summary>
        private void buildVolTable5()
        {
            for (int sweepRow1 = 188; sweepRow1 >= 129; sweepRow1--)
            {
                vt.Vol5ToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.Vol5.Add((long)(60000 + Math.Abs((sweepRow1 - 188) * 59000 / -59)));
            }

            for (int sweepRow1 = 0; sweepRow1 <= 30; sweepRow1++)
            {
                vt.Vol5ToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.Vol5.Add((long)(120000 + Math.Abs(sweepRow1 * 30000 / 30)));
            }
        }
        #endregion

        #region doubling CPU Core voltage
        /// <summary>
        /// Same lower run as buildVolTable5, but the upper run goes to code 100 and ends at 220000,
        /// for 161 entries. Its first entry, 60000 for code 188, is the value buildRefVolTable2
        /// halves to 30000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int sweepRow1 = 188; sweepRow1 >= 129; sweepRow1--)
            {
                vt.Vol6ToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.Vol6.Add((long)(60000 + Math.Abs((sweepRow1 - 188) * 59000 / -59)));
            }

            for (int sweepRow1 = 0; sweepRow1 <= 100; sweepRow1++)
            {
                vt.Vol6ToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.Vol6.Add((long)(120000 + Math.Abs(sweepRow1 * 100000 / 100)));
            }
        }
        #endregion

        #endregion

        #region Voltage Offset 

        #region 6 CPU Core voltage 
        /// <summary>
        /// Codes 0 to 990 map to themselves, each paired with code * 100, giving 991 entries from 0
        /// to 99000. Code 50, for example, gives 5000.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int volOffsetRow = 0; volOffsetRow <= 990; volOffsetRow++)
            {
                vt.VolOffset1ToSMBVal.Add(volOffsetRow);
                vt.VolOffset1.Add(volOffsetRow * 100);
            }

        }
        #endregion

        #region 7 SA voltage
        /// <summary>
        /// Same 991 rows as buildVolOffsetTable1, written to the VolOffset2 pair.
        /// </summary>
        private void buildVolOffsetTable2()
        {
            for (int volOffsetRow = 0; volOffsetRow <= 990; volOffsetRow++)
            {
                vt.VolOffset2ToSMBVal.Add(volOffsetRow);
                vt.VolOffset2.Add(volOffsetRow * 100);
            }

        }
        #endregion

        #region 8 IO voltage
        /// <summary>
        /// Same 991 rows as buildVolOffsetTable1, written to the VolOffset3 pair.
        /// </summary>
        private void buildVolOffsetTable3()
        {
            for (int volOffsetRow = 0; volOffsetRow <= 990; volOffsetRow++)
            {
                vt.VolOffset3ToSMBVal.Add(volOffsetRow);
                vt.VolOffset3.Add(volOffsetRow * 100);
            }

        }
        #endregion

        #region 10 PLL OC voltage
        /// <summary>
        /// Same 991 rows as buildVolOffsetTable1, written to the VolOffset4 pair.
        /// </summary>
        private void buildVolOffsetTable4()
        {
            for (int volOffsetRow = 0; volOffsetRow <= 990; volOffsetRow++)
            {
                vt.VolOffset4ToSMBVal.Add(volOffsetRow);
                vt.VolOffset4.Add(volOffsetRow * 100);
            }


        }
        #endregion

        #region 11 DRAM voltage
        /// <summary>
        /// Same 991 rows as buildVolOffsetTable1, written to the VolOffset5 pair.
        /// </summary>
        private void buildVolOffsetTable5()
        {
            for (int volOffsetRow = 0; volOffsetRow <= 990; volOffsetRow++)
            {
                vt.VolOffset5ToSMBVal.Add(volOffsetRow);
                vt.VolOffset5.Add(volOffsetRow * 100);
            }

        }
        #endregion

        #region 12 DDR_VREF
        /// <summary>
        /// Same 991 rows as buildVolOffsetTable1, written to the VolOffset6 pair.
        /// </summary>
        private void buildVolOffsetTable6()
        {
            for (int volOffsetRow = 0; volOffsetRow <= 990; volOffsetRow++)
            {
                vt.VolOffset6ToSMBVal.Add(volOffsetRow);
                vt.VolOffset6.Add(volOffsetRow * 100);
            }


        }
        #endregion

        #endregion

         /// <summary>
         /// Builds the table or option text for one SYSTEMINFOR item. Voltage and offset items are
         /// built only when SystemInfor gives a non-empty string for them; the two fan branches do
         /// not consult SystemInfor. An item with no case adds nothing. No builder except
         /// buildRefVolTable2 clears its targets before adding, and neither fan branch clears
         /// csFanThreshold or csFanCtl.
         /// </summary>
         private void buildTable(int Vol) // VOLTAGE_LV
        {
            // Holds one threshold label at a time; only the CPUFanThreshold branch uses it.
            string sFan = ""; // fan threshold text

            switch (Vol)
            {
                #region CPU Core voltage
                // When this label is present the constructor has already run buildVolTable1, so
                // this case runs it a second time.
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") { buildVolTable1(); }
                    break;
                #endregion
                #region SA voltage
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "") { buildVolTable2(); }
                    break;
                #endregion
                #region IO voltage
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "") { buildVolTable3(); }
                    break;
                #endregion
                #region PLL OC voltage
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "") { buildVolTable4(); }
                    break;
                #endregion
                #region DRAM voltage
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "") { buildVolTable5(); }
                    break;
                #endregion
                #region doubling CPU VOL
                // Because the Vol6 label is fixed, the constructor always runs buildVolTable6, so
                // this case runs it again.
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") { buildVolTable6(); }
                    break;
                #endregion
                #region DDR_VREF_CA
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "") { buildRefVolTable(); }
                    break;
                #endregion
                #region DDR_VREF2
                // Each call rebuilds DDRRef2 from scratch, since buildRefVolTable2 clears both of
                // its targets first.
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "") { buildRefVolTable2(); }
                    break;
                #endregion
                #region DDR_VREF3
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "") { buildRefVolTable3(); }
                    break;
                #endregion
                #region RefVol4
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "") { buildRefVolTable4(); }
                    break;
                #endregion
                #region RefVol5
                // Like Vol1, this label also made the constructor run buildRefVolTable5, so this
                // case runs it a second time.
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") { buildRefVolTable5(); }
                    break;
                #endregion
                #region RefVol6
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "") { buildRefVolTable6(); }
                    break;
                #endregion
                #region RefVol7
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "") { buildRefVolTable7(); }
                    break;
                #endregion
                #region RefVol8
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "") { buildRefVolTable8(); }
                    break;
                #endregion
                #region RefVol9
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "") { buildRefVolTable9(); }
                    break;
                #endregion
                #region RefVol10
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "") { buildRefVolTable10(); }
                    break;
                #endregion

                #region voltage offset table 1

                // The six offset cases differ only in which VolOffset pair they fill.
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "") { buildVolOffsetTable1(); }
                    break;
                #endregion
                #region voltage offset table 2
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "") { buildVolOffsetTable2(); }
                    break;
                #endregion
                #region voltage offset table 3
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "") { buildVolOffsetTable3(); }
                    break;
                #endregion
                #region voltage offset table 4
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "") { buildVolOffsetTable4(); }
                    break;
                #endregion
                #region voltage offset table 5
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "") { buildVolOffsetTable5(); }
                    break;
                #endregion
                #region voltage offset table 6
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "") { buildVolOffsetTable6(); }
                    break;
                #endregion
                #region Sweep the Fan from 100~5000rpm 5 pin type only on the test stage

                // Adds 50 labels to csFanThreshold, from "100 rpm" for i = 1 to "5000 rpm" for i =
                // 50, without checking SystemInfor.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    {
                        for (int i = 1; i <= 50; i++)
                        {
                            sFan = ((i * 100) + " rpm"); // fan sweep from 100 ~ 5000 rpm 
                            csFanThreshold.Add(sFan);
                        }
                        break;
                    }

                #endregion
                #region fan table 
                // CPUFan and CPUFan2 share one body, which adds the four texts "100", "75", "50"
                // and "25" to csFanCtl in that order. Asking for both items adds the four a second
                // time.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    {
                        csFanCtl.Add("100");
                        csFanCtl.Add("75");
                        csFanCtl.Add("50");
                        csFanCtl.Add("25");
                        break;
                    }
                #endregion
                // Any other item leaves every table unchanged.
                default:
                    break;
            }



        }

        #region buildRefVolTable (DDR_VREF_CA)
        /// <summary>
        /// Codes 254 down to 129 give 124000 to 249000, and codes 0 to 127 give 250000 to 377000,
        /// rising by 1000 through 254 entries. Code 200, for example, gives 124000 + 54 * 1000 =
        /// 178000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int sweepRow1 = 254; sweepRow1 >= 129; sweepRow1--)
            {
                vt.DDRRefToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                // (sweepRow1 - 254) * 125000 / -125 reduces to (254 - sweepRow1) * 1000. The
                // largest product, 125 * 125000, is under 16 million and stays well inside int.
                vt.DDRRef.Add((long)(124000 + Math.Abs((sweepRow1 - 254) * 125000 / -125)));

            }

            for (int sweepRow1 = 0; sweepRow1 <= 127; sweepRow1++)
            {
                vt.DDRRefToSMBVal.Add(sweepRow1);    // Add Voltage to SMB BUS Value to SMBVal Table
                // Code 0 continues one step above the 249000 of code 129, and code 127 gives
                // 377000.
                vt.DDRRef.Add((long)(250000 + Math.Abs(sweepRow1 * 127000 / 127)));
            }
        }
        #endregion

        #region buildRefVolTable2 (DDR_VREF_DQ2)
        /// <summary>
        /// Derives both runs from the first entry of vt.Vol6, so buildVolTable6 must have filled
        /// vt.Vol6 first, as the constructor does. With that entry at 60000, codes 36 down to 1
        /// give 12000 to 29500 and codes 128 to 254 give 30000 to 93000. That makes 163 entries,
        /// each 500 above the one before.
        /// </summary>
        private void buildRefVolTable2()
        {
            int vol6Index = 0;
            // With vol6Index at 0 the condition holds, so cpuVol is half of vt.Vol6[0]: 60000 / 2
            // = 30000.
            long cpuVol = (vol6Index >= 0) ? vt.Vol6[vol6Index] / 2 : 60000;         // Manual Define
            int cpuVol_StartIndex = 1;
            // The lower run ends one 500 step below cpuVol, at 29500, so the upper run can begin
            // at cpuVol itself without repeating a value.
            long cpuVol_Start = cpuVol - 500;          //Manual in Build table
            long cpuVol_End = 128;                     //Manual in Build table
            long tsPoint = (cpuVol);
            // Clearing first makes repeated calls replace the table rather than add to it.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // TopVol counts the 500 steps from 12000 up to cpuVol_Start, plus one: (29500 - 12000)
            // / 500 + 1 = 36, the highest code in the lower run.
            int TopVol = (int)((cpuVol_Start - 12000) / 500) + 1;
            for (int sweepRow = TopVol; sweepRow >= cpuVol_StartIndex; sweepRow--)
            {
                // Codes above 127 are held at 127. That happens only when TopVol exceeds 127,
                // which needs cpuVol_Start of 75500 or more, and then several voltages share code
                // 127.
                vt.DDRRef2ToSMBVal.Add((sweepRow) > 127 ? 127 : sweepRow);
                // With TopVol 36 the divisor is 1 - 36 = -35 and the span is 17500, so each row is
                // 12000 + (36 - sweepRow) * 500. Code 36 gives 12000 and code 1 gives 29500.
                vt.DDRRef2.Add((long)(12000 + Math.Abs((sweepRow - TopVol) * (cpuVol_Start - 12000) / (cpuVol_StartIndex - TopVol))));
            }

            // bottomVol is the code at which the upper run would reach 123500: (123500 - 30000) /
            // 500 + 128 = 315. That lies past the 254 limit in the loop, which is why the run ends
            // at 93000.
            int bottomVol = (int)((123500 - tsPoint) / 500) + (int)cpuVol_End;
            for (int sweepRow = (int)cpuVol_End; sweepRow <= bottomVol && sweepRow <= 254; sweepRow++)
            {
                // The loop stops at sweepRow 254, so each voltage keeps its own bus value.
                vt.DDRRef2ToSMBVal.Add((sweepRow) > 254 ? 254 : sweepRow);
                // The values reduce to 30000 + (sweepRow - 128) * 500. Row 128 gives 30000 and row
                // 254 gives 93000. The division uses (bottomVol - 128), so it needs tsPoint below
                // 123500.
                vt.DDRRef2.Add((long)(tsPoint + Math.Abs((sweepRow - cpuVol_End) * (123500 - tsPoint) / (bottomVol - cpuVol_End))));
            }
        }
        #endregion

        #region buildRefVolTable3 (DDR_VREF_DQ1)
        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500, and codes 128 to 255 give 60000 to 123500,
        /// rising by 500 through 224 entries. Codes 97 to 127 are not used.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int sweepRow = 96; sweepRow >= 1; sweepRow--)
            {
                vt.DDRRef3ToSMBVal.Add(sweepRow);    // Add Voltage to SMB BUS Value to SMBVal Table
                // (sweepRow - 96) * 47500 / -95 is (96 - sweepRow) * 500, so code 50 gives 12000 +
                // 23000 = 35000.
                vt.DDRRef3.Add((long)(12000 + Math.Abs((sweepRow - 96) * 47500 / -95)));
            }

            for (int sweepRow = 128; sweepRow <= 255; sweepRow++)
            {
                vt.DDRRef3ToSMBVal.Add(sweepRow);    // Add Voltage to SMB BUS Value to SMBVal Table
                // (sweepRow - 128) * 63500 / 127 is (sweepRow - 128) * 500, so code 255 gives
                // 123500.
                vt.DDRRef3.Add((long)(60000 + Math.Abs((sweepRow - 128) * 63500 / 127)));
            }
        }
        #endregion

        #region buildRefVolTable4 (NAME:CPU IO VOLTAGE(M156))
        /// <summary>
        /// Builds the same codes and values as buildVolTable4, 60000 to 200000 in 141 entries, into
        /// the DDRRef4 pair.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int sweepRow = 168; sweepRow >= 129; sweepRow--)
            {
                vt.DDRRef4ToSMBVal.Add(sweepRow);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.DDRRef4.Add((long)(60000 + Math.Abs((sweepRow - 168) * 39000 / -39)));
            }

            for (int sweepRow = 0; sweepRow <= 100; sweepRow++)
            {
                vt.DDRRef4ToSMBVal.Add(sweepRow);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.DDRRef4.Add((long)(100000 + Math.Abs(sweepRow * 100000 / 100)));
            }
        }
        #endregion

        #region buildRefVolTable5 (NAME:CPU CORE VOLTAGE(M156))
        /// <summary>
        /// Same as buildVolTable1 but into vt.DDRRef5: a leading -1, then 60000 to 152000 in steps
        /// of 500, with no bus-value table.
        /// </summary>
        private void buildRefVolTable5()
        {
            long minValue = 60000;      // minValue = 0.600v
            long maxValue = 152000;     //  maxValue = 1.520v
            long stepSize = 500;       // step size    =0.005v
            long volt = 0;
            int stepCount = 0;

            vt.DDRRef5.Add(-1);

            // The same exact-match stop applies here: maxValue - minValue must remain a multiple
            // of stepSize or the loop does not end.
            do
            {
                // calculate one step
                volt = minValue + (stepCount * stepSize);
                vt.DDRRef5.Add(volt);
                stepCount++;
            }
            while (volt != maxValue);
        }
        #endregion

        #region buildRefVolTable6 (NAME:PCH VOLTAGE(M156))
        /// <summary>
        /// Same codes and values as buildRefVolTable4, written into the DDRRef6 pair.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int sweepRow = 168; sweepRow >= 129; sweepRow--)
            {
                vt.DDRRef6ToSMBVal.Add(sweepRow);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.DDRRef6.Add((long)(60000 + Math.Abs((sweepRow - 168) * 39000 / -39)));
            }

            for (int sweepRow = 0; sweepRow <= 100; sweepRow++)
            {
                vt.DDRRef6ToSMBVal.Add(sweepRow);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.DDRRef6.Add((long)(100000 + Math.Abs(sweepRow * 100000 / 100)));
            }
        }
        #endregion

        #region buildRefVolTable7 (NAME:CPU SA VOLTAGE(M156))
        /// <summary>
        /// A single run: codes 128 to 223 give 105000 to 200000 in steps of 1000, 96 entries,
        /// matching the upper run of buildVolTable2.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int sweepRow = 128; sweepRow <= 223; sweepRow++)
            {
                vt.DDRRef7ToSMBVal.Add(sweepRow);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.DDRRef7.Add((long)(105000 + Math.Abs((sweepRow - 128) * 95000 / 95)));
            }
        }
        #endregion

        #region buildRefVolTable8 (NAME:DRAM VOLTAGE(M156))
        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000, and codes 0 to 95 give 105000 to 200000: 141
        /// entries rising by 1000. For a code above 128 the value is 105000 - (code - 128) * 1000.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int sweepRow = 173; sweepRow >= 129; sweepRow--)
            {
                vt.DDRRef8ToSMBVal.Add(sweepRow);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.DDRRef8.Add((long)(60000 + Math.Abs((sweepRow - 173) * 44000 / -44)));
            }

            for (int sweepRow = 0; sweepRow <= 95; sweepRow++)
            {
                vt.DDRRef8ToSMBVal.Add(sweepRow);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.DDRRef8.Add((long)(105000 + Math.Abs(sweepRow * 95000 / 95)));
            }
        }
        #endregion

        #region buildRefVolTable9 (NAME:CPU GT VOLTAGE(M156)
        /// <summary>
        /// Same codes and values as buildVolTable3, written into the DDRRef9 pair.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int sweepRow = 163; sweepRow >= 129; sweepRow--)
            {
                vt.DDRRef9ToSMBVal.Add(sweepRow);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.DDRRef9.Add((long)(60000 + Math.Abs((sweepRow - 163) * 34000 / -34)));
            }

            for (int sweepRow = 0; sweepRow <= 105; sweepRow++)
            {
                vt.DDRRef9ToSMBVal.Add(sweepRow);    // Add Voltage to SMB BUS Value to SMBVal Table
                vt.DDRRef9.Add((long)(95000 + Math.Abs(sweepRow * 105000 / 105)));
            }
        }
        #endregion

        #region buildRefVolTable10 (NAME:DRAM VOLTAGE(M156)/PROGROMMABLE_ RESISTER)
        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to 410000: 91
        /// entries rising by 1000. Code 135, for example, gives 320000 + 3 * 1000 = 323000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int sweepRow = 138; sweepRow >= 129; sweepRow--)
            {
                // Add Voltage to SMB BUS Value to SMBVal Table
                vt.DDRRef10ToSMBVal.Add(sweepRow);
                vt.DDRRef10.Add((long)(320000 + Math.Abs((sweepRow - 138) * 9000 / -9)));
            }

            for (int sweepRow = 0; sweepRow <= 80; sweepRow++)
            {
                // Add Voltage to SMB BUS Value to SMBVal Table
                vt.DDRRef10ToSMBVal.Add(sweepRow);
                vt.DDRRef10.Add((long)(330000 + Math.Abs((sweepRow) * 80000 / 80)));
            }
        }
        #endregion

        #region HARDWARE INFORMATION
        // Get System Infor for the requested item
        public override string SystemInfor(int info, int index = 0)
        {
            // Answers a query with a fixed label, a "1" flag or an empty string; the constructor
            // and buildTable treat the empty string as "not present". NBChip and SBChip pass sMB
            // through. BaseClock, Vol1, RefVol5 and OCGeniePage depend on whether sMB contains
            // "Z3".
            string sACPIName = "";

            switch (info)
            {
                #region GPU INFOR
                case (int)SYSTEMINFOR.NBVender:
                    sACPIName = "Intel";    // Intel
                    break;

                case (int)SYSTEMINFOR.NBChip:
                    sACPIName = sMB;

                    break;

                case (int)SYSTEMINFOR.SBVender:
                    sACPIName = "Intel";    // Intel
                    break;

                case (int)SYSTEMINFOR.SBChip:
                    sACPIName = sMB;
                    break;

                case (int)SYSTEMINFOR.SUPERIOVender:
                    sACPIName = "Nuvoton";  // Nuvoton
                    break;

                case (int)SYSTEMINFOR.SUPERIOChip:
                    sACPIName = "NCT6797D";
                    break;
                #endregion
                #region CPU
                case (int)SYSTEMINFOR.Ratio:
                    sACPIName = "CPU Ratio";    // CPU_Ratio
                    break;

                case (int)SYSTEMINFOR.GPUFrequency:
                    sACPIName = "1";    // CLKCPU                              
                    break;

                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    sACPIName = "1";

                    break;

                // Boards whose sMB lacks "Z3" get an empty string here.
                case (int)SYSTEMINFOR.BaseClock:
                    sACPIName = sMB.Contains("Z3") ? "Base Clock (MHz)" : "" ;    //BaseClock

                    break;

                case (int)SYSTEMINFOR.ShowHWVol1:
                    sACPIName = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    sACPIName = "1";
                    break;
                // This answer decides whether buildVolTable1 runs, both in the constructor and in
                // buildTable.
                case (int)SYSTEMINFOR.Vol1:
                    sACPIName = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    sACPIName = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    sACPIName = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    sACPIName = "PLL OC voltage";
                    break;
                // This label is unconditional, so the constructor always builds vt.Vol6.
                case (int)SYSTEMINFOR.Vol6:
                    sACPIName = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    sACPIName = "DDR VREF";
                    break;
                #endregion
                #region iGPU
                // Decides whether buildRefVolTable5 runs, the same way the Vol1 answer decides
                // buildVolTable1.
                case (int)SYSTEMINFOR.RefVol5:
                    sACPIName = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                #endregion
                #region Chipset
                case (int)SYSTEMINFOR.RefVol7:
                    sACPIName = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    sACPIName = "ST PLL voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    sACPIName = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    sACPIName = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    sACPIName = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    sACPIName = "PCH voltage";
                    break;
                #endregion
                #region Fan

                #region sFan
                // Display names for the fan headers. CPUFan and CPUFan2 are also the items for
                // which buildTable adds the duty texts.
                case (int)SYSTEMINFOR.CPUFan:
                    sACPIName = "CPU fan 1";
                    break;

                case (int)SYSTEMINFOR.CPUFan2:
                    sACPIName = "PUMP fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan1:
                    sACPIName = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    sACPIName = "SYS fan 2";
                    break;

                case (int)SYSTEMINFOR.SysFan3:
                    sACPIName = "SYS fan 3";
                    break;

                case (int)SYSTEMINFOR.SysFan4:
                    sACPIName = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.SysFan5:
                    sACPIName = "SYS fan 5";
                    break;

                #endregion
                #region sFanSpeed
                // "1" marks an item as present; these two items return the same flag.
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    sACPIName = "1";    // FanSpeed
                    break;

                case (int)SYSTEMINFOR.OverClockPage:
                    sACPIName = "1";    // FanSpeed
                    break;

                // Only boards whose sMB contains "Z3" get the "1" flag.
                case (int)SYSTEMINFOR.OCGeniePage:
                    sACPIName = sMB.Contains("Z3") ? "1" : "";    // FAN Control
                    break;
                #endregion
                #region FanCtl
                // An empty string, which the checks in the constructor and buildTable read as
                // absent.
                case (int)SYSTEMINFOR.LEDPage:
                    sACPIName = "";    // FAN Control
                    break;

                #endregion

                #endregion
                #region PassMark
                case (int)SYSTEMINFOR.CPUTemp:
                    sACPIName = "CPU";
                    break;

                case (int)SYSTEMINFOR.SYSTemp:
                    sACPIName = "System";
                    break;

                case (int)SYSTEMINFOR.NBTemp:
                    sACPIName = "";
                    break;
                #endregion
                #region BIOS INFOR
                case (int)SYSTEMINFOR.EtherNetID:
                    sACPIName = "Intel";
                    break;

                case (int)SYSTEMINFOR.SoundID:
                    sACPIName = "Realtek";
                    break;

                case (int)SYSTEMINFOR.SensorPage:
                    sACPIName = "1";
                    break;
                #endregion

                #region Installation CPU bit
                case (int)SYSTEMINFOR.NewFlag:
                    sACPIName = "";
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    sACPIName = "";
                    break;
                #endregion


                // Items with no case keep the empty string set at the start.
                default:
                    break;
            }
            return sACPIName;
        }
        #endregion

        #endregion

    }
}
