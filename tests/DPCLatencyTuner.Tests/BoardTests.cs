using System;
using System.Collections.Generic;
using System.Linq;
using CommandCenter.MB;
using Xunit;

namespace DPCLatencyTuner.Tests
{
    public class BoardTests
    {
        // Their constructors are empty, so their lists stay empty whatever SystemInfor says.
        static readonly string[] EmptyConstructors = { "B150.MS7972_2", "B150.MS7981_2", "B150.MS7982_3", "B150.MS7993_1" };

        public static IEnumerable<object[]> Boards()
        {
            return typeof(Mainboard).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(Mainboard)))
                .SelectMany(t => new[] { "SkyLake", "KabyLake" }.Select(cpu => new object[] { t.FullName.Replace("CommandCenter.MB.", ""), cpu }));
        }

        static Mainboard Build(string board, string cpuName)
        {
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
                else if (!EmptyConstructors.Contains(board))
                    Assert.NotEmpty(list);
            }
        }
    }
}
