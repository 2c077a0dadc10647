/*
 * Two mainboard profiles that answer label and feature queries through SystemInfor and fill
 * inherited voltage tables when constructed. Each constructor runs a table builder only when
 * SystemInfor returns a non-empty string for code 6, 11 or 17. The Vol6 table is built in step
 * with vt.Vol6ToSMBVal, pairing each voltage with an SMB value at the same index, and its range
 * depends on whether sMB contains "Z1". The same "Z1" test also blanks the Vol1 and RefVol5
 * labels. Each class keeps its own private copy of every enum and method, so an edit to one does
 * not carry over to the other.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.Z170
{
    class MS7970_1 : Mainboard
    {

        /// <summary>
        /// Upper and lower limit pairs per channel name. The FSB pair spans 97 to 103, and every
        /// other lower limit is 0.
        /// </summary>
        enum VOLTAGE_THRESHOLD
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


        };
      
        /// <summary>
        /// Per-channel _SLV and _PORT pairs. VOL1 and REFVOL5 both use slave 128, on ports 0 and 1,
        /// and other slaves are shared in the same way. Because values repeat, a number cannot be
        /// mapped back to a single member name.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 210,
            VOL1_SLV = 128,
            VOL1_PORT = 0,
            VOL2_SLV = 32,
            VOL2_PORT = 1,
            VOL3_SLV = 32,
            VOL3_PORT = 2,
            VOL4_SLV = 42,
            VOL4_PORT = 2,
            VOL5_SLV = 38,
            VOL5_PORT = 3,
            VOL6_SLV = 38,
            VOL6_PORT = 1,
            REFVOL1_SLV = 40,
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 40,
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 40,
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 42,
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 128,
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 42,
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 38,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 32,
            REFVOL8_PORT = 3,
            HW_MONITOR2 = 92,
            HW_MONITOR3 = 90
        };

        /// <summary>
        /// Runs after base construction, so sMB and vt are already available to the guard calls. If
        /// a guard code's SystemInfor case tests sMB, the build also depends on the board string.
        /// </summary>
        public MS7970_1()
        {
            if (SystemInfor(6).Equals("", StringComparison.Ordinal) == false)
                buildVolTable1();
            if (SystemInfor(11).Equals("", StringComparison.Ordinal) == false)
                buildVolTable6();
            if (SystemInfor(17).Equals("", StringComparison.Ordinal) == false)
                buildRefVolTable5();
          
        }

        /// <summary>
        /// Fills vt.Vol1 with a -1 placeholder, then 60000 to 155000 in steps of 500: 191 values
        /// and 192 entries, with index k &gt;= 1 holding 60000 + 500*(k-1). The stop test needs an
        /// exact hit on upperBound, so the span must stay a multiple of 500.
        /// </summary>
        private void buildVolTable1()
        {
            long lowerBound = 60000;
            long upperBound = 155000;
            long cal = 0;

            int i = 0;
            //--------------------Append empty value to be index=1------------//
            vt.Vol1.Add(-1);
            do
            {
                cal = lowerBound + (500 * i);
                vt.Vol1.Add(cal);
                i++;

            } while (cal != upperBound);
        }

        /// <summary>
        /// Builds two parallel lists. vt.Vol6 gets a voltage and vt.Vol6ToSMBVal gets the SMB value
        /// that produces it, at the same index, so both lists must always grow together. There is
        /// no placeholder, so index 0 holds the first real pair.
        /// </summary>
        private void buildVolTable6()
        {
            // When sMB contains "Z1", the upper segment runs SMB 128 to 228 and ends at 220000;
            // otherwise it runs 128 to 168 and ends at 160000. Both choices give 1000 per SMB
            // step. StartSMB must stay above 128 because StartSMB - 128 is the divisor below.
            long StartSMB = sMB.Contains("Z1") ? 228 : 168;
            long StartRegulator = sMB.Contains("Z1") ? 220000 : 160000;
            // Lower segment, SMB 60 down to 1. (SMB - 60) * 59000 is a multiple of -59, so the
            // long division is exact and the term equals (60 - SMB) * 1000, already non-negative
            // before Math.Abs. SMB 60 gives 60000, SMB 59 gives 61000 and SMB 1 gives 119000: 60
            // pairs, with voltage rising as SMB falls.
            for (int SMB = 60; SMB >= 1; SMB--)
            {
                vt.Vol6ToSMBVal.Add(SMB);
                vt.Vol6.Add(60000L + System.Math.Abs((SMB - 60L) * 59000L / -59L));
            }
            // Upper segment, SMB 128 up to StartSMB inclusive. The multiplication runs before the
            // division, so the slope stays exact in long arithmetic; with "Z1", SMB 130 gives
            // 120000 + 2 * 100000 / 100 = 122000. Totals are 60 + 101 = 161 pairs with "Z1" and 60
            // + 41 = 101 without. SMB values 61 to 127 never appear, yet neighbouring voltages
            // still differ by 1000 across that gap (119000 to 120000).
            for (int SMB = 128; SMB <= StartSMB ; SMB++)
            {
                vt.Vol6ToSMBVal.Add(SMB);
                vt.Vol6.Add(120000L + System.Math.Abs((SMB - 128L) * (StartRegulator - 120000L) / (StartSMB - 128L)));
            }
        }

        /// <summary>
        /// On-demand build keyed by query code, using the same guards as the constructor. Every
        /// case appends without clearing. A repeated Vol6 build appends a full second set to both
        /// parallel lists, so they stay aligned but hold duplicates.
        /// </summary>
        private void buildTable(int Vol)
        {
            int check = (int)Vol;

            switch (check)
            {
                case (int)SYSTEMINFOR.Vol1: if (SystemInfor(6).Equals("", StringComparison.Ordinal) == false) buildVolTable1(); break;
                case (int)SYSTEMINFOR.Vol6: if (SystemInfor(11).Equals("", StringComparison.Ordinal) == false) buildVolTable6(); break;
                case (int)SYSTEMINFOR.RefVol5: if (SystemInfor(17).Equals("", StringComparison.Ordinal) == false) buildRefVolTable5(); break;

                //---------- Build Fan Threshold Table (Align with Stage 3 MB)
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Produces 50 entries, "100 rpm" to "5000 rpm".
                    for (int i = 1; i <= 50; i++)
                    {
                        string value = (i * 100) + " rpm";
                        csFanThreshold.Add(value);
                    }
                    break;

                //------------------------ Pre-Define fan control
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    // Shared by both CPU fan codes; each call appends 100, 75, 50 and 25 to the
                    // single csFanCtl list.
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

        /// <summary>
        /// Gives vt.DDRRef5 the same layout as vt.Vol1 in this class: a -1 placeholder, then 60000
        /// to 155000 in steps of 500, giving 192 entries.
        /// </summary>
        private void buildRefVolTable5()
        {
            long lowerBound = 60000;
            long upperBound = 155000;
            long cal = 0;

            int i = 0;

            //--------------------Append empty value to be index=1------------//
            vt.DDRRef5.Add(-1);
            do
            {
                cal = lowerBound + (500 * i);
                vt.DDRRef5.Add(cal);
                i++;

            } while (cal != upperBound);
        }


        /// <summary>
        /// Maps a query code to a display string, and a code with no case returns empty. This
        /// switch has no case for Vol4, RefVol1 to RefVol4 or RefVol6, so those codes return the
        /// empty default.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string infor = "";

            switch (info)
            {
                case 73:infor = "Intel";break;
                case 74: infor = sMB; break;
                case 75: infor = "Intel"; break;
                case 76: infor = sMB; break;
                case 77: infor = "Nuvoton"; break;
                case 78: infor = "NCT6793D"; break;

                //----------------------------------- CPU clock --------------------------------
                case (int)SYSTEMINFOR.Ratio: infor = "CPU Ratio"; break;
                case (int)SYSTEMINFOR.GPUFrequency: infor = "1"; break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX: infor = "1"; break;


                // Base clock, the Vol1 label, the RefVol5 label and the OCGenie flag all require
                // "Z1" in sMB. On other boards they return empty, like a code with no case.
                case (int)SYSTEMINFOR.BaseClock: infor = sMB.Contains("Z1") ? "Base Clock (MHz)" : "";break;
                case 32: infor = "1"; break;
                case 35: infor = "1"; break;
                //--------------------------------------------------------------------------------

                case (int)SYSTEMINFOR.Vol1: infor = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2: infor = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3: infor = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5: infor = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6: infor = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF: infor = "DDR VREF";
                    break;
                // Without "Z1" this returns empty even though buildTable still has a RefVol5 case.
                // That case is guarded by code 17, not by this label.
                case (int)SYSTEMINFOR.RefVol5: infor = sMB.Contains("Z1") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7: infor = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8: infor = "ST PLL Voltage";
                    break;
			    case(int)SYSTEMINFOR.HMVol1:infor="GT voltage";break;
			    case(int)SYSTEMINFOR.HMVol2:infor="DRAM voltage";break;
			    case(int)SYSTEMINFOR.HMVol3:infor="CPU IO voltage";break;
			    case(int)SYSTEMINFOR.HMVol4:infor="CPU SA voltage";break;
                case (int)SYSTEMINFOR.CPUFan: infor = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2: infor = "CPU fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan1: infor = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2: infor = "System fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3: infor = "System fan 3";
                    break;
                case (int)SYSTEMINFOR.OverClockPage: infor = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage: infor = sMB.Contains("Z1") ? "1" : ""; 
                    break;
                case 82: infor = "1";
                    break;
                case (int)SYSTEMINFOR.CPUTemp: infor = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp: infor = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp: infor = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID: infor = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SoundID: infor = "Realtek";
                    break;
            }
            return infor;
        }
      

    }

    /// <summary>
    /// This profile uses the same tables and labels as MS7970_1.
    /// </summary>
    class MS7970_2 : Mainboard
    {

        /// <summary>
        /// Upper and lower limit pairs per channel. As a private nested enum it belongs to this
        /// class alone.
        /// </summary>
        enum VOLTAGE_THRESHOLD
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


        };

        /// <summary>
        /// VOL1 and REFVOL5 both use slave 128, on ports 0 and 1, and REFVOL1 to REFVOL3 share 40.
        /// Repeated values make number-to-name lookups ambiguous.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 210,
            VOL1_SLV = 128,
            VOL1_PORT = 0,
            VOL2_SLV = 32,
            VOL2_PORT = 1,
            VOL3_SLV = 32,
            VOL3_PORT = 2,
            VOL4_SLV = 42,
            VOL4_PORT = 2,
            VOL5_SLV = 38,
            VOL5_PORT = 3,
            VOL6_SLV = 38,
            VOL6_PORT = 1,
            REFVOL1_SLV = 40,
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 40,
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 40,
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 42,
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 128,
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 42,
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 38,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 32,
            REFVOL8_PORT = 3,
            HW_MONITOR2 = 92,
            HW_MONITOR3 = 90
        };

        /// <summary>
        /// Base construction has already run, so sMB and vt are ready for the guard calls and
        /// builders below.
        /// </summary>
        public MS7970_2()
        {
            if (SystemInfor(6).Equals("", StringComparison.Ordinal) == false)
                buildVolTable1();
            if (SystemInfor(11).Equals("", StringComparison.Ordinal) == false)
                buildVolTable6();
            if (SystemInfor(17).Equals("", StringComparison.Ordinal) == false)
                buildRefVolTable5();

        }

        /// <summary>
        /// Appends a -1 placeholder, then 60000 to 155000 in steps of 500: 192 entries, ending with
        /// 155000 at index 191.
        /// </summary>
        private void buildVolTable1()
        {
            long lowerBound = 60000;
            long upperBound = 155000;
            long cal = 0;

            int i = 0;
            //--------------------Append empty value to be index=1------------//
            vt.Vol1.Add(-1);
            do
            {
                cal = lowerBound + (500 * i);
                vt.Vol1.Add(cal);
                i++;

            } while (cal != upperBound);
        }

        /// <summary>
        /// Two segments written to vt.Vol6 and vt.Vol6ToSMBVal at matching indexes: 161 pairs when
        /// sMB contains "Z1", and 101 when it does not.
        /// </summary>
        private void buildVolTable6()
        {
            long StartSMB = sMB.Contains("Z1") ? 228 : 168;
            long StartRegulator = sMB.Contains("Z1") ? 220000 : 160000;
            for (int SMB = 60; SMB >= 1; SMB--)
            {
                vt.Vol6ToSMBVal.Add(SMB);
                // Exact long division: the value equals 60000 + (60 - SMB) * 1000, so SMB 1 gives
                // 119000.
                vt.Vol6.Add(60000L + System.Math.Abs((SMB - 60L) * 59000L / -59L));
            }
            for (int SMB = 128; SMB <= StartSMB; SMB++)
            {
                vt.Vol6ToSMBVal.Add(SMB);
                // Without "Z1" the term is (SMB - 128) * 40000 / 40, so SMB 168 gives 160000.
                vt.Vol6.Add(120000L + System.Math.Abs((SMB - 128L) * (StartRegulator - 120000L) / (StartSMB - 128L)));
            }
        }

        /// <summary>
        /// Each call appends to the chosen list without clearing it first.
        /// </summary>
        private void buildTable(int Vol)
        {
            int check = (int)Vol;

            switch (check)
            {
                case (int)SYSTEMINFOR.Vol1: if (SystemInfor(6).Equals("", StringComparison.Ordinal) == false) buildVolTable1(); break;
                case (int)SYSTEMINFOR.Vol6: if (SystemInfor(11).Equals("", StringComparison.Ordinal) == false) buildVolTable6(); break;
                case (int)SYSTEMINFOR.RefVol5: if (SystemInfor(17).Equals("", StringComparison.Ordinal) == false) buildRefVolTable5(); break;

                //---------- Build Fan Threshold Table (Align with Stage 3 MB)
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    for (int i = 1; i <= 50; i++)
                    {
                        string value = (i * 100) + " rpm";
                        csFanThreshold.Add(value);
                    }
                    break;

                //------------------------ Pre-Define fan control
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

        /// <summary>
        /// Appends a -1 placeholder, then 60000 to 155000 in steps of 500; index k &gt;= 1 holds
        /// 60000 + 500*(k-1).
        /// </summary>
        private void buildRefVolTable5()
        {
            long lowerBound = 60000;
            long upperBound = 155000;
            long cal = 0;

            int i = 0;

            //--------------------Append empty value to be index=1------------//
            vt.DDRRef5.Add(-1);
            do
            {
                cal = lowerBound + (500 * i);
                vt.DDRRef5.Add(cal);
                i++;

            } while (cal != upperBound);
        }


        /// <summary>
        /// A code with no case, and the index argument, both leave the result at the empty default.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string infor = "";

            switch (info)
            {
                case 73: infor = "Intel"; break;
                case 74: infor = sMB; break;
                case 75: infor = "Intel"; break;
                case 76: infor = sMB; break;
                case 77: infor = "Nuvoton"; break;
                case 78: infor = "NCT6793D"; break;

                //----------------------------------- CPU clock --------------------------------
                case (int)SYSTEMINFOR.Ratio: infor = "CPU Ratio"; break;
                case (int)SYSTEMINFOR.GPUFrequency: infor = "1"; break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX: infor = "1"; break;


                // Base clock, the Vol1 and RefVol5 labels, and the OCGenie flag need "Z1" in sMB,
                // tested ordinally and case-sensitively.
                case (int)SYSTEMINFOR.BaseClock: infor = sMB.Contains("Z1") ? "Base Clock (MHz)" : ""; break;
                case 32: infor = "1"; break;
                case 35: infor = "1"; break;
                //--------------------------------------------------------------------------------

                case (int)SYSTEMINFOR.Vol1: infor = sMB.Contains("Z1") ? "CPU Core voltage" : ""; break;
                case (int)SYSTEMINFOR.Vol2: infor = "SA voltage"; break;
                case (int)SYSTEMINFOR.Vol3: infor = "IO voltage"; break;
                case (int)SYSTEMINFOR.Vol5: infor = "PLL OC voltage"; break;
                case (int)SYSTEMINFOR.Vol6: infor = "DRAM voltage"; break;
                case (int)SYSTEMINFOR.DDRVREF: infor = "DDR VREF"; break;
                case (int)SYSTEMINFOR.RefVol5: infor = sMB.Contains("Z1") ? "GT voltage" : ""; break;
                case (int)SYSTEMINFOR.RefVol7: infor = "PCH voltage"; break;
                case (int)SYSTEMINFOR.RefVol8: infor = "ST PLL Voltage"; break;
                case (int)SYSTEMINFOR.HMVol1: infor = "GT voltage"; break;
                case (int)SYSTEMINFOR.HMVol2: infor = "DRAM voltage"; break;
                case (int)SYSTEMINFOR.HMVol3: infor = "CPU IO voltage"; break;
                case (int)SYSTEMINFOR.HMVol4: infor = "CPU SA voltage"; break;
                case (int)SYSTEMINFOR.CPUFan: infor = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2: infor = "CPU fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan1: infor = "System fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2: infor = "System fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3: infor = "System fan 3";
                    break;
                case (int)SYSTEMINFOR.OverClockPage: infor = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage: infor = sMB.Contains("Z1") ? "1" : "";
                    break;
                case 82: infor = "1";
                    break;
                case (int)SYSTEMINFOR.CPUTemp: infor = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp: infor = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp: infor = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID: infor = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SoundID: infor = "Realtek";
                    break;
            }
            return infor;
        }
      

    }

}
