using System;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Threading;

namespace CommandCenter.MB.H310
{
    class MS7B75_1 : Mainboard
    {
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            //VOL1 VCCSA (GT)
            VOL1_SLV = 0x80,
            VOL1_PORT = 0,
            //VOL2 VCCADOP
            VOL2_SLV = 0x20,
            VOL2_PORT = 1,
            //VOL3 CPU VNN (CPU Core) 12V
            VOL3_SLV = 0x20,
            VOL3_PORT = 2,
            //VOL4 DRAM VNN (Auto/Manual) 12V
            VOL4_SLV = 0x2A,
            VOL4_PORT = 2,
            //VOL5 CPU GT
            VOL5_SLV = 0x26,
            VOL5_PORT = 3,
            //VOL6 PCHIO
            VOL6_SLV = 0x26,
            VOL6_PORT = 1,
            //REFVOL 1 DRAM VREF
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 3,
            //VOL2 System Agent
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 1,
            //VOL3 CPU Core VID
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 2,
            //VOL4 Memory VID
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 1,
            //VOL5 DDR_VDD_TX/RX
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 1,
            //VOL6 DMI_VCCIO_Vref CH-A
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 3,
            //VOL7 DMI_VCCIO_Vref CH-B
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 2,
            //VOL8 CPU GT VID
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 3,
            //VOL9 GT VID
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 3,
            //VOL10 DDR_VDD_TX/RX
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 1,
            //HWMonitor Controller
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower  = 97,
            Vol1_Upper = 136000,   //upper limit  //VCCSA (GT)
            Vol1_Lower = 0,      //lower limit
            Vol2_Upper = 121000,   //upper limit  //VCCADOP
            Vol2_Lower = 0,      //lower limit
            Vol3_Upper = 116000,   //upper limit  //VCCGIO
            Vol3_Lower = 0,      //lower limit
            Vol4_Upper = 131000,   //upper limit  //DRAM VNN (Auto/Manual) 12V
            Vol4_Lower = 0,      //lower limit
            Vol5_Upper = 131000,   //upper limit  //CPU GT
            Vol5_Lower = 0,      //lower limit
            Vol6_Upper = 141000,   //upper limit  //PCHIO
            Vol6_Lower = 0,      //lower limit
            RefVol_Upper = 281000,  //upper limit//DRAM VREF
            RefVol_Lower = 0,    //lower limit
            RefVol2_Upper = 81000,   //upper limit  //System Agent
            RefVol2_Lower = 0,      //lower limit
            RefVol3_Upper = 81000,   //upper limit  //CPU VID
            RefVol3_Lower = 0,      //lower limit
            RefVol4_Upper = 131000,   //upper limit  //Memory VID
            RefVol4_Lower = 0,      //lower limit
            RefVol5_Upper = 136000,   //upper limit  //DDR_VDD_TX/RX
            RefVol5_Lower = 0,      //lower limit
            RefVol6_Upper = 131000,   //upper limit  //DMI_VCCIO_Vref CH-A
            RefVol6_Lower = 0,      //lower limit
            RefVol7_Upper = 121000,   //upper limit  //DMI_VCCIO_Vref CH-B
            RefVol7_Lower = 0,      //lower limit
            RefVol8_Upper = 131000,   //upper limit  //CPU_GT_VID
            RefVol8_Lower = 0,      //lower limit
            RefVol9_Upper = 116000,   //upper limit  //GT_VID
            RefVol9_Lower = 0,       //lower limit
            RefVol10_Upper = 350000, //upper limit   //DDR_VDD_TX/RX
            RefVol10_Lower = 0,      //lower limit
            VolOffset1_Upper = 5000,   //upper limit   //VCCSA (GT) Offset
            VolOffset1_Lower = 0,      //lower limit
            VolOffset2_Upper = 5000,   //upper limit   //VCCADOP Offset
            VolOffset2_Lower = 0,      //lower limit
            VolOffset3_Upper = 10000,   //upper limit  //CPU VNN (Vcore)  Offset
            VolOffset3_Lower = 0,      //lower limit
            VolOffset4_Upper = 20000,   //upper limit  //DRAM VNN (Auto/Manual) Offset
            VolOffset4_Lower = 0,      //lower limit
            VolOffset5_Upper = 20000,   //upper limit  //CPU GT VNN Offset
            VolOffset5_Lower = 0,      //lower limit
            VolOffset6_Upper = 20000,   //upper limit  //PCHIO Offset
            VolOffset6_Lower = 0,      //lower limit
        }

