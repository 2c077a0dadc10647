/*
 * Builds the other-settings panel: a title and one HPET switch row whose starting state comes from
 * the Other/HPET ini key. The whole panel is collapsed for the board identifiers listed. Layout
 * matches the other panels, with rows 28 units apart starting at 42.
 */
namespace DPCLatencyTuner.Toolkit
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OtherSettings.xaml
    /// </summary>
    public partial class OtherSettings : System.Windows.Controls.UserControl
    {
        public TitleLabel m_OtherTitle;
        public LabelWithItem m_HPET;
        public List<LabelWithItem> itemList = new List<LabelWithItem>();
        IniProcessor m_inip;

        private string strTemp = "";

        public OtherSettings(IniProcessor inip)
        {
            InitializeComponent();

            m_inip = inip;

            List<string> list = new List<string>();
            // Other setting Title
            m_OtherTitle = new TitleLabel("Other Settings", 14);

            list.Clear();
            m_HPET = new LabelWithItem("switch", "HPET", 12, list);
            // Substring test: any value containing "Enabled" turns the switch on, and a missing
            // key (empty string) leaves it off.
            bool isEnabled = m_inip.getKeyValue("Other", "HPET", "").Contains("Enabled");
            // SetStatus only sets IsCheck and the image; it raises no ValueChange.
            this.m_HPET.m_switch.SetStatus(isEnabled);

            strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");

            if (strTemp == "H310" || strTemp == "B360" || strTemp == "H370" || strTemp == "Z390")
            {
                // Collapses the entire panel, not just the row. The row is still built and added
                // below, so m_HPET stays usable by the owner.
                this.Visibility = Visibility.Collapsed;
            }

            itemList.Add(m_HPET);

            Canvas.SetLeft(m_OtherTitle, 0);
            Canvas.SetTop(m_OtherTitle, 0);
            this.m_main.Children.Add(m_OtherTitle);

            for (int i = 0; i < itemList.Count; i++)
            {
                Canvas.SetLeft(itemList[i], 0);
                Canvas.SetTop(itemList[i], 28 * i + 42);
                this.m_main.Children.Add(itemList[i]);
            }


        }
    }
}
