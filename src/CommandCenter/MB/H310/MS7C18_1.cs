/*
 * Fills paired lists on vt, where entry k of a register list goes with entry k of a voltage list,
 * and answers info queries with labels. SystemInfor returns an empty string for an absent item,
 * and both the constructor and buildTable test for that before calling a builder. Several answers
 * depend on whether sMB contains "Z3". Builders append without clearing, except buildRefVolTable2,
 * which also reads vt.Vol6[0], so Vol6 must be filled first. By the inline comments' scale, 100000
 * stands for 1 V.
 */
using System;
using System.Windows;
namespace CommandCenter.MB.H310 {
    class MS7C18_1:Mainboard
    {
        /// <summary>
        /// Holds bus addresses (_SLV) and port numbers (_PORT) in one enum; each _SLV goes with the
        /// _PORT of the same prefix. Many members share a value, so turning a value back into a
        /// name with ToString or Enum.GetName can give any of the matching names; compare by value.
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
        /// Upper and lower bounds per item; every lower bound is 0 except FSB_Lower, so FSB is the
        /// only pair with a band on both sides, 97 to 103.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper   = 103,
            FSB_Lower   = 97,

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

            Vol6_Upper = 146000,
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
        /// Fills three tables up front, each only when SystemInfor gives a non-empty answer for the
        /// literal id; other tables are left for buildTable. Because the builders append, asking
        /// buildTable later for one of these items adds a second copy to its lists.
        /// </summary>
        public MS7C18_1()
        {
            if (SystemInfor(6, 0) != ""){
                buildVolTable1();
            }

            if (SystemInfor(11, 0) != ""){
                buildVolTable6();
            }
            
            if (SystemInfor(17, 0) != "")
            {
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Fills vt.Vol1 with no register list beside it. Index 0 holds -1; index k from 1 holds
        /// 60000 + 500*(k-1). For example, index 1 gives 60000 and index 185 gives 152000, for 186
        /// entries in all.
        /// </summary>
        private void buildVolTable1()
        {
            long Vol_Upper = 60000; //0.6v
            long Vol_Lower = 152000; //1.52v
            long Vol_cal = 0;

            int i = 0;

            vt.Vol1.Add(-1);
            // The loop ends only on exact equality, so the end value must be reached in whole 500
            // steps from 60000; 92000 / 500 = 184 steps does.
            do
            {
                Vol_cal = Vol_Upper + (500 * i) ; //0.6v
                vt.Vol1.Add(Vol_cal);
                i++;
            } while (Vol_cal != Vol_Lower);
        }

        /// <summary>
        /// Same pattern as buildVolTable1, but with 1000 steps and no -1 entry. Index k holds 60000
        /// + 1000*k, so index 140 is 200000, for 141 entries.
        /// </summary>
        private void buildVolTable2()
        {
            long Vol_Upper = 60000; //0.6v
            long Vol_Lower = 200000; //2.0v
            long Vol_cal = 0;

            int i = 0;

            do
            {
                Vol_cal = Vol_Upper + (long)(1000 * i) ; //0.6v
                vt.Vol2.Add(Vol_cal);
                i++;
            } while (Vol_cal != Vol_Lower);
        }

        /// <summary>
        /// Builds one rising voltage run in 1000 steps across two register segments. Registers 163
        /// down to 129 give 60000 to 94000, and registers 0 to 105 then give 95000 to 200000. The
        /// register sequence jumps from 129 to 0 where the voltage steps from 94000 to 95000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // (i-163) is never positive and (60000-94000) is negative, so the product is not
                // negative, and dividing by -34 makes it not positive; Math.Abs turns it into a
                // positive offset. 34000 is a multiple of 34, so the result is exactly
                // (163-i)*1000 with no truncation.
                vt.Vol3.Add(60000 + Math.Abs(((i - 163) * (60000 - 94000)) / (129 - 163)));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + Math.Abs((i * 105000) / (105)));
            }
        }

