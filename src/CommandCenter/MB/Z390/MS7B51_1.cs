/*
 * Provides per-board data for one mainboard model. SystemInfor answers numbered queries with
 * display labels, vendor names, the flag "1", or "" for an absent item. Private builders fill
 * lists on vt with voltage values, most of them paired with a parallel code list, plus fan option
 * lists. The constructor and buildTable both ask SystemInfor first and call a builder only when
 * the answer is non-empty, so an empty string is what switches a table off. Builders only append
 * and never clear, so running one twice leaves two copies in its lists.
 */
using System;

namespace CommandCenter.MB.Z390
{
    /// <summary>
    /// Some tables are built at construction and the rest on demand through buildTable; SystemInfor
    /// decides which exist.
    /// </summary>
    class MS7B51_1 : Mainboard
    {
        /// <summary>
        /// Pairs of bus slave addresses and port numbers for the clock generator, the voltage
        /// controls, the reference voltages and two monitor entries. Several members share a value,
        /// such as VOL2_SLV, VOL3_SLV and REFVOL8_SLV at 0x20. C# enum members with equal values
        /// compare equal, so a value alone cannot tell them apart, and the matching port member has
        /// to be read with it.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xd2,     //Clock Generator CPU_GEAR
            VOL1_SLV = 0x80,      //Vol Control 1 slave address
            VOL1_PORT = 0,        //Vol Control 1 Port address
            VOL2_SLV = 0x20,      //Vol Control 2 slave address
            VOL2_PORT = 1,        //Vol Control 2 Port address
            VOL3_SLV = 0x20,      //Vol Control 3 slave address
            VOL3_PORT = 2,        //Vol Control 3 Port address
            VOL4_SLV = 0x2a,      //Vol Control 4 slave address
            VOL4_PORT = 2,        //Vol Control 4 Port address
            VOL5_SLV = 0x26,      //Vol Control 5 slave address
            VOL5_PORT = 3,        //Vol Control 5 Port address
            VOL6_SLV = 0x26,      //Vol Control 6 slave address            
            VOL6_PORT = 1,        //Vol Control 6 Port address

            REFVOL1_SLV = 0x28,    //ref0 slave address
            REFVOL1_PORT = 3,      //ref0 Port address
            REFVOL2_SLV = 0x28,    //ref1 slave address
            REFVOL2_PORT = 1,      //ref1 Port address
            REFVOL3_SLV = 0x28,    //ref2 slave address
            REFVOL3_PORT = 2,      //ref2 Port address
            REFVOL4_SLV = 0x2a,    //ref3 slave address
            REFVOL4_PORT = 1,      //ref3 Port address
            REFVOL5_SLV = 0x80,    //ref4 slave address
            REFVOL5_PORT = 1,      //ref4 Port address
            REFVOL6_SLV = 0x2a,    //ref5 slave address
            REFVOL6_PORT = 3,      //ref5 Port address
            REFVOL7_SLV = 0x26,    //ref6 slave address
            REFVOL7_PORT = 2,      //ref6 Port address
            REFVOL8_SLV = 0x20,    //ref7 slave address
            REFVOL8_PORT = 3,      //ref7 Port address
            REFVOL9_SLV = 0x2a,    //ref8 slave address
            REFVOL9_PORT = 3,      //ref8 Port address
            REFVOL10_SLV = 0x26,    //ref9 slave address
            REFVOL10_PORT = 1,      //ref9 Port address

            HW_MONITOR2 = 0x5c,   //HW Monitor 2 Port address
            HW_MONITOR3 = 0x5a,   //HW Monitor 3 Port address
        }

