/*
 * Shows an About dialog owned by the calling window. When it loads, it fills a version label and a
 * text box with details read from Environment. The OK button closes the dialog. Clicking the
 * homepage or e-mail label passes a fixed URI to a new Process.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Reflection;
using System.Diagnostics;

namespace HtmlWpfRtf.Common
{
    /// <summary>
    /// Interaction logic for WProgInfo.xaml
    /// </summary>
    public partial class WProgInfo : Window
    {
        public WProgInfo(Window parent)
        {
            InitializeComponent();
            // Setting Owner ties the dialog to the parent, so it stays in front of it and is
            // minimized and closed along with it.
            this.Owner = parent;
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The version text is a fixed literal and does not change with the assembly, so it has
            // to be edited by hand for each release.
            this.LVersion.Content = "Version 2,6 Build 1250, 17.01.2024";
            createOSInfo();
        }

        /// <summary>
        /// Informationen über das Betriebssystem ermitteln
        /// </summary>
        private void createOSInfo()
        {
            var sb = new StringBuilder();

            sb.AppendLine("Computername: " + Environment.MachineName);
            // OSVersion describes the operating system, while the next line's Environment.Version
            // is the common language runtime version; string concatenation turns a null from ?.
            // into empty text.
            sb.AppendLine("BS-Version: " + Environment.OSVersion?.ToString());
            sb.AppendLine("Version: " + Environment.Version?.ToString());
            // Is64BitOperatingSystem reports the bitness of Windows itself, so a 32-bit process on
            // 64-bit Windows still prints 64-Bit-Version.
            if (Environment.Is64BitOperatingSystem) sb.AppendLine("  64-Bit-Version");
            else sb.AppendLine("  32-Bit-Version");
            sb.AppendLine("Benutzername: " + Environment.UserName);
            sb.AppendLine("Anzahl der CPU's: " + Environment.ProcessorCount.ToString());

            this.textBoxDescription.Text = sb.ToString();
            // Places the caret before the first character of the generated text.
            this.textBoxDescription.SelectionStart = 0;
            return;
        }


        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void LabelHomepage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Starts a new process whose file name is the homepage URI, with no arguments; the
            // started process is not tracked afterwards.
            System.Diagnostics.Process proc = new System.Diagnostics.Process();

            proc.StartInfo.FileName = @"http://author.example";
            proc.StartInfo.Arguments = "";             
            proc.Start();
        }

        private void LabelEMail_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Same pattern as the homepage handler, but the mailto URI hands the address to
            // whatever handles mailto links.
            System.Diagnostics.Process proc = new System.Diagnostics.Process();

            proc.StartInfo.FileName = @"mailto:author@author.example";   
            proc.StartInfo.Arguments = "";     
            proc.Start();
        }

    }
}
