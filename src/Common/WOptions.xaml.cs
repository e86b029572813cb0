/*
 * Shows a WPF options dialog that copies the editor settings from SingVar into its controls and
 * private working fields when it loads. The user changes them through checkboxes, radio buttons,
 * combo boxes, file pickers, a color picker per color, and light and dark presets. setColors
 * repaints the color swatches after every color change. Only bnOk_Click writes the values back to
 * SingVar and sets Result, so Esc or closing the window discards the edits. The window position is
 * read through Basis from the registry key named by dialogname in the constructor and again on
 * load, and it is written back whenever the window closes.
 */
using System;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace HtmlWpfRtf.Common
{
    public partial class WOptions : Window
    {
        /// <summary>
        /// Stays false unless bnOk_Click runs to its end. The caller can check Result after
        /// ShowDialog to learn whether SingVar was updated; Esc, the title-bar close and the early
        /// return on a missing tab all leave it false.
        /// </summary>
        private bool result = false;
        public bool Result { get { return result; } }
        /// <summary>
        /// Used as the registry entry name for this window's position, both when reading it
        /// (constructor, Window_Loaded) and when writing it (Window_Closing).
        /// </summary>
        private string dialogname = "FOptions";
        /// <summary>
        /// Working copies of six RGB triples, one per swatch, each channel expected in 0..255
        /// because setColors casts it to byte. The initializers here only matter until
        /// Window_Loaded overwrites every field from SingVar.
        /// </summary>
        private int fontcolordialogBackgroundRed = 255;
        private int fontcolordialogBackgroundGreen = 255;
        private int fontcolordialogBackgroundBlue = 255;
        int lineNumberColordialogForegroundRed;
        int lineNumberColordialogForegroundGreen;
        int lineNumberColordialogForegroundBlue;
        int htmlColordialogForegroundRed;
        int htmlColordialogForegroundGreen;
        int htmlColordialogForegroundBlue = 255;
        int normalTextColordialogForegroundRed;
        int normalTextColordialogForegroundGreen;
        int normalTextColordialogForegroundBlue;
        int specialCharactersColordialogForegroundRed;
        int specialCharactersColordialogForegroundGreen;
        int specialCharactersColordialogForegroundBlue;
        int commentColordialogForegroundRed;
        int commentColordialogForegroundGreen;
        int commentColordialogForegroundBlue;
        /// <summary>
        /// True while the dialog is being built and loaded, so cbTabs_SelectionChanged does nothing
        /// while cbTabs is cleared, refilled and given its index. Window_Loaded sets it false and
        /// then calls the handler once by hand.
        /// </summary>
        bool start = true;
        /// <summary>
        /// The parent becomes Owner so CenterOwner can center the dialog on it; the stored position
        /// from the registry is applied afterwards.
        /// </summary>
        public WOptions( Window parent )
        {
            InitializeComponent();
            Owner = parent;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // The same read is repeated at the end of Window_Loaded, after all controls have been
            // filled.
            Basis.setWindowPositionFromRegistry( this, SingVar.C_REG_ADR, dialogname );
        }

        /// <summary>
        /// The dialog is loaded and you can read the registry
        /// </summary>
        private void Window_Loaded( object sender, RoutedEventArgs e )
        {
            chkWordWrap.IsChecked = SingVar.WordWrap;
            tabControl.SelectedIndex = 0;
            tBrowser7.Text = SingVar.Browser7;
            tBrowser8.Text = SingVar.Browser8;

            // rbPHP80 is checked first as a default, so one PHP radio button is set even when the
            // stored port is none of the four. The JSP group below has no such default, so an
            // unknown JSP port leaves all three unchecked.
            rbPHP80.IsChecked = true;
            if( SingVar.Phpport.Equals( "80" ) )
                rbPHP80.IsChecked = true;
            if( SingVar.Phpport.Equals( "81" ) )
                rbPHP81.IsChecked = true;
            if( SingVar.Phpport.Equals( "8080" ) )
                rbPHP8080.IsChecked = true;
            if( SingVar.Phpport.Equals( "8081" ) )
                rbPHP8081.IsChecked = true;

            if( SingVar.Jspport.Equals( "80" ) )
                rbJSP80.IsChecked = true;
            if( SingVar.Jspport.Equals( "8080" ) )
                rbJSP8080.IsChecked = true;
            if( SingVar.Jspport.Equals( "8081" ) )
                rbJSP8081.IsChecked = true;

            // The items are filled in the same order as Konst.C_TABS, so a combo index is also an
            // index into that array. cbTabs_SelectionChanged and SingVar.TabNr both rely on this.
            cbTabs.Items.Clear();
            foreach( string tab in Konst.C_TABS )
            {
                cbTabs.Items.Add( tab );
            }
            // A stored TabNr outside the array falls back to the first entry. For example, with
            // four tab strings, a TabNr of 4 or -1 selects index 0.
            if( SingVar.TabNr >= 0 && SingVar.TabNr < Konst.C_TABS.Length )
                cbTabs.SelectedIndex = SingVar.TabNr;
            else
                cbTabs.SelectedIndex = 0;
            labelTabTest.Content = "Test of the tabs (" + Konst.C_TABS.Length + " tabs)";
            cbTabs.FontSize = 22;
            tTabtext.FontSize = 22;

            // The font names map to indexes 0 to 4, in the same order as the switches in
            // cbEditorFontFamily_SelectionChanged and bnOk_Click. Any other stored name shows
            // index 0 (Consolas). Changing SelectedIndex here can raise SelectionChanged, which
            // updates the font preview label.
            if( SingVar.Fontfamily.Equals( "Consolas" ) )
                cbEditorFontFamily.SelectedIndex = 0;
            else
            if( SingVar.Fontfamily.Equals( "Courier New" ) )
                cbEditorFontFamily.SelectedIndex = 1;
            else
            if( SingVar.Fontfamily.Equals( "OpticalADB" ) )
                cbEditorFontFamily.SelectedIndex = 2;
            else
            if( SingVar.Fontfamily.Equals( "SimSun" ) )
                cbEditorFontFamily.SelectedIndex = 3;
            else
            if( SingVar.Fontfamily.Equals( "SimSun-ExtB" ) )
                cbEditorFontFamily.SelectedIndex = 4;
            else
                cbEditorFontFamily.SelectedIndex = 0;

            // The colors go into the private fields rather than being edited in SingVar directly,
            // so picker and preset changes stay local until OK.
            fontcolordialogBackgroundRed = SingVar.FontcolordialogBackgroundRed;
            fontcolordialogBackgroundGreen = SingVar.FontcolordialogBackgroundGreen;
            fontcolordialogBackgroundBlue = SingVar.FontcolordialogBackgroundBlue;
            lineNumberColordialogForegroundRed = SingVar.LineNumberColordialogForegroundRed;
            lineNumberColordialogForegroundGreen = SingVar.LineNumberColordialogForegroundGreen;
            lineNumberColordialogForegroundBlue = SingVar.LineNumberColordialogForegroundBlue;
            htmlColordialogForegroundRed = SingVar.HtmlColordialogForegroundRed;
            htmlColordialogForegroundGreen = SingVar.HtmlColordialogForegroundGreen;
            htmlColordialogForegroundBlue = SingVar.HtmlColordialogForegroundBlue;
            normalTextColordialogForegroundRed = SingVar.NormalTextColordialogForegroundRed;
            normalTextColordialogForegroundGreen = SingVar.NormalTextColordialogForegroundGreen;
            normalTextColordialogForegroundBlue = SingVar.NormalTextColordialogForegroundBlue;
            specialCharactersColordialogForegroundRed = SingVar.SpecialCharactersColordialogForegroundRed;
            specialCharactersColordialogForegroundGreen = SingVar.SpecialCharactersColordialogForegroundGreen;
            specialCharactersColordialogForegroundBlue = SingVar.SpecialCharactersColordialogForegroundBlue;
            commentColordialogForegroundRed = SingVar.CommentColordialogForegroundRed;
            commentColordialogForegroundGreen = SingVar.CommentColordialogForegroundGreen;
            commentColordialogForegroundBlue = SingVar.CommentColordialogForegroundBlue;

            // The stored flag selects one of the two radio buttons; bnOk_Click reads back only
            // rbAktualisierung.
            if( SingVar.ColorEditorAktualiserung )
                rbAktualisierung.IsChecked = true;
            else
                rbNoAktualisierung.IsChecked = true;

            // The cache paths are built from the current Windows user name under a fixed C:\Users
            // root and are only displayed. A stored flag of 1 checks a box; any other value leaves
            // the box as the markup defines it.
            tCacheFirefox.Text = @"C:\Users\" + Environment.UserName + @"\AppData\Roaming\Mozilla";
            tCacheChrome.Text = @"C:\Users\" + Environment.UserName + @"\AppData\Roaming\Google";
            tCacheOpera.Text = @"C:\Users\" + Environment.UserName + @"\AppData\Roaming\Opera Software";
            if( SingVar.DeleteCacheFirefox == 1 )
                chkDeleteCacheFirefox.IsChecked = true;
            if( SingVar.DeleteCacheChrome == 1 )
                chkDeleteCacheChrome.IsChecked = true;
            if( SingVar.DeleteCacheOpera == 1 )
                chkDeleteCacheOpera.IsChecked = true;

            // The order matters: the swatches are painted, start is cleared, and only then is the
            // tab preview built. It is built with null arguments, which the handler never reads.
            setColors();
            start = false;

            cbTabs_SelectionChanged( null, null );
            Basis.setWindowPositionFromRegistry( this, SingVar.C_REG_ADR, dialogname );

        }

        /// <summary>
        /// Anzeige eines Test von Tabulator
        /// </summary>
        private void cbTabs_SelectionChanged( object sender, SelectionChangedEventArgs e )
        {
            // Skips the preview while start is true, for SelectionChanged events raised during
            // loading.
            if( start )
                return;
            // Builds four lines: "abcde" with no indent, then indented once by the selected tab
            // string, then twice, then no indent again. This lets the user compare one and two
            // indent steps. It assumes an entry is selected, which Window_Loaded guarantees.
            tTabtext.Text = "abcde" + "\r\n" + Konst.C_TABS[cbTabs.SelectedIndex] + "abcde" + "\r\n" +
                  Konst.C_TABS[cbTabs.SelectedIndex] + Konst.C_TABS[cbTabs.SelectedIndex] + "abcde" + "\r\nabcde";
        }

        /// <summary>
        /// Each color button follows the same pattern. WColorDialog is seeded with the current
        /// triple and shown modally. Only when Retcode is true are the picked channels copied back
        /// and the swatches repainted; cancelling leaves the fields unchanged.
        /// </summary>
        private void bnselectColordialogBackground_Click( object sender, RoutedEventArgs e )
        {
            WColorDialog dlg = new WColorDialog();
            dlg.setColor( fontcolordialogBackgroundRed, fontcolordialogBackgroundGreen, fontcolordialogBackgroundBlue );
            dlg.ShowDialog();
            if( dlg.Retcode )
            {
                fontcolordialogBackgroundRed = dlg.Red;
                fontcolordialogBackgroundGreen = dlg.Green;
                fontcolordialogBackgroundBlue = dlg.Blue;
                setColors();
            }
        }

        /// <summary>
        /// Same picker pattern for the line-number color triple.
        /// </summary>
        private void bnLineNumberColordialogForeground_Click( object sender, RoutedEventArgs e )
        {
            WColorDialog dlg = new WColorDialog();
            dlg.setColor( lineNumberColordialogForegroundRed, lineNumberColordialogForegroundGreen, lineNumberColordialogForegroundBlue );
            dlg.ShowDialog();
            if( dlg.Retcode )
            {
                lineNumberColordialogForegroundRed = dlg.Red;
                lineNumberColordialogForegroundGreen = dlg.Green;
                lineNumberColordialogForegroundBlue = dlg.Blue;
                setColors();
            }
        }

        /// <summary>
        /// Same picker pattern for the HTML color triple.
        /// </summary>
        private void bnHTMLColordialogForeground_Click( object sender, RoutedEventArgs e )
        {
            WColorDialog dlg = new WColorDialog();
            dlg.setColor( htmlColordialogForegroundRed, htmlColordialogForegroundGreen, htmlColordialogForegroundBlue );
            dlg.ShowDialog();
            if( dlg.Retcode )
            {
                htmlColordialogForegroundRed = dlg.Red;
                htmlColordialogForegroundGreen = dlg.Green;
                htmlColordialogForegroundBlue = dlg.Blue;
                setColors();
            }
        }
        /// <summary>
        /// Same picker pattern for the normal text triple. bnOk_Click also stores this triple as
        /// SingVar's font color.
        /// </summary>
        private void bnTextColordialogForeground_Click( object sender, RoutedEventArgs e )
        {
            WColorDialog dlg = new WColorDialog();
            dlg.setColor( normalTextColordialogForegroundRed, normalTextColordialogForegroundGreen, normalTextColordialogForegroundBlue );
            dlg.ShowDialog();
            if( dlg.Retcode )
            {
                normalTextColordialogForegroundRed = dlg.Red;
                normalTextColordialogForegroundGreen = dlg.Green;
                normalTextColordialogForegroundBlue = dlg.Blue;
                setColors();
            }
        }
        /// <summary>
        /// Same picker pattern for the special-characters triple.
        /// </summary>
        private void bnSpecialCharactersColordialogForeground_Click( object sender, RoutedEventArgs e )
        {
            WColorDialog dlg = new WColorDialog();
            dlg.setColor( specialCharactersColordialogForegroundRed, specialCharactersColordialogForegroundGreen, specialCharactersColordialogForegroundBlue );
            dlg.ShowDialog();
            if( dlg.Retcode )
            {
                specialCharactersColordialogForegroundRed = dlg.Red;
                specialCharactersColordialogForegroundGreen = dlg.Green;
                specialCharactersColordialogForegroundBlue = dlg.Blue;
                setColors();
            }
        }
        /// <summary>
        /// Same picker pattern for the comment triple.
        /// </summary>
        private void bnCommentColordialogForeground_Click( object sender, RoutedEventArgs e )
        {
            WColorDialog dlg = new WColorDialog();
            dlg.setColor( commentColordialogForegroundRed, commentColordialogForegroundGreen, commentColordialogForegroundBlue );
            dlg.ShowDialog();
            if( dlg.Retcode )
            {
                commentColordialogForegroundRed = dlg.Red;
                commentColordialogForegroundGreen = dlg.Green;
                commentColordialogForegroundBlue = dlg.Blue;
                setColors();
            }
        }

        /// <summary>
        /// Repaints all six swatches from the working fields with alpha fixed at 255. Foreground
        /// colors are shown as a swatch background too, so each swatch shows its color as a solid
        /// fill.
        /// </summary>
        private void setColors()
        {
            tColordialogBackground.Background = new SolidColorBrush( Color.FromArgb( 255, ( byte )fontcolordialogBackgroundRed, ( byte )fontcolordialogBackgroundGreen, ( byte )fontcolordialogBackgroundBlue ) );
            tLineNumberColordialogForeground.Background = new SolidColorBrush( Color.FromArgb( 255, ( byte )lineNumberColordialogForegroundRed, ( byte )lineNumberColordialogForegroundGreen, ( byte )lineNumberColordialogForegroundBlue ) );
            tHTMLColordialogForeground.Background = new SolidColorBrush( Color.FromArgb( 255, ( byte )htmlColordialogForegroundRed, ( byte )htmlColordialogForegroundGreen, ( byte )htmlColordialogForegroundBlue ) );
            tTextColordialogForeground.Background = new SolidColorBrush( Color.FromArgb( 255, ( byte )normalTextColordialogForegroundRed, ( byte )normalTextColordialogForegroundGreen, ( byte )normalTextColordialogForegroundBlue ) );
            tSpecialCharactersColordialogForeground.Background = new SolidColorBrush( Color.FromArgb( 255, ( byte )specialCharactersColordialogForegroundRed, ( byte )specialCharactersColordialogForegroundGreen, ( byte )specialCharactersColordialogForegroundBlue ) );
            tCommentColordialogForeground.Background = new SolidColorBrush( Color.FromArgb( 255, ( byte )commentColordialogForegroundRed, ( byte )commentColordialogForegroundGreen, ( byte )commentColordialogForegroundBlue ) );
        }

        /// <summary>
        /// The path is copied into the text box only when the file dialog returns true. It reaches
        /// SingVar.Browser7, trimmed, only when OK is pressed.
        /// </summary>
        private void bnOpenBrowser7_Click( object sender, RoutedEventArgs e )
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = ".exe";
            dlg.InitialDirectory = @"c:\";
            dlg.Filter = "Programs (*.exe)|*.exe|All files (*.*)|*.*";
            dlg.Multiselect = false;
            dlg.Title = "Select the 7. browser";
            if( dlg.ShowDialog( this ) == true )
                tBrowser7.Text = dlg.FileName;
        }

        /// <summary>
        /// Same as the seventh browser picker, but fills tBrowser8.
        /// </summary>
        private void bnOpenBrowser8_Click( object sender, RoutedEventArgs e )
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = ".exe";
            dlg.InitialDirectory = @"c:\";
            dlg.Filter = "Programs (*.exe)|*.exe|All files (*.*)|*.*";
            dlg.Multiselect = false;
            dlg.Title = "Select the 8. browser";
            if( dlg.ShowDialog( this ) == true )
                tBrowser8.Text = dlg.FileName;
        }

        // Fontfamily
        private void cbEditorFontFamily_SelectionChanged( object sender, SelectionChangedEventArgs e )
        {
            // Switches the preview label to the chosen font. The index order must match
            // Window_Loaded and bnOk_Click. An index outside 0..4, such as -1 with nothing
            // selected, only shows an error message.
            int selectedIndex = cbEditorFontFamily.SelectedIndex;
            switch( selectedIndex )
            {
                case 0:
                    labelFontFamily.FontFamily = new FontFamily( "Consolas" );
                    break;
                case 1:
                    labelFontFamily.FontFamily = new FontFamily( "Courier New" );
                    break;
                case 2:
                    labelFontFamily.FontFamily = new FontFamily( "OpticalADB" );
                    break;
                case 3:
                    labelFontFamily.FontFamily = new FontFamily( "SimSun" );
                    break;
                case 4:
                    labelFontFamily.FontFamily = new FontFamily( "SimSun-ExtB" );
                    break;
                default:
                    Basis.ErrorMsg( "Error in the switch/case of the fontfamily: cbEditorFontFamily_SelectionChanged: " + cbEditorFontFamily.SelectedIndex, "Error" );
                    break;
            }
        }

        /// <summary>
        /// Colors of the lightmode and the darkmode (red, green, blue): background, line number, html, text, special characters, comment
        /// </summary>
        public static readonly int[] C_LIGHTMODUS = { 255, 255, 255, 255, 128, 0, 5, 0, 127, 0, 0, 0, 255, 64, 64, 0, 127, 0 };
        /// <summary>
        /// Each preset holds 18 values: six RGB triples in the order background, line number, HTML,
        /// text, special characters, comment. For example, dark mode has background 60,60,60 at
        /// indexes 0 to 2 and text 255,255,255 at indexes 9 to 11. setModus reads them by these
        /// fixed positions.
        /// </summary>
        public static readonly int[] C_DARKMODUS = { 60, 60, 60, 255, 128, 0, 255, 154, 53, 255, 255, 255, 255, 64, 64, 215, 215, 215 };

        /// <summary>
        /// Settings for the lightmode
        /// </summary>
        private void bnLightmodus_Click( object sender, RoutedEventArgs e )
        {
            setModus( C_LIGHTMODUS );
        }

        /// <summary>
        /// Settings for the darkmode
        /// </summary>
        private void bnDarkmodus_Click( object sender, RoutedEventArgs e )
        {
            setModus( C_DARKMODUS );
        }

        /// <summary>
        /// Colors of a mode (C_LIGHTMODUS or C_DARKMODUS) into the dialog
        /// </summary>
        private void setModus( int[] modus )
        {
            // Copies the preset into the working fields only and repaints. Nothing reaches SingVar
            // until OK, so Esc after choosing a preset keeps the old colors. The array needs at
            // least 18 entries.
            fontcolordialogBackgroundRed = modus[0];
            fontcolordialogBackgroundGreen = modus[1];
            fontcolordialogBackgroundBlue = modus[2];
            lineNumberColordialogForegroundRed = modus[3];
            lineNumberColordialogForegroundGreen = modus[4];
            lineNumberColordialogForegroundBlue = modus[5];

            htmlColordialogForegroundRed = modus[6];
            htmlColordialogForegroundGreen = modus[7];
            htmlColordialogForegroundBlue = modus[8];
            normalTextColordialogForegroundRed = modus[9];
            normalTextColordialogForegroundGreen = modus[10];
            normalTextColordialogForegroundBlue = modus[11];
            specialCharactersColordialogForegroundRed = modus[12];
            specialCharactersColordialogForegroundGreen = modus[13];
            specialCharactersColordialogForegroundBlue = modus[14];
            commentColordialogForegroundRed = modus[15];
            commentColordialogForegroundGreen = modus[16];
            commentColordialogForegroundBlue = modus[17];
            setColors();
        }

        /// <summary>
        /// Button ok pressed, saves all values in SingVar
        /// </summary>
        private void bnOk_Click( object sender, RoutedEventArgs e )
        {
            int selectedIndex;

            // IsChecked is a nullable bool, so comparing with true treats null (indeterminate) as
            // false.
            SingVar.WordWrap = chkWordWrap.IsChecked == true;
            SingVar.Browser7 = tBrowser7.Text.Trim();
            SingVar.Browser8 = tBrowser8.Text.Trim();

            // The cache choices are stored as 1 or 0, the same encoding Window_Loaded tests for.
            if( chkDeleteCacheFirefox.IsChecked == true )
                SingVar.DeleteCacheFirefox = 1;
            else
                SingVar.DeleteCacheFirefox = 0;
            if( chkDeleteCacheChrome.IsChecked == true )
                SingVar.DeleteCacheChrome = 1;
            else
                SingVar.DeleteCacheChrome = 0;
            if( chkDeleteCacheOpera.IsChecked == true )
                SingVar.DeleteCacheOpera = 1;
            else
                SingVar.DeleteCacheOpera = 0;

            // If no PHP radio button is checked, only a message is shown and Phpport keeps its
            // previous value; saving goes on.
            if( rbPHP80.IsChecked == true )
                SingVar.Phpport = "80";
            else
            if( rbPHP81.IsChecked == true )
                SingVar.Phpport = "81";
            else
            if( rbPHP8080.IsChecked == true )
                SingVar.Phpport = "8080";
            else
            if( rbPHP8081.IsChecked == true )
                SingVar.Phpport = "8081";
            else
                Basis.ErrorMsg( "Wrong check of the radionButton of the PHP-ports", "Tip" );

            // Same for JSP: no checked button keeps the old Jspport and only shows a message. This
            // can happen when the stored port matched none of the buttons at load.
            if( rbJSP80.IsChecked == true )
                SingVar.Jspport = "80";
            else
            if( rbJSP8080.IsChecked == true )
                SingVar.Jspport = "8080";
            else
            if( rbJSP8081.IsChecked == true )
                SingVar.Jspport = "8081";
            else
                Basis.ErrorMsg( "Wrong check of the radionButton of the JSP-ports", "Tip" );

            // Returning here leaves the dialog open with Result false. The word wrap, browser,
            // cache and port values written above are already in SingVar by then.
            selectedIndex = cbTabs.SelectedIndex;
            if( selectedIndex < 0 )
            {
                Basis.ErrorMsg( "Please select a tab", "Tip" );
                return;
            }

            SingVar.TabNr = selectedIndex;
            // Maps the font index back to a name in the same order as the loading code. An
            // unexpected index reports an error and stores Consolas.
            selectedIndex = cbEditorFontFamily.SelectedIndex;
            switch( selectedIndex )
            {
                case 0:
                    SingVar.Fontfamily = "Consolas";
                    break;
                case 1:
                    SingVar.Fontfamily = "Courier New";
                    break;
                case 2:
                    SingVar.Fontfamily = "OpticalADB";
                    break;
                case 3:
                    SingVar.Fontfamily = "SimSun";
                    break;
                case 4:
                    SingVar.Fontfamily = "SimSun-ExtB";
                    break;
                default:
                    Basis.ErrorMsg( "Error in the switch/case of the fontfamily: selectedIndex: " + cbEditorFontFamily.SelectedIndex, "Error" );
                    SingVar.Fontfamily = "Consolas";
                    break;
            }

            // The normal text color and the background color are also stored as SingVar's general
            // font and background colors. These two settings therefore always match those swatches
            // after OK.
            SingVar.FontcolorRed = normalTextColordialogForegroundRed;
            SingVar.FontcolorGreen = normalTextColordialogForegroundGreen;
            SingVar.FontcolorBlue = normalTextColordialogForegroundBlue;
            SingVar.BGcolorRed = fontcolordialogBackgroundRed;
            SingVar.BGcolorGreen = fontcolordialogBackgroundGreen;
            SingVar.BGcolorBlue = fontcolordialogBackgroundBlue;

            // All six triples are saved under the same SingVar names that Window_Loaded reads, so
            // reopening the dialog shows what was stored.
            SingVar.FontcolordialogBackgroundRed = fontcolordialogBackgroundRed;
            SingVar.FontcolordialogBackgroundGreen = fontcolordialogBackgroundGreen;
            SingVar.FontcolordialogBackgroundBlue = fontcolordialogBackgroundBlue;
            SingVar.LineNumberColordialogForegroundRed = lineNumberColordialogForegroundRed;
            SingVar.LineNumberColordialogForegroundGreen = lineNumberColordialogForegroundGreen;
            SingVar.LineNumberColordialogForegroundBlue = lineNumberColordialogForegroundBlue;
            SingVar.HtmlColordialogForegroundRed = htmlColordialogForegroundRed;
            SingVar.HtmlColordialogForegroundGreen = htmlColordialogForegroundGreen;
            SingVar.HtmlColordialogForegroundBlue = htmlColordialogForegroundBlue;
            SingVar.NormalTextColordialogForegroundRed = normalTextColordialogForegroundRed;
            SingVar.NormalTextColordialogForegroundGreen = normalTextColordialogForegroundGreen;
            SingVar.NormalTextColordialogForegroundBlue = normalTextColordialogForegroundBlue;
            SingVar.SpecialCharactersColordialogForegroundRed = specialCharactersColordialogForegroundRed;
            SingVar.SpecialCharactersColordialogForegroundGreen = specialCharactersColordialogForegroundGreen;
            SingVar.SpecialCharactersColordialogForegroundBlue = specialCharactersColordialogForegroundBlue;
            SingVar.CommentColordialogForegroundRed = commentColordialogForegroundRed;
            SingVar.CommentColordialogForegroundGreen = commentColordialogForegroundGreen;
            SingVar.CommentColordialogForegroundBlue = commentColordialogForegroundBlue;

            if( rbAktualisierung.IsChecked == true )
                SingVar.ColorEditorAktualiserung = true;
            else
                SingVar.ColorEditorAktualiserung = false;
            // Result is set only after every value has been written. Close then raises
            // Window_Closing, which saves the window position.
            result = true;
            Close();
        }

        /// <summary>
        ///  Button Esc was pressed, window closed
        /// </summary>
        private void bnEsc_Click( object sender, RoutedEventArgs e )
        {
            // Closes without touching SingVar, so Result stays false and every edit made in the
            // dialog is dropped.
            Close();
        }

        /// <summary>
        /// Runs for OK, Esc and the title-bar close alike, so the position is stored on every
        /// close, including after a cancel.
        /// </summary>
        private void Window_Closing( object sender, System.ComponentModel.CancelEventArgs e )
        {
            Basis.writeWindowPosition2Registry( this, SingVar.C_REG_ADR, dialogname );
        }
    }
}
