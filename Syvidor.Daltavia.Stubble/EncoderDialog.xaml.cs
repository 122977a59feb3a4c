/*
 * A dialog window that Escape closes without a result, while Enter or the start button close it
 * with DialogResult true. Hyperlinks in it open through the shell, and holding the left mouse
 * button drags the window.
 */
using System.Windows;
using System.Windows.Input;
using System.Diagnostics;
using System.Windows.Threading;
using System;
using Syvidor.Daltavia.Stubble.Video;
using System.Diagnostics.CodeAnalysis;

namespace Syvidor.Daltavia.Stubble
{
	/// <summary>
	/// Interaction logic for EncoderDialog.xaml
	/// </summary>
	public partial class EncoderDialog : Window
	{
		public EncoderDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Preview runs before focused child controls see the key, so Escape and Enter act even
		/// inside a text box. Escape leaves DialogResult unset, so ShowDialog returns false.
		/// </summary>
		private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				this.Close();
			}
			else if (e.Key == Key.Return || e.Key == Key.Enter)
			{
				this.DialogResult = true;
				this.Close();
			}
		}

		private void btnStart_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			this.Close();
		}

		private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
		{
			try
			{
				// UseShellExecute lets the URI open in its default handler. Any failure is shown
				// in a message box instead of propagating out of the event.
				Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
				e.Handled = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to open link: " + ex.Message);
			}
		}

		private void window_MouseDown(object sender, MouseButtonEventArgs e)
		{
			// DragMove is only valid while the left button is down, hence the check.
			if (e.LeftButton == MouseButtonState.Pressed)
				this.DragMove();
		}
	}
}
