// Stand-in for the Windows system directory, for the tests under Mono on Linux, where
// System.Environment.SystemDirectory is empty. Mainboard builds the settings file's path from its
// drive letter; on Linux C:\PELRAVEL\MSIDPCLT\MSIDPCLT.cfg is then one file name in the working
// folder. The program itself keeps System.Environment.
namespace CommandCenter.MB
{
    static class Environment
    {
        public static string SystemDirectory
        {
            get { return @"C:\Windows\system32"; }
        }
    }
}
