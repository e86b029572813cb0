using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using HtmlWpfRtf.Common;

namespace HtmlWpfRtf
{
    /// <summary>
    /// Interaktionslogik für MyFileList2.xaml
    ///     Die Datei stellt eine Liste mit allen Verzeichnissen und den Dateien in der angzeigten Verzeichnis zur Verfgung 
    /// </summary>
    public partial class MyFileList2 : UserControl, ISetMainWindows
    {
        /// <summary>
        /// path always ends with "\\" after each assignment here, because file names are appended
        /// by plain concatenation (path + f.name).
        /// </summary>
        private string path; // Verzeichnisname, das angezeigt wird. LastPath
        private IMiddleware middleware; // Zugriff auf die anderen Objekte über diese Schnittstelle
        private Window parent; // Elternwindow für Dialogausgaben
        /// <summary>
        /// Watcher events arrive on a worker thread; FSW_Changed forwards them to the UI
        /// dispatcher.
        /// </summary>
        private FileSystemWatcher fsw; // Verzeichnisvergleich für die Änderung im Fileexlporer/Windowsexplorer

        public MyFileList2()
        {
            InitializeComponent();
        }

        /// <summary> Initialisiert das Objekt
        /// 
        /// Parameters
        ///  in:    Window parent - ElternWindow des anaufenden Prozesses für Dialogausgaben
        ///         IMiddleware middleware - der Zugriff auf andere Objekte
        /// 
        /// Returns --
        ///</summary>
        public void init(Window parent, IMiddleware middleware)
        {
            path = SingVar.LastPath;

            if (!path.EndsWith("\\"))
            {
                path += "\\";
            }

            this.middleware = middleware;
            this.parent = parent;

            fsw = new FileSystemWatcher();
            // Stays off until setFileWatcher has assigned a directory.
            fsw.EnableRaisingEvents = false;
            fsw.Changed += FSW_Changed;
            fsw.Created += FSW_Changed;
            fsw.Deleted += FSW_Changed;
            fsw.Renamed += FSW_Changed;
            // Setting fsw.Path throws for a directory that does not exist, so init fails if
            // LastPath is gone.
            setFileWatcher(path);

            // der obere Pfad in Textbox anzeigen            
            tPath.Text = "Path";
            // createFileList replaces the "Path" placeholder with the real path.
            createFileList();

            // Liste alle Laufwerke
            insertLogicalDrives();
        }

        /// <summary> Setzen der Default Farben aus SingVar
        /// 
        /// Parameters
        ///  in:    --
        /// 
        /// Returns --
        ///</summary>
        public void setColors()
        {
            // Farben setzen
            SolidColorBrush scbForeground = new SolidColorBrush(Color.FromRgb((byte) SingVar.FontcolorRed,
                (byte) SingVar.FontcolorGreen, (byte) SingVar.FontcolorBlue));

            // The byte casts keep only the low 8 bits, so a value of 256 becomes 0.
            SolidColorBrush scbBackground = new SolidColorBrush(Color.FromRgb((byte) SingVar.BGcolorRed,
                (byte) SingVar.BGcolorGreen, (byte) SingVar.BGcolorBlue));

            listbox.Foreground = scbForeground;
            listbox.Background = scbBackground;
        }

        public void editorIsModified()
        {
        }

        /// <summary> Liefert den aktuell eingestellten Pfad in dieser Liste
        /// 
        /// Parameters
        ///  in:    --
        /// 
        /// Returns    path - als String
        ///</summary>
        public string getPath()
        {
            return path;
        }

        /// <summary> callback bei aktiwerung des Watchers
        /// 
        /// Parameters
        ///  in:    object sender - Sender
        ///         FileSystemEventArgs e - Argumente
        ///         
        /// Returns    -- 
        ///</summary>
        private void FSW_Changed(object sender, FileSystemEventArgs e)
        {
            try
            {
                // Invoke blocks the watcher thread until the list is rebuilt. Any change of any
                // file in the directory triggers a full rebuild, and exceptions from
                // createFileList are caught below.
                Application.Current.Dispatcher.Invoke(new Action(
                    delegate { createFileList(); }));
            }
            catch (Exception ex)
            {
                Basis.ErrorMsg("Fehler beim Aktualisieren der Dateienliste\r\n" + ex, "Hinweis");
            }
        }

        /// <summary> Callback zum Laden der Files in die Liste
        /// 
        /// Parameters
        ///  in:    string actualPath - Verzeichnis, das durchsucht werden soll
        ///         
        /// Returns    -- 
        ///</summary>
        private delegate void showFilesInListViewCallback(string actualPath);

