/*
 * Builds voltage lookup tables for one mainboard model and answers text queries about which
 * features the board has. SystemInfor returns a label for an item code, or an empty string when
 * the board lacks that item, and a table builder runs only when the answer for its item is
 * non-empty. Each builder adds to lists on the shared vt object. Most builders fill two
 * index-aligned lists: one of voltages and one of the code stored for each voltage. The
 * constructor fills three tables up front and buildTable fills one on demand; buildRefVolTable2
 * reads vt.Vol6, so the Vol6 table must be built before it.
 */
using System;

namespace CommandCenter.MB.B360
{
    /// <summary>
    /// Board-specific subclass of Mainboard; its state lives in inherited members such as vt, sMB,
    /// csFanThreshold and csFanCtl, which this class fills or reads.
    /// </summary>
    internal class MS7B23_3 : Mainboard
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MS7B23_3"/> class.
        /// </summary>
        public MS7B23_3()
        {
            // The item codes 6, 11 and 17 are passed as raw numbers, and each table is built only
            // if SystemInfor gives a non-empty string for its code. SystemInfor reads sMB, so the
            // base constructor must already have set it when this body runs.
            if (SystemInfor(6) != "")
            {
                buildVolTable1();
            }

            if (SystemInfor(11) != "")
            {
                buildVolTable6();
            }

            if (SystemInfor(17) != "")
            {
                buildRefVolTable5();
            }

        }
        #endregion

        #region Enumeration
        /// <summary>
        /// Addresses and port numbers paired as _SLV and _PORT members. Several members share a
        /// value: VOL2_SLV and VOL3_SLV are both 0x20, and many _PORT members repeat 1 to 3.
        /// Turning such a value back into a name with ToString therefore cannot tell them apart.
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
        /// Upper and lower limits per item. Every lower limit is 0 except FSB_Lower. Each Vol and
        /// RefVol upper limit lies inside the value range of the same-numbered builder below.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 136000,
            Vol1_Lower = 0,
            Vol2_Upper = 121000,
            Vol2_Lower= 0,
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
        #endregion

        #region private Methods

