/*
 * Describes one mainboard model to the rest of the program. SystemInfor answers each SYSTEMINFOR
 * query with a display label, a "1" flag or an empty string, and an empty string means the feature
 * is absent. The constructor asks SystemInfor whether the core voltage, DRAM voltage and RefVol5
 * entries exist, and for each one that does it fills the matching list in the inherited vt object
 * with selectable values. Three answers, and the OC Genie flag, depend on whether sMB contains
 * "Z2", so sMB has to hold the board string before the constructor body runs. The two enums keep
 * address and port pairs and Upper/Lower limits that use the same scale as the value tables.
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
    /// Keeps no fields of its own: it fills the inherited vt, csFanThreshold and csFanCtl lists and
    /// reads the inherited sMB string.
    /// </summary>
    class MS7A75_1 : Mainboard
    {
        /// <summary>
        /// Holds _SLV and _PORT pairs for each rail. Several members share a value, which C#
        /// allows: VOL2_SLV and VOL3_SLV are both 0x20, and REFVOL5_SLV equals VOL1_SLV. Converting
        /// a number back to a name therefore cannot tell those members apart.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            /// <summary>
            /// VOL1 and REFVOL5 are the only pairs with port 0xFF; every other port here is 0x01,
            /// 0x02 or 0x03.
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
             /// Like CLOCK_GEN, the two monitor entries have no _PORT partner.
             /// </summary>
             HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
            
            
        }

        /// <summary>
        /// Upper and Lower limits for each rail, on the same scale as the tables built below.
        /// Vol1_Upper 136000 lies inside the 60000 to 152000 Vol1 table, Vol6_Upper 141000 inside
        /// the 60000 to 220000 Vol6 table, and RefVol5_Upper 136000 inside the 60000 to 215500
        /// DDRRef5 table. Every Lower except FSB_Lower is 0, so all of those members are one enum
        /// value.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            /// <summary>
            /// The FSB band runs from 97 to 103, which is on a far smaller scale than the voltage
            /// entries.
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
            /// The offset limits range from 5000 to 20000. They are much smaller than the absolute
            /// rail limits above.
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
        /// C# runs the Mainboard constructor before this body, so anything the base constructor
        /// puts in sMB is already visible to the Z2 checks inside SystemInfor. The Vol6 label does
        /// not depend on sMB, so the DRAM table is built on every construction.
        /// </summary>
        public MS7A75_1()
        {
            // Vol1 is empty unless sMB contains "Z2", so boards without that text get no
            // core-voltage list.
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                buildVolTable1();
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                buildVolTable6();
            // RefVol5 follows the same "Z2" rule as Vol1.
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Fills vt.Vol1 with a leading -1 and then 60000 to 152000 in steps of 500. That is 185
        /// values plus the -1, for 186 entries, so SMB code n sits at list index n + 1. For
        /// example, code 0 at index 1 is 60000 and code 184 at index 185 is 152000. The method
        /// appends and never clears the list.
        /// </summary>
        private void buildVolTable1()
        {
            long StartVal = 60000;      //SMB value 0 60mV
            long EndVal = 152000;        //SMB value 184 152mV
            long Val = 0;
            int index = 0;
            // The -1 fills index 0, which is why real values start at index 1.
            vt.Vol1.Add(-1);
            // The do-while adds a value before it tests. The loop ends only when Val equals EndVal
            // exactly, so EndVal - StartVal must stay a multiple of 500. Here 92000 / 500 = 184,
            // so the last add happens at index 184.
            do
            {
                Val = (StartVal + (500 * index));
                vt.Vol1.Add(Val);
                index++;
            } while (Val != EndVal);
        }

        /// <summary>
        /// Builds two parallel lists with 161 entries each and no -1 placeholder.
        /// vt.Vol6ToSMBVal[k] is the code for vt.Vol6[k]. The values rise steadily from 60000 to
        /// 220000. The codes run from 60 down to 1 and then from 128 up to 228, so codes 61 to 127
        /// never appear.
        /// </summary>
        private void buildVolTable6()
        {

            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                // 59000 / -59 is exactly -1000 in integer division, so this term is (60 - i) *
                // 1000, which is never negative, and Math.Abs leaves it unchanged. i = 60 gives
                // 60000 and i = 1 gives 119000.
                vt.Vol6.Add(60000 + (Math.Abs((i - 60) * (59000 / -59))));
            }
            // The second segment covers 101 codes, 128 through 228.
            for (int i = 128; i <= 228; i++)
            {

                vt.Vol6ToSMBVal.Add(i);
                // 100000 / 100 is 1000, so i = 128 gives 120000 and i = 228 gives 220000, with no
                // gap after the 119000 of the first segment.
                vt.Vol6.Add(120000 + (Math.Abs((i - 128) * (100000 / 100))));
            }

        }

        /// <summary>
        /// Picks one list to fill by number. Cases 6, 11 and 17 repeat the constructor's guarded
        /// calls, and because the build methods append, they add onto whatever the lists already
        /// hold. Cases 29, 52 and 53 fill the fan lists. Every other listed case, and any number
        /// with no case, does nothing.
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
                // Adds 50 labels in steps of 100 rpm: i = 1 gives "100 rpm" and i = 50 gives "5000
                // rpm".
                case 29:
                    for (int i = 1; i <= 50; i++)
                    {
                        var Text = ((i * 100) + " rpm");
                        csFanThreshold.Add(Text);
                    }
                    break;
                // Both fan cases share one body, which appends four percentage strings, highest
                // first.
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
        /// Follows the same pattern as buildVolTable1, but for vt.DDRRef5. A -1 goes at index 0,
        /// then 60000 to 215500 in steps of 500. (215500 - 60000) / 500 = 311, so 312 values follow
        /// the -1, for 313 entries in all. The value at index k is 60000 + 500 * (k - 1).
        /// </summary>
        private void buildRefVolTable5()
        {
            long StartVal = 60000;
            long EndVal = 215500;
            long Val = 0;
            int index = 0;
            vt.DDRRef5.Add(-1);
            // The stop is again exact equality. 155500 is a multiple of 500, so the loop ends
            // after index 311.
            do
            {
                Val = (StartVal + (500 * index));
                vt.DDRRef5.Add(Val);
                index++;
            } while (Val != EndVal);
        }


        /// <summary>
        /// Maps a SYSTEMINFOR query to a label, a "1" for a shown feature, or an empty string.
        /// Queries with no case, and the cases that only break, return the empty default. The
        /// constructor and buildTable treat any non-empty answer as "present".
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // The empty default is what every unmatched query gets.
            string ret = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    ret = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    // Both chip queries return the board string sMB unchanged.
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
                    // Contains is an ordinal, case-sensitive test, so only an upper-case "Z2" in
                    // sMB turns on the base clock, Vol1, RefVol5 and OC Genie answers.
                    ret = this.sMB.Contains("Z2") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1://ComboBox
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    ret = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    // The constructor and buildTable case 6 both check this answer before they
                    // build vt.Vol1.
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
                    // This label is unconditional, so vt.Vol6 and vt.Vol6ToSMBVal are filled on
                    // every construction.
                    ret = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    ret = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    // This answer gates buildRefVolTable5 in the same way Vol1 gates
                    // buildVolTable1.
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
                case (int)SYSTEMINFOR.SysFan4:
                    // This board answers four system fan queries.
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
                case (int)SYSTEMINFOR.LEDPage:
                    // This case sets an empty answer, so LEDPage reads as absent.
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
                // These four cases set nothing, so they return the empty default.
                case (int)SYSTEMINFOR.PWMSVID:
                    break;
                case (int)SYSTEMINFOR.DIMMNum:
                    break;
                case (int)SYSTEMINFOR.CPUVcoreOffset:
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    break;
            }

            return ret;
        }

    }
}
