namespace DPCLatencyTuner
{
    public class MainWindow : System.Windows.Window
    {
        public static void Type2_ProductName(out string s) { s = ""; }
    }
}
