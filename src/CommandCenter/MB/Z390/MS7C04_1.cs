/*
 * Describes one Z390 mainboard model. SystemInfor maps numeric info codes to labels, vendor names
 * or "1" flags, and returns an empty string for any code it does not handle. The constructor and
 * buildTable treat a non-empty label as the gate for filling the voltage tables in vt and the fan
 * lists inherited from Mainboard. Most voltage tables are pairs of parallel lists, one of values
 * and one of the register codes that produce them, and element i of each list belongs together.
 * The builders only append, so running one twice doubles its entries.
 */
using System;

namespace CommandCenter.MB.Z390
{
   internal class MS7C04_1 : Mainboard
   {
      /// <summary>
      /// Most members come in _SLV/_PORT pairs. Several members share a value, for example VOL2_SLV
      /// and VOL3_SLV are both 32 and REFVOL1 to REFVOL3 all hold 40, which C# allows. Converting
      /// such a number back to a name can yield any member that holds it, so compare these by
      /// value, not by name.
      /// </summary>
      private enum DEVICE_SLAVE_ADDRESS
      {
         CLOCK_GEN = 210, //0xd2
         VOL1_SLV = 128, //0x80
         VOL1_PORT = 0,
         VOL2_SLV = 32, //0x20
         VOL2_PORT = 1,
         VOL3_SLV = 32, //0x20
         VOL3_PORT = 2,
         VOL4_SLV = 42,
         VOL4_PORT = 2,
         VOL5_SLV = 38, //0x26
         VOL5_PORT = 3,
         VOL6_SLV = 38, //0x26
         VOL6_PORT = 1,
         REFVOL1_SLV = 40, //0x28
         REFVOL1_PORT = 3,
         REFVOL2_SLV = 40, //0x28
         REFVOL2_PORT = 1,
         REFVOL3_SLV = 40, //0x28
         REFVOL3_PORT = 2,
         REFVOL4_SLV = 42, //0x2A
         REFVOL4_PORT = 1,
         REFVOL5_SLV = 128, //0x80
         REFVOL5_PORT = 1,
         REFVOL6_SLV = 42, //0x2A
         REFVOL6_PORT = 3,
         REFVOL7_SLV = 38, //0x26
         REFVOL7_PORT = 2,
         REFVOL8_SLV = 32, //0x20
         REFVOL8_PORT = 3,
         REFVOL9_SLV = 42, //0x2A
         REFVOL9_PORT = 3,
         REFVOL10_SLV = 38, //0x26
         REFVOL10_PORT = 1,
         HW_MONITOR2 = 92,
         HW_MONITOR3 = 90
      }

      /// <summary>
      /// Members come in _Upper/_Lower pairs, one pair per quantity. Every _Lower is 0, so for a
      /// non-negative reading only the _Upper value sets a real bound.
      /// </summary>
      private enum VOLTAGE_THRESHOLD
      {
         FSB_Upper = 103, //0x00000067
         FSB_Lower = 97, //0x00000061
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

      /// <summary>
      /// Fills up to three tables at construction: Vol1 when SystemInfor(6) has a label, Vol6 when
      /// code 11 has one, and DDRRef5 when code 17 has one. Codes 6 and 17 need sMB to contain
      /// "Z3", and sMB is read when this body runs, after the Mainboard constructor. Code 11 always
      /// has a label, so Vol6 is always built here.
      /// </summary>
      public MS7C04_1()
      {
         if (this.SystemInfor(6, 0) != "")
            this.buildVolTable1();
         if (this.SystemInfor(11, 0) != "")
            this.buildVolTable6();
         if (!(this.SystemInfor(17, 0) != ""))
            return;
         this.buildRefVolTable5();
      }

      /// <summary>
      /// Builds Vol1 with no companion code list: a leading -1, then values from 60000 to 152000 in
      /// steps of 500, which is 1 + 184 + 1 = 186 entries. The do-while stops only when value ==
      /// end, so end − start must be a multiple of 500 or the loop never ends.
      /// </summary>
      private void buildVolTable1()
      {
         long start = 60000;
         long end = 152000;
         long value = 0;
         int step = 0;
         // The -1 shifts every real value up one position, so index 1 holds 60000 and index 185
         // holds 152000.
         this.vt.Vol1.Add(-1L);
         do
         {
            value = start + 500L * (long)step;
            this.vt.Vol1.Add(value);
            ++step;
         }
         while (value != end);
      }

