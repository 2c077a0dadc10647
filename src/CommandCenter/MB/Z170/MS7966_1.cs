/*
 * Maps numeric feature ids to display labels for one mainboard model and, for the ids it labels,
 * builds stepped value lists. The constructor checks ids 6, 11 and 17 through SystemInfor; each
 * returns a fixed non-empty label here, so vt.Vol1, vt.Vol6 and vt.DDRRef5 are built on every
 * construction. buildTable applies the same label test to one id at a time and also fills the fan
 * threshold and fan-control lists. Builders only append, so a repeated call duplicates a list.
 */
using System;
using System.Linq;

namespace CommandCenter.MB.Z170
{
    /// <summary>
    /// No builder in this class reads a device register; every start, end and step is fixed in
    /// code.
    /// </summary>
    class MS7966_1 : Mainboard
    {
        /// <summary>
        /// Address and port pairs per channel; several channels share an address and differ only by
        /// port, such as VOL2_SLV and VOL3_SLV at 0x20 with ports 1 and 2.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0x0,
            VOL2_SLV = 0x20,
            VOL2_PORT = 0x1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 0x2,
            VOL4_SLV = 0x2A,
            VOL4_PORT = 0x2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 0x3,
            VOL6_SLV = 0x42,
            VOL6_PORT = 0x1,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x2,
            REFVOL4_SLV = 0x2a,
            REFVOL4_PORT = 0x1,
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 0x1,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x3,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Bounds paired by channel name; every Lower value is 0, and the FSB pair sits at 97 and
        /// 103.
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
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="MS7966_1"/> class.
        /// </summary>
        public MS7966_1()
        {
            // Ids 6, 11 and 17 all have fixed non-empty labels in this class's SystemInfor, so all
            // three tables are built on every construction.
            if (SystemInfor(6) != "")
                buildVolTable1();
            if (SystemInfor(11) != "")
                buildVolTable6();
            if (SystemInfor(17) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Builds the table of volatage 1.
        /// </summary>
        private void buildVolTable1()
        {
            long Vol_Discript = 60000;
            long Vol_Upper = 155000;

            long vol_value = 0;
            int index = 0;
            // Index 0 is -1; values then run from 60000 to 155000 in steps of 500, which is 191
            // values and 192 entries in all.
            vt.Vol1.Add(-1);
            // The loop ends only on an exact match with Vol_Upper, so the 95000 span must remain a
            // multiple of the 500 step.
            do
            {
                vol_value = Vol_Discript + 500 * index;
                vt.Vol1.Add(vol_value);
                index++;
            } while (vol_value != Vol_Upper);

            return;
        }

        /// <summary>
        /// Builds the table of voltage 6.
        /// </summary>
        private void buildVolTable6()
        {
            long Vol_Discript = 60000;
            long Vol_Upper = 220000;

            long vol_value = 0;
            int index = 0;
            // Adds no -1 entry: 161 values from 60000 to 220000 by 1000, stopping on the same
            // exact match.
            do
            {
                vol_value = Vol_Discript + 1000 * index;
                vt.Vol6.Add(vol_value);
                index++;
            } while (vol_value != Vol_Upper);

            return;
        }

        /// <summary>
        /// Builds the table.
        /// </summary>
        /// <param name="Vol">The vol.</param>
        private void buildTable(int Vol)
        {
            // Ids 6, 11 and 17 rebuild lists the constructor already filled, so each request
            // appends a second copy; an id without a case changes nothing.
            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6) != "")
                        buildVolTable1();
                    break;
                case 11:
                    if (SystemInfor(11) != "")
                        buildVolTable6();
                    break;
                case 17:
                    if (SystemInfor(17) != "")
                        buildRefVolTable5();
                    break;
                case 29:
                    {
                        // Adds 50 labels to csFanThreshold, from "100 rpm" to "5000 rpm".
                        for (int i = 1; i <= 50; i++)
                        {
                            string ss = (i * 100).ToString() + " rpm";
                            csFanThreshold.Add(ss);
                        }
                        break;
                    }
                case 52:
                // Both fan ids append the same four levels to csFanCtl, so requesting both leaves
                // eight entries.
                case 53:
                    {
                        csFanCtl.Add("100");
                        csFanCtl.Add("75");
                        csFanCtl.Add("50");
                        csFanCtl.Add("25");
                        break;
                    }
                default:
                    break;
            }
            return;
        }


