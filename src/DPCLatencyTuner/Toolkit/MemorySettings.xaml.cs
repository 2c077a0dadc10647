/*
 * Builds the memory panel: a title and five LabelWithItem rows (frequency, adjusted frequency,
 * XMP, voltage, timing mode). The rows are filled from the DRAM section of an IniProcessor and
 * from the voltage values the Mainboard object reports. Each row's choices and starting text come
 * from ini keys. Some rows are disabled depending on those values or on the board identifier under
 * getNBVender/sMB. No callbacks are wired here; owners reach the rows through the public fields.
 */
namespace DPCLatencyTuner.Toolkit
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MemorySettings.xaml
    /// </summary>
    public partial class MemorySettings : System.Windows.Controls.UserControl
    {
        public TitleLabel m_MemoryTitle;
        public LabelWithItem m_Frequency;
        public LabelWithItem m_AdjustedFrequency;
        public LabelWithItem m_TimingMode;
        public LabelWithItem m_XMP;
        public LabelWithItem m_Voltage;
        /// <summary>
        /// Insertion order sets vertical order, so timing mode appears last even though it is built
        /// third.
        /// </summary>
        public List<LabelWithItem> itemList = new List<LabelWithItem>();
        IniProcessor m_inip;

        public MemorySettings(IniProcessor inip, CommandCenter.MB.Mainboard _mb)
        {
            InitializeComponent();

            m_inip = inip;

            List<string> list = new List<string>();
            string strTemp = "";
            int len = 0;

            strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");
            // Exact string match; isX299 both disables the frequency row and switches the voltage
            // caption and ini key.
            bool isX299 = strTemp == "X299" ? true : false;

            #region Memory
            //Memory setting Title
            m_MemoryTitle = new TitleLabel("Memory Settings", 14);

            list.Clear();
            strTemp = String.Empty;
            len = 0;
            // FrequencyCount must parse as an integer, and Convert throws on other text. Keys
            // Frequency1..FrequencyN are read in order, so a count of 3 gives three entries; a
            // missing key adds an empty string.
            len = Convert.ToInt32(m_inip.getKeyValue("DRAM", "FrequencyCount", "0"));

            for (int i = 0; i < len; i++)
            {
                strTemp = m_inip.getKeyValue("DRAM", "Frequency" + (i + 1).ToString(), "");
                list.Add(strTemp);
            }
            m_Frequency = new LabelWithItem("combo", "DRAM Frequency", 12, list);
            m_Frequency.m_cmbItem.Text = m_inip.getKeyValue("DRAM", "Frequency", "");

            // Set X299 Frequency to unselectable , for this can be automatically changed by system after restart .
            if (isX299)
            {
                this.m_Frequency.SetState(false);
            }
            list.Clear();
            strTemp = String.Empty;
            strTemp = m_inip.getKeyValue("DRAM", "AdjustedDRAMFrequency", "");
            list.Add(strTemp);
            m_AdjustedFrequency = new LabelWithItem("label", "Adjusted DRAM Frequency", 12, list);
            // An empty value leaves a greyed empty label; otherwise, for example, "3200" is shown
            // as "3200 MHz".
            if (strTemp == "")
            {
                m_AdjustedFrequency.SetState(false);
            }
            else
            {
                m_AdjustedFrequency.SetState(true);
                m_AdjustedFrequency.m_lblvalue.Content = strTemp + " MHz";
            }

            list.Clear();
            list.Add("Auto");
            list.Add("Link");
            list.Add("Unlink");
            m_TimingMode = new LabelWithItem("combo", "DRAM Timing Mode", 12, list);
            m_TimingMode.m_cmbItem.Text = m_inip.getKeyValue("DRAM", "TimingMode", "");

            list.Clear();
            strTemp = String.Empty;
            len = 4;
            // Stops at the first of XMPMode1..XMPMode4 whose value is not "0" and keeps that
            // value. If all four are "0", strTemp ends as "0". A missing key reads as "" and also
            // stops the loop.
            for (int i = 0; i < len; i++)
            {
                strTemp = m_inip.getKeyValue("DRAM", "XMPMode" + (i + 1).ToString(), "");
                if (strTemp != "0")
                {
                    break;
                }
            }
            // "1" gives a Disabled/Enabled list. Any other value gives Disabled/Profile 1/Profile
            // 2, and that row is greyed only when all four keys were "0".
            if (strTemp == "1")
            {
                list.Add("Disabled");
                list.Add("Enabled");
                m_XMP = new LabelWithItem("combo", "Extreme Memory Profile(X.M.P)", 12, list);
                m_XMP.m_cmbItem.Text = m_inip.getKeyValue("DRAM", "XMP", "Disabled");
            }
            else
            {
                list.Add("Disabled");
                list.Add("Profile 1");
                list.Add("Profile 2");
                m_XMP = new LabelWithItem("combo", "Extreme Memory Profile(X.M.P)", 12, list);
                m_XMP.m_cmbItem.Text = m_inip.getKeyValue("DRAM", "XMP", "Disabled");

                if (strTemp == "0")
                {
                    m_XMP.SetState(false);
                }
            }

            list.Clear();
            strTemp = string.Empty;

            bool isChipset = true;

            string strProductName = string.Empty;
            // Any exception from the product-name lookup is swallowed and treated as an empty
            // name, which leaves isChipset true.
            try
            {
                MainWindow.Type2_ProductName(out strProductName);
            }
            catch
            {
                strProductName = string.Empty;
            }

            // Case-insensitive substring test on the product name; a match only affects the
            // voltage caption and ini key below.
            if (strProductName.IndexOf("7B40", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                isChipset = false;
            }


            // X299 & DIMM_00 BIOS not has this
            if (_mb.SystemInfor((int)CommandCenter.MB.Mainboard.GET_VAL.MEM_VOLT, 0) == "")
            {
                list.Add("Auto");

                this.m_Voltage = new LabelWithItem("combo", isX299 == true && isChipset == true ? "DRAM CH__C/D Voltage"//满足红线需求，将显示更改为“CH_C/D”
                                              : "DRAM Voltage"
                                             , 12, list);
                m_Voltage.SetState(false);
                m_Voltage.m_cmbItem.Text = "Auto";
            }
            // 获取当前主板所添加的电压值
            else
            {
                _mb.getVolCount((int)CommandCenter.MB.Mainboard.GET_VAL.MEM_VOLT, ref list);
                // Sorts as strings, which puts values like "1.200" before "1.350" while they share
                // the same digit layout. "Auto" is inserted afterwards so it stays first.
                list.Sort();
                list.Insert(0, "Auto");
                this.m_Voltage = new LabelWithItem("combo", isX299 == true && isChipset == true ? "DRAM CH__C/D Voltage"//满足红线需求，将显示更改为“CH_C/D”
                                              : "DRAM Voltage"
                                              , 12, list);

                // The ini value is in millivolts. For example "1350" becomes 1.35, formatted
                // "1.350", and is selected only if that exact string is in the list; otherwise
                // "Auto" stays.
                strTemp = m_inip.getKeyValue("DRAM", isX299 == true && isChipset == true ? "DRAM CH_C/D Voltage" : "Voltage", "");
                if (strTemp == "" || strTemp == "0")
                {
                    m_Voltage.m_cmbItem.Text = "Auto";
                }
                else
                {
                    float fTemp = Convert.ToSingle(strTemp) / 1000;
                    m_Voltage.m_cmbItem.Text = "Auto";
                    bool isFind = false;
                    foreach (var item in list)
                    {
                        if (!item.ToLower().Contains("auto") && item.Equals(fTemp.ToString("F3")))
                        {
                            m_Voltage.m_cmbItem.Text = fTemp.ToString("F3");
                            isFind = true;
                            break;
                        }
                    }
                    if (!isFind)
                    {
                        m_Voltage.m_cmbItem.Text = "Auto";
                    }
                }
            }

            // Row i is placed at Top = 28·i + 42: the first at 42, below the 35-high title image,
            // and the fifth at 154.
            itemList.Add(m_Frequency);
            itemList.Add(m_AdjustedFrequency);
            itemList.Add(m_XMP);
            itemList.Add(m_Voltage);
            itemList.Add(m_TimingMode);
            #endregion

            Canvas.SetLeft(m_MemoryTitle, 0);
            Canvas.SetTop(m_MemoryTitle, 0);
            this.m_main.Children.Add(m_MemoryTitle);

            for (int i = 0; i < itemList.Count; i++)
            {
                Canvas.SetLeft(itemList[i], 0);
                Canvas.SetTop(itemList[i], 28 * i + 42);
                this.m_main.Children.Add(itemList[i]);
            }

        }
    }
}