      /// <summary>
      /// Builds Vol2 and Vol2ToSMBVal in step. Codes 45 down to 1 give 60000 up to 104000, then
      /// codes 128 up to 223 give 105000 up to 200000, so the values keep rising by 1000 per entry
      /// across the gap in codes, 141 entries in all. Example: code 40 gives 60000 + |(40 − 45) ×
      /// 44000 / −44| = 60000 + 5000 = 65000.
      /// </summary>
      private void buildVolTable2()
      {
         for (int index = 45; index >= 1L; --index)
         {
            // checked((byte)index) throws OverflowException for a code outside 0..255. Every code
            // range in this class stays inside that range.
            this.vt.Vol2ToSMBVal.Add((int)checked((byte)index));
            // The multiplication is done before the division, so (45 − index) × 1000 comes out
            // exact with no rounding. The quotient is never negative here, so Math.Abs leaves it
            // unchanged.
            this.vt.Vol2.Add(60000L + Math.Abs(unchecked((long)(((long)index - 45L) * 44000L / -44L))));
         }
         for (int index = 128; index <= 223L; ++index)
         {
            this.vt.Vol2ToSMBVal.Add((int)checked((byte)index));
            this.vt.Vol2.Add(105000L + Math.Abs(unchecked((long)(((long)index - 128L) * 95000L / 95L))));
         }
      }

      /// <summary>
      /// Same scheme for Vol3: codes 163 down to 129 give 60000 to 94000, then codes 0 to 105 give
      /// 95000 to 200000, for 35 + 106 = 141 entries.
      /// </summary>
      private void buildVolTable3()
      {
         for (int index = 163; index >= 129L; --index)
         {
            this.vt.Vol3ToSMBVal.Add((int)checked((byte)index));
            this.vt.Vol3.Add(60000L + Math.Abs(unchecked((long)(((long)index - 163L) * 34000L / -34L))));
         }
         for (int index = 0; index <= 105L; ++index)
         {
            this.vt.Vol3ToSMBVal.Add((int)checked((byte)index));
            this.vt.Vol3.Add(95000L + Math.Abs(unchecked((long)((long)index * 105000L / 105L))));
         }
      }

      /// <summary>
      /// Vol4: codes 168 down to 129 give 60000 to 99000, and codes 0 to 100 give 100000 to 200000,
      /// for 141 entries. buildRefVolTable4 and buildRefVolTable6 produce the same numbers into
      /// their own lists.
      /// </summary>
      private void buildVolTable4()
      {
         for (int index = 168; index >= 129L; --index)
         {
            this.vt.Vol4ToSMBVal.Add((int)checked((byte)index));
            this.vt.Vol4.Add(60000L + Math.Abs(unchecked((long)(((long)index - 168L) * 39000L / -39L))));
         }
         for (int index = 0; index <= 100L; ++index)
         {
            this.vt.Vol4ToSMBVal.Add((int)checked((byte)index));
            this.vt.Vol4.Add(100000L + Math.Abs(unchecked((long)((long)index * 100000L / 100L))));
         }
      }

      /// <summary>
      /// Vol5: codes 188 down to 129 give 60000 to 119000, and codes 0 to 30 give 120000 to 150000,
      /// for 60 + 31 = 91 entries.
      /// </summary>
      private void buildVolTable5()
      {
         for (int index = 188; index >= 129L; --index)
         {
            this.vt.Vol5ToSMBVal.Add((int)checked((byte)index));
            this.vt.Vol5.Add(60000L + Math.Abs(unchecked((long)(((long)index - 188L) * 59000L / -59L))));
         }
         for (int index = 0; index <= 30L; ++index)
         {
            this.vt.Vol5ToSMBVal.Add((int)checked((byte)index));
            this.vt.Vol5.Add(120000L + Math.Abs(unchecked((long)((long)index * 30000L / 30L))));
         }
      }

