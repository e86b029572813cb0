/*
 * Lets the user pick a type for a new file and, for the types rb_Click enables, a grid or flex
 * layout, in a window centered over its owner. Clicks on the layout radio buttons set layout and
 * show one preview image. OK or Return maps the checked type to a C_ constant in RetCode before
 * closing, and RetCode stays -1 when the window closes any other way.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace HtmlWpfRtf.Common {
  /*
   * Auswahlliste fuer eine neue Datei (2021_03_16)
   */
   public partial class WNewFile : Window {
    /// <summary>
    /// Values stored in RetCode by bnOk_Click; -1 means no type was confirmed.
    /// </summary>
    public const int C_HTMLCSS = 1;
    public const int C_HTML = 2;
    public const int C_CSS = 3;
    public const int C_PHP = 4;
    public const int C_PHPPUR = 5;
    public const int C_HTML5 = 6;
    public const int C_JSPHTML = 7;
    public const int C_JSPPUR = 8;
    public const int C_JAVASCRIPT = 9;
    private int retcode = -1;
    /// <summary>
    /// 0 for no layout, 1-3 for grid and 4-6 for flex, set by the layout radio handlers; it stays 0
    /// unless one of them is clicked.
    /// </summary>
    private int layout;
    public int RetCode {
      get {return retcode;}
    }
    public int Layout {
      get {return layout;}
    }
    // -------------------------------------------------------
    public WNewFile(Window owner) {
      InitializeComponent();
      Owner = owner;
      WindowStartupLocation = WindowStartupLocation.CenterOwner;
    }
    // -------------------------------------------------------
    private void Window_Loaded(object sender, RoutedEventArgs e) {
      // HTML+CSS is preselected, so pressing OK without another click returns C_HTMLCSS.
      rbHTMLCSS.IsChecked = true;
      rbHTMLCSS.Focus();
    }
    // -------------------------------------------------------
    private void rbNolayout_Click(object sender, RoutedEventArgs e) {
      imgFlex1.Visibility = Visibility.Collapsed;
      imgFlex2.Visibility = Visibility.Collapsed;
      imgFlex3.Visibility = Visibility.Collapsed;
      layout = 0;
    }
    // -------------------------------------------------------
    private void rbGridlayout1_Click(object sender, RoutedEventArgs e) {
      // Grid and flex variants with the same number share a preview image; only layout tells them
      // apart.
      imgFlex1.Visibility = Visibility.Visible;
      imgFlex2.Visibility = Visibility.Collapsed;
      imgFlex3.Visibility = Visibility.Collapsed;
      layout = 1;
    }
    // -------------------------------------------------------
    private void rbGridlayout2_Click(object sender, RoutedEventArgs e) {
      imgFlex1.Visibility = Visibility.Collapsed;
      imgFlex2.Visibility = Visibility.Visible;
      imgFlex3.Visibility = Visibility.Collapsed;
      layout = 2;
    }
    // -------------------------------------------------------
    private void rbGridlayout3_Click(object sender, RoutedEventArgs e) {
      imgFlex1.Visibility = Visibility.Collapsed;
      imgFlex2.Visibility = Visibility.Collapsed;
      imgFlex3.Visibility = Visibility.Visible;
      layout = 3;
    }
    // -------------------------------------------------------
    private void rbFlexlayout1_Click(object sender, RoutedEventArgs e) {
      imgFlex1.Visibility = Visibility.Visible;
      imgFlex2.Visibility = Visibility.Collapsed;
      imgFlex3.Visibility = Visibility.Collapsed;
      layout = 4;
    }
    // -------------------------------------------------------
    private void rbFlexlayout2_Click(object sender, RoutedEventArgs e) {
      imgFlex1.Visibility = Visibility.Collapsed;
      imgFlex2.Visibility = Visibility.Visible;
      imgFlex3.Visibility = Visibility.Collapsed;
      layout = 5;
    }
    // -------------------------------------------------------
    private void rbFlexlayout3_Click(object sender, RoutedEventArgs e) {
      imgFlex1.Visibility = Visibility.Collapsed;
      imgFlex2.Visibility = Visibility.Collapsed;
      imgFlex3.Visibility = Visibility.Visible;
      layout = 6;
    }
    // -------------------------------------------------------
    private void bnOk_Click(object sender, RoutedEventArgs e) {
      // Each check may overwrite the previous one, so if several buttons were checked the last in
      // this order wins; with none checked, retcode stays -1.
      if (rbHTMLCSS.IsChecked == true) {
        retcode = C_HTMLCSS;
      }
      if (rbXHTML5.IsChecked == true) {
        retcode = C_HTML5;
      }
      if (rbHTML.IsChecked == true) {
        retcode = C_HTML;
      }
      if (rbCSS.IsChecked == true) {
        retcode = C_CSS;
      }
      if (rbPHP.IsChecked == true) {
        retcode = C_PHP;
      }
      if (rbPHPPur.IsChecked == true) {
        retcode = C_PHPPUR;
      }
      if (rbJSPhtml.IsChecked == true) {
        retcode = C_JSPHTML;
      }
      if (rbJSPPur.IsChecked == true) {
        retcode = C_JSPPUR;
      }
      if (rbJs.IsChecked == true) {
        retcode = C_JAVASCRIPT;
      }
      Close();
    }
    // -------------------------------------------------------
    private void bnEsc_Click(object sender, RoutedEventArgs e) {
      // Closes without touching retcode, which leaves it at -1.
      Close();
    }
    // -------------------------------------------------------
    private void Window_KeyDown(object sender, KeyEventArgs e) {
      // Reads the live keyboard state rather than the event's key, and marks the event handled
      // before running the OK path.
      if (Keyboard.IsKeyDown(Key.Return)) {
        e.Handled = true;
        bnOk_Click(sender, e);
      }
    }
    // ---------------------------------------------------------------
    private void rb_Click(object sender, RoutedEventArgs e) {
      // Types in the first group allow a layout; disabling the group for the others does not reset
      // layout, so Layout can keep an earlier choice.
      if (rbHTMLCSS.IsChecked == true || rbXHTML5.IsChecked == true ||
          rbHTML.IsChecked == true || rbPHP.IsChecked == true ||
          rbPHPPur.IsChecked == true || rbJSPhtml.IsChecked == true) {
        groupbox2.IsEnabled = true;
      }
      else if (rbCSS.IsChecked == true || rbJSPPur.IsChecked == true ||
               rbJs.IsChecked == true) {
        groupbox2.IsEnabled = false;
      }
      else {
        // Reached only when no listed button is checked; the error is reported and the group is
        // left enabled.
        Basis.ErrorMsg("Falsche If-Bedingung, Modul FNewFile, Methode rb_Click","Interner Fehler");
        groupbox2.IsEnabled = true;
      }
    }
  }
}
