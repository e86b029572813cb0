/*
 * Modal dialog that asks for one line of text: OK, or Return held while a key event reaches the
 * window, sets Retcode before closing, and NameOfFunction returns the trimmed input.
 */
using System.Windows;
using System.Windows.Input;

namespace HtmlWpfRtf.Common {
	/// <summary>
	/// Interaction logic for WInputString.xaml
	/// </summary>
	public partial class WInputString : Window {
		private bool bRetCode;
		public bool Retcode => bRetCode;
		public string NameOfFunction => tName.Text.Trim();
		public WInputString( string title) {
			InitializeComponent();
			labelTitel.Content = title;
			Title = title;
		}
		private void Window_Loaded( object sender, RoutedEventArgs e) {
			tName.Focus();
		}
		private void Window_KeyDown( object sender, KeyEventArgs e) {
			if ( Keyboard.IsKeyDown(Key.Return)) {
				this.bnOk_Click( sender, e);
			}
		}
		private void bnOk_Click( object sender, RoutedEventArgs e) {
			this.bRetCode = true;
			this.Close();
		}
		/// <summary>
		/// Closing here leaves bRetCode false, so callers see Retcode false.
		/// </summary>
		private void bnCancel_Click( object sender, RoutedEventArgs e) {
			this.Close();

		}
	}
}
