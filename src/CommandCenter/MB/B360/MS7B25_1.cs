/*
 * Describes one mainboard family to the rest of the program. SystemInfor answers queries with
 * display labels, "1" flags or the empty string. The builders fill the shared vt tables, and
 * buildTable fills the fan lists. Each paired table is two parallel lists, so one index gives a
 * voltage and the register code for it. A table is built only when SystemInfor gives a non-empty
 * label for it, and several labels depend on sMB containing "Z3". buildRefVolTable2 reads Vol6's
 * first entry, so Vol6 must be built before it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Security.Principal;
using System.Management;
using System.Resources;


namespace CommandCenter.MB.B360
{
    //MS7B25_1 - Gaming 7 Z370, Gaming 7 Z390, Gaming M7 Z390
    class MS7B25_1 : Mainboard
    {
        //initial the OC profile when detected Gaming 7 Z370 & Gaming 7
        public MS7B25_1()
        {
            // Vol1 and RefVol5 get labels only when sMB contains "Z3", so they are built only
            // then. Vol6 always has a label, so it is always built here, and buildRefVolTable2
            // depends on that.
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                buildVolTable1();
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();//buildVolTable6 need the same table while vol_17 and vol18
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                buildRefVolTable5();
        }

        private void buildVolTable1()
        {
            // Voltages use the scale of these comments: 60000 is 0.6 V and 500 units are 5 mV.
            long vol_addr = 60000L;///0.6V, 1.52V Enhanced mode only
            long vol_max = 152000L;
            long vol_value = 0;
            int index = 0;

            // The -1 entry sits ahead of the voltages, so voltage k is at position k+1. Counting
            // 60000 to 152000 in steps of 500 gives 185 values, or 186 entries in all. Vol1 has no
            // ToSMBVal list.
            vt.Vol1.Add(-1);
            // The loop stops only when vol_value equals vol_max exactly. (vol_max - vol_addr) must
            // therefore be a whole number of steps, or the loop never ends.
            do
            {
                vol_value = vol_addr + 500 * index;  // 5 mv per unit.
                vt.Vol1.Add(vol_value);
                index++;
            } while (vol_value != vol_max);
        }

        private void buildVolTable2()
        {
            // Same pattern as Vol1 but with no leading -1: 60000 to 200000 in steps of 1000 gives
            // 141 entries. The max must again be reachable in whole steps.
            long vol_addr = 60000L;///0.6V, 2V Enhanced mode only
            long vol_max = 200000L;
            long vol_value = 0;
            int index = 0;

            do
            {
                vol_value = vol_addr + 1000 * index;  // 10 mv per unit.
                vt.Vol2.Add(vol_value);
                index++;
            } while (vol_value != vol_max);
        }

        private void buildVolTable3()
        {
            //offset
            for (int j = 163; j >= 129; j--)
            {
                // Each code is added at the same index as its voltage, so the two lists must stay
                // the same length.
                vt.Vol3ToSMBVal.Add(j);
                // The quotient is negative and Math.Abs flips it, giving 1000 units per code as
                // codes fall. For example, j=163 gives 60000, j=150 gives 60000 + 13*1000 = 73000,
                // and j=129 gives 94000.
                vt.Vol3.Add(60000L + Math.Abs((j - 163) * 34000L / (129 - 163)));
            }
            //default
            for (int j = 0; j <= 105; j++)
            {
                vt.Vol3ToSMBVal.Add(j);
                // Codes 0..105 continue at 95000 + 1000*j, up to 200000. Vol3 so holds 141
                // ascending voltages with no gap, with 94000 followed by 95000.
                vt.Vol3.Add(95000L + Math.Abs(j * 105000L / 105));
            }
        }

        private void buildVolTable4()
        {
            //offset
            for (int j = 168; j >= 129; j--)
            {
                vt.Vol4ToSMBVal.Add(j);
                // Codes 168..129 give 60000..99000 (40 entries). Codes 0..100 then give
                // 100000..200000 (101 entries).
                vt.Vol4.Add(60000L + Math.Abs((j - 168) * 39000L / (129 - 168)));
            }
            //default
            for (int j = 0; j <= 100; j++)
            {
                vt.Vol4ToSMBVal.Add(j);
                vt.Vol4.Add(100000L + Math.Abs(j * 100000L / 100));
            }
        }

        private void buildVolTable5()
        {
            //offset
            for (int j = 188; j >= 129; j--)
            {
                vt.Vol5ToSMBVal.Add(j);
                // Codes 188..129 give 60000..119000 (60 entries). Codes 0..80 then give
                // 120000..200000.
                vt.Vol5.Add(60000L + Math.Abs((j - 188) * 59000L / (129 - 188)));
            }
            //default
            for (int j = 0; j <= 80; j++)
            {
                vt.Vol5ToSMBVal.Add(j);
                vt.Vol5.Add(120000L + Math.Abs(j * (80000L) / 80)); //120 ~ 200
            }
        }

        private void buildVolTable6()
        {
            //offset
            for (int j = 188; j >= 129; j--)
            {
                vt.Vol6ToSMBVal.Add(j);
                // The first part matches Vol5, so Vol6[0] is 60000. The default part runs codes
                // 0..100 up to 220000, for 161 entries.
                vt.Vol6.Add(60000L + Math.Abs((j - 188) * 59000L / (129 - 188)));
            }
            //default
            for (int j = 0; j <= 100; j++)
            {
                vt.Vol6ToSMBVal.Add(j);
                vt.Vol6.Add(120000L + Math.Abs(j * 100000L / 100));  //120 ~ 220
            }
        }
        private void buildVolOffsetTable1()
        {
            // Code j maps to j*100 units, 1 mV per code on this scale. That gives 991 entries from
            // 0 to 99000. All six offset builders differ only in the lists they fill.
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset1ToSMBVal.Add(j);
                vt.VolOffset1.Add(j * 100);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset2ToSMBVal.Add(j);
                vt.VolOffset2.Add(j * 100);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset3ToSMBVal.Add(j);
                vt.VolOffset3.Add(j * 100);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset4ToSMBVal.Add(j);
                vt.VolOffset4.Add(j * 100);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset5ToSMBVal.Add(j);
                vt.VolOffset5.Add(j * 100);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int j = 0; j <= 990; j++)
            {
                vt.VolOffset6ToSMBVal.Add(j);
                vt.VolOffset6.Add(j * 100);
            }
        }
        //build table
        private void buildTable(int Vol)
        {
            // Each table case builds only if SystemInfor gives a label for that item. With
            // SystemInfor as written here, that holds just for Vol1 and RefVol5 (both needing "Z3"
            // in sMB), Vol6 and RefVol7. The builders append without clearing, except
            // buildRefVolTable2. A list so holds one copy only if its builder runs once, and Vol1,
            // Vol6 and RefVol5 may already be built by the constructor.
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
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4) != "")
                        buildVolTable4();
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
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8) != "")
                        buildRefVolTable8();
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
                // Adds 50 strings, from "100 rpm" to "5000 rpm" in steps of 100. This runs on
                // every call, with no label check.
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    { //Fan CPU threshold
                        string sFanCPUthreshold = (i * 100).ToString() + " rpm";
                        csFanThreshold.Add(sFanCPUthreshold);
                    }
                    break;
                // CPUFan and CPUFan2 share this body, which adds "100", "75", "50", "25" in that
                // order. Like the threshold list, it appends on every call.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    //Fan CPU control
                    for (int j = 4; j >= 1; j--)
                    {
                        string fanCtl = "";
                        fanCtl = (j * 25).ToString();
                        csFanCtl.Add(fanCtl);
                    }
                    break;
            }
        }

        private void buildRefVolTable()
        {
            for (int j = 254; j >= 129; j--)
            {
                vt.DDRRefToSMBVal.Add(j);
                // Codes 254..129 give 124000 + (254-j)*1000, from 124000 to 249000 (126 entries).
                vt.DDRRef.Add(124000L + Math.Abs((j - 254) * 125000L / (129 - 254)));
            }

            for (int j = 0; j <= 127; j++)
            {
                vt.DDRRefToSMBVal.Add(j);
                // Codes 0..127 continue at 250000 + 1000*j, up to 377000.
                vt.DDRRef.Add(250000L + Math.Abs(j * 127000L / 127));
            }
        }

        //Based on VCCIN_AUX
        private void buildRefVolTable2()
        {
            int getINDEX_SELECT = 0;
            // With getINDEX_SELECT at 0, vaux is half of Vol6's first entry: 60000/2 = 30000. Vol6
            // must hold at least one entry first.
            long vaux = getINDEX_SELECT >= 0 ? vt.Vol6[getINDEX_SELECT] / 2 : 60000L;//VCCIN_AUX voltage
            // vx1 tops the lower segment, 500 below vaux (29500). vx2 starts the upper segment at
            // vaux. Code 128 (vmax1) is the first upper code.
            long vmin = 1, vx1 = vaux - 500, vmax1 = 128, vx2 = vaux;
            // Clearing first means a rerun replaces this table instead of adding to it.
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // With vx1 = 29500, xmax = (29500-12000)/500 + 1 = 36.
            int xmax = (int)((vx1 - 12000L) / 500) + 1;
            for (int j = xmax; j >= vmin; j--)
            {
                vt.DDRRef2ToSMBVal.Add(j > 127 ? 127 : j);
                // With xmax 36, j=36 gives 12000 and j=1 gives 12000 + 35*500 = 29500. The lower
                // segment is 36 voltages rising 500 per code as codes fall, and code 0 is not
                // listed.
                vt.DDRRef2.Add(12000L + Math.Abs((j - xmax) * (vx1 - 12000L) / (vmin - xmax)));
            }
            // With vaux = 30000: xmin = (123500-30000)/500 + 128 = 315, but j stops at 254, so
            // values step by 500 from 30000 to 93000.
            int xmin = (int)((123500 - vx2) / 500) + (int)vmax1;
            for (int j = (int)vmax1; j <= xmin && j <= 254; j++)
            {
                // Registers above 254 are not listed, so each voltage has its own register.
                vt.DDRRef2ToSMBVal.Add(j > 254 ? 254 : j);
                // The slope is (123500 - vx2)/(xmin - vmax1) = 93500/187 = 500 per code, so j=128
                // gives exactly vx2.
                vt.DDRRef2.Add(vx2 + Math.Abs((j - vmax1) * (123500 - vx2) / (xmin - vmax1)));
            }
        }

        private void buildRefVolTable3()
        {
            for (int j = 96; j >= 1; j--)
            {
                vt.DDRRef3ToSMBVal.Add(j);
                // This uses int arithmetic. The largest product, 95*47500 = 4512500, fits in an
                // int. Codes 96..1 give 12000 + (96-j)*500, from 12000 to 59500.
                vt.DDRRef3.Add(12000 + Math.Abs((j - 96) * 47500 / (1 - 96)));
            }

            for (int j = 128; j <= 255; j++)
            {
                vt.DDRRef3ToSMBVal.Add(j);
                // Codes 128..255 give 60000 + (j-128)*500, up to 123500. The table runs
                // 12000..123500 in steps of 500, skipping codes 97..127.
                vt.DDRRef3.Add(60000 + Math.Abs((j - 128) * 63500 / 127));
            }

        }

        private void buildRefVolTable4()
        {
            for (int j = 168; j >= 129; j--)
            {
                vt.DDRRef4ToSMBVal.Add(j);
                // Same codes and voltages as Vol4: 60000..99000 on codes 168..129, then
                // 100000..200000 on codes 0..100.
                vt.DDRRef4.Add(60000L + Math.Abs((j - 168) * 39000L / (129 - 168)));
            }

            for (int j = 0; j <= 100; j++)
            {
                vt.DDRRef4ToSMBVal.Add(j);
                vt.DDRRef4.Add(100000L + Math.Abs(j * 100000L / 100));
            }
        }

        private void buildRefVolTable5()
        {
            long vol_addr = 60000L;
            long vol_max = 152000L;
            long vol_value = 0;
            int index = 0;

            // Same values as Vol1, with -1 first and 185 voltages from 60000 to 152000. There is
            // no ToSMBVal list.
            vt.DDRRef5.Add(-1);
            do
            {
                vol_value = vol_addr + 500 * index;  // 5 mv per unit.
                vt.DDRRef5.Add(vol_value);
                index++;
            } while (vol_value != vol_max);
        }

        private void buildRefVolTable6()
        {
            for (int j = 168; j >= 129; j--)
            {
                vt.DDRRef6ToSMBVal.Add(j);
                // Same layout as Vol4: codes 168..129 for the lower part, then codes 0..100.
                vt.DDRRef6.Add(60000L + Math.Abs((j - 168) * 39000L / (129 - 168))); //60 ~ 99
            }

            for (int j = 0; j <= 100; j++)
            {
                vt.DDRRef6ToSMBVal.Add(j);
                vt.DDRRef6.Add(100000L + Math.Abs(j * 100000L / 100)); //100 ~ 200
            }
        }

        private void buildRefVolTable7()
        {
            for (int j = 128; j <= 163; j++)
            {
                vt.DDRRef7ToSMBVal.Add(j);
                // This table has a single ascending segment. Codes 128..163 give 105000 +
                // (j-128)*1000, from 105000 to 140000 (36 entries).
                vt.DDRRef7.Add(105000L + Math.Abs((j - 128) * (140000L - 105000L) / 35));
            }

        }

        private void buildRefVolTable8()
        {
            for (int j = 168; j >= 129; j--)
            {
                vt.DDRRef8ToSMBVal.Add(j);
                // Same layout as Vol4: 60000..99000 on codes 168..129, then 100000..200000 on
                // codes 0..100.
                vt.DDRRef8.Add(60000L + Math.Abs((j - 168) * 39000L / (129 - 168)));
            }

            for (int j = 0; j <= 100; j++)
            {
                vt.DDRRef8ToSMBVal.Add(j);
                vt.DDRRef8.Add(100000L + Math.Abs(j * 100000L / 100));
            }
        }

        private void buildRefVolTable9()
        {
            for (int j = 163; j >= 129; j--)
            {
                vt.DDRRef9ToSMBVal.Add(j);
                // Same voltages and codes as Vol3: 60000..94000 on codes 163..129, then
                // 95000..200000 on codes 0..105.
                vt.DDRRef9.Add(60000L + Math.Abs((j - 163) * 34000L / (129 - 163)));
            }

            for (int j = 0; j <= 105; j++)
            {
                vt.DDRRef9ToSMBVal.Add(j);
                vt.DDRRef9.Add(95000L + Math.Abs(j * (200000L - 95000L) / 105));
            }
        }

        private void buildRefVolTable10()
        {
            for (int j = 138; j >= 129; j--)
            {
                vt.DDRRef10ToSMBVal.Add(j);
                // Codes 138..129 give 320000..329000 (10 entries). Codes 0..80 then give
                // 330000..410000.
                vt.DDRRef10.Add(320000L + Math.Abs((j - 138) * 9000L / (129 - 138)));
            }

            for (int j = 0; j <= 80; j++)
            {
                vt.DDRRef10ToSMBVal.Add(j);
                vt.DDRRef10.Add(330000L + Math.Abs(j * 80000L / 80));
            }
        }
        //system info
        public override string SystemInfor(int info, int index = 0)
        {
            // Any info value without a case returns the empty string. The constructor and
            // buildTable read that as "item absent", while "1" marks a page or item as shown.
            string sReturn = "";
            switch (info)
            {               
                case (int)SYSTEMINFOR.NBVender:
                    sReturn = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    sReturn = sMB;//Intel 82Q370/Z370 Express Chipset P/N : 82Q370/Z370
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    sReturn = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    sReturn = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    sReturn = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    sReturn = "NCT5567D";
                    break;
               case (int)SYSTEMINFOR.Ratio:
                    sReturn = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    sReturn = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    sReturn = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // string.Contains is a case-sensitive substring test. The same "Z3" check also
                    // gates Vol1, RefVol5 and OCGeniePage.
                    sReturn = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    sReturn = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    sReturn = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    sReturn = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    sReturn = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    sReturn = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    sReturn = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    sReturn = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    sReturn = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    sReturn = "SYS fan 1";
                    break;                  
                case (int)SYSTEMINFOR.OverClockPage:
                    sReturn = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    sReturn = sMB.Contains("Z3") ? "1" : "";
                    break;              
                case (int)SYSTEMINFOR.LEDPage:
                    sReturn = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    sReturn = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    sReturn = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    sReturn = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    sReturn = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    sReturn = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    sReturn = "1";
                    break;
                case (int)SYSTEMINFOR.NewFlag:
                    break;
                case (int)SYSTEMINFOR.NewBIOS:
                    break;

            }
            return sReturn;
        }
       
        // DEVICE ADDRESS
        enum DEVICE_SLAVE_ADDRESS : int
        {
            /// <summary>
            /// Each voltage item has a _SLV member and a _PORT member. Several members share a
            /// value, such as VOL2_SLV and VOL3_SLV at 0x20. For such a value, ToString or
            /// Enum.GetName can return either name.
            /// </summary>
            CLOCK_GEN = 0xd2,
            /// <summary>
            /// Written as the 7-bit address times two, which shifts it into 8-bit form: 0x2e*2 =
            /// 0x5c and 0x2d*2 = 0x5a.
            /// </summary>
            HW_MONITOR2 = 0x2e * 2,//5c
            HW_MONITOR3 = 0x2d * 2,//5a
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
            REFVOL10_PORT = 1
        }

        // VOLTAGE THRESHOLD
        enum VOLTAGE_THRESHOLD : int
        {
            /// <summary>
            /// Each Lower is 0. The voltage bounds are on the same numeric scale as the tables; for
            /// example, Vol6_Upper 141000 falls inside Vol6's 60000..220000 range.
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
            /// <summary>
            /// RefVol10_Upper 350000 lies within RefVol10's 320000..410000 range. Most other
            /// voltage uppers sit between 81000 and 141000.
            /// </summary>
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

}