      /// <summary>
      /// Vol6: codes 60 down to 1 give 60000 to 119000, and codes 128 to 228 give 120000 to 220000,
      /// for 161 entries. The constructor already fills Vol6, so a later buildTable(11) appends a
      /// second copy.
      /// </summary>
      private void buildVolTable6()
      {
         for (int index = 60; index >= 1L; --index)
         {
            this.vt.Vol6ToSMBVal.Add((int)checked((byte)index));
            this.vt.Vol6.Add(60000L + Math.Abs(unchecked((long)(((long)index - 60L) * 59000L / -59L))));
         }
         for (int index = 128; index <= 228L; ++index)
         {
            this.vt.Vol6ToSMBVal.Add((int)checked((byte)index));
            this.vt.Vol6.Add(120000L + Math.Abs(unchecked((long)(((long)index - 128L) * 100000L / 100L))));
         }
      }

      /// <summary>
      /// Each offset table maps code n directly to n × 100 for n from 0 to 990, giving 991 entries
      /// from 0 to 99000. The five offset builders that follow repeat this into their own lists.
      /// </summary>
      private void buildVolOffsetTable1()
      {
         for (int index = 0; index <= 990L; ++index)
         {
            this.vt.VolOffset1ToSMBVal.Add(index);
            this.vt.VolOffset1.Add(unchecked((long)index) * 100L);
         }
      }

      private void buildVolOffsetTable2()
      {
         for (int index = 0; index <= 990L; ++index)
         {
            this.vt.VolOffset2ToSMBVal.Add(index);
            this.vt.VolOffset2.Add(unchecked((long)index) * 100L);
         }
      }

      private void buildVolOffsetTable3()
      {
         for (int index = 0; index <= 990L; ++index)
         {
            this.vt.VolOffset3ToSMBVal.Add(index);
            this.vt.VolOffset3.Add(unchecked((long)index) * 100L);
         }
      }

      private void buildVolOffsetTable4()
      {
         for (int index = 0; index <= 990L; ++index)
         {
            this.vt.VolOffset4ToSMBVal.Add(index);
            this.vt.VolOffset4.Add(unchecked((long)index) * 100L);
         }
      }

      private void buildVolOffsetTable5()
      {
         for (int index = 0; index <= 990L; ++index)
         {
            this.vt.VolOffset5ToSMBVal.Add(index);
            this.vt.VolOffset5.Add(unchecked((long)index) * 100L);
         }
      }

      private void buildVolOffsetTable6()
      {
         for (int index = 0; index <= 990L; ++index)
         {
            this.vt.VolOffset6ToSMBVal.Add(index);
            this.vt.VolOffset6.Add(unchecked((long)index) * 100L);
         }
      }

