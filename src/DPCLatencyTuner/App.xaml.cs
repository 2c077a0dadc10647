using System;
using System.Windows;
using System.Windows.Threading;
using System.Runtime.InteropServices;

namespace DPCLatencyTuner
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public class App : Application
    {
        private MainWindow main;

        [DllImport("kernel32.dll")]
        public static extern short GetSystemDefaultLangID();
        public string Current_LCID = "";

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            SetLanguageDictionary();
            main = new MainWindow();
            main.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            main.Show();
        }

        public void SetLanguageDictionary()
        {
            short LCID = GetSystemDefaultLangID();
            Current_LCID = LCID.ToString();

            ResourceDictionary dict = new ResourceDictionary();
            try
            {
                dict.Source = new Uri("Langs\\" + Current_LCID + ".xaml", UriKind.Relative);
            }
            catch (Exception)
            {
                dict.Source = new Uri("Langs\\1033.xaml", UriKind.Relative);
            }
            if (dict.Source != null)
            {
                this.Resources.MergedDictionaries.Add(dict);
            }
        }
#pragma warning disable 1591

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            this.Startup += new System.Windows.StartupEventHandler(this.Application_Startup);
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public static void Main() {
            DPCLatencyTuner.App app = new DPCLatencyTuner.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}
