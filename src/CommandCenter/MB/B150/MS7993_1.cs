/*
 * Describes one board: SystemInfor answers each SYSTEMINFOR key with a label, a "1" flag, the
 * board string sMB, or "" when the item is absent. The constructor passes the Vol1, Vol6 and
 * RefVol5 keys to buildTable. buildTable asks SystemInfor for the key's label and calls the
 * matching builder only when that label is non-empty. Vol1 and RefVol5 are labelled only if sMB
 * contains "Z1", so vt.Vol1 and vt.DDRRef5 are filled only for such board strings, while vt.Vol6
 * and vt.Vol6ToSMBVal are always built. The Vol6 table here spans 135000 to 180000.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.B150
{
    /// <summary>
    /// Profile for this board. The constructor builds the Vol1, Vol6 and DDRRef5 tables
    /// through buildTable.
    /// </summary>
    class MS7993_1 : Mainboard
    {
        //----------------------------------Public Method------------------------------
        
        public MS7993_1()
        {
            // The three calls write to separate lists, so their order does not change the result.
            // Each goes through the overridden SystemInfor, so sMB must be non-null once the base
            // constructor has finished.
            buildTable((int)SYSTEMINFOR.Vol1);
            // Vol6's label is constant, so this call always fills vt.Vol6 and vt.Vol6ToSMBVal.
            buildTable((int)SYSTEMINFOR.Vol6);
            buildTable((int)SYSTEMINFOR.RefVol5);
        }

        //----------------------------------Private Method-----------------------------
        
        /// <summary>
        /// Voltage table setup
        /// </summary>
        private void buildVolTable1()
        {
            // The loop exits only when volStart equals end exactly, so end minus start must be a
            // multiple of 500.
            long start = 60000;
            long end = 155000;
            long volStart = 0;
            int index = 0;

            // With the -1 at position 0, position n holds 60000 + 500 × (n − 1): position 21 is
            // 70000 and position 191 is 155000, 192 entries in total.
            vt.Vol1.Add(-1);

            do
            {
                // index reaches 190 at most, so the int product 500 * index is small before it is
                // widened to long.
                volStart = start + 500 * (index);
                vt.Vol1.Add(volStart);
                index++;

            }
            while (volStart != end);
        }
        /// <summary>
        /// Each step appends one code and one voltage, keeping vt.Vol6ToSMBVal and vt.Vol6 aligned
        /// by position; both lists must change together.
        /// </summary>
        private void buildVolTable6()
        {
            // First run: codes 143 down to 129, 15 entries. (v − 143) × 14000 / −14 is exactly
            // (143 − v) × 1000, so 143 gives 135000, 136 gives 142000 and 129 gives 149000; the
            // result is already non-negative before Math.Abs.
            for (int volIndex = 143; volIndex >= 129; volIndex--)
            {
                vt.Vol6ToSMBVal.Add(volIndex);
                vt.Vol6.Add(135000 + Math.Abs((volIndex - 143L) * 14000 / -14));
            }

            // Second run: codes 0 to 30, 31 entries, each 150000 + v × 1000, so 0 gives 150000 and
            // 30 gives 180000. Vol6 thus runs from 135000 to 180000 in 1000 steps over 46 entries,
            // with the code list dropping from 129 to 0 between runs.
            for (int volIndex = 0; volIndex <= 30; volIndex++)
            {
                vt.Vol6ToSMBVal.Add(volIndex);
                vt.Vol6.Add(150000 + Math.Abs(volIndex * 30000L / 30));
            }
        }

        /// <summary>
        /// Each case appends without clearing. The constructor fills each table once, and any
        /// later call duplicates it.
        /// </summary>
        private void buildTable(int Vol)
        {
            string volTag;
            switch (Vol)
            {
                //build voltage table for Vol1
                case (int)SYSTEMINFOR.Vol1:
                    // The label check lives here rather than in the constructor, so a key whose
                    // label is "" leaves its list untouched.
                    if (SystemInfor((int)SYSTEMINFOR.Vol1) != "")
                    {
                        buildVolTable1();
                    }
                    break;

                //build voltage table for Vol6
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6) != "")
                    {
                        buildVolTable6();
                    }
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;

                //build fan threshold, adding value to csFanThreshold
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    // Builds 50 labels, "100 rpm" through "5000 rpm", by concatenating i * 100
                    // with the unit.
                    for (int i = 1; i <= 50; i++)
                    {
                        volTag = i * 100 + " rpm";
                        csFanThreshold.Add(volTag);
                    }
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                // CPUFan and CPUFan2 fill the same csFanCtl list with four levels, "100" down to
                // "25".
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

        /// <summary>
        /// Same -1 head and 60000 to 155000 ladder in 500 steps as buildVolTable1, 192 entries,
        /// written to vt.DDRRef5; the same multiple-of-500 exit rule holds.
        /// </summary>
        private void buildRefVolTable5()
        {
            long start = 60000;
            long end = 155000;
            long volStart = 0;
            int index = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                volStart = start + 500 * (index);
                vt.DDRRef5.Add(volStart);
                index++;

            }
            while (volStart != end);
        }
        
        /// <summary>
        /// Show CPU infromation
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // Any key without a case returns this "", which buildTable reads as absent.
            string SInfor = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    SInfor = "Intel";
                    break;

                case (int)SYSTEMINFOR.NBChip:
                    // The chip keys return sMB as is.
                    SInfor = sMB;
                    break;

                case (int)SYSTEMINFOR.SBVender:
                    SInfor = "Intel";
                    break;

                case (int)SYSTEMINFOR.SBChip:
                    SInfor = sMB;
                    break;

                case (int)SYSTEMINFOR.SUPERIOVender:
                    SInfor = "Nuvoton";
                    break;

                case (int)SYSTEMINFOR.SUPERIOChip:
                    SInfor = "NCT6793D";
                    break;

                case (int)SYSTEMINFOR.Ratio:
                    SInfor = "CPU Ratio";
                    break;

                // "1" here marks the key as present without label text.
                case (int)SYSTEMINFOR.GPUFrequency:
                    SInfor = "1";
                    break;

                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    SInfor = "1";
                    break;

                case (int)SYSTEMINFOR.ShowHWVol1:
                    SInfor = "1";
                    break;

                case (int)SYSTEMINFOR.ShowHWGPU:
                    SInfor = "1";
                    break;


                case (int)SYSTEMINFOR.Vol1:
                    // Vol1, RefVol5 and OCGeniePage are the only keys here that depend on "Z1";
                    // without it the Vol1 and DDRRef5 tables are skipped.
                    SInfor = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                    break;

                case (int)SYSTEMINFOR.Vol6:
                    SInfor = "DRAM voltage";
                    break;

                case (int)SYSTEMINFOR.DDRVREF:
                    SInfor = "DDR VREF";
                    break;

                case (int)SYSTEMINFOR.RefVol5:
                    SInfor = sMB.Contains("Z1") ? "GT voltage" : "";
                    break;

                case (int)SYSTEMINFOR.RefVol7:
                    SInfor = "PCH voltage";
                    break;

                case (int)SYSTEMINFOR.CPUFan:
                    SInfor = "CPU fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan1:
                    SInfor = "System fan 1";
                    break;

                case (int)SYSTEMINFOR.SysFan2:
                    SInfor = "System fan 2";
                    break;

                case (int)SYSTEMINFOR.OverClockPage:
                    SInfor = "1";
                    break;

                case (int)SYSTEMINFOR.OCGeniePage:
                    SInfor = sMB.Contains("Z1") ? "1" : "";
                    break;

                case (int)SYSTEMINFOR.SensorPage:
                    SInfor = "1";
                    break;

                case (int)SYSTEMINFOR.CPUTemp:
                    SInfor = "CPU";
                    break;

                case (int)SYSTEMINFOR.SYSTemp:
                    SInfor = "System";
                    break;

                // This is the same "" an unmatched key would give.
                case (int)SYSTEMINFOR.NBTemp:
                    SInfor = "";
                    break;
                
                //LAN and Audio chipset
                case (int)SYSTEMINFOR.EtherNetID:
                // EtherNetID falls through, so both keys give "Realtek".
                case (int)SYSTEMINFOR.SoundID:
                    SInfor = "Realtek";
                    break;
            }
            return SInfor;
        }
        /// <summary>
        /// Each channel is a _SLV and _PORT pair, and values such as 0x20, 0x26, 0x28, 0x2A and
        /// 0x80 belong to more than one name. C# allows that, but mapping such a value back to a
        /// name can return any of its members, so compare these numerically.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS : int
        {
            CLOCK_GEN = 0xD2,   //CPU Clock generator
            VOL1_SLV = 0x80,    //CPU Core Voltage (VR_VCC_SVID_ALERT)
            VOL1_PORT = 0x0,
            VOL2_SLV = 0x20,    //Memory voltage
            VOL2_PORT = 0x1,
            VOL3_SLV = 0x20,    //ME voltage
            VOL3_PORT = 0x2,
            VOL4_SLV = 0x2A,    //GT voltage
            VOL4_PORT = 0x2,
            VOL5_SLV = 0x26,    //DDR VTT voltage
            VOL5_PORT = 0x3,
            VOL6_SLV = 0x26,    //CPU SEN SA voltage
            VOL6_PORT = 0x1,
            REFVOL1_SLV = 0x28, //Memory voltage
            REFVOL1_PORT = 0x3,
            REFVOL2_SLV = 0x28, //PCIEX_CPIO voltage
            REFVOL2_PORT = 0x1,
            REFVOL3_SLV = 0x28, //VCCPLL
            REFVOL3_PORT = 0x2,
            REFVOL4_SLV = 0x2A, //VCCSFR
            REFVOL4_PORT = 0x1,
            REFVOL5_SLV = 0x80, //3.3 Standby voltage
            REFVOL5_PORT = 0x1,
            REFVOL6_SLV = 0x2A, //VCCSA
            REFVOL6_PORT = 0x3,
            REFVOL7_SLV = 0x26, //VCCIN
            REFVOL7_PORT = 0x2,
            REFVOL8_SLV = 0x20, //DDR_OC/VDD2_OC
            REFVOL8_PORT = 0x3,

            /// <summary>
            /// The two monitor members have no _PORT partner.
            /// </summary>
            HW_MONITOR2 = 0x5C, //NCT6793D hardware monitor
            HW_MONITOR3 = 0x5A, //NCT6793D hardware monitor
        }
        /// <summary>
        /// Maxmun and Mnimum Volatage
        /// </summary>
        private enum VOLTAGE_THRESHOLD : int
        {
            /// <summary>
            /// Name_Upper and Name_Lower pairs; FSB alone has a non-zero floor (97 to 103), and
            /// every other Lower is 0.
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

            /// <summary>
            /// Vol6_Upper is 180000, the same as the last voltage buildVolTable6 appends.
            /// </summary>
            Vol6_Upper = 180000,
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



            /// <summary>
            /// Offset ceilings are 5000 for offsets 1 and 2, 10000 for 3 and 20000 for 4 to 6.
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
    }
}
