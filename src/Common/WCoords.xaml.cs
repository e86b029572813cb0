using System.Windows;
using System.Windows.Controls;

namespace HtmlWpfRtf.Common {
	/// <summary>
	/// Interaction logic for WCoords.xaml
	///   input of one area (shape, coords, href, alt) of an image map
	/// </summary>
	public partial class WCoords : Window {
		private bool bRetCode;

		public WCoords() {
			InitializeComponent();
		}
		/// <summary>
		/// retcode: 'OK'=true, or 'Esc'=false
		/// </summary>
		public bool Retcode {
			get => bRetCode;
		}
		/// <summary>
		/// the area-tag for the map of the image
		/// </summary>
		public string getCoords() {
			// Requires a selected ComboBoxItem whose Content is a string. With no selection,
			// reading Content throws. Example: rect, 0,0,10,10, a.html and x give <area
			// shape="rect" coords="0,0,10,10" href="a.html" alt="x" />.
			string shape = (string)((ComboBoxItem)cbShape.SelectedItem).Content;
			return "<area shape=\"" + shape + "\" coords=\"" + tCoords.Text.Trim() + "\" href=\"" + tHref.Text.Trim()
				+ "\" alt=\"" + tAlt.Text.Trim() + "\" />";
		}
		private void Window_Loaded(object sender, RoutedEventArgs e) {
			tCoords.Focus();
		}
		private void bnOk_Click(object sender, RoutedEventArgs e) {
			bRetCode = true;
			this.Close();
		}
		private void bnEsc_Click(object sender, RoutedEventArgs e) {
			this.Close();
		}
	}
}
