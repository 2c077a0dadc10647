/*
 * Builds the integrated-GPU panel: a GT Ratio combo and a GT Voltage combo filled from the iGPU
 * ini section. Both rows are greyed out when the vga string lacks the tested vendor token. The
 * voltage row is shown only for some board identifiers. Rows are stacked under the title like the
 * other panels.
 */
namespace DPCLatencyTuner.Toolkit
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for iGPUSettings.xaml
    /// </summary>
    public partial class iGPUSettings : System.Windows.Controls.UserControl
    {
        public TitleLabel m_iGPUTitle;
        public LabelWithItem m_Ratio;
        public LabelWithItem m_Voltage;
        public List<LabelWithItem> itemList = new List<LabelWithItem>();
        IniProcessor m_inip;

        public iGPUSettings(IniProcessor inip, string vga)
        {
            InitializeComponent();

            m_inip = inip;

            List<string> list = new List<string>();
            string strTemp = "";
            // iGPU Setting Title
            m_iGPUTitle = new TitleLabel("iGPU Settings", 14);



            list.Clear();
            strTemp = String.Empty;
            // MaxRatio must be an integer string; a missing value counts as 0.
            strTemp = m_inip.getKeyValue("iGPU", "MaxRatio", "0");
            list.Add("Auto");
            // Ratios run from 8 up to MaxRatio inclusive; "12" gives Auto, 8…12. A MaxRatio below
            // 8, including the default "0", leaves just "Auto".
            for (int i = 8; i <= Convert.ToInt32(strTemp); i++)
            {
                list.Add(i.ToString());
            }
            m_Ratio = new LabelWithItem("combo", "GT Ratio", 12, list);
            strTemp = String.Empty;
            strTemp = m_inip.getKeyValue("iGPU", "Ratio", "");
            // "0" and a missing key both mean "Auto"; any other value is written as is.
            if (strTemp == "0" || strTemp == "")
            {
                m_Ratio.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_Ratio.m_cmbItem.Text = strTemp;
            }

            list.Clear();
            strTemp = String.Empty;
            list.Add("Auto");
            // 600 to 2155 mV in 5 mV steps: 312 entries from "0.600" to "2.155", after "Auto".
            for (int i = 600; i <= 2155; i += 5)
            {
                list.Add((i / 1000D).ToString("F3"));
            }

            m_Voltage = new LabelWithItem("combo", "GT Voltage", 12, list);
            strTemp = m_inip.getKeyValue("iGPU", "Voltage", "");
            if (strTemp == "" || strTemp == "0")
            {
                m_Voltage.m_cmbItem.Text = "Auto";
            }
            else
            {
                // Millivolts to volts; for example "1200" becomes "1.200", which is selected only
                // if it appears in the list.
                float fTemp = Convert.ToSingle(strTemp) / 1000;
                m_Voltage.m_cmbItem.Text = "Auto";
                foreach (var item in list)
                {
                    if (item.Equals(fTemp.ToString("F3")))
                    {
                        m_Voltage.m_cmbItem.Text = fTemp.ToString("F3");
                    }
                }
            }

            itemList.Add(m_Ratio);
            itemList.Add(m_Voltage);

            // Both rows are disabled but still shown.
            if (vga.IndexOf("VEN_8086") < 0)
            {
                m_Ratio.SetState(false);
                m_Voltage.SetState(false);
            }

            strTemp = String.Empty;
            strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");
            // Hidden, not Collapsed, so the row keeps its slot. It is made visible only when the
            // sMB identifier contains one of the three tested prefixes.
            m_Voltage.Visibility = Visibility.Hidden;
            if (strTemp.IndexOf("Z1") >= 0 || strTemp.IndexOf("Z2") >= 0 || strTemp.IndexOf("Z3") >= 0)
            {
                m_Voltage.Visibility = Visibility.Visible;
            }

            Canvas.SetLeft(m_iGPUTitle, 0);
            Canvas.SetTop(m_iGPUTitle, 0);
            this.m_main.Children.Add(m_iGPUTitle);

            for (int i = 0; i < itemList.Count; i++)
            {
                Canvas.SetLeft(itemList[i], 0);
                Canvas.SetTop(itemList[i], 28 * i + 42);
                this.m_main.Children.Add(itemList[i]);
            }
        }
    }
}
