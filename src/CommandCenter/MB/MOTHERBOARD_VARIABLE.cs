/*
 * Holds program-wide flags and strings as static auto-properties that any code in this assembly
 * can read or set.
 */
namespace CommandCenter.MB
{
    /// <summary>
    /// Nothing here assigns the properties, so until other code sets them the bools read false, the
    /// strings null and fAM4MinRatio 0.
    /// </summary>
    public static class MOTHERBOARD_VARIABLE
    {
        internal static bool bNon_Trubo_CPU { get; set; }
        internal static bool bsidewindow { get; set; }
        internal static bool SupportWifi { get; set; }
        internal static bool bDDR4 { get; set; }
        internal static bool bIGPUDevice { get; set; }
        internal static string GameBoost_Name { get; set; }
        internal static string csWMI_8F { get; set; }
        internal static string cs_OS { get; set; }
        internal static string CPU_Name { get; set; }
        internal static string CPU_Real_Name { get; set; }
        internal static string strSetBLCK { get; set; }
        internal static bool bCreateAPEnd { get; set; }
        internal static float fAM4MinRatio { get; set; }
        internal static bool bWMILog { get; set; }

    }
}
