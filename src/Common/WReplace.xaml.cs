/*
 * Search-and-replace dialog that collects a search string, a replacement and two options, and
 * signals acceptance through Result. The search and replace histories live in static lists shared
 * by every instance. Each new dialog fills its combo boxes from what earlier dialogs stored when
 * OK was pressed. Esc leaves Result false and both strings empty.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace HtmlWpfRtf.Common
{
    /// <summary>
    /// Interaction logic for WReplace.xaml
    /// </summary>
    public partial class WReplace : Window
    {

        private bool result = false;
        private static List<string> listeSearch = new List<string>();
        private static List<string> listeReplace = new List<string>();

        private string search = "";
        private string replace = "";

        public bool Result
        {
            get { return result; }
        }

        public string SearchString
        {
            get { return search; } 
        }

        public string ReplaceString
        {
            get { return replace; }
  
        }

        public bool IgnoreCase
        {
            // IsChecked is a nullable bool, so an indeterminate check box counts as false.
            get { return chkIgnoreCase.IsChecked == true; }
        }

        public bool Wholeword
        {
            get { return chkWholeWord.IsChecked == true; }
        }

        public WReplace(Window parent)
        {
            InitializeComponent();
            this.Owner = parent;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // standard position des Fensters ist das zentrum verschoben oder maximiert, je nachdem
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            foreach (string s in listeSearch) cbSearchText.Items.Add(s);
            foreach (string s in listeReplace) cbReplaceText.Items.Add(s);

            cbSearchText.Focus();

        }

        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            // retcode zur Auswertung
            search = cbSearchText.Text;
            replace = cbReplaceText.Text;

            // Rebuilds the history from the current items and appends the typed text only when no
            // existing item is selected. With items "a","b" and "c" typed the history becomes
            // "a","b","c", while picking "b" keeps two entries. Empty text is appended the same
            // way.
            listeSearch.Clear();
            foreach (string s in cbSearchText.Items) listeSearch.Add(s);
            if (cbSearchText.SelectedIndex<0)listeSearch.Add(search);

            listeReplace.Clear();
            foreach (string s in cbReplaceText.Items) listeReplace.Add(s);
            if (cbReplaceText.SelectedIndex < 0) listeReplace.Add(replace);


            result = true;
            this.Close();

        }

        private void bnEsc_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