      /// <summary>
      /// Dispatches on a SystemInfor code. Cases 6 to 28 build the matching table only when
      /// SystemInfor returns a non-empty label for that same code. With this class's SystemInfor,
      /// codes 9, 13, 15, 16, 18 and 21 to 28 come back empty, so those cases add nothing, and
      /// codes 6 and 17 depend on sMB containing "Z3". Numbers that have no case leave every list
      /// untouched.
      /// </summary>
      private void buildTable(int Vol)
      {
         int selector = Vol;
         switch (selector)
         {
            case 6:
               if (!(this.SystemInfor(6, 0) != ""))
                  break;
               this.buildVolTable1();
               break;
            case 7:
               if (!(this.SystemInfor(7, 0) != ""))
                  break;
               this.buildVolTable2();
               break;
            case 8:
               if (!(this.SystemInfor(8, 0) != ""))
                  break;
               this.buildVolTable3();
               break;
            case 9:
               if (!(this.SystemInfor(9, 0) != ""))
                  break;
               this.buildVolTable4();
               break;
            case 10:
               if (!(this.SystemInfor(10, 0) != ""))
                  break;
               this.buildVolTable5();
               break;
            case 11:
               if (!(this.SystemInfor(11, 0) != ""))
                  break;
               this.buildVolTable6();
               break;
            case 13:
               if (!(this.SystemInfor(13, 0) != ""))
                  break;
               this.buildRefVolTable();
               break;
            case 15:
               if (!(this.SystemInfor(15, 0) != ""))
                  break;
               this.buildRefVolTable3();
               break;
            case 16:
               if (!(this.SystemInfor(16, 0) != ""))
                  break;
               this.buildRefVolTable4();
               break;
            case 17:
               if (!(this.SystemInfor(17, 0) != ""))
                  break;
               this.buildRefVolTable5();
               break;
            case 18:
               if (!(this.SystemInfor(18, 0) != ""))
                  break;
               this.buildRefVolTable6();
               break;
            case 19:
               if (!(this.SystemInfor(19, 0) != ""))
                  break;
               this.buildRefVolTable7();
               break;
            case 20:
               if (!(this.SystemInfor(20, 0) != ""))
                  break;
               this.buildRefVolTable8();
               break;
            case 21:
               if (!(this.SystemInfor(21, 0) != ""))
                  break;
               this.buildRefVolTable9();
               break;
            case 22:
               if (!(this.SystemInfor(22, 0) != ""))
                  break;
               this.buildRefVolTable10();
               break;
            case 23:
               if (!(this.SystemInfor(23, 0) != ""))
                  break;
               this.buildVolOffsetTable1();
               break;
            case 24:
               if (!(this.SystemInfor(24, 0) != ""))
                  break;
               this.buildVolOffsetTable2();
               break;
            case 25:
               if (!(this.SystemInfor(25, 0) != ""))
                  break;
               this.buildVolOffsetTable3();
               break;
            case 26:
               if (!(this.SystemInfor(26, 0) != ""))
                  break;
               this.buildVolOffsetTable4();
               break;
            case 27:
               if (!(this.SystemInfor(27, 0) != ""))
                  break;
               this.buildVolOffsetTable5();
               break;
            case 28:
               if (!(this.SystemInfor(28, 0) != ""))
                  break;
               this.buildVolOffsetTable6();
               break;
            case 29:
               // Fills csFanThreshold with 50 strings, "100 rpm" through "5000 rpm": rpmStep runs
               // from 1 to 50 and is multiplied by 100 before formatting.
               int rpmStep = 1;
               do
               {
                  string str = checked((object)unchecked(rpmStep * 100)).ToString() + " rpm";
                  this.csFanThreshold.Add(str);
                  checked { ++rpmStep; }
               }
               while (rpmStep <= 50);
               break;
            // Codes 52 and 53 share one list of four strings, from 100 down to 25 in steps of 25.
            // There is no SystemInfor check, so every call appends all four again.
            case 52:
            case 53:
               this.csFanCtl.Add("100");
               this.csFanCtl.Add("75");
               this.csFanCtl.Add("50");
               this.csFanCtl.Add("25");
               break;
         }
      }

      /// <summary>
      /// DDRRef: codes 254 down to 129 give 124000 to 249000, and codes 0 to 127 give 250000 to
      /// 377000, for 126 + 128 = 254 entries. Example: code 130 gives 124000 + (254 − 130) × 1000 =
      /// 248000.
      /// </summary>
      private void buildRefVolTable()
      {
         for (int index = 254; index >= 129L; --index)
         {
            this.vt.DDRRefToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef.Add(124000L + Math.Abs(unchecked((long)(((long)index - 254L) * 125000L / -125L))));
         }
         for (int index = 0; index <= 127L; ++index)
         {
            this.vt.DDRRefToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef.Add(250000L + Math.Abs(unchecked((long)((long)index * 127000L / 127L))));
         }
      }

