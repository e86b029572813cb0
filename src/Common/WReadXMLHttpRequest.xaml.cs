/*
 * Asks for a suffix and previews the two names built from it, one starting with xmlhttp and one
 * with receiveJson. The caller reads Retcode and getSuffix after the dialog closes. Retcode
 * becomes true only when OK passes Basis.CheckDateinamen.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace HtmlWpfRtf.Common
{
    /// <summary>
    /// Interaction logic for WReadXMLHttpRequest.xaml
    /// </summary>
    public partial class WReadXMLHttpRequest : Window
    {
        /// <summary>
        /// Stays false on Escape or when the window is closed another way, so callers can tell a
        /// confirmed suffix from a cancelled dialog.
        /// </summary>
        private bool retcode = false;
        public bool Retcode
        {
            get { return retcode; }
        }

        public string getSuffix()
        {
            return tSuffix.Text.Trim();
        }

        public WReadXMLHttpRequest(Window parent)
        {
            InitializeComponent();
            // Assigning the text after InitializeComponent raises tSuffix_TextChanged, so the
            // previews start as xmlhttp1 and receiveJson1.
            tSuffix.Text = "1";
            this.Owner = parent;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            tSuffix.Focus();
        }

        private void tSuffix_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Trimming matches getSuffix, so typing " 2 " previews xmlhttp2 and receiveJson2.
            string sfx = tSuffix.Text.Trim();
            tXMLHttpRequest.Text = "xmlhttp" + sfx;
            tJson.Text = "receiveJson" + sfx;
        }

        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            // An invalid suffix shows the hint and leaves the dialog open, with Retcode still
            // false.
            if (Basis.CheckDateinamen(tSuffix.Text.Trim()))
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
            // Return and Escape are routed to the same handlers as the OK and Esc buttons.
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
