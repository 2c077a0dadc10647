/*
 * Describes one board model: SystemInfor answers a SYSTEMINFOR id with a label, or with an empty
 * string when the item is absent. The constructor uses those answers to decide which voltage
 * tables in vt to fill. Only seven ids have a case, so most features read as absent. The Vol6
 * table pairs each value with a code in vt.Vol6ToSMBVal, and the two lists are aligned by index.
 */
using System;
using System.Windows;
using System.Windows.Media.Effects;

namespace CommandCenter.MB.Z270
{
    class MS7A59_1 : Mainboard
    {
        /// <summary>
        /// Vol6 always has a label, so its two lists are always filled. Vol1 and RefVol5
        /// additionally need sMB to contain "Z2".
        /// </summary>
        public MS7A59_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
            {
                // Build a OS_Voltage table
                buildVolTable1();
            }

            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
            {
                // Build a OS_Voltage table
                buildVolTable6();
            }


            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
            {
                // Build a OS_Voltage table
                buildRefVolTable5();
            }
        }

        /// <summary>
        /// Address members are named in _SLV/_PORT pairs. Several members share a value, so a
        /// number cast back to this enum cannot tell which name was meant.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x8A,
            VOL1_PORT = 0xFF,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x2,
            VOL4_SLV = 0x2a,
            VOL4_PORT = 0x2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 0x3,
            VOL6_SLV = 0x26,
            VOL6_PORT = 0x1,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x2,
            REFVOL4_SLV = 0x2a,
            REFVOL4_PORT = 0x1,
            REFVOL5_SLV = 0x8A,
            REFVOL5_PORT = 0xff,
            REFVOL6_SLV = 0x2a,
            REFVOL6_PORT = 0x3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x3,
            REFVOL9_SLV = 0x2a,
            REFVOL9_PORT = 0x3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }

        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,

            Vol1_Upper = 136000,
            Vol1_Lower = 000000,

            Vol2_Upper = 121000,
            Vol2_Lower = 000000,

            Vol3_Upper = 116000,
            Vol3_Lower = 000000,

            Vol4_Upper = 131000,
            Vol4_Lower = 000000,

            Vol5_Upper = 131000,
            Vol5_Lower = 000000,

            Vol6_Upper = 141000,
            Vol6_Lower = 000000,

            RefVol_Upper = 281000,
            RefVol_Lower = 000000,

            RefVol2_Upper = 81000,
            RefVol2_Lower = 000000,

            RefVol3_Upper = 81000,
            RefVol3_Lower = 000000,

            RefVol4_Upper = 131000,
            RefVol4_Lower = 000000,

            RefVol5_Upper = 136000,
            RefVol5_Lower = 000000,

            RefVol6_Upper = 131000,
            RefVol6_Lower = 000000,

            RefVol7_Upper = 121000,
            RefVol7_Lower = 000000,

            RefVol8_Upper = 131000,
            RefVol8_Lower = 000000,

            RefVol9_Upper = 116000,
            RefVol9_Lower = 000000,

            RefVol10_Upper = 350000,
            RefVol10_Lower = 000000,

            VolOffset1_Upper = 5000,
            VolOffset1_Lower = 000,

            VolOffset2_Upper = 5000,
            VolOffset2_Lower = 000,

            VolOffset3_Upper = 10000,
            VolOffset3_Lower = 000,

            VolOffset4_Upper = 20000,
            VolOffset4_Lower = 000,

            VolOffset5_Upper = 20000,
            VolOffset5_Lower = 000,

            VolOffset6_Upper = 20000,
            VolOffset6_Lower = 000
        }
        
        /// <summary>
        /// Appends -1, then 60000 to 152000 in steps of 500: 92000 / 500 = 184 steps, giving 185
        /// values and 186 entries. Because the loop stops on exact equality, that span must stay a
        /// multiple of 500.
        /// </summary>
        private void buildVolTable1()
        {
            long lStart = 60000;
            long lArrive = 152000;
            long lValue = 0;
            int i = 0;
            // The first value represents a DEFAULT for Offset Mode
            vt.Vol1.Add(-1);

            do
            {
                lValue = lStart + (500 * i);
                vt.Vol1.Add(lValue);
                i++;
            }
            while (lValue != lArrive);

        }

        /// <summary>
        /// Each step adds a code to vt.Vol6ToSMBVal and its value to vt.Vol6, so index k of one
        /// list pairs with index k of the other. Codes run from 60 down to 1, then from 128 up to
        /// 228, which gives 161 pairs. The values rise from 60000 to 220000 in steps of 1000.
        /// </summary>
        private void buildVolTable6()
        {
            // (i - 60) × 59000 divides exactly by -59 to give (60 - i) × 1000. So code 60 gives
            // 60000, code 30 gives 90000 and code 1 gives 119000.
            for (int i = 60; i >= 1; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + Math.Abs((i - 60) * 59000 / -59));
            }

            // Code 128 gives 120000 and code 228 gives 220000. Codes 2 to 127 are never produced,
            // so the value steps straight from 119000 to 120000 across that gap.
            for (int i = 128; i <= 228; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + (Math.Abs(i - 128) * 100000) / (100));
            }
        }

        /// <summary>
        /// Runs one builder by id after the same label check the constructor makes; other ids do
        /// nothing. A repeat call for a built table appends a second set of values.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case (int)SYSTEMINFOR.Vol1:
                    if ("" != SystemInfor((int)SYSTEMINFOR.Vol1, 0))
                        buildVolTable1();
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if ("" != SystemInfor((int)SYSTEMINFOR.Vol6, 0))
                        buildVolTable6();
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if ("" != SystemInfor((int)SYSTEMINFOR.RefVol5, 0))
                        buildRefVolTable5();
                    break;
            }
        }

        /// <summary>
        /// Writes -1 at index 0, then 60000 to 215500 by 500, for 313 entries in vt.DDRRef5.
        /// </summary>
        private void buildRefVolTable5()
        {
            long lStart = 60000;
            long lArrive = 215500;
            long lValue = 0;
            int i = 0;
            
            // The first value represents a DEFAULT for Offset Mode
            vt.DDRRef5.Add(-1);

            do
            {
                lValue = lStart + (500 * i);
                vt.DDRRef5.Add(lValue);
                i++;
            }
            while (lValue != lArrive);
        }

        /// <summary>
        /// Only the seven ids below return text. Every other id, including the vendor, page and fan
        /// ids, falls to default and returns empty, so callers treat it as absent.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string str = "";

            switch (info)
            {
                case (int)SYSTEMINFOR.Vol1:
                    // Vol1 and RefVol5 read as absent unless sMB contains "Z2", and that decides
                    // whether the constructor fills their tables.
                    str = sMB.Contains("Z2") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    str = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    str = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    str = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    str = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    str = "DDR VREF";
                    break;
                 case (int)SYSTEMINFOR.RefVol5:
                     str = sMB.Contains("Z2") ? "GT voltage" : "";
                     break;

                default:
                    break;
            }
            return str;
        }
    }
}