      /// <summary>
      /// DDRRef3 steps by 500 instead of 1000, because 47500 / 95 and 63500 / 127 both equal 500.
      /// Codes 96 down to 1 give 12000 to 59500, and codes 128 to 255 give 60000 to 123500, for 96
      /// + 128 = 224 entries.
      /// </summary>
      private void buildRefVolTable3()
      {
         for (int index = 96; index >= 1L; --index)
         {
            this.vt.DDRRef3ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef3.Add(12000L + Math.Abs(unchecked((long)(((long)index - 96L) * 47500L / -95L))));
         }
         for (int index = 128; index <= 255L; ++index)
         {
            this.vt.DDRRef3ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef3.Add(60000L + Math.Abs(unchecked((long)(((long)index - 128L) * 63500L / 127L))));
         }
      }

      /// <summary>
      /// Same numbers and code ranges as buildVolTable4, written to DDRRef4 and DDRRef4ToSMBVal.
      /// </summary>
      private void buildRefVolTable4()
      {
         for (int index = 168; index >= 129L; --index)
         {
            this.vt.DDRRef4ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef4.Add(60000L + Math.Abs(unchecked((long)(((long)index - 168L) * 39000L / -39L))));
         }
         for (int index = 0; index <= 100L; ++index)
         {
            this.vt.DDRRef4ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef4.Add(100000L + Math.Abs(unchecked((long)((long)index * 100000L / 100L))));
         }
      }

      /// <summary>
      /// Same layout as buildVolTable1, written to DDRRef5: a leading -1, then 60000 to 152000 in
      /// steps of 500 (186 entries), with no code list. The same multiple-of-500 condition keeps
      /// the loop finite.
      /// </summary>
      private void buildRefVolTable5()
      {
         long start = 60000;
         long end = 152000;
         long value = 0;
         int step = 0;
         this.vt.DDRRef5.Add(-1L);
         do
         {
            value = start + 500L * (long)step;
            this.vt.DDRRef5.Add(value);
            ++step;
         }
         while (value != end);
      }

      /// <summary>
      /// Same numbers and code ranges as buildVolTable4, written to DDRRef6 and DDRRef6ToSMBVal.
      /// </summary>
      private void buildRefVolTable6()
      {
         for (int index = 168; index >= 129L; --index)
         {
            this.vt.DDRRef6ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef6.Add(60000L + Math.Abs(unchecked((long)(((long)index - 168L) * 39000L / -39L))));
         }
         for (int index = 0; index <= 100L; ++index)
         {
            this.vt.DDRRef6ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef6.Add(100000L + Math.Abs(unchecked((long)((long)index * 100000L / 100L))));
         }
      }

      /// <summary>
      /// Same numbers and code ranges as buildVolTable2, written to DDRRef7 and DDRRef7ToSMBVal.
      /// </summary>
      private void buildRefVolTable7()
      {
         for (int index = 45; index >= 1L; --index)
         {
            this.vt.DDRRef7ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef7.Add(60000L + Math.Abs(unchecked((long)(((long)index - 45L) * 44000L / -44L))));
         }
         for (int index = 128; index <= 223L; ++index)
         {
            this.vt.DDRRef7ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef7.Add(105000L + Math.Abs(unchecked((long)(((long)index - 128L) * 95000L / 95L))));
         }
      }

      /// <summary>
      /// DDRRef8: codes 173 down to 129 give 60000 to 104000, and codes 0 to 95 give 105000 to
      /// 200000, for 45 + 96 = 141 entries.
      /// </summary>
      private void buildRefVolTable8()
      {
         for (int index = 173; index >= 129L; --index)
         {
            this.vt.DDRRef8ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef8.Add(60000L + Math.Abs(unchecked((long)(((long)index - 173L) * 44000L / -44L))));
         }
         for (int index = 0; index <= 95L; ++index)
         {
            this.vt.DDRRef8ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef8.Add(105000L + Math.Abs(unchecked((long)((long)index * 95000L / 95L))));
         }
      }

      /// <summary>
      /// Same numbers and code ranges as buildVolTable3, written to DDRRef9 and DDRRef9ToSMBVal.
      /// </summary>
      private void buildRefVolTable9()
      {
         for (int index = 163; index >= 129L; --index)
         {
            this.vt.DDRRef9ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef9.Add(60000L + Math.Abs(unchecked((long)(((long)index - 163L) * 34000L / -34L))));
         }
         for (int index = 0; index <= 105L; ++index)
         {
            this.vt.DDRRef9ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef9.Add(95000L + Math.Abs(unchecked((long)((long)index * 105000L / 105L))));
         }
      }