        // Die file Watcher für das Verzeichnis setzen
        private void setFileWatcher(string actualPath)
        {
            // An empty path leaves the watcher on its previous directory.
            if (actualPath.Length > 0)
            {
                fsw.Path = actualPath;
                // All files are watched; the extension filter is applied only in createFileList.
                fsw.Filter = "*.*";
                fsw.EnableRaisingEvents = true;
            }
        }

        /// <summary> Aktualisierung des Pfades von "LastPath"
        /// 
        /// Parameters
        ///  in:    --
        ///         
        /// Returns    -- 
        ///</summary>
        public void updatePath()
        {
            // The last watched directory is the fallback if the new one cannot be read.
            string oldPath = fsw.Path; // zuletzt gelesenes Verzeichnis
            path = SingVar.LastPath;

            if (!path.EndsWith("\\"))
            {
                path += "\\";
            }

            try
            {
                createFileList();
            }
            catch (Exception ex)
            {
                // Laufwerk ohne Medium, keine Leserechte: beim alten Verzeichnis bleiben
                Basis.ErrorMsg("Fehler beim Lesen des Verzeichnisses\r\n" + ex.Message, "Hinweis");
                // Restores both path and LastPath so they stay in step; this second createFileList
                // is not guarded.
                path = oldPath;
                SingVar.LastPath = path;
                createFileList();
            }
            // The watcher only moves after the list has been built for the final path.
            setFileWatcher(path);
        }

        //*****************************************************************************
        //**** Ausgelgte Funktionen für das Interface
        //*****************************************************************************
        /// <summary> Aktualisierung der Liste
        /// 
        /// Parameters
        ///  in:    --
        ///         
        /// Returns    -- 
        ///</summary>
        public void update()
        {
            createFileList();
        }

        /// <summary> Anzeigen einer Datei im Browser
        /// 
        /// Parameters
        ///  in:    string filename - Voller Filename, der angezeigt werden soll
        ///         
        /// Returns -                                                   
        ///</summary>
        public void setFile2Browser(string filename)
        {
            if (File.Exists(filename))
            {
                if (browserVisible)
                {
                    // Only when the browser row is shown; a hidden browser is not navigated.
                    webbrowser.Navigate("file:///" + filename);
                }
            }
        }

        /// <summary> Setzen der Fontgrößen der Liste
        /// 
        /// Parameters
        ///  in:    int size - neue Schriftgröße
        ///         
        /// Returns    --                                                   
        ///</summary>
        public void setFontsize(int size)
        {
            listbox.FontSize = size;
            cbDrive.FontSize = size;
            tPath.FontSize = size;
            laufwerk.FontSize = size;
        }

        //************************************************************
        //********** der Browser kann ein- und ausgeschaltet werden
        //************************************************************
        private bool browserVisible = true; // true zeigt die Zeile für den Browser an

        /// <summary> Anzeigen des Webbrowsers
        /// 
        /// Parameters
        ///  in:    bool visible - True = soll angezeigt werden
        ///         
        /// Returns    --
        /// 
        /// Die Prozedur blendet und entblendet die Zeile des Grid mit dem Browser
        ///                                                  
        ///</summary>
        public void setBrowserVisible(bool visible)
        {
            // The flag also gates navigation in setFile2Browser.
            browserVisible = visible;
            if (visible)
            {
                // Browser soll angezeigt werden
                grid.RowDefinitions[3].Height = new GridLength(1, GridUnitType.Star);
            }
            else
            {
                // Browser ausblenden, er soll nicht upgedatet werden
                grid.RowDefinitions[3].Height = new GridLength(0);
            }
        }


        /// <summary> DoublekKlick in die Liste
        /// 
        /// Parameters
        ///  in:    object sender - Absender
        ///         MouseButtonEventArgs e = Doubleclick Event
        /// 
        /// Returns    --                                                   
        ///</summary>
        private void listbox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            FileObject f = (FileObject) listbox.SelectedItem;
            // SelectedItem is null when the double click hits no entry.
            if (f != null)
            {
                if (f.isParent)
                {
                    // Parent Directory gewählt
                    DirectoryInfo di = Directory.GetParent(path);
                    // Because path ends with "\\", GetParent returns the directory itself, so its
                    // Parent is one level up: "C:\\a\\b\\" gives di "C:\\a\\b" and then "C:\\a".
                    // The parent entry only exists when path is longer than a drive root, so
                    // Parent is not null here.
                    path = di.Parent.FullName; // eine Ebene höher
                    if (!path.EndsWith("\\"))
                    {
                        path += "\\";
                    }

                    // LastPath must be set first, because updatePath reads the new path from it.
                    SingVar.LastPath = path;
                    updatePath();
                    return;
                }

                if (f.isDir)
                {
                    // Verzeichnis gewählt
                    path += f.name + "\\"; // absoluter Pfad

                    SingVar.LastPath = path;
                    updatePath();
                    return;
                }

                // Datei wählen
                middleware.insertFile(path + f.name); // voller Filename
            }
        }

