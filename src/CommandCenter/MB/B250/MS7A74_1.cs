/*
 * Describes one board model. SystemInfor answers a numeric info code with a label, or with an
 * empty string when the code is not supported. The constructor uses three of those answers to
 * decide which value tables on the inherited vt object to fill. This override answers only codes
 * 6, 11, 12 and 17. Code 11 always yields text, so the DRAM table from buildVolTable6 is always
 * built, while the Vol1 and DDRRef5 tables are built only when sMB contains "Z2". The builders
 * only add entries, so each table's indexes match the traces below only if the table starts empty
 * and is built once.
 */
namespace CommandCenter.MB.B250
{
    internal class MS7A74_1 : Mainboard
    {
        /// <summary>
        /// Members come in _SLV and _PORT pairs per item, and several share a value: VOL1_SLV and
        /// REFVOL5_SLV are both 0x80, and VOL2_SLV, VOL3_SLV and REFVOL8_SLV are all 0x20. Because
        /// of this, casting a number back to this enum cannot tell those names apart.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0x00, //for H110, B150, Z170         
            VOL2_SLV = 0x20,  //for Skylake-H110, B150, Z170      
            VOL2_PORT = 1,
            VOL3_SLV = 0x20, //for H110, B150, Z170      
            VOL3_PORT = 2,
            VOL4_SLV = 0x2A,  //for Skylake-H110, B150, Z170      
            VOL4_PORT = 2,
            VOL5_SLV = 0x26,  //for Skylake-H110, B150, Z170           
            VOL5_PORT = 3,
            VOL6_SLV = 0x26,  //for Skylake           
            VOL6_PORT = 1,
            REFVOL1_SLV = 0x28,  //for H110, B150, Z170      
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28,  //for H110, B150, Z170         
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28,  //for H110, B150, Z170  
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2A,  //for Skylake-H110, B150, Z170
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x80,  //for H110, B150, Z170      
            REFVOL5_PORT = 0x01,
            REFVOL6_SLV = 0x2A,  //for Skylake-H110, B150, Z170        
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26,  //for Skylake-H110, B150, Z170      
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20,  //for H110, B150, Z170            
            REFVOL8_PORT = 3,
            REFVOL9_SLV = 0x2A,  //for Skylake-H110, B150, Z170    
            REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26,  //for Skylake           
            REFVOL10_PORT = 1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A
        }

        /// <summary>
        /// Limits come in Upper and Lower pairs. Every Lower is 0 except FSB_Lower, which together
        /// with FSB_Upper brackets the range 97 to 103.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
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

        public MS7A74_1()
        {
            // SystemInfor here is the override in this class, so these checks depend on sMB. Codes
            // 6 and 17 call sMB.Contains("Z2") and need sMB to be non-null by the time this body
            // runs.
            if (SystemInfor(6, 0) != "")
                buildVolTable1();
            if (SystemInfor(11, 0) != "")
                buildVolTable6();
            if (SystemInfor(17, 0) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Repeats the constructor's check for a single code. The builders only add, so asking for
        /// a code whose table the constructor already filled adds the same entries a second time.
        /// Any other code adds nothing.
        /// </summary>
        private void buildTable(int Vol) //since there are different rule for these voltages, take different methods for each of them.
        {
            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6, 0) != "")
                        buildVolTable1();
                    break;
                case 11:
                    if (SystemInfor(11, 0) != "")
                        buildVolTable6();
                    break;
                case 17:
                    if (SystemInfor(17, 0) != "")
                        buildRefVolTable5();
                    break;
                default:
                    break;
            }
        }

        private void buildVolTable1()
        {
            long volBegin = 60000;
            long volEnd = 215500;
            long voltmp = 0;
            int tmp = 0;

            // Index 0 holds -1 ahead of the real steps, so step k of the range sits at index k +
            // 1: 60000 is at index 1 and 60500 at index 2.
            vt.Vol1.Add(-1);

            // Adds 60000 + 500 * tmp until the value equals 215500. (215500 - 60000) / 500 = 311,
            // so tmp runs from 0 to 311 and the list ends with 313 entries counting the -1. The
            // stop test is exact equality, so volEnd - volBegin must stay a multiple of 500 for
            // the loop to stop there.
            do
            {
                voltmp = volBegin + 500 * tmp;

                vt.Vol1.Add(voltmp);
                tmp++;
            } while (voltmp != volEnd);
        }

        /// <summary>
        /// Fills Vol6ToSMBVal with a code and Vol6 with its value at the same index. (i - 188) *
        /// 59000 / -59 divides exactly to (188 - i) * 1000, so codes 188 down to 129 give 60000 up
        /// to 119000; for example, i = 150 gives 98000.
        /// </summary>
        private void buildVolTable6()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(60000 + System.Math.Abs((i - 188) * 59000 / -59));
            }

            // Codes 0 to 40 continue at 120000 + 1000 * i, so the values rise without a gap from
            // 119000 to 120000 and end at 160000. The two loops give 60 + 41 = 101 pairs, ordered
            // by value and not by code.
            for (int i = 0; i <= 40; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add(120000 + System.Math.Abs(i * 40000 / 40));
            }
        }

        /// <summary>
        /// Uses the same layout as buildVolTable1: -1 at index 0, then 60000 to 215500 in steps of
        /// 500, 313 entries in all, stored in DDRRef5. The constructor calls it on code 17, not 12.
        /// </summary>
        private void buildRefVolTable5()
        {
            long volBegin = 60000;
            long volEnd = 215500;
            long voltmp = 0;
            int tmp = 0;

            vt.DDRRef5.Add(-1);

            do
            {
                voltmp = volBegin + 500 * tmp;

                vt.DDRRef5.Add(voltmp);
                tmp++;
            } while (voltmp != volEnd);
        }

        /// <summary>
        /// Unlisted codes fall through with the empty string, which the constructor and buildTable
        /// read as "not present". Codes 6 and 17 give their text only when sMB contains "Z2".
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string str = "";
            switch ((int)info)
            {
                case 6: str = (sMB.Contains("Z2")) ? "CPU Core voltage" : ""; break;  //CPU_Voltages_Z170
                case 11: str = "DRAM voltage"; break;  //Vol6_AddOn
                case 12: str = "DDR VREF"; break;   //RefVol_Cfg
                case 17: str = (sMB.Contains("Z2")) ? "GT voltage" : ""; break;  //GT_Voltages_Z170
            }
            return str;
        }
    }
}
