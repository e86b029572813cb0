/*
 * Opens files in editor tabs and routes every menu command and shortcut to the selected tab's
 * editor or to the file list. The constructor restores the window position, wires up the file list
 * and binds all commands, so handlers are in place before any input arrives. insertFile is the
 * single way a tab is created; it applies the current font size and menu mode, which the View
 * commands also push to tabs that are already open. Closing a single tab and closing the window
 * both go through askSave, so unsaved text is asked about in the same way on both paths. Colours,
 * word wrap, search text and template settings are shared with the editors through static SingVar
 * fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Win32;
using HtmlWpfRtf.Common;

namespace HtmlWpfRtf
{
    /// <summary>
    /// Hauptfenster: Menü mit den Kommandos aus MyCommands, links die Dateiliste mit Vorschau, rechts die Editoren in Tabs
    /// </summary>
    public partial class MainWindow : Window, IMiddleware, IDeleteTabExecuted
    {
        /// <summary>
        /// Only ever incremented, so IDs start at 1 and are never reused; DeleteTabExecuted can
        /// find a tab by its ID even after tabs have been moved or closed.
        /// </summary>
        private int tabNr = 0;                                  // ID des nächsten Tabs
        private int fontsize = 0;                               // gewählte Schriftgröße, 0 = Standard
        /// <summary>
        /// insertFile applies this value to each new editor, and the StandardProfi command flips it
        /// and pushes it to all open editors.
        /// </summary>
        private Visibility mainMenuVisibility = Visibility.Visible; // Menü der Editoren (Standard / Profi)
        private bool browserVisible = true;                     // Vorschau der Dateiliste

        public MainWindow()
        {
            InitializeComponent();
            // The window position is restored before the window is shown; Window_Closing writes it
            // back under the same registry key and name.
            Basis.setWindowPositionFromRegistry(this, SingVar.C_REG_ADR, "MainWindow");
            fileList.init(this, this);
            fileList.setColors();
            // Runs after InitializeComponent because the bindings refer to fileList and
            // tabControl, which are created from the XAML.
            bindCommands();
        }

        /// <summary> Datei in einem neuen Tab öffnen (Doppelklick in der Dateiliste, Öffnen, Neu, letzte Dateien)
        ///</summary>
        public void insertFile(string sFilename)
        {
            // The counter is raised before the tab is built, so the first tab gets ID 1.
            tabNr++;
            MyTabItem tab = new MyTabItem(this, tabNr);
            Modell modell = new Modell(tab);
            // The extension decides the editor type; a file with any other extension, including
            // .php or .js, is opened as HTML.
            bool isCss = Basis.getFilenameExt(sFilename).Equals("css");
            MyTextBox editor = new MyTextBox(fileList, tabNr, isCss ? MyTextBox.TextBoxTyp.CSS : MyTextBox.TextBoxTyp.HTML, modell);
            tab.Content = editor;
            editor.loadFile(sFilename);
            // For a CSS file, an HTML file with the same base name (C:\web\index.css gives
            // C:\web\index.html) is remembered in the model, so startBrowser can show that page
            // when a browser command runs on the CSS tab.
            string htmlFilename = Basis.changeFilenameExt(sFilename, "html");
            if (isCss && File.Exists(htmlFilename))
            {
                modell.Htmlfilename = htmlFilename;
            }
            tab.Title = Basis.getFilename(sFilename);
            editor.setMainMenu(mainMenuVisibility);
            // 0 means the default size has not been changed, so a new tab keeps its default font
            // until a size is picked from the menu.
            if (fontsize > 0)
            {
                tab.setFontsize(fontsize);
                editor.setFontsize(fontsize);
            }
            tabControl.Items.Add(tab);
            // Selecting the new tab makes currentEditor return its editor, which newFile relies on
            // right after calling insertFile.
            tab.IsSelected = true;
            OldFiles.getInstance().saveFileToOldFiles(sFilename);
        }

        /// <summary> Tab mit der ID nr schließen (Schließen-Button des Tabs)
        ///</summary>
        public void DeleteTabExecuted(int nr)
        {
            foreach (MyTabItem tab in tabControl.Items)
            {
                if (tab.Nr == nr)
                {
                    // If the user cancels, the tab stays open. The loop is left right after a
                    // removal, so the enumeration never continues over the changed collection.
                    if (askSave(tab))
                    {
                        tabControl.Items.Remove(tab);
                    }
                    return;
                }
            }
        }

        /// <summary> Geänderten Text vor dem Schließen speichern?
        ///  Returns false bei Abbrechen
        ///</summary>
        private bool askSave(MyTabItem tab)
        {
            MyTextBox editor = (MyTextBox) tab.Content;
            if (editor.Modified)
            {
                // Yes saves and closes, No closes without saving, and Cancel keeps the tab open.
                MessageBoxResult result = Basis.readYesNoCancel("Save the file?\r\n" + editor.Filename, "Close");
                if (result == MessageBoxResult.Cancel)
                {
                    return false;
                }
                if (result == MessageBoxResult.Yes)
                {
                    editor.saveFile();
                }
            }
            return true;
        }

        /// <summary> Editor des gewählten Tabs, null wenn kein Tab offen ist
        ///</summary>
        private MyTextBox currentEditor()
        {
            // With no open tab, SelectedItem is null; bindEditor uses this to disable the editor
            // commands.
            MyTabItem tab = (MyTabItem) tabControl.SelectedItem;
            return tab == null ? null : (MyTextBox) tab.Content;
        }

        /// <summary> Beim Schließen geänderte Dateien abfragen, Fensterposition und letzte Dateien speichern
        ///</summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // The tabs are asked about in order, and the first Cancel stops closing; tabs already
            // answered with Yes have been saved by then.
            foreach (MyTabItem tab in tabControl.Items)
            {
                if (!askSave(tab))
                {
                    e.Cancel = true;
                    return;
                }
            }
            // The position and the recent-file list are stored only when closing goes ahead.
            Basis.writeWindowPosition2Registry(this, SingVar.C_REG_ADR, "MainWindow");
            OldFiles.getInstance().saveOldFiles2Registry();
        }

        //*****************************************************************************
        //**** Kommandos
        //*****************************************************************************
        /// <summary> Jedes Kommando aus MyCommands an seinen Code binden (Menü und Tastenkürzel)
        ///</summary>
        private void bindCommands()
        {
            // Datei
            bind(MyCommands.Newfile, newFile);
            bind(MyCommands.Openfile, openFile);
            bindEditor(MyCommands.Savefile, saveFile);
            // Bound with bind rather than bindEditor, so it is always enabled; with no tabs the
            // loop does nothing. Each save also goes through saveFile, which records the file in
            // the recent list.
            bind(MyCommands.SaveAll, () =>
            {
                foreach (MyTabItem tab in tabControl.Items)
                {
                    saveFile((MyTextBox) tab.Content);
                }
            });
            bindEditor(MyCommands.SaveAsfile, saveAsFile);
            // The editor argument is ignored and the selected tab's ID is used instead. This is
            // valid because bindEditor enables the command only while a tab is selected.
            Action<MyTextBox> deleteTab = editor => DeleteTabExecuted(((MyTabItem) tabControl.SelectedItem).Nr);
            bindEditor(MyCommands.DeleteTab, deleteTab);
            bindEditor(MyCommands.CloseRegister, deleteTab);
            // Starts another copy of the running program from the location of its executing
            // assembly.
            bind(MyCommands.NewInstanz, () => Process.Start(Assembly.GetExecutingAssembly().Location));
            bind(MyCommands.Close, Close);

            // Bearbeiten
            bindEditor(MyCommands.Undo, editor => editor.undoClick());
            bindEditor(MyCommands.Redo, editor => editor.redoClick());
            bindEditor(MyCommands.Copy, editor => editor.Copy());
            bindEditor(MyCommands.Cut, editor => editor.Cut());
            bindEditor(MyCommands.Paste, editor => editor.Paste());
            bindEditor(MyCommands.Selectall, editor => editor.SelectAll());
            bindEditor(MyCommands.Find, find);
            bindEditor(MyCommands.FindAgain, editor => editor.searchAgain());
            bindEditor(MyCommands.Replace, replace);
            bindEditor(MyCommands.FormatText, editor => editor.format());

            // Ansicht
            bind(MyCommands.Fullscreen, fullscreen);
            bind(MyCommands.Wordwrap, () =>
            {
                SingVar.WordWrap = !SingVar.WordWrap;
                foreach (MyTabItem tab in tabControl.Items)
                {
                    ((MyTextBox) tab.Content).setWordWrap();
                }
            });
            bind(MyCommands.StandardProfi, () =>
            {
                mainMenuVisibility = mainMenuVisibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                foreach (MyTabItem tab in tabControl.Items)
                {
                    ((MyTextBox) tab.Content).setMainMenu(mainMenuVisibility);
                }
            });
            bind(MyCommands.Browser, () =>
            {
                browserVisible = !browserVisible;
                fileList.setBrowserVisible(browserVisible);
            });
            bind(MyCommands.DarkModus, () => setModus(WOptions.C_DARKMODUS));
            bind(MyCommands.LightModus, () => setModus(WOptions.C_LIGHTMODUS));
            bindEditor(MyCommands.Register2Left, editor => moveTab(-1));
            bindEditor(MyCommands.Register2Right, editor => moveTab(1));

            // Browser
            bindEditor(MyCommands.Firefox, editor => startBrowser(editor, "firefox.exe"));
            bindEditor(MyCommands.Opera, editor => startBrowser(editor, "opera.exe"));
            // Given as a full path under the local application data folder rather than as a
            // program name like the other browsers.
            bindEditor(MyCommands.OperaGX, editor => startBrowser(editor,
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Programs\Opera GX\launcher.exe")));
            bindEditor(MyCommands.Chrome, editor => startBrowser(editor, "chrome.exe"));
            bindEditor(MyCommands.Edge, editor => startBrowser(editor, "msedge.exe"));
            bindEditor(MyCommands.IExplorer, editor => startBrowser(editor, "iexplore.exe"));
            // The program paths for these two entries come from the settings in SingVar.
            bindEditor(MyCommands.Browser7, editor => startBrowser(editor, SingVar.Browser7));
            bindEditor(MyCommands.Browser8, editor => startBrowser(editor, SingVar.Browser8));
            bindEditor(MyCommands.StandardBrowser, editor => startBrowser(editor, null));

            // Extras
            bind(MyCommands.Dos, fileList.dos);
            bind(MyCommands.Newdirectory, fileList.newFolder);
            bind(MyCommands.Calc, () => Process.Start("calc.exe"));
            bind(MyCommands.Notepad, () => Process.Start("Notepad.exe"));
            // Saves first, so Notepad opens the current text; the file name is quoted so paths
            // with spaces reach Notepad as a single argument.
            bindEditor(MyCommands.Editor2Notepad, editor =>
            {
                editor.saveFile();
                Process.Start("Notepad.exe", "\"" + editor.Filename + "\"");
            });
            bind(MyCommands.Optionen, options);
            bind(MyCommands.ProgInfo, () => new WProgInfo(this).ShowDialog());
        }

        /// <summary> Kommando, das immer ausgeführt werden kann
        ///</summary>
        private void bind(RoutedUICommand command, Action action)
        {
            // No CanExecute handler is given, so WPF treats the command as always enabled.
            CommandBindings.Add(new CommandBinding(command, (s, e) => action()));
        }

        /// <summary> Kommando für den Editor des gewählten Tabs, ohne offenen Tab nicht ausführbar
        ///</summary>
        private void bindEditor(RoutedUICommand command, Action<MyTextBox> action)
        {
            // CanExecute is queried again by WPF as focus and input change, so the menu entries
            // and shortcuts turn on or off as tabs are opened and closed.
            CommandBindings.Add(new CommandBinding(command, (s, e) => action(currentEditor()),
                (s, e) => e.CanExecute = currentEditor() != null));
        }

        /// <summary> Neue Datei aus einer Vorlage (SingVar.Save*) anlegen und öffnen
        ///</summary>
        private void newFile()
        {
            WNewFile dlg = new WNewFile(this);
            dlg.ShowDialog();
            // A return code of 0 or less means the dialog was cancelled; every other code indexes
            // the extension table below.
            if (dlg.RetCode <= 0)
            {
                return;
            }
            // The position in this table must match the dialog's return code. Index 0 is never
            // used because of the check above.
            string[] extensions = { "", "html", "html", "css", "php", "php", "html", "jsp", "jsp", "js" };
            string ext = extensions[dlg.RetCode];
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = SingVar.LastPath;
            sfd.DefaultExt = "." + ext;
            sfd.Filter = ext + "-Files (*." + ext + ")|*." + ext + "|All files (*.*)|*.*";
            if (sfd.ShowDialog(this) != true)
            {
                return;
            }
            string filename = sfd.FileName;
            // For example C:\web\index.html gives C:\web\index.css. The templates that do not
            // write a stylesheet set this back to null, so only one tab is opened.
            string cssFilename = Basis.changeFilenameExt(filename, "css");
            switch (dlg.RetCode)
            {
                case WNewFile.C_HTMLCSS:
                    SingVar.SaveCSS_Html_BasicXHTML(filename, cssFilename, dlg.Layout);
                    break;
                case WNewFile.C_HTML5:
                    SingVar.SaveCSS_Html_HTML5(filename, cssFilename, dlg.Layout);
                    break;
                case WNewFile.C_PHP:
                    SingVar.SavePHP_HTML(filename, cssFilename, dlg.Layout);
                    break;
                case WNewFile.C_JSPHTML:
                    SingVar.SaveJSP_HTML(filename, cssFilename, dlg.Layout);
                    break;
                case WNewFile.C_JSPPUR:
                    SingVar.SaveJSP_PUR(filename, cssFilename, dlg.Layout);
                    break;
                case WNewFile.C_CSS:
                    SingVar.SaveCSSHTML5(filename, dlg.Layout);
                    cssFilename = null;
                    break;
                case WNewFile.C_PHPPUR:
                    SingVar.SavePHPPUR(filename);
                    cssFilename = null;
                    break;
                case WNewFile.C_JAVASCRIPT:
                    SingVar.SaveJAVASCRIPT(filename);
                    cssFilename = null;
                    break;
                default:
                    // HTML ohne Vorlage: leere Datei, Grundgerüst über das Menü des Editors
                    File.WriteAllText(filename, "");
                    cssFilename = null;
                    break;
            }
            // speichern über den Editor: Konst.C_TAB der Vorlagen wird zu "\t"
            insertFile(filename);
            // currentEditor is the tab that insertFile has just added and selected.
            currentEditor().saveFile();
            if (cssFilename != null)
            {
                insertFile(cssFilename);
                // Links the stylesheet tab to the new page, so browser commands on the CSS tab
                // show the HTML file.
                currentEditor().getModell().Htmlfilename = filename;
                currentEditor().saveFile();
            }
        }

        /// <summary> Datei über den Dialog öffnen
        ///</summary>
        private void openFile()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = SingVar.LastPath;
            dlg.Filter = "Web-Files (*.html;*.xhtml;*.css;*.php;*.js;*.jsp)|*.html;*.xhtml;*.css;*.php;*.js;*.jsp|All files (*.*)|*.*";
            if (dlg.ShowDialog(this) == true)
            {
                insertFile(dlg.FileName);
            }
        }

        private void saveFile(MyTextBox editor)
        {
            editor.saveFile();
            OldFiles.getInstance().saveFileToOldFiles(editor.Filename);
        }

        /// <summary> Speichern unter: Modell benennt den CSS-Link um
        ///</summary>
        private void saveAsFile(MyTextBox editor)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = Basis.getPath(editor.Filename);
            dlg.FileName = Basis.getFilename(editor.Filename);
            if (dlg.ShowDialog(this) == true)
            {
                // Gets the old name before Filename is overwritten on the next line, because after
                // that the old name is no longer available.
                editor.changeCSSFile(editor.Filename, dlg.FileName);
                editor.Filename = dlg.FileName;
                saveFile(editor);
            }
        }

        private void mnOldFiles_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            // die Dateien stehen vor Separator und "Clear list"
            while (mnOldFiles.Items.Count > 2)
            {
                // Removes the entries of the previous opening from the top, leaving the last two
                // items in place.
                mnOldFiles.Items.RemoveAt(0);
            }
            int index = 0;
            foreach (string file in OldFiles.getInstance().oldfiles)
            {
                MenuItem item = new MenuItem();
                // WPF reads a single underscore in a header as an access-key marker, so
                // underscores are doubled to keep them visible in file names.
                item.Header = file.Replace("_", "__");
                // Each iteration of foreach has its own file variable, so each menu entry opens
                // its own file.
                item.Click += (s, a) => insertFile(file);
                mnOldFiles.Items.Insert(index++, item);
            }
        }

        private void mnClearOldFiles_Click(object sender, RoutedEventArgs e)
        {
            OldFiles.getInstance().clearOldFiles();
        }

        private void find(MyTextBox editor)
        {
            WFind dlg = new WFind(this);
            dlg.ShowDialog();
            if (dlg.Result)
            {
                // The search settings are kept in SingVar so FindAgain can repeat the search later
                // without the dialog.
                SingVar.search = dlg.SearchString;
                SingVar.ignoreCase = dlg.IgnoreCase;
                SingVar.wholeword = dlg.Wholeword;
                editor.searchText(SingVar.search);
            }
        }

        private void replace(MyTextBox editor)
        {
            WReplace dlg = new WReplace(this);
            dlg.ShowDialog();
            if (dlg.Result)
            {
                SingVar.search = dlg.SearchString;
                SingVar.replace = dlg.ReplaceString;
                SingVar.ignoreCase = dlg.IgnoreCase;
                SingVar.wholeword = dlg.Wholeword;
                editor.replaceText(dlg.SearchString, dlg.ReplaceString, dlg.IgnoreCase, dlg.Wholeword);
            }
        }

        /// <summary> Vollbild ohne Rahmen ein und aus
        ///</summary>
        private void fullscreen()
        {
            // Acts as a toggle: the absence of a border marks full-screen mode, so the normal
            // window comes back with a border and in normal size.
            if (WindowStyle == WindowStyle.None)
            {
                WindowStyle = WindowStyle.SingleBorderWindow;
                WindowState = WindowState.Normal;
            }
            else
            {
                WindowStyle = WindowStyle.None;
                WindowState = WindowState.Maximized;
            }
        }

        /// <summary> Gewählten Tab um step Plätze verschieben
        ///</summary>
        private void moveTab(int step)
        {
            int index = tabControl.SelectedIndex;
            int newIndex = index + step;
            // For example, with three tabs and the last one selected, step 1 gives index 3, which
            // is out of range, so nothing changes. Index 1 with step -1 moves the tab to position
            // 0.
            if (newIndex < 0 || newIndex >= tabControl.Items.Count)
            {
                return;
            }
            object tab = tabControl.Items[index];
            tabControl.Items.RemoveAt(index);
            tabControl.Items.Insert(newIndex, tab);
            // The moved tab is selected again because removing it from the collection changes the
            // selection.
            tabControl.SelectedIndex = newIndex;
        }

        private void mnFontsize_Click(object sender, RoutedEventArgs e)
        {
            // The menu item headers must be plain numbers such as "12"; the value is kept so
            // insertFile gives tabs opened later the same size.
            fontsize = int.Parse((string) ((MenuItem) sender).Header);
            foreach (MyTabItem tab in tabControl.Items)
            {
                tab.setFontsize(fontsize);
                ((MyTextBox) tab.Content).setFontsize(fontsize);
            }
            fileList.setFontsize(fontsize);
        }

        /// <summary> Farben eines Modus (WOptions.C_DARKMODUS / C_LIGHTMODUS) speichern und anwenden
        ///</summary>
        private void setModus(int[] modus)
        {
            // The array holds 18 values as RGB triples in this order: background, line numbers,
            // HTML, normal text, special characters and comments. The background is also written
            // to the font dialog's background, and the normal text colour is also written to the
            // font colour.
            SingVar.FontcolordialogBackgroundRed = SingVar.BGcolorRed = modus[0];
            SingVar.FontcolordialogBackgroundGreen = SingVar.BGcolorGreen = modus[1];
            SingVar.FontcolordialogBackgroundBlue = SingVar.BGcolorBlue = modus[2];
            SingVar.LineNumberColordialogForegroundRed = modus[3];
            SingVar.LineNumberColordialogForegroundGreen = modus[4];
            SingVar.LineNumberColordialogForegroundBlue = modus[5];
            SingVar.HtmlColordialogForegroundRed = modus[6];
            SingVar.HtmlColordialogForegroundGreen = modus[7];
            SingVar.HtmlColordialogForegroundBlue = modus[8];
            SingVar.NormalTextColordialogForegroundRed = SingVar.FontcolorRed = modus[9];
            SingVar.NormalTextColordialogForegroundGreen = SingVar.FontcolorGreen = modus[10];
            SingVar.NormalTextColordialogForegroundBlue = SingVar.FontcolorBlue = modus[11];
            SingVar.SpecialCharactersColordialogForegroundRed = modus[12];
            SingVar.SpecialCharactersColordialogForegroundGreen = modus[13];
            SingVar.SpecialCharactersColordialogForegroundBlue = modus[14];
            SingVar.CommentColordialogForegroundRed = modus[15];
            SingVar.CommentColordialogForegroundGreen = modus[16];
            SingVar.CommentColordialogForegroundBlue = modus[17];
            // Editors that are already open read the new colours only when setColors is called.
            foreach (MyTabItem tab in tabControl.Items)
            {
                ((MyTextBox) tab.Content).setColors();
            }
            fileList.setColors();
        }

        /// <summary> Optionen: Einstellungen auf alle Editoren und die Dateiliste anwenden
        ///</summary>
        private void options()
        {
            // Captured before the dialog because the dialog can change Konst.C_TAB; the old value
            // is needed to replace the indentation already present in open editors.
            string oldTab = Konst.C_TAB;
            WOptions dlg = new WOptions(this);
            dlg.ShowDialog();
            // Nothing is applied if the dialog was cancelled.
            if (dlg.Result)
            {
                foreach (MyTabItem tab in tabControl.Items)
                {
                    MyTextBox editor = (MyTextBox) tab.Content;
                    if (!oldTab.Equals(Konst.C_TAB))
                    {
                        editor.replaceTab(oldTab, Konst.C_TAB);
                    }
                    editor.setColors();
                    editor.setFontFamily(new FontFamily(SingVar.Fontfamily));
                    editor.setWordWrap();
                }
                fileList.setColors();
            }
        }

        /// <summary> Datei speichern, prüfen und im Browser anzeigen (program null: Standardbrowser)
        ///</summary>
        private void startBrowser(MyTextBox editor, string program)
        {
            // Saved first so the browser loads the current text from disk.
            editor.saveFile();
            string filename = editor.Filename;
            string ext = Basis.getFilenameExt(filename);
            // A CSS file is only checked for spaces; every other type is compiled, and if errors
            // are found the user decides whether the browser starts anyway.
            if (ext.Equals("css"))
            {
                editor.checkSpaces();
            }
            else if (!editor.compile())
            {
                WShowMemo memo = new WShowMemo(this, "Compile", "The file has errors:\r\n" + filename);
                memo.ShowDialog();
                if (!memo.trotzdemStarten)
                {
                    return;
                }
            }
            string address;
            if (ext.Equals("php"))
            {
                address = "http://localhost:" + SingVar.Phpport + "/" + Basis.getFilename(filename);
            }
            else if (ext.Equals("jsp"))
            {
                address = "http://localhost:" + SingVar.Jspport + "/" + Basis.getFilename(filename);
            }
            else if (ext.Equals("css") && editor.getModell().Htmlfilename.Length > 0)
            {
                address = editor.getModell().Htmlfilename;
            }
            else
            {
                address = filename;
            }
            if (program == null)
            {
                // With no program given, the address is handed to the shell, which opens it with
                // the default handler.
                Process.Start(address);
            }
            else
            {
                // The address is quoted so paths with spaces arrive as a single argument.
                Process.Start(program, "\"" + address + "\"");
            }
        }
    }
}
