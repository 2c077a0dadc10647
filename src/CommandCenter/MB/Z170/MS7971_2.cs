/*
 * Describes one mainboard model to the Mainboard base class. SystemInfor maps each info code to a
 * display label, a plain "1" or an empty string. The constructor uses those answers to decide
 * which voltage tables to fill in the shared vt object. buildTable can repeat those builds or fill
 * the fan threshold and fan control string lists. Several answers, and through them which tables
 * get built, depend on whether sMB contains "Z1".
 */
using CommandCenter.MB.Z170;
using System;
using System.Management;

namespace CommandCenter.MB.Z170
{
    /// <summary>
    /// vt, sMB, csFanThreshold and csFanCtl are not declared in this class, so they come from
    /// Mainboard.
    /// </summary>
    class MS7971_2 : Mainboard
    {
        #region "Definitions"
        /// <summary>
        /// Each channel has a _SLV and _PORT pair. Values repeat, for example 0x20 for VOL2_SLV,
        /// VOL3_SLV and REFVOL8_SLV. Because of that, Enum.GetName or ToString on a value cannot
        /// tell which member was meant.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS : int
        {
            CLOCK_GEN = 0xD2,

            VOL1_SLV = 0x80,
            VOL1_PORT = 0x00,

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

            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 0x01,

            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x03,

            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x02,

            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x03,

            /// <summary>
            /// The two hardware monitor entries carry only an address, with no _PORT partner.
            /// </summary>
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        };
        /// <summary>
        /// Limits come in _Upper/_Lower pairs. Every Vol, RefVol and VolOffset lower bound is 0,
        /// while the FSB bounds are 97 and 103 MHz.
        /// </summary>
        enum VOLTAGE_THRESHOLD : int
        {
            FSB_Upper = 103, /* MHz */
            FSB_Lower = 97, /* MHz */
            Vol1_Upper =136000,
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
            VolOffset1_Upper = 5000, /* mV */
            VolOffset1_Lower = 0, /* mV */
            VolOffset2_Upper = 5000, /* mV */
            VolOffset2_Lower = 0, /* mV */
            VolOffset3_Upper = 10000, /* mV */
            VolOffset3_Lower = 0, /* mV */
            VolOffset4_Upper = 20000, /* mV */
            VolOffset4_Lower = 0, /* mV */
            VolOffset5_Upper = 20000, /* mV */
            VolOffset5_Lower = 0, /* mV */
            VolOffset6_Upper = 20000, /* mV */
            VolOffset6_Lower = 0, /* mV */
        };
        #endregion

