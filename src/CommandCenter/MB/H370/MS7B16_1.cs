/*
 * Describes one mainboard model to the rest of the program. SystemInfor answers each SYSTEMINFOR
 * query with a display label, a "1" flag or an empty string. The table builders fill the inherited
 * vt lists so that each settable voltage value sits at the same index as its raw code in the
 * matching ToSMBVal list. Most builders append two runs in fixed steps: the code counts down for
 * the lower voltages, then counts up from 0 or 128 for the higher ones. The constructor and
 * buildTable call a builder only when SystemInfor gives that item a non-empty label, so the chip
 * string sMB decides which Z3-gated tables exist, and the Vol6 table must exist before
 * buildRefVolTable2 reads its first entry.
 */
using CommandCenter;
using System;
using System.Linq;

namespace CommandCenter.MB.H370
{
    class MS7B16_1 :Mainboard
    {
        #region 主機板常數

        /// <summary>
        /// Slave addresses (_SLV) and port numbers (_PORT) for each voltage item, paired by name.
        /// Several members share a value: VOL2_SLV and VOL3_SLV are both 0x20, and REFVOL6 and
        /// REFVOL9 have the same address and port. Converting a number back to this enum therefore
        /// cannot tell which member was meant.
        /// </summary>
        private enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,//clock generator
            VOL1_SLV = 0x80,
            VOL1_PORT = 0,
            VOL2_SLV = 0x20,
            VOL2_PORT = 1,
            VOL3_SLV = 0x20,
            VOL3_PORT = 2,
            VOL4_SLV = 0x2a,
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
            REFVOL9_SLV = 0x2A,
            REFVOL9_PORT = 3,
            REFVOL10_SLV = 0x26,
            REFVOL10_PORT = 1,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }
        /// <summary>
        /// Every _Lower member is 0, so each (long)X_Lower + N term in the builders is just N and
        /// the table values are the literal offsets. In this class, only Vol1_Upper and
        /// RefVol5_Upper feed a builder, each plus 16000 as the last value of its table.
        /// </summary>
        private enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 103,// base clock upper
            FSB_Lower = 97,// base clock lower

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

