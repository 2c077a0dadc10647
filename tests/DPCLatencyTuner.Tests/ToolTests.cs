/*
 * Checks IniProcessor, BIOSData and ServiceClient, each against a file or service that the test
 * sets up itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DPCLatencyTuner.Toolkit;
using Xunit;

namespace DPCLatencyTuner.Tests
{
    public class ToolTests
    {
        [Fact]
        public void IniProcessorReadsBackWhatItWrote()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cfg");
            var inip = new IniProcessor(path);
            Assert.True(File.Exists(path));

            inip.setKeyValue("CPU", "CoreVoltage", "1200");
            inip.setKeyValue("CPU", "EIST", "Enabled");
            inip.setKeyValue("CPU", "CoreVoltage", "1250");
            Assert.Equal("1250", inip.getKeyValue("CPU", "CoreVoltage"));
            // A second IniProcessor reads the write back from disk, matching section and key
            // regardless of case, and the repeated CoreVoltage write has replaced 1200. A missing
            // key gives "" with no default, or the default when one is given.
            Assert.Equal("Enabled", new IniProcessor(path).getKeyValue("cpu", "eist", "Disabled"));
            Assert.Equal("", inip.getKeyValue("DRAM", "Voltage"));
            Assert.Equal("0", inip.getKeyValue("CPU", "CPURatio", "0"));
            File.Delete(path);
        }

        [Fact]
        public void BIOSDataKeepsEveryLine()
        {
            string name = Guid.NewGuid() + ".txt";
            string path = AppDomain.CurrentDomain.BaseDirectory + "\\" + name;
            File.WriteAllLines(path, new[] { "// Title = CPU", "// Title", "Token=0x10" });
            var data = new BIOSData { caText = new List<string>() };

            // Read_BIOSData is given only the file name and returns nothing for these lines, yet
            // caText gets all three, the comment lines included.
            Assert.Empty(data.Read_BIOSData(name));
            Assert.Equal(new[] { "// Title = CPU", "// Title", "Token=0x10" }, data.caText);
        }

        [Fact]
        public void ServiceClientSendsTheCommandToItsService()
        {
            ServiceController.Install("Other");
            // Installed is static and Install replaces any earlier entry, so this service's
            // command list starts empty.
            ServiceController.Service service = ServiceController.Install("MSIDPCLT");

            new ServiceClient("MSIDPCLT").Execute(ServiceCommand.WriteBIOSSetting);

            Assert.Equal(new[] { 128 }, service.Commands);
            Assert.Empty(ServiceController.Installed["Other"].Commands);
            // The stub's name lookup is case-sensitive, and ServiceClient is expected to throw
            // NullReferenceException for a name it does not find.
            Assert.Throws<NullReferenceException>(() => new ServiceClient("msidpclt"));
        }
    }
}
