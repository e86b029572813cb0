/*
 * Rename dialog for a file or directory that shows the old name, prefills the new name with it and
 * preselects the part most likely to change. OK or Return accepts a trimmed name only if it passes
 * Basis.CheckDateinamen and differs from the old one, and then sets Retcode. Otherwise a message
 * is shown and the dialog stays open. Esc or Escape closes it with Retcode false.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace HtmlWpfRtf.Common
{
    /// <summary>
    /// Interaction logic for WRenameWindow.xaml
    /// </summary>
    public partial class WRenameWindow : Window
    {
        private string oldname;
        private bool retcode = false;
        public bool Retcode
        {
            get { return retcode; }
        }

        private bool dir = false;

        public WRenameWindow(Window parent, string oldname, bool dir)
        {
            InitializeComponent();
            this.oldname = oldname;
            this.dir = dir;

            // The flag only picks the title here and the preselection in Window_Loaded.
            if (dir)
            {
                this.labelTitel.Content = "Umbenennen eines Direktories";
            }
            else
            {
                this.labelTitel.Content = "Umbenennen einer Datei";
            }
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.Owner = parent;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            tOldname.Text = oldname;
            tNewname.Text = oldname;

            if (dir)
            {
                tNewname.SelectAll();
            }
            else
            {
                // For files the selection stops before the last dot: "report.txt" gives pos 6 and
                // selects "report", while ".config" gives pos 0 and selects nothing.
                int pos = oldname.LastIndexOf('.');
                if (pos < 0) tNewname.SelectAll();
                else tNewname.Select(0, pos);
            }

            tNewname.Focus();
        }

        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            string newname = tNewname.Text.Trim();
            if (Basis.CheckDateinamen(newname))
            {
                // Ordinal, case-sensitive comparison of both trimmed names, so renaming "a.txt" to
                // "A.txt" counts as a change.
                if (newname.Equals(tOldname.Text.Trim()))
                {
                    Basis.ErrorMsg("The new name must different from the old name", "Info");
                    return;
                }
                retcode = true;
                this.Close();
            }
            else Basis.ErrorMsg("The new name are not correct", "Info");
        }

        private void bnEsc_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.IsKeyDown(Key.Return))
            {
                bnOk_Click(sender, e);
                e.Handled = true;
            }
            else if (Keyboard.IsKeyDown(Key.Escape))
            {
                bnEsc_Click(sender, e);
                e.Handled = true;
            }
        }
    }
}