            /// <summary>
            /// RefVol_Lower serves buildRefVolTable, and RefVolN_Lower for N from 3 to 10 serves
            /// the builder with that number. buildRefVolTable2 uses none of these and works from
            /// the Vol6 table instead.
            /// </summary>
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
        #endregion
        /// <summary>
        /// Builds three tables when the object is created. Vol1 and RefVol5 are built only when sMB
        /// contains "Z3", since SystemInfor returns an empty string for them otherwise. Vol6 is
        /// built in every case because its label is fixed. sMB is read through SystemInfor here, so
        /// it must already be non-null when this body runs, or the Contains calls throw.
        /// </summary>
        public MS7B16_1()
        { 
            if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
            { buildVolTable1(); }


            // Building Vol6 here is what lets buildRefVolTable2 later read vt.Vol6[0].
            if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
            { buildVolTable6(); }
        
            if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
            { buildRefVolTable5(); }

  
        }
        /// <summary>
        /// Fills vt.Vol1 with no matching code list, so a value's position is its setting. The list
        /// starts with -1 and then runs from 60000 to 136000 + 16000 = 152000 in steps of 500,
        /// which is 185 values after the -1.
        /// </summary>
        private void buildVolTable1()
        {
            long lMin = (long)VOLTAGE_THRESHOLD.Vol1_Lower + 60000;
            long lMax = (long)VOLTAGE_THRESHOLD.Vol1_Upper + 16000;
            long lTmp = (long)VOLTAGE_THRESHOLD.Vol1_Lower + 60000;
            int I = 0;
            // The leading -1 shifts every real value up one place: Vol1[1] is 60000 and Vol1[2] is
            // 60500.
            vt.Vol1.Add(-1);
            do {
                lTmp = lMin + (500 * I);
	            vt.Vol1.Add(lTmp);
	            I++;
            } while (lTmp != lMax);
        }
        /// <summary>
        /// Appends 141 pairs to Vol2 and Vol2ToSMBVal. Codes 45 down to 1 give 60000 to 104000, and
        /// codes 128 to 223 give 105000 to 200000, both in steps of 1000. The two lists have to
        /// stay the same length and order, because a value and its code share an index.
        /// </summary>
        private void buildVolTable2()
        {
            
            for (int i = 45; i >= 1; i--)
            {
                vt.Vol2ToSMBVal.Add(i);
                // Code 44 gives (44 - 45) * 44000 / (1 - 45) = 1000, so 61000. The product divides
                // exactly for every code, so integer division never rounds here.
                vt.Vol2.Add((long)VOLTAGE_THRESHOLD.Vol2_Lower + 60000 + (Math.Abs(((i - 45)) * ((long)VOLTAGE_THRESHOLD.Vol2_Lower + 104000 - ((long)VOLTAGE_THRESHOLD.Vol2_Lower + 60000)) / (1 - 45))));
            }
            for (int i = 128; i <= 223; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                // Code 130 gives (130 - 128) * 95000 / 95 = 2000, so 107000.
                vt.Vol2.Add((long)VOLTAGE_THRESHOLD.Vol2_Lower + 105000 + (Math.Abs(((i - 128)) * ((long)VOLTAGE_THRESHOLD.Vol2_Lower + 200000 - ((long)VOLTAGE_THRESHOLD.Vol2_Lower + 105000)) / (223 - 128))));
            }
        }
        /// <summary>
        /// Appends 141 pairs to the Vol3 lists. The 35 codes from 163 down to 129 give 60000 to
        /// 94000, and codes 0 to 105 give 95000 to 200000, in steps of 1000. The highest code of
        /// the first run therefore holds the lowest voltage.
        /// </summary>
        private void buildVolTable3() {
            for (int i = 163; i >= 129; i--)
            {
                vt.Vol3ToSMBVal.Add(i);
                // Code 160 gives (160 - 163) * 34000 / (129 - 163) = 3000, so 63000.
                vt.Vol3.Add((long)VOLTAGE_THRESHOLD.Vol3_Lower + 60000 + (Math.Abs(((i - 163)) * ((long)VOLTAGE_THRESHOLD.Vol3_Lower + 94000 - ((long)VOLTAGE_THRESHOLD.Vol3_Lower + 60000)) / (129 - 163))));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add((long)VOLTAGE_THRESHOLD.Vol3_Lower + 95000 + (Math.Abs((i) * ((long)VOLTAGE_THRESHOLD.Vol3_Lower + 200000 - ((long)VOLTAGE_THRESHOLD.Vol3_Lower + 95000)) / 105)));
            }  
        }
        /// <summary>
        /// Appends 141 pairs to the Vol4 lists. The 40 codes from 168 down to 129 give 60000 to
        /// 99000, and codes 0 to 100 give 100000 to 200000, in steps of 1000.
        /// </summary>
        private void buildVolTable4() {
            for (int i = 168; i >= 129; i--)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)VOLTAGE_THRESHOLD.Vol4_Lower + 60000 + (Math.Abs(((i - 168)) * ((long)VOLTAGE_THRESHOLD.Vol4_Lower + 99000 - ((long)VOLTAGE_THRESHOLD.Vol4_Lower + 60000)) / (129 - 168))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol4ToSMBVal.Add(i);
                vt.Vol4.Add((long)VOLTAGE_THRESHOLD.Vol4_Lower + 100000 + (Math.Abs((i) * ((long)VOLTAGE_THRESHOLD.Vol4_Lower + 200000 - ((long)VOLTAGE_THRESHOLD.Vol4_Lower + 100000)) / 100)));
            }
        }
        /// <summary>
        /// Appends 91 pairs to the Vol5 lists. The 60 codes from 188 down to 129 give 60000 to
        /// 119000, and codes 0 to 30 give 120000 to 150000, in steps of 1000.
        /// </summary>
        private void buildVolTable5() {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)VOLTAGE_THRESHOLD.Vol5_Lower + 60000 + (Math.Abs(((i - 188)) * ((long)VOLTAGE_THRESHOLD.Vol5_Lower + 119000 - ((long)VOLTAGE_THRESHOLD.Vol5_Lower + 60000)) / (129 - 188))));
            }
            for (int i = 0; i <= 30; i++)
            {
                vt.Vol5ToSMBVal.Add(i);
                vt.Vol5.Add((long)VOLTAGE_THRESHOLD.Vol5_Lower + 120000 + (Math.Abs((i) * ((long)VOLTAGE_THRESHOLD.Vol5_Lower + 150000 - ((long)VOLTAGE_THRESHOLD.Vol5_Lower + 120000)) / 30)));
            }
        }
        /// <summary>
        /// Appends 161 pairs to the Vol6 lists. The 60 codes from 188 down to 129 give 60000 to
        /// 119000, and codes 0 to 100 give 120000 to 220000. The first entry, 60000 for code 188,
        /// is the value buildRefVolTable2 halves.
        /// </summary>
        private void buildVolTable6() {
            for (int i = 188; i >= 129; i--)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)VOLTAGE_THRESHOLD.Vol6_Lower + 60000 + (Math.Abs(((i - 188)) * ((long)VOLTAGE_THRESHOLD.Vol6_Lower + 119000 - ((long)VOLTAGE_THRESHOLD.Vol6_Lower + 60000)) / (129 - 188))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.Vol6ToSMBVal.Add(i);
                vt.Vol6.Add((long)VOLTAGE_THRESHOLD.Vol6_Lower + 120000 + (Math.Abs((i) * ((long)VOLTAGE_THRESHOLD.Vol6_Lower + 220000 - ((long)VOLTAGE_THRESHOLD.Vol6_Lower + 120000)) / 100)));
            }
        }
        /// <summary>
        /// Pairs code i with i * 100 for i from 0 to 990, giving 991 entries from 0 to 99000; code
        /// 15, for example, maps to 1500.
        /// </summary>
        private void buildVolOffsetTable1() {

            for (int i = 0; i<= 990; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add(i * 100);
            }
        }
        /// <summary>
        /// Same 0 to 990 mapping as buildVolOffsetTable1, written to the VolOffset2 lists.
        /// </summary>
        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add(i * 100);
            }
        }
        /// <summary>
        /// Same 0 to 990 mapping, written to the VolOffset3 lists.
        /// </summary>
        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add(i * 100);
            }
        }
        /// <summary>
        /// Same 0 to 990 mapping, written to the VolOffset4 lists.
        /// </summary>
        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add(i * 100);
            }
        }
        /// <summary>
        /// Same 0 to 990 mapping, written to the VolOffset5 lists.
        /// </summary>
        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add(i * 100);
            }
        }
        /// <summary>
        /// Same 0 to 990 mapping, written to the VolOffset6 lists.
        /// </summary>
        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 990; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add(i * 100);
            }
        }
        /// <summary>
        /// Builds the list for one SYSTEMINFOR id on request. Voltage, reference and offset ids are
        /// guarded by a non-empty SystemInfor label, so ids this board leaves blank do not touch
        /// their tables. Only buildRefVolTable2 clears its lists first; every other builder
        /// appends, so each call that passes its guard adds another full run.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                // The constructor also builds Vol1 when this label is non-empty.
                case (int)SYSTEMINFOR.Vol1:
                    if (SystemInfor((int)SYSTEMINFOR.Vol1, 0) != "")
                    {   buildVolTable1(); }
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    if (SystemInfor((int)SYSTEMINFOR.Vol2, 0) != "")
                    {   buildVolTable2();}
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    if (SystemInfor((int)SYSTEMINFOR.Vol3, 0) != "")
                    {   buildVolTable3();}
                    break;
                case (int)SYSTEMINFOR.Vol4:
                    if (SystemInfor((int)SYSTEMINFOR.Vol4, 0) != "")
                    {   buildVolTable4();   }
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    if (SystemInfor((int)SYSTEMINFOR.Vol5, 0) != "")
                    {   buildVolTable5();    }
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    if (SystemInfor((int)SYSTEMINFOR.Vol6, 0) != "")
                    {   buildVolTable6();    }
                    break;

                // RefVol1 is served by buildRefVolTable, the builder without a number.
                case (int)SYSTEMINFOR.RefVol1:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol1, 0) != "")
                    {   buildRefVolTable();  }
                    break;
                // buildRefVolTable2 indexes vt.Vol6, so this case depends on the Vol6 table
                // already holding entries.
                case (int)SYSTEMINFOR.RefVol2:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol2, 0) != "")
                    {   buildRefVolTable2();   }
                    break;
                case (int)SYSTEMINFOR.RefVol3:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol3, 0) != "")
                    { buildRefVolTable3(); }
                    break;
                case (int)SYSTEMINFOR.RefVol4:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol4, 0) != "")
                    {buildRefVolTable4();}
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol5, 0) != "")
                    {buildRefVolTable5();}
                    break;
                case (int)SYSTEMINFOR.RefVol6:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol6, 0) != "")
                    { buildRefVolTable6(); }
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol7, 0) != "")
                    { buildRefVolTable7(); }
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol8, 0) != "")
                    { buildRefVolTable8(); }
                    break;
                case (int)SYSTEMINFOR.RefVol9:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol9, 0) != "")
                    { buildRefVolTable9(); }
                    break;
                case (int)SYSTEMINFOR.RefVol10:
                    if (SystemInfor((int)SYSTEMINFOR.RefVol10, 0) != "")
                    { buildRefVolTable10(); }
                    break;

                // Each offset id is guarded in the same way and fills only its own pair of lists.
                case (int)SYSTEMINFOR.Offset1:
                    if (SystemInfor((int)SYSTEMINFOR.Offset1, 0) != "")
                    { buildVolOffsetTable1(); }
                    break;
                case (int)SYSTEMINFOR.Offset2:
                    if (SystemInfor((int)SYSTEMINFOR.Offset2, 0) != "")
                    { buildVolOffsetTable2(); }
                    break;
                case (int)SYSTEMINFOR.Offset3:
                    if (SystemInfor((int)SYSTEMINFOR.Offset3, 0) != "")
                    { buildVolOffsetTable3(); }
                    break;
                case (int)SYSTEMINFOR.Offset4:
                    if (SystemInfor((int)SYSTEMINFOR.Offset4, 0) != "")
                    { buildVolOffsetTable4(); }
                    break;
                case (int)SYSTEMINFOR.Offset5:
                    if (SystemInfor((int)SYSTEMINFOR.Offset5, 0) != "")
                    { buildVolOffsetTable5(); }
                    break;
                case (int)SYSTEMINFOR.Offset6:
                    if (SystemInfor((int)SYSTEMINFOR.Offset6, 0) != "")
                    { buildVolOffsetTable6(); }
                    break;
                // Appends 50 labels to csFanThreshold, from "100 rpm" to "5000 rpm" in steps of
                // 100; I = 7, for example, gives "700 rpm".
                case (int)SYSTEMINFOR.CPUFanThreshold:
                    int I=0;
                    string csTmp="";
                    for (I = 1; I <= 50; I++)
                    {
                        csTmp = (I * 100).ToString() + " rpm";
                        csFanThreshold.Add(csTmp);
                    }
                    break;

                // Both fan ids share this body and append the same four entries, from "100" down
                // to "25", to the one csFanCtl list.
                case (int)SYSTEMINFOR.CPUFan:
                case (int)SYSTEMINFOR.CPUFan2:
                    csFanCtl.Add("100"); 
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
                // The remaining ids are accepted but build nothing, and ids with no case at all
                // also leave the switch with no effect.
                case (int)SYSTEMINFOR.IGDFrequency:

                    break;
                case (int)SYSTEMINFOR.NewShowVoltage:

                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:

                    break;
                case (int)SYSTEMINFOR.ShowHWVol3:

                    break;
                case (int)SYSTEMINFOR.ShowHWPlus:

                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:

                    break;
                case (int)SYSTEMINFOR.ShowHWSA:

                    break;
                case (int)SYSTEMINFOR.ShowHWNB:

                    break;
                case (int)SYSTEMINFOR.HMVol1:

                    break;
                case (int)SYSTEMINFOR.HMVol2:

                    break;
                case (int)SYSTEMINFOR.HMVol3:

                    break;
                case (int)SYSTEMINFOR.HMVol4:

                    break;
                case (int)SYSTEMINFOR.HMVol5:

                    break;
                case (int)SYSTEMINFOR.HMVol6:

                    break;
                case (int)SYSTEMINFOR.HMVol7:

                    break;
                case (int)SYSTEMINFOR.BVCoreToVCCIN:

                    break;
                case (int)SYSTEMINFOR.DisableFanControl:

                    break;
                case (int)SYSTEMINFOR.DisableFanControl1:

                    break;
                case (int)SYSTEMINFOR.DisableFanControl2:

                    break;
                case (int)SYSTEMINFOR.DisableFanControl3:

                    break;

            }
        }
        /// <summary>
        /// Appends 254 pairs to the DDRRef lists. The 126 codes from 254 down to 129 give 124000 to
        /// 249000, and codes 0 to 127 give 250000 to 377000, in steps of 1000.
        /// </summary>
        private void buildRefVolTable()
        {
            for (int i = 254; i >= 129; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                // Code 250 gives (250 - 254) * 125000 / (129 - 254) = 4000, so 128000.
                vt.DDRRef.Add((long)VOLTAGE_THRESHOLD.RefVol_Lower + 124000 + (Math.Abs(((i - 254)) * ((long)VOLTAGE_THRESHOLD.RefVol_Lower + 249000 - ((long)VOLTAGE_THRESHOLD.RefVol_Lower + 124000)) / (129 - 254))));
            }
            for (int i = 0; i <= 127; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((long)VOLTAGE_THRESHOLD.RefVol_Lower + 250000 + (Math.Abs((i) * ((long)VOLTAGE_THRESHOLD.RefVol_Lower + 377000 - ((long)VOLTAGE_THRESHOLD.RefVol_Lower + 250000)) / 127)));
            }   
        }
        /// <summary>
        /// Builds DDRRef2 around half the first Vol6 value instead of fixed constants. It clears
        /// both lists first, so calling it again replaces the table rather than appending to it.
        /// </summary>
        private void buildRefVolTable2()
        {
            int index = 0;
            // With Vol6 from buildVolTable6, Vol6[0] is 60000, so lCmpMid is 30000 and
            // lDecreaseMax below is 29500.
            long lCmpMid = index >= 0 ? vt.Vol6[index] / 2 : 60000;
            long lDecreaseMin = 1;
            long lDecreaseMax = lCmpMid - 500;
            long lBoundary = 128;
            long lIncreaseMin = lCmpMid;
            vt.DDRRef2ToSMBVal.Clear();
            vt.DDRRef2.Clear();

            // (29500 - 12000) / 500 + 1 = 36, so codes 36 down to 1 give 12000 to 29500 in steps
            // of 500, because (i - 36) * 17500 / (1 - 36) equals (36 - i) * 500.
            int iStartPt = (int)(((lDecreaseMax - 12000) / 500) + 1);
            for (int i = iStartPt; i >= lDecreaseMin; i--)
            {
                vt.DDRRef2ToSMBVal.Add(i>127?127:i);
                vt.DDRRef2.Add(12000 + (Math.Abs(((i - iStartPt)) * (lDecreaseMax - 12000) / (lDecreaseMin - iStartPt))));
            }

            // (123500 - 30000) / 500 + 128 = 315. The run stops at code 254, so values run from
            // 30000 to 93000 in steps of 500, each with its own code.
            iStartPt = (int)(((123500 - lIncreaseMin) / 500) + lBoundary);
            for (int i = (int)lBoundary; i <= iStartPt && i <= 254; i++)
            {
                vt.DDRRef2ToSMBVal.Add(i > 254 ? 254 : i);
                // The divisor is 315 - 128 = 187, so each step is 93500 / 187 = 500; code 130
                // gives 30000 + 1000 = 31000.
                vt.DDRRef2.Add(lIncreaseMin + (Math.Abs(((i - lBoundary)) * (123500 - lIncreaseMin) / (iStartPt - lBoundary))));
            }
        }
        /// <summary>
        /// Appends 224 pairs to the DDRRef3 lists. Codes 96 down to 1 give 12000 to 59500 (47500 /
        /// 95 = 500 per code), and codes 128 to 255 give 60000 to 123500 (63500 / 127 = 500 per
        /// code).
        /// </summary>
        private void buildRefVolTable3() {
            for (int i = 96; i >= 1; i--)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((long)VOLTAGE_THRESHOLD.RefVol3_Lower + 12000 + (Math.Abs(((i - 96)) * ((long)VOLTAGE_THRESHOLD.RefVol3_Lower + 59500 - ((long)VOLTAGE_THRESHOLD.RefVol3_Lower + 12000)) / (1 - 96))));
            }
            for (int i = 128; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add(i);
                vt.DDRRef3.Add((long)VOLTAGE_THRESHOLD.RefVol3_Lower + 60000 + (Math.Abs(((i - 128)) * ((long)VOLTAGE_THRESHOLD.RefVol3_Lower + 123500 - ((long)VOLTAGE_THRESHOLD.RefVol3_Lower + 60000)) / (255 - 128))));
            }   
        }
        /// <summary>
        /// Same ranges as buildVolTable4, written to the DDRRef4 lists. Codes 168 down to 129 give
        /// 60000 to 99000, and codes 0 to 100 give 100000 to 200000.
        /// </summary>
        private void buildRefVolTable4() {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)VOLTAGE_THRESHOLD.RefVol4_Lower + 60000 + (Math.Abs(((i - 168)) * ((long)VOLTAGE_THRESHOLD.RefVol4_Lower + 99000 - ((long)VOLTAGE_THRESHOLD.RefVol4_Lower + 60000)) / (129 - 168))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef4ToSMBVal.Add(i);
                vt.DDRRef4.Add((long)VOLTAGE_THRESHOLD.RefVol4_Lower + 100000 + (Math.Abs(((i)) * ((long)VOLTAGE_THRESHOLD.RefVol4_Lower + 200000 - ((long)VOLTAGE_THRESHOLD.RefVol4_Lower + 100000)) / 100)));
            }
        }
        /// <summary>
        /// Same shape as buildVolTable1, with no code list: a leading -1, then 60000 to 136000 +
        /// 16000 = 152000 in steps of 500. The same multiple-of-500 rule applies for the loop to
        /// end.
        /// </summary>
        private void buildRefVolTable5() {
            long lMin = (long)VOLTAGE_THRESHOLD.RefVol5_Lower + 60000;
            long lMax = (long)VOLTAGE_THRESHOLD.RefVol5_Upper + 16000;
            long lTmp = (long)VOLTAGE_THRESHOLD.RefVol5_Lower + 60000;
            int I = 0;
            vt.DDRRef5.Add(-1);
            do
            {
                lTmp = lMin + (500 * I);
                vt.DDRRef5.Add(lTmp);
                I++;
            } while (lTmp != lMax);
        }
        /// <summary>
        /// Same ranges as buildRefVolTable4, written to the DDRRef6 lists.
        /// </summary>
        private void buildRefVolTable6() {
            for (int i = 168; i >= 129; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)VOLTAGE_THRESHOLD.RefVol6_Lower + 60000 + (Math.Abs(((i - 168)) * ((long)VOLTAGE_THRESHOLD.RefVol6_Lower + 99000 - ((long)VOLTAGE_THRESHOLD.RefVol6_Lower + 60000)) / (129 - 168))));
            }
            for (int i = 0; i <= 100; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((long)VOLTAGE_THRESHOLD.RefVol6_Lower + 100000 + (Math.Abs(((i)) * ((long)VOLTAGE_THRESHOLD.RefVol6_Lower + 200000 - ((long)VOLTAGE_THRESHOLD.RefVol6_Lower + 100000)) / 100)));
            }
        }
        /// <summary>
        /// A single upward run of 96 pairs: codes 128 to 223 give 105000 to 200000 in steps of
        /// 1000, with no lower run.
        /// </summary>
        private void buildRefVolTable7() {
            for (int i = 128; i <= 223; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add((long)VOLTAGE_THRESHOLD.RefVol7_Lower + 105000 + (Math.Abs(((i - 128)) * ((long)VOLTAGE_THRESHOLD.RefVol7_Lower + 200000 - ((long)VOLTAGE_THRESHOLD.RefVol7_Lower + 105000)) / (223 - 128))));
            }
        }
        /// <summary>
        /// Appends 141 pairs to the DDRRef8 lists. The 45 codes from 173 down to 129 give 60000 to
        /// 104000, and codes 0 to 95 give 105000 to 200000, in steps of 1000.
        /// </summary>
        private void buildRefVolTable8() {
            for (int i = 173; i >= 129; i--)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)VOLTAGE_THRESHOLD.RefVol8_Lower + 60000 + (Math.Abs(((i - 173)) * ((long)VOLTAGE_THRESHOLD.RefVol8_Lower + 104000 - ((long)VOLTAGE_THRESHOLD.RefVol8_Lower + 60000)) / (129 - 173))));
            }
            for (int i = 0; i <= 95; i++)
            {
                vt.DDRRef8ToSMBVal.Add(i);
                vt.DDRRef8.Add((long)VOLTAGE_THRESHOLD.RefVol8_Lower + 105000 + (Math.Abs(((i)) * ((long)VOLTAGE_THRESHOLD.RefVol8_Lower + 200000 - ((long)VOLTAGE_THRESHOLD.RefVol8_Lower + 105000)) / 95)));
            }
            
        }
        /// <summary>
        /// Same ranges as buildVolTable3, written to the DDRRef9 lists. Codes 163 down to 129 give
        /// 60000 to 94000, and codes 0 to 105 give 95000 to 200000.
        /// </summary>
        private void buildRefVolTable9() {
            for (int i = 163; i >= 129; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)VOLTAGE_THRESHOLD.RefVol9_Lower + 60000 + (Math.Abs(((i - 163)) * ((long)VOLTAGE_THRESHOLD.RefVol9_Lower + 94000 - ((long)VOLTAGE_THRESHOLD.RefVol9_Lower + 60000)) / (129 - 163))));
            }
            for (int i = 0; i <= 105; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add((long)VOLTAGE_THRESHOLD.RefVol9_Lower + 95000 + (Math.Abs(((i)) * ((long)VOLTAGE_THRESHOLD.RefVol9_Lower + 200000 - ((long)VOLTAGE_THRESHOLD.RefVol9_Lower + 95000)) / 105)));
            }
            
        }
        /// <summary>
        /// Appends 91 pairs to the DDRRef10 lists. The 10 codes from 138 down to 129 give 320000 to
        /// 329000, and codes 0 to 80 give 330000 to 410000, in steps of 1000.
        /// </summary>
        private void buildRefVolTable10() {
            for (int i = 138; i >= 129; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)VOLTAGE_THRESHOLD.RefVol10_Lower + 320000 + (Math.Abs(((i - 138)) * ((long)VOLTAGE_THRESHOLD.RefVol10_Lower + 329000 - ((long)VOLTAGE_THRESHOLD.RefVol10_Lower + 320000)) / (129 - 138))));
            }
            for (int i = 0; i <= 80; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((long)VOLTAGE_THRESHOLD.RefVol10_Lower + 330000 + (Math.Abs(((i)) * ((long)VOLTAGE_THRESHOLD.RefVol10_Lower + 410000 - ((long)VOLTAGE_THRESHOLD.RefVol10_Lower + 330000)) / 80)));
            }
        }

        /// <summary>
        /// Maps a SYSTEMINFOR id to a label, to a "1" flag, or to an empty string meaning the board
        /// does not offer the item. Ids with no case also return the empty string, and index is not
        /// read. BaseClock, Vol1, RefVol5 and OCGeniePage answer only when sMB contains "Z3", a
        /// case-sensitive match. NBChip and SBChip return sMB itself.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string strTmp = "";
            switch (info)
            {
                case (int)SYSTEMINFOR.NBVender:
                    strTmp = "Intel";
                    break;
                case (int)SYSTEMINFOR.NBChip:
                    strTmp = sMB;
                    break;
                case (int)SYSTEMINFOR.SBVender:
                    strTmp = "Intel";
                    break;
                case (int)SYSTEMINFOR.SBChip:
		            strTmp = sMB;
		            break;
                case (int)SYSTEMINFOR.SUPERIOVender:
                    strTmp = "Nuvoton";
                    break;
                case (int)SYSTEMINFOR.SUPERIOChip:
                    strTmp = "NCT6797D";
                    break;
                case (int)SYSTEMINFOR.Ratio:
                    strTmp = "CPU Ratio";
                    break;
                case (int)SYSTEMINFOR.GPUFrequency:
                    strTmp = "1";
                    break;
                case (int)SYSTEMINFOR.GPUFrequencyMAX:
                    strTmp = "1";
                    break;
                case (int)SYSTEMINFOR.BaseClock:
                    strTmp = sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
                    break;
                case (int)SYSTEMINFOR.ShowHWVol1:
                    strTmp = "1";
                    break;
                case (int)SYSTEMINFOR.ShowHWGPU:
                    strTmp = "1";
                    break;
                case (int)SYSTEMINFOR.Vol1:
                    strTmp = sMB.Contains("Z3") ? "CPU Core voltage" : "";
                    break;
                case (int)SYSTEMINFOR.Vol2:
                    strTmp = "SA voltage";
                    break;
                case (int)SYSTEMINFOR.Vol3:
                    strTmp = "IO voltage";
                    break;
                case (int)SYSTEMINFOR.Vol5:
                    strTmp = "PLL OC voltage";
                    break;
                case (int)SYSTEMINFOR.Vol6:
                    strTmp = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.DDRVREF:
                    strTmp = "DDR VREF";
                    break;
                case (int)SYSTEMINFOR.RefVol5:
                    strTmp = sMB.Contains("Z3") ? "GT voltage" : "";
                    break;
                case (int)SYSTEMINFOR.RefVol7:
                    strTmp = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.RefVol8:
                    strTmp = "ST PLL voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol2:
                    strTmp = "DRAM voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol3:
                    strTmp = "CPU IO voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol4:
                    strTmp = "CPU SA voltage";
                    break;
                case (int)SYSTEMINFOR.HMVol5:
                    strTmp = "PCH voltage";
                    break;
                case (int)SYSTEMINFOR.CPUFan:
                    strTmp = "CPU fan 1";
                    break;
                case (int)SYSTEMINFOR.CPUFan2:
                    strTmp = "PUMP fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan1:
                    strTmp = "SYS fan 1";
                    break;
                case (int)SYSTEMINFOR.SysFan2:
                    strTmp = "SYS fan 2";
                    break;
                case (int)SYSTEMINFOR.SysFan3:
                    strTmp = "SYS fan 3";
                    break;
                case (int)SYSTEMINFOR.SysFan4:
                    strTmp = "SYS fan 4";
                    break;
                case (int)SYSTEMINFOR.SysFan5:
		            strTmp = "SYS fan 5";
		            break;
                case (int)SYSTEMINFOR.Fan2_4Pin:
                    strTmp = "1";
                    break;
                case (int)SYSTEMINFOR.OverClockPage:
                    strTmp = "1";
                    break;
                case (int)SYSTEMINFOR.OCGeniePage:
                    strTmp = sMB.Contains("Z3")?"1":"";
                    break;
                case (int)SYSTEMINFOR.LEDPage:
                    strTmp = "";
                    break;
                case (int)SYSTEMINFOR.CPUTemp:
                    strTmp = "CPU";
                    break;
                case (int)SYSTEMINFOR.SYSTemp:
                    strTmp = "System";
                    break;
                case (int)SYSTEMINFOR.NBTemp:
                    strTmp = "";
                    break;
                case (int)SYSTEMINFOR.EtherNetID:
                    strTmp = "Intel";
                    break;
                case (int)SYSTEMINFOR.SoundID:
                    strTmp = "Realtek";
                    break;
                case (int)SYSTEMINFOR.SensorPage:
                    strTmp = "1";
                    break;
                // NewFlag and NewBIOS have cases, but they leave strTmp as the empty string.
                case (int)SYSTEMINFOR.NewFlag:

                    break;
                case (int)SYSTEMINFOR.NewBIOS:

                    break;
            }
            return strTmp;
        }
    }
}