        public MS7B75_1()
        {
            if (SystemInfor(6) != "")
            {
                buildVolTable1();            //Ref VolTable1 VCC_SA
            }

            if (SystemInfor(11) != "")
            {
                buildVolTable6();          //Ref VolTable6 VCC_PCHIO
            }

            if (SystemInfor(17) != "")
            {
                buildRefVolTable5();        //Ref RefVolTable5 DDR_VDD_TX/RX
            }

        }

#region Voltage Table Build
        /// <summary>
        /// Index 0 of Vol1 holds -1 as the manual marker, so voltage values start at index 1 and no
        /// ToSMBVal list is built for this table.
        /// </summary>
        private void buildVolTable1()
        {
            long up_limit = 152000;
            long low_limit = 60000;
            long mVol = 0, i = 0;

            //VCC_SA
            vt.Vol1.Add(-1);  //bottom of array index is defined (-1) as manual voltage

            // The loop stops only when mVol equals up_limit exactly, so (up_limit - low_limit)
            // must be a multiple of 500; here (152000 - 60000) / 500 = 184 steps, giving 185
            // values after the -1 entry.
            do
            {
                mVol = low_limit + (500 * i);
                vt.Vol1.Add(mVol);
                i++;
            } while (mVol != up_limit);
        }

        private void buildVolTable2()
        {
            long up_limit = 200000;
            long low_limit = 60000;
            long mVol = 0, i = 0;

            //VCC_ADOP
            do
            {
                mVol = low_limit + (1000 * i);
                vt.Vol2.Add(mVol);
                i++;
            } while (mVol != up_limit);
        }

        private void buildVolTable3()
        {
            //VCC_GIO
            for (int i = (int)163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // (i - 163) * 34000 / -34 equals (163 - i) * 1000; for example, i = 150 gives
                // 60000 + 13000 = 73000.
                vt.Vol3.Add(60000 + (Math.Abs((i - 163) * 34000 / (-34))));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(95000 + (Math.Abs(i * 105000 / (105))));
            }
        }

        private void buildVolTable4()
        {
            //VCC_MEM
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + (Math.Abs((i - 168) * 39000 / (-39))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(100000 + (Math.Abs(i * 100000 / (100))));
            }
        }