      /// <summary>
      /// DDRRef10: codes 138 down to 129 give 320000 to 329000, and codes 0 to 80 give 330000 to
      /// 410000, for 10 + 81 = 91 entries.
      /// </summary>
      private void buildRefVolTable10()
      {
         for (int index = 138; index >= 129L; --index)
         {
            this.vt.DDRRef10ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef10.Add(320000L + Math.Abs(unchecked((long)(((long)index - 138L) * 9000L / -9L))));
         }
         for (int index = 0; index <= 80L; ++index)
         {
            this.vt.DDRRef10ToSMBVal.Add((int)checked((byte)index));
            this.vt.DDRRef10.Add(330000L + Math.Abs(unchecked((long)((long)index * 80000L / 80L))));
         }
      }

      /// <summary>
      /// Returns a label, vendor name, board name or the flag "1" for an info code, and an empty
      /// string for any code not listed. The constructor and buildTable treat an empty result as
      /// absent. Codes 5, 6, 17 and 61 answer only when sMB contains "Z3", an ordinal,
      /// case-sensitive test that needs sMB to be non-null. The index argument is not read.
      /// </summary>
      public override string SystemInfor(int info, int index = 0)
      {
         string str = "";
         switch (info)
         {
            case 4:
               str = "CPU Ratio";
               break;
            case 5:
               str = this.sMB.Contains("Z3") ? "Base Clock (MHz)" : "";
               break;
            case 6:
               str = this.sMB.Contains("Z3") ? "CPU Core voltage" : "";
               break;
            case 7:
               str = "SA voltage";
               break;
            case 8:
               str = "IO voltage";
               break;
            case 10:
               str = "PLL OC voltage";
               break;
            case 11:
               str = "DRAM voltage";
               break;
            case 12:
               str = "DDR VREF";
               break;
            case 17:
               str = this.sMB.Contains("Z3") ? "GT voltage" : "";
               break;
            case 19:
               str = "PCH voltage";
               break;
            case 20:
               str = "ST PLL voltage";
               break;
            case 39:
               str = "DRAM voltage";
               break;
            case 40:
               str = "CPU IO voltage";
               break;
            case 41:
               str = "CPU SA voltage";
               break;
            case 42:
               str = "PCH voltage";
               break;
            case 52:
               str = "CPU fan 1";
               break;
            case 53:
               str = "PUMP fan 1";
               break;
            case 54:
               str = "SYS fan 1";
               break;
            case 55:
               str = "SYS fan 2";
               break;
            case 56:
               str = "SYS fan 3";
               break;
            case 57:
               str = "SYS fan 4";
               break;
            case 58:
               str = "SYS fan 5";
               break;
            case 59:
               str = "1";
               break;
            case 60:
               str = "1";
               break;
            case 61:
               str = this.sMB.Contains("Z3") ? "1" : "";
               break;
            case 63:
               str = "";
               break;
            case 65:
               str = "CPU";
               break;
            case 66:
               str = "System";
               break;
            case 67:
               str = "";
               break;
            case 70:
               str = "Intel";
               break;
            case 72:
               str = "Realtek";
               break;
            case 73:
               str = "Intel";
               break;
            case 74:
               // Codes 74 and 76 return sMB itself, so they are empty exactly when sMB is.
               str = this.sMB;
               break;
            case 75:
               str = "Intel";
               break;
            case 76:
               str = this.sMB;
               break;
            case 77:
               str = "Nuvoton";
               break;
            case 82:
               str = "1";
               break;
            // Codes with no case above reach this inner switch. Only 1, 2, 32 and 35 set "1" here;
            // every other code keeps the initial empty string.
            default:
               switch (info)
               {
                  case 1:
                     str = "1";
                     break;
                  case 2:
                     str = "1";
                     break;
                  case 32:
                     str = "1";
                     break;
                  case 35:
                     str = "1";
                     break;
               }
               break;
         }
         return str;
      }
   }
}