        /// <summary>
        /// SystemInfor is overridden below, so these calls reach this class's switch. The base
        /// constructor has already run, so sMB holds whatever Mainboard left in it.
        /// </summary>
        public MS7971_2()
        {
            // The three builders fill separate lists (Vol1, Vol6 with Vol6ToSMBVal, and DDRRef5),
            // so their order does not matter.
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

        /// <summary>
        /// Fills vt.Vol1 with a -1 entry at index 0, then 60000 to 152000 in steps of 500, for 186
        /// entries in all. Index k of 1 or more holds 60000 + 500*(k-1), so index 3 holds 61000.
        /// </summary>
        private void buildVolTable1()
        {
            long uOffsetBase = 60000;////6000 uV
            long uOffsetLimit = 152000;////15200 uV
            long uVal = 0;
            int i = 0;
            // Set default table
            vt.Vol1.Add(-1);////-1 mV
            // The loop ends only on an exact match with uOffsetLimit. The limit must stay
            // uOffsetBase plus a multiple of 500, or the loop never stops; here 92000 / 500 gives
            // 184 steps.
            do
            {
                uVal = uOffsetBase + (500 * i);
                vt.Vol1.Add(uVal);
                i++;
            } while (uVal != uOffsetLimit);
        }
        /// <summary>
        /// Fills vt.Vol6 and vt.Vol6ToSMBVal in step, so each Vol6 value pairs with the code at the
        /// same index. Codes 60 down to 1 give 60000 to 119000, and codes from 128 give 120000
        /// upward. Codes 61 to 127 never appear.
        /// </summary>
        private void buildVolTable6()
        {
            //Basic voltage values
            long uOffsetBase = 60000;////6000 uV
            long uOffsetLimit = 160000;////16000 uV
            long uIndexLimit = 168;
            //Extended voltage values
            if (sMB.Contains("Z1"))
            {
                // The limit and the index range move together, so the step stays 1000: 100000 /
                // 100 with "Z1" in sMB, and 40000 / 40 without it.
                uOffsetLimit = 220000;////22000 uV
                uIndexLimit = 228;
            }
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // (i - 60) * 59000 / -59 equals 1000 * (60 - i), so i = 60 gives 60000 and i = 1
                // gives 119000. That makes 60 entries, ascending while the codes descend.
                vt.Vol6.Add((long)(uOffsetBase + (Math.Abs(((double)(i - 60)) * (1000 * 59) / (-59)))));
            }
            for (int i = 128; i <= uIndexLimit; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                // i = 148 gives 120000 + 20 * 40000 / 40 = 140000. The cast to long truncates the
                // double, but every value here is a whole multiple of 1000. This range adds 41
                // entries, or 101 with "Z1".
                vt.Vol6.Add((long)(120000 + (Math.Abs(((double)(i - 128)) * (Math.Abs(uOffsetLimit - 120000)) / (uIndexLimit - 128)))));
            }
        }
        /// <summary>
        /// Builds one table by code; 6, 11 and 17 repeat the constructor's gated builds. The
        /// builders only call Add and never clear a list first. Other codes do nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            string chFanVal = "";

            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6) != "")
                    {
                        buildVolTable1();
                    }
                    break;

                case 11:
                    if (SystemInfor(11) != "")
                    {
                        buildVolTable6();
                    }
                    break;

                case 17:
                    if (SystemInfor(17) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;

                case 29://CPU Fan Ctrl
                    for (int i = 1; i <= 50; i++)
                    {
                        // i = 7 gives "700 rpm", so the loop adds 50 strings from "100 rpm" to
                        // "5000 rpm".
                        chFanVal = (i * 100) + " rpm";
                        this.csFanThreshold.Add(chFanVal);
                    }
                    break;

                // Codes 52 and 53 share one body that adds "100", "75", "50" and "25" in that
                // order.
                case 52:
                case 53:
                    //CPU fans values
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }
        /// <summary>
        /// Same shape as buildVolTable1, but writes to vt.DDRRef5: -1, then 60000 to 152000 by 500,
        /// for 186 entries. The same exact-match loop rule applies.
        /// </summary>
        private void buildRefVolTable5()
        {
            //Basic voltage values
            long uOffsetBase = 60000;////6000 uV
            long uOffsetLimit = 152000;////15200 uV
            long uVal = 0;
            int i = 0;
            // Set default table
            vt.DDRRef5.Add(-1);////-1 mV
            do
            {
                uVal = uOffsetBase + (500 * i);
                vt.DDRRef5.Add(uVal);
                i++;
            } while (uVal != uOffsetLimit);
        }
        /// <summary>
        /// The constructor and buildTable treat an empty answer as absent. Codes with no case, such
        /// as Vol4, Vol5, RefVol1 to RefVol4 and RefVol6, return the initial empty string.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string ret = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    // Both chip answers return sMB unchanged.
                    ret = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    ret = sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    ret = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    ret = "NCT6793D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    ret = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    // BaseClock, Vol1, RefVol5 and OCGeniePage answer only when sMB contains "Z1";
                    // otherwise they come back empty.
                    ret = sMB.Contains("Z1") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    ret = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    ret = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    ret = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    ret = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    ret = sMB.Contains("Z1") ? "GT voltage" : "";
                    break;



                ///Naming Voltage
                case (int)SYSTEMINFOR.RefVol7:
                    ret = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    ret = "ST PLL Voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol1:
                    ret = "GT voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    ret = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    ret = "CPU SA voltage";
                    break;





                case (int)SYSTEMINFOR.CPUFan:
                    ret = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    ret = "CPU fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    ret = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    ret = "System fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    ret = "System fan 3";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    ret = sMB.Contains("Z1") ? "1" : "";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    ret = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    ret = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    // NBTemp is set to empty explicitly, which gives the same result as a code
                    // with no case.
                    ret = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    ret = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    ret = "Realtek";
                    break;

            }
            return ret;
        }
    }
}
