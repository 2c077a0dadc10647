/*
 * Builds one settings row on a Canvas: a fixed caption label, then a combo box, a toggle switch or
 * a value label to its right, chosen by the type string. User actions on the row update four
 * read-only string dependency properties (ValueChange, ModeChange, CStateChange, PerCoreChange).
 * Each update is followed by a call to that property's optional Func<object> callback, so an owner
 * can react. A combo selection is sorted by substring tests on the selected text and on the
 * caption, which decide which updates fire; every selection and every switch click ends with a
 * ValueChange update. SetState greys out or disables the row according to the type remembered at
 * construction.
 */
namespace DPCLatencyTuner.Toolkit
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// Interaction logic for LabelWithItem.xaml
    /// </summary>
    [Serializable]
    public partial class LabelWithItem : System.Windows.Controls.UserControl
    {
        public Label m_lblItem;
        public Label m_lblvalue;
        public ComboBox m_cmbItem;
        public SwitchBtn m_switch;
        /// <summary>
        /// Type string from the constructor, read again by SetState. Only "combo", "switch" and
        /// "label" are acted on; any other value builds just the caption.
        /// </summary>
        private string m_type;

        /// <summary>
        /// comboList is read only for "combo", where every entry becomes an item, and for "label",
        /// where its first entry becomes the value text, so it must then hold at least one element.
        /// Only the control for the given type is created, so the other two value fields stay null.
        /// </summary>
        public LabelWithItem(string type,string itemName, int fontSize, List<string> comboList)
        {
            InitializeComponent();

            // The caption is the single character this byte decodes to in code page 1252, then
            // three spaces, then itemName. The IndexOf tests on the caption in the selection
            // handler still match because the item name is kept intact inside it.
            Byte[] bytes = new Byte[] { 149 };
            string strTemp = Encoding.GetEncoding(1252).GetString(bytes);
            strTemp = strTemp + "   " + itemName;
            this.m_lblItem = new Label();
            this.m_lblItem.Content = strTemp;
            this.m_lblItem.FontFamily = new FontFamily("Arial");
            this.m_lblItem.Foreground = System.Windows.Media.Brushes.White;
            this.m_lblItem.FontSize = fontSize;
            this.m_lblItem.Height = 30;
            Canvas.SetLeft(m_lblItem, 0);
            Canvas.SetTop(m_lblItem, 0);
            this.m_main.Children.Add(m_lblItem);

            m_type = type;
            switch (type)
            {
                case "combo":
                    m_cmbItem = new System.Windows.Controls.ComboBox();
                    foreach (var item in comboList)
                    {
                        m_cmbItem.Items.Add(item);
                    }
                    // Every selection change, including one made in code by the owner after
                    // construction, runs m_cmbItem_SelectionChanged.
                    m_cmbItem.SelectionChanged += m_cmbItem_SelectionChanged;
                    // Combo and switch both start at x = 239 on the caption's row.
                    Canvas.SetLeft(m_cmbItem, 239);
                    Canvas.SetTop(m_cmbItem, 0);
                    this.m_main.Children.Add(m_cmbItem);
                    break;
                case "switch":
                    m_switch = new SwitchBtn();
                    m_switch.MouseLeftButtonDown += m_switch_MouseLeftButtonDown;
                    Canvas.SetLeft(m_switch, 239);
                    Canvas.SetTop(m_switch, 0);
                    this.m_main.Children.Add(m_switch);
                    break;
                case "label":
                    m_lblvalue = new Label();
                    m_lblvalue.Content = comboList[0];
                    m_lblvalue.FontFamily = new FontFamily("Arial");
                    m_lblvalue.Foreground = System.Windows.Media.Brushes.White;
                    m_lblvalue.FontSize = fontSize;
                    // Anchored by its right edge with a negative offset, so it sits 359 units past
                    // the canvas's right edge; it is the only value control positioned without
                    // SetLeft.
                    Canvas.SetRight(m_lblvalue, -359);
                    Canvas.SetTop(m_lblvalue, 0);
                    this.m_main.Children.Add(m_lblvalue);
                    break;
            }
        }

        /// <summary>
        /// true gives white text and enables the control. false paints the caption RGB(65,65,65)
        /// and disables the combo or switch, while a value label is only recoloured. The panels
        /// call it right after construction to grey out rows that have no usable data.
        /// </summary>
        public void SetState(bool state)
        {
            this.m_lblItem.Foreground = state == true ? System.Windows.Media.Brushes.White : new SolidColorBrush(System.Windows.Media.Color.FromRgb(65, 65, 65));

            switch (m_type)
            {
                case "combo":
                    this.m_cmbItem.IsEnabled = state;
                    break;
                case "switch":
                    this.m_switch.IsEnabled = state;
                    break;
                case "label":
                    this.m_lblvalue.Foreground = state == true ? System.Windows.Media.Brushes.White : new SolidColorBrush(System.Windows.Media.Color.FromRgb(65, 65, 65));
                    break;
            }
        }

        /// <summary>
        /// Collapsed rather than Hidden, so the row gives up its space in panels that measure it;
        /// on the settings panels' Canvas the other rows keep their fixed Top positions.
        /// </summary>
        public void SetVisibility(bool status)
        {
            if (status == true)
            {
                this.Visibility = Visibility.Visible;
            }
            else
            {
                this.Visibility = Visibility.Collapsed;
            }
        }

        #region Additional
        /// <summary>
        /// MemberwiseClone is shallow: the copy shares the same child controls, callbacks and
        /// dependency-property store as the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion

        /// <summary>
        /// The first of "All", "Per" or "Turbo" found in the selected text, tested in that order,
        /// sets ModeChange; for example "Per Core" sends "Per". The caption tests below run
        /// independently, so one selection can fire the mode, per-core, C-state and value callbacks
        /// in that order.
        /// </summary>
        private void m_cmbItem_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            System.Windows.Controls.ComboBox item = sender as System.Windows.Controls.ComboBox;
            if (item.SelectedItem.ToString().IndexOf("All") >= 0)
            {
                ModeSelectChange("All");
            }
            else if (item.SelectedItem.ToString().IndexOf("Per") >= 0)
            {
                ModeSelectChange("Per");
            }
            else if (item.SelectedItem.ToString().IndexOf("Turbo") >= 0)
            {
                ModeSelectChange("Turbo");
            }

            // Fires on any selection in a row whose caption contains this phrase, whatever text is
            // chosen, and always sends an empty string.
            if (m_lblItem.Content.ToString().IndexOf("Core Ratio Limit") >= 0)
            {
                PerCoreSelectChange("");
            }

            if (m_lblItem.Content.ToString().IndexOf("C-State") >= 0)
            {
                // "Auto" and "Enabled" both map to "true". Text containing none of the three words
                // leaves CStateChange and its callback untouched.
                if (item.SelectedItem.ToString().IndexOf("Auto") >= 0 || item.SelectedItem.ToString().IndexOf("Enabled") >= 0)
                {
                    CStateSelectChange("true");
                }
                else if (item.SelectedItem.ToString().IndexOf("Disabled") >= 0)
                {
                    CStateSelectChange("false");
                }
            }

            // Runs last, so a ValueChange callback sees ModeChange and CStateChange already
            // updated.
            ValueSelectChange("");
        }

        private void m_switch_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Sends an empty string; the switch's new on/off state is not carried here, so the
            // owner reads m_switch.IsCheck itself.
            ValueSelectChange("");
        }

        #region Event
        /// <summary>
        /// Only this class holds the key, so outside code can read or bind to ValueChange but not
        /// set it. Every update writes "", which equals the default, so the value never changes and
        /// a binding sees nothing; the callback is the real signal.
        /// </summary>
        private static readonly DependencyPropertyKey ValueChangePropertyKey =
            DependencyProperty.RegisterReadOnly("ValueChange", typeof(string), typeof(LabelWithItem), new PropertyMetadata(""));
        public static readonly DependencyProperty ValueChangeProperty = ValueChangePropertyKey.DependencyProperty;
        //This is a property which will be changed when value selected change .
        private Func<object> customDataContextCallback;
        /// <summary>
        /// 用于提供客户值改变的事件
        /// </summary>
        public Func<object> CustomDataContextCallback
        {
            get { return customDataContextCallback; }
            set { customDataContextCallback = value; }

        }
        public string ValueChange
        {
            get { return (string)base.GetValue(ValueChangeProperty); }
        }
        /// <summary>
        /// Sets the property first, then calls the callback if one is assigned; the callback's
        /// return value is discarded.
        /// </summary>
        private void ValueSelectChange(string mode)
        {
            base.SetValue(ValueChangePropertyKey, mode);
            if (customDataContextCallback == null)
            {
                return;
            }
            customDataContextCallback();
        }

        /// <summary>
        /// ModeChange
        /// </summary>
        private static readonly DependencyPropertyKey ModeChangePropertyKey =
        DependencyProperty.RegisterReadOnly("ModeChange", typeof(string), typeof(LabelWithItem), new PropertyMetadata(""));
        public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;
        //This is a property which will be changed when mode selected change .
        private Func<object> customDataContextCallback2;
        /// <summary>
        /// 用于提供客户类型改变的事件
        /// </summary>
        public Func<object> CustomDataContextCallback2
        {
            get { return customDataContextCallback2; }
            set { customDataContextCallback2 = value; }
        }
        public string ModeChange
        {
            get { return (string)base.GetValue(ModeChangeProperty); }
        }
        /// <summary>
        /// ModeChange keeps the last mode. Picking the same mode again leaves the property
        /// unchanged, but the callback still runs each time.
        /// </summary>
        private void ModeSelectChange(string mode)
        {
            base.SetValue(ModeChangePropertyKey, mode);
            if (customDataContextCallback2 == null)
            {
                return;
            }
            customDataContextCallback2();
        }

        private static readonly DependencyPropertyKey CStateChangePropertyKey =
       DependencyProperty.RegisterReadOnly("CStateChange", typeof(string), typeof(LabelWithItem), new PropertyMetadata(""));
        public static readonly DependencyProperty CStateChangeProperty = CStateChangePropertyKey.DependencyProperty;
        private Func<object> customDataContextCallback3;
        public Func<object> CustomDataContextCallback3
        {
            get { return customDataContextCallback3; }
            set { customDataContextCallback3 = value; }

        }
        public string CStateChange
        {
            get { return (string)base.GetValue(CStateChangeProperty); }
        }
        /// <summary>
        /// Receives "true" or "false" from the selection handler.
        /// </summary>
        private void CStateSelectChange(string mode)
        {
            base.SetValue(CStateChangePropertyKey, mode);
            if (customDataContextCallback3 == null)
            {
                return;
            }
            customDataContextCallback3();
        }

        private static readonly DependencyPropertyKey PerCoreChangePropertyKey =
       DependencyProperty.RegisterReadOnly("PerCoreChange", typeof(string), typeof(LabelWithItem), new PropertyMetadata(""));
        public static readonly DependencyProperty PerCoreChangeProperty = PerCoreChangePropertyKey.DependencyProperty;
        private Func<object> customDataContextCallbackPerCore;
        public Func<object> CustomDataContextCallbackPerCore
        {
            get { return customDataContextCallbackPerCore; }
            set { customDataContextCallbackPerCore = value; }

        }
        public string PerCoreChange
        {
            get { return (string)base.GetValue(PerCoreChangeProperty); }
        }
        /// <summary>
        /// Always called with "", so like ValueChange the property stays at its default and only
        /// the callback signals.
        /// </summary>
        private void PerCoreSelectChange(string mode)
        {
            base.SetValue(PerCoreChangePropertyKey, mode);
            if (customDataContextCallbackPerCore == null)
            {
                return;
            }
            customDataContextCallbackPerCore();
        }
        #endregion
    }
}
