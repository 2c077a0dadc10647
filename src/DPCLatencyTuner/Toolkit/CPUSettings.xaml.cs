/*
 * Builds a CPU settings panel from stored values. An INI reader (IniProcessor) supplies each
 * value, and the code turns it into a labelled row: a combo box, a plain label or an on/off
 * switch. Each row gets its choices and current value and is enabled or disabled, and then all
 * rows are stacked on the m_main canvas. The sMB value under getNBVender picks one of two board
 * groups. One group builds six ratio-limit rows but lists four, with four-row callbacks. The other
 * builds eight, with callbacks that handle three ratio apply modes. All steps share the scratch
 * fields comboList, strTemp, count and count2, so each step resets them before use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using CommandCenter.MB;

namespace DPCLatencyTuner.Toolkit
{
    /// <summary>
    /// CPUSettings.xaml 的交互逻辑
    /// </summary>
    public partial class CPUSettings : UserControl
    {
        /// <summary>
        /// Rows in top-to-bottom display order. The constructor fills this list and then uses each
        /// row's index to work out its vertical position on the canvas.
        /// </summary>
        public List<LabelWithItem> itemList = new List<LabelWithItem>();
        /// <summary>
        /// Heading row placed at the top-left corner of the canvas, above every entry of itemList.
        /// </summary>
        public TitleLabel m_CPUTitle;
        /// <summary>
        /// The text of this combo ("All Core", "Per Core" or "Turbo Ratio") decides which of
        /// m_Ratio and the numbered ratio-limit rows are enabled. It does this when the panel is
        /// built and again through the callback attached to it.
        /// </summary>
        public LabelWithItem m_RatioApplyMode;
        public LabelWithItem m_Ratio;
        /// <summary>
        /// Numbered ratio-limit rows. The board-specific init method creates them. Rows 5 and 6 are
        /// shown only for the second board group, and rows 7 and 8 are built only by that group's
        /// init method.
        /// </summary>
        public LabelWithItem m_1RatioLimit;
        public LabelWithItem m_2RatioLimit;
        public LabelWithItem m_3RatioLimit;
        public LabelWithItem m_4RatioLimit;
        public LabelWithItem m_5RatioLimit;
        public LabelWithItem m_6RatioLimit;
        public LabelWithItem m_7RatioLimit;
        public LabelWithItem m_8RatioLimit;
        public LabelWithItem m_Frequency;
        public LabelWithItem m_RatioMode;
        public LabelWithItem m_Voltage;
        public LabelWithItem m_ActiveCores;
        public LabelWithItem m_EIST;
        public LabelWithItem m_IntelTurboBoost;
        public LabelWithItem m_IntelVirtual;
        public LabelWithItem m_IntelCState;
        public LabelWithItem m_C1ESupport;
        /// <summary>
        /// Scratch list handed to every LabelWithItem constructor and to getVolCount. It is cleared
        /// before the next row's choices are gathered.
        /// </summary>
        private List<string> comboList = new List<string>();
        private IniProcessor m_inip;
        /// <summary>
        /// Scratch integer with several uses: the upper ratio bound, a voltage count, the number of
        /// active-core slots, and the lower ratio bound inside CoreRatioLimitInit_100ToX299.
        /// </summary>
        private int count=0;
        private int count2 = 0;
        /// <summary>
        /// Scratch string that mostly holds the last INI value read, very often the sMB board
        /// value.
        /// </summary>
        private string strTemp = "";
        /// <summary>
        /// Holds a row label or an INI key name chosen from whether the apply mode text contains
        /// "Per".
        /// </summary>
        private string strTemp2 = "";
        private Double volt;
        /// <summary>
        /// Core count read from CPU/CoreNo. It decides whether rows 7 and 8 are listed for the
        /// second board group, and it appears at the end of each per-core label, e.g. "… 1st of 6".
        /// </summary>
        private int coreNo;

        /// <summary>
        /// Builds the rows in a fixed order: apply mode, ratio, ratio limits, frequency, ratio
        /// mode, voltage, active cores, then the switches and C-State. It then lays them out and
        /// wires callbacks last. The limit-row init runs after m_RatioApplyMode and m_Ratio exist,
        /// because it reads the apply mode text and sets m_Ratio's state. The callback wiring runs
        /// after the init because the delegates capture the rows the init created.
        /// </summary>
        public CPUSettings(IniProcessor inip, Mainboard _mb)
        {
            // Loads this control's markup first, so elements defined there exist before rows are
            // added to them at the end of the constructor.
            InitializeComponent();

            m_inip = inip;

            m_CPUTitle = new TitleLabel("CPU Settings", 14);
            // The "0" default covers a missing key. A stored value that is not a whole number
            // makes Convert.ToInt32 throw, which stops construction.
            coreNo = Convert.ToInt32(m_inip.getKeyValue("CPU", "CoreNo", "0"));

            comboList.Clear();
            strTemp = String.Empty;
            count = 0;
			{
			// The first two apply modes are always offered. The third is added only for the second
			// board group, the same sMB values that later get CallBackSettingZ370To300, which is
			// the only code that reacts to ModeChange "Turbo".
			comboList.Add("All Core");
			comboList.Add("Per Core");
			strTemp = String.Empty;
            strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");
			if (strTemp == "Z370" || strTemp == "H310" || strTemp == "H310C" || strTemp == "B360" || strTemp == "H370" || strTemp == "Z390")
			{ 
			comboList.Add("Turbo Ratio");
			}
			m_RatioApplyMode = new LabelWithItem("combo", "CPU Ratio Apply Mode", 12, comboList);
                // The stored mode text becomes the combo text directly. An empty or missing value
                // leaves the row disabled.
                m_RatioApplyMode.m_cmbItem.Text = m_inip.getKeyValue("CPU", "RatioApplyMode", "");
                if (m_RatioApplyMode.m_cmbItem.Text == "")
                {
                    m_RatioApplyMode.SetState(false);
                }
                else
                {
                    m_RatioApplyMode.SetState(true);
                }
                // X299 locks the ratio apply mode item
                strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");
                if (strTemp == "X299")
                {
                    m_RatioApplyMode.SetState(false);
                }
            }
                comboList.Clear();
                strTemp = String.Empty;
                count = 0;
                // The ratio choices run from MAXCPURatio down to MinRatio + 1. Example:
                // MAXCPURatio 40 and MinRatio 8 give count 39 and count2 8. The loop then runs k
                // from 39 to 8 and adds "40" down to "9", which is 32 numbers after "Auto". A
                // missing MAXCPURatio gives count -1, and the list is just "Auto" unless MinRatio
                // is negative.
                count = Convert.ToInt32(m_inip.getKeyValue("CPULimit", "MAXCPURatio","0")) - 1;
                count2 = Convert.ToInt32(m_inip.getKeyValue("CPULimit", "MinRatio", "0"));
                comboList.Add("Auto");
                for (int k = count; k >= count2; k--)
                    {
                        strTemp = (k + 1).ToString();
                        // The only way to reach "0" is k = -1, which happens only when MinRatio is
                        // negative. In that case a second "Auto" entry is added.
                        if (strTemp == "0")
                        {
                            comboList.Add(("Auto"));
                        }
                        else
                        {
                        if (k >= count2)
                        {
                            comboList.Add(strTemp);
                        }
                        }
                    }
                
                m_Ratio = new LabelWithItem("combo", "CPU Ratio", 12, comboList);
                strTemp = m_inip.getKeyValue("CPU", "CPURatio", "");
                // A stored 0 stands for Auto. Any other stored text is shown as it is, whether or
                // not the list contains it.
                if (strTemp == "0")
                {
                    m_Ratio.m_cmbItem.Text = "Auto";
                }
                else
                {
                    m_Ratio.m_cmbItem.Text = strTemp;
                }
                strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");

                // A missing CPURatio leaves the text empty and disables the row. The X299 board
                // value disables it even when a value is stored. The later limit-row init may
                // enable it again.
                if (m_Ratio.m_cmbItem.Text == "" || strTemp=="X299")
                {
                    m_Ratio.SetState(false);
                }
           
            strTemp = String.Empty;
            strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");
            // Selects which init method builds the ratio-limit rows. For an sMB value in neither
            // list, no limit rows are built at all.
            switch (strTemp)
            {
                case "H110":
                case "H170":
                case "Z170":
                case "Q170":
                case "Q150":
                case "B150":
                case "C236":
                case "C232":
                case "QM170":
                case "HM170":
                case "CM236":
                case "Z270":
                case "X299":
                    CoreRatioLimitInit_100ToX299();
                    break;
                case "Z370":
		case "H310":
		case "B360":
		case "H370":
                case "Z390":
                case "H310C":
                    CoreRatioLimitInit_Z370To300();
                    break;
                default:
                    break;
            }

            comboList.Clear();
                strTemp = String.Empty;
                // The adjusted frequency is display-only. A stored "4700" shows as "4700 MHz", and
                // an empty value leaves the row disabled with no text set.
                strTemp = m_inip.getKeyValue("CPU", "AdjustedCPUFrequency", "");
                comboList.Add(strTemp);
                m_Frequency = new LabelWithItem("label", "Adjusted CPU Frequency", 12, comboList);
                if (strTemp == "")
                {
                    m_Frequency.SetState(false);
                }
                else
                {
                    m_Frequency.SetState(true);
                    m_Frequency.m_lblvalue.Content = strTemp + " MHz";
                }

                comboList.Clear();
                strTemp = String.Empty;
                count = 0;
                comboList.Add("Fixed Mode");
                comboList.Add("Dynamic Mode");
                m_RatioMode = new LabelWithItem("combo", "CPU Ratio Mode", 12, comboList);
                    // An empty stored mode disables the row and leaves its combo text unset.
                    // Otherwise the same key is read again to fill the text.
                    strTemp = m_inip.getKeyValue("CPU", "RatioMode", "");
                    if (strTemp == "")
                    {
                        m_RatioMode.SetState(false);
                    }
                    else
                    {
                        m_RatioMode.SetState(true);
                        m_RatioMode.m_cmbItem.Text = m_inip.getKeyValue("CPU", "RatioMode", "");
                    }

                comboList.Clear();
                strTemp = String.Empty;
                count = 0;
                count=System.Convert.ToInt32(m_inip.getKeyValue("CPUVoltage", "count","0"));
            comboList.Add("Auto");
            strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");
                // The voltage list comes from one of two getVolCount sources. For the X299 board
                // value, and when the processor name held by MOTHERBOARD_VARIABLE lacks the marker
                // tested here, source 7 is used. Every other case goes through the SystemInfor(6,
                // 0) check below.
                if (strTemp == "X299" && !CommandCenter.MB.MOTHERBOARD_VARIABLE.CPU_Real_Name.Contains("KabyLake"))
                {
                    // getVolCount appends its entries to comboList through the ref parameter, so
                    // they follow the "Auto" added just above.
                    _mb.getVolCount(7, ref comboList);
                    m_Voltage = new LabelWithItem("combo", "CPU Core Voltage", 12, comboList);
                    strTemp = m_inip.getKeyValue("CPU", "CoreVoltage", "");
                    if (strTemp == "" || strTemp == "0")
                    {
                        m_Voltage.m_cmbItem.Text = "Auto";
                    }
                    else
                    {
                        // The stored voltage is in thousandths. For example, "1250" becomes 1.25
                        // and then "1.250" through ToString("F3"). Both Convert.ToSingle and
                        // ToString("F3") use the current culture, so a match with the list depends
                        // on the list entries being formatted the same way.
                        Single before = System.Convert.ToSingle(strTemp);
                        Single addTemp = before / 1000;
                        // "Auto" is set first and then replaced when a list entry equals the
                        // formatted value. The "auto" test only skips the Auto entries.
                        m_Voltage.m_cmbItem.Text = "Auto";
                        bool existFlag = false;
                        foreach (var volt in comboList)
                        {
                            if ((volt.ToLower().Contains("auto") == false) && volt.Equals(addTemp.ToString("F3")))
                            {
                                m_Voltage.m_cmbItem.Text = addTemp.ToString("F3");
                                existFlag = true;
                                break;
                            }
                        }
                        // If nothing matched, the formatted stored value is still shown. In this
                        // branch the row therefore always displays the stored voltage, whether or
                        // not the list offers it.
                        if (existFlag == false)
                        {
                            m_Voltage.m_cmbItem.Text = addTemp.ToString("F3");
                        }
                    }
                }
                else
                {
                    // An empty SystemInfor(6, 0) result leaves the list holding only "Auto"
                    // entries, and the row is disabled with Auto shown.
                    if (_mb.SystemInfor(6, 0) == "")
                    {
                        comboList.Add("Auto");
                        m_Voltage = new LabelWithItem("combo", "CPU Core Voltage", 12, comboList);
                        m_Voltage.SetState(false);
                        m_Voltage.m_cmbItem.Text = "Auto";
                    }
                    else
                    {
                        _mb.getVolCount(6, ref comboList);
                        m_Voltage = new LabelWithItem("combo", "CPU Core Voltage", 12, comboList);
                        strTemp = m_inip.getKeyValue("CPU", "CoreVoltage", "");
                        if (strTemp == "" || strTemp == "0")
                        {
                            m_Voltage.m_cmbItem.Text = "Auto";
                        }
                        else
                        {
                            Single before = System.Convert.ToSingle(strTemp);
                            Single addTemp = before / 1000;
                            m_Voltage.m_cmbItem.Text = "Auto";
                            // Unlike the branch above, there is no fallback. A stored voltage that
                            // matches no entry leaves the row showing "Auto".
                            foreach (var volt in comboList)
                            {
                                if ((volt.ToLower().Contains("auto") == false) && volt.Equals(addTemp.ToString("F3")))
                                {
                                    m_Voltage.m_cmbItem.Text = addTemp.ToString("F3");
                                }
                            }
                        }
                    }
                }
		comboList.Clear();
		strTemp = String.Empty;
		count = 0;
		// The number of active-core slots depends on the processor name from GetCpuID. Names
		// containing either of the first two markers get 6 slots. The third marker, any other
		// name, and the "unknow" failure result all get 4.
		strTemp = GetCpuID();
		if(strTemp.Contains("i7"))
		{
			count = 6;
		}else if(strTemp.Contains("i5"))
		{
			count = 6;
		}else if(strTemp.Contains("i3"))
		{
			count = 4;
		}else
		{
			count = 4;
		}
		strTemp = String.Empty;
		// Reads ActiveProcessorCores1 up to ActiveProcessorCoresN. With 4 slots that means keys 1
		// to 4. Empty values are still added as empty choices, so the list always has exactly
		// count entries.
		for (int k = 0; k <count; k++)
		{
			strTemp = m_inip.getKeyValue("CPU", "ActiveProcessorCores" + (k + 1).ToString(), "");
			comboList.Add(strTemp);
		}
                m_ActiveCores = new LabelWithItem("combo", "Active Processor Cores", 12, comboList);
                // The current choice comes from the unnumbered ActiveProcessorCores key. An empty
                // value disables the row, and the X299 board value disables it in every case.
                m_ActiveCores.m_cmbItem.Text = m_inip.getKeyValue("CPU", "ActiveProcessorCores", "");
               if (m_ActiveCores.m_cmbItem.Text == "")
                {
                    m_ActiveCores.SetState(false);
                }
                // X299 locks the active cores item
              strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");
                if (strTemp == "X299")
                {
                    m_ActiveCores.SetState(false);
                }

                comboList.Clear();
                // Switch rows get an empty choice list. The switch is on only when the stored text
                // is exactly "Enabled"; a missing key or any other text leaves it off.
                m_EIST = new LabelWithItem("switch", "EIST", 12, comboList);
                m_EIST.m_switch.SetStatus(m_inip.getKeyValue("CPU", "EIST", "") == "Enabled");

                comboList.Clear();
                m_IntelTurboBoost = new LabelWithItem("switch", "Intel Turbo Boost", 12, comboList);
                m_IntelTurboBoost.m_switch.SetStatus(m_inip.getKeyValue("CPU", "IntelTurboBoost", "") == "Enabled");

                strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");

                comboList.Clear();
                m_IntelVirtual = new LabelWithItem("switch", "Intel Virtualization Tech", 12, comboList);
                m_IntelVirtual.m_switch.SetStatus(m_inip.getKeyValue("CPU", "IntelVirtualizationTech", "") == "Enabled");

                strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");

                comboList.Clear();
                comboList.Add("Auto");
                comboList.Add("Enabled");
                comboList.Add("Disabled");
                // The C-State combo shows the stored text directly. Its value decides below
                // whether C1E Support starts out hidden.
                m_IntelCState = new LabelWithItem("combo", "Intel C-State", 12, comboList);
                m_IntelCState.m_cmbItem.Text = m_inip.getKeyValue("CPU", "IntelCState", "");

                comboList.Clear();
                m_C1ESupport = new LabelWithItem("switch", "C1E Support", 12, comboList);
                m_C1ESupport.m_switch.SetStatus(m_inip.getKeyValue("CPU", "C1ESupport", "") == "Enabled");

                // With C-State "Disabled", C1E Support starts disabled and hidden. The
                // CustomDataContextCallback3 delegates later show or hide it again. It is set
                // Hidden rather than Collapsed, and since every row on this canvas has a fixed
                // top, no other row moves either way.
                if (m_IntelCState.m_cmbItem.Text == "Disabled")
                {
                    m_C1ESupport.SetState(false);
                    m_C1ESupport.Visibility = System.Windows.Visibility.Hidden;
                }
                // The order of the Add calls is the on-screen order. The apply mode and the ratio
                // always take the first two slots.
                itemList.Add(m_RatioApplyMode);
                itemList.Add(m_Ratio);
            strTemp = String.Empty;
            strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");

            // The second board group lists rows 1 to 6 always, plus rows 7 and 8 by core count.
            // For example, coreNo 6 lists six rows and coreNo 8 lists all eight. Rows 7 and 8
            // still exist when they are not listed, and the callbacks still read and write them.
            if (strTemp == "Z370" || strTemp == "H310" || strTemp == "H310C" || strTemp == "B360" || strTemp == "H370" || strTemp == "Z390")
            {
                itemList.Add(m_1RatioLimit);
                itemList.Add(m_2RatioLimit);
                itemList.Add(m_3RatioLimit);
                itemList.Add(m_4RatioLimit);
                itemList.Add(m_5RatioLimit);
                itemList.Add(m_6RatioLimit);
                if (coreNo >= 7)
                {
                    itemList.Add(m_7RatioLimit);
                }
                if (coreNo >= 8)
                {
                    itemList.Add(m_8RatioLimit);
                }
            }
            else {
                // The first group lists only rows 1 to 4. Rows 5 and 6 are built and collapsed by
                // CoreRatioLimitInit_100ToX299 but are never added here.
                itemList.Add(m_1RatioLimit);
                itemList.Add(m_2RatioLimit);
                itemList.Add(m_3RatioLimit);
                itemList.Add(m_4RatioLimit);
            }


            itemList.Add(m_Frequency);
                    itemList.Add(m_RatioMode);
                    itemList.Add(m_Voltage);
                    itemList.Add(m_EIST);
                    itemList.Add(m_IntelTurboBoost);
                    itemList.Add(m_ActiveCores);
                    itemList.Add(m_IntelVirtual);
                    itemList.Add(m_IntelCState);
                    itemList.Add(m_C1ESupport);
                    // The title sits at (0, 0) and each listed row k at top 42 + 28·k. For
                    // example, the first row is at 42 and the fifth (k = 4) at 154, so removing a
                    // row shifts every later row up by 28.
                    Canvas.SetLeft(m_CPUTitle, 0);
                    Canvas.SetTop(m_CPUTitle, 0);
                    m_main.Children.Add(m_CPUTitle);
                    for (int k = 0; k < itemList.Count; k++)
                    {
                        Canvas.SetLeft(itemList[k], 0);
                        Canvas.SetTop(itemList[k], 42 + 28 * k);
                        m_main.Children.Add(itemList[k]);
                    }

               strTemp = String.Empty;
            strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");
           // Wires the callbacks using the same board groups as the earlier init switch. This runs
           // last, so every row the delegates touch already exists.
           switch (strTemp)
            {
                case "H110":
                case "H170":
                case "Z170":
                case "Q170":
                case "Q150":
                case "B150":
                case "C236":
                case "C232":
                case "QM170":
                case "HM170":
                case "CM236":
                case "Z270":
                case "X299":
                    CallBackSetting100ToX299();
                    break;
                case "Z370":
                case "H310":
                case "H310C":
                case "B360":
                case "H370":
                case "Z390":
                    CallBackSettingZ370To300();
                    break;
                default:
                    break;
            }
        }

        #region CallbackSetting
        /// <summary>
        /// Attaches the callbacks for the first board group. The apply mode callback switches
        /// between m_Ratio and rows 1 to 4. The C-State callback shows or hides C1E Support. The
        /// four per-row callbacks keep numeric limits non-increasing from row 1 to row 4. Every
        /// delegate returns null, and rows 5 and 6 are never touched here.
        /// </summary>
        private void CallBackSetting100ToX299()
        {
            m_RatioApplyMode.CustomDataContextCallback2 = () =>
            {
                // ModeChange "All" enables only the single ratio, and "Per" enables only the four
                // limit rows. Any other value leaves every state as it was.
                if (m_RatioApplyMode.ModeChange == "All")
                {
                    m_Ratio.SetState(true);
                    m_1RatioLimit.SetState(false);
                    m_2RatioLimit.SetState(false);
                    m_3RatioLimit.SetState(false);
                    m_4RatioLimit.SetState(false);
                }
                else if (m_RatioApplyMode.ModeChange == "Per")
                {
                    m_Ratio.SetState(false);
                    m_1RatioLimit.SetState(true);
                    m_2RatioLimit.SetState(true);
                    m_3RatioLimit.SetState(true);
                    m_4RatioLimit.SetState(true);
                }

                return null;
            };

            m_IntelCState.CustomDataContextCallback3 = () =>
            {
                // CStateChange is compared as the strings "true" and "false". Any other value
                // leaves C1E Support unchanged.
                if (m_IntelCState.CStateChange == "true")
                {
                    m_C1ESupport.SetState(true);
                    m_C1ESupport.Visibility = System.Windows.Visibility.Visible;
                }
                else if (m_IntelCState.CStateChange == "false")
                {
                    m_C1ESupport.SetState(false);
                    m_C1ESupport.Visibility = System.Windows.Visibility.Hidden;
                }
                return null;
            };

            // When row 1 takes a number n, any later row holding a larger number is lowered to n.
            // Rows on Auto are skipped. For example, row 1 = 40 and row 3 = 42 make row 3 show 40.
            m_1RatioLimit.CustomDataContextCallbackPerCore = () =>
            {
                if (m_1RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    int item = Convert.ToInt32(m_1RatioLimit.m_cmbItem.SelectedItem.ToString());
                    if (m_2RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_2RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_2RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_3RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_3RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_3RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_4RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_4RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_4RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };

            // Row 2 lowers rows 3 and 4 when they are above its value, and raises row 1 when it is
            // below. For example, row 2 = 38 with row 1 = 36 and row 4 = 39 gives row 1 = 38 and
            // row 4 = 38.
            m_2RatioLimit.CustomDataContextCallbackPerCore = () =>
            {
                if (m_2RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    int item = Convert.ToInt32(m_2RatioLimit.m_cmbItem.SelectedItem.ToString());
                    if (m_3RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_3RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_3RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_4RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_4RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_4RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_1RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_1RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_1RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };

            // Row 3 lowers row 4 and raises rows 2 and 1, so the numeric rows stay non-increasing
            // around it.
            m_3RatioLimit.CustomDataContextCallbackPerCore = () =>
            {
                if (m_3RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    int item = Convert.ToInt32(m_3RatioLimit.m_cmbItem.SelectedItem.ToString());
                    if (m_4RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_4RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_4RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_2RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_2RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_2RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_1RatioLimit.m_cmbItem.Text != "Auto" &&
                         Convert.ToInt32(m_1RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_1RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };

            // Row 4 is the last row, so it only raises rows 3, 2 and 1 that hold a smaller number.
            m_4RatioLimit.CustomDataContextCallbackPerCore = () =>
            {
                if (m_4RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    int item = Convert.ToInt32(m_4RatioLimit.m_cmbItem.SelectedItem.ToString());
                    if (m_3RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_3RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_3RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_2RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_2RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_2RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_1RatioLimit.m_cmbItem.Text != "Auto" &&
                        Convert.ToInt32(m_1RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_1RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };
        }

        /// <summary>
        /// Attaches the callbacks for the second board group, which handle eight rows and three
        /// modes. Switching to per-core or turbo mode enables all eight rows and rewrites their
        /// labels. The per-row callbacks act only while the apply mode text is "Turbo Ratio". In
        /// that mode each one caps its own row by a stored maximum and keeps the eight values
        /// non-increasing from row 1 to row 8.
        /// </summary>
        private void CallBackSettingZ370To300()
        {
            m_RatioApplyMode.CustomDataContextCallback2 = () =>
            {
                // "All" disables all eight limit rows in favour of the single ratio. The other two
                // modes do the reverse and also relabel the rows.
                if (m_RatioApplyMode.ModeChange == "All")
                {
                    m_Ratio.SetState(true);
                    m_1RatioLimit.SetState(false);
                    m_2RatioLimit.SetState(false);
                    m_3RatioLimit.SetState(false);
                    m_4RatioLimit.SetState(false);
                    m_5RatioLimit.SetState(false);
                    m_6RatioLimit.SetState(false);
                    m_7RatioLimit.SetState(false);
                    m_8RatioLimit.SetState(false);
                }
                else if (m_RatioApplyMode.ModeChange == "Per")
                {
                    m_Ratio.SetState(false);
                    m_1RatioLimit.SetState(true);
                    m_2RatioLimit.SetState(true);
                    m_3RatioLimit.SetState(true);
                    m_4RatioLimit.SetState(true);
                    m_5RatioLimit.SetState(true);
                    m_6RatioLimit.SetState(true);
                    m_7RatioLimit.SetState(true);
                    m_8RatioLimit.SetState(true);
                    // In per-core mode each row is labelled with the core it sets and the core
                    // count. The labels are rewritten on every switch, because turbo mode replaces
                    // them.
                    m_1RatioLimit.m_lblItem.Content = "Core 0        1st of " + coreNo.ToString();
                    m_2RatioLimit.m_lblItem.Content = "Core 1        2st of " + coreNo.ToString();
                    m_3RatioLimit.m_lblItem.Content = "Core 2        3st of " + coreNo.ToString();
                    m_4RatioLimit.m_lblItem.Content = "Core 3        4st of " + coreNo.ToString();
                    m_5RatioLimit.m_lblItem.Content = "Core 4        5st of " + coreNo.ToString();
                    m_6RatioLimit.m_lblItem.Content = "Core 5        6st of " + coreNo.ToString();
                    m_7RatioLimit.m_lblItem.Content = "Core 6        7st of " + coreNo.ToString();
                    m_8RatioLimit.m_lblItem.Content = "Core 7        8st of " + coreNo.ToString();
                }
                else if (m_RatioApplyMode.ModeChange == "Turbo")
                {
                    m_Ratio.SetState(false);
                    m_1RatioLimit.SetState(true);
                    m_2RatioLimit.SetState(true);
                    m_3RatioLimit.SetState(true);
                    m_4RatioLimit.SetState(true);
                    m_5RatioLimit.SetState(true);
                    m_6RatioLimit.SetState(true);
                    m_7RatioLimit.SetState(true);
                    m_8RatioLimit.SetState(true);
                    m_1RatioLimit.m_lblItem.Content = "1-Core Ratio Limit";
                    m_2RatioLimit.m_lblItem.Content = "2-Core Ratio Limit";
                    m_3RatioLimit.m_lblItem.Content = "3-Core Ratio Limit";
                    m_4RatioLimit.m_lblItem.Content = "4-Core Ratio Limit";
                    m_5RatioLimit.m_lblItem.Content = "5-Core Ratio Limit";
                    m_6RatioLimit.m_lblItem.Content = "6-Core Ratio Limit";
                    m_7RatioLimit.m_lblItem.Content = "7-Core Ratio Limit";
                    m_8RatioLimit.m_lblItem.Content = "8-Core Ratio Limit";
                    // Setting the text to "Turbo Ratio" first makes the per-row callbacks' guard
                    // pass for the calls that follow. Without it they would return without doing
                    // anything.
                    m_RatioApplyMode.m_cmbItem.Text = "Turbo Ratio";
                    //trigger check per callback
                    m_8RatioLimit.CustomDataContextCallbackPerCore();
                    // The rows are checked from 8 up to 1, so row 1's call runs last. Its value
                    // then pushes every numeric row below it down, making it the final word on the
                    // ordering.
                    m_7RatioLimit.CustomDataContextCallbackPerCore();
                    m_6RatioLimit.CustomDataContextCallbackPerCore();
                    m_5RatioLimit.CustomDataContextCallbackPerCore();
                    m_4RatioLimit.CustomDataContextCallbackPerCore();
                    m_3RatioLimit.CustomDataContextCallbackPerCore();
                    m_2RatioLimit.CustomDataContextCallbackPerCore();
                    m_1RatioLimit.CustomDataContextCallbackPerCore();
                }

                return null;
            };

            m_IntelCState.CustomDataContextCallback3 = () =>
            {
                // Same C1E show/hide rule as the first group's C-State callback.
                if (m_IntelCState.CStateChange == "true")
                {
                    m_C1ESupport.SetState(true);
                    m_C1ESupport.Visibility = System.Windows.Visibility.Visible;
                }
                else if (m_IntelCState.CStateChange == "false")
                {
                    m_C1ESupport.SetState(false);
                    m_C1ESupport.Visibility = System.Windows.Visibility.Hidden;
                }
                return null;
            };
            //--Limit Set UI--
            m_1RatioLimit.CustomDataContextCallbackPerCore = () =>
            {


                // Acts only in turbo mode and when row 1 has a non-null, non-Auto selection. In
                // per-core or all-core mode the eight rows can be set independently.
                if (m_RatioApplyMode.m_cmbItem.Text == "Turbo Ratio" && m_1RatioLimit.m_cmbItem.SelectedItem != null && m_1RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    //Limit base by C-Ratio
                    int limit = Convert.ToInt32(m_inip.getKeyValue("CPU", "1-CoreMax", "0"));

                    //Limit base by dependent
                    int item = Convert.ToInt32(m_1RatioLimit.m_cmbItem.SelectedItem.ToString());
                    // item is the selection clamped to the stored 1-CoreMax. For example, a limit
                    // of 47 with 50 selected gives item 47, and item is then pushed onto the other
                    // rows.
                    if (item > limit)
                    {
                        item = limit;
                    }

                    //Do limitation
                    m_1RatioLimit.m_cmbItem.Text = m_1RatioLimit.m_cmbItem.SelectedItem.ToString();
                    // The row's own text is set from the selection and then replaced by the limit
                    // when it is above it. If 1-CoreMax is missing, the limit is 0 and any numeric
                    // choice is shown as 0.
                    if (m_1RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_1RatioLimit.m_cmbItem.SelectedItem.ToString()) > limit)
                    {
                        m_1RatioLimit.m_cmbItem.Text = limit.ToString();
                    }

                    // Row 1 is the top of the order, so every later numeric row above the clamped
                    // item is lowered to it.
                    if (m_2RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_2RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_2RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_3RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_3RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_3RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_4RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_4RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_4RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_5RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_5RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_5RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_6RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_6RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_6RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_7RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_7RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_7RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_8RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_8RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_8RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };

            // Row 2 is capped by 2-CoreMax. It lowers rows 3 to 8 when they are above it and
            // raises row 1 when it is below.
            m_2RatioLimit.CustomDataContextCallbackPerCore = () =>
            {
                if (m_RatioApplyMode.m_cmbItem.Text == "Turbo Ratio" && m_2RatioLimit.m_cmbItem.SelectedItem != null && m_2RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    //Limit base by C-Ratio
                    int limit = Convert.ToInt32(m_inip.getKeyValue("CPU", "2-CoreMax", "0"));

                    //Limit base by dependent
                    int item = Convert.ToInt32(m_2RatioLimit.m_cmbItem.SelectedItem.ToString());
                    if (item > limit)
                    {
                        item = limit;
                    }

                    //Do limitation
                    m_2RatioLimit.m_cmbItem.Text = m_2RatioLimit.m_cmbItem.SelectedItem.ToString();
                    if (m_2RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_2RatioLimit.m_cmbItem.SelectedItem.ToString()) > limit)
                    {
                        m_2RatioLimit.m_cmbItem.Text = limit.ToString();
                    }

                    if (m_3RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_3RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_3RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_4RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_4RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_4RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_5RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_5RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_5RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_6RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_6RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_6RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_7RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_7RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_7RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_8RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_8RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_8RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    // Row 1 is raised to the clamped item here, without rechecking row 1 against
                    // its own 1-CoreMax.
                    if (m_1RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_1RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_1RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };

            // Row 3 is capped by 3-CoreMax. It lowers rows 4 to 8 when they are above it and
            // raises rows 2 and 1 when they are below.
            m_3RatioLimit.CustomDataContextCallbackPerCore = () =>
            {
                if (m_RatioApplyMode.m_cmbItem.Text == "Turbo Ratio" && m_3RatioLimit.m_cmbItem.SelectedItem != null && m_3RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    //Limit base by C-Ratio
                    int limit = Convert.ToInt32(m_inip.getKeyValue("CPU", "3-CoreMax", "0"));

                    //Limit base by dependent
                    int item = Convert.ToInt32(m_3RatioLimit.m_cmbItem.SelectedItem.ToString());
                    if (item > limit)
                    {
                        item = limit;
                    }

                    //Do limitation
                    m_3RatioLimit.m_cmbItem.Text = m_3RatioLimit.m_cmbItem.SelectedItem.ToString();
                    if (m_3RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_3RatioLimit.m_cmbItem.SelectedItem.ToString()) > limit)
                    {
                        m_3RatioLimit.m_cmbItem.Text = limit.ToString();
                    }

                    if (m_4RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_4RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_4RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_5RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_5RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_5RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_6RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_6RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_6RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_7RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_7RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_7RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_8RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_8RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_8RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_2RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_2RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_2RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_1RatioLimit.m_cmbItem.Text != "Auto" &&
                         Convert.ToInt32(m_1RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_1RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };

            // Row 4 is capped by 4-CoreMax. It lowers rows 5 to 8 and raises rows 3, 2 and 1 as
            // needed.
            m_4RatioLimit.CustomDataContextCallbackPerCore = () =>
            {
                if (m_RatioApplyMode.m_cmbItem.Text == "Turbo Ratio" && m_4RatioLimit.m_cmbItem.SelectedItem != null && m_4RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    //Limit base by C-Ratio
                    int limit = Convert.ToInt32(m_inip.getKeyValue("CPU", "4-CoreMax", "0"));

                    //Limit base by dependent
                    int item = Convert.ToInt32(m_4RatioLimit.m_cmbItem.SelectedItem.ToString());
                    if (item > limit)
                    {
                        item = limit;
                    }

                    //Do limitation
                    m_4RatioLimit.m_cmbItem.Text = m_4RatioLimit.m_cmbItem.SelectedItem.ToString();
                    if (m_4RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_4RatioLimit.m_cmbItem.SelectedItem.ToString()) > limit)
                    {
                        m_4RatioLimit.m_cmbItem.Text = limit.ToString();
                    }

                    if (m_5RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_5RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_5RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_6RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_6RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_6RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_7RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_7RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_7RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_8RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_8RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_8RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_3RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_3RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_3RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_2RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_2RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_2RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_1RatioLimit.m_cmbItem.Text != "Auto" &&
                        Convert.ToInt32(m_1RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_1RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };

            // Row 5 takes its cap from the 4-CoreMax key, as rows 6, 7 and 8 do. It lowers rows 6
            // to 8 and raises rows 4 to 1.
            m_5RatioLimit.CustomDataContextCallbackPerCore = () =>
            {

                if (m_RatioApplyMode.m_cmbItem.Text == "Turbo Ratio" && m_5RatioLimit.m_cmbItem.SelectedItem != null && m_5RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    //Limit base by C-Ratio
                    int limit = Convert.ToInt32(m_inip.getKeyValue("CPU", "4-CoreMax", "0"));

                    //Limit base by dependent
                    int item = Convert.ToInt32(m_5RatioLimit.m_cmbItem.SelectedItem.ToString());
                    if (item > limit)
                    {
                        item = limit;
                    }

                    //Do limitation
                    m_5RatioLimit.m_cmbItem.Text = m_5RatioLimit.m_cmbItem.SelectedItem.ToString();
                    if (m_5RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_5RatioLimit.m_cmbItem.SelectedItem.ToString()) > limit)
                    {
                        m_5RatioLimit.m_cmbItem.Text = limit.ToString();
                    }

                    if (m_6RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_6RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_6RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_7RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_7RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_7RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_8RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_8RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_8RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_4RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_4RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_4RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_3RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_3RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_3RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_2RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_2RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_2RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_1RatioLimit.m_cmbItem.Text != "Auto" &&
                        Convert.ToInt32(m_1RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_1RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };

            m_6RatioLimit.CustomDataContextCallbackPerCore = () =>
            {
                // Row 6 lowers rows 7 and 8 and raises rows 5 to 1, after clamping its value to
                // the 4-CoreMax key.
                if (m_RatioApplyMode.m_cmbItem.Text == "Turbo Ratio" && m_6RatioLimit.m_cmbItem.SelectedItem != null && m_6RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    //Limit base by C-Ratio
                    int limit = Convert.ToInt32(m_inip.getKeyValue("CPU", "4-CoreMax", "0"));
                    //Limit base by dependent
                    int item = Convert.ToInt32(m_6RatioLimit.m_cmbItem.SelectedItem.ToString());
                    if (item > limit)
                    {
                        item = limit;
                    }

                    //Do limitation
                    m_6RatioLimit.m_cmbItem.Text = m_6RatioLimit.m_cmbItem.SelectedItem.ToString();
                    if (m_6RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_6RatioLimit.m_cmbItem.SelectedItem.ToString()) > limit)
                    {
                        m_6RatioLimit.m_cmbItem.Text = limit.ToString();
                    }

                    if (m_7RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_7RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_7RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_8RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_8RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_8RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_5RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_5RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_5RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_4RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_4RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_4RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_3RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_3RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_3RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_2RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_2RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_2RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_1RatioLimit.m_cmbItem.Text != "Auto" &&
                        Convert.ToInt32(m_1RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_1RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };

            m_7RatioLimit.CustomDataContextCallbackPerCore = () =>
            {

                // Row 7 lowers only row 8 and raises rows 6 to 1, after the same 4-CoreMax clamp.
                if (m_RatioApplyMode.m_cmbItem.Text == "Turbo Ratio" && m_7RatioLimit.m_cmbItem.SelectedItem != null && m_7RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    //Limit base by C-Ratio
                    int limit = Convert.ToInt32(m_inip.getKeyValue("CPU", "4-CoreMax", "0"));
                    //Limit base by dependent
                    int item = Convert.ToInt32(m_7RatioLimit.m_cmbItem.SelectedItem.ToString());
                    if (item > limit)
                    {
                        item = limit;
                    }

                    //Do limitation
                    m_7RatioLimit.m_cmbItem.Text = m_7RatioLimit.m_cmbItem.SelectedItem.ToString();
                    if (m_7RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_7RatioLimit.m_cmbItem.SelectedItem.ToString()) > limit)
                    {
                        m_7RatioLimit.m_cmbItem.Text = limit.ToString();
                    }

                    if (m_8RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_8RatioLimit.m_cmbItem.Text) > item)
                    {
                        m_8RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_6RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_6RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_6RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_5RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_5RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_5RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_4RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_4RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_4RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_3RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_3RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_3RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_2RatioLimit.m_cmbItem.Text != "Auto" &&
                          Convert.ToInt32(m_2RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_2RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_1RatioLimit.m_cmbItem.Text != "Auto" &&
                        Convert.ToInt32(m_1RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_1RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };

            m_8RatioLimit.CustomDataContextCallbackPerCore = () =>
            {

                // Row 8 is the last row, so after the clamp it only raises earlier rows that hold
                // a smaller number.
                if (m_RatioApplyMode.m_cmbItem.Text == "Turbo Ratio" && m_8RatioLimit.m_cmbItem.SelectedItem != null && m_8RatioLimit.m_cmbItem.SelectedItem.ToString() != "Auto")
                {
                    //Limit base by C-Ratio
                    int limit = Convert.ToInt32(m_inip.getKeyValue("CPU", "4-CoreMax", "0"));

                    //Limit base by dependent
                    int item = Convert.ToInt32(m_8RatioLimit.m_cmbItem.SelectedItem.ToString());
                    if (item > limit)
                    {
                        item = limit;
                    }

                    //Do limitation
                    m_8RatioLimit.m_cmbItem.Text = m_8RatioLimit.m_cmbItem.SelectedItem.ToString();
                    if (m_8RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_8RatioLimit.m_cmbItem.SelectedItem.ToString()) > limit)
                    {
                        m_8RatioLimit.m_cmbItem.Text = limit.ToString();
                    }

                    if (m_7RatioLimit.m_cmbItem.Text != "Auto" &&
                            Convert.ToInt32(m_7RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_7RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_6RatioLimit.m_cmbItem.Text != "Auto" &&
                        Convert.ToInt32(m_6RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_6RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_5RatioLimit.m_cmbItem.Text != "Auto" &&
                        Convert.ToInt32(m_5RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_5RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_4RatioLimit.m_cmbItem.Text != "Auto" &&
                        Convert.ToInt32(m_4RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_4RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_3RatioLimit.m_cmbItem.Text != "Auto" &&
                        Convert.ToInt32(m_3RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_3RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_2RatioLimit.m_cmbItem.Text != "Auto" &&
                        Convert.ToInt32(m_2RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_2RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                    if (m_1RatioLimit.m_cmbItem.Text != "Auto" &&
                        Convert.ToInt32(m_1RatioLimit.m_cmbItem.Text) < item)
                    {
                        m_1RatioLimit.m_cmbItem.Text = item.ToString();
                    }
                }
                return null;
            };
        }


        /// <summary>
        /// Builds six limit rows for the first board group. Rows 1 to 4 list each ratio from the
        /// row's stored n-CoreMax down to CPULimit/MaxRatio. Rows 5 and 6 list values taken from
        /// numbered CPULimit keys. The stored n-CoreRatio values are then shown, rows are enabled
        /// by apply mode, and rows 5 and 6 are collapsed.
        /// </summary>
        private void CoreRatioLimitInit_100ToX299()
        {
            int coreMax = 0;
            comboList.Clear();
            strTemp = String.Empty;
            count = 0;
            // In this method count is the lowest ratio listed. For example, MaxRatio 8 with
            // 1-CoreMax 42 gives "Auto" then "42" down to "8", which is 35 numbers. A cap below
            // MaxRatio leaves only "Auto".
            count = Convert.ToInt32(m_inip.getKeyValue("CPULimit", "MaxRatio", "0"));
            coreMax = Convert.ToInt32(m_inip.getKeyValue("CPU", "1-CoreMax", "0"));
            comboList.Add("Auto");
            for (int k = coreMax; k >= count; k--)
            {
                if (k <= coreMax)
                {
                    comboList.Add(k.ToString());
                }
            }
            m_1RatioLimit = new LabelWithItem("combo", "1-Core Ratio Limit", 12, comboList);

            comboList.Clear();
            strTemp = String.Empty;
            coreMax = Convert.ToInt32(m_inip.getKeyValue("CPU", "2-CoreMax", "0"));
            comboList.Add("Auto");
            for (int k = coreMax; k >= count; k--)
            {
                if (k <= coreMax)
                {
                    comboList.Add(k.ToString());
                }
            }
            m_2RatioLimit = new LabelWithItem("combo", "2-Core Ratio Limit", 12, comboList);

            comboList.Clear();
            strTemp = String.Empty;
            coreMax = Convert.ToInt32(m_inip.getKeyValue("CPU", "3-CoreMax", "0"));
            comboList.Add("Auto");
            for (int k = coreMax; k >= count; k--)
            {
                if (k <= coreMax)
                {
                    comboList.Add(k.ToString());
                }
            }
            m_3RatioLimit = new LabelWithItem("combo", "3-Core Ratio Limit", 12, comboList);

            comboList.Clear();
            strTemp = String.Empty;
            coreMax = Convert.ToInt32(m_inip.getKeyValue("CPU", "4-CoreMax", "0"));
            comboList.Add("Auto");
            for (int k = coreMax; k >= count; k--)
            {
                if (k <= coreMax)
                {
                    comboList.Add(k.ToString());
                }
            }
            m_4RatioLimit = new LabelWithItem("combo", "4-Core Ratio Limit", 12, comboList);

            comboList.Clear();
            strTemp = String.Empty;
            coreMax = Convert.ToInt32(m_inip.getKeyValue("CPU", "5-CoreMax", "0"));
            comboList.Add("Auto");
            // count still holds MaxRatio, so rows 5 and 6 read CPULimit keys "1" up to "count".
            // They keep the non-empty values not above their own cap, in key order. A non-numeric
            // stored entry makes Convert.ToInt32 throw.
            for (int k = 0; k < count; k++)
            {

                strTemp = m_inip.getKeyValue("CPULimit", (k + 1).ToString(), "");
                if (strTemp != "" && Convert.ToInt32(strTemp) <= coreMax)
                {
                    comboList.Add(strTemp);
                }

            }
            m_5RatioLimit = new LabelWithItem("combo", "5-Core Ratio Limit", 12, comboList);

            comboList.Clear();
            strTemp = String.Empty;
            coreMax = Convert.ToInt32(m_inip.getKeyValue("CPU", "6-CoreMax", "0"));
            comboList.Add("Auto");
            for (int k = 0; k < count; k++)
            {
                strTemp = m_inip.getKeyValue("CPULimit", (k + 1).ToString(), "");
                if (strTemp != "" && Convert.ToInt32(strTemp) <= coreMax)
                {
                    comboList.Add(strTemp);
                }
            }
            m_6RatioLimit = new LabelWithItem("combo", "6-Core Ratio Limit", 12, comboList);
            // A stored "0" shows as Auto. A missing key gives empty text rather than Auto.
            strTemp = m_inip.getKeyValue("CPU", "1-CoreRatio", "");
            if (strTemp == "0")
            {
                m_1RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_1RatioLimit.m_cmbItem.Text = strTemp;
            }
            strTemp = m_inip.getKeyValue("CPU", "2-CoreRatio", "");
            if (strTemp == "0")
            {
                m_2RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_2RatioLimit.m_cmbItem.Text = strTemp;
            }
            strTemp = m_inip.getKeyValue("CPU", "3-CoreRatio", "");
            if (strTemp == "0")
            {
                m_3RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_3RatioLimit.m_cmbItem.Text = strTemp;
            }

            strTemp = m_inip.getKeyValue("CPU", "4-CoreRatio", "");
            if (strTemp == "0")
            {
                m_4RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_4RatioLimit.m_cmbItem.Text = strTemp;
            }
            strTemp = m_inip.getKeyValue("CPU", "5-CoreRatio", "");
            if (strTemp == "0")
            {
                m_5RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_5RatioLimit.m_cmbItem.Text = strTemp;
            }

            strTemp = m_inip.getKeyValue("CPU", "6-CoreRatio", "");
            if (strTemp == "0")
            {
                m_6RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_6RatioLimit.m_cmbItem.Text = strTemp;
            }

            // This runs after the constructor's own m_Ratio check, so it settles m_Ratio's state.
            // "All" and "Per" split the enabling between the single ratio and the limit rows. Any
            // other text, including empty, disables all limit rows and enables the single ratio
            // only for the X299 board value.
            if (m_RatioApplyMode.m_cmbItem.Text.IndexOf("All") >= 0)
            {
                m_Ratio.SetState(true);
                m_1RatioLimit.SetState(false);
                m_2RatioLimit.SetState(false);
                m_3RatioLimit.SetState(false);
                m_4RatioLimit.SetState(false);
                m_5RatioLimit.SetState(false);
                m_6RatioLimit.SetState(false);
            }
            else if (m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0)
            {
                m_Ratio.SetState(false);
                m_1RatioLimit.SetState(true);
                m_2RatioLimit.SetState(true);
                m_3RatioLimit.SetState(true);
                m_4RatioLimit.SetState(true);
                m_5RatioLimit.SetState(true);
                m_6RatioLimit.SetState(true);
            }
            else
            {
                strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");
                if (strTemp == "X299")
                {
                    m_Ratio.SetState(true);
                }
                else
                {
                    m_Ratio.SetState(false);
                }
                m_1RatioLimit.SetState(false);
                m_2RatioLimit.SetState(false);
                m_3RatioLimit.SetState(false);
                m_4RatioLimit.SetState(false);
                m_5RatioLimit.SetState(false);
                m_6RatioLimit.SetState(false);
            }
            // Rows 5 and 6 are collapsed whatever their state. The constructor never adds them to
            // itemList for this board group.
            m_5RatioLimit.Visibility = System.Windows.Visibility.Collapsed;
            m_6RatioLimit.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Builds eight limit rows for the second board group, all handed the same choice list.
        /// Labels and the INI keys for current values depend on whether the apply mode text
        /// contains "Per". The rows are then enabled by mode. Last of all, a missing
        /// Core0-PerCore-Name forces all-core mode and locks the apply mode row.
        /// </summary>
        private void CoreRatioLimitInit_Z370To300()
        {
            comboList.Clear();
            strTemp = String.Empty;
            strTemp2 = String.Empty;
            count = 0;
            // The shared list is built like m_Ratio's: MAXCPURatio down to MinRatio + 1 after
            // "Auto". For example, 40 and 8 give "40" down to "9".
            count = Convert.ToInt32(m_inip.getKeyValue("CPULimit", "MAXCPURatio", "0")) - 1;
            count2 = Convert.ToInt32(m_inip.getKeyValue("CPULimit", "MinRatio", "0"));
	    int coreMax = Convert.ToInt32(m_inip.getKeyValue("CPU", "1-CoreMax", "0"));	    
            comboList.Add("Auto");
            for (int k = count; k >= count2; k--)
            {
                strTemp = (k + 1).ToString();
                if (strTemp == "0")
                {
                    comboList.Add(("Auto"));
                }
                else
                {
                    if ( k >= count2)
                    {
                        comboList.Add(strTemp);
                    }
                }
            }

            // In per-core mode the label names a core and the total. With coreNo 6 this gives
            // "Core 0        1st of 6". Otherwise the row is labelled by how many cores the limit
            // covers.
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core 0        1st of " + coreNo.ToString()  : "1-Core Ratio Limit" ;
            m_1RatioLimit = new LabelWithItem("combo", strTemp2, 12, comboList);
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core 1        2st of " + coreNo.ToString() : "2-Core Ratio Limit";
            m_2RatioLimit = new LabelWithItem("combo", strTemp2, 12, comboList);
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core 2        3st of " + coreNo.ToString() : "3-Core Ratio Limit";
            m_3RatioLimit = new LabelWithItem("combo", strTemp2, 12, comboList);
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core 3        4st of " + coreNo.ToString() : "4-Core Ratio Limit";
            m_4RatioLimit = new LabelWithItem("combo", strTemp2, 12, comboList);
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core 4        5st of " + coreNo.ToString() : "5-Core Ratio Limit";
            m_5RatioLimit = new LabelWithItem("combo", strTemp2, 12, comboList);
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core 5        6st of " + coreNo.ToString() : "6-Core Ratio Limit";
            m_6RatioLimit = new LabelWithItem("combo", strTemp2, 12, comboList);
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core 6        7st of " + coreNo.ToString() : "7-Core Ratio Limit";
            m_7RatioLimit = new LabelWithItem("combo", strTemp2, 12, comboList);
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core 7        8st of " + coreNo.ToString() : "8-Core Ratio Limit";
            m_8RatioLimit = new LabelWithItem("combo", strTemp2, 12, comboList);
            // Per-core mode reads Core0-PerCore to Core7-PerCore, and the other modes read
            // 1-CoreRatio to 8-CoreRatio. Changing the mode later relabels the rows but does not
            // reload these values.
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ?  "Core0-PerCore" : "1-CoreRatio";
            // A stored "0" or a missing key means Auto, so no box is left empty.
            strTemp = m_inip.getKeyValue("CPU",strTemp2, "0");
            if (strTemp == "0")
            {
                m_1RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_1RatioLimit.m_cmbItem.Text = strTemp;
            }
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core1-PerCore" : "2-CoreRatio";
            strTemp = m_inip.getKeyValue("CPU", strTemp2, "0");
            if (strTemp == "0")
            {
                m_2RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_2RatioLimit.m_cmbItem.Text = strTemp;
            }
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core2-PerCore" : "3-CoreRatio" ;
            strTemp = m_inip.getKeyValue("CPU", strTemp2, "0");
            if (strTemp == "0")
            {
                m_3RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_3RatioLimit.m_cmbItem.Text = strTemp;
            }

            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core3-PerCore" : "4-CoreRatio" ;
            strTemp = m_inip.getKeyValue("CPU", strTemp2, "0");
            if (strTemp == "0")
            {
                m_4RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_4RatioLimit.m_cmbItem.Text = strTemp;
            }
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core4-PerCore" : "5-CoreRatio";
            strTemp = m_inip.getKeyValue("CPU", strTemp2, "0");
            if (strTemp == "0")
            {
                m_5RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_5RatioLimit.m_cmbItem.Text = strTemp;
            }

            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core5-PerCore" : "6-CoreRatio";
            strTemp = m_inip.getKeyValue("CPU", strTemp2, "0");
            if (strTemp == "0")
            {
                m_6RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_6RatioLimit.m_cmbItem.Text = strTemp;
            }
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core6-PerCore" : "7-CoreRatio";
            strTemp = m_inip.getKeyValue("CPU", strTemp2, "0");
            if (strTemp == "0")
            {
                m_7RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_7RatioLimit.m_cmbItem.Text = strTemp;
            }
            strTemp2 = m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0 ? "Core7-PerCore" : "8-CoreRatio";
            strTemp = m_inip.getKeyValue("CPU", strTemp2, "0");
            if (strTemp == "0")
            {
                m_8RatioLimit.m_cmbItem.Text = "Auto";
            }
            else
            {
                m_8RatioLimit.m_cmbItem.Text = strTemp;
            }

	    // Per-core and turbo modes both enable all eight rows and disable the single ratio.
	    // All-core does the reverse. An unmatched mode disables every row and enables the single
	    // ratio only for the X299 board value.
	    if(m_RatioApplyMode.m_cmbItem.Text.IndexOf("All") >= 0)
            {
                m_Ratio.SetState(true);
                m_1RatioLimit.SetState(false);
                m_2RatioLimit.SetState(false);
                m_3RatioLimit.SetState(false);
                m_4RatioLimit.SetState(false);
                m_5RatioLimit.SetState(false);
                m_6RatioLimit.SetState(false);
                m_7RatioLimit.SetState(false);
                m_8RatioLimit.SetState(false);
            }
            else if (m_RatioApplyMode.m_cmbItem.Text.IndexOf("Per") >= 0)
            {
                m_Ratio.SetState(false);
                m_1RatioLimit.SetState(true);
                m_2RatioLimit.SetState(true);
                m_3RatioLimit.SetState(true);
                m_4RatioLimit.SetState(true);
                m_5RatioLimit.SetState(true);
                m_6RatioLimit.SetState(true);
                m_7RatioLimit.SetState(true);
                m_8RatioLimit.SetState(true);
            }
            else if(m_RatioApplyMode.m_cmbItem.Text.IndexOf("Turbo") >=0)
            {
                m_Ratio.SetState(false);
                m_1RatioLimit.SetState(true);
                m_2RatioLimit.SetState(true);
                m_3RatioLimit.SetState(true);
                m_4RatioLimit.SetState(true);
                m_5RatioLimit.SetState(true);
                m_6RatioLimit.SetState(true);
                m_7RatioLimit.SetState(true);
                m_8RatioLimit.SetState(true);
            }

            else
            {
                strTemp = m_inip.getKeyValue("getNBVender", "sMB", "");
                if (strTemp == "X299")
                {
                    m_Ratio.SetState(true);
                }
                else
                {
                    m_Ratio.SetState(false);
                }
                m_1RatioLimit.SetState(false);
                m_2RatioLimit.SetState(false);
                m_3RatioLimit.SetState(false);
                m_4RatioLimit.SetState(false);
                m_5RatioLimit.SetState(false);
                m_6RatioLimit.SetState(false);
                m_7RatioLimit.SetState(false);
                m_8RatioLimit.SetState(false);
            }
            // This check runs after the mode logic, so it overrides it. An empty
            // Core0-PerCore-Name forces "All Core", enables only the single ratio and disables the
            // apply mode row. The rows keep the labels and values already chosen from the earlier
            // mode text.
            strTemp = m_inip.getKeyValue("CPU", "Core0-PerCore-Name", "");
            if (strTemp == "")
            {
                m_Ratio.SetState(true);
                m_RatioApplyMode.m_cmbItem.Text = "All Core";
                m_RatioApplyMode.SetState(false);
                m_1RatioLimit.SetState(false);
                m_2RatioLimit.SetState(false);
                m_3RatioLimit.SetState(false);
                m_4RatioLimit.SetState(false);
                m_5RatioLimit.SetState(false);
                m_6RatioLimit.SetState(false);
                m_7RatioLimit.SetState(false);
                m_8RatioLimit.SetState(false);
		    

            }
        }
        #endregion


        /// <summary>
        /// Queries the Windows WMI class Win32_Processor and returns the Name of the last instance
        /// enumerated. It returns an empty string when there are none. Any exception, for example a
        /// null Name value, returns "unknow". The constructor uses the result only for substring
        /// tests.
        /// </summary>
        private string GetCpuID()
        {
		try
		{
			string cpuId = "";
			ManagementClass mc;
			ManagementObjectCollection moc;
        		mc = new ManagementClass("Win32_Processor");
		        moc = mc.GetInstances();
			foreach (ManagementObject mo in moc)
			{
				// Each processor instance overwrites cpuId, so on a machine with several processor
				// instances only the last name enumerated is kept.
				cpuId = mo.Properties["Name"].Value.ToString();
			}
			moc = null;
		        mc = null;
	            return cpuId;
		} catch
            	{
			return "unknow";
		}
  	}

    }
}
