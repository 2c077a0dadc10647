/*
 * Gives one Mainboard subclass its board-specific answers. SystemInfor maps numeric info codes to
 * label strings, with an empty string for any code it does not handle. The constructor and
 * buildTable call SystemInfor to decide which lookup lists on the shared vt object to fill. Most
 * builders append parallel pairs: entry k of an ...ToSMBVal list goes with entry k of the matching
 * voltage list. Voltages rise in fixed steps, while SMB values fall through one range and then
 * restart in another. buildTable also fills the fan threshold and fan control choice lists, and
 * buildRefVolTable2 reads vt.Vol6, so Vol6 must be filled before it runs.
 */
using System;
using System.Linq;
using System.Management;
namespace CommandCenter.MB.H370
{
    class MS7B22_1 : Mainboard
    {
        /// <summary>
        /// Named numbers in _SLV/_PORT pairs for each VOLn and REFVOLn name, plus three single
        /// entries. Several names share one value: VOL2_SLV, VOL3_SLV and REFVOL8_SLV are all 0x20,
        /// and VOL1_PORT is 0. C# allows this, but ToString on such a number cannot tell which name
        /// was meant, so compare by value, not by name.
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
            VOL6_SLV = 0x26,
            VOL6_PORT = 0x1,
            REFVOL1_SLV = 0x28,
            REFVOL1_PORT = 0x3,
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x1,
            REFVOL3_SLV = 0x28,
            REFVOL3_PORT = 0x2,
            REFVOL4_SLV = 0x2A,
            REFVOL4_PORT = 0x1,
            REFVOL5_SLV = 0x80,
            REFVOL5_PORT = 0x1,
            REFVOL6_SLV = 0x2A,
            REFVOL6_PORT = 0x3,
            REFVOL7_SLV = 0x26,
            REFVOL7_PORT = 0x2,
            REFVOL8_SLV = 0x20,
            REFVOL8_PORT = 0x3,
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 0x3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 0x1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        };
        /// <summary>
        /// Upper and lower bounds in pairs, and every _Lower is 0 except FSB_Lower at 97. The
        /// numbers fall in the same range as the tables built below; for example, Vol6_Upper 141000
        /// lies inside the 60000 to 220000 span of buildVolTable6. Since the zero lowers share one
        /// value, mapping 0 back to a name yields just one of them.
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
            VolOffset6_Lower = 0,
        }

        /// <summary>
        /// Runs after the base Mainboard constructor, so vt and sMB hold whatever that left. It
        /// builds three tables here. Vol6 is built whenever SystemInfor labels code 11, which this
        /// class always does. Vol1 and DDRRef5 are built only when sMB contains "Z3", because codes
        /// 6 and 17 return an empty string otherwise. Filling Vol6 here gives buildRefVolTable2 the
        /// vt.Vol6[0] entry it reads.
        /// </summary>
        public MS7B22_1()
        {
            if(SystemInfor(6) != "")
                buildVolTable1();
            if (SystemInfor(11) != "")
                buildVolTable6();
            if (SystemInfor(17) != "")
                buildRefVolTable5();
        }

        /// <summary>
        /// Fills vt.Vol1 with no SMB list: a -1 at index 0, then 60000 to 152000 in steps of 500.
        /// That is (152000 - 60000) / 500 + 1 = 185 voltages at indexes 1 to 185. It appends
        /// without clearing, so the constructor followed by buildTable(6) doubles the list.
        /// </summary>
        private void buildVolTable1()
        {
            long minVol = 60000, maxVol = 152000, setVol = 0;
            int Vol = 0;
            vt.Vol1.Add(-1);
            // The loop ends only when setVol equals maxVol exactly, so maxVol - minVol must stay a
            // multiple of 500. Otherwise setVol steps past maxVol and the loop does not stop.
            do
            {
                setVol = (long)(minVol + 500 * Vol);
                vt.Vol1.Add(setVol);
                Vol++;
            }
            while (setVol != maxVol);
        }

        /// <summary>
        /// Builds Vol2 alongside Vol2ToSMBVal at 1000 per entry. SMB 45 down to 1 give 60000 to
        /// 104000 (45 entries), then 128 up to 223 give 105000 to 200000 (96 entries). The voltage
        /// climbs steadily while the SMB value jumps from 1 to 128 between the runs.
        /// </summary>
        private void buildVolTable2()
        {
            for (long i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add((int)i);
                // Both factors of the quotient are non-positive, so it equals (45 - i) * 1000 with
                // no remainder; for example, i = 1 gives 60000 + 44000 = 104000.
                vt.Vol2.Add((60000) + (Math.Abs(((i - 45) * (44000 - 0)) / (0 - 44))));
            }
            for (long i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add((int)i);
                // (i - 128) * 95000 / 95 is (i - 128) * 1000, so i = 223 lands exactly on 200000.
                vt.Vol2.Add((105000) + (Math.Abs(((i - 128) * (200000 - 105000)) / (223 - 128))));
            }
        }

        /// <summary>
        /// Same layout as buildVolTable2 with other ranges. SMB 163 down to 129 give 60000 to
        /// 94000, then 0 up to 105 give 95000 to 200000, in 1000 steps, for 35 + 106 = 141 pairs.
        /// </summary>
        private void buildVolTable3()
        {
            for (long i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add((int)i);
                vt.Vol3.Add((60000) + (Math.Abs(((i - 163) * (34000 - 0)) / (0 - 34))));
            }
            for (long i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add((int)i);
                vt.Vol3.Add((95000) + (Math.Abs(((i - 0) * (200000 - 95000)) / (105 - 0))));
            }
        }

        /// <summary>
        /// SMB 168 down to 129 give 60000 to 99000, then 0 to 100 give 100000 to 200000. The second
        /// run starts 1000 above where the first ends, so the voltage list has no gap or repeat.
        /// </summary>
        private void buildVolTable4()
        {
            for (long i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add((int)i);
                vt.Vol4.Add((60000) + (Math.Abs(((i - 168) * (39000 - 0)) / (0 - 39))));
            }
            for (long i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add((int)i);
                vt.Vol4.Add((100000) + (Math.Abs(((i - 0) * (200000 - 100000)) / (100 - 0))));
            }
        }

        /// <summary>
        /// SMB 188 down to 129 give 60000 to 119000, as (188 - i) * 59000 / 59. Then 0 to 30 give
        /// 120000 to 150000, for 91 pairs in 1000 steps.
        /// </summary>
        private void buildVolTable5()
        {
            for (long i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add((int)i);
                vt.Vol5.Add((60000) + (Math.Abs(((i - 188) * (119000 - 60000)) / (0 - 59))));
            }
            for (long i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add((int)i);
                vt.Vol5.Add((120000) + (Math.Abs(((i - 0) * (150000 - 120000)) / (30 - 0))));
            }
        }

        /// <summary>
        /// Same first run as buildVolTable5 (SMB 188 down to 129 for 60000 to 119000), but the
        /// second run goes 0 to 100 and reaches 220000, for 160 pairs. When this is the first fill
        /// of Vol6, vt.Vol6[0] is 60000.
        /// </summary>
        private void buildVolTable6()
        {
            for (long i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add((int)i);
                vt.Vol6.Add((60000) + (Math.Abs(((i - 188) * (119000 - 60000)) / (0 - 59))));
            }
            for (long i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add((int)i);
                vt.Vol6.Add((120000) + (Math.Abs(((i - 0) * (220000 - 120000)) / (100 - 0))));
            }
        }

        /// <summary>
        /// SMB value and offset move together: i from 0 to 990 pairs i with i * 100, giving 991
        /// entries from 0 to 99000. The other five offset builders do the same for their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (long i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add((int)i);
                vt.VolOffset1.Add(i * 100);
            }
        }

        private void buildVolOffsetTable2()
        {
            for (long i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add((int)i);
                vt.VolOffset2.Add(i * 100);
            }
        }

        private void buildVolOffsetTable3()
        {
            for (long i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add((int)i);
                vt.VolOffset3.Add(i * 100);
            }
        }

        private void buildVolOffsetTable4()
        {
            for (long i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add((int)i);
                vt.VolOffset4.Add(i * 100);
            }
        }

        private void buildVolOffsetTable5()
        {
            for (long i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add((int)i);
                vt.VolOffset5.Add(i * 100);
            }
        }

        private void buildVolOffsetTable6()
        {
            for (long i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add((int)i);
                vt.VolOffset6.Add(i * 100);
            }
        }

        /// <summary>
        /// Fills the list for one info code. For codes 6 to 28, the builder runs only when
        /// SystemInfor gives a non-empty label for the same code. SystemInfor returns an empty
        /// string for codes it has no case for, and for 6 and 17 when sMB lacks "Z3"; in those
        /// cases the table is left as it was. A code with no case here, such as 12, does nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            string sFanThres;
            switch (Vol)
            {
                case 6:
                    if (SystemInfor(6) != "")
                        buildVolTable1();
                    break;
                case 7:
                    if (SystemInfor(7) !="")
                        buildVolTable2();
                    break;
                case 8:
                    if (SystemInfor(8) != "")
                        buildVolTable3();
                    break;
                case 9:
                    if (SystemInfor(9) != "")
                        buildVolTable4();
                    break;
                case 10:
                    if (SystemInfor(10) != "")
                        buildVolTable5();
                    break;
                case 11:
                    if (SystemInfor(11) != "")
                        buildVolTable6();
                    break;
                case 13:
                    if (SystemInfor(13) != "")
                        buildRefVolTable();
                    break;
                case 14:
                    if (SystemInfor(14) != "")
                        buildRefVolTable2();
                    break;
                case 15:
                    if (SystemInfor(15) != "")
                        buildRefVolTable3();
                    break;
                case 16:
                    if (SystemInfor(16) != "")
                        buildRefVolTable4();
                    break;
                case 17:
                    if (SystemInfor(17) != "")
                        buildRefVolTable5();
                    break;
                case 18:
                    if (SystemInfor(18) != "")
                        buildRefVolTable6();
                    break;
                case 19:
                    if (SystemInfor(19) != "")
                        buildRefVolTable7();
                    break;
                case 20:
                    if (SystemInfor(20) != "")
                        buildRefVolTable8();
                    break;
                case 21:
                    if (SystemInfor(21) != "")
                        buildRefVolTable9();
                    break;
                case 22:
                    if (SystemInfor(22) != "")
                        buildRefVolTable10();
                    break;
                case 23:
                    if (SystemInfor(23) != "")
                        buildVolOffsetTable1();
                    break;
                case 24:
                    if (SystemInfor(24) != "")
                        buildVolOffsetTable2();
                    break;
                case 25:
                    if (SystemInfor(25) != "")
                        buildVolOffsetTable3();
                    break;
                case 26:
                    if (SystemInfor(26) != "")
                        buildVolOffsetTable4();
                    break;
                case 27:
                    if (SystemInfor(27) != "")
                        buildVolOffsetTable5();
                    break;
                case 28:
                    if (SystemInfor(28) != "")
                        buildVolOffsetTable6();
                    break;
                // Adds 50 strings from "100 rpm" to "5000 rpm" in 100 steps. string.Concat turns i
                // * 100 into text, giving entries such as "2300 rpm". Each call appends another
                // 50.
                case 29:
                    for (int i = 1; i <= 50; i++)
                    {
                        sFanThres = string.Concat(i * 100, " rpm");
                        csFanThreshold.Add(sFanThres);
                    }
                    break;
                // Codes 30 to 51 are accepted and leave every list unchanged.
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                case 36:
                case 37:
                case 38:
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                case 47:
                case 48:
                case 49:
                case 50:
                case 51:
                    break;
                case 52: //CPU_Fan       
                case 53: //Pump_Fan
                    // Both fan codes add the same four choices in falling order. csFanCtl is not
                    // cleared, so asking for 52 and then 53 leaves eight entries.
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");  
                    break;
            }
        }

        /// <summary>
        /// SMB 254 down to 129 give 124000 to 249000, then 0 to 127 give 250000 to 377000, 1000 per
        /// entry, for 126 + 128 = 254 pairs.
        /// </summary>
        private void buildRefVolTable()
        {
            for (long i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add((int)i);
                vt.DDRRef.Add((124000) + (Math.Abs(((i - 254) * (249000 - 124000)) / (129 - 254))));
            }
            for (long i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add((int)i);
                vt.DDRRef.Add((250000) + (Math.Abs(((i - 0) * (377000 - 250000)) / (127 - 0))));
            }
        }

        /// <summary>
        /// Unlike the other builders, it clears its two lists first, so repeated calls rebuild
        /// rather than append. The low run ends just below half of vt.Vol6[0], and the high run
        /// starts at that half, so a different Vol6[0] moves where the runs meet. vt.Vol6 must hold
        /// at least one entry before this runs.
        /// </summary>
        private void buildRefVolTable2()
        {
            int i = 0;
            // With Vol6[0] at 60000, ref1Val is 30000, which makes vMin2 29500 and vMax2 30000.
            long ref1Val = i >= 0 ? (vt.Vol6[i]/2) : 60000;
            long vMin = 1, vMax = 128;
            long vMin2 = ref1Val - 500, vMax2 = ref1Val;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();
            // Counts the 500-steps from 12000 up to vMin2, plus one: (29500 - 12000) / 500 + 1 =
            // 36, so the loop runs SMB 36 down to 1.
            int vMaxAdj = (int)((vMin2 - 12000) / 500) + 1;
            for (long iVol = vMaxAdj; iVol >= vMin; iVol--)
            {
                // The 127 cap keeps this run below the 128 start of the second run. With vMaxAdj
                // at 36 it never applies, but a Vol6[0] large enough to push vMaxAdj past 127
                // would give several voltages the value 127.
                vt.DDRRef2ToSMBVal.Add(iVol > 127 ? 127 : (int)iVol);
                // With the numbers above, this is 12000 + (36 - iVol) * 17500 / 35 = 12000 + (36 -
                // iVol) * 500. SMB 36 gives 12000 and SMB 1 gives 29500, just under the 30000
                // where the second run starts.
                vt.DDRRef2.Add((12000) + (Math.Abs(((iVol - vMaxAdj) * (vMin2 - 12000)) / (vMin - vMaxAdj))));
            }

            // (123500 - 30000) / 500 + 128 = 315. The run stops at 254, so iVol 128..254 maps to
            // 30000..93000 in 500 steps.
            int vMaxAdj2 = (int)((123000 + 500 - vMax2) / 500) + (int)vMax;
            for (long iVol = vMax; iVol <= vMaxAdj2 && iVol <= 254; iVol++)
            {
                // iVol never passes 254, so each voltage keeps its own register value.
                vt.DDRRef2ToSMBVal.Add(iVol > 254 ? 254 : (int)iVol);
                vt.DDRRef2.Add((vMax2) + (Math.Abs(((iVol - vMax) * (123000 + 500 - vMax2)) / (vMaxAdj2 - vMax))));
            }
        }

        /// <summary>
        /// SMB 96 down to 1 give 12000 to 59500, as (96 - i) * 47500 / 95. Then 128 to 255 give
        /// 60000 to 123500, for 96 + 128 = 224 pairs. Both runs use 500 steps rather than the 1000
        /// of most tables.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (long i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add((int)i);
                vt.DDRRef3.Add((12000) + (Math.Abs(((i - 96) * (59500 - 12000)) / (1 - 96))));
            }
            for (long i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add((int)i);
                vt.DDRRef3.Add((60000) + (Math.Abs(((i - 128) * (123500 - 60000)) / (255 - 128))));
            }
        }

        /// <summary>
        /// Same pairs as buildVolTable4, written into DDRRef4: 60000 to 99000 for SMB 168 down to
        /// 129, then 100000 to 200000 for 0 to 100.
        /// </summary>
        private void buildRefVolTable4()
        {
            for (long i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add((int)i);
                vt.DDRRef4.Add((60000) + (Math.Abs(((i - 168) * (39000 - 0)) / (0 - 39))));
            }
            for (long i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add((int)i);
                vt.DDRRef4.Add((100000) + (Math.Abs(((i - 0) * (200000 - 100000)) / (100 - 0))));
            }
        }

        /// <summary>
        /// Same list as buildVolTable1, but into DDRRef5: -1 at index 0, then 60000 to 152000 in
        /// 500 steps. There is no SMB list, and the span must still divide by 500 for the loop to
        /// end.
        /// </summary>
        private void buildRefVolTable5()
        {
            long minVol = 60000, maxVol = 152000, setVol = 0;
            int Vol = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                setVol = (long)(minVol + 500 * Vol);
                vt.DDRRef5.Add(setVol);
                Vol++;
            }
            while (setVol != maxVol);
        }

        /// <summary>
        /// Same pairs as buildVolTable4 and buildRefVolTable4, written into DDRRef6.
        /// </summary>
        private void buildRefVolTable6()
        {
            for (long i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add((int)i);
                vt.DDRRef6.Add((60000) + (Math.Abs(((i - 168) * (39000 - 0)) / (0 - 39))));
            }
            for (long i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add((int)i);
                vt.DDRRef6.Add((100000) + (Math.Abs(((i - 0) * (200000 - 100000)) / (100 - 0))));
            }
        }

        /// <summary>
        /// Only the upper run of buildVolTable2: SMB 128 to 223 give 105000 to 200000 in 1000
        /// steps, for 96 pairs.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (long i = 128; i <= 223; i++)
            {
                vt.DDRRef7ToSMBVal.Add((int)i);
                vt.DDRRef7.Add((105000) + (Math.Abs(((i - 128) * (200000 - 105000)) / (223 - 128))));
            }
        }

        /// <summary>
        /// SMB 173 down to 129 give 60000 to 104000, then 0 to 95 give 105000 to 200000, 1000 per
        /// entry, for 45 + 96 = 141 pairs.
        /// </summary>
        private void buildRefVolTable8()
        {
            for (long i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add((int)i);
                vt.DDRRef8.Add((60000) + (Math.Abs(((i - 173) * (44000 - 0)) / (0 - 44))));
            }
            for (long i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add((int)i);
                vt.DDRRef8.Add((105000) + (Math.Abs(((i - 0) * (200000 - 105000)) / (95 - 0))));
            }
        }

        /// <summary>
        /// Same pairs as buildVolTable3, written into DDRRef9: 60000 to 94000 for SMB 163 down to
        /// 129, then 95000 to 200000 for 0 to 105.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (long i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add((int)i);
                vt.DDRRef9.Add((60000) + (Math.Abs(((i - 163) * (34000 - 0)) / (0 - 34))));
            }
            for (long i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add((int)i);
                vt.DDRRef9.Add((95000) + (Math.Abs(((i - 0) * (200000 - 95000)) / (105 - 0))));
            }
        }

        /// <summary>
        /// Starts far above the other tables. SMB 138 down to 129 give 320000 to 329000, then 0 to
        /// 80 give 330000 to 410000, for 10 + 81 = 91 pairs.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (long i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add((int)i);
                vt.DDRRef10.Add((320000) + (Math.Abs(((i - 138) * (329000 - 320000)) / (129 - 138))));
            }
            for (long i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add((int)i);
                vt.DDRRef10.Add((330000) + (Math.Abs(((i - 0) * (410000 - 330000)) / (80 - 0))));
            }
        }
        /// <summary>
        /// Answers each info code with a fixed string: a setting label, "1", a vendor or chip name,
        /// or sMB itself. Some labels repeat; for example, 11 and 39 both return "DRAM voltage".
        /// Codes with no case return the initial empty string, as do 63, 67, 83 and 84. Callers in
        /// this class read that empty string as the item not being offered.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {

            string operationStatus = "";
            switch (info)
            {
                case 73: operationStatus = "Intel"; break;
                case 74: operationStatus = sMB; break;
                case 75: operationStatus = "Intel"; break;
                case 76: operationStatus = sMB; break;
                case 77: operationStatus = "Nuvoton"; break;
                case 78: operationStatus = "NCT6797D"; break;
                case 4: operationStatus = "CPU Ratio"; break;
                case 1: operationStatus = "1"; break;
                case 2: operationStatus = "1"; break;
                // Codes 5, 6, 17 and 61 depend on sMB. Contains is an ordinal, case-sensitive
                // match, so only the exact text "Z3" turns them on. sMB must be non-null when
                // these codes are asked, or Contains throws.
                case 5: operationStatus = (sMB.Contains("Z3")) ? "Base Clock (MHz)" : ""; break;
                case 32: operationStatus = "1"; break;
                case 35: operationStatus = "1"; break;
                case 6: operationStatus = (sMB.Contains("Z3")) ?  "CPU Core voltage" : ""; break;
                case 7: operationStatus = "SA voltage"; break;
                case 8: operationStatus = "IO voltage"; break;
                case 10: operationStatus = "PLL OC voltage"; break;
                case 11: operationStatus = "DRAM voltage"; break;
                case 12: operationStatus = "DDR VREF"; break;
                case 17: operationStatus = (sMB.Contains("Z3")) ? "GT voltage" : ""; break;
                case 19: operationStatus = "PCH voltage"; break;
                case 20: operationStatus = "ST PLL voltage"; break;
                case 39: operationStatus = "DRAM voltage"; break;
                case 40: operationStatus = "CPU IO voltage"; break;
                case 41: operationStatus = "CPU SA voltage"; break;
                case 42: operationStatus = "PCH voltage"; break;
                case 52: operationStatus = "CPU fan 1"; break;
                case 53: operationStatus = "PUMP fan 1"; break;
                case 54: operationStatus = "SYS fan 1"; break;
                case 55: operationStatus = "SYS fan 2"; break;
                case 56: operationStatus = "SYS fan 3"; break;
                case 57: operationStatus = "SYS fan 4"; break;
                case 58: operationStatus = "SYS fan 5"; break;
                case 59: operationStatus = "1"; break;
                case 60: operationStatus = "1"; break;
                case 61: operationStatus = (sMB.Contains("Z3")) ? "1" : ""; break;
                case 63: operationStatus = "";break;
                case 65: operationStatus = "CPU"; break;
                case 66: operationStatus = "System"; break;
                case 67: operationStatus = ""; break;
                case 70: operationStatus = "Intel"; break;
                case 72: operationStatus = "Realtek"; break;
                case 82: operationStatus = "1"; break;
                case 83: break;
                case 84: break;
            }

                return operationStatus;
        }
    }
}
