using System;
using System.Linq;

namespace CommandCenter.MB.B150
{
    /// <summary>
    /// Profile for this board. It offers more voltage and fan entries than the related boards,
    /// including BCLK, SA, IO and PLL voltages and a second CPU fan and a third system fan.
    /// </summary>
    class MS7991_1 : Mainboard
    {
        //----------------------------------Public Method------------------------------

        public MS7991_1()
        {
            // SystemInfor reads sMB, so sMB must already be set by the base constructor. Core
            // voltage is offered only for "Z1" boards.
            if (SystemInfor((int)SELECT_INFO.CPU_CORE_VOL) != "")
            {
                buildVolTable1();
            }

            // The DRAM voltage label is never empty, so the Vol6 tables are always built.
            if (SystemInfor((int)SELECT_INFO.CPU_IO2_VOL) != "")
            {
                buildVolTable6();
            }

            // The GT voltage table is built only for "Z1" boards.
            if (SystemInfor((int)SELECT_INFO.PCH_SA_VOL) != "")
            {
                buildRefVolTable5();
            }
        }

        //----------------------------------Private Method-----------------------------

        /// <summary>
        /// Voltage table setup
        /// </summary>
        private void buildVolTable1()
        {
            long start = 60000;
            long end = 155000;
            long volStart = 0;
            int index = 0;

            // The leading -1 shifts each real voltage to list index n + 1.
            vt.Vol1.Add(-1);

            // Values run 60000 to 155000 in steps of 500, 192 entries with the -1. The loop ends
            // only on an exact match, so the range must be a multiple of 500.
            do
            {
                volStart = start + 500 * (index);
                vt.Vol1.Add(volStart);
                index++;

            }
            while (volStart != end);
        }
        /// <summary>
        /// Register codes and voltages go into parallel lists, so index i in Vol6ToSMBVal pairs
        /// with index i in Vol6.
        /// </summary>
        private void buildVolTable6()
        {
            // Codes 60 down to 1 give 60000 + (60 - code) * 1000, from 60000 up to 119000, 60
            // entries.
            for (int volIndex = 60; volIndex >= 1; volIndex--)
            {
                vt.Vol6ToSMBVal.Add(volIndex);
                vt.Vol6.Add(60000 + Math.Abs((volIndex - 60L) * 59000 / -59));
            }

            // Codes 128 to 168 give 120000 + (code - 128) * 1000, from 120000 up to 160000. This
            // board's codes differ from MS7990's, but the voltage range is the same.
            for (int volIndex = 128; volIndex <= 168; volIndex++)
            {
                vt.Vol6ToSMBVal.Add(volIndex);
                vt.Vol6.Add(120000 + Math.Abs((volIndex - 128L) * 40000 / 40));
            }
        }
        /// <summary>
        /// Cases append without clearing, so running one again duplicates a table the constructor
        /// already built.
        /// </summary>
        private void buildTable(int Vol)
        {
            string volTag;
            switch (Vol)
            {
                //build voltage table for Vol1
                case (int)SELECT_INFO.CPU_CORE_VOL:
                    if (SystemInfor((int)SELECT_INFO.CPU_CORE_VOL) != "")
                    {
                        buildVolTable1();
                    }
                    break;

                //build voltage table for Vol6
                case (int)SELECT_INFO.CPU_IO2_VOL:
                    if (SystemInfor((int)SELECT_INFO.CPU_IO2_VOL) != "")
                    {
                        buildVolTable6();
                    }
                    break;

                case (int)SELECT_INFO.PCH_SA_VOL:
                    if (SystemInfor((int)SELECT_INFO.PCH_SA_VOL) != "")
                    {
                        buildRefVolTable5();
                    }
                    break;

                //build fan threshold, adding value to csFanThreshold
                case (int)SELECT_INFO.CPU_FAN_THRESHOLD:
                    // Thresholds run "100 rpm" to "5000 rpm", 50 entries.
                    for (int i = 1; i <= 50; i++)
                    {
                        volTag = i * 100 + " rpm";
                        csFanThreshold.Add(volTag);
                    }
                    break;

                case (int)SELECT_INFO.CPU_FAN1:
                // Duty percentages, shared by both CPU fans, in descending order.
                case (int)SELECT_INFO.CPU_FAN2:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }
        private void buildRefVolTable5()
        {
            long start = 60000;
            long end = 155000;
            long volStart = 0;
            int index = 0;

            // Same layout as Vol1: a leading -1, then 191 steps of 500 from 60000 to 155000.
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
            // Unlisted info values return "", which callers read as not offered.
            string SInfor = "";
            switch (info)
            {
                case (int)SELECT_INFO.CPU_RATIO_NAME:
                    SInfor = "Intel";
                    break;

                case (int)SELECT_INFO.CPU_RATIO_VALUE:
                    SInfor = sMB;
                    break;

                case (int)SELECT_INFO.DDR_RATIO_NAME:
                    SInfor = "Intel";
                    break;

                case (int)SELECT_INFO.DDR_RATIO_VALUE:
                    SInfor = sMB;
                    break;

                case (int)SELECT_INFO.HARDWARE_MNT_NAME:
                    SInfor = "Nuvoton";
                    break;

                case (int)SELECT_INFO.HARDWARE_MNT_TYPE:
                    SInfor = "NCT6793D";
                    break;

                case (int)SELECT_INFO.CPU_SVID:
                    SInfor = "1";
                    break;

                case (int)SELECT_INFO.PH:
                    SInfor = "1";
                    break;

                // The base clock is offered only on "Z1" boards, like core voltage and the hybrid
                // fan.
                case (int)SELECT_INFO.BCLK:
                    SInfor = sMB.Contains("Z1") ? "Base Clock (MHz)" : "";
                    break;

                case (int)SELECT_INFO.CPU_VR:
                    SInfor = "1";
                    break;

                case (int)SELECT_INFO.PWR3_3V:
                    SInfor = "1";
                    break;

                case (int)SELECT_INFO.CPU_CORE_VOL:
                    SInfor = sMB.Contains("Z1") ? "CPU Core voltage" : "";
                    break;

                case (int)SELECT_INFO.CPU_SA_VOL:
                    SInfor = "SA voltage";
                    break;

                case (int)SELECT_INFO.CPU_IO_VOL:
                    SInfor = "IO voltage";
                    break;

                case (int)SELECT_INFO.CPU_IO2_VOL:
                    SInfor = "DRAM voltage";
                    break;

                case (int)SELECT_INFO.CPU_DDR_REF_VOL:
                    SInfor = "DDR VREF";
                    break;

                case (int)SELECT_INFO.PCH_SA_VOL:
                    SInfor = sMB.Contains("Z1") ? "GT voltage" : "";
                    break;

                case (int)SELECT_INFO.PCH_CPIO_VOL:
                    SInfor = "PCH voltage";
                    break;

                case (int)SELECT_INFO.CPU_PLL_VOL:
                    SInfor = "ST PLL Voltage";
                    break;

                // This label text is shared with PCH_SA_VOL, and the CPU_DDR_VTT_VOL label below
                // is shared with CPU_IO2_VOL, so two settings can show the same name.
                case (int)SELECT_INFO.CPU_DDR_VOL:
                    SInfor = "GT voltage";
                    break;

                case (int)SELECT_INFO.CPU_DDR_VTT_VOL:
                    SInfor = "DRAM voltage";
                    break;

                case (int)SELECT_INFO.CPU_IO_VOL2:
                    SInfor = "CPU IO voltage";
                    break;

                case (int)SELECT_INFO.CPU_SA_VOL2:
                    SInfor = "CPU SA voltage";
                    break;

                case (int)SELECT_INFO.CPU_FAN1:
                    SInfor = "CPU fan 1";
                    break;

                case (int)SELECT_INFO.CPU_FAN2:
                    SInfor = "CPU fan 2";
                    break;

                case (int)SELECT_INFO.SYS_FAN1:
                    SInfor = "System fan 1";
                    break;

                case (int)SELECT_INFO.SYS_FAN2:
                    SInfor = "System fan 2";
                    break;

                case (int)SELECT_INFO.SYS_FAN3:
                    SInfor = "System fan 3";
                    break;

                case (int)SELECT_INFO.PRIMARY_FAN:
                    SInfor = "1";
                    break;

                case (int)SELECT_INFO.HYBRID_FAN:
                    SInfor = sMB.Contains("Z1") ? "1" : "";
                    break;

                case (int)SELECT_INFO.CPU_OPCCE:
                    SInfor = "1";
                    break;

                case (int)SELECT_INFO.CPU_OP_RATIO:
                    SInfor = "CPU";
                    break;

                case (int)SELECT_INFO.DRAM_OP_RATIO:
                    SInfor = "System";
                    break;

                // Returning "" explicitly marks DDR auto overclocking as not offered.
                case (int)SELECT_INFO.DDR_OP_AUTO:
                    SInfor = "";
                    break;
                
                //LAN and Audio chipset
                case (int)SELECT_INFO.LAN_TYPE:
                case (int)SELECT_INFO.AUDIO_TYPE:
                    SInfor = "Realtek";
                    break;
            }
            return SInfor;
        }
        /// <summary>
        /// Each voltage is addressed by an SLV/PORT pair. Shared values such as 0x26 appear with
        /// different ports, so a value does not map back to a single name.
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

            HW_MONITOR2 = 0x5C, //NCT6793D hardware monitor
            HW_MONITOR3 = 0x5A, //NCT6793D hardware monitor
        }
        /// <summary>
        /// Maxmun and Mnimum Volatage
        /// </summary>
        private enum VOLTAGE_THRESHOLD : int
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
        }
    }
}