        /// <summary>
        /// Fills vt.Vol1 alone, with no code list. It adds a leading -1, then 60000, 60500 and so
        /// on up to 152000, which is 184 steps of 500 and 186 entries in all. Index 1 holds 60000.
        /// </summary>
        private void buildVolTable1()
        {
            long tmp = 60000;
            long volUpper = 152000;
            long volBase = 0;
            int i = 0;

            vt.Vol1.Add(-1);
            
            // The do-while stops only when volBase equals volUpper exactly, so volUpper - tmp must
            // stay a multiple of 500 or the loop never ends.
            do
            {
                volBase = tmp + (500 * i);
                vt.Vol1.Add(volBase);
                i = i + 1;
            } while (volBase != volUpper);
        }
        /// <summary>
        /// Vol2ToSMBVal[n] is the code for voltage Vol2[n]. Codes 45 down to 1 give 60000 to 104000
        /// in steps of 1000, then codes 128 to 223 give 105000 to 200000. Voltages rise through all
        /// 141 entries while the codes jump from 1 to 128.
        /// </summary>
        private void buildVolTable2()
        {
            for (int k = 45; k >= 1; k--)
            {
                vt.Vol2ToSMBVal.Add(k);
                // The division is exact because 44000 / 44 is 1000. For k = 40: (-5 * 44000) / -44
                // = 5000, so the value is 65000.
                vt.Vol2.Add(60000 + Math.Abs((((k - 45) * (44000)) / -44) - 0));
            }

            for (int k = 128; k <= 223; k++)
            {
                vt.Vol2ToSMBVal.Add(k);
                vt.Vol2.Add(105000 + Math.Abs((((k - 128) * (95000)) / 95) - 0));
            }

           
        }
        /// <summary>
        /// Same layout as Vol2. Codes 163 down to 129 give 60000 to 94000, then codes 0 to 105 give
        /// 95000 to 200000, in steps of 1000, for 141 entries.
        /// </summary>
        private void buildVolTable3()
        {
            for (int k = 163; k >= 129; k--)
            {
                vt.Vol3ToSMBVal.Add(k);
                vt.Vol3.Add(60000 + Math.Abs((((k - 163) * (34000)) / -34) - 0));
            }

            for (int k = 0; k <= 105; k++)
            {
                vt.Vol3ToSMBVal.Add(k);
                vt.Vol3.Add(95000 + Math.Abs(((k * 105000) / 105) - 0));
            }
        }
        /// <summary>
        /// Codes 168 down to 129 give 60000 to 99000, and codes 0 to 100 give 100000 to 200000, in
        /// steps of 1000. The same formulas fill DDRRef4, DDRRef6 and DDRRef8.
        /// </summary>
        private void buildVolTable4()
        {
            for (int k = 168; k >= 129; k--)
            {
                vt.Vol4ToSMBVal.Add(k);
                vt.Vol4.Add(60000 + Math.Abs((((k - 168) * (39000)) / -39) - 0));
            }

            for (int k = 0; k <= 100; k++)
            {
                vt.Vol4ToSMBVal.Add(k);
                vt.Vol4.Add(100000 + Math.Abs(((k * 100000) / 100) - 0));
            }
        }
        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, then codes 0 to 30 give 120000 to 150000,
        /// for 91 entries in steps of 1000.
        /// </summary>
        private void buildVolTable5()
        {
            for (int k = 188; k >= 129; k--)
            {
                vt.Vol5ToSMBVal.Add(k);
                vt.Vol5.Add(60000 + Math.Abs((((k - 188) * (59000)) / -59) - 0));
            }

            for (int k = 0; k <= 30; k++)
            {
                vt.Vol5ToSMBVal.Add(k);
                vt.Vol5.Add(120000 + Math.Abs(((k * 30000) / 30) - 0));
            }
        }
        /// <summary>
        /// Same low range as Vol5, but codes 0 to 100 run on to 220000, giving 161 entries. The
        /// first entry added is 60000, which buildRefVolTable2 halves when Vol6 was empty before
        /// this ran.
        /// </summary>
        private void buildVolTable6()
        {
            for (int k = 188; k >= 129; k--)
            {
                vt.Vol6ToSMBVal.Add(k);
                vt.Vol6.Add(60000 + Math.Abs((((k - 188) * (59000)) / -59) - 0));
            }

            for (int k = 0; k <= 100; k++)
            {
                vt.Vol6ToSMBVal.Add(k);
                vt.Vol6.Add(120000 + Math.Abs(((k * 100000) / 100) - 0));
            }
        }
        /// <summary>
        /// Code k maps to k * 100, so 991 pairs run from 0 to 99000. The other five offset builders
        /// do the same for their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int k = 0; k <= 990 ; k++)
            {
                vt.VolOffset1ToSMBVal.Add(k);
                vt.VolOffset1.Add(k * 100);
            }
        }
        private void buildVolOffsetTable2()
        {
            for (int k = 0; k <= 990; k++)
            {
                vt.VolOffset2ToSMBVal.Add(k);
                vt.VolOffset2.Add(k * 100);
            }
        }
        private void buildVolOffsetTable3()
        {
            for (int k = 0; k <= 990; k++)
            {
                vt.VolOffset3ToSMBVal.Add(k);
                vt.VolOffset3.Add(k * 100);
            }
        }
        private void buildVolOffsetTable4()
        {
            for (int k = 0; k <= 990; k++)
            {
                vt.VolOffset4ToSMBVal.Add(k);
                vt.VolOffset4.Add(k * 100);
            }
        }
        private void buildVolOffsetTable5()
        {
            for (int k = 0; k <= 990; k++)
            {
                vt.VolOffset5ToSMBVal.Add(k);
                vt.VolOffset5.Add(k * 100);
            }
        }
        private void buildVolOffsetTable6()
        {
            for (int k = 0; k <= 990; k++)
            {
                vt.VolOffset6ToSMBVal.Add(k);
                vt.VolOffset6.Add(k * 100);
            }
        }
        /// <summary>
        /// Builds one table, or fills one fan list, for an item code. For voltage, reference and
        /// offset items it calls the matching builder only when SystemInfor returns text for that
        /// item. In this class, Vol1 and RefVol5 need sMB to contain "Z3", while Vol2, Vol3 and
        /// Vol6 always return text. Nothing is cleared first, so a second call for the same item
        /// appends another copy, except for RefVol2, whose builder clears its own lists.
        /// </summary>
        private void buildTable(int Vol)
        {
            string str;
            int j = Vol;

            int i;
            switch(j)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                    {
                        buildVolTable1();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2) != "")
                    {
                        buildVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3) != "")
                    {
                        buildVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                    {
                        buildVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5) != "")
                    {
                        buildVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                    {
                        buildVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1) != "")
                    {
                        buildRefVolTable();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2) != "")
                    {
                        buildRefVolTable2();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3) != "")
                    {
                        buildRefVolTable3();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4) != "")
                    {
                        buildRefVolTable4();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6) != "")
                    {
                        buildRefVolTable6();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7) != "")
                    {
                        buildRefVolTable7();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                    {
                        buildRefVolTable8();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9) != "")
                    {
                        buildRefVolTable9();
                    }
                    break;
                case (int)SYSTEMINFOR.RefVol10:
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
                    // Adds 50 labels from "100 rpm" to "5000 rpm" in steps of 100; for i = 3 the
                    // concatenation gives "300 rpm".
                    for (i = 1; i <= 50; i++)
                    {
                        str = i * 100 + " rpm";
                        csFanThreshold.Add(str);
                    }
                    break;

                // Both fan items append the same four percentage strings, highest first. If both
                // are requested, csFanCtl holds the four strings twice.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                // These items, like any code with no case, leave every list untouched.
                case (int)SYSTEMINFOR.HMVol2:
                case (int)SYSTEMINFOR.HMVol3:
                case (int)SYSTEMINFOR.HMVol4:

                case (int)SYSTEMINFOR.HMVol5:
                case (int)SYSTEMINFOR.HMVol6:
                case (int)SYSTEMINFOR.HMVol7:
                case (int)SYSTEMINFOR.BVCoreToVCCIN:
                case (int)SYSTEMINFOR.DisableFanControl:
                case (int)SYSTEMINFOR.DisableFanControl1:
                case (int)SYSTEMINFOR.DisableFanControl2:
                case (int)SYSTEMINFOR.DisableFanControl3:

                case (int)SYSTEMINFOR.GPUFrequency:
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                case (int)SYSTEMINFOR.DDRVREF:
                case (int)SYSTEMINFOR.ShowHWVol1:

                case (int)SYSTEMINFOR.IGDFrequency:
                case (int)SYSTEMINFOR.NewShowVoltage:
                case (int)SYSTEMINFOR.ShowHWVol3:
                case (int)SYSTEMINFOR.ShowHWGPU:
                case (int)SYSTEMINFOR.OverClockPage:
                case (int)SYSTEMINFOR.OCGeniePage:
                case (int)SYSTEMINFOR.LEDPage:


                case (int)SYSTEMINFOR.SensorPage:
                case (int)SYSTEMINFOR.ShowHWPlus:
                case (int)SYSTEMINFOR.ShowHWSA:
                case (int)SYSTEMINFOR.ShowHWNB:
                case (int)SYSTEMINFOR.HMVol1:
                case (int)SYSTEMINFOR.DisableFanControl4:
                case (int)SYSTEMINFOR.DisableFanControl5:
                case (int)SYSTEMINFOR.PWMSVID:
                    break;
            }

        }
        /// <summary>
        /// Codes 254 down to 129 give 124000 to 249000, then codes 0 to 127 give 250000 to 377000.
        /// Each step is 1000, so the 254 pairs climb without a gap.
        /// </summary>
        private void buildRefVolTable()
        {
            for(int k = 254; k >= 129; k--)
            {
                vt.DDRRefToSMBVal.Add(k);
                vt.DDRRef.Add(124000 + Math.Abs((((k - 254) * (125000)) / -125) - 0));
            }

            for (int k = 0; k <= 127; k++)
            {
                vt.DDRRefToSMBVal.Add(k);
                vt.DDRRef.Add(250000 + Math.Abs(((k * 127000) / 127) - 0));;
            }
        }
        /// <summary>
        /// Builds DDRRef2 around half of the first DRAM voltage entry. With Vol6[0] = 60000, vol6
        /// is 30000. The lower run then covers 12000 to 29500 and the upper run starts at 30000,
        /// both in steps of 500, so the voltages form one unbroken ladder.
        /// </summary>
        private void buildRefVolTable2()
        {
            int volTable6Index = 0;

            long vol6 = 2;
            // volTable6Index is 0, so this branch runs and reads vt.Vol6[0]; Vol6 must already
            // hold an entry.
            if (volTable6Index >= 0)
            {
                vol6 = vt.Vol6[volTable6Index] / 2;
            }
            else
            {
                vol6 = 120000 / 2;
            }


            long vol1 = 1;
            long vol1Upper = vol6 - 500;
            long vol2 = 128;
            long vol2Upper = vol6;

            // Clearing first makes a rebuild replace these lists instead of appending to them.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // With vol1Upper = 29500: i = (29500 - 12000) / 500 + 1 = 36, the code paired with the
            // lowest voltage.
            int i = (int)((vol1Upper - 12000) / 500) + 1;
            int k = 0;
            // k counts down, so voltages rise. k = 36 gives 12000. k = 1 gives 12000 + (-35 *
            // 17500) / -35 = 29500.
            for(k = i; k >= vol1; k--)
            {
                // The cap at 127 takes effect only when i exceeds 127; with i = 36, each code
                // equals its k.
                vt.DDRRef2ToSMBVal.Add((k > 127) ? 127 : k);
                vt.DDRRef2.Add(12000 + Math.Abs(((k - i) * (vol1Upper - 12000)) / (vol1 - i)));
            }

            // Worked example: j = (123500 - 30000) / 500 + 128 = 315. Codes 128 to 254 give 30000
            // + (k - 128) * 500, up to 93000; the run stops at code 254. The divisor (j - vol2) is
            // zero if j equals 128.
            int j = (int)((123500 - vol2Upper) / 500) + (int)vol2;
             k = 0;
            for (k = (int)vol2; k <= j && k <= 254; k++)
            {
                // Codes above 254 are not listed, so each voltage keeps its own code.
                vt.DDRRef2ToSMBVal.Add((k > 254) ? 254 : k);
                // Integer division here: in the worked example, (k - 128) * 93500 / 187 is exactly
                // (k - 128) * 500.
                vt.DDRRef2.Add(vol2Upper + Math.Abs(((k - vol2) * (123500 - vol2Upper)) / (j - vol2)));
            }

        }
        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500, and codes 128 to 255 give 60000 to 123500. Both
        /// runs step by 500, since 47500 / 95 and 63500 / 127 are both 500, for 224 entries.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int k = 96; k >= 1; k--)
            {
                vt.DDRRef3ToSMBVal.Add(k);
                vt.DDRRef3.Add(12000 + Math.Abs((((k - 96) * (47500)) / -95) - 0));
            }

            for (int k = 128; k <= 255; k++)
            {
                vt.DDRRef3ToSMBVal.Add(k);
                vt.DDRRef3.Add(60000 + Math.Abs((((k - 128) * (63500)) / 127) - 0)); 
            }
        }
        /// <summary>
        /// Same formulas and ranges as buildVolTable4, written to DDRRef4.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (int k = 168; k >= 129; k--)
            {
                vt.DDRRef4ToSMBVal.Add(k);
                vt.DDRRef4.Add(60000 + Math.Abs((((k - 168) * (39000)) / -39) - 0));
            }

            for (int k = 0; k <= 100; k++)
            {
                vt.DDRRef4ToSMBVal.Add(k);
                vt.DDRRef4.Add(100000 + Math.Abs(((k * 100000) / 100) - 0));
            }
        }
        /// <summary>
        /// Same sequence as buildVolTable1, written only to DDRRef5: -1, then 60000 to 152000 in
        /// steps of 500. The do-while has the same exact-match stop rule.
        /// </summary>
        private void buildRefVolTable5()
        {
            long tmp = 60000;
            long volUpper = 152000;
            long volBase = 0;
            int i = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                volBase = tmp + (500 * i);
                vt.DDRRef5.Add(volBase);
                i = i + 1;
            } while (volBase != volUpper);
        }
        /// <summary>
        /// Same formulas and ranges as buildVolTable4, written to DDRRef6.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (int k = 168; k >= 129; k--)
            {
                vt.DDRRef6ToSMBVal.Add(k);
                vt.DDRRef6.Add(60000 + Math.Abs((((k - 168) * (39000)) / -39) - 0));
            }

            for (int k = 0; k <= 100; k++)
            {
                vt.DDRRef6ToSMBVal.Add(k);
                vt.DDRRef6.Add(100000 + Math.Abs(((k * 100000) / 100) - 0));
            }
        }
        /// <summary>
        /// A single ascending run: codes 128 to 163 give 105000 to 140000 in steps of 1000, for 36
        /// entries.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int k = 128; k <= 163; k++)
            {
                vt.DDRRef7ToSMBVal.Add(k);
                vt.DDRRef7.Add(105000 + Math.Abs((((k - 128) * (35000)) / 35) - 0));
            }
        }
        /// <summary>
        /// Same formulas and ranges as buildVolTable4, written to DDRRef8.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (int k = 168; k >= 129; k--)
            {
                vt.DDRRef8ToSMBVal.Add(k);
                vt.DDRRef8.Add(60000 + Math.Abs((((k - 168) * (39000)) / -39) - 0));
            }

            for (int k = 0; k <= 100; k++)
            {
                vt.DDRRef8ToSMBVal.Add(k);
                vt.DDRRef8.Add(100000 + Math.Abs(((k * 100000) / 100) - 0));
            }
        }
        /// <summary>
        /// Same formulas and ranges as buildVolTable3, written to DDRRef9.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int k = 163; k >= 129; k--)
            {
                vt.DDRRef9ToSMBVal.Add(k);
                vt.DDRRef9.Add(60000 + Math.Abs((((k - 163) * (34000)) / -34) - 0));
            }

            for (int k = 0; k <= 105; k++)
            {
                vt.DDRRef9ToSMBVal.Add(k);
                vt.DDRRef9.Add(95000 + Math.Abs(((k * 105000) / 105) - 0));
            }
        }
        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, then codes 0 to 80 give 330000 to 410000,
        /// for 91 entries in steps of 1000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int k = 138; k >= 129; k--)
            {
                vt.DDRRef10ToSMBVal.Add(k);
                vt.DDRRef10.Add(320000 + Math.Abs((((k - 138) * (9000)) / -9) - 0));
            }

            for (int k = 0; k <= 80; k++)
            {
                vt.DDRRef10ToSMBVal.Add(k);
                vt.DDRRef10.Add(330000 + Math.Abs(((k * 80000) / 80) - 0));
            }
        }
        #endregion

        #region public Methods
        /// <summary>
        /// Returns a label or flag string for an item code, where the empty string means the board
        /// lacks the item. The constructor and buildTable use that emptiness as their test for
        /// building a table. Flag items answer "1", and codes with no case return the initial empty
        /// string.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string infor = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    infor = "Intel";
                    break;
                // The NB and SB chip entries both return sMB itself.
                case (int)SYSTEMINFOR.NBChip:
                    infor = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    infor = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    infor = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    infor = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    infor = "NCT6797D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    infor = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    infor = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    infor = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // The "Z3" test is a case-sensitive ordinal substring search on sMB. It also
                    // decides Vol1, RefVol5 and OCGeniePage, and it throws if sMB is null.
                    infor = (sMB.Contains("Z3")) ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    infor = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    infor = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    infor = (sMB.Contains("Z3")) ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    infor = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    infor = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    infor = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    infor = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    infor = (sMB.Contains("Z3")) ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    infor = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    infor = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    infor = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    infor = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    infor = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    infor = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    infor = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    infor = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    infor = "1";
                    break;

                case (int)SYSTEMINFOR.OCGeniePage:
                    infor = (sMB.Contains("Z3")) ? "1" : "";
                    break;
                // LEDPage and NBTemp are set to the empty string explicitly, so they read as
                // absent.
                case (int)SYSTEMINFOR.LEDPage:
                    infor = "";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    infor = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    infor = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    infor = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    infor = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    infor = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    infor = "1";
                    break;
                // NewFlag and NewBIOS break without assigning a value, so they return the empty
                // string, as unlisted codes do.
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;
            }

            return infor;
        }
        #endregion
    }
}
