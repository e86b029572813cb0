using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace HtmlWpfRtf.Common {
    /// <summary>
    /// Interaction logic for WFind.xaml
    /// </summary>
    public partial class WFind : Window {
        /// <summary>
        /// Stays false unless OK was pressed.
        /// </summary>
        private bool result;
        private string search = "";
        /// <summary>
        /// Static, so the history outlives each dialog and every WFind shares it; Window_Loaded
        /// refills the combo box from it.
        /// </summary>
        static List<string> liste = new List<string>();
        public bool Result {
            get => result;
        }

        public string SearchString {
            get => search;
        }

        public bool IgnoreCase {
            get => chkIgnoreCase.IsChecked == true;
        }

        /// <summary>
        /// true: whole words will be searched
        /// </summary>
        public bool Wholeword {
            get => chkWholeWord.IsChecked == true;
        }

        public WFind( Window parent) {
            InitializeComponent();
            Owner = parent;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
		}

		private void Window_Loaded(object sender, RoutedEventArgs e) {
			foreach (var item in liste) {
				cbSearchText.Items.Add(item);
			}
			cbSearchText.Focus();
		}

		/// <summary>
		/// ok pressed, store the search text into the list (if not already in) and set OK-Flag
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bnOk_Click(object sender, RoutedEventArgs e) {
			search = cbSearchText.Text;
			liste.Clear();
			foreach (var item in cbSearchText.Items) {
				liste.Add((string)item);
			}
			// Typed text is appended only when no list entry is selected, so picking an existing
			// entry does not add a duplicate.
			if ( cbSearchText.SelectedIndex < 0 ) {
				liste.Add(search);
			}
			result = true;
			this.Close();
		}


        private void bnEsc_Click(object sender, RoutedEventArgs e) {
            this.Close();
        }
    }
}
