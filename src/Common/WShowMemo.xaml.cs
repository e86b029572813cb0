/*
 * Shows a caption and text in a window centered on its owner, closes on OK or the Return key, and
 * records the checkbox state whenever it closes.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace HtmlWpfRtf.Common {
	/// <summary>
	/// Interaktionslogik für WShowMemo.xaml
	/// </summary>
	public partial class WShowMemo : Window {

		private string caption = "";
		private string infotext = "";

		public bool trotzdemStarten;

		public WShowMemo(Window parent, string caption, string infotext) {
			InitializeComponent();
			this.Owner = parent;
			this.WindowStartupLocation = WindowStartupLocation.CenterOwner;

			this.infotext = infotext;
			this.caption = caption;
		}

		/// <summary>
		/// Caption and text are kept from the constructor and shown here, once the window has
		/// loaded.
		/// </summary>
		private void Window_Loaded(object sender, RoutedEventArgs e) {
			this.Title = this.caption;
			this.labelTitel.Content = this.caption;
			this.tEditor.Text = infotext;
			this.tEditor.Focus();
		}

		private void Window_KeyDown(object sender, KeyEventArgs e) {
			if (Keyboard.IsKeyDown(Key.Return)) {
				bnOk_Click(sender, e);
				return;
			}
		}

		/// <summary>
		/// Runs on every kind of close, so trotzdemStarten is always recorded; an unset checkbox
		/// counts as false.
		/// </summary>
		private void Window_Closing(object sender, CancelEventArgs e) {
			this.trotzdemStarten = this.chkTrotzdemStarten.IsChecked == true;
		}

		private void bnOk_Click(object sender, RoutedEventArgs e) {
			this.Close();
		}
	}
}