        /// <summary>
        /// Every _Lower is 0, so in the builders the fixed offsets alone set where each table
        /// starts. Vol1_Upper and RefVol5_Upper, both 136000, set the end of the two stepped
        /// tables. Upper values are written as a figure times 100 and lower ones as times 1000,
        /// which changes nothing while the figure is 0.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// FSB_Upper and FSB_Lower are plain 103 and 97, not scaled like the voltage entries
            /// below.
            /// </summary>
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 1360 * 100,
            Vol1_Lower = 0 * 1000,
            Vol2_Upper = 1210 * 100,
            Vol2_Lower = 0 * 1000,
            Vol3_Upper = 1160 * 100,
            Vol3_Lower = 0 * 1000,
            Vol4_Upper = 1310 * 100,
            Vol4_Lower = 0 * 1000,
            Vol5_Upper = 1310 * 100,
            Vol5_Lower = 0 * 1000,
            Vol6_Upper = 1410 * 100,
            Vol6_Lower = 0 * 1000,
            RefVol_Upper = 2810 * 100,
            RefVol_Lower = 0 * 1000,
            RefVol2_Upper = 810 * 100,
            RefVol2_Lower = 0 * 1000,
            RefVol3_Upper = 810 * 100,
            RefVol3_Lower = 0 * 1000,
            RefVol4_Upper = 1310 * 100,
            RefVol4_Lower = 0 * 1000,
            RefVol5_Upper = 1360 * 100,
            RefVol5_Lower = 0 * 1000,
            RefVol6_Upper = 1310 * 100,
            RefVol6_Lower = 0 * 1000,
            RefVol7_Upper = 1210 * 100,
            RefVol7_Lower = 0 * 1000,
            RefVol8_Upper = 1310 * 100,
            RefVol8_Lower = 0 * 1000,
            RefVol9_Upper = 1160 * 100,
            RefVol9_Lower = 0 * 1000,
            RefVol10_Upper = 3500 * 100,
            RefVol10_Lower = 0 * 1000,
            VolOffset1_Upper = 5000,
            VolOffset1_Lower = 0 * 1000,
            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 0 * 1000,
            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 0 * 1000,
            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 0 * 1000,
            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 0 * 1000,
            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 0 * 1000,
        }

        /// <summary>
        /// Builds three tables up front, each only when SystemInfor gives a non-empty answer for
        /// its code: 6 fills Vol1, 11 fills Vol6 with its code list, and 17 fills DDRRef5. Every
        /// other table waits for buildTable. Calling buildTable with 6, 11 or 17 afterwards appends
        /// a second copy to the same lists.
        /// </summary>
        public MS7B51_1()
        {
            if (SystemInfor(6) != "")
                buildVolTable1();

            if (SystemInfor(11) != "")
                buildVolTable6();

            if (SystemInfor(17) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Fills Vol1 with a leading -1 and then evenly stepped values. Unlike the two-loop
        /// builders it writes no paired code list, so only the position in Vol1 identifies an
        /// entry.
        /// </summary>
        private void buildVolTable1()
        {
            // The start is 0 + 60000 = 60000 and the end is 136000 + 16000 = 152000.
            long Vol_Lower1 = (long) VOLTAGE_THRESHOLD.Vol1_Lower + 60 * 1000;
            long Vol_Upper1 = (long) VOLTAGE_THRESHOLD.Vol1_Upper + 16 * 1000;
            long x1 = 0, i1 = 0;

            // The -1 sits at index 0, so the first real value, 60000, is at index 1 and the last,
            // 152000, at index 185.
            vt.Vol1.Add(-1);
            // Each pass adds 60000 + 500 * i1, and the loop stops only once the value just added
            // equals the end exactly. The 92000 span takes 184 steps; bounds whose span is not a
            // multiple of 500 would never meet that test.
            do
            {
                x1 = Vol_Lower1 + 500 * i1;
                vt.Vol1.Add(x1);
                i1++;
            } while (x1 != Vol_Upper1);
        }

        /// <summary>
        /// Fills Vol2 and Vol2ToSMBVal in lockstep, so the value at each index belongs to the code
        /// at the same index. The result is 141 values from 60000 to 200000 in steps of 1000. Codes
        /// run 45 down to 1 and then 128 up to 223, so the values ascend while the codes do not,
        /// and 0 and 46 to 127 never appear.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i2 = 45; i2 >= 1; i2--)
            {
                vt.Vol2ToSMBVal.Add(i2);
                // (i2 - 45) is 0 or negative and the divisor is -44, so the term is (45 - i2) *
                // 1000 and Math.Abs leaves it unchanged. Code 45 gives 60000 and code 1 gives
                // 104000. The cast to long comes before the multiplications, so they run in
                // 64-bit.
                vt.Vol2.Add((long)((long)VOLTAGE_THRESHOLD.Vol2_Lower + 60 * 1000 + Math.Abs((long)(i2 - 45 * 1) * 440 * 100 / -44)));
            }
            for (int i2b = 128; i2b <= 223; i2b++)
            {
                vt.Vol2ToSMBVal.Add(i2b);
                // (i2b - 128) * 95000 / 95 reduces to (i2b - 128) * 1000 on top of 105000. Code
                // 128 gives 105000, just above the first loop's 104000, and 223 gives 200000.
                vt.Vol2.Add((long)((long)VOLTAGE_THRESHOLD.Vol2_Lower + 105 * 1000 + Math.Abs((long)(i2b - 128 * 1) * 95 * 1000 / 95)));
            }
        }

        /// <summary>
        /// Uses the same lockstep layout as Vol2. Codes 163 down to 129 give 60000 to 94000, then
        /// codes 0 to 105 give 95000 to 200000: 141 entries in steps of 1000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i3 = 163; i3 >= 129; i3--)
            {
                vt.Vol3ToSMBVal.Add(i3);
                vt.Vol3.Add((long)((long)VOLTAGE_THRESHOLD.Vol3_Lower + 60 * 1000 + Math.Abs((long)(i3 - 163 * 1) * 340 * 100 / -34)));
            }
            for (int i3b = 0; i3b <= 105; i3b++)
            {
                vt.Vol3ToSMBVal.Add(i3b);
                // Here the cast wraps the whole product, so i3b * 1000 * 105 is worked out in int
                // first. At code 105 that is 11,025,000, inside int range, and dividing by 105
                // gives 105000.
                vt.Vol3.Add((long)((long)VOLTAGE_THRESHOLD.Vol3_Lower + 95 * 1000 + Math.Abs((long)(i3b * 1000 * 105 / 105))));
            }
        }

        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000, then codes 0 to 100 give 100000 to 200000:
        /// 141 entries, one per 1000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i4 = 168; i4 >= 129; i4--)
            {
                vt.Vol4ToSMBVal.Add(i4);
                vt.Vol4.Add((long)((long)VOLTAGE_THRESHOLD.Vol4_Lower + 60 * 1000 + Math.Abs((long)(i4 - 168 * 1) * 390 * 100 / -39)));
            }
            for (int i4b = 0; i4b <= 100; i4b++)
            {
                vt.Vol4ToSMBVal.Add(i4b);
                vt.Vol4.Add((long)((long)VOLTAGE_THRESHOLD.Vol4_Lower + 100 * 1000 + Math.Abs((long)(i4b * 1000 * 100 / 100))));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, then codes 0 to 30 give 120000 to 150000: 91
        /// entries, one per 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i5 = 188; i5 >= 129; i5--)
            {
                vt.Vol5ToSMBVal.Add(i5);
                vt.Vol5.Add((long)((long)VOLTAGE_THRESHOLD.Vol5_Lower + 60 * 1000 + Math.Abs((long)(i5 - 188 * 1) * 590 * 100 / -59)));
            }
            for (int i5b = 0; i5b <= 30; i5b++)
            {
                vt.Vol5ToSMBVal.Add(i5b);
                vt.Vol5.Add((long)((long)VOLTAGE_THRESHOLD.Vol5_Lower + 120 * 1000 + Math.Abs((long)(i5b * 1000 * 30 / 30))));
            }
        }

        /// <summary>
        /// Codes 60 down to 1 give 60000 to 119000, then codes 128 to 228 give 120000 to 220000:
        /// 161 entries, one per 1000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i6 = 60; i6 >= 1; i6--)
            {
                vt.Vol6ToSMBVal.Add(i6);
                // Here the cast and Math.Abs wrap the full quotient, so the product is computed in
                // int. With code 1 it is -59 * 59000 = -3,481,000, which fits; divided by -59 it
                // yields 59000, for a total of 119000.
                vt.Vol6.Add((long)((long)VOLTAGE_THRESHOLD.Vol6_Lower + 60 * 1000 + Math.Abs((long)((i6 - 60 * 1) * 590 * 100 / -59))));
            }
            for (int i6b = 128; i6b <= 228; i6b++)
            {
                vt.Vol6ToSMBVal.Add(i6b);
                vt.Vol6.Add((long)((long)VOLTAGE_THRESHOLD.Vol6_Lower + 120 * 1000 + Math.Abs((long)(i6b - 128 * 1) * 1000 * 100 / 100)));
            }
        }

        /// <summary>
        /// Code and value grow together: code i maps to i * 100, giving 991 entries from 0 to
        /// 99000. The five offset builders below follow the same pattern into their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add((long)(((long)VOLTAGE_THRESHOLD.VolOffset1_Lower + i * 100)));
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add((long)(((long)VOLTAGE_THRESHOLD.VolOffset2_Lower + i * 100)));
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add((long)(((long)VOLTAGE_THRESHOLD.VolOffset3_Lower + i * 100)));
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add((long)(((long)VOLTAGE_THRESHOLD.VolOffset4_Lower + i * 100)));
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add((long)(((long)VOLTAGE_THRESHOLD.VolOffset5_Lower + i * 100)));
            }
        }

        /// <summary>
        /// This is the last of the six matching offset builders; only the target lists differ.
        /// </summary>
        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add((long)(((long)VOLTAGE_THRESHOLD.VolOffset6_Lower + i * 100)));
            }
        }

        /// <summary>
        /// Builds the table for one code on demand, first checking SystemInfor for that same code
        /// so that an empty answer skips it. Codes 6 to 11 map to the six Vol tables, 13 to DDRRef,
        /// 15 to 22 to DDRRef3 through DDRRef10, and 23 to 28 to the offset tables. Codes 12, 14
        /// and any other code not listed do nothing. Codes 29, 52 and 53 fill fan lists without a
        /// SystemInfor check.
        /// </summary>
        private void buildTable(int Vol)
        {
            string strTmp;
            int i;

            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6) != "")
                        buildVolTable1();
                    break;
                case 7:
                    if (SystemInfor(7) != "")
                        buildVolTable2();
                    break;
                case 8:
                    if (SystemInfor(8) != "")
                        buildVolTable3();
                    break;
                case 9:
                    if (SystemInfor(9) != "")
                        buildVolTable4();
                    break;
                case 10:
                    if (SystemInfor(10) != "")
                        buildVolTable5();
                    break;
                case 11:
                    if (SystemInfor(11) != "")
                        buildVolTable6();
                    break;
                case 13://DDR_REF
                    if (SystemInfor(13) != "")
                        buildRefVolTable();
                    break;
                case 15:
                    if (SystemInfor(15) != "")
                        buildRefVolTable3();
                    break;
                case 16:
                    if (SystemInfor(16) != "")
                        buildRefVolTable4();
                    break;
                case 17:
                    if (SystemInfor(17) != "")
                        buildRefVolTable5();
                    break;
                case 18:
                    if (SystemInfor(18) != "")
                        buildRefVolTable6();
                    break;
                case 19:
                    if (SystemInfor(19) != "")
                        buildRefVolTable7();
                    break;
                case 20:
                    if (SystemInfor(20) != "")
                        buildRefVolTable8();
                    break;
                case 21:
                    if (SystemInfor(21) != "")
                        buildRefVolTable9();
                    break;
                case 22:
                    if (SystemInfor(22) != "")
                        buildRefVolTable10();
                    break;
                case 23:
                    if (SystemInfor(23) != "")
                        buildVolOffsetTable1();
                    break;
                case 24:
                    if (SystemInfor(24) != "")
                        buildVolOffsetTable2();
                    break;
                case 25:
                    if (SystemInfor(25) != "")
                        buildVolOffsetTable3();
                    break;
                case 26:
                    if (SystemInfor(26) != "")
                        buildVolOffsetTable4();
                    break;
                case 27:
                    if (SystemInfor(27) != "")
                        buildVolOffsetTable5();
                    break;
                case 28:
                    if (SystemInfor(28) != "")
                        buildVolOffsetTable6();
                    break;
                case 29:
                    // Fan threshold choices step by 100: i = 1 gives "100 rpm" and i = 50 gives
                    // "5000 rpm", 50 strings in all.
                    for (i = 1; i <= 50; i++)
                    {
                        strTmp = Convert.ToString(i * 100) + " rpm";
                        csFanThreshold.Add(strTmp);
                    }
                    break;               
                // Both codes share one list, so building 52 and then 53 leaves csFanCtl holding
                // the four entries twice.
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
        /// Fills DDRRef from RefVol2_Lower, which is 0. Codes 254 down to 129 give 124000 to
        /// 249000, then codes 0 to 127 give 250000 to 377000: 254 entries, one per 1000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i7 = 254; i7 >= 129; i7--)
            {
                vt.DDRRefToSMBVal.Add(i7);
                vt.DDRRef.Add((long)((long)VOLTAGE_THRESHOLD.RefVol2_Lower + 124 * 1000 + Math.Abs((long)(i7 - 254 * 1) * 1250 * 100 / -125)));
            }
            for (int i7b = 0; i7b <= 127; i7b++)
            {
                vt.DDRRefToSMBVal.Add(i7b);
                // i7b * 127000 / 127 is i7b * 1000, worked out in int; at code 127 the product is
                // 16,129,000, inside int range.
                vt.DDRRef.Add((long)((long)VOLTAGE_THRESHOLD.RefVol2_Lower + 250 * 1000 + Math.Abs((long)(i7b * 1270 * 100 / 127))));
            }
        }

        /// <summary>
        /// Steps here are 500 rather than 1000. Codes 96 down to 1 give 12000 to 59500, then codes
        /// 128 to 255 give 60000 to 123500: 224 entries in all.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i9 = 96; i9 >= 1; i9--)
            {
                vt.DDRRef3ToSMBVal.Add(i9);
                // (i9 - 96) * 47500 / -95 is (96 - i9) * 500, so code 96 gives 12000 and code 1
                // gives 12000 + 47500 = 59500.
                vt.DDRRef3.Add((long)((long)VOLTAGE_THRESHOLD.RefVol3_Lower + 12 * 1000 + Math.Abs((long)(i9 - 96 * 1) * 475 * 100 / -95)));
            }
            for (int i9b = 128; i9b <= 255; i9b++)
            {
                vt.DDRRef3ToSMBVal.Add(i9b);
                // (i9b - 128) * 63500 / 127 is (i9b - 128) * 500, so code 128 gives 60000 and code
                // 255 gives 60000 + 63500 = 123500.
                vt.DDRRef3.Add((long)((long)VOLTAGE_THRESHOLD.RefVol3_Lower + 60 * 1000 + Math.Abs((long)(i9b - 128 * 1) * 635 * 100 / 127)));
            }
        }


        /// <summary>
        /// Uses the same codes and values as buildVolTable4, written to the DDRRef4 lists: 141
        /// entries from 60000 to 200000.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i10 = 168; i10 >= 129; i10--)
            {
                vt.DDRRef4ToSMBVal.Add(i10);
                vt.DDRRef4.Add((long)((long)VOLTAGE_THRESHOLD.RefVol4_Lower + 60 * 1000 + Math.Abs((long)(i10 - 168 * 1) * 390 * 100 / -39)));
            }
            for (int i10b = 0; i10b <= 100; i10b++)
            {
                vt.DDRRef4ToSMBVal.Add(i10b);
                vt.DDRRef4.Add((long)((long)VOLTAGE_THRESHOLD.RefVol4_Lower + 100 * 1000 + Math.Abs((long)(i10b * 1000 * 100 / 100))));
            }
        }

        /// <summary>
        /// Uses the same stepped layout as buildVolTable1, writing into DDRRef5. RefVol5_Upper also
        /// equals 136000, so the values again run 60000 to 152000 in steps of 500. No code list is
        /// written, and the loop again ends only on an exact match with the end value.
        /// </summary>
        private void buildRefVolTable5()
        {
            long Vol_Lower1 = (long)VOLTAGE_THRESHOLD.RefVol5_Lower + 60 * 1000;
            long Vol_Upper1 = (long)VOLTAGE_THRESHOLD.RefVol5_Upper + 16 * 1000;
            long x1 = 0, i1 = 0;

            // Index 0 holds -1, so real values start at index 1, as in Vol1.
            vt.DDRRef5.Add(-1);
            do
            {
                x1 = Vol_Lower1 + 500 * i1;
                vt.DDRRef5.Add(x1);
                i1++;
            } while (x1 != Vol_Upper1);
        }

        /// <summary>
        /// Uses the same codes and values as buildRefVolTable4, written to the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i10 = 168; i10 >= 129; i10--)
            {
                vt.DDRRef6ToSMBVal.Add(i10);
                vt.DDRRef6.Add((long)((long)VOLTAGE_THRESHOLD.RefVol6_Lower + 60 * 1000 + Math.Abs((long)(i10 - 168 * 1) * 390 * 100 / -39)));
            }
            for (int i10b = 0; i10b <= 100; i10b++)
            {
                vt.DDRRef6ToSMBVal.Add(i10b);
                vt.DDRRef6.Add((long)((long)VOLTAGE_THRESHOLD.RefVol6_Lower + 100 * 1000 + Math.Abs((long)(i10b * 1000 * 100 / 100))));
            }
        }

        /// <summary>
        /// Uses the same codes and values as buildVolTable2, written to the DDRRef7 lists: codes 45
        /// down to 1, then 128 to 223, for values 60000 to 200000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i7 = 45; i7 >= 1; i7--)
            {
                vt.DDRRef7ToSMBVal.Add(i7);
                vt.DDRRef7.Add((long)((long)VOLTAGE_THRESHOLD.RefVol7_Lower + 60 * 1000 + Math.Abs((long)(i7 - 45 * 1) * 440 * 100 / -44)));
            }
            for (int i7b = 128; i7b <= 223; i7b++)
            {
                vt.DDRRef7ToSMBVal.Add(i7b);
                vt.DDRRef7.Add((long)((long)VOLTAGE_THRESHOLD.RefVol7_Lower + 105 * 1000 + Math.Abs((long)(i7b - 128 * 1) * 95 * 1000 / 95)));
            }
        }

        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000, then codes 0 to 95 give 105000 to 200000:
        /// 141 entries, one per 1000.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int i8 = 173; i8 >= 129; i8--)
            {
                vt.DDRRef8ToSMBVal.Add(i8);
                vt.DDRRef8.Add((long)((long)VOLTAGE_THRESHOLD.RefVol8_Lower + 60 * 1000 + Math.Abs((long)(i8 - 173 * 1) * 440 * 100 / -44)));
            }
            for (int i8b = 0; i8b <= 95; i8b++)
            {
                vt.DDRRef8ToSMBVal.Add(i8b);
                vt.DDRRef8.Add((long)((long)VOLTAGE_THRESHOLD.RefVol8_Lower + 105 * 1000 + Math.Abs((long)(i8b * 1000 * 95 / 95))));
            }
        }


        /// <summary>
        /// Uses the same codes and values as buildVolTable3, written to the DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i7 = 163; i7 >= 129; i7--)
            {
                vt.DDRRef9ToSMBVal.Add(i7);
                vt.DDRRef9.Add((long)((long)VOLTAGE_THRESHOLD.RefVol9_Lower + 60 * 1000 + Math.Abs((long)(i7 - 163 * 1) * 340 * 100 / -34)));
            }
            for (int i7b = 0; i7b <= 105; i7b++)
            {
                vt.DDRRef9ToSMBVal.Add(i7b);
                vt.DDRRef9.Add((long)((long)VOLTAGE_THRESHOLD.RefVol9_Lower + 95 * 1000 + Math.Abs((long)(i7b * 1000 * 105 / 105))));
            }
        }

        /// <summary>
        /// This is the highest-valued table. Codes 138 down to 129 give 320000 to 329000, then
        /// codes 0 to 80 give 330000 to 410000: 91 entries, one per 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i7 = 138; i7 >= 129; i7--)
            {
                vt.DDRRef10ToSMBVal.Add(i7);
                // (i7 - 138) * 9000 / -9 is (138 - i7) * 1000, so code 129 gives 329000 and the
                // second loop's code 0 follows at 330000.
                vt.DDRRef10.Add((long)((long)VOLTAGE_THRESHOLD.RefVol10_Lower + 320 * 1000 + Math.Abs((long)(i7 - 138 * 1) * 9 * 1000 / -9)));
            }
            for (int i7b = 0; i7b <= 80; i7b++)
            {
                vt.DDRRef10ToSMBVal.Add(i7b);
                vt.DDRRef10.Add((long)((long)VOLTAGE_THRESHOLD.RefVol10_Lower + 330 * 1000 + Math.Abs((long)(i7b * 1000 * 80 / 80))));
            }
        }
        

        /// <summary>
        /// Answers a numbered query with a label, a vendor name, the flag "1", or "" when the item
        /// is absent. Entries tested with sMB.Contains("Z3") report their text only when sMB holds
        /// that substring, and otherwise report the item as absent.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string value = "";

            switch (info)
            {
                #region CPU
                case (int)SYSTEMINFOR.NBVender:
                    value = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    value = sMB;
                    break;

                #endregion
                #region CHIP
                case (int)SYSTEMINFOR.SBVender:
                    value = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    value = sMB;
                    break;
                // The raw numbers 77, 32 and 35 are matched directly rather than through
                // SYSTEMINFOR, and their answers are fixed.
                case 77:
                    value = "Nuvoton";
                    break;
                #endregion

                #region SMBUS
                case (int)SYSTEMINFOR.Ratio:
                    value = "CPU Ratio";
                    break;

                case (int)SYSTEMINFOR.GPUFrequency:
                    value = "1";
                    break;

                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    value = "1";
                    break;

                case (int)SYSTEMINFOR.BaseClock:
                    // Empty when sMB lacks "Z3". The constructor and buildTable read an empty
                    // answer as "skip this table".
                    value = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;

                case 32:
                    value = "1";
                    break;

                case 35:
                    value = "1";
                    break;

                case (int)SYSTEMINFOR.Vol1:
                    value = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;

                case (int)SYSTEMINFOR.Vol2:
                    value = "SA voltage";
                    break;

                case (int)SYSTEMINFOR.Vol3:
                    value = "IO voltage";
                    break;

                case (int)SYSTEMINFOR.Vol5:
                    value = "PLL OC voltage";
                    break;

                case (int)SYSTEMINFOR.Vol6:
                    value = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.DDRVREF:
                    value = "DDR VREF";
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    value = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;

                case (int)SYSTEMINFOR.RefVol7:
                    value = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.RefVol8:
                    value = "ST PLL voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol2:
                    value = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol3:
                    value = "CPU IO voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol4:
                    value = "CPU SA voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol5:
                    value = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    value = "CPU fan 1";
                    break;

                case (int)SYSTEMINFOR.CPUFan2:
                    value = "PUMP fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan1:
                    value = "SYS fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan2:
                    value = "SYS fan 2";
                    break;

                case (int)SYSTEMINFOR.SysFan3:
                    value = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    value = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.SysFan5:
                    value = "SYS fan 5";
                    break;

                case (int)SYSTEMINFOR.Fan2_4Pin:
                    value = "1";
                    break;

                case (int)SYSTEMINFOR.OverClockPage:
                    value = "1";
                    break;

                case (int)SYSTEMINFOR.OCGeniePage:
                    value = sMB.Contains("Z3") ? "1" : "";
                    break;

                case (int)SYSTEMINFOR.LEDPage:
                    value = "";
                    break;
                #endregion

                #region SIO
                case (int)SYSTEMINFOR.CPUTemp:
                    value = "CPU";//CPU Temperature
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    value = "System";//PCH Temperature
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    value = "";
                    break;
                #endregion

                #region REG
                case (int)SYSTEMINFOR.EtherNetID:
                    value = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    value = "Realtek";
                    break;

                #endregion

                #region Vol
                case (int)SYSTEMINFOR.SensorPage:
                    value = "1";
                    break;
                #endregion

                // Any query without a case answers "", so a buildTable code with no matching case
                // here leaves its table unbuilt.
                default:
                    value = "";
                    break;
            }
            return value;
        }
    }
}
