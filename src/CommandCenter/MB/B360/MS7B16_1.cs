/*
 * Builds the voltage lookup tables and answers the board-description queries for one Mainboard
 * subclass. The SystemInfor override maps each query to a label, or to "1" as a flag, or to an
 * empty string when the board lacks the item; some answers depend on whether sMB contains "Z3".
 * The constructor and buildTable both use SystemInfor as a gate: they call a table builder only
 * when its query returns a non-empty string. Each builder fills inherited vt lists, usually as a
 * parallel pair where entry k of the ...ToSMBVal list is the register code for value k.
 * buildRefVolTable2 reads vt.Vol6[0], so the Vol6 table must already exist, and the constructor
 * builds it.
 */
using System;

namespace CommandCenter.MB.B360
{
    /// <summary>
    /// Uses vt, sMB, csFanThreshold and csFanCtl from Mainboard; none of them are declared here.
    /// </summary>
    class MS7B16_1 : Mainboard
    {
        #region enums

        /// <summary>
        /// Pairs of a _SLV and a _PORT member for each voltage entry, plus the clock generator and
        /// two monitor addresses.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0x00,

            VOL2_SLV = 0x20,
            VOL2_PORT = 0x01,

            /// <summary>
            /// VOL3_SLV has the same value, 0x20, as VOL2_SLV, and other members repeat values too;
            /// C# allows this, but turning a number back into a member name cannot tell such
            /// members apart.
            /// </summary>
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

            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 0x01,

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

        }

        /// <summary>
        /// Upper and lower bounds for each voltage, reference and offset entry; every voltage-style
        /// lower bound is 0.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// The FSB bounds, 97 to 103, are on a far smaller scale than the voltage bounds that
            /// follow.
            /// </summary>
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

            /// <summary>
            /// In the offset tables, a value of 5000 is at code 50 and 20000 is at code 200.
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
        /// Builds only the three tables whose queries can be non-empty at construction time. The
        /// other tables are left to buildTable.
        /// </summary>
        public MS7B16_1()
        {
            // Vol1 is labelled only when sMB contains "Z3", so other boards get no Vol1 table.
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                buildVolTable1();

            // SystemInfor always returns "DRAM voltage" for Vol6, so this table is always built
            // here. buildRefVolTable2 depends on it through vt.Vol6[0].
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();

            // RefVol5 is gated on "Z3" like Vol1.
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                buildRefVolTable5();

        }

        #region Vol Table

        /// <summary>
        /// Fills vt.Vol1 with a -1 entry and then 60000 through 152000 in steps of 500, which is
        /// 185 steps. No code list is built, so the position in the list is the only key. The
        /// method appends and does not clear first.
        /// </summary>
        void buildVolTable1()
        {
            long iBegin = 60000;
            long iEnd = 152000;

            long iMod = 0;
            int j = 0;

            // Because of this entry at index 0, index k for k of 1 or more holds 60000 +
            // 500*(k-1). For example, index 3 holds 61000.
            vt.Vol1.Add(-1);
            // The loop stops only when iMod equals iEnd exactly, so iEnd - iBegin must stay a
            // multiple of 500.
            do
            {
                iMod = iBegin + 500 * j;

                vt.Vol1.Add(iMod);

                j++;

            } while (iMod != iEnd);
        }

