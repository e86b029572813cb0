/*
 * Dialog that asks for a row and column count plus table options, and shows a live preview. Each
 * option change calls createWebTable. Once the window has loaded and both counts parse to positive
 * numbers, it wraps Middleware.createTable output in an XHTML page with inline CSS, writes the
 * page to test.xhtml and shows it in the browser control. CSS hints gathered on the way go into
 * sbTipp and turn on the tip button. OK checks the counts again and sets Retcode, and the caller
 * then reads the options through the public properties.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;


namespace HtmlWpfRtf.Common {
	/// <summary>
	/// Interaction logic for WInsertHTMLTable.xaml
	/// </summary>
	public partial class WInsertHTMLTable : Window {
		private bool bRetCode;
		/// <summary>
		/// Stays true until Window_Loaded, so handlers raised before then, such as while
		/// InitializeComponent applies initial values, return without building a preview.
		/// </summary>
		private bool start;
		/// <summary>
		/// Both counts are written by createWebTable and bnOk_Click through TryParse, which sets 0
		/// when parsing fails.
		/// </summary>
		private int countRows;
		private int countCols;
		/// <summary>
		/// Hints from the last createWebTable run; when not empty, bnTipp is enabled and
		/// highlighted.
		/// </summary>
		StringBuilder sbTipp = new StringBuilder();

		public WInsertHTMLTable() {
			start = true;
			InitializeComponent();
		}
		private void Window_Loaded(object sender, RoutedEventArgs e) {
			// Any SelectionChanged raised here still sees start true, so the first preview is
			// built once, explicitly, after start is cleared.
			cbCellFrame.SelectedIndex = 0;
			start = false;
			createWebTable();
		}
		/// <summary>
		/// retcode: 'OK'=true, or 'Esc'=false
		/// </summary>
		public bool Retcode {
			get => bRetCode;
		}
		/// <summary>
		/// count of rows
		/// </summary>
		public int AnzRow {
			// Holds the last parsed value, so after a failed parse it can be 0 even when Retcode
			// is false.
			get => countRows;
		}
		/// <summary>
		/// count of cols
		/// </summary>
		public int AnzCol {
			get => countCols;
		}
		/// <summary>
		/// true: The first row should get the <th>-tag
		/// </summary>
		public bool HeaderInFirstRow {
			get => chkHeaderInFirstRow.IsChecked == true;
		}
		/// <summary>
		/// true: The first col should get the <th>-tag
		/// </summary>
		public bool HeaderInFirstCol {
			get => chkHeaderInFirstCol.IsChecked == true;
		}
		/// <summary>
		/// true: a <thead>-block should be created
		/// </summary>
		public bool Head {
			get => chkthead.IsChecked == true;
		}
		/// <summary>
		/// true: a <tbody>-block should be created
		/// </summary>
		public bool Body {
			get => chktbody.IsChecked == true;
		}
		/// <summary>
		/// true: a <tfoot>-block should be created
		/// </summary>
		public bool Foot {
			get => chktfoot.IsChecked == true;
		}
		/// <summary>
		/// true: a <colgroup>-block should be created
		/// </summary>
		public bool Colgroup {
			get => chkColgroup.IsChecked == true;
		}
		/// <summary>
		/// true: cellspacing is set
		/// </summary>
		public bool CellSpacing {
			get => chkCellSpacing.IsChecked == true;
		}
		/// <summary>
		/// true: cellpadding is set
		/// </summary>
		public bool CellPadding {
			get => chkCellPadding.IsChecked == true;
		}
		/// <summary>
		/// Type of representation of the border of the table.
		/// Three of the four possible values are all equivalent to each other: border="border", border="rawtext" and border="0".
		/// Index zwischen 0 - 3
		/// </summary>
		public int CellFrame {
			// SelectedIndex is -1 while nothing is selected; Window_Loaded selects 0.
			get => cbCellFrame.SelectedIndex;
		}

		private void Window_KeyDown(object sender, KeyEventArgs e) {
			// IsKeyDown reads the current keyboard state, so any key event that arrives while
			// Return is held runs the OK path.
			if ( Keyboard.IsKeyDown(Key.Return)) {
				this.bnOk_Click(sender, e);
			}
		}
		/// <summary>
		/// end of dialog with 'OK'
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bnOk_Click(object sender, RoutedEventArgs e) {
			// Rows are checked before columns. Each failure shows a message, focuses the bad box
			// and keeps the dialog open with Retcode false; for example "0" parses but fails the
			// check below.
			if ( !Int32.TryParse(tCountRows.Text.Trim(), out countRows)) {
				Basis.ErrorMsg("Please insert a valid number", "Error");
				tCountRows.Focus();
				return;
			}
			if ( countRows < 1 ) {
				Basis.ErrorMsg("Please insert a number greater zero", "Error");
				tCountRows.Focus();
				return;
			}
			if ( !Int32.TryParse(tCountCols.Text.Trim(), out countCols)) {
				Basis.ErrorMsg("Please insert a valid number", "Error");
				tCountCols.Focus();
				return;
			}
			if ( countCols < 1 ) {
				Basis.ErrorMsg("Please insert a number greater zero", "Error");
				tCountCols.Focus();
				return;
			}
			bRetCode = true;
			this.Close();
		}
		/// <summary>
		/// create the webtable with all attributes
		/// </summary>
		private void createWebTable() {
			// Each early return leaves the previous preview and tip state unchanged.
			if (start) {
				return;
			}
			if ( !Int32.TryParse(tCountRows.Text.Trim(), out countRows)) {
				return;
			}
			if ( countRows < 1 ) {
				return;
			}
			if ( !Int32.TryParse(tCountCols.Text.Trim(), out countCols)) {
				return;
			}
			if ( countCols < 1 ) {
				return;
			}
			// Cleared on every rebuild so that hints from earlier settings don't stay.
			sbTipp.Clear();
			StringBuilder sbHeader = new StringBuilder();
			sbHeader.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
			sbHeader.AppendLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
			sbHeader.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">");
			sbHeader.AppendLine("<head>");
			sbHeader.AppendLine("<title> show table </title>");
			sbHeader.AppendLine("<meta name=\"author\" content=\"Administrator\"/>");
			sbHeader.AppendLine("<meta http-equiv=\"content-type\" content=\"text/html; charset=ISO-8859-1\"/>");
			sbHeader.AppendLine("<style type=\"text/css\"  id=\"internalStyle\" >");
			// Indices 0 to 2, and -1, get CSS borders. Higher indices get only a hint instead.
			if ( CellFrame <= 2) {
			  sbHeader.AppendLine("  table {");
			  sbHeader.AppendLine("    border: 1px solid;");
				// With cell spacing on, collapse is left out and a hint is added, since collapsed
				// borders leave no space between cells.
				if (CellSpacing) {
					sbTipp.AppendLine("Don't use \"border-collapse:collapse;\"");
				} else {
					sbHeader.AppendLine("    border-collapse:collapse;");

				}
			  sbHeader.AppendLine("  }");
			  sbHeader.AppendLine("  td, th {");
			  sbHeader.AppendLine("    border: 1px solid; ");
			  sbHeader.AppendLine("    border-color: black;");
			  sbHeader.AppendLine("  }");
			} else {
				sbTipp.AppendLine("Don't use \"table border\", \"th border\" and \"td border\"");
			}
			sbHeader.AppendLine("  tfoot {");
			sbHeader.AppendLine("    color: red;");
			sbHeader.AppendLine("  }");
			sbHeader.AppendLine("  thead {");
			sbHeader.AppendLine("    color: blue;");
			sbHeader.AppendLine("  }");
			sbHeader.AppendLine("  tbody {");
			sbHeader.AppendLine("    background-color: #EEEEEE;");
			sbHeader.AppendLine("  }");
			sbHeader.AppendLine("  th {");
			sbHeader.AppendLine("    color: green;");
			sbHeader.AppendLine("  }");
			sbHeader.AppendLine("</style>");
			sbHeader.AppendLine("</head>");
			sbHeader.AppendLine("<body>");
			StringBuilder sb = new StringBuilder();
			sb.Append(sbHeader);
			// AnzRow and AnzCol return the counts parsed just above.
			string s = Middleware.createTable( this.AnzRow, this.AnzCol, this.HeaderInFirstRow, this.HeaderInFirstCol,
				this.Head, this.Body, this.Foot, this.CellSpacing, this.CellPadding,this.Colgroup, this.CellFrame);
			sb.AppendLine(s);
			sb.AppendLine("</body>");
			sb.AppendLine("</html>");
			// The trailing backslash is added only when it's missing, so joining with "test.xhtml"
			// yields one separator; the file is overwritten on every rebuild.
			var folderpath = Environment.CurrentDirectory;
			if ( !folderpath.EndsWith("\\")) {
				folderpath += "\\";
			}
			// Konst.C_TAB stands for tabs in edited text (Modell.loadFile swaps them in), so real
			// tabs are put back before writing.
			System.IO.File.WriteAllText(folderpath + "test.xhtml", sb.ToString().Replace(Konst.C_TAB, "\t"));
			browser.Navigate("file:///" + folderpath + "test.xhtml");
			// The tip button is enabled and red and bold only while this run produced hints.
			if (sbTipp.Length >0) {
				bnTipp.IsEnabled = true;
				bnTipp.Foreground = Brushes.Red;
				bnTipp.FontWeight = FontWeights.Bold;
			}else {
				bnTipp.IsEnabled = false;
				bnTipp.Foreground = Brushes.Black;
				bnTipp.FontWeight = FontWeights.Normal;
			}
		}
		/// <summary>
		/// end of window
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bnCancel_Click( object sender, RoutedEventArgs e) {
			this.Close();
		}
		/// <summary>
		/// Runs on every keystroke; text such as an empty box fails the parse in createWebTable and
		/// keeps the old preview.
		/// </summary>
		private void tCountRows_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e) {
			createWebTable();
		}

		private void tCountCols_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e) {
			createWebTable();
		}
		/// <summary>
		/// Checked is raised only when a box becomes checked, so unchecking can refresh the preview
		/// only through the matching _Click handler; a click that checks a box may rebuild twice.
		/// </summary>
		private void chkHeaderInFirstRow_Checked(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chkHeaderInFirstCol_Checked(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chkthead_Checked(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chktbody_Checked(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chktfoot_Checked(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chkColgroup_Checked(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chkCellSpacing_Checked(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chkCellPadding_Checked(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void cbCellFrame_SelectionChanged(object sender, SelectionChangedEventArgs e) {
			createWebTable();
		}
		private void chkCellSpacing_Click(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chkCellPadding_Click(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chkColgroup_Click(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chkHeaderInFirstRow_Click(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chkHeaderInFirstCol_Click(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chkthead_Click(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chktbody_Click(object sender, RoutedEventArgs e) {
			createWebTable();
		}
		private void chktfoot_Click(object sender, RoutedEventArgs e) {
			createWebTable();
		}

		/// <summary>
		/// Shows the hints from the latest preview build.
		/// </summary>
		private void bnTipp_Click(object sender, RoutedEventArgs e) {
			Basis.Message(sbTipp.ToString(), "Tip for the CSS-File");
		}
	}
}
