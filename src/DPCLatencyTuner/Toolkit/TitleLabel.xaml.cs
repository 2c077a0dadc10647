/*
 * Section header: a 264×35 image loaded from a resource named after itemName, with itemName also
 * written into the XAML label at the given font size.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace DPCLatencyTuner.Toolkit
{
    /// <summary>
    /// Interaction logic for TitleLabel.xaml
    /// </summary>
    public partial class TitleLabel : System.Windows.Controls.UserControl
    {
        public TitleLabel(string itemName, int fontSize)
        {
            InitializeComponent();

            System.Windows.Controls.Image title = new System.Windows.Controls.Image();
            // itemName must match an image resource; for example "Memory Settings" loads
            // Image/Memory Settings.png.
            title.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/" + itemName + ".png"));
            title.Width = 264;
            title.Height = 35;
            Canvas.SetLeft(title, 0);
            Canvas.SetTop(title, 0);
            this.m_main.Children.Add(title);

            this.m_lblItem.Content = itemName;
            this.m_lblItem.FontSize = fontSize;
        }
    }
}