        /// <summary>
        /// Builds the ref vol table5.
        /// </summary>
        private void buildRefVolTable5()
        {
            long Vol_Discript = 60000;
            long Vol_Upper = 155000;

            long vol_value = 0;
            int index = 0;
            // Uses the same -1 start and 60000 to 155000 range by 500 as buildVolTable1, written
            // to vt.DDRRef5 instead.
            vt.DDRRef5.Add(-1);
            do
            {
                vol_value = Vol_Discript + 500 * index;
                vt.DDRRef5.Add(vol_value);
                index++;
            } while (vol_value != Vol_Upper);

            return;
        }

        /// <summary>
        /// Systems the information.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            // Ids without a case return the empty string, which the constructor and buildTable
            // treat as no table to build.
            string ret = "";
            switch (info)
            {
                case 73:
                    ret = "Intel";
                    break;
                case 74:
                    ret = sMB;
                    break;
                case 75:
                    ret = "Intel";
                    break;
                case 76:
                    ret = sMB;
                    break;
                case 77:
                    ret = "Nuvoton";
                    break;
                case 78:
                    ret = "NCT6793D";
                    break;
                case 4:
                    ret = "CPU Ratio";
                    break;
                case 1:
                    ret = "1";
                    break;
                case 2:
                    ret = "1";
                    break;
                case 5:
                    // Returns the label only when sMB contains "Z1"; otherwise id 5 returns empty.
                    ret = (sMB.Contains("Z1")) ? "Base Clock (MHz)" : "";
                    break;
                case 32:
                    ret = "1";
                    break;
                case 35:
                    ret = "1";
                    break;
                case 6:
                    ret = "CPU Core voltage";
                    break;
                case 7:
                    ret = "SA voltage";
                    break;
                case 8:
                    ret = "IO voltage";
                    break;
                case 9:
                    ret = "PLL voltage";
                    break;
                case 10:
                    ret = "PLL OC voltage";
                    break;
                case 11:
                    ret = "DRAM voltage";
                    break;
                case 12:
                    ret = "DDR VREF";
                    break;
                case 13:
                    ret = "DRAM VPP voltage";
                    break;
                case 14:
                    ret = "DRAM CH__A VREF (V)";
                    break;
                case 15:
                    ret = "DRAM CH__B VREF (V)";
                    break;
                case 16:
                    ret = "ST voltage";
                    break;
                case 17:
                    ret = "GT voltage";
                    break;
                case 18:
                    ret = "ST V6 voltage";
                    break;
                case 19:
                    ret = "PCH voltage";
                    break;
                case 20:
                    ret = "PCH CLK voltage";
                    break;
                case 38:
                    ret = "GT voltage";
                    break;
                case 39:
                    ret = "DRAM voltage";
                    break;
                case 40:
                    ret = "CPU IO voltage";
                    break;
                case 41:
                    ret = "CPU SA voltage";
                    break;
                case 52:
                    ret = "CPU fan 1";
                    break;
                case 53:
                    ret = "CPU fan 2";
                    break;
                case 54:
                    ret = "System fan 1";
                    break;
                case 55:
                    ret = "System fan 2";
                    break;
                case 56:
                    ret = "System fan 3";
                    break;
                case 60:
                    ret = "1";
                    break;
                case 61:
                    // Id 61 returns "1" only when sMB contains "Z1", and empty otherwise.
                    ret = (sMB.Contains("Z1")) ? "1" : "";
                    break;
                case 82:
                    ret = "1";
                    break;
                case 65:
                    ret = "CPU";
                    break;
                case 66:
                    ret = "System";
                    break;
                case 67:
                    // Id 67 is set to empty explicitly, which gives the same result as having no
                    // case.
                    ret = "";
                    break;
                case 70:
                    ret = "Killer";
                    break;
                case 72:
                    ret = "Xtreme";
                    break;
            }
            return ret;
        }

    }
}