        /// <summary> Abfangen der Tastaturereignisse
        /// 
        /// Parameters
        ///  in:    object sender - Absender
        ///         KeyEventArgs e - Ereignis
        /// 
        /// Returns    --                                                   
        ///</summary>
        private void listbox_KeyDown(object sender, KeyEventArgs e)
        {
            // Uses the live keyboard state rather than e.Key, tested in this order; only the first
            // match is handled.
            if (Keyboard.IsKeyDown(Key.Delete))
            {
                // Löschen einer Datei oder Verzeichnisses
                deleteFile();
                e.Handled = true;
                return;
            }

            if (Keyboard.IsKeyDown(Key.F2))
            {
                // Rename Datei
                renameFileF2();
                e.Handled = true;
                return;
            }

            if (Keyboard.IsKeyDown(Key.Insert))
            {
                // neues Verzeichnis anlegen
                newFolder();
                e.Handled = true;
            }
        }

        /// <summary> Neues Verzeichnis anlegen
        /// 
        /// Parameters
        ///  in:    --
        /// 
        /// Returns    --                                                   
        ///</summary>
        public void newFolder()
        {
            if (!path.Equals(""))
            {
                // namensfeld für neues Verzeichnis anzeigen
                if (!path.EndsWith("\\"))
                {
                    path += "\\";
                }

                WReadString readString = new WReadString(parent, "Neuer Ordner", "Ordnername", "");
                readString.ShowDialog();
                // Retcode is true only when the dialog was confirmed. The name is trimmed; an
                // existing directory is left as is.
                if (readString.Retcode)
                {
                    // anlegen
                    Directory.CreateDirectory(path + readString.tInput.Text.Trim());
                }
            }
        }

        /// <summary> Menu InsertDirectory angeklickt
        /// 
        /// Parameters
        ///  in:    object sender - Absender
        ///         RoutedEventArgs e - Aktives Element der Menueliste für die Zuordnung
        /// 
        /// Returns    --                                                   
        ///</summary>
        private void MnInsertDirectory_Click(object sender, RoutedEventArgs e)
        {
            newFolder();
        }


        /// <summary> Menu Explorer angeklickt
        /// 
        /// Parameters
        ///  in:    object sender - Absender
        ///         RoutedEventArgs e - Aktives Element der Menueliste für die Zuordnung
        /// 
        /// Returns    --                                                   
        ///</summary>
        private void MnExplorer_Click(object sender, RoutedEventArgs e)
        {
            // Explorer starten, mit dem Windwoexplorer
            Process p = new Process();
            p.StartInfo.FileName = "Explorer.exe";
            if (path.Length > 0)
            {
                // "/e," opens Explorer in folder view on the given directory, or on its default
                // location when path is empty.
                p.StartInfo.Arguments = "/e," + path;
            }
            else
            {
                p.StartInfo.Arguments = "/e,";
            }

            p.Start();
        }


        /// <summary> Menu DOS angeklickt
        /// 
        /// Parameters
        ///  in:    object sender - Absender
        ///         RoutedEventArgs e - Aktives Element der Menueliste für die Zuordnung
        /// 
        /// Returns    --                                                   
        ///</summary>
        private void MnDos_Click(object sender, RoutedEventArgs e)
        {
            dos();
        }

        /// <summary> DOS-Fenster starten
        /// 
        /// Parameters
        ///  in:    --
        /// 
        /// Returns    --                                                   
        ///</summary>
        public void dos()
        {
            Process terminal = new Process();
            terminal.StartInfo.FileName = "CMD.exe";
            terminal.StartInfo.Arguments = "";
            // The command window starts in the directory currently listed.
            terminal.StartInfo.WorkingDirectory = path;
            terminal.Start();
        }

