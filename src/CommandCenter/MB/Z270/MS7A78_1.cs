/*
 * Describes one mainboard model to the rest of the program. SystemInfor maps each SYSTEMINFOR
 * query to a display label, a "1" flag or an empty string, and an empty string means the feature
 * is absent. The constructor calls SystemInfor for the core voltage, DRAM voltage and RefVol5
 * entries and, for each non-empty answer, fills the matching list in the inherited vt. Vol1 and
 * DDRRef5 begin with -1 and step by 500, while Vol6 pairs values with register codes across two
 * segments. Answers tied to sMB containing "Z2" need sMB set before the constructor body runs. The
 * two enums hold address and port pairs and Upper/Lower limits.
 */
using System;
using System.Linq;
using CommandCenter;
using CommandCenter.MB;
using System.Windows.Controls;
using System.Windows;


namespace CommandCenter.MB.Z270
{
    /// <summary>
    /// Holds no state of its own. It writes into the inherited vt, csFanThreshold and csFanCtl
    /// lists and reads sMB.
    /// </summary>
    class MS7A78_1 : Mainboard
    {
        /// <summary>
        /// Lists a _SLV and _PORT pair for each rail. Duplicate values are allowed in C#: VOL2_SLV
        /// and VOL3_SLV are both 0x20, and REFVOL5_SLV matches VOL1_SLV, so a number cannot be
        /// turned back into a single name.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            /// <summary>
            /// The 0x8A address with port 0xFF appears only here and for REFVOL5; the other ports
            /// run from 0x01 to 0x03.
            /// </summary>
            VOL1_SLV  = 0x8A, 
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
            //DDR Vref
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x03,

            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x01,

            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x02,

            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 0x01,
            //Channel B
            REFVOL5_SLV = 0x8A,
            REFVOL5_PORT = 0xFF,
            //Channel A
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x03,
            //PCH
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x02,
            //ME
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x03,
            //DMI
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 0x03,
            //VIO
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x01,
             /// <summary>
             /// These two monitor entries stand alone with no _PORT member, as CLOCK_GEN does.
             /// </summary>
             HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
            
            
        }

        /// <summary>
        /// Limits use the same scale as the tables below. Vol1_Upper 136000 sits within the Vol1
        /// range of 60000 to 152000, Vol6_Upper 141000 within the Vol6 range of 60000 to 220000,
        /// and RefVol5_Upper 136000 within the DDRRef5 range of 60000 to 215500. All Lower values
        /// except FSB_Lower are 0, so those members are one enum value.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// FSB is limited to a 97 to 103 band.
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

            //DDR Ref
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
            /// The offset limits range from 5000 to 20000, far below the absolute rail limits.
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

        /// <summary>
        /// The base constructor finishes before this body, so the Z2 tests read whatever sMB it
        /// holds by then. The DRAM label is unconditional, so vt.Vol6 is built on every
        /// construction.
        /// </summary>
        public MS7A78_1()
        {
            // The core-voltage list is built only when sMB contains "Z2".
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                buildVolTable1();
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();
            // RefVol5 uses the same "Z2" gate, and it controls vt.DDRRef5.
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Puts -1 at index 0 and then 185 values from 60000 to 152000 in 500 steps, for 186
        /// entries in vt.Vol1. SMB code n maps to index n + 1, so index 1 is 60000 for code 0 and
        /// index 185 is 152000 for code 184. The list is appended to, never cleared here.
        /// </summary>
        private void buildVolTable1()
        {
            long StartVal = 60000;      //SMB value 0 60mV
            long EndVal = 152000;        //SMB value 184 152mV
            long Val = 0;
            int index = 0;
            // The -1 is a placeholder that shifts every real value up by one index.
            vt.Vol1.Add(-1);
            // Because the loop adds before it compares, 60000 always gets in. The loop stops only
            // on an exact match with EndVal, so the span from StartVal to EndVal must divide by
            // 500; 92000 / 500 = 184.
            do
            {
                Val = (StartVal + (500 * index));
                vt.Vol1.Add(Val);
                index++;
            } while (Val != EndVal);
        }

        /// <summary>
        /// Creates two parallel lists of 161 entries, where vt.Vol6ToSMBVal[k] is the code behind
        /// vt.Vol6[k]. The values climb from 60000 to 220000 in steps of 1000. The codes go 60 down
        /// to 1 and then 128 up to 228, so codes 61 to 127 have no entry.
        /// </summary>
        private void buildVolTable6()
        {

            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // 59000 / -59 is exactly -1000, so this term is (60 - i) * 1000 and is
                // non-negative before Math.Abs. i = 60 gives 60000 and i = 1 gives 119000.
                vt.Vol6.Add(60000 + (Math.Abs((i - 60) * (59000 / -59))));
            }
            // The upper segment holds 101 codes, 128 through 228.
            for (int i = 128; i <= 228; i++)
            {

                vt.Vol6ToSMBVal.Add(i);
                // i = 128 gives 120000, directly after the 119000 above, and i = 228 gives 220000.
                vt.Vol6.Add(120000 + (Math.Abs((i - 128) * (100000 / 100))));
            }

        }