        private void buildVolTable5()
        {
            //VCC_PMCGT
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + (Math.Abs((i - 188) * 59000 / (-59))));
            }
            for (int i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(120000 + (Math.Abs(i * 30000 / (30))));
            }
        }

        private void buildVolTable6()
        {
            //VCC_PCHIO 
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + (Math.Abs((i - 188) * 59000 / (-59)))); //60000 = MIN mV   & 59000 = (119000 - 60000) delta & 59 = (188 - 129) delta
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + (Math.Abs(i * 100000 / (100))));
            }
        }

        private void buildVolOffsetTable1()
        {
            //VCCSA_OC
            int i = 0;
            // Offsets run from register 0 through 990, giving 0 through 99000 in steps of 100,
            // which is far past VolOffset1_Upper; the limit is not applied when the table is
            // built.
            for (i = (int)VOLTAGE_THRESHOLD.VolOffset1_Lower; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        private void buildVolOffsetTable2()
        {
            //VCC_ADOP_OC
            int i = 0;
            for (i = (int)VOLTAGE_THRESHOLD.VolOffset2_Lower; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        private void buildVolOffsetTable3()
        {
            //CPU_NVV_OC
            int i = 0;
            for (i = (int)VOLTAGE_THRESHOLD.VolOffset3_Lower; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        private void buildVolOffsetTable4()
        {
            //DRAM_VNN_OC
            int i = 0;
            for (i = (int)VOLTAGE_THRESHOLD.VolOffset4_Lower; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }

        private void buildVolOffsetTable5()
        {
            //GT_VNN_OC
            int i = 0;
            for (i = (int)VOLTAGE_THRESHOLD.VolOffset5_Lower; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }

        private void buildVolOffsetTable6()
        {
            //PCHIO_OC
            int i = 0;
            for (i = (int)VOLTAGE_THRESHOLD.VolOffset6_Lower; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Each case builds a table only when SystemInfor reports the matching item as non-empty,
        /// so boards or items with an empty string never get that table.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {

                // Tables 1, 6 and RefVol5 are already built in the constructor; calling this again
                // for them appends duplicate entries, because those builders do not clear their
                // lists first.
                case 6:
                    if (SystemInfor(6) != "")
                    {
                        buildVolTable1();           //Ref VolTable1
                    }

                    break;
                case 7:
                    if (SystemInfor(7) != "")
                    {
                        buildVolTable2();           //Ref VolTable2
                    }
                    break;
                case 8:
                    if (SystemInfor(8) != "")
                    {
                        buildVolTable3();           //Ref VolTable3
                    }
                    break;
                case 9:
                    if (SystemInfor(9) != "")
                    {
                        buildVolTable4();           //Ref VolTable4
                    }
                    break;
                case 10:
                    if (SystemInfor(10) != "")
                    {
                        buildVolTable5();           //Ref VolTable5
                    }
                    break;
                case 11:
                    if (SystemInfor(11) != "")
                    {
                        buildVolTable6();         //Ref VolTable6
                    }
                    break;

                case 13:
                    if (SystemInfor(13) != "")
                    {
                        buildRefVolTable();     //Ref RefVolTable1
                    }
                    break;
                case 14:
                    if (SystemInfor(14) != "")
                    {
                        buildRefVolTable2();    //Ref RefVolTable2
                    }
                    break;
                case 15:
                    if (SystemInfor(15) != "")
                    {
                        buildRefVolTable3();    //Ref RefVolTable3
                    }
                    break;
                case 16:
                    if (SystemInfor(16) != "")
                    {
                        buildRefVolTable4();    //Ref RefVolTable4
                    }
                    break;
                case 17:
                    if (SystemInfor(17) != "")
                    {
                        buildRefVolTable5();    //Ref RefVolTable5
                    }
                    break;

                case 18:
                    if (SystemInfor(18) != "")
                    {
                        buildRefVolTable6();    //Ref RefVolTable6
                    }
                    break;

                case 19:
                    if (SystemInfor(19) != "")
                    {
                        buildRefVolTable7();    //Ref RefVolTable7
                    }
                    break;

                case 20:
                    if (SystemInfor(20) != "")
                    {
                        buildRefVolTable8();    //Ref RefVolTable8
                    }
                    break;

                case 21:
                    if (SystemInfor(21) != "")
                    {
                        buildRefVolTable9();      //Ref RefVolTable9
                    }
                    break;
                case 22:
                    if (SystemInfor(22) != "")
                    {
                        buildRefVolTable10();       //Ref RefVolTable10
                    }
                    break;

                case 23:
                    if (SystemInfor(23) != "")
                    {
                        buildVolOffsetTable1();    //VccSA Offset
                    }
                    break;
                case 24:
                    if (SystemInfor(24) != "")
                    {
                        buildVolOffsetTable2();    //VccADOP Offset
                    }
                    break;
                case 25:
                    if (SystemInfor(25) != "")
                    {
                        buildVolOffsetTable3();    //VccNVV Offset
                    }
                    break;
                case 26:
                    if (SystemInfor(26) != "")
                    {
                        buildVolOffsetTable4();    //Vdram Offset
                    }
                    break;
                case 27:
                    if (SystemInfor(27) != "")
                    {
                        buildVolOffsetTable5();    //VccGt Offset
                    }
                    break;
                case 28:
                    if (SystemInfor(28) != "")
                    {
                        buildVolOffsetTable6();    //Vccpchio Offset
                    }
                    break;
                case 29:
                    // Fan thresholds run as text from "100 rpm" to "5000 rpm" in steps of 100.
                    for (int i = 1; i <= 50; i++)
                    {
                        string str = (i * 100) + " rpm";
                        csFanThreshold.Add(str);
                    }
                    break;
                // Both fan controls share the same four duty steps, listed from highest to lowest
                // percentage.
                case 52:
                case 53:
                    csFanCtl.Add("100"); csFanCtl.Add("75"); csFanCtl.Add("50"); csFanCtl.Add("25");
                    break;
            }
        }

        private void buildRefVolTable()
        {
            // Registers 254 down to 129 give 124000 through 249000, and registers 0 through 127
            // give 250000 through 377000, all in steps of 1000.
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + (Math.Abs((i - 254) * 125000 / (-125))));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(250000 + (Math.Abs(i * 127000 / (127))));
            }
        }

        private void buildRefVolTable2()
        {
            #region "Support Auto/Manual"
            int AutoDetectForUEFI = 0;
            // Vol6[0] must already exist, so buildVolTable6 has to run before this table is built;
            // the constructor builds it only when SystemInfor(11) is non-empty. Because
            // AutoDetectForUEFI is fixed at 0, the 60000 fallback is never taken.
            long Vol6Half = (AutoDetectForUEFI >= 0) ? vt.Vol6[AutoDetectForUEFI] / 2 : 60000;

            long DDRx_Ref2CH1_1 = 1;     //128x DDR_Ref 2 start addr for CH1
            long DDRx_Ref2CH1_0 = Vol6Half - 500; //128x DDR_Ref 2 end addr for CH1
            long DDRx_Ref2CH2_1 = 128;    //128x DDR_Ref 2 start addr for CH2
            long DDRx_Ref2CH2_0 = Vol6Half;    //128x DDR_Ref 2 end addr for CH2

            // Both lists are cleared first so that a rebuild replaces the CH1 and CH2 entries
            // instead of appending to them.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();


            // The first CH1 index is derived so that steps of 500 run from 12000 up to
            // DDRx_Ref2CH1_0; with Vol6Half = 61000 (Vol6[0] = 122000 halved), the end is 60500
            // and i = (60500 - 12000) / 500 + 1 = 98.
            int i = (int)((DDRx_Ref2CH1_0 - 12000) / 500) + 1;
            for (int i1 = i; i1 >= (int)DDRx_Ref2CH1_1; i1--)
            {
                // Register values above 127 are clamped to 127, so several voltage steps can share
                // one register value when the CH1 range is long.
                vt.DDRRef2ToSMBVal.Add((i1 > 127) ? 127 : i1);
                // Each entry interpolates linearly from 12000 at i1 = i to DDRx_Ref2CH1_0 at i1 =
                // 1; the divisor (1 - i) is zero when i is 1, which happens only when
                // DDRx_Ref2CH1_0 is below 12500.
                vt.DDRRef2.Add(12000 + (Math.Abs((i1 - i) * (DDRx_Ref2CH1_0 - 12000) / (DDRx_Ref2CH1_1 - i)))); //12000 = MIN mV
            }
            // The CH2 range runs from register 128 up to startval, or to 254 if that is lower, in
            // steps of 500 from Vol6Half toward 123500; with Vol6Half = 61000, startval = 125 +
            // 128 = 253.
            int startval = (int)((123500 - DDRx_Ref2CH2_0) / 500) + (int)DDRx_Ref2CH2_1;
            for (int i1 = (int)DDRx_Ref2CH2_1; i1 <= startval && i1 <= 254; i1++)
            {
                vt.DDRRef2ToSMBVal.Add((i1 > 254) ? 254 : i1);
                // The divisor (startval - 128) is zero when Vol6Half is above 123000, and register
                // values above 254 are not listed.
                vt.DDRRef2.Add(DDRx_Ref2CH2_0 + (Math.Abs((i1 - DDRx_Ref2CH2_1) * (123500 - DDRx_Ref2CH2_0) / (startval - DDRx_Ref2CH2_1))));
            }
            #endregion "Support Auto/Manual"
        }

        private void buildRefVolTable3()
        {
            //GT
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + (Math.Abs((i - 96) * 47500 / (-95))));
            }
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(60000 + (Math.Abs((i - 128) * 63500 / (127))));
            }
        }

        private void buildRefVolTable4()
        {
            //Memory VID
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + (Math.Abs((i - 168) * 39000 / (-39)))); //60000 = MIN mV   & 39000 = (99000 - 60000) delta & 39 = (168 - 129) delta
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(100000 + (Math.Abs(i * 100000 / (100))));
            }
        }

        private void buildRefVolTable5()
        {
            long up_limit = 152000;
            long low_limit = 60000;
            long mVol = 0, i = 0;

            //DDR_VDD_TX and RX Ref
            vt.DDRRef5.Add(-1);  //bottom of array index is defined (-1) as manual voltage

            // The same rule applies here: the limits must stay 500 apart by a whole number of
            // steps, or the loop never ends.
            do
            {
                mVol = low_limit + (500 * i);
                vt.DDRRef5.Add(mVol);
                i++;
            } while (mVol != up_limit);
        }

        private void buildRefVolTable6()
        {
            //DMI_VCCIO_Vref CH-A  
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + (Math.Abs((i - 168) * 39000 / (-39)))); //60000 = MIN mV   & 39000 = (99000 - 60000) delta & 39 = (168 - 129) delta
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(100000 + (Math.Abs(i * 100000 / (100))));
            }
        }

        private void buildRefVolTable7()
        {
            //DMI_VCCIO_Vref CH-B
            for (int i = 128; i <= 163; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(105000 + (Math.Abs((i - 128) * 35000 / (35))));
            }
        }

        private void buildRefVolTable8()
        {
            //CPU_GT_VID
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + (Math.Abs((i - 168) * 39000 / (-39)))); //60000 = MIN mV   & 39000 = (99000 - 60000) delta & 39 = (168 - 129) delta
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(100000 + (Math.Abs(i * 100000 / (100))));
            }
        }

        private void buildRefVolTable9()
        {
            //GT_VID
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + (Math.Abs((i - 163) * 34000 / (-34))));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(95000 + (Math.Abs(i * 105000 / (105))));
            }

        }

        private void buildRefVolTable10()
        {
            //DDR_VDD_TX and RX Ref
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + (Math.Abs((i - 138) * 9000 / (-9))));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(330000 + (Math.Abs(i * 80000 / (80))));
            }
        }

        #endregion

        /// <summary>
        /// An empty string means an item is not supported; callers, including the constructor and
        /// buildTable, test for "" to decide whether to build a table. Unknown ids fall through to
        /// "".
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string st = "";
            switch (info)
            {
                #region "Platform Configuration"

                case 73:             //int SYSINFO_71 = 73;    CPU Manufacturer Name
                    st = "Intel";
                    break;
                case 74:             //int SYSINFO_72 = 74;    MB Manufacturer  Name
                    st = sMB;
                    break;
                case 75:             //int SYSINFO_73 = 75;    Chipset Manufacturer Name
                    st = "Intel";
                    break;
                case 76:             //int SYSINFO_74 = 76;    Mainboard Name
                    st = sMB;
                    break;

                case (int)SYSTEMINFOR.SUPERIOVender:
                    st = "Nuvoton";   //int SYSINFO_75 = 77;    HW Monitor Manufacturer Name
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    st = "NCT6797D";  //int SYSINFO_76 = 78;    HW Monitor Name String Text
                    break;

                case (int)SYSTEMINFOR.Ratio:            //int SYSINFO_04 = 4;    CPU Ratio
                    st = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    st = "1";  //Uncore Ratio
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    st = "1";  //CheckBox Uncore Ratio
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // Base clock, Vcore, GT voltage and base-clock support are offered only when
                    // the board name contains "Z3"; on other boards they return "".
                    st = ((sMB.Contains("Z3"))) ? "Base Clock (MHz)" : ""; //Base Clock Text
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    st = "1";  //Ratio Step
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    st = "1"; //GRatio
                    break;

                case (int)SYSTEMINFOR.Vol1: //CPU Core voltage
                    st = (sMB.Contains("Z3")) ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol6://int SYSINFO_23 = 11;    DRAM voltage
                    st = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF://int SYSINFO_24 = 12;    DDR VREF
                    st = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:          //int SYSINFO_27 = 17;    GT voltage
                    st = (sMB.Contains("Z3")) ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7: //int SYSINFO_29 = 19;    PCH voltage
                    st = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.HMVol2://int SYSINFO_(27]) = 39;    DRAM voltage
                    st = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5://int SYSINFO_(28]) = 42;    PCH voltage
                    st = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan://int SYSINFO_(33]) = 52;    CPU Fan 1
                    st = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1://int SYSINFO_(34]) = 54;    SYS Fan 1
                    st = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    st = "1";  //int SYSINF0_41 = 60;  CheckBox CPU Ratio
                    break;
                case (int)SYSTEMINFOR.OCGeniePage://int SYSINFO_(42]) = 61;  CheckBox Base Clock Supported
                    st = (sMB.Contains("Z3")) ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.LEDPage://int SYSINFO_(43]) = 63;  CheckBox 
                    st = "";  //CheckBox Platform Power Not Supported
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    st = "CPU";  //int SYSINF0_45 = 65;    Processor Type
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    st = "System";  //int SYSINF0_46 = 66;    Power Type
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    st = ""; //int SYSINFO_(49]) = 67;   VOLTAGE_INITIAL
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    st = "Intel"; //int SYSINFO_50 = 70;  BoardInfoPerChipSet __CPU_Manufacturer_Name
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    st = "Realtek"; //int SYSINFO_51 = 72;  BoardInfoPerChipSet __Audio_Manufacturer_Name
                    break;

                case (int)SYSTEMINFOR.SensorPage:
                    st = "1"; //int SYSINFO_56 = 82;  CPUFAN1_Speed
                    break;
                case (int)SYSTEMINFOR.NewFlag:
                    st = ""; //int SYSINFO_57 = 83;   SystemFAN1_Speed
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    st = ""; //int SYSINFO_(69]) = 84;   System_FANStatus_CTRL
                    break;
                default:
                    break;
                #endregion
            }

            return st;
        }

    }
}
