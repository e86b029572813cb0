using System.Windows.Controls;

namespace HtmlWpfRtf {
	/// <summary>
	/// Kopf eines Tabs: Titel und Schließen-Button
	/// </summary>
	public partial class CloseableHeader : UserControl {
		public CloseableHeader() {
			InitializeComponent();
		}

		/// <summary>
		/// Schriftgröße des Titels setzen
		/// </summary>
		/// <param name="fontsize"></param>
		public void setFontSize( int fontsize ) {
			// Children such as the title inherit this size unless they set their own.
			this.FontSize = fontsize;
		}
	}
}
