/*
 * Supplies this board's answers to the Mainboard base and builds its voltage tables. SystemInfor
 * maps SYSTEMINFOR queries to labels, chip names, sMB or "1" flags, with "" for anything unlisted.
 * The constructor then builds each table whose label is non-empty. The DRAM table here pairs the
 * same voltages as the other H110 boards with a different set of codes. Base clock, Vol1, RefVol5
 * and OCGeniePage appear only when sMB contains "Z1".
 */
using System;
using System.Linq;

namespace CommandCenter.MB.H110
{
    class MS7A50_1 : Mainboard
    {
        /// <summary>
        /// Because the guards read sMB through SystemInfor, sMB has to be set before this body
        /// runs. Vol6's label is constant, so its table is built every time.
        /// </summary>
        public MS7A50_1()
        {
            if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") buildVolTable1();
            if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") buildVolTable6();
            if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") buildRefVolTable5();

        }
        /// <summary>
        /// Address and port pairs by voltage position. The same value occurs under several names
        /// (0x2A for VOL4, REFVOL4 and REFVOL6, for example), so reverse lookup from a number is
        /// ambiguous.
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
        /// Bounds on the builders' scale, where 60000 is 0.6: Vol3_Upper 116000 is 1.16 and
        /// VolOffset2_Upper 5000 is 0.05. Every lower bound is 0 except the FSB range of 97 to 103.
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

