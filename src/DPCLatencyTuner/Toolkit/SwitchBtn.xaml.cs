/*
 * Image toggle: four bitmaps cover on/off crossed with pointer-over/not-over, and m_control's
 * background is swapped among them on enter, leave and click. IsCheck is the state flag. A click
 * flips it, and SetStatus sets it without a click. The control starts off, showing the unhovered
 * off image.
 */
namespace DPCLatencyTuner.Toolkit
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// SwitchBtn.xaml 的交互逻辑
    /// </summary>
    public partial class SwitchBtn : UserControl
    {
        /// <summary>
        /// Public and writable; writing it directly does not repaint until the next mouse event or
        /// SetStatus call.
        /// </summary>
        public bool IsCheck;
        ImageSource tbxUncheckLeave;
        ImageSource tbxUncheckEnter;
        ImageSource tbxCheckLeave;
        ImageSource tbxCheckEnter;
        public SwitchBtn()
        {
            InitializeComponent();

            tbxUncheckLeave = new BitmapImage(new Uri(@"pack://application:,,,/Image/off_default .png"));
            tbxUncheckEnter = new BitmapImage(new Uri(@"pack://application:,,,/Image/off_over .png"));
            tbxCheckLeave = new BitmapImage(new Uri(@"pack://application:,,,/Image/on_default .png"));
            tbxCheckEnter = new BitmapImage(new Uri(@"pack://application:,,,/Image/on_over .png"));
            m_control.Background = new ImageBrush(tbxUncheckLeave);
        }

        /// <summary>
        /// Always shows the unhovered image of the new state, even if the pointer is over the
        /// control.
        /// </summary>
        public void SetStatus(bool status)
        {
            IsCheck = status;
            if (IsCheck == true)
            {
                m_control.Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_control.Background = new ImageBrush(tbxUncheckLeave);
            }
        }

        public void SetVisibility(bool status)
        {
            IsCheck = status;
            if (IsCheck == true)
            {
                m_control.Visibility = Visibility.Visible;
            }
            else
            {
                m_control.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// After flipping, shows the hovered image of the new state, since the pointer is on the
        /// control when it is clicked.
        /// </summary>
        private void m_control_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            IsCheck = !IsCheck;
            if (IsCheck)
            {
                m_control.Background = new ImageBrush(tbxCheckEnter);//true
            }
            else
            {
                m_control.Background = new ImageBrush(tbxUncheckEnter);//false
            }

        }

        /// <summary>
        /// Shows the hovered image matching the current state.
        /// </summary>
        private void m_control_MouseEnter(object sender, MouseEventArgs e)
        {
            if (IsCheck)//true
            {
                m_control.Background = new ImageBrush(tbxCheckEnter);
            }
            else//false
            {
                m_control.Background = new ImageBrush(tbxUncheckEnter);
            }
        }

        /// <summary>
        /// Returns to the unhovered image matching the current state.
        /// </summary>
        private void m_control_MouseLeave(object sender, MouseEventArgs e)
        {
            if (IsCheck)
            {
                m_control.Background = new ImageBrush(tbxCheckLeave);//true
            }
            else
            {
                m_control.Background = new ImageBrush(tbxUncheckLeave);//false
            }
        }
    }
}
