/*
 * Builds the value tables and labels used for one mainboard model. Most tables are a list of
 * values plus a parallel list of raw codes, filled by appending so that the same index in both
 * lists refers to one setting. The constructor chooses tables by whether the CPU name string
 * contains "KabyLake", and builds some tables only when SystemInfor gives a non-empty label for
 * the matching item number. buildTable applies the same label check to one item at a time. Some
 * step sizes are read through Class_MSISMBService.ByteRead from register 0x58 of a regulator
 * address when the table is built, so those tables follow the current hardware setting.
 */
using System;
using System.Collections.Generic;

namespace CommandCenter.MB.X99
{
    /// <summary>
    /// Board-specific subclass of Mainboard. The base class supplies the shared lists and the CPU
    /// name, and this class supplies only the tables and labels for this board.
    /// </summary>
    internal class MS7B05_2 : Mainboard
    {
        /// <summary>
        /// Raw codes for the VCCIN list. Index k here pairs with index k in VCCIN, and
        /// buidSVIDMailboxTable is the only method that fills either list.
        /// </summary>
        private List<int> VCCINToSMBVal = new List<int>();
        public List<long> VCCIN = new List<long>();

        /// <summary>
        /// The tables are appended to and never cleared, so each build method must run at most once
        /// per instance or its entries appear twice.
        /// </summary>
        public MS7B05_2()
        {
            // The KabyLake result decides whether the Vol1 core table or the Vol2 table is built.
            // SystemInfor uses the same test for labels 6 and 7, which keeps the tables matched
            // with the labels.
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                this.buildVolTable1();
            }
            else
            {
                this.buildVolTable2();
            }

            // Label 11 is a fixed non-empty string in the SystemInfor below, so with that override
            // the Vol6 table is built for every CPU.
            if (this.SystemInfor(11, 0) != "")
            {
                this.buildVolTable6();
            }

            // The DDRRef5 table is built only if SystemInfor returns a label for item 17.
            if (this.SystemInfor(17, 0) != "")
            {
                this.buildRefVolTable5();
            }
        }

        /// <summary>
        /// Bit 0 of register 0x58 on VOL1_SLV picks the step: 0 gives 500, 1 gives 1000. With step
        /// 500, the loop appends 60000, 60500, … 210000, which is 301 values after the -1 entry,
        /// 302 in all. With step 1000, it appends 151 values plus -1.
        /// </summary>
        private void buildCoreTable()
        {
            byte bufVal = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 0x58);
            bufVal &= 0x01;
            long step = (bufVal == 0x00) ? 500 : 1000;

            long begin = 60000L;
            long end = 210000L;
            long buffer = 0;
            int i = 0;

            // The -1 entry sits at index 0, so the first real value is at index 1.
            vt.Vol1.Add(-1);

            // The do-while stops only when buffer equals end exactly. Any new begin, end or step
            // must keep end - begin a multiple of the step, or the loop never ends.
            do
            {
                buffer = begin + (step * i);
                vt.Vol1.Add(buffer);
                i++;
            }