        /// <summary>
        /// Fills vt.Vol1 with -1 followed by 191 values, from 60000 to 155000 in steps of 500.
        /// </summary>
        private void buildVolTable1()
        {
            long Start = 60000; //歷史軟體起始 0.6
            long End = 155000;  //歷史軟體結束 1.55
            long ca = 0;
            int cn = 0;


            vt.Vol1.Add(-1);
            // The do-while stops only on an exact hit of End, which requires End - Start to be a
            // multiple of 500. Here 95000 / 500 = 190 steps.
            do
            {
                ca = Start + 500 * cn;
                vt.Vol1.Add(ca);
                cn = cn + 1;
            } while (ca != End);

        }
        /// <summary>
        /// Builds index-aligned lists: code i in vt.Vol6ToSMBVal selects voltage i in vt.Vol6. The
        /// voltages run 60000 to 160000 in 1000 steps across 101 entries. The codes are 60 down to
        /// 1, then 128 up to 168.
        /// </summary>
        private void buildVolTable6()
        {

            for (int CalVol6 = 60; CalVol6 >= 1; CalVol6--)
            {
                vt.Vol6ToSMBVal.Add(CalVol6);
                // (CalVol6 - 60) is 0 or negative, and dividing by -59 makes it positive, so this
                // is 60000 + 1000 * (60 - CalVol6). Code 60 gives 60000 and code 1 gives 119000.
                vt.Vol6.Add(60000 + Math.Abs((CalVol6 - 60) * 59000 / -59));
            }

            // 128 to 168 is 0x80 plus 0 to 40, so the low seven bits count up just as the first
            // band's values do.
            for (int CalVol62 = 128; CalVol62 <= 168; CalVol62++)
            {
                vt.Vol6ToSMBVal.Add(CalVol62);
                // CalVol62 - 128 is never negative here, so Math.Abs has no effect. Code 128 gives
                // 120000 and code 168 gives 160000.
                vt.Vol6.Add(120000 + (Math.Abs(CalVol62 -128) * 40000 / 40));

            }
        }
        /// <summary>
        /// Repeats a guarded build or fills a fan option list according to Vol, and does nothing
        /// for other values. Because nothing is cleared, rebuilding a table appends a second copy
        /// of its entries.
        /// </summary>
        private void buildTable(int Vol)
        {
            string Hex_String; ;
            switch ((SYSTEMINFOR)Vol)
            {
                case SYSTEMINFOR.Vol1: if (SystemInfor((int)SYSTEMINFOR.Vol1) != "") buildVolTable1();break;
                // Builds 50 threshold strings, 100 rpm apart, from "100 rpm" to "5000 rpm".
                case SYSTEMINFOR.CPUFanThreshold: for (int I = 1; I <= 50; I++) { Hex_String = I * 100 + " rpm"; csFanThreshold.Add(Hex_String); }; break;
                case SYSTEMINFOR.Vol6: if (SystemInfor((int)SYSTEMINFOR.Vol6) != "") buildVolTable6(); break;
                case SYSTEMINFOR.RefVol5: if (SystemInfor((int)SYSTEMINFOR.RefVol5) != "") buildRefVolTable5(); break;
                // Both fan cases append "100", "75", "50" and "25" to the same csFanCtl list.
                case SYSTEMINFOR.CPUFan: { csFanCtl.Add("100"); csFanCtl.Add("75"); csFanCtl.Add("50"); csFanCtl.Add("25"); break; }
                case SYSTEMINFOR.CPUFan2: { csFanCtl.Add("100"); csFanCtl.Add("75"); csFanCtl.Add("50"); csFanCtl.Add("25"); break; }
            }
        }
        /// <summary>
        /// Builds the same sequence as buildVolTable1, a -1 and then 60000 to 155000 in 500 steps,
        /// but stores it in vt.DDRRef5.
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
        /// Unlisted queries return "". On this board that includes Ratio, because no case handles
        /// it.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string out_info = "";
            switch ((SYSTEMINFOR)info)
            {
                case SYSTEMINFOR.NBVender: out_info = "Intel"; break;
                // Both chip queries echo sMB rather than a fixed chip name.
                case SYSTEMINFOR.NBChip: out_info = this.sMB; break;
                case SYSTEMINFOR.SBVender: out_info = "Intel"; break;
                case SYSTEMINFOR.SBChip: out_info = this.sMB; break;
                case SYSTEMINFOR.SUPERIOVender: out_info = "Nuvoton"; break;

                case SYSTEMINFOR.SUPERIOChip:
                     out_info = "NCT5563D"; break;


                case SYSTEMINFOR.GPUFrequency: out_info = "1"; break;
                case SYSTEMINFOR.GPUFrequencyMAX: out_info = "1"; break;
                // Like Vol1, RefVol5 and OCGeniePage, the base clock label depends on sMB
                // containing "Z1" (an ordinal, case-sensitive match). Vol2, Vol3 and RefVol8 are
                // always labelled.
                case SYSTEMINFOR.BaseClock: out_info = this.sMB.Contains("Z1") ? "Base Clock (MHz)" : ""; break;
                case SYSTEMINFOR.ShowHWVol1: out_info = "1"; break;
                case SYSTEMINFOR.ShowHWGPU: out_info = "1"; break;
                case SYSTEMINFOR.Vol1: out_info = this.sMB.Contains("Z1") ? "CPU Core voltage" : ""; break;
                case SYSTEMINFOR.Vol2: out_info = "SA voltage"; break;
                case SYSTEMINFOR.Vol3: out_info = "IO voltage"; break;
                case SYSTEMINFOR.Vol6: out_info = "DRAM voltage"; break;
                case SYSTEMINFOR.DDRVREF: out_info = "DDR VREF"; break;
                case SYSTEMINFOR.RefVol5: out_info = this.sMB.Contains("Z1") ? "GT voltage" : ""; break;
                case SYSTEMINFOR.RefVol7: out_info = "PCH voltage"; break;
                case SYSTEMINFOR.RefVol8: out_info = "ST PLL Voltage"; break;
                case SYSTEMINFOR.HMVol1: out_info = "GT voltage"; break;
                // HMVol2 and Vol6 both carry the label "DRAM voltage".
                case SYSTEMINFOR.HMVol2: out_info = "DRAM voltage"; break;
                case SYSTEMINFOR.HMVol3: out_info = "CPU IO voltage"; break;
                case SYSTEMINFOR.HMVol4: out_info = "CPU SA voltage"; break;
                case SYSTEMINFOR.CPUFan: out_info = "CPU fan 1"; break;
                case SYSTEMINFOR.SysFan1: out_info = "System fan 1"; break;
                case SYSTEMINFOR.SysFan2: out_info = "System fan 2"; break;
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
