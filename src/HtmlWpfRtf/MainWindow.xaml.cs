using System.IO;
using System.Windows;

namespace HtmlWpfRtf
{
    /// <summary>
    /// Hauptfenster: links die Dateiliste mit Vorschau, rechts die Editoren in Tabs
    /// </summary>
    public partial class MainWindow : Window, IMiddleware, IDeleteTabExecuted
    {
        private int tabNr = 0; // ID des nächsten Tabs

        public MainWindow()
        {
            InitializeComponent();
            fileList.init(this, this);
            fileList.setColors();
        }

        /// <summary> Datei in einem neuen Tab öffnen (Doppelklick in der Dateiliste)
        ///</summary>
        public void insertFile(string sFilename)
        {
            tabNr++;
            MyTabItem tab = new MyTabItem(this, tabNr);
            Modell modell = new Modell(tab);
            bool isCss = Basis.getFilenameExt(sFilename).Equals("css");
            MyTextBox editor = new MyTextBox(fileList, tabNr, isCss ? MyTextBox.TextBoxTyp.CSS : MyTextBox.TextBoxTyp.HTML, modell);
            tab.Content = editor;
            editor.loadFile(sFilename);
            string htmlFilename = Basis.changeFilenameExt(sFilename, "html");
            if (isCss && File.Exists(htmlFilename))
            {
                modell.Htmlfilename = htmlFilename;
            }
            tab.Title = Basis.getFilename(sFilename);
            tabControl.Items.Add(tab);
            tab.IsSelected = true;
        }

        /// <summary> Tab mit der ID nr schließen (Schließen-Button des Tabs)
        ///</summary>
        public void DeleteTabExecuted(int nr)
        {
            foreach (MyTabItem tab in tabControl.Items)
            {
                if (tab.Nr == nr)
                {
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
    }
}
