/*
 * Builds a two-button confirmation dialog in code. The message text and both button styles come
 * from application resources, and the buttons are placed on Canvas_Main at fixed positions. Either
 * click records the choice in IsYes and hides the window rather than closing it, so the caller can
 * still read IsYes afterwards.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DPCLatencyTuner
{
	/// <summary>
	/// Interaction logic for MessageWindow.xaml
	/// </summary>
	public partial class MessageWindow : Window
	{
		Button m_yes = null;
		Button m_cancel = null;

		public bool IsYes;

		/// <summary>
		/// 建構MessageWindow類別
		/// </summary>
		public MessageWindow()
		{
			InitializeComponent();

			// FindResource throws when the key is missing, so this resource must exist in the
			// application's resources.
			this.m_msg.Text = (string)(Application.Current.FindResource("StringMsgNeedRestart"));

			m_yes = new Button();
			m_yes.Width = 140;
			m_yes.Height = 29;
			m_yes.Click +=new RoutedEventHandler(m_yes_Click);
			m_yes.Style = Application.Current.FindResource("Style_Button_Yes") as System.Windows.Style;

			Canvas.SetLeft(m_yes, 85);
			Canvas.SetTop(m_yes, 92);
			Canvas_Main.Children.Add(m_yes);

			m_cancel = new Button();
			m_cancel.Width = 140;
			m_cancel.Height = 29;
			m_cancel.Click += new RoutedEventHandler(m_cancel_Click);
			m_cancel.Style = Application.Current.FindResource("Style_Button_Cancel") as System.Windows.Style;

			Canvas.SetLeft(m_cancel, 266);
			Canvas.SetTop(m_cancel, 92);
			Canvas_Main.Children.Add(m_cancel);
		}

		void m_yes_Click(object sender, RoutedEventArgs e)
		{
			IsYes = true;
			this.Hide();
		}

		void m_cancel_Click(object sender, RoutedEventArgs e)
		{
			IsYes = false;
			this.Hide();
		}

		private void AA_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			this.DragMove();
		}
	}
}
