/*
 * Describes one mainboard variant to the shared Mainboard base. SystemInfor maps numeric info
 * codes to label strings, and the constructor uses those labels to decide which tables in the
 * inherited vt object to fill. Non-empty labels for codes 6, 11 and 17 trigger buildVolTable1,
 * buildVolTable6 and buildRefVolTable5. Codes 6 and 17 are non-empty only when sMB contains "Z1".
 * The builders append to lists without clearing them, so each builder must run only once or its
 * entries repeat.
 */
using System;
using System.Windows;

namespace CommandCenter.MB.B150
{
    class MS7982_1:Mainboard
    {
        /// <summary>
        /// SystemInfor is an override called during construction, after the base constructor has
        /// run. When sMB lacks "Z1", only the DRAM voltage table is built, because the code 11
        /// label does not depend on sMB.
        /// </summary>
        public MS7982_1()
        {
            if(SystemInfor(6)!="")
                buildVolTable1();
            if(SystemInfor(11)!="")
                buildVolTable6();
            if(SystemInfor(17)!="")
                buildRefVolTable5();
        }

        /// <summary>
        /// Fills vt.Vol1 with -1 followed by 60000, 60500, ... 155000 in steps of 500. Count
        /// reaches 190 at the last value, giving 191 stepped entries and 192 in total.
        /// </summary>
        private void buildVolTable1()
        {
            long min = 60000;
            long max = 155000;
            long change = 0;
            int count = 0;
            vt.Vol1.Add(-1);
            // The loop stops only when change equals max exactly. max - min must therefore stay a
            // whole multiple of 500, or change steps past max and the loop never ends.
            do
            {
                change = min + 500*count;
                vt.Vol1.Add(change);
                count++;
            } while(change!=max);
        }
        /// <summary>
        /// Vol6ToSMBVal and Vol6 are parallel lists: entries at the same index pair a register
        /// value with its table value. Both lists must be appended together so their indexes stay
        /// aligned.
        /// </summary>
        private void buildVolTable6()
        {
            // (i-60)*59000/(-59) equals (60-i)*1000 exactly, since 59000 divides evenly by 59. So
            // i=60 gives 60000 and i=1 gives 119000: the table value rises while the register
            // value falls.
            for(int i=60;i>=1;i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(60000+Math.Abs(((i-60)*(59000)/(-59)))));
            }
            // Adds 120000 + (i-128)*1000 for i from 128 to 168, so 128 gives 120000 and 168 gives
            // 160000. Together the two loops give 101 entries rising by 1000 from 60000 to 160000,
            // with register values jumping from 1 to 128 between them.
            for(int i=128;i<=168;i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)(120000+Math.Abs(((i-128)*(40000)/(40)))));
            }
        }
        /// <summary>
        /// Dispatches on an info code. Codes 6, 11 and 17 run the same label-guarded builders as
        /// the constructor, 29 and 52/53 fill string lists, and other codes add nothing. No case
        /// clears its list first.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch(Vol)
            {
                case 6:
                    if(SystemInfor(6)!="")
                        buildVolTable1();
                    break;
                case 11:
                    if(SystemInfor(11)!="")
                        buildVolTable6();
                    break;
                case 17:
                    if(SystemInfor(17)!="")
                        buildRefVolTable5();
                    break;
                case 29:
                    // Adds 50 labels from "100 rpm" to "5000 rpm"; for example, i=3 gives "300
                    // rpm".
                    for(int i=1;i<=50;i++)
                    {
                        string fanThreshold = i*100+" rpm";
                        csFanThreshold.Add(fanThreshold);
                    }
                    break;
                // Codes 52 and 53 fill the same list, so calling for both adds the four strings
                // twice.
                case 52:
                case 53:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Uses the same stepping and stop rule as buildVolTable1, writing 192 entries to
        /// vt.DDRRef5 instead.
        /// </summary>
        private void buildRefVolTable5()
        {
            long min = 60000;
            long max = 155000;
            long change = 0;
            int count = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                change = min + 500*count;
                vt.DDRRef5.Add(change);
                count++;
            } while(change!=max);
        }

        /// <summary>
        /// Returns a label or flag string for each info code, and an empty string for any code not
        /// listed; the builders here read an empty result as absent. Codes 5, 6, 17 and 61 depend
        /// on whether sMB contains "Z1".
        /// </summary>
        public override string SystemInfor(int info,int index = 0)
        {
            string inf = "";
			switch(info)
            {
                case 73:
                    inf = "Intel";
                    break;
                case 74:
                    inf = sMB;
                    break;
                case 75:
                    inf = "Intel";
                    break;
                case 76:
                    inf = sMB;
                    break;
                case 77:
                    inf = "Nuvoton";
                    break;
                case 78:
                    inf = "NCT6793D";
                    break;
                case 1:
                    inf ="1";
                    break;
                case 2:
                    inf = "1";
                    break;
                case 5:
                    inf =sMB.Contains("Z1")?"Base Clock (MHz)":"";
                    break;
                case 32:
                    inf ="1";
                    break;
                case 35:
                    inf ="1";
                    break;
                case 6:
                    inf = sMB.Contains("Z1")?"CPU Core voltage":"";
                    break;
                case 7:
                    inf = "SA voltage";
                    break;
                case 8:
                    inf = "IO voltage";
                    break;
                case 11:
                    inf = "DRAM voltage";
                    break;
                case 12:
                    inf = "DDR VREF";
                    break;
                case 17:
                    inf = sMB.Contains("Z1")?"GT voltage":"";
                    break;
                case 19:
                    inf = "PCH voltage";
                    break;
                case 20:
                    inf = "ST PLL Voltage";
                    break;
                case 38:
                    inf = "GT voltage";
                    break;
                case 39:
                    inf = "DRAM voltage";
                    break;
                case 40:
                    inf = "CPU IO voltage";
                    break;
                case 41:
                    inf = "CPU SA voltage";
                    break;
                case 52:
                    inf = "CPU fan 1";
                    break;
                case 54:
                    inf = "System fan 1";
                    break;
                case 55:
                    inf = "System fan 2";
                    break;
                case 60:
                    inf ="1";
                    break;
                case 61:
                    inf =sMB.Contains("Z1")?"1":"";
                    break;
                case 82:
                    inf ="1";
                    break;
                case 65:
                    inf ="CPU";
                    break;
                case 66:
                    inf ="System";
                    break;
                // This case is explicitly empty, so code 67 reads the same as an unlisted code.
                case 67:
                    inf ="";
                    break;
                case 70:
                    inf ="Realtek";
                    break;
                case 72:
                    inf = "Realtek";
                    break;
                default:
                    break;
            }
            return inf;            
        }
        #region Devic definition
        /// <summary>
        /// Address and port values paired by name prefix. Several members share a value, such as
        /// VOL2_SLV and VOL3_SLV at 0x20. C# permits this, but converting such a value back to a
        /// name cannot tell those members apart.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0x80,
            VOL1_PORT = 0,
            VOL2_SLV = 0x20,
            VOL2_PORT = 1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 2,
            VOL4_SLV = 0x2A,
            VOL4_PORT = 2,
            VOL5_SLV = 0x26,
            VOL5_PORT = 3,
            VOL6_SLV = 0x26,
            VOL6_PORT = 1,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 3,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }
        #endregion
        #region Build volTable
        /// <summary>
        /// Upper and lower limits paired by name prefix. Every Lower member is 0 except FSB_Lower,
        /// which is 97.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper =103,		
            FSB_Lower =97,
            Vol1_Upper =136000,
            Vol1_Lower =0,
            Vol2_Upper =121000,
            Vol2_Lower =0,
            Vol3_Upper = 116000,
            Vol3_Lower = 0,
            Vol4_Upper =131000,
            Vol4_Lower =0,
            Vol5_Upper =131000,
            Vol5_Lower =0,
            Vol6_Upper =141000,
            Vol6_Lower =0,

            RefVol_Upper =281000,
            RefVol_Lower =0,

            RefVol2_Upper =81000,
            RefVol2_Lower =0,

            RefVol3_Upper =81000,
            RefVol3_Lower =0,

            RefVol4_Upper =131000,
            RefVol4_Lower =0,

            RefVol5_Upper =136000,
            RefVol5_Lower =0,

            RefVol6_Upper =131000,
            RefVol6_Lower =0,

            RefVol7_Upper =121000,
            RefVol7_Lower =0,

            RefVol8_Upper =131000,
            RefVol8_Lower =0,

            VolOffset1_Upper =5000,
            VolOffset1_Lower =0,

            VolOffset2_Upper =5000,
            VolOffset2_Lower =0,

            VolOffset3_Upper =10000,
            VolOffset3_Lower =0,

            VolOffset4_Upper =20000,
            VolOffset4_Lower =0,

            VolOffset5_Upper =20000,
            VolOffset5_Lower =0,

            VolOffset6_Upper =20000,
            VolOffset6_Lower =0,
        }
        #endregion
    }
}