        /// <summary>
        /// Registers 168 down to 129 map to 60000..99000, and registers 0..100 map to
        /// 100000..200000, giving 141 pairs in 1000 steps. For example, register 150 gives 60000 +
        /// 18*1000 = 78000.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs(((i - 168) * (60000 - 99000)) / (129 - 168)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + Math.Abs((i * 100000) / (100)));
            }
        }

        /// <summary>
        /// Registers 188 down to 129 give 60000..119000 (60 entries), and registers 0..30 give
        /// 120000..150000. The top of this table is lower than in the other two-segment Vol
        /// builders.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs(((i - 188) * (60000 - 119000)) / (129 - 188)));
            }
            for (int i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + Math.Abs((i * 30000) / (30)));
            }
        }

        /// <summary>
        /// Like buildVolTable5, but the upper segment runs registers 0..100 to 120000..220000, for
        /// 161 pairs. When vt.Vol6 starts empty, its first voltage is 60000, and that is the value
        /// buildRefVolTable2 reads.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs(((i - 188) * (60000 - 119000)) / (129 - 188)));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + Math.Abs((i * 100000) / (100)));
            }
        }

        /// <summary>
        /// Register i maps straight to i*100, giving 991 pairs from 0 to 99000. The five offset
        /// builders below repeat this exactly, each into its own pair of lists.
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
        /// Creates the lists for one item on request, guarded by the same non-empty SystemInfor
        /// check the constructor uses. With this class's SystemInfor, Vol6 and RefVol7 always pass,
        /// and Vol1 and RefVol5 pass only when sMB contains "Z3".
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2, 0) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3, 0) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4, 0) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5, 0) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1, 0) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2, 0) != "")
                    {
                        buildRefVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3, 0) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4, 0) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6, 0) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7, 0) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8, 0) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9, 0) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10, 0) != "")
                    {
                        buildRefVolTable10();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1, 0) != "")
                    {
                        buildVolOffsetTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2, 0) != "")
                    {
                        buildVolOffsetTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3, 0) != "")
                    {
                        buildVolOffsetTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4, 0) != "")
                    {
                        buildVolOffsetTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5, 0) != "")
                    {
                        buildVolOffsetTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6, 0) != "")
                    {
                        buildVolOffsetTable6();
                    }
                    break;
                // Fan threshold choices are display strings from "100 rpm" to "5000 rpm" in 100
                // rpm steps, 50 entries, built with no SystemInfor guard.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        string temp = (i * 100) + " rpm";
                        csFanThreshold.Add(temp);
                    }
                    break;
                // Both fan items fill the same list with four choices, so a request for CPUFan
                // followed by one for CPUFan2 appends the set twice.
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
        /// Registers 254 down to 129 give 124000 to 249000, and registers 0..127 give 250000 to
        /// 377000, for 254 pairs in 1000 steps. For example, register 200 gives 124000 + 54*1000 =
        /// 178000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs(((i - 254) * (124000 - 249000)) / (129 - 254)));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + Math.Abs((i * 127000) / (127)));
            }
        }

        /// <summary>
        /// Takes its range from the first vt.Vol6 entry, so vt.Vol6 must already hold a value or
        /// the index read fails. After buildVolTable6 fills an empty list, that entry is 60000 and
        /// BTTM_LIMIT becomes 30000. It clears both lists first, so running it again replaces the
        /// table instead of appending.
        /// </summary>
        private void buildRefVolTable2()
        {
            int ddrValue = 0;
            long BTTM_LIMIT = (ddrValue >= 0 ? vt.Vol6[ddrValue] / 2 : 60000);

            long Vol_1     = 1;
            // Vol_50 is the top of the low segment, one 500 step below BTTM_LIMIT, so the two
            // segments meet without a gap or overlap; with BTTM_LIMIT at 30000, Vol_50 is 29500.
            long Vol_50    = BTTM_LIMIT - 500;
            long Vol_100   = 128;
            long Vol_150   = BTTM_LIMIT;
            int ddr_1;
            int ddr_150;
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // ddr_1 counts the 500 steps from 12000 to Vol_50, plus one: (29500-12000)/500 + 1 =
            // 36. Registers 36 down to 1 then give 12000 up to 29500, with the voltage rising as
            // the register falls.
            ddr_1   = (int)((Vol_50-12000)/500)+1;
            for (int i = ddr_1; i >= Vol_1; i--)
            {
                // Register values are capped at 127. The cap only takes effect if BTTM_LIMIT
                // reaches 76000 and ddr_1 passes 127, in which case the top entries would all
                // share register 127.
                vt.DDRRef2ToSMBVal.Add( ((i > 127) ? 127 : i) );
                vt.DDRRef2.Add(       12000 + System.Math.Abs(((i - ddr_1) * (Vol_50 - 12000)) / (Vol_1 - ddr_1))    );
            }

            // ddr_150 places 123500 on the same 500 slope starting at register 128:
            // (123500-30000)/500 + 128 = 315. The divisor in the next loop is then 187, so each
            // register step adds exactly 93500/187 = 500.
            ddr_150 = (int)((123500 - Vol_150) / 500) + (int)Vol_100;

            // Values run 30000 + (i-128)*500, up to 93000 at i=254. The loop stops at 254, so each
            // voltage has its own register.
            for (int i = (int)Vol_100; i <= ddr_150 && i <= 254; i++)
            {
                vt.DDRRef2ToSMBVal.Add(       ((i > 254) ? 254 : i) );
                vt.DDRRef2.Add(Vol_150 + System.Math.Abs(((i - Vol_100) * (123500 - Vol_150)) / (ddr_150- Vol_100))   );
            }
        }

        /// <summary>
        /// Two segments in 500 steps that meet without a gap. Registers 96 down to 1 give 12000 to
        /// 59500, since 47500/95 = 500, and registers 128..255 give 60000 to 123500, since
        /// 63500/127 = 500. Registers 97 to 127 never appear.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs(((i - 96) * 47500) / (1 - 96)));
            }
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + Math.Abs(((i - 128) * 63500) / (255 - 128)));
            }
        }

        /// <summary>
        /// Same register-to-voltage layout as buildVolTable4, written into the DDRRef4 lists:
        /// 60000..99000 for registers 168..129, then 100000..200000 for registers 0..100.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs(((i - 168) * (60000 - 99000)) / (129 - 168)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + Math.Abs((i * 100000) / (100)));
            }
        }

        /// <summary>
        /// Builds the same list as buildVolTable1, into vt.DDRRef5: -1 at index 0, then 60000 to
        /// 152000 in 500 steps, with no register list beside it.
        /// </summary>
        private void buildRefVolTable5()
        {
            long Vol_Upper = 60000; //0.6v
            long Vol_Lower = 152000; //1.52v
            long Vol_cal = 0;

            int i = 0;

            vt.DDRRef5.Add(-1);
            do
            {
                Vol_cal = Vol_Upper + (500 * i); //0.6v
                vt.DDRRef5.Add(Vol_cal);

                i++;
            } while (Vol_cal != Vol_Lower);
        }

        /// <summary>
        /// Same numbers as buildRefVolTable4 and buildRefVolTable8, each kept in its own lists.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs(((i - 168) * (60000 - 99000)) / (129 - 168)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + Math.Abs((i * 100000) / (100)));
            }
        }

        /// <summary>
        /// The low segment uses registers 40 down to 1 for 60000..99000, and the high segment uses
        /// registers 128..228 for 100000..200000. For example, register 150 gives 100000 + 22*1000
        /// = 122000.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 40; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 + Math.Abs(((i - 40) * (60000 - 99000)) / (1 - 40)));
            }
            for (int i = 128; i <= 228; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(100000 + Math.Abs(((i - 128) * 100000) / (228 - 128)));
            }
        }

        private void buildRefVolTable8()
        {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs(((i - 168) * (60000 - 99000)) / (129 - 168)));
            }

            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + Math.Abs((i * 100000) / (100)));
            }
        }

        /// <summary>
        /// Same numbers as buildVolTable3: 60000..94000 for registers 163..129, then 95000..200000
        /// for registers 0..105.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs(((i - 163) * (60000 - 94000)) / (129 - 163)));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + Math.Abs((i * 105000) / (105)));
            }
        }

        /// <summary>
        /// A high, narrow range: registers 138 down to 129 give 320000 to 329000, and registers
        /// 0..80 give 330000 to 410000, for 91 pairs in 1000 steps.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs(((i - 138) * (320000 - 329000)) / (129 - 138)));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + Math.Abs((i * 80000) / (80)));
            }
        }

        /// <summary>
        /// Answers each info id with a label or a flag string; an empty string means the item is
        /// absent, and that is what the guards in the constructor and buildTable test. Ids not
        /// listed fall to the default and return empty.
        /// </summary>
        public override string SystemInfor(int info, int index=0)
        {
            string Result = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender: Result = "Intel";break;
                case (int)SYSTEMINFOR.NBChip:Result = sMB;break;
                case (int)SYSTEMINFOR.SBVender:Result = "Intel";break;
                case (int)SYSTEMINFOR.SBChip: Result = sMB; break;
                case (int)SYSTEMINFOR.SUPERIOVender:Result = "Nuvoton";break;
                case (int)SYSTEMINFOR.Ratio: Result = "CPU Ratio";break;
                case (int)SYSTEMINFOR.GPUFrequency:Result = "1";break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX: Result = "1";break;
                // Base clock, Vol1, RefVol5 and the OC Genie page are answered only when sMB
                // contains "Z3". On other boards they return empty, so buildTable skips the Vol1
                // and RefVol5 tables there.
                case (int)SYSTEMINFOR.BaseClock:Result = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";break;
                case (int)SYSTEMINFOR.ShowHWVol1:Result = "1";break;
                case (int)SYSTEMINFOR.ShowHWGPU: Result = "1";break;

                case (int)SYSTEMINFOR.Vol1:
                    Result = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                // Vol6 always returns a label, so its table is built whatever sMB holds.
                // buildRefVolTable2 depends on that table being present.
                case (int)SYSTEMINFOR.Vol6:
                    Result = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF: 
                    Result = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    Result = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    Result = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol2: 
                    Result = "DRAM voltage";break;
                case (int)SYSTEMINFOR.HMVol3: 
                    Result = "CPU IO voltage";break;
                case (int)SYSTEMINFOR.HMVol4: 
                    Result = "CPU SA voltage";break;
                case (int)SYSTEMINFOR.HMVol5: 
                    Result = "PCH voltage";break;

                case (int)SYSTEMINFOR.CPUFan: 
                    Result = "CPU fan 1";break;
                case (int)SYSTEMINFOR.SysFan1: 
                    Result = "SYS fan 1"; break;
                case (int)SYSTEMINFOR.SysFan2:
                    Result = "SYS fan 2"; break;

                case (int)SYSTEMINFOR.OverClockPage:Result = "1";break;
                case (int)SYSTEMINFOR.OCGeniePage: Result = sMB.Contains("Z3") ? "1" : ""; break;
                case (int)SYSTEMINFOR.LEDPage:Result = "";break;
                case (int)SYSTEMINFOR.CPUTemp:Result = "CPU";break;
                case (int)SYSTEMINFOR.SYSTemp:Result = "System";break;
                case (int)SYSTEMINFOR.NBTemp:Result = "MOS";break;
                case (int)SYSTEMINFOR.EtherNetID:Result = "Realtek";break;
                case (int)SYSTEMINFOR.SoundID: Result = "Realtek"; break;
                case 82: Result = "1"; break;

                default: Result = ""; break;
            }

            return Result;
        }


    }
}
