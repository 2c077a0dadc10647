/*
 * Describes one mainboard to the shared Mainboard base. SystemInfor maps each SYSTEMINFOR query to
 * a label, a chip name or a "1" flag, and an empty string means the feature is absent. The
 * constructor asks SystemInfor which voltage tables apply and fills the shared vt tables. Vol1 and
 * RefVol5 apply only when sMB contains "Z1", while the DRAM table behind Vol6 is built for every
 * board string.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.H110
{
    class MS7A15_1 : Mainboard
    {
        /// <summary>
        /// The checks read sMB through SystemInfor, so sMB must already hold the board string when
        /// this body runs. Without "Z1" in it, vt.Vol1 and vt.DDRRef5 stay unfilled.
        /// </summary>
        public MS7A15_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") buildVolTable1();
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") buildVolTable6();
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") buildRefVolTable5();

        }
        /// <summary>
        /// Slave address and port pairs for each voltage position. Values repeat across members:
        /// 0x20, 0x26, 0x28, 0x2A and 0x80 each appear more than once, and so do the port numbers.
        /// Turning a number back into this enum therefore cannot tell which member was meant.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80, // voltaget table positon 1
            VOL1_PORT = 0, // voltaget table positon 1
            VOL2_SLV = 0x20, // voltaget table positon 2
            VOL2_PORT = 1, // voltaget table positon 2
            VOL3_SLV = 0x20, // voltaget table positon 3
            VOL3_PORT = 2, // voltaget table positon 3
            VOL4_SLV = 0x2A, // voltaget table positon 4
            VOL4_PORT = 2, // voltaget table positon 4
            VOL5_SLV = 0x26, // voltaget table positon 5
            VOL5_PORT = 3, // voltaget table positon 5
            VOL6_SLV = 0x26, // voltaget table positon 6
            VOL6_PORT = 1, // voltaget table positon 6
            REFVOL1_SLV = 0x28, //referance voltaget table positon 1
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28, //referance voltaget table positon 2
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28, //referance voltaget table positon 3
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2A, //referance voltaget table positon 4
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x80, //referance voltaget table positon 5
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 0x2A, //referance voltaget table positon 6
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26, //referance voltaget table positon 7
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20, //referance voltaget table positon 8
            REFVOL8_PORT = 3,
            HW_MONITOR2 = 0x5C, // Hardware Monitor 2 - 5Ch

            HW_MONITOR3 = 0x5A, // Hardware Monitor 3 - 5Ah

        }
        /// <summary>
        /// Limits on the same scale as the tables, where 60000 is 0.6 by the builders' comments. So
        /// Vol6_Upper 141000 is 1.41 and VolOffset1_Upper 5000 is 0.05. Only the FSB pair has a
        /// lower bound above 0.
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
        private void buildVolTable1()
        {
            long Start = 60000; //歷史軟體起始 0.6
            long End = 155000;  //歷史軟體結束 1.55
            long ca = 0;
            int cn = 0;


            // The -1 takes index 0, so the real values start at index 1.
            vt.Vol1.Add(-1);
            // The loop exits only when ca equals End exactly, so End - Start must stay a multiple
            // of 500. Here (155000 - 60000) / 500 = 190 steps, which gives 191 values after the
            // -1.
            do
            {
                ca = Start + 500 * cn;
                vt.Vol1.Add(ca);
                cn = cn + 1;
            } while (ca != End);

        }
        /// <summary>
        /// Fills two parallel lists: entry i of vt.Vol6ToSMBVal is the code for voltage i of
        /// vt.Vol6. Codes 188 down to 129, then 0 up to 40, give 101 pairs.
        /// </summary>
        private void buildVolTable6()
        {

            for (int CalVol6 = 188; CalVol6 >= 129; CalVol6--)
            {
                vt.Vol6ToSMBVal.Add(CalVol6);
                // The numerator is 0 or negative, and dividing by -59 makes it positive, so
                // Math.Abs changes nothing. Since 59000 / 59 = 1000, the value is 60000 + 1000 *
                // (188 - CalVol6): code 188 gives 60000 and code 129 gives 119000.
                vt.Vol6.Add(60000 + Math.Abs((CalVol6 - 188) * 59000 / -59));
            }

            for (int CalVol62 = 0; CalVol62 <= 40; CalVol62++)
            {
                vt.Vol6ToSMBVal.Add(CalVol62);
                // Continues the scale one 1000 step above where the first band ends: code 0 gives
                // 120000 and code 40 gives 160000.
                vt.Vol6.Add(120000 + (Math.Abs(CalVol62) * 40000 / 40));
            }
        }
        /// <summary>
        /// Repeats one of the constructor's guarded builds, or fills a fan option list; any other
        /// SYSTEMINFOR value does nothing. No list is cleared first, so rebuilding a table the
        /// constructor already filled appends its entries again.
        /// </summary>
        private void buildTable(int Vol)
        {
            string Hex_String; ;
            switch ((SYSTEMINFOR)Vol)
            {
                case SYSTEMINFOR.Vol1: if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") buildVolTable1();break;
                // Fifty strings from "100 rpm" to "5000 rpm"; for example, I = 3 gives "300 rpm".
                case SYSTEMINFOR.CPUFanThreshold: for (int I = 1; I <= 50; I++) { Hex_String = I * 100 + " rpm"; csFanThreshold.Add(Hex_String); }; break;
                case SYSTEMINFOR.Vol6: if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") buildVolTable6(); break;
                case SYSTEMINFOR.RefVol5: if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") buildRefVolTable5(); break;
                case SYSTEMINFOR.CPUFan: { csFanCtl.Add("100"); csFanCtl.Add("75"); csFanCtl.Add("50"); csFanCtl.Add("25"); break; }
                case SYSTEMINFOR.CPUFan2: { csFanCtl.Add("100"); csFanCtl.Add("75"); csFanCtl.Add("50"); csFanCtl.Add("25"); break; }
            }
        }
        /// <summary>
        /// Builds the same sequence as buildVolTable1, but into vt.DDRRef5: a -1, then 60000 to
        /// 155000 in steps of 500.
        /// </summary>
        private void buildRefVolTable5()
        {
            long Start = 60000; //歷史軟體起始 0.6
            long End = 155000;  //歷史軟體結束 1.55
            long ca = 0;
            int cn = 0;


            vt.DDRRef5.Add(-1);

            do
            {
                ca = Start + 500 * cn;
                vt.DDRRef5.Add(ca);
                cn = cn + 1;
            } while (ca != End);


        }
        /// <summary>
        /// Any query without a case, such as Vol2 or SysFan2 on this board, returns the empty
        /// string, which the constructor and buildTable treat as absent.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string out_info = "";
            switch ((SYSTEMINFOR)info)
            {
                case SYSTEMINFOR.NBVender: out_info = "Intel"; break;
                case SYSTEMINFOR.NBChip: out_info = this.sMB; break;
                case SYSTEMINFOR.SBVender: out_info = "Intel"; break;
                case SYSTEMINFOR.SBChip: out_info = this.sMB; break;
                case SYSTEMINFOR.SUPERIOVender: out_info = "Nuvoton"; break;

                case SYSTEMINFOR.SUPERIOChip:
                    out_info = "NCT5563D"; break;


                case SYSTEMINFOR.Ratio: out_info = "CPU Ratio"; break;
                case SYSTEMINFOR.GPUFrequency: out_info = "1"; break;
                case SYSTEMINFOR.GPUFrequencyMAX: out_info = "1"; break;
                case SYSTEMINFOR.ShowHWVol1: out_info = "1"; break;
                case SYSTEMINFOR.ShowHWGPU: out_info = "1"; break;
                // Contains is case-sensitive, so only an upper-case "Z1" in sMB turns on this
                // entry, RefVol5 and OCGeniePage.
                case SYSTEMINFOR.Vol1: out_info = this.sMB.Contains("Z1") ? "CPU Core voltage" : ""; break;
                case SYSTEMINFOR.Vol6: out_info = "DRAM voltage"; break;
                case SYSTEMINFOR.DDRVREF: out_info = "DDR VREF"; break;
                case SYSTEMINFOR.RefVol5: out_info = this.sMB.Contains("Z1") ? "GT voltage" : ""; break;
                case SYSTEMINFOR.RefVol7: out_info = "PCH voltage"; break;
                case SYSTEMINFOR.CPUFan: out_info = "CPU fan 1"; break;
                case SYSTEMINFOR.SysFan1: out_info = "System fan 1"; break;
                case SYSTEMINFOR.OverClockPage: out_info = "1"; break;
                case SYSTEMINFOR.OCGeniePage: out_info = this.sMB.Contains("Z1") ? "1" : ""; break;
                case SYSTEMINFOR.SensorPage: out_info = "1"; break;
                case SYSTEMINFOR.CPUTemp: out_info = "CPU"; break;
                case SYSTEMINFOR.SYSTemp: out_info = "System"; break;
                case SYSTEMINFOR.NBTemp: out_info = ""; break;

                case SYSTEMINFOR.EtherNetID: out_info = "Realtek"; break;
                case SYSTEMINFOR.SoundID: out_info = "Realtek"; break;
            }
            return out_info;
        }

    }
}