        /// <summary>
        /// Rebuilds a list chosen by number. Cases 6, 11 and 17 rerun the constructor's guarded
        /// builders, which append onto existing contents. Case 29 and cases 52 and 53 fill the fan
        /// lists. All other numbers do nothing.
        /// </summary>
        private void buildTable(int Vol)
        {

            switch (Vol)
            {
                case 0://FSB
                    break;
                case 1://Vol1
                    break;
                case 2://Vol2
                    break;
                case 3://Vol3
                    break;
                case 4://Vol4
                    break;
                case 5://Vol5
                    break;
                case 6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                        buildVolTable1();
                    break;
                case 11:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                        buildVolTable6();
                    break;
                case 17:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                        buildRefVolTable5();
                    break;
                case 18:
                    break;
                // Makes 50 labels, "100 rpm" at i = 1 through "5000 rpm" at i = 50, in steps of
                // 100.
                case 29:
                    for (int i = 1; i <= 50; i++)
                    {
                        var Text = ((i * 100) + " rpm");
                        csFanThreshold.Add(Text);
                    }
                    break;
                // Both fan cases run one body that appends four percentages, highest first.
                case 52://CPU Fan
                case 53://PUMP Fan
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;

            }

        }
        /// <summary>
        /// Same scheme as buildVolTable1, but filling vt.DDRRef5 up to 215500. That gives 311 steps
        /// and 312 values after the -1, for 313 entries. Index k holds 60000 + 500 * (k - 1).
        /// </summary>
        private void buildRefVolTable5()
        {
            long StartVal = 60000;
            long EndVal = 215500;
            long Val = 0;
            int index = 0;
            vt.DDRRef5.Add(-1);
            // The loop halts on Val == EndVal; 155500 is an exact multiple of 500, so the last add
            // is at index 311.
            do
            {
                Val = (StartVal + (500 * index));
                vt.DDRRef5.Add(Val);
                index++;
            } while (Val != EndVal);
        }


        /// <summary>
        /// Answers a SYSTEMINFOR query with a label, a "1" for a shown feature, or an empty string.
        /// Unmatched queries keep the empty default. Compared with its neighbors, this board also
        /// labels RefVol1 to RefVol3 and answers "1" for SensorPage.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // Every query without a case returns this empty default.
            string ret = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    // Both chip queries return sMB as it stands.
                    ret = this.sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
                    ret = this.sMB;
                    break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    ret = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    ret = "NCT6795D";
                    break;
                case (int)SYSTEMINFOR.Ratio: //CPU RATIO
                    ret = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency://ComboBox
                    ret = "1";

                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock://Text
                    // An ordinal, case-sensitive "Z2" test on sMB gates base clock, Vol1, RefVol5
                    // and the OC Genie flag.
                    ret = this.sMB.Contains("Z2") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1://ComboBox
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    // The constructor and buildTable case 6 build vt.Vol1 only when this answer is
                    // non-empty.
                    ret = this.sMB.Contains("Z2") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    ret = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    ret = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    ret = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    // This label is unconditional, so the Vol6 table is always built.
                    ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    ret = "DDR VREF";
                    break;
                // RefVol1 to RefVol3 get fixed labels on this board. These three answers are not
                // tied to any table built in this class.
                case (int)SYSTEMINFOR.RefVol1:
                    ret = "DRAM VPP voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol2:
                    ret = "DRAM CH__A VREF (V)";
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    ret = "DRAM CH__B VREF (V)";
                    break;
                // This answer decides whether buildRefVolTable5 runs.
                case (int)SYSTEMINFOR.RefVol5:
                    ret = this.sMB.Contains("Z2") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    ret = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    ret = "ST PLL voltage";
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
                case (int)SYSTEMINFOR.HMVol5:
                    ret = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    ret = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    ret = "PUMP fan 1";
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
                // This board answers four system fan queries.
                case (int)SYSTEMINFOR.SysFan4:
                    ret = "System fan 4";
                    break;
                case (int)SYSTEMINFOR.Fan2_4Pin://ComboBox
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage://ComboBox
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage://ComboBox
                    ret = this.sMB.Contains("Z2") ? "1" : "";
                    break;
                // This case sets an empty answer, so LEDPage reads as absent.
                case (int)SYSTEMINFOR.LEDPage:
                    ret = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp://Text
                    ret = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp://Text
                    ret = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp://Text
                    ret = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    ret = "Realtek";
                    break;
                // SensorPage answers "1" here, so it reads as present.
                case (int)SYSTEMINFOR.SensorPage:
                    ret = "1";
                    break;
            }

            return ret;
        }

    }
}