        /// <summary> wird aufgerufen, wenn man eine Datei oder ein Verzeichnis löschen will
        /// 
        /// Parameters
        ///  in:    --
        /// 
        /// Returns    --                                                   
        ///</summary>
        private void deleteFile()
        {
            // The parent entry can be neither deleted nor renamed.
            if (listbox.SelectedIndex >= 0 && !((FileObject) listbox.SelectedItem).isParent)
            {
                FileObject f = (FileObject) listbox.SelectedItem;
                string filename = path + f.name;
                string meldung = "";
                if (Directory.Exists(filename))
                {
                    meldung = "Do you really want to delete completely this directory ?\r\n";
                }

                if (File.Exists(filename))
                {
                    meldung = "Do you really want to delete this file(s) ?\r\n";
                }

                // If the name is neither a file nor a directory, only the name is shown without a
                // question text.
                if (Basis.readYesNoCancel(meldung + f.name, "Delete") == MessageBoxResult.Yes)
                {
                    try
                    {
                        if (File.Exists(filename))
                        {
                            // Datei löschen
                            File.Delete(filename);
                            // The matching .css file is removed together with the file.
                            string extention = Basis.changeFilenameExt(path + f.name, "css");
                            if (File.Exists(extention))
                            {
                                File.Delete(extention);
                            }
                        }

                        if (Directory.Exists(filename))
                        {
                            // Verzeichnis löschen
                            Directory.Delete(filename, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Datei oder Verzeichnis in Benutzung
                        Basis.ErrorMsg("Fehler beim Löschen\r\n" + ex.Message, "Hinweis");
                    }
                }
            }
        }

        /// <summary> wird aufgerufen, wenn man eine Datei oder ein Verzeichnis umbenennen (verschieben) will
        /// 
        /// Parameters
        ///  in:    --
        /// 
        /// Returns    --                                                   
        ///</summary>
        public void renameFileF2()
        {
            // The selection is checked first because the parent entry has no real file behind it.
            if (listbox.SelectedIndex >= 0 && !((FileObject) listbox.SelectedItem).isParent)
            {
                FileObject f = (FileObject) listbox.SelectedItem;
                string filename = path + f.name;
                string newname;

                bool isDir = false;
                if (Directory.Exists(filename))
                {
                    isDir = true;
                }

                // The field path is passed as the out parameter, so the list's path becomes the
                // directory part returned by splitFilename.
                Basis.splitFilename(filename, out path, out newname);

                WRenameWindow input = new WRenameWindow(parent, newname, isDir);
                input.ShowDialog();
                if (input.Retcode)
                {
                    string filenameNew = input.tNewname.Text.Trim();
                    string filenameNeu;
                    // A name containing "\\" is taken as a full target path, so the entry can be
                    // moved to another directory.
                    if (filenameNew.IndexOf("\\") >= 0)
                    {
                        filenameNeu = filenameNew;
                    }
                    else
                    {
                        filenameNeu = path + filenameNew;
                    }

                    try
                    {
                        if (isDir)
                        {
                            DirectoryInfo dir = new DirectoryInfo(filename);

                            // Sonderfall erste Buchstaben ändern
                            if (filename.ToLower().Equals(filenameNeu.ToLower()))
                            {
                                // A change only in letter case goes through a temporary name in
                                // two moves.
                                dir.MoveTo(Path.Combine(path, "1234!!!!!!666"));
                                // filenameNeu is an absolute path, so Path.Combine returns it
                                // unchanged and the temporary prefix has no effect.
                                dir.MoveTo(Path.Combine("1234!!!!!!666", filenameNeu)); //Umbenennung im selben Unterverzeichnis           
                            }
                            else
                            {
                                // Normalfall
                                dir.MoveTo(filenameNeu); // Umbenennung im selben Unterverzeichnis                     
                            }
                        }
                        else
                        {
                            // Sonderfall erster Buchstabe ändern
                            if (filename.ToLower().Equals(filenameNeu.ToLower()))
                            {
                                // Same two-step move via a temporary name for files whose name
                                // changes only in letter case.
                                string tempname = Path.Combine(path, "1234!!!!!!666");
                                File.Move(filename, tempname);
                                File.Move(tempname, filenameNeu);
                            }
                            else
                            {
                                // Normalfall
                                File.Move(filename, filenameNeu); // Umbenennung im selben Unterverzeichnis 
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Name schon vorhanden oder nicht erlaubt
                        Basis.ErrorMsg("Fehler beim Umbenennen\r\n" + ex.Message, "Hinweis");
                    }
                }
            }
        }
        
        /// <summary> Die Funktion stellt die Verzeichnisstruktur dar
        /// 
        /// Parameters
        ///  in:    --
        /// 
        /// Returns    --                                                   
        ///</summary>
        private void createFileList()
        {
            listbox.Items.Clear();
            List<FileObject> fileOList = new List<FileObject>();

            // A drive root like "C:\\" has exactly 3 characters and gets no parent entry. The
            // entry is added before and outside the sorted list, so it stays on top.
            if (path.Length > 3)
            {
                listbox.Items.Add(new FileObject(Konst.C_TOP_DIR, false, true));
            }

            tPath.Text = path;
            tPath.ToolTip = path;

            // Verzeichnisse finden
            string[] files = Directory.GetDirectories(path);
            foreach (string file in files)
            {
                fileOList.Add(new FileObject(Basis.getFilename(file), true, false));
            }

            // Filename finden        
            // alle Erweiterungen
            files = Directory.GetFiles(path, "*.xhtml");
            // Only these six extensions are listed, each pattern queried separately.
            foreach (string file in files)
            {
                fileOList.Add(new FileObject(Basis.getFilename(file), false, false));
            }

            files = Directory.GetFiles(path, "*.html");
            foreach (string file in files)
            {
                fileOList.Add(new FileObject(Basis.getFilename(file), false, false));
            }

            files = Directory.GetFiles(path, "*.php");
            foreach (string file in files)
            {
                fileOList.Add(new FileObject(Basis.getFilename(file), false, false));
            }

            files = Directory.GetFiles(path, "*.js");
            foreach (string file in files)
            {
                fileOList.Add(new FileObject(Basis.getFilename(file), false, false));
            }

            files = Directory.GetFiles(path, "*.jsp");
            foreach (string file in files)
            {
                fileOList.Add(new FileObject(Basis.getFilename(file), false, false));
            }

            files = Directory.GetFiles(path, "*.css");
            foreach (string file in files)
            {
                fileOList.Add(new FileObject(Basis.getFilename(file), false, false));
            }

            // Liste sortieren
            fileOList.Sort();

            // Liste anzeigen
            foreach (FileObject file in fileOList)
            {
                listbox.Items.Add(file);
            }

            // Every second row gets the alternating background.
            listbox.AlternationCount = 2; // abwechselnde Hintergrundfarbe der Zeilen    
        }

        /// <summary> die Logischen Laufwerke als Combo-Box bereitstellen
        /// 
        /// Parameters
        ///  in:    --
        ///         
        /// Returns    --     
        ///                                              
        ///</summary>
        private void insertLogicalDrives()
        {
            try
            {
                // fills comboBox with available drivenames
                cbDrive.Items.Clear();

                DriveInfo[] allDrives = DriveInfo.GetDrives();

                foreach (DriveInfo drive in allDrives)
                {
                    switch (drive.DriveType)
                    {
                        // Unknown drives and drives without a root are skipped; CD-ROM drives
                        // match no case and are not listed either.
                        case DriveType.Unknown:
                            break;
                        case DriveType.NoRootDirectory:
                            break;
                        case DriveType.Fixed:
                            cbDrive.Items.Add(drive.Name + " Festplatte");
                            break;
                        case DriveType.Network:
                            cbDrive.Items.Add(drive.Name + " Netzwerk");
                            break;
                        case DriveType.Ram:
                            cbDrive.Items.Add(drive.Name + " RAM");
                            break;
                        case DriveType.Removable:
                            cbDrive.Items.Add(drive.Name + " USB");
                            break;
                    }
                }

                // These three labels must match the strings tested in cbDrive_SelectionChanged.
                cbDrive.Items.Add("Desktop");
                cbDrive.Items.Add("Meine Dokumente");
                cbDrive.Items.Add("Downloads");
            }
            catch (IOException)
            {
                Console.WriteLine("An I/O error occurs.");
            }
            catch (System.Security.SecurityException)
            {
                Console.WriteLine("The caller does not have the required permission.");
            }
        }

        /// <summary> ein Element aus der Combobox wurde ausgewählt
        /// 
        /// Parameters
        ///  in:    object sender - Absender
        ///         SelectionChangedEventArgs e - Ereignis
        /// 
        /// Returns    --                                                   
        ///</summary>
        private void cbDrive_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string selectedDrive = (string) cbDrive.SelectedItem;
            if (selectedDrive.Equals("Desktop"))
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
            else if (selectedDrive.Equals("Meine Dokumente"))
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else if (selectedDrive.Equals("Downloads"))
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                path = path.Replace("Desktop", "Downloads");
            }
            else
            {
                // Drive entries start with the root name, so "C:\\ Festplatte" yields "C:\\".
                path = selectedDrive.Substring(0, 3);
            }

            if (!path.EndsWith("\\"))
            {
                path += "\\";
            }

            // LastPath is set before updatePath, which reads the new path from it.
            SingVar.LastPath = path;
            updatePath();
        }
    }
}
