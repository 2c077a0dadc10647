/*
 * Defines a Mainboard subclass that answers integer query codes with fixed strings and fills
 * parallel lookup tables of voltages and SMB values. An empty answer from SystemInfor means the
 * item is absent, so the constructor and buildTable build a table only when its code returns text.
 * Most builders append voltages to one list under vt and the matching SMB value, at the same
 * index, to a ToSMBVal list, so a position found in one list gives the value in the other. The
 * constructor fills the Vol1, Vol6 and DDRRef5 tables up front, and buildRefVolTable2 reads the
 * first Vol6 entry, so Vol6 must be filled before it runs. Only buildRefVolTable2 clears its
 * lists, so calling any other builder again appends a second copy.
 */
using System;
using System.Linq;
using System.Management;

namespace CommandCenter.MB.H370
{
    /// <summary>
    /// Answers SystemInfor with fixed strings and builds voltage tables in the constructor and, per
    /// code, through buildTable.
    /// </summary>
    class MS7B24_1 : Mainboard
    {
        /// <summary>
        /// Several members share a value, such as VOL2_SLV and VOL3_SLV at 0x20 and many PORT
        /// members at 0x1. Casting a number back to this enum or calling ToString cannot tell them
        /// apart, so these work only as integer constants.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0x0,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x2,
            VOL4_SLV = 0x2a,
            VOL4_PORT = 0x2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 0x3,
            VOL6_SLV = 0x26,
            VOL6_PORT = 0x1,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x2,
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 0x1,
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 0x1,
            REFVOL6_SLV = 0x2a,
            REFVOL6_PORT = 0x3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x3,
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 0x3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x1,
            HW_MONITOR2 = 0x5c,
            HW_MONITOR3 = 0x5a

        };

