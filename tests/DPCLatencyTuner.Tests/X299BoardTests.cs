/*
 * Builds the X299 board MS7A94_1 with a KabyLake CPU twice, before and after a change to a
 * register held by the SMBus stub, and compares the core voltage lists it gives.
 */
using System;
using System.Collections.Generic;
using CommandCenter.Class;
using CommandCenter.MB;
using Xunit;

namespace DPCLatencyTuner.Tests
{
    public class X299BoardTests
    {
        static List<string> CoreVoltages()
        {
            Settings.Write("X299", "KabyLake");
            var mb = (Mainboard)Activator.CreateInstance(typeof(Mainboard).Assembly.GetType("CommandCenter.MB.X99.MS7A94_1"), true);
            Assert.Equal("CPU Core voltage", mb.SystemInfor((int)Mainboard.SYSTEMINFOR.Vol1));
            var list = new List<string>();
            mb.getVolCount((int)Mainboard.SYSTEMINFOR.Vol1, ref list);
            return list;
        }

        // On a KabyLake CPU bit 0 of register 0x58 of the VOL1 controller (0xE0) sets the core voltage step: 5 mV, or 10 mV once set.
        [Fact]
        public void CoreVoltageStepFollowsTheSMBusRegister()
        {
            var before = CoreVoltages();
            // The 302 entries are "Auto" plus 0.600 to 2.100 V at 5 mV, which is 300 steps. At 10
            // mV the same range takes 150 steps, which gives 152 entries with "2.100" at index
            // 151.
            Assert.Equal(302, before.Count);
            Assert.Equal(new[] { "Auto", "0.600", "0.605" }, before.GetRange(0, 3));
            Class_MSISMBService.SetByte(0xE0, 0x58, 1);
            try
            {
                var list = CoreVoltages();
                Assert.Equal(152, list.Count);
                Assert.Equal(new[] { "Auto", "0.600", "0.610" }, list.GetRange(0, 3));
                Assert.Equal("2.100", list[151]);
            }
            finally
            {
                // The register store is static, so the register is reset to 0 even when an
                // assertion fails, so that later boards read 0.
                Class_MSISMBService.SetByte(0xE0, 0x58, 0);
            }
        }
    }
}