        /// <summary>
        /// Two code runs give one rising value list. Codes 45 down to 1 give 60000 to 104000, and
        /// codes 128 to 223 give 105000 to 200000, each in steps of 1000. The result has 141 pairs.
        /// </summary>
        void buildVolTable2() //Vol2
        {
            for (int i = 45; i >= 0x01; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // The product is taken before dividing, so integer division stays exact. For i =
                // 44, (-1*44000)/(-44) = 1000, which gives 61000.
                vt.Vol2.Add(60000 + Math.Abs((i - 45) * (104000 - 60000) / (0x01 - 45)));
            }

            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                // For i = 223, 95*95000/95 = 95000, so the value is 200000. That is the last
                // entry.
                vt.Vol2.Add(105000 + Math.Abs((i - 128) * (200000 - 105000) / (223 - 128)));
            }
        }

        /// <summary>
        /// Codes 163 down to 129 give 60000 to 94000, then codes 0 to 105 give 95000 to 200000, all
        /// in steps of 1000. The codes jump from 129 back to 0 at the point where the values pass
        /// 94000.
        /// </summary>
        void buildVolTable3() //Vol3
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / (129 - 163)));
            }

            // For i = 0 the value is 95000, exactly 1000 above the value for code 129, so there is
            // no gap in the values.
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs((i) * (200000 - 95000) / (105)));
            }
        }

        /// <summary>
        /// Same layout as buildVolTable3. Codes 168 down to 129 give 60000 to 99000, and codes 0 to
        /// 100 give 100000 to 200000, both in steps of 1000.
        /// </summary>
        void buildVolTable4() //Vol4
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs((i) * (200000 - 100000) / (100)));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000. The second run covers only codes 0 to 30, so
        /// the top value is 150000.
        /// </summary>
        void buildVolTable5() //Vol5
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * (119000 - 60000) / (129 - 188)));
            }

            for (int i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs((i) * (150000 - 120000) / (30)));
            }
        }

        /// <summary>
        /// Same low run as buildVolTable5, but codes 0 to 100 reach 220000. The first entry,
        /// vt.Vol6[0], is 60000 for code 188; buildRefVolTable2 halves it to 30000.
        /// </summary>
        void buildVolTable6() //Vol6
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 188) * (119000 - 60000) / (129 - 188)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i) * (220000 - 120000) / (100)));
            }
        }

        /// <summary>
        /// Here the code equals the index and the value is the code times 100. For example, code 50
        /// gives 5000. Codes 0 to 990 give 991 pairs, up to 99000.
        /// </summary>
        void buildVolOffsetTable1() //VolOffset1
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        /// <summary>
        /// Offset tables 2 to 6 repeat this layout, each filling its own pair of lists.
        /// </summary>
        void buildVolOffsetTable2() //VolOffset2
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        void buildVolOffsetTable3() //VolOffset3
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        void buildVolOffsetTable4() //VolOffset4
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }

        void buildVolOffsetTable5() //VolOffset5
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }

        void buildVolOffsetTable6() //VolOffset6
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        #endregion

        /// <summary>
        /// Builds one table on request, keyed by a SYSTEMINFOR value. Every voltage case first asks
        /// SystemInfor and builds only if the answer is non-empty. Unknown keys fall to default and
        /// do nothing.
        /// </summary>
        void buildTable(int Vol)
        {

            // SystemInfor has no label of its own for Vol4, RefVol1 to RefVol4, RefVol6, RefVol9,
            // RefVol10 or the six offsets. Those keys reach its empty default, so their builders
            // are skipped here.
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") buildVolTable1();
                    break;

                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "") buildVolTable2();
                    break;

                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "") buildVolTable3();
                    break;

                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "") buildVolTable4();
                    break;

                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "") buildVolTable5();
                    break;

                case (int)SYSTEMINFOR.Vol6:
                    // The constructor has already built Vol6, and buildVolTable6 appends, so
                    // calling this case again adds a second copy of the entries.
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") buildVolTable6();
                    break;

                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "") buildRefVolTable();
                    break;

                case (int)SYSTEMINFOR.RefVol2:
                    // This builder reads vt.Vol6[0], so Vol6 must hold at least one entry before
                    // this call.
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "") buildRefVolTable2();
                    break;

                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "") buildRefVolTable3();
                    break;

                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "") buildRefVolTable4();
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") buildRefVolTable5();
                    break;

                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "") buildRefVolTable6();
                    break;

                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "") buildRefVolTable7();
                    break;

                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "") buildRefVolTable8();
                    break;

                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "") buildRefVolTable9();
                    break;

                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10) != "") buildRefVolTable10();
                    break;

                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1) != "") buildVolOffsetTable1();
                    break;

                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2) != "") buildVolOffsetTable2();
                    break;

                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3) != "") buildVolOffsetTable3();
                    break;

                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4) != "") buildVolOffsetTable4();
                    break;

                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5) != "") buildVolOffsetTable5();
                    break;

                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6) != "") buildVolOffsetTable6();
                    break;

                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Appends 50 strings, "100 rpm" through "5000 rpm", in steps of 100.
                    for (int i = 1; i <= 50; i++)
                    {
                        string csStr = (i * 100) + " rpm";
                        csFanThreshold.Add(csStr);
                    }
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    {
                        // CPUFan and CPUFan2 share this case, and each call appends the same four
                        // strings, "100", "75", "50" and "25", to csFanCtl.
                        csFanCtl.Add("100");
                        csFanCtl.Add("75");
                        csFanCtl.Add("50");
                        csFanCtl.Add("25");
                    }
                    break;

                default: break;
            }
        }

        #region RefVol Table

        /// <summary>
        /// Codes 254 down to 129 give 124000 to 249000 (126 pairs), then codes 0 to 127 give 250000
        /// to 377000 (128 pairs), all in steps of 1000.
        /// </summary>
        void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * (249000 - 124000) / (129 - 254)));
            }

            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs((i) * (377000 - 250000) / (127)));
            }
        }

        /// <summary>
        /// Builds DDRRef2 around half the first Vol6 value. A down run covers values from 12000 up
        /// to just below iVol11, and an up run covers values from iVol11 upward. Unlike the other
        /// builders, it clears both lists first, so a repeated call replaces the table.
        /// </summary>
        void buildRefVolTable2()
        {
            #region DDRRef2

            // The constructor's Vol6 table starts at 60000, so iVol11 is 30000.
            int iVol11 = (int)vt.Vol6[0] / 2;

            int iUpBegin2, iUpEnd2, iDownBegin2, iDownEnd2;
            int iDownStep2, iUpStep2;

            // With iVol11 = 30000, the down run spans 12000 to 29500 in steps of 500.
            iDownBegin2 = iVol11 - 500;
            iDownEnd2 = 12000;
            iDownStep2 = 500;

            iUpBegin2 = 128;
            iUpEnd2 = iVol11;
            iUpStep2 = 500;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // Here (29500 - 12000)/500 + 1 = 36. This count must exceed 1, because 1 - nDown2 is a
            // divisor below and would be zero.
            int nDown2 = (int)((iDownBegin2 - iDownEnd2) / iDownStep2) + 1;
            for (int i = nDown2; i >= 1; i--)
            {
                // The cap at 127 matters only when nDown2 exceeds 127. With nDown2 = 36, each code
                // is just i.
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                // Code 36 gives 12000, code 35 gives 12500 (-17500/-35 = 500), and code 1 gives
                // 29500. The values rise as the codes fall.
                vt.DDRRef2.Add(iDownEnd2 + Math.Abs((i - nDown2) * (iDownBegin2 - iDownEnd2) / (1 - nDown2)));
            }

            // With iVol11 = 30000: (123500 - 30000) / 500 + 128 = 315. Codes 128..254 give
            // 30000..93000 in steps of 500; the run stops at code 254.
            int nUp2 = (int)((123500 - iUpEnd2) / iUpStep2) + iUpBegin2;
            for (int i = iUpBegin2; i <= nUp2 && i <= 254; i++)
            {
                // Codes above 254 are not listed, so each value keeps its own register code.
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                // Code 128 gives iVol11 itself, 30000, which continues the down run's 29500 with
                // no gap. The table holds 36 + 127 = 163 pairs.
                vt.DDRRef2.Add(iUpEnd2 + Math.Abs((i - iUpBegin2) * (123500 - iUpEnd2) / (nUp2 - iUpBegin2)));
            }

            #endregion
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500, then codes 128 to 255 give 60000 to 123500, all
        /// in steps of 500. This builder is the only one that uses code 255.
        /// </summary>
        void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * (59500 - 12000) / (1 - 96)));
            }

            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                // For i = 129, 1*63500/127 = 500, which gives 60500.
                vt.DDRRef3.Add(60000 + Math.Abs((i - 128) * (123500 - 60000) / (255 - 128)));
            }
        }

        /// <summary>
        /// Identical in codes and values to buildVolTable4, but fills the DDRRef4 lists.
        /// </summary>
        void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs((i) * (200000 - 100000) / (100)));
            }
        }

        /// <summary>
        /// Same list as buildVolTable1: a -1 entry, then 60000 to 152000 in steps of 500, written
        /// to DDRRef5 with no code list.
        /// </summary>
        void buildRefVolTable5()
        {
            long iBegin = 60000;
            long iEnd = 152000;

            long iMod = 0;
            int j = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                iMod = iBegin + 500 * j;

                vt.DDRRef5.Add(iMod);

                j++;

            } while (iMod != iEnd);
        }

        /// <summary>
        /// Identical in codes and values to buildVolTable4, writing the DDRRef6 lists.
        /// </summary>
        void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (129 - 168)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs((i) * (200000 - 100000) / (100)));
            }
        }

        /// <summary>
        /// Only the upper run of buildVolTable2: codes 128 to 223 give 105000 to 200000 in steps of
        /// 1000.
        /// </summary>
        void buildRefVolTable7()
        {
            for (int i = 128; i <= 223; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i - 128) * (200000 - 105000) / (223 - 128)));
            }
        }

        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000, then codes 0 to 95 give 105000 to 200000,
        /// both in steps of 1000.
        /// </summary>
        void buildRefVolTable8()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 173) * (104000 - 60000) / (129 - 173)));
            }

            for (int i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(105000 + Math.Abs((i) * (200000 - 105000) / (95)));
            }
        }

        /// <summary>
        /// Identical in codes and values to buildVolTable3, writing the DDRRef9 lists.
        /// </summary>
        void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / (129 - 163)));
            }

            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs((i) * (200000 - 95000) / (105)));
            }
        }

        /// <summary>
        /// A high-range table: codes 138 down to 129 give 320000 to 329000, then codes 0 to 80 give
        /// 330000 to 410000, both in steps of 1000.
        /// </summary>
        void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * (329000 - 320000) / (129 - 138)));
            }

            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs((i) * (410000 - 330000) / (80)));
            }
        }

        #endregion

        /// <summary>
        /// Answers one query with a label, a "1" flag, or an empty string meaning the item is
        /// absent. Any key without a case returns the empty string it started with. The index
        /// argument plays no part in any case here.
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
                    str = "NCT6797D";
                    break;

                case (int)SYSTEMINFOR.Ratio:
                    str = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // BaseClock, Vol1, RefVol5 and OCGeniePage depend on sMB containing "Z3".
                    // Boards without it get an empty string, which also stops the constructor and
                    // buildTable from building the Vol1 and RefVol5 tables.
                    str = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    str = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    str = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    str = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    str = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    // This label is unconditional, which is why the constructor always builds the
                    // Vol6 table.
                    str = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    str = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    str = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    str = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    str = "ST PLL voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    str = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    str = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    str = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    str = "PCH voltage";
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
                case (int)SYSTEMINFOR.SysFan4:
                    str = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.SysFan5:
                    str = "SYS fan 5";
                    break;

                // Flag entries return "1" to mean present. The caller only tests for non-empty.
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    str = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    str = sMB.Contains("Z3") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    // An explicit empty string, the same as having no case: the LED page is
                    // reported as absent.
                    str = "";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    str = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    str = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    str = "";
                    break;


                case (int)SYSTEMINFOR.EtherNetID:
                    str = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    str = "Realtek";
                    break;

                case (int)SYSTEMINFOR.SensorPage:
                    str = "1";
                    break;
                // These keys fall through to default and return the empty string.
                case (int)SYSTEMINFOR.NewBIOS:
                case (int)SYSTEMINFOR.NewFlag:
                case (int)SYSTEMINFOR.CPUVcoreOffset:
                case (int)SYSTEMINFOR.DIMMNum:
                case (int)SYSTEMINFOR.PWMSVID:
                case (int)SYSTEMINFOR.DisableFanControl4:
                case (int)SYSTEMINFOR.IGDFrequency:
                default: break;

            }
            // The result is never null; an absent item comes back as an empty string.
            return str;
        }

    }
}
