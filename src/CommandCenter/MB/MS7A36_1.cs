/*
 * Describes an AM4 board to the Mainboard base. SystemInfor supplies labels, and an empty label
 * marks an item as absent. The builders fill the vt voltage lists, and getVolCount turns a chosen
 * list into display strings in a caller-supplied list. The constructor consults SystemInfor first:
 * this class labels Vol1 but not Vol6 or RefVol5, so only the CPU core table is built at
 * construction. Stored voltages are integers at 100000 per volt, with -1 reserved for Auto in the
 * lists that offer it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommandCenter.MB
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using System.Windows.Markup;
    using Microsoft.Win32;
    using System.ServiceProcess;
    namespace AM4
    {
        /// <summary>
        /// None of this board's labels depend on what sMB contains, though NBChip and SBChip return
        /// sMB as is.
        /// </summary>
        internal class MS7A36_1 : Mainboard
        {
            string GPUEngine = "";
            /// <summary>
            /// With this SystemInfor, the Vol1 guard passes ("CPU Core voltage"), while Vol6 and
            /// RefVol5 have no case and return empty. So vt.Vol6 and vt.DDRRef5 are left untouched
            /// here.
            /// </summary>
            public MS7A36_1()
            {
                if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                {
                    buildVolTable1();
                }
                if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                {
                    buildVolTable6();
                }
                if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                {
                    buildRefVolTable5();
                }
            }

            /// <summary>
            /// Clears csItem, fills it with one string per entry of the list selected by Vol, and
            /// returns that list's length. Ratio-type lists show one decimal place. Voltages show
            /// four after dividing by 100000.0, so 90000 becomes "0.9000". String.Format uses the
            /// current culture here, so the decimal separator can be a comma. Unknown selectors
            /// return 0 and leave csItem empty.
            /// </summary>
            public override int getVolCount(int Vol, ref List<string> csItem)
            {
                string strVolCount;
                int len = 0;
                csItem.Clear();
                switch (Vol)
                {
                    case (int)SYSTEMINFOR.GPURatio:
                        len = vt.GPURatio.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0}", vt.GPURatio[i]);
                            // Inserting at i straight after Clear puts each item at the end, so
                            // csItem keeps the source list's order.
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.Ratio:
                        len = vt.Multiplier.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0}", vt.Multiplier[i]);
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.BaseClock:
                        len = vt.FSB.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0}", vt.FSB[i]);
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.Vol1:
                        len = vt.Vol1.Count();
                        for (int i = 0; i < len; i++)
                        {
                            // -1 marks Auto. The format string "Auto" has no placeholder, so
                            // String.Format returns it unchanged and ignores the argument.
                            if (vt.Vol1[i] == -1) 
                            { 
                                strVolCount = String.Format("Auto", vt.Vol1[i]/100000.0); 
                            }
                            else 
                            {
                                strVolCount = String.Format("{0:0.0000}", vt.Vol1[i] / 100000.0); 
                            }
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.Vol2:
                        len = vt.Vol2.Count();
                        for (int i = 0; i < len; i++)
                        {
                            if (vt.Vol2[i] == -1)
                            {
                                strVolCount = String.Format("Auto", vt.Vol2[i]/100000.0);
                            }
                            else
                            {
                                strVolCount = String.Format("{0:0.0000}", vt.Vol2[i] / 100000.0);
                            }
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.Vol3:
                        len = vt.Vol3.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0000}", vt.Vol3[i] / 100000.0);
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.Vol4:
                        len = vt.Vol4.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0000}", vt.Vol4[i] / 100000.0);
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.Vol5:
                        len = vt.Vol5.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0000}", vt.Vol5[i] / 100000.0);
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.Vol6:
                        len = vt.Vol6.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0000}", vt.Vol6[i] / 100000.0);
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.CPUFan:
                    case (int)SYSTEMINFOR.CPUFan2:
                    case (int)SYSTEMINFOR.SysFan1:
                    case (int)SYSTEMINFOR.SysFan2:
                    case (int)SYSTEMINFOR.SysFan3:
                    case (int)SYSTEMINFOR.SysFan4:
                        // The fan selectors copy csFanCtl instead of a vt table. len is not
                        // assigned on this path, so the method returns 0 even when csItem receives
                        // entries; csItem.Count gives the actual number.
                        for (int i = 0; i < csFanCtl.Count; i++)
                        {
                            csItem.Insert(i, csFanCtl[i]);
                        }
                        break;

                    case (int)SYSTEMINFOR.DDRVREF:
                        // DDRVREF leaves csItem empty and returns 0.
                        break;

                    case (int)SYSTEMINFOR.RefVol1:
                    case (int)SYSTEMINFOR.RefVol2:
                    case (int)SYSTEMINFOR.RefVol3:
                        // Every RefVol selector except RefVol5 reads the same vt.DDRRef list, so
                        // they all offer identical choices.
                        len = vt.DDRRef.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0000}", vt.DDRRef[i] / 100000.0);
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.RefVol4:
                        len = vt.DDRRef.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0000}", vt.DDRRef[i] / 100000.0);
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.RefVol5:
                        // RefVol5 is the only one that reads vt.DDRRef5, the list that can hold
                        // the -1 Auto entry. The constructor does not fill it in this class.
                        len = vt.DDRRef5.Count();
                        for (int i = 0; i < len; i++)
                        {
                            if (vt.DDRRef5[i] == -1)
                            {
                                strVolCount = String.Format("Auto", vt.DDRRef5[i]/100000.0);
                            }
                            else
                            {
                                strVolCount = String.Format("{0:0.0000}", vt.DDRRef5[i] / 100000.0);
                            }
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.RefVol6:
                        len = vt.DDRRef.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0000}", vt.DDRRef[i] / 100000.0);
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.RefVol7:
                        len = vt.DDRRef.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0000}", vt.DDRRef[i] / 100000.0);
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    case (int)SYSTEMINFOR.RefVol8:
                    case (int)SYSTEMINFOR.RefVol9:
                    case (int)SYSTEMINFOR.RefVol10:
                        len = vt.DDRRef.Count();
                        for (int i = 0; i < len; i++)
                        {
                            strVolCount = String.Format("{0:0.0000}", vt.DDRRef[i] / 100000.0);
                            csItem.Insert(i, strVolCount);
                        }
                        break;

                    default:
                        break;
                }
                return len;
            }
            /// <summary>
            /// Builds vt.Vol1 and vt.Vol1ToSMBVal in lockstep, starting with the Auto pair (-1,
            /// 0xff), so index k in one list matches index k in the other. That gives 42 entries in
            /// all.
            /// </summary>
            void buildVolTable1()
            {
                // Auto
                vt.Vol1.Add(-1);
                vt.Vol1ToSMBVal.Add(0xff);

                // 0x18 = 0.9V, 0x68 = 1.4V
                for (int i = 0x68; i >= 0x18; i = i - 0x02)
                {
                    vt.Vol1ToSMBVal.Add(Convert.ToByte(i));
                    // i runs from 0x68 (104) down to 0x18 (24) in steps of 2, and the voltage is
                    // 90000 + (104 - i) * 625. Code 0x68 gives 90000 (0.9 V), 0x66 gives 91250,
                    // and 0x18 gives 140000 (1.4 V). Since 104 - i is always even, the integer
                    // division is exact.
                    vt.Vol1.Add(90000 + Math.Abs(((i - 0x68) * 50000) / (0x18 - 0x68)));
                }
            }

            /// <summary>
            /// Fills vt.Vol6 alone, with no register-code list, using 508 values computed as (90000
            /// + (i - 200) * 400) * 5 / 3.
            /// </summary>
            void buildVolTable6()
            {
                for (int i = 0; i < 508; i++)
                {
                    long temp = (i - 200) * 400;
                    // Multiplying before dividing keeps precision, and long division truncates. So
                    // i = 200 gives 150000, i = 0 gives 50000 / 3 = 16666, and i = 507 gives
                    // 1064000 / 3 = 354666.
                    temp = (90000 + temp) * 5 / 3; // Ref Chart 5 / 3 = 1.667;
                    vt.Vol6.Add(temp);
                }
            }

            /// <summary>
            /// Same dispatch as the B150 boards. With this SystemInfor the Vol6 and RefVol5 guards
            /// are empty, so those cases add nothing. The Vol1 case adds a second run of 42 pairs
            /// to lists that are never cleared.
            /// </summary>
            void buildTable(int Vol)
            {
                string csTemp;
                int i;
                switch (Vol)
                {
                    case (int)SYSTEMINFOR.Vol1:
                        if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "") buildVolTable1();
                        break;

                    case (int)SYSTEMINFOR.Vol6:
                        if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "") buildVolTable6();
                        break;

                    case (int)SYSTEMINFOR.RefVol5:
                        if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "") buildRefVolTable5();
                        break;

                    case (int)SYSTEMINFOR.CPUFanThreshold:
                        for (i = 1; i <= 50; i++)
                        {
                            csTemp = (i * 100).ToString() + " rpm";
                            csFanThreshold.Add(csTemp);
                        }

                        break;



                    case (int)SYSTEMINFOR.CPUFan:
                    case (int)SYSTEMINFOR.CPUFan2:

                        // getVolCount later copies these four entries for every fan selector,
                        // SysFan1 to SysFan4 included.
                        csFanCtl.Add("100");
                        csFanCtl.Add("75");
                        csFanCtl.Add("50");
                        csFanCtl.Add("25");
                        break;



                    default:
                        break;
                }
            }
            void buildRefVolTable5()
            {
            }

            /// <summary>
            /// Labels are fixed strings with no sMB test. Fan2_4Pin, OverClockPage and OCGeniePage
            /// return "1" as on/off flags, and DRAM voltage is reported under Vol4 rather than
            /// Vol6. Selectors without a case, Vol6 and RefVol5 among them, return empty and read
            /// as absent.
            /// </summary>
            public override string SystemInfor(int info, int index = 0)
            {
                string temp = "";

                switch (info)
                {
                    case (int)SYSTEMINFOR.Vol1:
                        temp = "CPU Core voltage";
                        break;

                    case (int)SYSTEMINFOR.Vol2:
                        temp = "CPU NB voltage";
                        break;

                    case (int)SYSTEMINFOR.Vol3:
                        temp = "CPU VDDP voltage";
                        break;

                    case (int)SYSTEMINFOR.Vol4:
                        temp = "DRAM voltage";
                        break;

                    case (int)SYSTEMINFOR.DDRVREF:
                        temp = "DDR VREF";
                        break;

                    case (int)SYSTEMINFOR.HMVol3:
                        temp = "CPU NB voltage";
                        break;

                    case (int)SYSTEMINFOR.CPUFan:
                        temp = "CPU fan 1";
                        break;

                    case (int)SYSTEMINFOR.SysFan1:
                        temp = "System fan 1";
                        break;

                    case (int)SYSTEMINFOR.Fan2_4Pin:
                    case (int)SYSTEMINFOR.OverClockPage:
                    case (int)SYSTEMINFOR.OCGeniePage:
                        temp = "1";
                        break;


                    case (int)SYSTEMINFOR.CPUTemp:
                        temp = "CPU";
                        break;

                    case (int)SYSTEMINFOR.SYSTemp:
                        temp = "System";
                        break;

                    case (int)SYSTEMINFOR.NBTemp:
                        temp = "";
                        break;


                    case (int)SYSTEMINFOR.NBVender:
                        temp = "AMD";
                        break;

                    case (int)SYSTEMINFOR.NBChip:
                        temp = sMB;
                        break;

                    case (int)SYSTEMINFOR.SBVender:
                        temp = "AMD";
                        break;

                    case (int)SYSTEMINFOR.SBChip:
                        temp = sMB;
                        break;

                    case (int)SYSTEMINFOR.SUPERIOVender:
                        temp = "Nuvoton";
                        break;

                    case (int)SYSTEMINFOR.SUPERIOChip:
                        temp = "NCT5565D";
                        break;

                    case (int)SYSTEMINFOR.EtherNetID:
                        temp = "Realtek";
                        break;

                    case (int)SYSTEMINFOR.SoundID:
                        temp = "Realtek";
                        break;

                    default:
                        break;
                }
                return temp;
            }
            /// <summary>
            /// Slave address and port pairs for this board. VOL6 and REFVOL6 both use 0xFF for
            /// address and port, and many members share values, so a number cast back to this enum
            /// does not identify one member.
            /// </summary>
            private enum DEVICE_SLAVE_ADDRESS
            {
                CLOCK_GEN = 0xD2,
                VOL1_SLV = 0x40,
                VOL1_PORT = 0x13,

                VOL2_SLV = 0x40,
                VOL2_PORT = 0x32,

                VOL3_SLV = 0x26,
                VOL3_PORT = 0x01,

                VOL4_SLV = 0x26,
                VOL4_PORT = 0x03,

                VOL5_SLV = 0x50,
                VOL5_PORT = 0x02,

                VOL6_SLV = 0xFF,
                VOL6_PORT = 0xFF,

                REFVOL1_SLV = 0x22,
                REFVOL1_PORT = 0x02,

                REFVOL2_SLV = 0x22,
                REFVOL2_PORT = 0x03,


                REFVOL3_SLV = 0x24,
                REFVOL3_PORT = 0x01,

                REFVOL4_SLV = 0x24,
                REFVOL4_PORT = 0x02,


                REFVOL5_SLV = 0x20,
                REFVOL5_PORT = 0x03,

                REFVOL6_SLV = 0xFF,
                REFVOL6_PORT = 0xFF,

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
            /// Bounds in Upper/Lower pairs. Vol1_Upper equals 140000, the top of buildVolTable1.
            /// Unlike the B150 boards, Vol5, Vol6 and RefVol have non-zero lower bounds here.
            /// </summary>
            private enum VOLTAGE_THRESHOLD
            {
                FSB_Upper = 110,
                FSB_Lower = 100,
                Vol1_Upper = 140000,
                Vol1_Lower = 0,
                Vol2_Upper = 130000,
                Vol2_Lower = 0,
                Vol3_Upper = 120000,
                Vol3_Lower = 0,
                Vol4_Upper = 141000,
                Vol4_Lower = 0,
                Vol5_Upper = 180700,
                Vol5_Lower = 81000,
                Vol6_Upper = 247100,
                Vol6_Lower = 110800,
                RefVol_Upper = 990000,
                RefVol_Lower = 10000,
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
                RefVol10_Lower = 0
            }

        }
    }
}