            while (buffer != end);
        }

        /// <summary>
        /// Uses bit 1 of the same register 0x58 rather than bit 0. It appends 120000 to 304000 to
        /// Vol1 with no -1 entry: 369 values with step 500, or 185 with step 1000.
        /// </summary>
        private void buildSVIDTable()
        {
            byte bufVal = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL1_SLV, 0x58);
            bufVal = (byte)((bufVal & 0x02) >> 1);
            long step = (bufVal == 0x00) ? 500 : 1000;

            long begin = 120000L;
            long end = 304000L;
            long buffer = 0;
            int i = 0;

            do
            {
                buffer = begin + (step * i);
                vt.Vol1.Add(buffer);
                i++;
            }

            while (buffer != end);
        }

        /// <summary>
        /// Codes 0x4CD to 0xC28 give 1884 entries, mapped linearly over 120000 to 304000. For
        /// example, code 0x4CE gives 120000 + 1*184000/1883 = 120000 + 97 = 120097 after integer
        /// division truncates. The last code gives 120000 + 1883*184000/1883 = 304000, which
        /// matches the end of the SVID table.
        /// </summary>
        private void buidSVIDMailboxTable()
        {
            for (int i = 0x4CD; i <= 0xC28; i++)
            {
                VCCINToSMBVal.Add(i);
                VCCIN.Add(120000 + (long)Math.Abs((i - 0x4CD) * 184000L / 1883L));
            }
        }

        /// <summary>
        /// On KabyLake CPUs this builds only the core table. On other CPUs it builds the SVID value
        /// table and also the VCCIN code/value pairs.
        /// </summary>
        private void buildVolTable1()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                this.buildCoreTable();
                return;
            }

            this.buildSVIDTable();
            this.buidSVIDMailboxTable();
        }

        /// <summary>
        /// Builds nothing on KabyLake, which matches SystemInfor returning an empty label for item
        /// 7 there.
        /// </summary>
        private void buildVolTable2()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }

            // Despite the names, upper is the top code and lower is the top value. Code i maps to
            // 80000 + i*130000/1300 = 80000 + i*100, so code 0 gives 80000 and code 1300 gives
            // 210000.
            long upper = 1300;
            long lower = 210000;

            // Both lists get -1 first, so code i sits at index i + 1 in both and the two lists
            // stay the same length.
            vt.Vol2.Add(-1);
            vt.Vol2ToSMBVal.Add(-1);

            for (int i = 0; i <= upper; i++)
            {
                vt.Vol2ToSMBVal.Add(i);
                vt.Vol2.Add(80000 + (long)Math.Abs(i * (lower - 80000) / upper));
            }
        }

        /// <summary>
        /// Same layout as the Vol2 table: a -1 pair, then codes 0 to 1300 mapped to 80000 + i*100.
        /// It also builds nothing on KabyLake.
        /// </summary>
        private void buildVolTable3()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }

            long upper = 1300L;
            long lower = 210000L;

            vt.Vol3.Add(-1L);
            vt.Vol3ToSMBVal.Add(-1);

            for (int i = 0; i <= upper; i++)
            {
                vt.Vol3ToSMBVal.Add(i);
                vt.Vol3.Add(80000 + (long)Math.Abs(i * (lower - 80000) / upper));
            }
        }

        /// <summary>
        /// Reads bit 0 of register 0x58, but from VOL4_SLV instead of VOL1_SLV. It appends -1, then
        /// 80000 to 200000: 241 values with step 500, or 121 with step 1000.
        /// </summary>
        private void buildVolTable4()
        {
            byte bufVal = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL4_SLV, 0x58);
            bufVal &= 0x01;
            long step = (bufVal == 0x00) ? 500 : 1000;

            long begin = 80000L;
            long end = 200000L;
            long buffer = 0;
            int i = 0;

            vt.Vol4.Add(-1);

            do
            {
                buffer = begin + (step * i);
                vt.Vol4.Add(buffer);
                i++;
            }

            while (buffer != end);
        }

        /// <summary>
        /// Fixed step of 1000 from 60000 to 200000, giving 141 values with no -1 entry and no code
        /// list. It builds nothing on KabyLake.
        /// </summary>
        private void buildVolTable5()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }

            long begin = 60000;
            long end = 200000;
            long buffer = 0L;
            int i = 0;

            do
            {
                buffer = begin + (long)(1000 * i);
                vt.Vol5.Add(buffer);
                i++;
            }

            while (buffer != end);
        }

        /// <summary>
        /// Same 141 values as the Vol5 table, but it has no CPU check.
        /// </summary>
        private void buildVolTable6()
        {
            long begin = 60000;
            long end = 200000;
            long buffer = 0L;
            int i = 0;

            do
            {
                buffer = begin + (long)(1000 * i);
                vt.Vol6.Add(buffer);
                i++;
            }

            while (buffer != end);
        }

        /// <summary>
        /// Codes 0 to 0x3DE (990), 991 entries, each value is code*100, so 0 to 99000. The other
        /// five offset tables below use the same layout for their own lists.
        /// </summary>
        private void buildVolOffsetTable1()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset1ToSMBVal.Add(i);
                vt.VolOffset1.Add((long)(i * 0x64));
            }
        }

        private void buildVolOffsetTable2()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset2ToSMBVal.Add(i);
                vt.VolOffset2.Add((long)(i * 0x64));
            }
        }

        private void buildVolOffsetTable3()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset3ToSMBVal.Add(i);
                vt.VolOffset3.Add((long)(i * 0x64));
            }
        }

        private void buildVolOffsetTable4()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset4ToSMBVal.Add(i);
                vt.VolOffset4.Add((long)(i * 0x64));
            }
        }

        private void buildVolOffsetTable5()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset5ToSMBVal.Add(i);
                vt.VolOffset5.Add((long)(i * 0x64));
            }
        }

        private void buildVolOffsetTable6()
        {
            for (int i = 0; i <= 0x3DE; i++)
            {
                vt.VolOffset6ToSMBVal.Add(i);
                vt.VolOffset6.Add((long)(i * 0x64));
            }
        }

        /// <summary>
        /// Builds the table for one item number, but only when SystemInfor has a non-empty label
        /// for that item. Each item maps to one build method, so the label table and the build
        /// tables must stay in step. Numbers with no case do nothing.
        /// </summary>
        private void buildTable(int Vol)
        {
            switch (Vol)
            {
                case 6:
                    // Item 6 goes through buildVolTable1, so the KabyLake choice between core and
                    // SVID tables applies here too.
                    if (this.SystemInfor(6, 0) != "")
                    {
                        this.buildVolTable1();
                    }
                    break;
                case 7:
                    if (this.SystemInfor(7, 0) != "")
                    {
                        this.buildVolTable2();
                    }
                    break;
                case 8:
                    if (this.SystemInfor(8, 0) != "")
                    {
                        this.buildVolTable3();
                    }
                    break;
                case 9:
                    if (this.SystemInfor(9, 0) != "")
                    {
                        this.buildVolTable4();
                    }
                    break;
                case 10:
                    if (this.SystemInfor(10, 0) != "")
                    {
                        this.buildVolTable5();
                    }
                    break;
                case 11:
                    if (this.SystemInfor(11, 0) != "")
                    {
                        this.buildVolTable6();
                    }
                    break;
                case 13:
                    if (this.SystemInfor(13, 0) != "")
                    {
                        this.buildRefVolTable();
                    }
                    break;
                case 14:
                    if (this.SystemInfor(14, 0) != "")
                    {
                        this.buildRefVolTable2();
                    }
                    break;
                case 15:
                    if (this.SystemInfor(15, 0) != "")
                    {
                        this.buildRefVolTable3();
                    }
                    break;
                case 16:
                    if (this.SystemInfor(16, 0) != "")
                    {
                        this.buildRefVolTable4();
                    }
                    break;
                // Item 17 has no case in SystemInfor below, so this branch builds nothing while
                // that override is in use.
                case 17:
                    if (this.SystemInfor(17, 0) != "")
                    {
                        this.buildRefVolTable5();
                    }
                    break;
                case 18:
                    if (this.SystemInfor(18, 0) != "")
                    {
                        this.buildRefVolTable6();
                    }
                    break;
                case 19:
                    if (this.SystemInfor(19, 0) != "")
                    {
                        this.buildRefVolTable7();
                    }
                    break;
                case 20:
                    if (this.SystemInfor(20, 0) != "")
                    {
                        this.buildRefVolTable8();
                    }
                    break;
                case 21:
                    if (this.SystemInfor(21, 0) != "")
                    {
                        this.buildRefVolTable9();
                    }
                    break;
                case 22:
                    if (this.SystemInfor(22, 0) != "")
                    {
                        this.buildRefVolTable10();
                    }
                    break;
                case 23:
                    if (this.SystemInfor(23, 0) != "")
                    {
                        this.buildVolOffsetTable1();
                    }
                    break;
                case 24:
                    if (this.SystemInfor(24, 0) != "")
                    {
                        this.buildVolOffsetTable2();
                    }
                    break;
                case 25:
                    if (this.SystemInfor(25, 0) != "")
                    {
                        this.buildVolOffsetTable3();
                    }
                    break;
                case 26:
                    if (this.SystemInfor(26, 0) != "")
                    {
                        this.buildVolOffsetTable4();
                    }
                    break;
                case 27:
                    if (this.SystemInfor(27, 0) != "")
                    {
                        this.buildVolOffsetTable5();
                    }
                    break;
                case 28:
                    if (this.SystemInfor(28, 0) != "")
                    {
                        this.buildVolOffsetTable6();
                    }
                    break;
                // Appends 50 labels from "100 rpm" to "5000 rpm" in steps of 100, with no label
                // check.
                case 29:
                    for (int i = 1; i <= 50; i++)
                    {
                        string name = (i * 100) + " rpm";
                        csFanThreshold.Add(name);
                    }
                    break;
                // Items 52 and 53 share one list. Building both appends the four duty entries
                // twice.
                case 52:
                case 53:
                    csFanCtl.Add("100");
                    csFanCtl.Add("75");
                    csFanCtl.Add("50");
                    csFanCtl.Add("25");
                    break;
            }
        }

        /// <summary>
        /// Codes 0xFE down to 0x81 map to 124000 + (254 - i)*1000: code 0xFE gives 124000 and code
        /// 0x81 gives 249000. Codes 0 to 0x7F then continue at 250000 + i*1000, up to 377000. The
        /// result is 254 rising values, and codes 0x80 and 0xFF have no entry. It builds nothing on
        /// KabyLake.
        /// </summary>
        private void buildRefVolTable()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
            {
                return;
            }

            for (int i = 0xFE; i >= 0x81L; i--)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((124000L + System.Math.Abs((i - 0xFE) * 125000L / -125L)));
            }

            for (int i = 0; i <= 0x7F; i++)
            {
                vt.DDRRefToSMBVal.Add(i);
                vt.DDRRef.Add((250000L + System.Math.Abs(i * 127000L / 127L)));
            }

        }

        private void buildRefVolTable2()
        {
            // 125000 / -125 is evaluated in int as -1000 before the multiply, so each entry
            // matches the first DDRRef table, with codes 0xFE..0x81 giving 124000..249000. There
            // is no CPU check here.
            for (int i = 0xFE; i >= 0x81; i--)
            {
                vt.DDRRef2ToSMBVal.Add(i);
                vt.DDRRef2.Add(124000L + (long)Math.Abs((i - 0xFE) * (125000 / -125)));
            }

            for (int i = 0; i <= 0x7F; i++)
            {
                vt.DDRRef2ToSMBVal.Add(i);
                vt.DDRRef2.Add(250000L + (long)Math.Abs(i * 127000L / 127L));
            }
        }

        /// <summary>
        /// Codes 96 down to 0 give 12000 + (96 - i)*500, from 12000 to 60000. Codes 129 to 255
        /// continue at 60500 up to 123500. Together they form one rising run in steps of 500 with
        /// 224 entries, and codes 97 to 128 have no entry.
        /// </summary>
        private void buildRefVolTable3()
        {
            int step = 500;

            for (int i = 96; i >= 0; i--)
            {
                vt.DDRRef3ToSMBVal.Add((byte)i);
                vt.DDRRef3.Add(12000 + ((96 - i) * step));
            }

            for (int i = 129; i <= 255; i++)
            {
                vt.DDRRef3ToSMBVal.Add((byte)i);
                vt.DDRRef3.Add(60500L + ((i - 129) * step));
            }
        }

        /// <summary>
        /// Same code layout and values as the DDRRef3 table, written to the DDRRef4 lists.
        /// </summary>
        private void buildRefVolTable4()
        {
            int step = 500;

            for (int i = 96; i >= 0; i--)
            {
                vt.DDRRef4ToSMBVal.Add((byte)i);
                vt.DDRRef4.Add(12000 + ((96 - i) * step));
            }

            for (int i = 129; i <= 255; i++)
            {
                vt.DDRRef4ToSMBVal.Add((byte)i);
                vt.DDRRef4.Add(60500L + ((i - 129) * step));
            }
        }

        /// <summary>
        /// A -1 pair first, then codes 0 to 1300. The arithmetic is done in double, so code i gives
        /// 80000 + i*100.0 before the cast, for example code 1300 gives 210000.
        /// </summary>
        private void buildRefVolTable5()
        {
            long upper = 1300L;
            long lower = 210000L;

            vt.DDRRef5.Add(-1L);
            vt.DDRRef5ToSMBVal.Add(-1);

            for (int i = 0; i <= upper; i++)
            {
                vt.DDRRef5ToSMBVal.Add(i);
                vt.DDRRef5.Add((long)(80000 + Math.Abs(i * (lower - 80000.0) / upper)));
            }
        }

        /// <summary>
        /// On SkyLake this uses the 500-step layout of the DDRRef3 table, which matches label 18
        /// reading as a DRAM VREF there. Otherwise codes 0xA8 down to 0x81 give 60000 to 99000 in
        /// steps of 1000 (40 entries). Codes 0 to 0x7F then give 100000 to 227000.
        /// </summary>
        private void buildRefVolTable6()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                int step = 500;

                for (int i = 96; i >= 0; i--)
                {
                    vt.DDRRef6ToSMBVal.Add((byte)i);
                    vt.DDRRef6.Add(12000 + ((96 - i) * step));
                }

                for (int i = 129; i <= 255; i++)
                {
                    vt.DDRRef6ToSMBVal.Add((byte)i);
                    vt.DDRRef6.Add(60500L + ((i - 129) * step));
                }

                // The return stops the non-SkyLake layout from being appended after the SkyLake
                // entries.
                return;
            }

            for (int i = 0xA8; i >= 0x81L; i--)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((60000L + System.Math.Abs((i - 0xA8) * 39000L / -39L)));
            }

            for (int i = 0; i <= 0x7F; i++)
            {
                vt.DDRRef6ToSMBVal.Add(i);
                vt.DDRRef6.Add((100000L + System.Math.Abs(i * 127000L / 127L)));
            }
        }

        /// <summary>
        /// Same pattern as the DDRRef6 table, but on non-SkyLake CPUs the descending part starts at
        /// 0xBC. Codes 0xBC..0x81 give 60000 to 119000 (60 entries), and codes 0 to 0x7F give
        /// 120000 to 247000.
        /// </summary>
        private void buildRefVolTable7()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                int step = 500;

                for (int i = 96; i >= 0; i--)
                {
                    vt.DDRRef7ToSMBVal.Add((byte)i);
                    vt.DDRRef7.Add(12000 + ((96 - i) * step));
                }

                for (int i = 129; i <= 255; i++)
                {
                    vt.DDRRef7ToSMBVal.Add((byte)i);
                    vt.DDRRef7.Add(60500L + ((i - 129) * step));
                }

                return;
            }

            for (int i = 0xBC; i >= 0x81L; i--)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(((long)60000L + System.Math.Abs((i - 0xBC) * 59000L / -59L)));
            }

            for (int i = 0; i <= 0x7F; i++)
            {
                vt.DDRRef7ToSMBVal.Add(i);
                vt.DDRRef7.Add(((long)120000L + System.Math.Abs(i * 127000L / 127L)));
            }
        }

        /// <summary>
        /// Reads bit 1 of register 0x58 on VOL4_SLV for the step. It appends -1, then 80000 to
        /// 200000, with no code list.
        /// </summary>
        private void buildRefVolTable8()
        {
            byte bufVal = (byte)Class_MSISMBService.ByteRead((byte)DEVICE_SLAVE_ADDRESS.VOL4_SLV, 0x58);
            bufVal = (byte)((bufVal & 0x02) >> 1);
            long step = (bufVal == 0x00) ? 500 : 1000;

            long begin = 80000L;
            long end = 200000L;
            long buffer = 0;
            int i = 0;

            vt.DDRRef8.Add(-1);

            do
            {
                buffer = begin + (step * i);
                vt.DDRRef8.Add(buffer);
                i++;
            }

            while (buffer != end);
        }

        /// <summary>
        /// Builds nothing on SkyLake, which matches label 21 being empty there. Otherwise codes
        /// 0xA8..0x81 give 60000 to 99000, and codes 0 to 0x64 give 100000 to 200000 in steps of
        /// 1000 (101 entries).
        /// </summary>
        private void buildRefVolTable9()
        {
            if (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake"))
            {
                return;
            }

            for (int i = 0xA8; i >= 0x81; i--)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(60000L + (long)Math.Abs((i - 0xA8) * 39000 / -39));
            }

            for (int i = 0; i <= 0x64; i++)
            {
                vt.DDRRef9ToSMBVal.Add(i);
                vt.DDRRef9.Add(100000L + (long)Math.Abs(i * 100000 / 100));
            }
        }

        /// <summary>
        /// Same values as the DDRRef9 table but with other codes. Codes 40 down to 1 give 60000 to
        /// 99000, and codes 128 to 228 give 100000 to 200000.
        /// </summary>
        private void buildRefVolTable10()
        {
            for (int i = 40; i >= 1L; i--)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((60000L + System.Math.Abs((i - 40L) * 39000 / -39L)));
            }

            for (int i = 128; i <= 228L; i++)
            {
                vt.DDRRef10ToSMBVal.Add(i);
                vt.DDRRef10.Add((100000L + System.Math.Abs((i - 128L) * 100000 / 100L)));
            }
        }

        /// <summary>
        /// Returns the label for an item number. An empty result marks the item as absent, and the
        /// build methods and buildTable rely on that. Several labels change with the CPU name, and
        /// the index argument is not read. Any number without a case returns the empty string set
        /// at the start.
        /// </summary>
        public override string SystemInfor(int info, int index = 0)
        {
            string infor = "";

            switch (info)
            {
                case 73:
                    infor = "Intel";
                    break;
                case 74:
                    // sMB is a base-class member and is returned as it stands.
                    infor = sMB;
                    break;
                case 75:
                    infor = "Intel";
                    break;
                case 76:
                    infor = sMB;
                    break;
                case 77:
                    infor = "Nuvoton";
                    break;
                case 78:
                    infor = "NCT6795D";
                    break;
                case 2:
                    infor = "1";
                    break;
                case 5:
                    infor = "Base Clock (MHz)";
                    break;
                case 32:
                    infor = "1";
                    break;
                case 6:
                    // KabyLake shows the core label where other CPUs show VCCIN, which matches the
                    // tables buildVolTable1 chooses.
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "CPU Core voltage" : "VCCIN voltage";
                    break;
                case 7:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "CPU Core voltage";
                    break;
                case 8:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "Ring voltage";
                    break;
                case 9:
                    infor = "IO voltage";
                    break;
                case 10:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "DRAM CH_A/B (V)";
                    break;
                case 11:
                    infor = "DRAM CH_C/D (V)";
                    break;
                case 12:
                    infor = "DDR VREF";
                    break;
                case 13:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "DRAM VPP CH_A/B (V)";
                    break;
                case 14:
                    infor = "DRAM VPP CH_C/D (V)";
                    break;
                case 15:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "DRAM VREF CH_C (V)" : "DRAM VREF CH_A (V)";
                    break;
                case 16:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "DRAM VREF CH_D (V)" : "DRAM VREF CH_B (V)";
                    break;
                case 18:
                    // This test is for "SkyLake" rather than "KabyLake", in the same way as the
                    // DDRRef6 and DDRRef7 tables.
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake")) ? "DRAM VREF CH_C (V)" : "PLL voltage";
                    break;
                case 19:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake")) ? "DRAM VREF CH_D (V)" : "PLL OC voltage";
                    break;
                case 20:
                    infor = "SA voltage";
                    break;
                case 21:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("SkyLake")) ? "" : "ST voltage";
                    break;
                case 22:
                    infor = "PCH voltage";
                    break;
                case 23:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "CPU Core voltage offset";
                    break;
                case 24:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "Ring voltage offset";
                    break;
                case 26:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "Uncore voltage offset";
                    break;
                case 38:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "VCCIN voltage";
                    break;
                case 39:
                    infor = "IO voltage";
                    break;
                case 40:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "DRAM CH_A/B voltage";
                    break;
                case 41:
                    infor = "DRAM CH_C/D voltage";
                    break;
                case 42:
                    infor = "SA voltage";
                    break;
                case 43:
                    infor = (MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake")) ? "" : "Ring voltage";
                    break;
                case 52:
                    infor = "CPU fan 1";
                    break;
                case 53:
                    infor = "PUMP fan 1";
                    break;
                case 54:
                    infor = "SYS fan 1";
                    break;
                case 55:
                    infor = "SYS fan 2";
                    break;
                case 56:
                    infor = "SYS fan 3";
                    break;
                case 57:
                    infor = "SYS fan 4";
                    break;


                case 60:
                    infor = "1";
                    break;
                case 61:
                    infor = "1";
                    break;
                case 82:
                    infor = "1";
                    break;
                case 65:
                    infor = "CPU";
                    break;
                case 66:
                    infor = "System";
                    break;
                case 67:
                    infor = "";
                    break;
                case 70:
                    infor = "Intel";
                    break;
                case 72:
                    infor = "Realtek";
                    break;
                // These cases keep the empty label, the same as an unlisted number.
                case 1:
                    break;
                case 83:
                    break;
                case 84:
                    break;
            }

            return infor;
        }

        /// <summary>
        /// Addresses and ports for devices used by this board. Several members share a value, such
        /// as 0xFF or 0x26, and a cast to byte gives the same address for each of them.
        /// </summary>
        enum DEVICE_SLAVE_ADDRESS
        {
            CLOCK_GEN = 0xD2,
            VOL1_SLV = 0xE0,
            VOL1_PORT = 0xE3,
            VOL2_SLV = 0xFF, //not use
            VOL2_PORT = 0xFF, //not use
            VOL3_SLV = 0xFF, //not use
            VOL3_PORT = 0xFF, //not use
            VOL4_SLV = 0xEA,
            VOL4_PORT = 0xE4,
            VOL5_SLV = 0x42, // not use
            VOL5_PORT = 0x01, // not use
            VOL6_SLV = 0x44,
            VOL6_PORT = 0x01,
            REFVOL1_SLV = 0x2A, // not use
            REFVOL1_PORT = 0x03, //not use
            REFVOL2_SLV = 0x28,
            REFVOL2_PORT = 0x03,
            REFVOL3_SLV = 0x26, // not use
            REFVOL3_PORT = 0x02, // not use
            REFVOL4_SLV = 0x26,
            REFVOL4_PORT = 0x03,
            REFVOL5_SLV = 0xFF,
            REFVOL5_PORT = 0xFF,
            REFVOL6_SLV = 0x24,
            REFVOL6_PORT = 0x03,
            REFVOL7_SLV = 0x24,
            REFVOL7_PORT = 0x02,
            REFVOL8_SLV = 0xEA,
            REFVOL8_PORT = 0xE3,
            REFVOL9_SLV = 0x24,
            REFVOL9_PORT = 0x01,
            REFVOL10_SLV = 0x2A,
            REFVOL10_PORT = 0x01,
            VREF_C_SLV = 0x28,
            VREF_C_PORT = 0x01,
            VREF_D_SLV = 0x28,
            VREF_D_PORT = 0x02,
            CPU_PHASE = 0x8A,
            POWER_METER = 0xB4,
            POWERGEN = 0x00,
            HW_MONITOR2 = 0x5C,
            HW_MONITOR3 = 0x5A,
        }

        /// <summary>
        /// Upper and Lower bound pairs for each item. Every Lower bound is 0, and the voltage
        /// bounds use the same scale as the table values above.
        /// </summary>
        enum VOLTAGE_THRESHOLD
        {
            FSB_Upper = 0x67, FSB_Lower = 0x61, Vol1_Upper = 230000, Vol1_Lower = 0,
            Vol2_Upper = 130000, Vol2_Lower = 0, Vol3_Upper = 120000, Vol3_Lower = 0,
            Vol4_Upper = 120000, Vol4_Lower = 0, Vol5_Upper = 141000, Vol5_Lower = 0,
            Vol6_Upper = 141000, Vol6_Lower = 0,
            RefVol_Upper = 281000, RefVol_Lower = 0, RefVol2_Upper = 281000,
            RefVol2_Lower = 0, RefVol3_Upper = 65000, RefVol3_Lower = 0,
            RefVol4_Upper = 65000, RefVol4_Lower = 0, RefVol5_Upper = 120000,
            RefVol5_Lower = 0, RefVol6_Upper = 131000, RefVol6_Lower = 0,
            RefVol7_Upper = 131000, RefVol7_Lower = 0, RefVol8_Upper = 120000,
            RefVol8_Lower = 0, RefVol9_Upper = 131000, RefVol9_Lower = 0,
            RefVol10_Upper = 121000, RefVol10_Lower = 0, VolOffset1_Upper = 5000,
            VolOffset1_Lower = 0, VolOffset2_Upper = 5000, VolOffset2_Lower = 0,
            VolOffset3_Upper = 10000, VolOffset3_Lower = 0, VolOffset4_Upper = 20000,
            VolOffset4_Lower = 0, VolOffset5_Upper = 20000, VolOffset5_Lower = 0,
            VolOffset6_Upper = 20000, VolOffset6_Lower = 0
        }
    }
}
