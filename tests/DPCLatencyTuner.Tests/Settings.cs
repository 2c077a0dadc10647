using System.IO;

namespace DPCLatencyTuner.Tests
{
    /// <summary>
    /// The vendor service's settings file, at the path Mainboard builds from the system directory.
    /// </summary>
    static class Settings
    {
        public static readonly string Path = CommandCenter.MB.Environment.SystemDirectory.Substring(0, 2) + "\\PELRAVEL\\MSIDPCLT\\MSIDPCLT.cfg";

        public static IniProcessor Write(string chipset, string cpuName = "")
        {
            File.Delete(Path);
            var inip = new IniProcessor(Path);
            inip.setKeyValue("getNBVender", "sMB", chipset);
            inip.setKeyValue("CPU", "CPUName", cpuName);
            return inip;
        }
    }
}