        /// <summary>
        /// Each item has an Upper and Lower pair, and every Lower except FSB_Lower (97) is 0. The
        /// voltage bounds use the table scale: for example Vol1_Upper 136000 falls inside
        /// buildVolTable1's range of 60000 to 152000.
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

        }

        /// <summary>
        /// Builds only the Vol1, Vol6 and DDRRef5 tables, each only when SystemInfor returns a
        /// non-empty label for that code. Filling Vol6 here is what gives buildRefVolTable2 its
        /// first entry to read.
        /// </summary>
        public MS7B24_1()
        {

            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") // Vol1
            {
                buildVolTable1();
            }
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") // Vol6
            {
                buildVolTable6();
            }
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") // DDRRef5
            {
                buildRefVolTable5();
            }
        }

        private void buildVolTable1() // 60000,500,152000 (D5.032)
        {

            // Voltages are whole numbers at 100000 per volt, matching the side comments, so 60000
            // is 0.6000 V.
            long iStart = 60000;
            long iEnd = 152000;
            long iStep = 500;
            long volData = 0;
            int cnt = 0;
            // The -1 comes first, so index 0 holds no voltage and 60000 sits at index 1, giving
            // 186 entries in all.
            vt.Vol1.Add(-1);
            do
            {
                // The loop stops only when volData equals iEnd exactly, so (iEnd - iStart) must be
                // a whole multiple of iStep. Here (152000 - 60000) / 500 = 184, so there are 185
                // steps.
                volData = iStart + (iStep * cnt);
                vt.Vol1.Add(volData);
                cnt++;
            } while (volData != iEnd);
        }

        private void buildVolTable2() // 60000,1000,200000
        {

            // Unlike Vol1, this table has no leading -1, so index 0 is 60000. It has 141 entries,
            // up to 200000.
            long iStart = 60000;
            long iEnd = 200000;
            long iStep = 1000;
            long volData = 0;
            int cnt = 0;
            do
            {
                volData = iStart + (iStep * cnt);
                vt.Vol2.Add(volData);
                cnt++;
            } while (volData != iEnd);
        }

        private void buildVolTable3() // Vol3: 0.6000 ~ 0.9400 V SMB:129~163(-34) 0~105(105, 0.9500 ~ 2.0500 V)
        {
            // The first band has 35 entries, and SMB counts down as the voltage rises by 1000
            // (34000 / 34): SMB 163 gives 60000 and SMB 129 gives 94000.
            int iSmb = 163;
            for (int volData = 60000; iSmb >= 129; volData += 34000 / 34, iSmb--)
            {
                vt.Vol3ToSMBVal.Add(iSmb);
                vt.Vol3.Add(volData);
            }

            // SMB restarts at 0 for 106 entries: 0 gives 95000 and 105 gives 200000. ToSMBVal is
            // therefore not ordered, and values must be matched by index.
            for (int iOffsetSmb = 0; iOffsetSmb <= 105; iOffsetSmb++)
            {
                vt.Vol3ToSMBVal.Add(iOffsetSmb);
                vt.Vol3.Add(95000 + (iOffsetSmb * 105000 / 105));
            }
        }

        private void buildVolTable4() // 0.6000 ~ 0.9900 V; SMB:129~168(-39); 0~100 (100), 1.0000 ~ 2.0000 V
        {
            // The first band has 40 entries: SMB 168 gives 60000, down to SMB 129 giving 99000, in
            // steps of 1000.
            int iSmb = 168;
            for (int volData = 60000; iSmb >= 129; volData += 39000 / 39, iSmb--)
            {
                vt.Vol4ToSMBVal.Add(iSmb);
                vt.Vol4.Add(volData);
            }

            // The second band has 101 entries: SMB 0 gives 100000 and SMB 100 gives 200000.
            for (int iOffsetSmb = 0; iOffsetSmb <= 100; iOffsetSmb++)
            {
                vt.Vol4ToSMBVal.Add(iOffsetSmb);
                vt.Vol4.Add(100000 + (iOffsetSmb * 100000 / 100));
            }
        }

        private void buildVolTable5() // 0.6000 ~ 1.1900 V; SMB:129~188(-59); 0~80 (80), 1.2000 ~ 2.0000 V
        {
            // The first band has 60 entries: SMB 188 gives 60000 and SMB 129 gives 119000.
            int iSmb = 188;
            for (int volData = 60000; iSmb >= 129; volData += 59000 / 59, iSmb--)
            {
                vt.Vol5ToSMBVal.Add(iSmb);
                vt.Vol5.Add(volData);
            }

            // The second band has 81 entries: SMB 0 gives 120000 and SMB 80 gives 200000.
            for (int iOffsetSmb = 0; iOffsetSmb <= 80; iOffsetSmb++)
            {
                vt.Vol5ToSMBVal.Add(iOffsetSmb);
                vt.Vol5.Add(120000 + (iOffsetSmb * 80000 / 80));
            }
        }

        private void buildVolTable6() // 0.6000 ~ 1.1900 V; SMB:129~188(-59); 0~100 (100), 1.2000 ~ 2.2000 V
        {
            // The first entry added here, 60000, is the value buildRefVolTable2 halves to set its
            // split point.
            int iSmb = 188;
            for (int volData = 60000; iSmb >= 129; volData += 59000 / 59, iSmb--)
            {
                vt.Vol6ToSMBVal.Add(iSmb);
                vt.Vol6.Add(volData);
            }

            // The second band has 101 entries, from SMB 0 at 120000 to SMB 100 at 220000.
            for (int iOffsetSmb = 0; iOffsetSmb <= 100; iOffsetSmb++)
            {
                vt.Vol6ToSMBVal.Add(iOffsetSmb);
                vt.Vol6.Add(120000 + (iOffsetSmb * 100000 / 100));
            }
        }

        /// <summary>
        /// Has 991 entries, where the SMB value equals the index and the voltage is index × 100.
        /// For example, index 50 gives 5000 and index 990 gives 99000.
        /// </summary>
        private void buildVolOffsetTable1()  // 0~990, 0~99000
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds the same 991-entry mapping as buildVolOffsetTable1, into the VolOffset2 lists.
        /// </summary>
        private void buildVolOffsetTable2()  // 0~990, 0~99000
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds the same mapping into the VolOffset3 lists.
        /// </summary>
        private void buildVolOffsetTable3()  // 0~990, 0~99000
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds the same mapping into the VolOffset4 lists.
        /// </summary>
        private void buildVolOffsetTable4()  // 0~990, 0~99000
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds the same mapping into the VolOffset5 lists.
        /// </summary>
        private void buildVolOffsetTable5()  // 0~990, 0~99000
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds the same mapping into the VolOffset6 lists.
        /// </summary>
        private void buildVolOffsetTable6()  // 0~990, 0~99000
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Vol is a SYSTEMINFOR value cast to int. Each voltage case checks SystemInfor again for
        /// its own code, so a request for an item whose label is empty adds nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            string FanThreshold="";
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") // Vol1
                    {
                        buildVolTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "") // Vol2
                    {
                        buildVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol3: // Vol3
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol4: // Vol4
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol5: // Vol5
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol6: // Vol6
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") 
                    {
                        buildVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol1: // DDRRef
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol2: // DDRRef2
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "")
                    {
                        buildRefVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol3: // DDRRef3
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol4: // DDRRef4
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol5: // DDRRef5
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol6: // DDRRef6
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol7: // DDRRef7
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol8: // DDRRef8
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol9: // DDRRef9
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol10: // DDRRef10
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;

                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    {
                        // Adds 50 strings, from "100 rpm" to "5000 rpm" in steps of 100.
                        for (int i = 1; i <= 50; i++)
                        {
                            FanThreshold = (i * 100).ToString() +" rpm";
                            csFanThreshold.Add(FanThreshold);
                        }
                    }
                    break;

                // Both fan codes fill the same csFanCtl list, so requesting both appends the four
                // percentages twice.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    {
                        csFanCtl.Add("100");
                        csFanCtl.Add("75");
                        csFanCtl.Add("50");
                        csFanCtl.Add("25");
                    }
                    break;

                // Codes with no case leave every table unchanged.
                default:
                    break;
            }
        }

        private void buildRefVolTable() // 124000, 125000, 250000, 127000  SMB: 129~254(-125) ，0~127(127)
        {
            // The first band has 126 entries: SMB 254 gives 124000 and SMB 129 gives 249000, in
            // steps of 1000 (125000 / 125).
            int iSmb = 254;
            for (int volData = 124000; iSmb >= 129; volData += 125000 / 125, iSmb--)
            {
                vt.DDRRefToSMBVal.Add(iSmb);
                vt.DDRRef.Add(volData);
            }

            // The second band has 128 entries: SMB 0 gives 250000 and SMB 127 gives 377000.
            for (int iOffsetSmb = 0; iOffsetSmb <= 127; iOffsetSmb++)
            {
                vt.DDRRefToSMBVal.Add(iOffsetSmb);
                vt.DDRRef.Add(250000 + (iOffsetSmb * 127000 / 127));
            }
        }

        // DDR VREF2           0.0120 ~ 0.6000 V；          0.6000 ~ 1.2350 V
        private void buildRefVolTable2()
        {
            // Vol6Index is fixed at 0, so the condition is always true and 60000 is never used.
            // vt.Vol6 must already hold an entry; with buildVolTable6's table, 60000 / 2 = 30000.
            int Vol6Index = 0;
            long vol6Value = ((Vol6Index >= 0) ? ((long)vt.Vol6[Vol6Index] / (long)2) : 60000);
            long smcStart1 = 1;
            // The lower band ends one 500 step below the split point, at 29500, so the two bands
            // share no voltage.
            long volEnd1 = (vol6Value - 500);
            long smcStart2 = 128;
            long volStart2 = (vol6Value);

            // Clearing first makes a repeated call rebuild both lists instead of appending to
            // them.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // With vol6Value 30000, (29500 - 12000) / 500 + 1 = 36, so the loop runs SMB 36 down
            // to 1.
            int iIteration = (int)((volEnd1 - 12000) / 500) + 1;
            for (int iSmb = iIteration; iSmb >= smcStart1; iSmb--)
            {
                vt.DDRRef2ToSMBVal.Add((iSmb > 127 ? 127 : iSmb));
                // Voltage = 12000 + |(iSmb - 36) × 17500 / (1 - 36)|. SMB 36 gives 12000, 35 gives
                // 12500, and 1 gives 29500, so SMB falls as the voltage rises.
                vt.DDRRef2.Add(12000 + Math.Abs((iSmb - iIteration) * (volEnd1 - 12000) / (smcStart1 - iIteration)));
            }

            // Example: (123500 - 30000) / 500 + 128 = 315. The loop stops at 254, so it runs 128
            // to 254, and voltage goes from 30000 to 93000 in steps of 500.
            int iIteration2 = ((int)((123500 - volStart2) / 500) + (int)smcStart2);
            for (int iSmb = (int)smcStart2; iSmb <= iIteration2 && iSmb <= 254; iSmb++)
            {
                // The loop never passes 254, so each voltage keeps its own register value.
                vt.DDRRef2ToSMBVal.Add((iSmb > 254 ? 254 : iSmb));
                // The divisor is iIteration2 - 128. volStart2 must sit at least 500 below 123500,
                // or the divisor becomes zero.
                vt.DDRRef2.Add(volStart2 + Math.Abs((iSmb - smcStart2) * (123500 - volStart2) / (iIteration2 - smcStart2)));
            }
        }

        private void buildRefVolTable3() // 12000(0.0120)，59500(0.5950)，60000(0.6000)，123500(1.2350)  SMB: 1~96(-95)，128~255(127)
        {
            // The first band has 96 entries, rising by 500 (47500 / 95): SMB 96 gives 12000 and
            // SMB 1 gives 59500.
            for (int iSmb = 96, volData = 12000; iSmb >= 1; volData += 47500 / 95, iSmb--)
            {
                vt.DDRRef3ToSMBVal.Add(iSmb);
                vt.DDRRef3.Add(volData);
            }

            // The second band has 128 entries: SMB 128 gives 60000 and SMB 255 gives 123500, since
            // 63500 / 127 = 500 per step. SMB values 97 to 127 appear in neither band.
            for (int iOffsetSmb = 128; iOffsetSmb <= 255; iOffsetSmb++)
            {
                vt.DDRRef3ToSMBVal.Add(iOffsetSmb);
                vt.DDRRef3.Add(60000 + ((iOffsetSmb - 128) * 63500 / 127));
            }
        }

        private void buildRefVolTable4() // 60000(0.6000)，100000(1.0000)  SMB:129~168(-39)，0~100(100)
        {
            // Follows the same layout as buildVolTable4: 40 entries from SMB 168 down to 129, then
            // 101 entries from SMB 0 to 100, at 100000 to 200000.
            int iSmb = 168;
            for (int volData = 60000; iSmb >= 129; volData += 39000 / 39, iSmb--)
            {
                vt.DDRRef4ToSMBVal.Add(iSmb);
                vt.DDRRef4.Add(volData);
            }

            for (int iOffsetSmb = 0; iOffsetSmb <= 100; iOffsetSmb++)
            {
                vt.DDRRef4ToSMBVal.Add(iOffsetSmb);
                vt.DDRRef4.Add(100000 + (iOffsetSmb * 100000 / 100));
            }
        }

        private void buildRefVolTable5() // 0.6000 ~ 1.5200 V (1520-600)/5+1=185
        {
            long iStart = 60000;
            long iEnd = 152000;
            long iStep = 500;
            long volData = 0;
            int cnt = 0;
            // Like Vol1, a leading -1 shifts 60000 to index 1, making 186 entries.
            vt.DDRRef5.Add(-1);
            do
            {
                volData = iStart + (iStep * cnt);
                vt.DDRRef5.Add(volData);
                cnt++;
            } while (volData != iEnd);
        }

        private void buildRefVolTable6() // 60000(0.6000)，100000(1.0000)  SMB:129~168(-39)，0~100(100)
        {
            // Builds the same two bands as buildRefVolTable4, into the DDRRef6 lists.
            int iSmb = 168;
            for (int volData = 60000; iSmb >= 129; volData += 39000 / 39, iSmb--)
            {
                vt.DDRRef6ToSMBVal.Add(iSmb);
                vt.DDRRef6.Add(volData);
            }

            for (int iOffsetSmb = 0; iOffsetSmb <= 100; iOffsetSmb++)
            {
                vt.DDRRef6ToSMBVal.Add(iOffsetSmb);
                vt.DDRRef6.Add(100000 + (iOffsetSmb * 100000 / 100));
            }
        }

        private void buildRefVolTable7() // 105000(1.0500)，140000(1.4000)  SMB:128~163(35)
        {
            // Has 36 entries, and here SMB rises with the voltage: SMB 128 gives 105000 and SMB
            // 163 gives 140000.
            for (int iSmb = 128; iSmb <= 163; iSmb++)
            {
                vt.DDRRef7ToSMBVal.Add(iSmb);
                vt.DDRRef7.Add(105000 + ((iSmb - 128) * 35000 / 35));
            }
        }

        private void buildRefVolTable8() // 60000(0.6000)，100000(1.0000)  SMB:129~168(-39)，0~100(100)
        {
            // Builds the same two bands as buildRefVolTable4, into the DDRRef8 lists.
            int iSmb = 168;
            for (int volData = 60000; iSmb >= 129; volData += 39000 / 39, iSmb--)
            {
                vt.DDRRef8ToSMBVal.Add(iSmb);
                vt.DDRRef8.Add(volData);
            }

            for (int iOffsetSmb = 0; iOffsetSmb <= 100; iOffsetSmb++)
            {
                vt.DDRRef8ToSMBVal.Add(iOffsetSmb);
                vt.DDRRef8.Add(100000 + (iOffsetSmb * 100000 / 100));
            }
        }

        private void buildRefVolTable9() // 0.6000 ~ 0.9400 V SMB:129~163(-34); 0~105(105), 0.9500 ~ 2.0500 V
        {

            // Follows the same layout as buildVolTable3: 35 entries from 60000 to 94000, then SMB
            // 0 to 105 at 95000 to 200000.
            int iSmb = 163;
            for (int volData = 60000; iSmb >= 129; volData += 34000 / 34, iSmb--)
            {
                vt.DDRRef9ToSMBVal.Add(iSmb);
                vt.DDRRef9.Add(volData);
            }

            for (int iOffsetSmb = 0; iOffsetSmb <= 105; iOffsetSmb++)
            {
                vt.DDRRef9ToSMBVal.Add(iOffsetSmb);
                vt.DDRRef9.Add(95000 + (iOffsetSmb * 105000 / 105));
            }
        }

        private void buildRefVolTable10() // 3.2000 ~ 3.2900 V SMB: 129~138(-9)，0~80(80), 3.3000 ~ 4.1000 V
        {
            // The first band has 10 entries: SMB 138 gives 320000 and SMB 129 gives 329000.
            int iSmb = 138;
            for (int volData = 320000; iSmb >= 129; volData += 9000 / 9, iSmb--)
            {
                vt.DDRRef10ToSMBVal.Add(iSmb);
                vt.DDRRef10.Add(volData);
            }

            // The second band has 81 entries: SMB 0 gives 330000 and SMB 80 gives 410000.
            for (int iOffsetSmb = 0; iOffsetSmb <= 80; iOffsetSmb++)
            {
                vt.DDRRef10ToSMBVal.Add(iOffsetSmb);
                vt.DDRRef10.Add(330000 + (iOffsetSmb * 80000 / 80));
            }
        }

        /// <summary>
        /// Maps each integer code to a fixed label or flag string, and index is not read. Callers
        /// treat "" as "not present", which is why the builders test != "".
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // val is never assigned again, so codes without a case, and 83 and 84 through their
            // break, all return "".
            string val = "";

            switch (info)
            {
                case 73: return "Intel";
                case 74: return sMB;
                case 75: return "Intel";
                case 76: return sMB;
                case 77: return "Nuvoton";
                case 78: return "NCT5567D";
                case 04: return "CPU Ratio";
                case 01: return "1";
                case 02: return "1";
                // Codes 5, 6, 17 and 61 return text only when sMB contains "Z3". On other values
                // of sMB these items read as absent.
                case 05: return sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                case 32: return "1";
                case 35: return "1";
                case 06: return sMB.Contains("Z3") ? "CPU Core voltage" : "";
                case 11: return "DRAM voltage";
                case 12: return "DDR VREF";
                case 17: return sMB.Contains("Z3") ? "GT voltage" : "";
                case 19: return "PCH voltage";
                case 52: return "CPU fan 1";
                case 54: return "SYS fan 1";
                case 60: return "1";
                case 61: return sMB.Contains("Z3") ? "1" : "";
                // Codes 63 and 67 always return "", so they are always absent.
                case 63: return "";
                case 65: return "CPU";
                case 66: return "System";
                case 67: return "";
                case 70: return "Intel";
                case 72: return "Realtek";
                case 82: return "1";
                case 83:
                    break;
                case 84:
                    break;
            }
        

            return val;
        }
    }
}
