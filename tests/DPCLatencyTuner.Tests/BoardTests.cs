/*
 * Checks, for each board class, that the strings a board lists for its voltage labels match its
 * voltage tables, then checks a few boards by value and BoardProfile's choice of class. Each board
 * is built only after Settings.Write has deleted and rewritten the one settings file that all
 * tests share, with that board's chipset and CPU name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommandCenter.MB;
using Xunit;

namespace DPCLatencyTuner.Tests
{
    public class BoardTests
    {
        // Only the X299 boards build other tables for a KabyLake CPU.
        public static IEnumerable<object[]> Boards()
        {
            // Yields one case per Mainboard subclass, named by its full name without
            // "CommandCenter.MB.", such as "Z370.MS7B45_1". Boards in an X99 namespace get a
            // second case, with a KabyLake CPU.
            return typeof(Mainboard).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(Mainboard)))
                .SelectMany(t => (t.Namespace.EndsWith("X99") ? new[] { "SkyLake", "KabyLake" } : new[] { "SkyLake" }).Select(cpu => new object[] { t.FullName.Replace("CommandCenter.MB.", ""), cpu }));
        }

        static Mainboard Build(string board, string cpuName)
        {
            // The folder before the dot is the chipset, but the X99 folder is written to the file
            // as "X299", so "X99.MS7A94_1" is built with sMB set to X299.
            string chipset = board.Split('.')[0];
            Settings.Write(chipset == "X99" ? "X299" : chipset, cpuName);
            return (Mainboard)Activator.CreateInstance(typeof(Mainboard).Assembly.GetType("CommandCenter.MB." + board), true);
        }

        [Theory]
        [MemberData(nameof(Boards))]
        public void VoltageListsFollowTheirLabels(string board, string cpuName)
        {
            Mainboard mb = Build(board, cpuName);
            // The CPU core voltage is Vol2 on X299 boards without a KabyLake CPU, Vol1 elsewhere (CPUSettings).
            bool vol2Core = board.StartsWith("X99") && cpuName != "KabyLake";
            // Each label id maps to the table its string list must mirror; the GET_VAL MEM_VOLT
            // value is cast to serve as a SYSTEMINFOR key, paired with Vol6.
            var tables = new Dictionary<Mainboard.SYSTEMINFOR, List<long>>
            {
                { vol2Core ? Mainboard.SYSTEMINFOR.Vol2 : Mainboard.SYSTEMINFOR.Vol1, vol2Core ? mb.vt.Vol2 : mb.vt.Vol1 },
                { (Mainboard.SYSTEMINFOR)Mainboard.GET_VAL.MEM_VOLT, mb.vt.Vol6 },
                { Mainboard.SYSTEMINFOR.RefVol5, mb.vt.DDRRef5 },
            };
            foreach (var table in tables)
            {
                var list = new List<string>();
                mb.getVolCount((int)table.Key, ref list);
                Assert.Equal(table.Value.Count, list.Count);
                // CPUSettings asks X299 boards for Vol2 whatever its label.
                if (mb.SystemInfor((int)table.Key) == "" && table.Key != Mainboard.SYSTEMINFOR.Vol2)
                    Assert.Empty(list);
                else
                    Assert.NotEmpty(list);
            }
        }

        [Fact]
        public void BoardGivesItsCoreVoltages()
        {
            Mainboard mb = Build("Z370.MS7B45_1", "");
            var list = new List<string>();

            mb.getVolCount(6, ref list);

            Assert.Equal("CPU Core voltage", mb.SystemInfor(6));
            // The 192 entries are "Auto" followed by 0.600 to 1.550 V in 5 mV steps: (1.550 -
            // 0.600) / 0.005 = 190 steps, which gives 191 voltages.
            Assert.Equal(192, list.Count);
            Assert.Equal(new[] { "Auto", "0.600", "0.605" }, list.GetRange(0, 3));
            Assert.Equal("1.550", list[191]);
        }

        [Fact]
        public void ProductPicksItsBoardClass()
        {
            Settings.Write("H370");
            // MS7B22_2 exists under both H370 and B360, so only the chipset argument tells the two
            // apart; version "2.1" gives the suffix "_2".
            Mainboard mb = BoardProfile.Create("H370 GAMING PLUS (MS-7B22)", "2.1", "H370");
            Assert.Equal("CommandCenter.MB.H370.MS7B22_2", mb.GetType().FullName);
            Assert.Equal("DRAM voltage", mb.SystemInfor((int)Mainboard.GET_VAL.MEM_VOLT));
            Settings.Write("B360");
            mb = BoardProfile.Create("B360 GAMING PLUS (MS-7B22)", "2.0", "B360");
            Assert.Equal("CommandCenter.MB.B360.MS7B22_2", mb.GetType().FullName);
            Assert.Equal("DRAM voltage", mb.SystemInfor((int)Mainboard.GET_VAL.MEM_VOLT));
            Assert.Equal("CommandCenter.MB.Z370.MS7B45_1", BoardProfile.Create("Z370 GAMING PLUS (MS-7B45)", "1.0", "Z370").GetType().FullName);
            // No class is expected for MS-7C37, so the plain Mainboard comes back, as it does for
            // an empty product that fails the MS- match.
            Assert.Equal(typeof(Mainboard), BoardProfile.Create("X570 BOARD (MS-7C37)", "1.0", "X570").GetType());
            Assert.Equal(typeof(Mainboard), BoardProfile.Create("", "", "").GetType());
        }

        [Fact]
        public void MainboardListsItsTables()
        {
            Settings.Write("");
            var mb = new Mainboard();
            mb.vt.Vol1.AddRange(new long[] { -1, 120000 });
            mb.vt.Vol6.AddRange(new long[] { 135000 });
            mb.csFanThreshold.AddRange(new[] { "50", "60" });
            var list = new List<string> { "old" };

            // The list is expected to be replaced, not appended to. The -1 entry shows as "Auto"
            // and 120000 as "1.200", that is, the value over 100000 to three decimals. The fan
            // threshold gives its csFanThreshold strings but returns 0, and Ratio returns 0 and
            // clears the list.
            Assert.Equal(2, mb.getVolCount(6, ref list));
            Assert.Equal(new[] { "Auto", "1.200" }, list);
            Assert.Equal(1, mb.getVolCount((int)Mainboard.GET_VAL.MEM_VOLT, ref list));
            Assert.Equal(new[] { "1.350" }, list);
            Assert.Equal(0, mb.getVolCount((int)Mainboard.SYSTEMINFOR.CPUFanThreshold, ref list));
            Assert.Equal(new[] { "50", "60" }, list);
            Assert.Equal(0, mb.getVolCount((int)Mainboard.SYSTEMINFOR.Ratio, ref list));
            Assert.Empty(list);
        }

        [Fact]
        public void VoltageDiscountIsTheDistance()
        {
            var mb = new Mainboard();
            // The discount is the absolute difference, 30000 whichever argument is larger.
            Assert.Equal(30000, mb.GetVoltageDiscount(150000, 120000));
            Assert.Equal(30000, mb.GetVoltageDiscount(120000, 150000));
        }
    }
}
