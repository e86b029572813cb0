/*
 * Input dialog that shows a caption, an item label and a prefilled text box, and reports through
 * Retcode whether the user confirmed. OK or Return accepts the trimmed text only when
 * Basis.CheckDateinamen approves it. Otherwise a message is shown and the dialog stays open.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace HtmlWpfRtf.Common
{
    /// <summary>
    /// Interaction logic for WReadString.xaml
    /// </summary>
    public partial class WReadString : Window
    {
        /// <summary>
        /// Set to true only by a successful OK, so closing with Esc, Escape or the window frame
        /// leaves it false.
        /// </summary>
        private bool retcode = false;
        public bool Retcode
        {
            get { return retcode; }
        }

        public WReadString(Window parent, string caption, string itemcaption, string input = "")
        {
            InitializeComponent();

            this.labelTitel.Content = caption;
            this.labelItem.Content = itemcaption;
            this.tInput.Text = input;
            this.Owner = parent;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            tInput.Focus();
        }

        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            if (Basis.CheckDateinamen(tInput.Text.Trim()))
            {
                retcode = true;
                this.Close();
            }
            else Basis.ErrorMsg("Der neue Name ist nicht gültig", "Hinweis");
        }

        private void bnEsc_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
 
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Reads the live keyboard state rather than e.Key, and both checks run independently
            // with the event left unhandled.
            if (Keyboard.IsKeyDown(Key.Return))
            {
                bnOk_Click(sender, e);
            }
            if (Keyboard.IsKeyDown(Key.Escape))
            {
                bnEsc_Click(sender, e);
            }
        }
    }
}
