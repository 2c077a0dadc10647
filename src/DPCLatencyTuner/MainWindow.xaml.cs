using System;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Windows;
using System.Windows.Controls;
using CommandCenter.MB;
using DPCLatencyTuner.Toolkit;

namespace DPCLatencyTuner
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		/// <summary>
		/// The vendor's service, which writes the settings file to the BIOS.
		/// </summary>
		const string ServiceName = "MSIDPCLT";

		IniProcessor m_inip;
		CPUSettings m_cpu;
		MemorySettings m_memory;
		iGPUSettings m_igpu;
		OtherSettings m_other;

		/// <summary>
		/// Builds the four panels from the vendor service's settings file and the board profile.
		/// </summary>
		public MainWindow()
		{
			InitializeComponent();

			// The same file Mainboard reads, on the drive that holds the system directory.
			m_inip = new IniProcessor(Environment.SystemDirectory.Substring(0, 2) + "\\PELRAVEL\\MSIDPCLT\\MSIDPCLT.cfg");
			string product;
			Type2_ProductName(out product);
			Mainboard mb = BoardProfile.Create(product, WMI("Win32_BaseBoard", "Version"), m_inip.getKeyValue("getNBVender", "sMB", ""));

			m_cpu = new CPUSettings(m_inip, mb);
			m_memory = new MemorySettings(m_inip, mb);
			m_igpu = new iGPUSettings(m_inip, WMI("Win32_VideoController", "PNPDeviceID"));
			m_other = new OtherSettings(m_inip);

			Place(m_cpu, 20, 20);
			Place(m_memory, 470, 20);
			Place(m_igpu, 470, 230);
			Place(m_other, 470, 360);
		}

		void Place(UIElement panel, double left, double top)
		{
			Canvas.SetLeft(panel, left);
			Canvas.SetTop(panel, top);
			Canvas_Main.Children.Add(panel);
		}

		/// <summary>
		/// The board's product name, such as "Z370 GAMING PLUS (MS-7B45)", from SMBIOS type 2.
		/// </summary>
		public static void Type2_ProductName(out string productName)
		{
			productName = WMI("Win32_BaseBoard", "Product");
		}

		/// <summary>
		/// The property of every instance of a WMI class, joined by ";".
		/// </summary>
		static string WMI(string className, string property)
		{
			return string.Join(";", new ManagementClass(className).GetInstances().Cast<ManagementObject>().Select(mo => Convert.ToString(mo[property])));
		}

		/// <summary>
		/// Writes every row back, hands the file to the service and offers to restart Windows.
		/// </summary>
		private void m_apply_Click(object sender, RoutedEventArgs e)
		{
			// The limit rows were read from the per-core keys when the stored mode was Per Core on
			// the boards that have eight limit rows.
			bool perCore = m_inip.getKeyValue("CPU", "RatioApplyMode", "").IndexOf("Per") >= 0 && m_cpu.m_7RatioLimit != null;
			LabelWithItem[] limits = { m_cpu.m_1RatioLimit, m_cpu.m_2RatioLimit, m_cpu.m_3RatioLimit, m_cpu.m_4RatioLimit, m_cpu.m_5RatioLimit, m_cpu.m_6RatioLimit, m_cpu.m_7RatioLimit, m_cpu.m_8RatioLimit };

			Write(m_cpu.m_RatioApplyMode, "CPU", "RatioApplyMode", false);
			Write(m_cpu.m_Ratio, "CPU", "CPURatio", true);
			for (int i = 0; i < limits.Length; i++)
			{
				if (limits[i] != null)
					Write(limits[i], "CPU", perCore ? "Core" + i + "-PerCore" : (i + 1) + "-CoreRatio", true);
			}
			Write(m_cpu.m_RatioMode, "CPU", "RatioMode", false);
			Write(m_cpu.m_Voltage, "CPU", "CoreVoltage", true);
			Write(m_cpu.m_ActiveCores, "CPU", "ActiveProcessorCores", false);
			Write(m_cpu.m_EIST, "CPU", "EIST", false);
			Write(m_cpu.m_IntelTurboBoost, "CPU", "IntelTurboBoost", false);
			Write(m_cpu.m_IntelVirtual, "CPU", "IntelVirtualizationTech", false);
			Write(m_cpu.m_IntelCState, "CPU", "IntelCState", false);
			Write(m_cpu.m_C1ESupport, "CPU", "C1ESupport", false);
			Write(m_memory.m_Frequency, "DRAM", "Frequency", false);
			Write(m_memory.m_XMP, "DRAM", "XMP", false);
			Write(m_memory.m_Voltage, "DRAM", m_memory.m_Voltage.m_lblItem.Content.ToString().Contains("C/D") ? "DRAM CH_C/D Voltage" : "Voltage", true);
			Write(m_memory.m_TimingMode, "DRAM", "TimingMode", false);
			Write(m_igpu.m_Ratio, "iGPU", "Ratio", true);
			Write(m_igpu.m_Voltage, "iGPU", "Voltage", true);
			Write(m_other.m_HPET, "Other", "HPET", false);

			new ServiceClient(ServiceName).Execute(ServiceCommand.WriteBIOSSetting);

			MessageWindow message = new MessageWindow();
			message.ShowDialog();
			if (message.IsYes)
			{
				Process.Start("shutdown", "/r /t 0");
			}
		}

		/// <summary>
		/// Writes a shown and enabled row in the form it was read: a switch as Enabled or Disabled,
		/// a number's "Auto" as 0 and a voltage in millivolts ("1.200" as 1200).
		/// </summary>
		void Write(LabelWithItem row, string section, string key, bool number)
		{
			Control control = row.m_switch != null ? (Control)row.m_switch : row.m_cmbItem;
			if (!row.IsVisible || !control.IsEnabled)
				return;
			string value = row.m_switch != null ? (row.m_switch.IsCheck ? "Enabled" : "Disabled") : row.m_cmbItem.Text;
			if (number && value == "Auto")
				value = "0";
			else if (number && key.EndsWith("Voltage") && value != "")
				value = Math.Round(Convert.ToDouble(value) * 1000).ToString();
			m_inip.setKeyValue(section, key, value);
		}
	}
}
