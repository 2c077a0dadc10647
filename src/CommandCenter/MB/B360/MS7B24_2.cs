/*
 * Describes one mainboard model. SystemInfor maps numeric feature indices to label strings, and an
 * empty string marks a feature as absent. The builders fill vt lists that pair voltage values with
 * register codes. Both the constructor and buildTable check SystemInfor before building, so the
 * board name in sMB decides which tables exist, since several labels appear only when sMB contains
 * "Z3". Builders append to their vt lists, except buildRefVolTable2, which clears its own lists
 * and reads vt.Vol6, so Vol6 must be filled before it runs. The two private enums hold address and
 * port pairs and per-table limits on the same scale as the table values.
 */
#region

using System;

#endregion

namespace CommandCenter.MB.B360
{
#pragma warning disable 414

    internal class MS7B24_2 : Mainboard
    {
        /// <summary>
        /// Builds only the tables whose SystemInfor label is non-empty. Index 11 always returns
        /// "DRAM voltage", so Vol6 is always built. Indices 6 and 17 return text only when sMB
        /// contains "Z3", so Vol1 and DDRRef5 exist only on such boards. The result depends on sMB
        /// as it stands when this body runs.
        /// </summary>
        public MS7B24_2()
        {
            if (SystemInfor(6)!="")
            {
                buildVolTable1();
            }

            if (SystemInfor(11) != "")
            {
                buildVolTable6(); // DRAM Vol
            }

            if (SystemInfor(17)!="")
            {
                buildRefVolTable5(); // DDR REF Vol
            }
        }
         /// <summary>
         /// Fills vt.Vol1 with -1 at index 0, then 60000 to 152000 in steps of 500, 186 entries in
         /// all, with no register-code list. Entry k for k ≥ 1 is 60000 + 500 × (k − 1), so index 1
         /// holds 60000 and index 185 holds 152000.
         /// </summary>
         private void buildVolTable1()
        {

            long VBase = 60000;
            long VLimit = 152000;
            long V = 0;
            var i = 0;
            vt.Vol1.Add(-1);
            do
            {
                // The loop ends only when V lands exactly on VLimit, so VLimit − VBase must stay a
                // multiple of the 500 step. Here 92000 / 500 = 184 runs i from 0 to 184.
                V = VBase + (500 * i);
                vt.Vol1.Add(V);
                i++;
            } while (V != VLimit);
        }

        /// <summary>
        /// Fills vt.Vol2 with 60000 to 200000 in steps of 1000, 141 entries, with no -1 entry or
        /// code list. The exact-match stop again needs the range to be a multiple of the step.
        /// </summary>
        private void buildVolTable2()
        {

            long VBase = 60000;
            long VLimit = 200000;
            long V = 0;
            var i = 0;
            do
            {
                V = VBase + (1000 * i);
                vt.Vol2.Add(V);
                i++;
            } while (V != VLimit);
        }

