/*
 * Answers numbered queries with text, and fills lookup lists held by the inherited vt object,
 * csFanThreshold and csFanCtl. SystemInfor decides what gets built: the constructor and buildTable
 * run a table builder only when SystemInfor returns a non-empty string for that builder's code.
 * Changing SystemInfor therefore changes which tables exist. Most builders append to two lists in
 * step, a register code list and a value list, so the same position in both forms one pair. Vol1,
 * Vol6 and DDRRef5 hold only values, keyed by position. buildRefVolTable2 reads the first Vol6
 * entry, so it builds Vol6 itself while the shared bBuildVol6 flag is still false.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace CommandCenter.MB.Z390
{
    class MS7B10_1 : Mainboard
    {
        /// <summary>
        /// Upper and lower bounds grouped by name; every lower bound except FSB_Lower is 0. Several
        /// members share a value (Vol4_Upper and Vol5_Upper are both 131000, for example). Turning
        /// such a number back into a name with Enum.ToString can give any of the names that share
        /// it.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,
            FSB_Lower = 97,
            Vol1_Upper = 156000,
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
            Vol7_Upper = 131000,
            Vol7_Lower = 0,
            Vol8_Upper = 131000,
            Vol8_Lower = 0,
            Vol9_Upper = 131000,
            Vol9_Lower = 0,
            Vol10_Upper = 131000,
            Vol10_Lower = 0,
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
            RefVol10_Upper = 351000,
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
        /// <summary>
        /// Members come in _SLV and _PORT pairs for each Vol and RefVol entry, plus CLOCK_GEN and
        /// two HW_MONITOR entries. Values repeat across members: VOL2_SLV, VOL3_SLV, REFVOL8_SLV
        /// and REFVOL10_SLV are all 32. The same caution about converting a value back to a name
        /// applies.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 210,
            VOL1_SLV = 224,
            VOL1_PORT = 0,
            VOL2_SLV = 32,
            VOL2_PORT = 1,
            VOL3_SLV = 32,
            VOL3_PORT = 2,
            VOL4_SLV = 42,
            VOL4_PORT = 3,
            VOL5_SLV = 38,
            VOL5_PORT = 3,
            VOL6_SLV = 132,
            VOL6_PORT = 255,
            VOL7_SLV = 36,
            VOL7_PORT = 1,
            VOL8_SLV = 36,
            VOL8_PORT = 2,
            VOL9_SLV = 36,
            VOL9_PORT = 3,
            VOL10_SLV = 38,
            VOL10_PORT = 1,
            REFVOL1_SLV = 40,
            REFVOL1_PORT = 3,
            REFVOL2_SLV = 40,
            REFVOL2_PORT = 1,
            REFVOL3_SLV = 40,
            REFVOL3_PORT = 2,
            REFVOL4_SLV = 42,
            REFVOL4_PORT = 1,
            REFVOL5_SLV = 224,
            REFVOL5_PORT = 1,
            REFVOL6_SLV = 42,
            REFVOL6_PORT = 2,
            REFVOL7_SLV = 38,
            REFVOL7_PORT = 2,
            REFVOL8_SLV = 32,
            REFVOL8_PORT = 3,
            REFVOL9_SLV = 38,
            REFVOL9_PORT = 1,
            REFVOL10_SLV = 32,
            REFVOL10_PORT = 3,
            HW_MONITOR2 = 92,
            HW_MONITOR3 = 90
        }
        /// <summary>
        /// Set once buildVolTable6 starts filling vt.Vol6. It is written under thisLock.
        /// buildRefVolTable2 reads it without the lock, but the locked check inside buildVolTable6
        /// still decides whether a fill happens.
        /// </summary>
        private bool bBuildVol6 = false;
        /// <summary>
        /// Makes the test-and-set of bBuildVol6 and the fill of Vol6 one step, so two callers of
        /// buildVolTable6 cannot both pass the test.
        /// </summary>
        private object thisLock = new object();

        /// <summary>
        /// Builds three tables up front, each only if SystemInfor returns text for its code: 6 for
        /// Vol1, 11 for Vol6 and 17 for DDRRef5. As SystemInfor is written here, code 11 always
        /// returns "DRAM voltage", so Vol6 is always filled. Code 6 returns text only when sMB
        /// contains "Z3" at the time this runs.
        /// </summary>
        public MS7B10_1()
        {
            if (SystemInfor(6, 0) != "")
            {
                buildVolTable1();
            }
            if (SystemInfor(11, 0) != "")
            {
                buildVolTable6();
            }
            if (SystemInfor(17, 0) != "")
            {
                buildRefVolTable5();
            }
        }
        /// <summary>
        /// vt.Vol1 gets -1 at position 0, then 90000 up to 230000 in steps of 1250 (625 times an
        /// index that advances by 2). Position k from 1 on holds 90000 + 1250 * (k - 1): position 2
        /// is 91250 and position 113 is 230000, 114 entries in all. Nothing clears Vol1, so a
        /// second call appends another full run after the first.
        /// </summary>
        private void buildVolTable1()
        {
            long volBase = 90000L;
            long volTop = 230000L;
            long volTemp = 0L;
            int smbIndex = 0;

            vt.Vol1.Add(-1L);
            // The loop ends only when volTemp equals volTop exactly. volTop - volBase (140000
            // here) must therefore stay a whole multiple of the step; here that multiple is 112.
            do
            {
                volTemp = volBase + 625L * (long)smbIndex;

                vt.Vol1.Add(volTemp);
                smbIndex += 2;

            }
            while (volTemp != volTop);

            return;
        }
        /// <summary>
        /// Fills Vol2ToSMBVal and Vol2 in step as two linear segments, 1000 apart per code. Codes
        /// 45 down to 1 give 60000 to 104000, then codes 128 to 223 give 105000 to 200000. Codes 0
        /// and 46 to 127 get no entry.
        /// </summary>
        private void buildVolTable2()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // (i - 45) is zero or negative, and so is 60000 - 104000, so their product is
                // positive; dividing by -44 makes it negative again, and Math.Abs restores the
                // offset. For i = 44: (-1) * (-44000) / -44 = -1000, giving 61000.
                vt.Vol2.Add(60000 + Math.Abs((i - 45) * (long)(60000 - 104000) / -44L));
            }

            for (int j = 128; j <= 223; j++)
            {
                vt.Vol2ToSMBVal.Add(j);
                vt.Vol2.Add(105000 + Math.Abs((j - 128) * (long)(200000 - 105000) / 95L));
            }

            return;
        }
        /// <summary>
        /// Same layout as buildVolTable2 with other segments. Codes 163 down to 129 give 60000 to
        /// 94000, and codes 0 to 105 give 95000 to 200000, each step 1000. Code 130 gives 60000 +
        /// 33 * 1000 = 93000.
        /// </summary>
        private void buildVolTable3()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(60000 + Math.Abs((i - 163) * (long)(60000 - 94000) / -34L));
            }

            for (int j = 0; j <= 105; j++)
            {
                vt.Vol3ToSMBVal.Add(j);
                vt.Vol3.Add(95000 + Math.Abs(j * (long)(200000 - 95000) / 105L));
            }

            return;
        }
        /// <summary>
        /// Codes 173 down to 129 give 60000 to 104000, then codes 0 to 95 give 105000 to 200000,
        /// step 1000. buildRefVolTable4, 6 and 8 write these same pairs into their own lists, so a
        /// change to one segment may need repeating there.
        /// </summary>
        private void buildVolTable4()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add(60000 + Math.Abs((i - 173) * (long)(60000 - 104000) / -44L));
            }

            for (int j = 0; j <= 95; j++)
            {
                vt.Vol4ToSMBVal.Add(j);
                vt.Vol4.Add(105000 + Math.Abs(j * (long)(200000 - 105000) / 95L));
            }

            return;
        }
        /// <summary>
        /// Codes 188 down to 129 give 60000 to 119000, then codes 0 to 80 give 120000 to 200000,
        /// step 1000: 60 + 81 = 141 pairs.
        /// </summary>
        private void buildVolTable5()
        {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add(60000 + Math.Abs((i - 188) * (long)(60000 - 119000) / -59L));
            }

            for (int j = 0; j <= 80; j++)
            {
                vt.Vol5ToSMBVal.Add(j);
                vt.Vol5.Add(120000 + Math.Abs(j * (long)(200000 - 120000) / 80L));
            }

            return;
        }
        /// <summary>
        /// Fills vt.Vol6 with 60000 to 220000 in steps of 1000: 161 values, with position k holding
        /// 60000 + 1000 * k. Unlike Vol1 and DDRRef5 there is no leading -1. Only the first call
        /// fills the list; every later call, including one from buildRefVolTable2, finds the flag
        /// set and leaves the list as it is.
        /// </summary>
        private void buildVolTable6()
        {
            lock (thisLock)
            {
                long volBase = 60000L;
                long volTop = 220000L;
                long volTemp = 0L;

                if (!bBuildVol6)
                {
                    bBuildVol6 = true;
                    int smbIndex = 0;
                    do
                    {
                        volTemp = volBase + 1000L * (long)smbIndex;
                        vt.Vol6.Add(volTemp);
                        smbIndex++;
                    } while (volTemp != volTop);
                }
            }
            return;
        }
        private void buildVolTable7()
        {
            for (int i = 173; i >= 129; i--)
            {
            }

            for (int j = 0; j <= 95; j++)
            {
            }

            return;
        }
        private void buildVolTable8()
        {
            for (int i = 173; i >= 129; i--)
            {
            }

            for (int j = 0; j <= 95; j++)
            {
            }

            return;
        }
        private void buildVolTable9()
        {
            for (int i = 173; i >= 129; i--)
            {
            }

            for (int j = 0; j <= 95; j++)
            {
            }

            return;
        }
        private void buildVolTable10()
        {
            for (int i = 173; i >= 129; i--)
            {
            }

            for (int j = 0; j <= 95; j++)
            {
            }

            return;
        }
        /// <summary>
        /// Codes 0 to 990 each map to code * 100, from 0 to 99000; code 25 gives 2500.
        /// buildVolOffsetTable2 to 6 build the same 991 pairs into their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add((long)(i * 100));
            }

            return;
        }
        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add((long)(i * 100));
            }

            return;
        }
        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add((long)(i * 100));
            }

            return;
        }
        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add((long)(i * 100));
            }

            return;
        }
        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add((long)(i * 100));
            }

            return;
        }
        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add((long)(i * 100));
            }

            return;
        }
        /// <summary>
        /// Fills the list for one query code on demand. Codes 6 to 11 build Vol1 to Vol6, 13 to 22
        /// build DDRRef to DDRRef10, and 23 to 28 build VolOffset1 to VolOffset6, each only when
        /// SystemInfor returns text for that same code. Codes 29, 52 and 53 fill fan lists with no
        /// such check, and any other code does nothing. Apart from buildVolTable6 and
        /// buildRefVolTable2, builders append without clearing, so building a table twice leaves
        /// two copies.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {

            case 6:
                if (SystemInfor(6, 0) != "")
                {
                    buildVolTable1();
                }
                break;
            case 7:
                if (SystemInfor(7, 0) != "")
                {
                    buildVolTable2();
                }
                break;
            case 8:
                if (SystemInfor(8, 0) != "")
                {
                    buildVolTable3();
                }
                break;
            case 9:
                if (SystemInfor(9, 0) != "")
                {
                    buildVolTable4();
                }
                break;
            case 10:
                if (SystemInfor(10, 0) != "")
                {
                    buildVolTable5();
                }
                break;
            case 11:
                if (SystemInfor(11, 0) != "")
                {
                    buildVolTable6();
                }
                break;
            case 13:
                if (SystemInfor(13, 0) != "")
                {
                    buildRefVolTable();
                }
                break;
            case 14:
                if (SystemInfor(14, 0) != "")
                {
                    buildRefVolTable2();
                }
                break;
            case 15:
                if (SystemInfor(15, 0) != "")
                {
                    buildRefVolTable3();
                }
                break;
            case 16:
                if (SystemInfor(16, 0) != "")
                {
                    buildRefVolTable4();
                }
                break;
            case 17:
                if (SystemInfor(17, 0) != "")
                {
                    buildRefVolTable5();
                }
                break;
            case 18:
                if (SystemInfor(18, 0) != "")
                {
                    buildRefVolTable6();
                }
                break;
            case 19:
                if (SystemInfor(19, 0) != "")
                {
                    buildRefVolTable7();
                }
                break;
            case 20:
                if (SystemInfor(20, 0) != "")
                {
                    buildRefVolTable8();
                }
                break;
            case 21:
                if (SystemInfor(21, 0) != "")
                {
                    buildRefVolTable9();
                }
                break;
            case 22:
                if (SystemInfor(22, 0) != "")
                {
                    buildRefVolTable10();
                }
                break;
            case 23:
                if (SystemInfor(23, 0) != "")
                {
                    buildVolOffsetTable1();
                }
                break;
            case 24:
                if (SystemInfor(24, 0) != "")
                {
                    buildVolOffsetTable2();
                }
                break;
            case 25:
                if (SystemInfor(25, 0) != "")
                {
                    buildVolOffsetTable3();
                }
                break;
            case 26:
                if (SystemInfor(26, 0) != "")
                {
                    buildVolOffsetTable4();
                }
                break;
            case 27:
                if (SystemInfor(27, 0) != "")
                {
                    buildVolOffsetTable5();
                }
                break;
            case 28:
                if (SystemInfor(28, 0) != "")
                {
                    buildVolOffsetTable6();
                }
                break;
            case 29:
                // Adds 50 labels from "100 rpm" to "5000 rpm" in steps of 100; refVref3 = 7 gives
                // "700 rpm".
                for (int refVref3 = 1; refVref3 <= 50; refVref3++)
                {
                    string volData = (refVref3 * 100).ToString() + " rpm";
                    csFanThreshold.Add(volData);
                }
                break;
            case 52:
            // Codes 52 and 53 both append the same four entries, in the order "100", "75", "50",
            // "25".
            case 53://pump fan
                csFanCtl.Add("100");
                csFanCtl.Add("75");
                csFanCtl.Add("50");
                csFanCtl.Add("25");
                break;
            }
            return;
        }
        /// <summary>
        /// Fills DDRRef with codes 254 down to 129 as 124000 to 249000, then codes 0 to 127 as
        /// 250000 to 377000, step 1000 throughout (254 pairs).
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add(124000 + Math.Abs((i - 254) * (long)(124000 - 249000) / -125L));
            }

            for (int j = 0; j <= 127; j++)
            {
                vt.DDRRefToSMBVal.Add(j);
                // The span 250000 - 377000 is negative, so Math.Abs is what makes these values
                // rise. For j = 3: |3 * -127000 / 127| = 3000, giving 253000.
                vt.DDRRef.Add(250000 + Math.Abs(j * (long)(250000 - 377000) / 127L));
            }

            return;
        }

        /// <summary>
        /// Builds DDRRef2 around a midpoint taken from Vol6, so its values depend on another table.
        /// Both DDRRef2 lists are cleared first, so a repeat call replaces them instead of
        /// extending them.
        /// </summary>
        private void buildRefVolTable2()
        {

            int smbIndex = 0;
            if (!bBuildVol6)
            {
                // Vol6 must hold an entry before it is indexed below; this builds it when that has
                // not happened yet.
                buildVolTable6();
            }
            // smbIndex is 0, so mbVol is half the first Vol6 entry. With Vol6 starting at 60000
            // that is 30000, which makes volMin 29500 and volMed 30000.
            long mbVol = smbIndex >= 0 ? vt.Vol6[smbIndex] / 2L : 60000L;
            long smbMin = 1L;
            long volMin = mbVol - 500L;
            long smbMed = 128L;
            long volMed = mbVol;

            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            int smbBase;
            // (29500 - 12000) / 500 + 1 = 36, so the lower segment runs from code 36 down to
            // smbMin, 1.
            smbBase = (int)((volMin - 12000L) / 500L) + 1;
            for (int i = smbBase; i >= smbMin; i--)
            {
                vt.DDRRef2ToSMBVal.Add(i > 127 ? 127 : i);
                // The offset (i - 36) and the divisor (1 - 36) are both zero or negative, so each
                // code below 36 adds 500. Code 36 gives 12000, code 35 gives 12500, and code 1
                // gives 29500, which equals volMin.
                vt.DDRRef2.Add(12000 + Math.Abs((i - smbBase) * (volMin - 12000L) / (smbMin - smbBase)));
            }

            int smbTop;
            // (123500 - 30000) / 500 + 128 gives 315. Codes 128 to 254 then map to 30000 up to
            // 93000 in steps of 500.
            smbTop = (int)((123500L - volMed) / 500L) + (int)smbMed;
            for (int j = (int)smbMed; j <= smbTop && j <= 254; j++)
            {
                vt.DDRRef2ToSMBVal.Add(j > 254 ? 254 : j);
                // The divisor smbTop - smbMed = 187 turns the 93500 span into 500 per code. Code
                // 130 gives 30000 + 2 * 93500 / 187 = 31000.
                vt.DDRRef2.Add(volMed + Math.Abs((j - smbMed) * (123500L - volMed) / (smbTop - smbMed)));
            }
            return;
        }

        /// <summary>
        /// Codes 96 down to 1 give 12000 to 59500, and codes 128 to 255 give 60000 to 123500, both
        /// in steps of 500. Code 129 gives 60500.
        /// </summary>
        private void buildRefVolTable3()
        {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add(12000 + Math.Abs((i - 96) * (long)(12000 - 59500) / -95L));
            }

            for (int j = 128; j <= 255; j++)
            {
                vt.DDRRef3ToSMBVal.Add(j);
                vt.DDRRef3.Add(60000 + Math.Abs((j - 128) * (long)(60000 - 123500) / 127L));
            }

            return;
        }

        private void  buildRefVolTable4()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add(60000 + Math.Abs((i - 173) * (long)(60000 - 104000) / -44L));
            }

            for (int j = 0; j <= 95; j++)
            {
                vt.DDRRef4ToSMBVal.Add(j);
                vt.DDRRef4.Add(105000 + Math.Abs(j * (long)(200000 - 105000) / 95L));
            }

            return;
        }

        /// <summary>
        /// Same pattern as buildVolTable1: DDRRef5 gets -1 at position 0, then 60000 up to 152000
        /// in steps of 500. Position k from 1 on holds 60000 + 500 * (k - 1), and position 185
        /// holds 152000 (186 entries). The exact-hit stop needs volTop - volBase to be a multiple
        /// of 500.
        /// </summary>
        private void buildRefVolTable5()
        {
            long volBase = 60000L;
            long volTop = 152000L;
            long volTemp = 0L;
            int smbIndex = 0;

            vt.DDRRef5.Add(-1L);
            do
            {
                volTemp = volBase + 500L * (long)smbIndex;

                vt.DDRRef5.Add(volTemp);
                smbIndex ++;
            }
            while (volTemp != volTop);

            return;
        }

        private void buildRefVolTable6()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add(60000 + Math.Abs((i - 173) * (long)(60000 - 104000) / -44L));
            }

            for (int j = 0; j <= 95; j++)
            {
                vt.DDRRef6ToSMBVal.Add(j);
                vt.DDRRef6.Add(105000 + Math.Abs(j * (long)(200000 - 105000) / 95L));
            }

            return;
        }

        /// <summary>
        /// Writes the same pairs as buildVolTable2 (codes 45 to 1, then 128 to 223) into the
        /// DDRRef7 lists.
        /// </summary>
        private void buildRefVolTable7()
        {
            for (int i = 45; i >= 1; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(60000 + Math.Abs((i - 45) * (long)(60000 - 104000) / -44L));
            }

            for (int j = 128; j <= 223; j++)
            {
                vt.DDRRef7ToSMBVal.Add(j);
                vt.DDRRef7.Add(105000 + Math.Abs((j - 128) * (long)(200000 - 105000) / 95L));
            }

            return;
        }

        private void buildRefVolTable8()
        {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add(60000 + Math.Abs((i - 173) * (long)(60000 - 104000) / -44L));
            }

            for (int j = 0; j <= 95; j++)
            {
                vt.DDRRef8ToSMBVal.Add(j);
                vt.DDRRef8.Add(105000 + Math.Abs(j * (long)(200000 - 105000) / 95L));
            }

            return;
        }

        /// <summary>
        /// Writes the same pairs as buildVolTable3 (codes 163 to 129, then 0 to 105) into the
        /// DDRRef9 lists.
        /// </summary>
        private void buildRefVolTable9()
        {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000 + Math.Abs((i - 163) * (long)(60000 - 94000) / -34L));
            }

            for (int j = 0; j <= 105; j++)
            {
                vt.DDRRef9ToSMBVal.Add(j);
                vt.DDRRef9.Add(95000 + Math.Abs(j * (long)(200000 - 95000) / 105L));
            }

            return;
        }

        /// <summary>
        /// Codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to 410000,
        /// step 1000 (10 + 81 pairs).
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add(320000 + Math.Abs((i - 138) * (long)(320000 - 329000) / -9L));
            }

            for (int j = 0; j <= 80; j++)
            {
                vt.DDRRef10ToSMBVal.Add(j);
                vt.DDRRef10.Add(330000 + Math.Abs(j * (long)(410000 - 330000) / 80L));
            }

            return;
        }

        /// <summary>
        /// Maps a query code to text: a label, a vendor name, or "1". Any code not listed returns
        /// "", which the builders in this class treat as "do not build". Codes 5, 6 and 61 answer
        /// only when sMB contains "Z3", and codes 74 and 76 return sMB itself.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string result = "";
            switch (info)
            {
            case 73:
                result = "Intel";
                break;
            case 74:
                result = this.sMB;
                break;
            case 75:
                result = "Intel";
                break;
            case 76:
                result = this.sMB;
                break;
            case 77:
                result = "Nuvoton";
                break;
            case 4:
                result = "CPU Ratio";
                break;
            case 1:
                result = "1";
                break;
            case 2:
                result = "1";
                break;
            case 5:
                result = this.sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                break;
            case 32:
                result = "1";
                break;
            case 35:
                result = "1";
                break;
            case 6:
                result = this.sMB.Contains("Z3") ? "CPU Core voltage" : "";
                break;
            case 7:
                result = "SA voltage";
                break;
            case 8:
                result = "IO voltage";
                break;
            case 10:
                result = "PLL OC voltage";
                break;
            case 11:
                result = "DRAM voltage";
                break;
            case 12:
                result = "DDR VREF";
                break;
            case 13:
                result = "DRAM VPP voltage";
                break;
            case 14:
                result = "DRAM CH__A VREF (V)";
                break;
            case 15:
                result = "DRAM CH__B VREF (V)";
                break;
            case 16:
                result = "ST PLL voltage";
                break;
            case 19:
                result = "PCH voltage";
                break;
            case 21:
                result = "DMI voltage";
                break;
            case 39:
                result = "DRAM voltage";
                break;
            case 40:
                result = "CPU IO voltage";
                break;
            case 41:
                result = "CPU SA voltage";
                break;
            case 42:
                result = "PCH voltage";
                break;
            case 52:
                result = "CPU fan 1";
                break;
            case 53:
                result = "PUMP fan 1";
                break;
            case 54:
                result = "SYS fan 1";
                break;
            case 55:
                result = "SYS fan 2";
                break;
            case 56:
                result = "SYS fan 3";
                break;
            case 57:
                result = "SYS fan 4";
                break;
            case 58:
                result = "SYS fan 5";
                break;
            case 59:
                result = "1";
                break;
            case 60:
                result = "1";
                break;
            case 61:
                result = this.sMB.Contains("Z3") ? "1" : "";
                break;
            // Listed, but answers "" just like a code with no case.
            case 63:
                result = "";
                break;
            case 65:
                result = "CPU";
                break;
            case 70:
                result = "Killer";
                break;
            case 72:
                result = "Realtek";
                break;
            case 82:
                result = "1";
                break;
            }
            return result;
        }
    }
}
