/*
 * A WPF user control wraps a RichTextBox whose FlowDocument holds one coloured Paragraph per text
 * line, shown beside a box of line numbers, with undo/redo, auto-save, search and replace.
 * loadFile and replaceTab pass text through parseText, where SplitColorTextBox cuts it into typed
 * segments that become Runs painted with the brushes built in setColors. The createRtf flag marks
 * these programmatic rebuilds, so editor_TextChanged ignores them and saveData skips them. User
 * edits and clipboard actions set modifiedUndo; a one-second timer then recolours if enabled,
 * pushes a plain-Run snapshot onto the undo list and writes the text to the Modell, saving the
 * file and refreshing the browser through ISetMainWindows. A 100 ms timer keeps the line-number
 * box scrolled with the editor, and search and replace walk the same Paragraph/Run tree by block
 * and inline index.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Collections.Generic;

using HtmlWpfRtf.ColorText;

namespace HtmlWpfRtf
{
   public partial class MyTextBox:UserControl
   {
      private bool pasteKey = false;                    // paste key in editor pressed?
      /// <summary>
      /// Set by typing, pasting, cutting and inserting; dispatcherTimerUndo_Tick only snapshots and
      /// saves while it is true, and setUndo clears it again.
      /// </summary>
      private bool modifiedUndo=false;                  // für Eingaben im text der editieren
      /// <summary>
      /// True while the code itself rebuilds or pastes content, so editor_TextChanged does not flag
      /// the change and saveData writes nothing.
      /// </summary>
      private bool createRtf   = false;                 // create rtf
      private FlowDocument flowdoc;


      /// <summary>
      /// Snapshots of the document, oldest first; undoRedoIndex points at the one currently shown,
      /// and -1 means the list is empty.
      /// </summary>
      private List<ClassUndo> undoRedoListe = new List<ClassUndo>()  ;
      private int undoRedoIndex = -1      ;
      private string undoText   = ""      ;

      /// <summary>
      /// Holds this control's id while its editor has focus and 0 otherwise; isActive compares it
      /// with id.
      /// </summary>
      private int active;
      private int id;

      private DispatcherTimer dispatcherTimerUndo  = new DispatcherTimer();            // timer für undo  
      private DispatcherTimer dispatcherTimer      = new DispatcherTimer();            // timer für abgleichen der zeilennummen mit editor

      private TextBoxTyp editorTyp;                                                    // Typ des Fensters
      private SplitColorTextBox splitColorTextBox = new SplitColorTextBox();

      private Brush brushHTML             = new SolidColorBrush(Colors.Blue);
      private Brush brushNormalText       = new SolidColorBrush(Colors.Black);
      private Brush brushSpecialChars     = new SolidColorBrush(Colors.Red);
      private Brush brushComment          = new SolidColorBrush(Colors.LightYellow);
      private Brush brushLightBlue        = new SolidColorBrush(Colors.LightBlue);
      private Brush brushLinenumber       = new SolidColorBrush(Colors.LightBlue);
      private Brush brushBackground       = new SolidColorBrush(Colors.White);
      private Brush brushBackgroundInvers = new SolidColorBrush(Colors.Yellow);

      private Modell modell;                                                           // beinhaltet den text etc.

      private ISetMainWindows mainParent;                                              // zu setzen auf true wenn der text sich geändert hat

      /// <summary>
      /// The Run last highlighted by a search; its background is reset before the next search
      /// paints another one.
      /// </summary>
      private Run selectElement=null;                                                  // run to select
 
      /// <summary>
      /// Block and inline position of the last search hit, so searchAgain can go on from the run
      /// after it.
      /// </summary>
      private int indexBlockSuchen=-1;                                                 // Suche
      private int indexInlinesSuchen=-1;

      /// <summary>
      /// Reused buffer that builds the line-number text in the constructor.
      /// </summary>
      StringBuilder sb = new StringBuilder();

      public Modell getModell() { return modell; }

      public string Filename
      {
         get { return modell.Filename;}
         set { modell.Filename = value; }
      }

      public bool isActive()
      {
         return active == id;
      }

      public bool Modified
      {
         get { return modell.Modified; }
         set { modell.Modified = value; }
      }

      public string EditorText
      {
         get
         {
            // The range spans the whole document, so every Paragraph contributes its text followed
            // by a line break.
            TextRange textRange = new TextRange(this.editor.Document.ContentStart, editor.Document.ContentEnd);
            string text;
            text = textRange.Text;
            // The last Paragraph also ends with a line break; dropping it means that, for example,
            // lines "a" and "b" come back as "a\r\nb" rather than "a\r\nb\r\n".
            if (text.EndsWith("\r\n"))
            {
               text = text.Substring(0, text.Length - 2);
            }
            return text;
         }
         set
         {
            TextRange textRange = new TextRange(this.editor.Document.ContentStart, editor.Document.ContentEnd);
            // Replaces all content with plain uncoloured text; createRtf is not set here, so
            // editor_TextChanged marks the change for the undo timer.
            textRange.Text= value;
         }

      }

      // set fontsize
      public void setFontsize(int size)
      {
         editor.FontSize = size;
         // A ZielWindow has no status labels or menu of its own, so only the editor and line
         // numbers are resized for it.
         if (editorTyp != TextBoxTyp.ZielWindow)
         {
            lRowNr.FontSize = size;
            lColumnNr.FontSize = size;
            lDatei.FontSize = size;
            mainMenu.FontSize = size;

            // Walks the top-level menu items; the MenuItem overload below recurses so submenus at
            // any depth get the same size.
            foreach (var item in mainMenu.Items)
            {
               if (item is MenuItem)
               {
                  setFontsize((MenuItem)item, size);
               }
            }

         }
         editorRownr.FontSize = size;

      }
      public void setFontsize(MenuItem mn, int size)
      {
         mn.FontSize = size;

         foreach (var item in mn.Items)
         {
            if (item is MenuItem)
            {
               setFontsize((MenuItem)item, size);
            }
         }
      }

      public void replaceTab(string tabold, string tabnew)
      {
         // The rebuild happens under createRtf, so it neither triggers a snapshot nor a save.
         createRtf = true;
         parseText(EditorText.Replace(tabold, tabnew));
         createRtf = false;
         // The stored text is edited in step with the display, because saveData does not run for
         // this rebuild.
         modell.EditText = modell.EditText.Replace(tabold, tabnew);
      }

      public MenuItem createMenuItem(MenuItem parent, string name, string title)
      {
         MenuItem menuItem = new MenuItem();
         menuItem.Name = name;
         menuItem.Header = title;
         menuItem.IsTabStop = false;
         // Every created item routes its Click to the shared mn_Click handler, which can tell
         // items apart by the Name set above.
         menuItem.Click += new RoutedEventHandler(mn_Click);
         // With no parent the item is only returned, and the caller has to attach it.
         if (parent != null)
         {
            parent.Items.Add(menuItem);
         }
         menuItem.FontSize = 13;
         // Names starting with "main" are drawn blue and all others black.
         if (name.StartsWith("main"))
         {
            menuItem.Foreground = Brushes.Blue;
         }
         else
         {
            menuItem.Foreground = Brushes.Black;
         }
         return menuItem;
      }

      public MyTextBox(ISetMainWindows mainParent,int id, TextBoxTyp editorTyp, Modell modell=null)
      {
         InitializeComponent();
         this.mainParent  = mainParent;
         this.editorTyp   = editorTyp;
         this.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
         this.VerticalAlignment   = System.Windows.VerticalAlignment.Stretch;

          flowdoc = new FlowDocument();
          editor.Document = flowdoc;
          setWordWrap();


         // Only editors other than ZielWindow keep the Modell; a ZielWindow's modell stays null,
         // so saveData does nothing for it.
         if (editorTyp != TextBoxTyp.ZielWindow)
         {
            this.modell = modell;

            int maxrow = 999;
            //Zeilen
            sb.Clear();
            // Writes numbers 1 to 998, each padded to three digits ("7" becomes "007") on its own
            // line; lines past 998 have no number.
            for (int i = 1; i < maxrow; i++)
            {
               sb.Append( i.ToString("000"));
               sb.AppendLine(" ");
            }
            editorRownr.Text = sb.ToString();

            createmenus(editorTyp);

            DockPanel.SetDock(wrapPanel, Dock.Bottom);

         }
         this.id = id;
         // Editor
         editor.FontSize = 12;
         editor.FontFamily = new FontFamily(SingVar.Fontfamily);
         editor.LostFocus += new RoutedEventHandler(editor_LostFocus);
         editor.GotFocus += new RoutedEventHandler(editor_GotFocus);
         editor.PreviewKeyUp += new KeyEventHandler(editor_PreviewKeyUp);
         editor.TextChanged += new TextChangedEventHandler(editor_TextChanged);
         // Zeilennummern
         editorRownr.FontSize = 12;
         editorRownr.FontFamily = new FontFamily(SingVar.Fontfamily);

         // Timer für ersetzen von Zeilennummern
         dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
         dispatcherTimer.Interval = TimeSpan.FromMilliseconds(100);
         dispatcherTimer.Start();
         // timer für undo
         dispatcherTimerUndo.Tick += new EventHandler(dispatcherTimerUndo_Tick);
         dispatcherTimerUndo.Interval = TimeSpan.FromMilliseconds(1000);
         dispatcherTimerUndo.Start();

         // Passing false builds the brushes without calling format(), since the document is still
         // empty here.
         setColors(false);
      
      }

      /// <summary>
      /// Zeilenumbruch nach SingVar.WordWrap (ohne Umbruch eine breite Seite)
      /// </summary>
      public void setWordWrap()
      {
         // NaN lets the page follow the control's width so long lines wrap; the 10000-wide page
         // keeps lines unwrapped.
         flowdoc.PageWidth = SingVar.WordWrap ? double.NaN : 10000;
      }

      public void setFontFamily(FontFamily font)
      {
         editor.FontFamily = font;
         editorRownr.FontFamily = font;
      }

      public void setColors(bool mitFormat =true)
      {
         // set brush
         brushBackground       = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.FontcolordialogBackgroundRed, (byte)SingVar.FontcolordialogBackgroundGreen, (byte)SingVar.FontcolordialogBackgroundBlue));
         // Each channel is inverted to get the search highlight colour, so a background of (200,
         // 220, 240) highlights with (55, 35, 15).
         int red               = 255-SingVar.FontcolordialogBackgroundRed;
         int green             = 255-SingVar.FontcolordialogBackgroundGreen;
         int blue              = 255-SingVar.FontcolordialogBackgroundBlue;
         // A white background inverts to black, and yellow is used for the highlight in that case
         // instead.
         if (red == 0 && green == 0 && blue == 0)
         {
            brushBackgroundInvers = new SolidColorBrush(Colors.Yellow);
         }
         else
         {
            brushBackgroundInvers = new SolidColorBrush(Color.FromArgb(255, (byte)red, (byte)green, (byte)blue));
         }



         editor.Foreground         = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte) SingVar.FontcolorRed, (byte)SingVar.FontcolorGreen, (byte)SingVar.FontcolorBlue));
         editor.Background         = brushBackground;

         brushLinenumber           = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.LineNumberColordialogForegroundRed, (byte)SingVar.LineNumberColordialogForegroundGreen, (byte)SingVar.LineNumberColordialogForegroundBlue));
         editorRownr.Background    = brushBackground;
         editorRownr.Foreground    = brushLinenumber;

         wrapPanel.Background      = brushBackground;

         lRowNr.Foreground         = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)SingVar.FontcolorRed, (byte)SingVar.FontcolorGreen, (byte)SingVar.FontcolorBlue));
         lRowNr.Background         = brushBackground;

         lColumnNr.Foreground      = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)SingVar.FontcolorRed, (byte)SingVar.FontcolorGreen, (byte)SingVar.FontcolorBlue));
         lColumnNr.Background      = brushBackground;

         lDatei.Foreground         = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)SingVar.FontcolorRed, (byte)SingVar.FontcolorGreen, (byte)SingVar.FontcolorBlue));
         lDatei.Background         = brushBackground;
 
         brushHTML                 = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.HtmlColordialogForegroundRed, (byte)SingVar.HtmlColordialogForegroundGreen, (byte)SingVar.HtmlColordialogForegroundBlue));
         brushNormalText           = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.NormalTextColordialogForegroundRed, (byte)SingVar.NormalTextColordialogForegroundGreen, (byte)SingVar.NormalTextColordialogForegroundBlue));
         brushSpecialChars         = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.SpecialCharactersColordialogForegroundRed, (byte)SingVar.SpecialCharactersColordialogForegroundGreen, (byte)SingVar.SpecialCharactersColordialogForegroundBlue));
         brushComment              = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.CommentColordialogForegroundRed, (byte)SingVar.CommentColordialogForegroundGreen, (byte)SingVar.CommentColordialogForegroundBlue));
         // brushLightBlue takes the HTML foreground colour, not a light blue.
         brushLightBlue            = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.HtmlColordialogForegroundRed, (byte)SingVar.HtmlColordialogForegroundGreen, (byte)SingVar.HtmlColordialogForegroundBlue)); 

         if (mitFormat)
         {
            format();
         }
      }

      public void InsertZeile(string sText,int offset=0)
      {
         // Beginn des eingefügten Textes, nur für einen offset gebraucht
         int start = offset > 0 ? GetIntPosition(editor.Selection.Start, this.editor) : -1;

         // The text is inserted by pasting it, so the user's clipboard text is saved first and put
         // back at the end.
         string oldclipboard = Clipboard.GetText();
         Clipboard.Clear();
         Clipboard.SetText(sText);

         // createRtf hides the paste from editor_TextChanged; modifiedUndo is then set by hand
         // below.
         createRtf = true;
         editor.Paste();
         createRtf = false;
         // Cursor auf offset (ab Beginn des eingefügten Textes)
         if (offset > 0)
         {
            // The +1 undoes GetIntPosition's -1 base; the caret lands offset positions past where
            // the insertion began.
            SetIntPosition(start + 1 + offset, this.editor);
         }

         modifiedUndo = true;

         Modified = true;

         Clipboard.SetText(oldclipboard);
      }
      public void InsertText(string sText)
      {
         string oldclipboard = Clipboard.GetText();
         Clipboard.Clear();
         Clipboard.SetText(sText);

         createRtf = true;
         editor.Paste();
          
         // The paste ran under createRtf, so the change is flagged here for the undo timer.
         modifiedUndo = true;

         createRtf = false;

         Modified = true;
          
         Clipboard.SetText(oldclipboard);
      }

      public int getLineNummer()
      {
         return 0;
      }
      public void setLineNummer()
      {
      }
      private void editor_LostFocus(object sender, RoutedEventArgs e)
      {
         // wird bei jedem Button.Click auch ausgeführt
         if (active == this.id)
         {
            active = 0;
         }
      }
      private void editor_GotFocus(object sender, RoutedEventArgs e)
      {
         active = this.id;
      }

      /// <summary>
      /// Speichern unter: die gleichnamige CSS-Datei der Seite unter dem neuen Namen anlegen
      /// </summary>
      public void changeCSSFile(string oldHTMLFilename,string newHTMLFilename)
      {
         // The CSS file shares the page's name with a "css" extension; it is copied only when the
         // old one exists and the new one does not, so no file is overwritten.
         string oldCSSFilename = Basis.changeFilenameExt(oldHTMLFilename, "css");
         string newCSSFilename = Basis.changeFilenameExt(newHTMLFilename, "css");
         if (File.Exists(oldCSSFilename) && !File.Exists(newCSSFilename))
         {
            File.Copy(oldCSSFilename, newCSSFilename);
         }
      }

      /// <summary>
      /// Ausgabe
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void AusgabeAllerUndoBloecke_Click(object sender, RoutedEventArgs e)
      {

         // Puts every undo snapshot on the clipboard as its index followed by its run texts
         // separated by spaces.
         StringBuilder sb = new StringBuilder();

         int index = 0;

         foreach (ClassUndo liste in undoRedoListe)
         {
            sb.AppendLine("index: " + index.ToString());
            sb.Append("   ");
            foreach (Block block in liste.blockListe)
            {
               // Snapshots built by setUndo contain only Paragraphs of Runs, which makes these
               // casts hold.
               foreach (Inline inline  in ((Paragraph)block).Inlines)
               {
                  string inlinetext = ((Run)inline).Text;
                  sb.Append(inlinetext);

                  sb.Append(" ");
               }
            }
            sb.AppendLine();
            sb.AppendLine();

            index++;
         }

         Clipboard.SetText(sb.ToString());
         // Ausgabe 
      }
      private void firstUndo()
      {
         // Starts the history over with the current document as its only entry, which undoClick
         // treats as the oldest state.
         undoRedoListe.Clear();
         undoRedoIndex = -1;
         undoText      = "";
         setUndo();
         modifiedUndo =false;
      }
      private void setUndo()
      {
         modifiedUndo = false;
         // After an undo, any newer snapshots are dropped before the new one is added; with 5
         // entries and index 2, entries 4 and 3 are removed.
         if (undoRedoIndex < undoRedoListe.Count - 1)
         {
            for (int i = undoRedoListe.Count-1; i > undoRedoIndex; i--)
            {
               undoRedoListe.RemoveAt(i);
            }
         }

         ClassUndo undo;
         undo = new ClassUndo();

         for (int i = 0; i < this.flowdoc.Blocks.Count; i++)
         {
            // Every block is cast to Paragraph, matching the one Paragraph per line that parseText
            // creates.
            Paragraph block= (Paragraph)this.flowdoc.Blocks.ElementAt(i);
            Paragraph newParagraph = new Paragraph();
            foreach (Inline inline in block.Inlines)
            {
               try
               {
                  if (inline is Run)
                  {
                     string strRun ="";
                     strRun  = ((Run)inline).Text;
                     newParagraph.Inlines.Add(new Run(strRun));
                  }
                  else if (inline is Span)
                  {
                     // A Span is flattened to one Run of its plain text, so snapshots never hold
                     // nested inlines.
                     string strRun = "";
                     strRun = new TextRange(inline.ContentStart, inline.ContentEnd).Text;
                     newParagraph.Inlines.Add(new Run(strRun));
                  }

               }
               catch (Exception ex)
               {
                  // An inline that fails to copy is reported by its type and left out of the
                  // snapshot.
                  Type type = inline.GetType();
                  Basis.ErrorMsg("Type " + type.ToString(), "Fehler");
               }
            }

            undo.blockListe.Add(newParagraph);
         }

         undoRedoListe.Add(undo);
         undoRedoIndex = undoRedoListe.Count - 1;

         // The label shows the current undo position.
         lRowNr.Content = undoRedoIndex.ToString();
      }

      /// <summary>
      /// Kopie eines Undo-Standes: der gespeicherte Stand bleibt unverändert, wenn danach getippt wird
      /// </summary>
      private List<Block> copyBlocks(List<Block> blockListe)
      {
         List<Block> copy = new List<Block>();
         foreach (Paragraph block in blockListe)
         {
            Paragraph newParagraph = new Paragraph();
            // Each stored Run is copied, so typing into the restored document cannot change the
            // snapshot.
            foreach (Run run in block.Inlines)
            {
               newParagraph.Inlines.Add(new Run(run.Text));
            }
            copy.Add(newParagraph);
         }
         return copy;
      }

      public void undoClick()
      {
         if (undoRedoListe.Count > 0)
         {
            // Index 0 is never stepped past, so the state loaded by firstUndo stays as the oldest
            // one.
            if (undoRedoIndex > 0 && undoRedoIndex < undoRedoListe.Count)
            {
               undoRedoIndex--;
               ClassUndo undo = undoRedoListe[undoRedoIndex];
               createRtf = true;
               this.flowdoc.Blocks.Clear();
               // A copy goes in, so the list entry stays unchanged for later undo and redo.
               this.flowdoc.Blocks.AddRange(copyBlocks(undo.blockListe));
               modell.Modified = false;
               // createRtf is reset before saveData, so the restored text is written to the Modell
               // and file.
               createRtf = false;
               saveData();
               lRowNr.Content = undoRedoIndex.ToString();
            }
         }
      }
      public void redoClick()
      {
         if (undoRedoListe.Count > 0)
         {
            // Redo needs a newer snapshot after the current index; setUndo drops them once a new
            // edit is recorded.
            if (undoRedoIndex >= 0 && undoRedoIndex < undoRedoListe.Count-1)
            {
               undoRedoIndex++;
               ClassUndo undo = undoRedoListe[undoRedoIndex];
               createRtf = true;
               this.flowdoc.Blocks.Clear();
               this.flowdoc.Blocks.AddRange(copyBlocks(undo.blockListe));
               modell.Modified = false;
               createRtf = false;
               saveData();
               lRowNr.Content = undoRedoIndex.ToString();
            }
         }
      }

      public void saveFile()
      {
          modell.saveFile();
      }

      /// <summary>
      /// TextChange für undo
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void editor_TextChanged(object sender, TextChangedEventArgs e)
      {
         // Programmatic changes made under createRtf are not counted as edits.
         if (!createRtf)
         {
            modifiedUndo = true;
         }
      }
      private void dispatcherTimerUndo_Tick(object sender, EventArgs e)
      {
         // muss immer aufgerufen werden
         CommandManager.InvalidateRequerySuggested();

         if (modifiedUndo)
         {
            // Editor: Automatic coloring
            if (SingVar.ColorEditorAktualiserung)
            {
               // Recolouring rebuilds the whole document, so it runs under createRtf to avoid
               // marking itself as a new edit.
               createRtf = true;
               createColorText();
               createRtf = false;
            }
            // The snapshot is taken after recolouring, so undo restores text that was already
            // split into coloured runs.
            setUndo();
            saveData();

 

         }
      }
      /// <summary>
      /// Speichern der Daten
      /// </summary>
      private void saveData()
      {
         // editor nur wenn is ein editor
         if (modell != null && createRtf == false)
         {
            modell.Modified = true;
             string strRtf = EditorText;


                    
             // Trailing groups of three line breaks are cut off from the end; "x" followed by four
             // CRLFs loses its last three and becomes "x\r\n".
             String strLast = "\r\n\r\n\r\n";
             bool b = strRtf.EndsWith(strLast);
             while (b)
             {
                int last = strRtf.LastIndexOf(strLast);
                if (last >= 0)
                {
                   strRtf = strRtf.Remove(last);
                }
                b = strRtf.EndsWith(strLast);

             }

               modell.EditText = strRtf;
               // The text is written to disk only when the file already exists; otherwise it stays
               // in the Modell.
               if (File.Exists(modell.Filename))
                {
                  string lowerfile = modell.Filename.ToLower();

                   modell.saveFile();
                   // An HTML file is shown itself; for a CSS file the browser reloads the page
                   // stored in Modell.Htmlfilename.
                   if(lowerfile.EndsWith("html")||lowerfile.EndsWith("htm"))
                   {
                   mainParent.setFile2Browser(modell.Filename);
                   }
                   else if (lowerfile.EndsWith("css"))
                   {
                   mainParent.setFile2Browser(modell.Htmlfilename);
                   }
                }


            // The main window is told about the change even when nothing was written to disk.
            mainParent.editorIsModified();

             
         }


      }

      private void dispatcherTimer_Tick(object sender, EventArgs e)
      {

         // muss immer aufgerufen werden
         CommandManager.InvalidateRequerySuggested();

         // Scrolls the line numbers only when the offsets differ, so the box follows the editor
         // within about 100 ms.
         if (editorRownr.VerticalOffset != editor.VerticalOffset)
         {
            double offset = editor.VerticalOffset;
            editorRownr.ScrollToVerticalOffset(offset);
         }
      }
      /// <summary>
      /// Repeats Konst.C_TAB tablength times; zero gives an empty string.
      /// </summary>
      private string getTabs(int tablength)
      {
         string ret = "";
         for (int i = 0; i < tablength; i++)
         {
            ret += Konst.C_TAB;
         }
         return ret;
      }


      private void parseText(string text)
      {
         // splitText fills gesamtliste with one entry per line, each with its tab count and typed
         // segments.
         splitColorTextBox.splitText(text);

         List<SplitColorTextBox.StringList> gesamtliste = splitColorTextBox.gesamtliste;

         Paragraph p = null;        
         // The old content is discarded, so the caller must restore the caret afterwards, as
         // createColorText does.
         flowdoc.Blocks.Clear();

         Brush brush;
         foreach (SplitColorTextBox.StringList stringlist in gesamtliste)
         {
            int anzTabs = stringlist.anzTabs;
            string tabs = getTabs(anzTabs);

            p = new Paragraph();
            // The tab run is added only for lines that have segments; an empty line becomes an
            // empty Paragraph.
            if (stringlist.colorstrings.Count > 0)
            {
               p.Inlines.Add(new Run(tabs) { Foreground = brushSpecialChars });

            }


            foreach (SplitColorTextBox.ColorString cstring in stringlist.colorstrings)
            {
               // Each segment type picks a brush; space and special characters share one, and
               // unknown types fall back to normal text.
               switch (cstring.colortyp)
               {
                  case SplitColorTextBox.ColorTyp.html:
                     brush = brushHTML;
                     break;
                  case SplitColorTextBox.ColorTyp.space:
                     brush = brushSpecialChars;
                     break;
                  case SplitColorTextBox.ColorTyp.specialchars:
                     brush = brushSpecialChars;
                     break;
                  case SplitColorTextBox.ColorTyp.text:
                     brush = brushNormalText;
                     break;
                  case SplitColorTextBox.ColorTyp.comments:
                     brush = brushComment;
                     break;
                  default:
                     brush = brushNormalText;
                     break;                        
               }


               p.Inlines.Add(new Run(cstring.sb.ToString()) { Foreground = brush });
            }

            flowdoc.Blocks.Add(p);

         }



      }



      public void createColorText()
      {
         // The caret is stored as a step count because the TextPointer becomes invalid once
         // parseText replaces the blocks.
         int pos = GetIntPosition(editor.CaretPosition,this.editor);

           parseText(EditorText);

         if (pos >= 0)
         {

            try
            {
               // pos + 1 undoes the -1 base of GetIntPosition, putting the caret back at the same
               // character.
               SetIntPosition(pos + 1, this.editor);
            }
            catch (Exception ex)
            {
               SetIntPosition(pos, this.editor);
            }
         }
      }

      public void select(int index, int length)
      {
      }

      int GetIntPosition(TextPointer pointerPosition,RichTextBox rtb)
      {
         // Starting at -1 means a pointer at ContentStart gives -1 and one step further gives 0.
         int intPosition = -1;

         try
         {
            // Steps through insertion positions until the target is reached; the cost grows with
            // the caret's distance from the start.
            for (TextPointer p = rtb.Document.ContentStart; p.CompareTo(pointerPosition) != 0; p = p.GetNextInsertionPosition(LogicalDirection.Forward))
            {
               intPosition++;
            }
         }
         catch (Exception ex)
         {
         }
         return intPosition;
      }

      void SetIntPosition(int intPosition,RichTextBox rtb)
      {
         TextPointer pointerPosition = null;

         try
         {
            TextPointer p = rtb.Document.ContentStart;
            // Steps intPosition times from ContentStart; 0 or less leaves the caret at the start.
            for (int i = 1; i <= intPosition; i++)
            {
               p = p.GetNextInsertionPosition(LogicalDirection.Forward);
               pointerPosition = p;

            }
            rtb.CaretPosition = p;
         }
         catch (Exception ex)
         {
            // If stepping or setting the caret throws, the last pointer reached is used when it is
            // not null.
            if (pointerPosition != null)
            {
               rtb.CaretPosition = pointerPosition;
            }
         }
      }

      public void loadFile(string filename)
      {
         // The loaded text is coloured under createRtf, so loading is neither recorded as an edit
         // nor saved back.
         createRtf = true;
         string text = modell.loadFile(filename);
         // color flowdoc

         parseText(text);


         modell.Modified = false;
         // A single underscore in label content marks an access key, so each one is doubled to
         // show it literally.
         this.lDatei.Content = Basis.getFilename(filename).Replace("_", "__");
         createRtf = false;
         // The freshly loaded text becomes the base of a new undo history.
         firstUndo();
      }
      public void setMainMenu(Visibility v)
      {
         this.mainMenu.Visibility = v;
      }
      #region menus

      #region Edit

      private void MnPaste_Click(object sender, RoutedEventArgs e)
      {
         Paste();
      }

      private void MnCopy_Click(object sender, RoutedEventArgs e)
      {
         Copy();
      }

      private void MnCut_Click(object sender, RoutedEventArgs e)
      {
         Cut();
      }
      private void MnSelectAll_Click(object sender, RoutedEventArgs e)
      {
         SelectAll();
      }
      public void Copy()
      {
         editor.Copy();

         // Gives the copy a moment to reach the clipboard before the text is read back.
         System.Threading.Thread.Sleep(50);

         // Konst.C_TAB is turned into a real tab in the copied text.
         string clipboard = Clipboard.GetText().Replace(Konst.C_TAB,"\t");
         Clipboard.Clear();
         Clipboard.SetText(clipboard);

         modifiedUndo = true;

      }
      public void Cut()
      {
         editor.Cut();
         this.Modified = true;

         modifiedUndo = true;

      }
      public void Paste()
      {
         // Before pasting, both Konst.C_TAB and real tabs in the clipboard text become two spaces
         // each.
         Clipboard.SetText(Clipboard.GetText().Replace(Konst.C_TAB,"  ").Replace("\t","  "), System.Windows.TextDataFormat.UnicodeText);

         editor.Paste();
 

         this.Modified = true;

         modifiedUndo = true;
      }


      public void SelectAll()
      {
         editor.SelectAll();
      }
      #endregion

      #endregion

      #region Suchen

      public void searchText(string search)
      {
         // A new search always starts at the first block, whatever an earlier search found.
         indexBlockSuchen = -1;
         indexInlinesSuchen = -1;
         string signsearch="";
         // With ignoreCase both the term and each run's text are lower-cased before comparing.
         if (SingVar.ignoreCase)
         {
            signsearch = search.ToLower();
         }
         else
         {
            signsearch = search;
         }
         Paragraph paragraph = null;
         Run run  = null;
         string text="";


         // Removes the previous highlight by painting its background with the editor background.
         if(selectElement !=null)
         {
            selectElement.Background = brushBackground;
            selectElement = null;
         }

         for (int i = 0; i < this.flowdoc.Blocks.Count; i++)
         {
            indexBlockSuchen = i;
            paragraph = (Paragraph)this.flowdoc.Blocks.ElementAt(i);
            for (int inlinesIndex = 0; inlinesIndex < paragraph.Inlines.Count; inlinesIndex++)
            {
               indexInlinesSuchen = inlinesIndex;
               // Every inline is cast to Run; each run is tested on its own, so a hit must lie
               // inside one run.
               run = (Run) paragraph.Inlines.ElementAt(inlinesIndex);
               if (SingVar.ignoreCase)
               {
                  text = run.Text.ToLower();
               }
               else
               {
                  text = run.Text;
               }
               // In whole-word mode the run's entire text must equal the term; otherwise
               // containing it is enough.
               if (SingVar.wholeword == true)
               {
                  if (text.Equals(signsearch))
                  {
                     // The caret moves to the start of the matching run, the run is painted with
                     // the inverse colour and kept for the next clear.
                     editor.CaretPosition = run.ContentStart;
                     run.Background = brushBackgroundInvers;
                     selectElement = run;
                     return;
                  }
               }
               else
               {
                  if (text.Contains(signsearch))
                  {
                     editor.CaretPosition = run.ContentStart;
                     run.Background = brushBackgroundInvers;
                     selectElement = run;
                     return;
                  }
               }
            }

         }

         MessageBox.Show("Die Suche war nicht erfolgreich.\r\nSuchwert: "+SingVar.search,"Suchen", MessageBoxButton.OK, MessageBoxImage.Warning);

      }

      public void searchAgain()
      {

         // With no earlier search both indexes are -1 and are clamped to 0.
         if (indexBlockSuchen < 0)
         {
            indexBlockSuchen = 0;
         }
         if (indexInlinesSuchen < 0)
         {
            indexInlinesSuchen = 0;
         }
         string signsearch="";
         if (SingVar.ignoreCase)
         {
            signsearch = SingVar.search.ToLower();
         }
         else
         {
            signsearch = SingVar.search;
         }

         if (selectElement != null)
         {
            selectElement.Background = brushBackground;
            selectElement = null;
         }

         Paragraph paragraph = null;
         Run run = null;
         string text = "";

         // Only the first block resumes after the stored run; from the next block on, inlinesIndex
         // is reset to 0.
         int inlinesIndex = indexInlinesSuchen+1;
         for (int i = indexBlockSuchen; i < this.flowdoc.Blocks.Count; i++)
         {
            indexBlockSuchen = i;
            paragraph = (Paragraph)this.flowdoc.Blocks.ElementAt(i);
            for (int j = inlinesIndex; j < paragraph.Inlines.Count; j++)
            {
               indexInlinesSuchen = j;
               run = (Run)paragraph.Inlines.ElementAt(j);
               if (SingVar.ignoreCase)
               {
                  text = run.Text.ToLower();
               }
               else
               {
                  text = run.Text;
               }
               if (SingVar.wholeword == true)
               {
                  if (text.Equals(signsearch))
                  {
                     editor.CaretPosition = run.ContentStart;
                     run.Background = brushBackgroundInvers;
                     selectElement = run;
                     return;
                  }
               }
               else
               {
                  if (text.Contains(signsearch))
                  {
                     editor.CaretPosition = run.ContentStart;
                     run.Background = brushBackgroundInvers;
                     selectElement = run;
                     return;
                  }
               }
            }
            inlinesIndex=0;
         }
         MessageBox.Show("Die Suche war nicht erfolgreich.\r\nSuchwert: " + SingVar.search, "Suchen", MessageBoxButton.OK, MessageBoxImage.Exclamation);

      }


      /// <summary>
      /// Replaces inside runs across the whole document and shows a message if nothing matched.
      /// </summary>
      public void replaceText(string search,string replace,bool ignoreCase,bool wholeword)
      {
         indexBlockSuchen = -1;
         indexInlinesSuchen = -1;
         string findText = "";
         if (ignoreCase)
         {
            findText = search.ToLower();
         }
         else
         {
            findText = search;
         }
         int count = 0;
         Paragraph paragraph = null;
         Run run = null;
         string text = "";
         StringBuilder sb= new StringBuilder();

         for (int i = 0; i < this.flowdoc.Blocks.Count; i++)
         {
            indexBlockSuchen = i;
            paragraph = (Paragraph)this.flowdoc.Blocks.ElementAt(i);
            for (int inlinesIndex = 0; inlinesIndex < paragraph.Inlines.Count; inlinesIndex++)
            {
               indexInlinesSuchen = inlinesIndex;
               run = (Run)paragraph.Inlines.ElementAt(inlinesIndex);

               // Empty runs are skipped.
               if (run.Text.Length == 0)
               {
                  continue;
               }
                  
               if (ignoreCase)
               {
                  text = run.Text.ToLower();

               }
               else
               {
                  text = run.Text;
               }

               // In whole-word mode the run's entire text is swapped for the replacement.
               if (wholeword == true)
               {
                  if (text.Equals(findText))
                  {
                     run.Text = replace;
                     count++;
                  }
               }
               else
               {
                  // An empty search term matches nothing here.
                  if (findText.Length > 0 && text.Contains(findText))
                  {
                     count++;
                  
                  
                     int indexFound = text.IndexOf(findText);

                     // Case-insensitive: "Abc abc" with "abc" replaced by "x" becomes "x abc" at
                     // index 0, then the next match is looked for from index 1, found at 2, and
                     // gives "x x".
                     if (ignoreCase)
                     {
                        // alle Vorkommen im Run ersetzen, wie Replace im anderen Zweig
                        while (indexFound >= 0)
                        {
                           sb.Clear();

                           if (indexFound > 0)
                           {
                              sb.Append(run.Text.Substring(0, indexFound));
                           }

                           if (text.Length > findText.Length + indexFound)
                           {
                              sb.Append(replace);
                           
                              sb.Append(run.Text.Substring(indexFound + findText.Length));
                           }
                           else
                           {
                              sb.Append(replace);
                           }

                           run.Text = sb.ToString();
                           count++;
                           text = run.Text.ToLower();
                           // The next search starts after the replacement just written, so text
                           // from the replacement is not matched again.
                           indexFound = text.IndexOf(findText, indexFound + replace.Length);
                        }
                     }
                     else
                     {
                        // Case-sensitive replacement lets string.Replace change every match in the
                        // run at once.
                        run.Text = run.Text.Replace(search,replace);

                        count++;
                     }
                  }
               }
            }

         }
         // The message quotes SingVar.search and SingVar.replace, not the parameters.
         if (count == 0)
         {
         MessageBox.Show("Das Ersetzen war nicht erfolgreich.\r\nSuchwert: " + SingVar.search +"\r\nErsetzt durch: " + SingVar.replace, "Suchen", MessageBoxButton.OK, MessageBoxImage.Exclamation);
 
         }
      }

      #endregion


   }
}
// --- End of File --------------------------------------------------------
