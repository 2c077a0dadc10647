/*
 * Describes one mainboard model to the shared Mainboard base. SystemInfor answers each SYSTEMINFOR
 * query with a fixed label, a "1" flag or an empty string, and the build methods fill the
 * inherited vt holder with voltage tables. Most tables are two lists filled in step: a value list
 * and a matching ...ToSMBVal code list, so the value at index n goes with the code at index n. The
 * constructor and buildTable both run a builder only when SystemInfor gives a non-empty string.
 * buildRefVolTable2 reads vt.Vol6[0], so Vol6 must be filled before it runs.
 */
using System;
using System.Management;
using System.Windows;

namespace CommandCenter.MB.Z370
{
    /// <summary>
    /// Keeps no state of its own: everything it builds lands in the inherited vt, csFanThreshold
    /// and csFanCtl.
    /// </summary>
    class MS7B61_1 : Mainboard
    {
        /// <summary>
        /// Builds only three tables up front: Vol1, Vol6 and DDRRef5. Each is built only when
        /// SystemInfor with the number that buildTable pairs with it returns a non-empty label.
        /// Building Vol6 here is what makes vt.Vol6[0] available to buildRefVolTable2. The other
        /// tables wait for buildTable.
        /// </summary>
        public MS7B61_1()
        {
            if (SystemInfor(6, 0) != "")
            {
                buildVolTable1();
            }

            if (SystemInfor(11, 0) != "")
            {
                buildVolTable6();
            }

            if (SystemInfor(17, 0) != "")
            {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Pairs a slave address with a port number for each target. C# allows duplicate enum
        /// values, so VOL2_SLV and VOL3_SLV both equal 0x20. Converting such a value back to a name
        /// may give either name.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x8A,
            VOL1_PORT = 0xFF,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x01,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x02,
            VOL4_SLV = 0x2A,
            VOL4_PORT = 0x02,
            VOL5_SLV = 0x26,
            VOL5_PORT = 0x03,
            VOL6_SLV = 0x26,
            VOL6_PORT = 0x01,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x03,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x01,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x02,
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 0x01,
            REFVOL5_SLV = 0x8A,
            REFVOL5_PORT = 0xFF,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x03,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x02,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x03,
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 0x03,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x01,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        };

        /// <summary>
        /// Holds an Upper and a Lower bound for each setting. Only the FSB pair has a non-zero
        /// floor (97 to 103); every other Lower is 0. Equal values such as Vol4_Upper and
        /// Vol5_Upper, both 131000, are allowed in a C# enum.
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
            VolOffset6_Lower = 0
        };
        /// <summary>
        /// Fills Vol1 with -1 and then 60000 to 155000 in steps of 500. That is 191 voltages plus
        /// the -1, 192 entries in all. No code list is filled, so only the position links a value
        /// to anything else.
        /// </summary>
        private void buildVolTable1()
        {
            long lVoltMax = 155000;
            long lVoltMin = 60000;

            long vol = 0;
            int i = 0;

            // The -1 sits at index 0, which shifts every voltage up one place: 60000 is at index 1
            // and 155000 at index 191.
            vt.Vol1.Add(-1);
            do
            {
                // The loop stops on equality. It gets there only because 155000 - 60000 is an
                // exact multiple of 500. A bound off that grid would never meet the stop test.
                vol = lVoltMin + 500 * i;
                vt.Vol1.Add(vol);
                i++;

            } while (vol != lVoltMax);
        }
        /// <summary>
        /// Two runs fill Vol2 and Vol2ToSMBVal together. Codes 0x2D down to 0x01 (45 codes) give
        /// 60000 up to 104000. Codes 0x80 to 0xDF (96 codes) give 105000 to 200000. The values rise
        /// 1000 per entry across both runs, while the codes first fall and then jump.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 0x2D; i >= 0x01; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // In integer math, (i - 0x2D) * 44000 / -44 comes to (0x2D - i) * 1000 after
                // Math.Abs. For i = 0x01 that is 44 * 1000, giving 104000, and the product stays
                // well inside int.
                vt.Vol2.Add(60000 + Math.Abs((i - 0x2D) * (104000 - 60000) / (0x01 - 0x2D)));
            }