        /// <summary>
        /// Builds two parallel lists, where Vol3ToSMBVal[k] is the register code for voltage
        /// Vol3[k]. Codes 163 down to 129 give 60000 to 94000, then codes 0 up to 105 give 95000 to
        /// 200000. Voltage rises by 1000 at every index while the code jumps from 129 to 0, 141
        /// entries in all.
        /// </summary>
        private void buildVolTable3()
        {
            for (var i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // The negative product over -34 reduces to (163 − i) × 1000 with no remainder,
                // e.g. i = 150 gives 60000 + 13000 = 73000. The three constants must change
                // together, or integer division starts truncating.
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / (-34)));
            }
            for (var j = 0; j <= 105; j++)
            {
                vt.Vol3ToSMBVal.Add(j);
                // j × 105000 / 105 is exactly 1000j, so j = 105 reaches 200000 and this run
                // continues the first without a gap.
                vt.Vol3.Add(95000 + Math.Abs(j * (200000 - 95000) / (105)));
            }
        }

        /// <summary>
        /// Same layout as buildVolTable3 with the split moved: codes 168 down to 129 map to 60000
        /// to 99000, and codes 0 to 100 map to 100000 to 200000, 1000 apart, 141 entries.
        /// </summary>
        private void buildVolTable4()
        {
            for (var i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (-39)));
            }
            for (var j = 0; j <= 100; j++)
            {
                vt.Vol4ToSMBVal.Add(j);
                vt.Vol4.Add(100000 + Math.Abs(j * (200000 - 100000) / (100)));
            }
        }

        /// <summary>
        /// Codes 188 down to 129 map to 60000 to 119000, and codes 0 to 80 map to 120000 to 200000.
        /// That gives 60 + 81 = 141 entries, one per 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (var i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * (119000 - 60000) / (-59)));
            }
            for (var j = 0; j <= 80; j++)
            {
                vt.Vol5ToSMBVal.Add(j);
                vt.Vol5.Add(120000 + Math.Abs(j * (200000 - 120000) / (80)));
            }
        }

        /// <summary>
        /// Shares buildVolTable5's lower run, but codes 0 to 100 give 120000 + 1000j up to 220000.
        /// The list holds 161 entries, with Vol6[0] = 60000 at code 188, the entry
        /// buildRefVolTable2 reads.
        /// </summary>
        private void buildVolTable6()
        {
            for (var i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 188) * (119000 - 60000) / (-59)));
            }

            for (var j = 0; j <= 100; j++)
            {
                vt.Vol6ToSMBVal.Add(j);
                vt.Vol6.Add(120000 + Math.Abs(j * (220000 - 120000) / (100)));
            }
        }

        /// <summary>
        /// Code i from 0 to 990 maps to an offset of i × 100, so the 991 entries run from 0 to
        /// 99000 and each code equals its list index. The other five offset builders fill their own
        /// lists the same way.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (var i = 0x0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (var i = 0x0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (var i = 0x0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (var i = 0x0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (var i = 0x0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (var i = 0x0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Builds the table for one feature index, guarding each builder with the same SystemInfor
        /// check the constructor uses. Builders other than case 14's append without clearing, so
        /// calling this for 6, 11 or 17 after the constructor has built those tables adds a second
        /// copy of the entries.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                #region Voltage

                case 6:
                    if (SystemInfor(6, 0) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case 7:
                    if (SystemInfor(7, 0) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case 8:
                    if (SystemInfor(8, 0) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case 9:
                    if (SystemInfor(9, 0) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case 10:
                    if (SystemInfor(10, 0) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case 11:
                    if (SystemInfor(11, 0) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                    //DRAM Vref
                case 13:
                    if (SystemInfor(13, 0) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case 14:
                    if (SystemInfor(14, 0) != "")
                    {
                        buildRefVolTable2();
                    }
                    break;
                case 15:
                    if (SystemInfor(15, 0) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case 16:
                    if (SystemInfor(16, 0) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case 17:
                    if (SystemInfor(17, 0) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case 18:
                    if (SystemInfor(18, 0) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case 19:
                    if (SystemInfor(19, 0) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case 20:
                    if (SystemInfor(20, 0) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case 21:
                    if (SystemInfor(21, 0) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case 22:
                    if (SystemInfor(22, 0) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                //Volt Offset
                case 23:
                    if (SystemInfor(23, 0) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case 24:
                    if (SystemInfor(24, 0) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case 25:
                    if (SystemInfor(25, 0) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case 26:
                    if (SystemInfor(26, 0) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case 27:
                    if (SystemInfor(27, 0) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case 28:
                    if (SystemInfor(28, 0) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                // Case 29 has no SystemInfor guard and adds fifty strings, "100 rpm" through "5000
                // rpm" in steps of 100.
                case 29:
                    for (var i = 1; i <= 50; i++)
                    {
                        var item = (i*100) + " rpm";
                        csFanThreshold.Add(item);
                    }
                    break;
                // Both indices fill one shared list with four strings from 100 down to 25, so
                // calling for 52 and then 53 adds the four strings twice.
                case 52:
                case 53:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;

                #endregion
            }
        }

        /// <summary>
        /// Codes 254 down to 129 give 124000 to 249000, and codes 0 to 127 give 250000 to 377000,
        /// 1000 per index, 254 entries. (254 − j) × 125000 / 125 equals (254 − j) × 1000 exactly.
        /// </summary>
        private void buildRefVolTable()
        {
            for (var j = 254; j >= 129; j--)
            {
                vt.DDRRefToSMBVal.Add(j);
                vt.DDRRef.Add(124000 + Math.Abs((j - 254) * (249000 - 124000) / (-125)));
            }
            for (var k = 0; k <= 127; k++)
            {
                vt.DDRRefToSMBVal.Add(k);
                vt.DDRRef.Add(250000 + Math.Abs(k * (377000 - 250000) / (127)));
            }
        }

        /// <summary>
        /// Derives its range from the first DRAM voltage. With vt.Vol6 as buildVolTable6 leaves it,
        /// Vol = 60000 / 2 = 30000, and the table climbs in steps of 500 from code 36. Both lists
        /// are cleared first, so repeated calls rebuild rather than append. vt.Vol6 must already
        /// hold at least one entry.
        /// </summary>
        private void buildRefVolTable2()
        {
            var index = 0;
            var Vol = index >= 0 ? vt.Vol6[index]/2 : 60000;
            long FStep = 1;
            long Step = 500;
            long Vbase = Vol - Step;
            long Vbase2 = 128;
            long VLimit = Vol;
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // offset counts the 500 steps from 12000 up to Vbase, plus one: (29500 − 12000) / 500
            // + 1 = 36, so the first loop writes codes 36 down to 1.
            var offset = (int) (Vbase - 12000)/(int) Step + 1;
            for (var i = offset; i >= FStep; i--)
            {
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                // The divisor FStep − offset is −35, so each entry is 12000 + (36 − i) × 500. That
                // gives 12000 at i = 36 and 29500 at i = 1, one step below VLimit, where the
                // second loop starts. offset must exceed 1, since at 1 this divisor is zero.
                vt.DDRRef2.Add(12000 + Math.Abs((i - offset)*(Vbase - 12000)/(FStep - offset)));
            }
            // (123500 - 30000) / 500 = 187, so the bound is 128 + 187 = 315, but i stops at 254.
            // The values go from 30000 to 93000 in steps of 500.
            var offset2 = (int) (123500 - VLimit)/(int) Step;
            for (var i = (int) Vbase2; i <= Vbase2 + offset2 && i <= 254; i++)
            {
                // i above 254 is not listed, so each voltage keeps its own register code.
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                // The divisor reduces to offset2, so each entry is 30000 + (i − 128) × 500.
                // offset2 must stay positive, which holds only while VLimit is at most 123000.
                vt.DDRRef2.Add(VLimit + Math.Abs((i - Vbase2)*(123500 - VLimit)/(Vbase2 + offset2 - Vbase2)));
            }
        }

        /// <summary>
        /// Codes 96 down to 1 map to 12000 to 59500, and codes 128 to 255 map to 60000 to 123500.
        /// Each entry is 500 above the previous one, 224 entries, and code 0 and codes 97 to 127
        /// never appear.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (var i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * (59500 - 12000) / (-95)));
            }
            for (var j = 128; j <= 255; j++)
            {
                vt.DDRRef3ToSMBVal.Add(j);
                vt.DDRRef3.Add(60000 + Math.Abs((j - 128) * (123500 - 60000) / (127)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef4 lists: 60000 to 200000
        /// in steps of 1000, 141 entries.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (var i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (-39)));
            }
            for (var j = 0; j <= 100; j++)
            {
                vt.DDRRef4ToSMBVal.Add(j);
                vt.DDRRef4.Add(100000 + Math.Abs(j * (200000 - 100000) / (100)));
            }
        }

        /// <summary>
        /// Same as buildVolTable1 but for DDRRef5: -1 at index 0, then 60000 to 152000 in steps of
        /// 500, 186 entries, with no code list. The constructor builds it only when sMB contains
        /// "Z3".
        /// </summary>
        private void buildRefVolTable5()
        {
            long VBase = 60000;
            long VLimit = 152000;
            long V = 0;
            var i = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                V = VBase + (500 * i);
                vt.DDRRef5.Add(V);
                i++;
            } while (V != VLimit);
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (var i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (-39)));
            }
            for (var j = 0; j <= 100; j++)
            {
                vt.DDRRef6ToSMBVal.Add(j);
                vt.DDRRef6.Add(100000 + Math.Abs(j * (200000 - 100000) / (100)));
            }
        }

        /// <summary>
        /// The only table here whose codes rise with the index: codes 128 to 163 map to 105000 to
        /// 140000, 1000 apart, 36 entries.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (var i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + Math.Abs((i-128) * (140000 - 105000) / (35)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable4, written to the DDRRef8 lists.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (var i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 168) * (99000 - 60000) / (-39)));
            }
            for (var j = 0; j <= 100; j++)
            {
                vt.DDRRef8ToSMBVal.Add(j);
                vt.DDRRef8.Add(100000 + Math.Abs(j * (200000 - 100000) / (100)));
            }
        }

        /// <summary>
        /// Same codes and values as buildVolTable3, written to the DDRRef9 lists: codes 163 to 129
        /// and 0 to 105, 60000 to 200000.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (var i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * (94000 - 60000) / (-34)));
            }
            for (var j = 0; j <= 105; j++)
            {
                vt.DDRRef9ToSMBVal.Add(j);
                vt.DDRRef9.Add(95000 + Math.Abs(j * (200000 - 95000) / (105)));
            }
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to 410000,
        /// 1000 per index, 91 entries.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (var i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * (329000-320000) / (-9)));
            }
            for (var j = 0; j <= 80; j++)
            {
                vt.DDRRef10ToSMBVal.Add(j);
                vt.DDRRef10.Add(330000 + Math.Abs(j * (410000 - 330000) / (80)));
            }
        }

        #region Tree Info
        /// <summary>
        /// Maps a feature index to a label and ignores index. The builders in this class test only
        /// for emptiness, so "1" works as a bare yes. Unlisted indices, and 63, 67, 83 and 84,
        /// return an empty string.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            var sInfo = "";
            switch (info)
            {
                #region General                
                case 73:
                    sInfo = "Intel";
                    break;
                case 74:
                    sInfo = sMB;
                    break;
                case 75:
                    sInfo = "Intel";
                    break;
                case 76:
                    sInfo = sMB;
                    break;
                case 77:
                    sInfo = "Nuvoton";
                    break;
                case 78:
                    sInfo = "NCT5567D";
                    break;
                #endregion

                #region Overclock
                //CPU
                case 4:
                    sInfo = "CPU Ratio";
                    break;


                //PIE
                case 1:
                    sInfo = "1";
                    break;


                case 2:
                    sInfo = "1";
                    break;

                //FSB
                case 5:
                    // Cases 5, 6, 17 and 61 return text only when sMB contains "Z3". On other
                    // boards they return empty, which also skips the table builds guarded by 6 and
                    // 17.
                    sInfo = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;


                //Memory                
                case 32:
                    sInfo = "1";
                    break;

                #region [Voltage]

                case 6:
                    sInfo = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case 11:
                    sInfo = "DRAM voltage";
                    break;
                case 12:
                    sInfo = "DDR VREF";
                    break;
                case 17:
                    sInfo = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case 19:
                    sInfo = "PCH voltage";
                    break;

                #endregion

                #endregion

                #region Power

                //DRAM VDD
                case 35:
                    sInfo = "1";
                    break;
                #endregion

                #region Monitor

                case 52:
                    sInfo = "CPU fan 1";
                    break;
                case 54:
                    sInfo = "SYS fan 1";
                    break;

                // GET SMB Monitor
                case 60:
                    sInfo = "1";
                    break;
                case 61:
                    sInfo = (sMB.Contains("Z3")) ? "1" : "";
                    break;
                case 63:
                    sInfo = "";
                    break;
                case 65:
                    sInfo = "CPU";
                    break;
                case 66:
                    sInfo = "System";
                    break;
                case 67:
                    sInfo = "";
                    break;
                #endregion

                #region Tuning
                case 70:
                    sInfo = "Intel";
                    break;
                case 72:
                    sInfo = "Realtek";
                    break;
                #endregion
                case 82:
                    sInfo = "1";
                    break;
                case 83:
                case 84:
                    break;
            }

            return sInfo;
        }
        #endregion

        /// <summary>
        /// Pairs an address value with a port number for each voltage and reference channel, plus
        /// standalone entries for a clock generator and two monitors. Several members share a
        /// value, such as VOL2_SLV and VOL3_SLV, so converting a number back to a member name
        /// cannot tell them apart.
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
            HW_MONITOR3 = 0x5A

        }

        /// <summary>
        /// Upper and lower limits for each table, on the same scale as the table values. For
        /// example, Vol1_Upper 136000 lies inside buildVolTable1's range of 60000 to 152000, and
        /// the offset limits of 5000 to 20000 lie inside the offset range of 0 to 99000. Every
        /// voltage and offset lower limit is 0, and only FSB has a non-zero lower bound, 97.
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

    }
#pragma warning restore 414
}