            for (int i = 0x80; i <= 0xDF; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                // For i = 0xDF the step is 95 * 95000 / 95 = 95000, so the last entry is 200000.
                vt.Vol2.Add(105000 + Math.Abs((i - 0x80) * (200000 - 105000) / (0xDF - 0x80)));
            }
        }

        /// <summary>
        /// Uses the same two-run scheme. Codes 0xA3 down to 0x81 give 60000 to 94000 (35 entries).
        /// Codes 0x00 to 0x69 then give 95000 to 200000 (106 entries), 1000 per code.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 0xA3; i >= 0x81; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + Math.Abs((i - 0xA3) * (94000 - 60000) / (0x81 - 0xA3)));
            }

            for (int i = 0x00; i <= 0x69; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                // For i = 0x69 (105): 105 * 105000 / 105 = 105000, added to 95000 for a top value
                // of 200000.
                vt.Vol3.Add(95000 + Math.Abs(i * (200000 - 95000) / (0x69)));
            }
        }
        /// <summary>
        /// Codes 0xA8 down to 0x81 map to 60000 through 99000 (40 entries). Codes 0x00 to 0x64 map
        /// to 100000 through 200000 (101 entries). buildRefVolTable4 and buildRefVolTable6 compute
        /// the same pairs.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 0xA8) * (99000 - 60000) / (0x81 - 0xA8)));
            }

            for (int i = 0x00; i <= 0x64; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs(i * (200000 - 100000) / (0x64)));
            }
        }
        /// <summary>
        /// Codes 0xBC down to 0x81 (60 codes) give 60000 to 119000. Codes 0x00 to 0x50 (81 codes)
        /// give 120000 to 200000. Each run divides by its own span, 59 and 80, and both come out to
        /// exactly 1000 per code.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 0xBC; i >= 0x81; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 0xBC) * (119000 - 60000) / (0x81 - 0xBC)));
            }

            for (int i = 0x00; i <= 0x50; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs(i * (200000 - 120000) / (0x50)));
            }
        }        
        /// <summary>
        /// Codes 0x3C down to 0x01 give 60000 to 119000, and codes 0x80 to 0xBC give 120000 to
        /// 180000. The first entry, 60000 at code 0x3C, is the one buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 0x3C; i >= 0x01; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 0x3C) * (119000 - 60000) / (0x01 - 0x3C)));
            }

            for (int i = 0x80; i <= 0xBC; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i - 0x80) * (180000 - 120000) / (0xBC - 0x80)));
            }
        }
        /// <summary>
        /// Offset tables use the code itself as the index. Codes 0 through 0x3DE (990) map to 0
        /// through 99000 in steps of 100, 991 entries. The five builders after this one repeat the
        /// pattern for their own list pairs.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset1ToSMBVal.Add((int)i);
                vt.VolOffset1.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset2ToSMBVal.Add((int)i);
                vt.VolOffset2.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset3ToSMBVal.Add((int)i);
                vt.VolOffset3.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset4ToSMBVal.Add((int)i);
                vt.VolOffset4.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset5ToSMBVal.Add((int)i);
                vt.VolOffset5.Add(i * 100L);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int i = 0x00; i <= 0x3DE; i++)
            {
                vt.VolOffset6ToSMBVal.Add((int)i);
                vt.VolOffset6.Add(i * 100L);
            }
        }
        /// <summary>
        /// Builds the table for one SYSTEMINFOR selector, again only when the paired SystemInfor
        /// number gives a non-empty label. Selectors with no case do nothing. The builders and the
        /// fan cases append and do not clear. Calling this twice for one selector, or for Vol1,
        /// Vol6 or RefVol5 after the constructor has built them, doubles the entries. Only
        /// buildRefVolTable2 clears its lists first.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor(6, 0) != "") buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor(7, 0) != "") buildVolTable2();
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor(8, 0) != "") buildVolTable3();
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor(9, 0) != "") buildVolTable4();
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor(10, 0) != "") buildVolTable5();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor(11, 0) != "") buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol1:        
                    if (SystemInfor(13, 0) != "") buildRefVolTable();
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor(14, 0) != "") buildRefVolTable2();
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor(15, 0) != "") buildRefVolTable3();
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor(16, 0) != "") buildRefVolTable4();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor(17, 0) != "") buildRefVolTable5();
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor(18, 0) != "") buildRefVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor(19, 0) != "") buildRefVolTable7();
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor(20, 0) != "") buildRefVolTable8();
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor(21, 0) != "") buildRefVolTable9();
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor(22, 0) != "") buildRefVolTable10();
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor(23, 0) != "") buildVolOffsetTable1();
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor(24, 0) != "") buildVolOffsetTable2();
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor(25, 0) != "") buildVolOffsetTable3();
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor(26, 0) != "") buildVolOffsetTable4();
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor(27, 0) != "") buildVolOffsetTable5();
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor(28, 0) != "") buildVolOffsetTable6();
                    break;
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Adds 50 labels, "100 rpm" through "5000 rpm", in steps of 100.
                    for (int i = 1; i <= 50; i++)
                    {
                        string sFanTresh = (i * 100) + " rpm";
                        csFanThreshold.Add(sFanTresh);
                    }
                    break;
                // Both fan selectors share this case and add the same four strings, from "100"
                // down to "25", to csFanCtl.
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
        /// Codes 0xFE down to 0x81 (126 codes) give 124000 to 249000. Codes 0x00 to 0x7F (128
        /// codes) give 250000 to 377000. For i = 0x81 the offset is 125 * 125000 / 125 = 125000
        /// above 124000.
        /// </summary>
        private void buildRefVolTable()    // DDRREF
        {
            for (int i = 0xFE; i >= 0x81; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 0xFE) * (249000 - 124000) / (0x81 - 0xFE)));
            }

            for (int i = 0x00; i <= 0x7F; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs(i * (377000 - 250000) / (0x7F)));
            }
        }

        /// <summary>
        /// Unlike the other builders, this one clears both lists first, so it can be rerun. Its
        /// range comes from Vol6 rather than from fixed bounds.
        /// </summary>
        private void buildRefVolTable2()    // DDRREF
        {            
            int index = 0;
            // index is 0, so the ternary always takes vt.Vol6[0] / 2, and Vol6 must already hold
            // an entry. With Vol6[0] = 60000 from buildVolTable6, i = z = 30000. The step v is
            // 500, j = 29500 is the top of the lower run, and u = 0x80 is the first code of the
            // upper run.
            long i = index >= 0 ? vt.Vol6[index] / 2 : 60000, v = 500, j = i - v, u = 0x80;
            long z = i;
            vt.DDRRef2ToSMBVal.Clear();   
            vt.DDRRef2.Clear();   
            // val is the number of lower codes: (29500 - 12000) / 500 + 1 = 36.
            int val = (int)((j - 12000) / v) + 1;            
            // k = 36 gives 12000, and k = 1 gives 12000 + 35 * 17500 / 35 = 29500, so the lower
            // run climbs 500 per code as the code falls. Codes above 0x7F would all be written as
            // 0x7F, which happens only if val passes 127.
            for (int k = val; k >= 1; k--)
            {
                vt.DDRRef2ToSMBVal.Add(k > 0x7F ? 0x7F : k);
                vt.DDRRef2.Add(12000 + Math.Abs((k - val) * (j - 12000) / (1 - val)));
            }

            // k is the last code of the upper range. With z = 30000: (123500 - 30000) / 500 + 0x80
            // = 187 + 128 = 315, and w runs from 0x80 up to at most 0xFE, one code per value.
            for (int k = (int)((123500 - z) / v) + (int)u , w = (int)(u); w <= k && w <= 0xFE; w++)
            {
                vt.DDRRef2ToSMBVal.Add(w > 0xFE ? 0xFE : w);
                // Steps 500 per code: w = 0x80 gives 30000 and w = 0xFE gives 93000. If z equaled
                // 123500, k - u would be zero here.
                vt.DDRRef2.Add(z + Math.Abs((w - u) * (123500 - z) / (k - u)));
            }
        }
        /// <summary>
        /// Steps by 500 rather than 1000. Codes 0x60 down to 0x01 (96) give 12000 to 59500, then
        /// 0x80 to 0xFF (128) give 60000 to 123500. These are the same 12000 and 123500 end points
        /// that buildRefVolTable2 uses.
        /// </summary>
        private void buildRefVolTable3()    // DDRREF
        {
            for (int i = 0x60; i >= 0x01; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 0x60) * (59500 - 12000) / (0x01 - 0x60)));
            }

            for (int i = 0x80; i <= 0xFF; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs((i - 0x80) * (123500 - 60000) / (0xFF - 0x80)));
            }
        }
        /// <summary>
        /// Gives the same codes and values as buildVolTable4, stored in the DDRRef4 pair.
        /// </summary>
        private void buildRefVolTable4()    // DDRREF
        {
            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 0xA8) * (99000 - 60000) / (0x81 - 0xA8)));
            }

            for (int i = 0x00; i <= 0x64; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs(i * (200000 - 100000) / (0x64)));
            }
        }

        /// <summary>
        /// Builds the same -1 and then 60000 to 155000 sequence as buildVolTable1, into DDRRef5
        /// with no code list. The same stop-on-equality rule applies to its bounds.
        /// </summary>
        private void buildRefVolTable5()    // DDRREF
        {
            long lVoltMax = 155000;
            long lVoltMin = 60000;

            long vol = 0;
            int i = 0;            

            vt.DDRRef5.Add(-1);
            do
            {
                vol = lVoltMin + 500 * i;
                vt.DDRRef5.Add(vol);
                i++;

            } while (vol != lVoltMax);
        }

        /// <summary>
        /// Gives the same numbers as buildVolTable4. The values top out at 200000, well inside int
        /// range, so the casts lose nothing.
        /// </summary>
        private void buildRefVolTable6()    // DDRREF
        {
            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef6ToSMBVal.Add((int)i);
                vt.DDRRef6.Add((int)(60000 + Math.Abs((i - 0xA8) * (99000 - 60000) / (0x81 - 0xA8))));
            }

            for (int i = 0x00; i <= 0x64; i++)
            {
                vt.DDRRef6ToSMBVal.Add((int)i);
                vt.DDRRef6.Add((int)(100000 + Math.Abs(i * (200000 - 100000) / (0x64))));
            }
        }

        /// <summary>
        /// Codes 0x28 down to 0x01 (40) give 60000 to 99000. Codes 0x80 to 0xE4 (101) give 100000
        /// to 200000, 1000 per code.
        /// </summary>
        private void buildRefVolTable7()    // DDRREF
        {
            for (int i = 0x28; i >= 0x01; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 + Math.Abs((i - 0x28) * (99000 - 60000) / (0x01 - 0x28)));
            }

            for (int i = 0x80; i <= 0xE4; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(100000 + Math.Abs((i - 0x80) * (200000 - 100000) / (0xE4 - 0x80)));
            }
        }

        /// <summary>
        /// Codes 0xAD down to 0x81 (45) give 60000 to 104000, and codes 0x00 to 0x5F (96) give
        /// 105000 to 200000. These are the same values as buildVolTable2, reached through different
        /// codes.
        /// </summary>
        private void buildRefVolTable8()    // DDRREF
        {
            for (int i = 0xAD; i >= 0x81; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 0xAD) * (104000 - 60000) / (0x81 - 0xAD)));
            }

            for (int i = 0x00; i <= 0x5F; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000 + Math.Abs(i * (200000 - 105000) / (0x5F)));
            }
        }

        /// <summary>
        /// Matches buildVolTable3 in both codes and values, written to the DDRRef9 pair.
        /// </summary>
        private void buildRefVolTable9()    // DDRREF
        {
            for (int i = 0xA3; i >= 0x81; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 0xA3) * (94000 - 60000) / (0x81 - 0xA3)));
            }

            for (int i = 0x00; i <= 0x69; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs(i * (200000 - 95000) / (0x69)));
            }
        }

        /// <summary>
        /// A short lower run, codes 0x8A down to 0x81 (10 codes), covers 320000 to 329000. Codes
        /// 0x00 to 0x50 (81 codes) then cover 330000 to 410000.
        /// </summary>
        private void buildRefVolTable10()    // DDRREF
        {
            for (int i = 0x8A; i >= 0x81; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 0x8A) * (329000 - 320000) / (0x81 - 0x8A)));
            }

            for (int i = 0x00; i <= 0x50; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs(i * (410000 - 330000) / (0x50)));
            }
        }

        /// <summary>
        /// Answers each query with a fixed string. A non-empty result also serves as a present
        /// flag, because the constructor and buildTable build a table only when it is non-empty.
        /// Members with no case, such as Vol4 and RefVol1, return the empty string. So do the
        /// NewFlag and NewBIOS cases.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string data = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    data = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    // Both chip queries return the model string sMB as it is.
                    data = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    data = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    data = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    data = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    data = "NCT6795D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    data = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    data = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    data = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // BaseClock, Vol1, RefVol5 and OCGeniePage read as present only when sMB
                    // contains "Z3". For any other model string they return "" and count as
                    // absent.
                    data = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";                    
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    data = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    data = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    data = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    data = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    data = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    data = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    data = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    data = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    data = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    data = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    data = "ST PLL voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol1:
                    data = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    data = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    data = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    data = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    data = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    data = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    data = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    data = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    data = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    data = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    data = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    data = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    data = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    data = sMB.Contains("Z3") ? "1" : "";                    
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    // The LED page and NB temperature are set to "" on purpose, so they read as
                    // absent like members with no case.
                    data = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    data = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    data = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    data = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    data = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    data = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    data = "1";
                    break;
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
            }
            return data;
        }
    }
}
