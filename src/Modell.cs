using System;
using System.IO;
using System.Windows.Controls;

namespace HtmlWpfRtf {
	public class Modell {
        private string filename = "";
        /// <summary>
        /// kompletter Pfad + Filename der der angezeigten Datei
        /// </summary>
        public string Filename {
            get => filename;
            set {
				// The .css name is derived from the old filename, before it is overwritten. Only
				// if the edit text mentions that name is it renamed in the text, the file saved
				// and the text box refreshed.
				var htmlName = Basis.changeFilenameExt( Basis.getFilename(filename), "css");
                if ( editText.IndexOf(htmlName) >= 0) {
					var newName = Basis.changeFilenameExt(Basis.getFilename(value), "css");
					editText = editText.Replace(htmlName, newName);
					filename = value;
					// filename is assigned first, so saveFile writes the changed text under the
					// new name.
					this.saveFile();
					((MyTextBox)tabpage.Content).EditorText = editText;
				} else {
					filename = value;
				}
				// tabpage may be null; the title is only updated when a tab exists.
				if ( tabpage!=null) {
					tabpage.Title = Basis.getFilename(filename);
                }
			}
        }

		private string htmlFilename = "";
		/// <summary>
		/// Filename, into which the data (only body!) should be save, if filename is HTML
		/// </summary>
		public string Htmlfilename {
			get => htmlFilename;
			set => htmlFilename = value;
		}

		private bool modified = false;
		/// <summary>
		/// Flag, ob seit dem letzten laden/speichern der Text verändert worden ist
		/// </summary>
		public bool Modified {
			get => modified;
			set => modified = value;
		}

        private string editText = "";
        /// <summary>
        /// aktueller Eingabetext
        /// </summary>
        public string EditText {
			get => editText;
			set => editText = value;
		}

		private MyTabItem tabpage;

        public Modell(MyTabItem tabpage) {
			this.tabpage = tabpage;
		}
		/// <summary>
        /// open the file, which is defined by 'filename'
        /// </summary>
        /// <param name="filename">filename of the data</param>
        /// <returns>loaded text, empty string at an error</returns>
		public string loadFile(string filename) {
            try {
				// The field takes the new name before opening, so it keeps that name even when
				// loading fails.
				this.filename = filename;
 				// FileShare.ReadWrite allows reading a file another process holds open for
 				// writing; true lets the reader detect the encoding from a byte order mark.
 				var sr = new StreamReader(new FileStream(filename,FileMode.Open,FileAccess.Read,FileShare.ReadWrite), true);
				// Tabs are held as Konst.C_TAB while editing; saveFile and saveTempFile turn them
				// back into "\t".
				editText = sr.ReadToEnd().Replace("\t",Konst.C_TAB);
				int cr1 = editText.IndexOf("\r\n");
				int cr2 = editText.IndexOf("\n");
				// Converts only files with no CRLF at all: "a\nb" becomes "a\r\nb", while mixed
				// text like "a\r\nb\nc" stays unchanged.
				if (cr1 == -1 && cr2 >=0) {
					editText = editText.Replace("\n", "\r\n");
				}
				sr.Close();
				this.modified = false;
				return editText;
			}
			catch (Exception ex) {
				Basis.ErrorMsg("Error at the load of the file\r\n" +
                "Error: "+ex.ToString(), "Error");
				// On failure editText keeps whatever it held before, and modified is not reset.
				return "";
			}
		}

        /// <summary>
        /// save complete source text into a file with prefix "_"
        /// </summary>
        internal void saveTempFile() {
			// Without a filename no backup is written.
			if ( !filename.Equals("")) {
				string name = Basis.getFilenameExt(filename);
				string newName = Basis.changeFilenameExt(filename, "_" + name);
				try {
					File.WriteAllText(newName,editText.Replace(Konst.C_TAB, "\t"));
				} catch( Exception ex) {
                    Basis.ErrorMsg("Error at the save of the backupfile\r\n" +
                    "Error: " + ex.ToString(), "Error");
				}
			}
        }
        /// <summary>
        /// save text into the file, which is defined by 'filename'
        /// </summary>
        public void saveFile() {
            try {
			if ( !filename.Equals("")) {
				// The previous file content is copied to a "~" variant first, replacing any older
				// copy.
				if ( File.Exists(filename)) {
					string name = Basis.getFilenameExt(filename);
					string newName = Basis.changeFilenameExt(filename, "~" + name);
					File.Copy(filename, newName, true);
				}
				// Empty text is never written, but modified is still cleared.
				if ( editText.Length > 0 ) {
					var text = editText.Replace(Konst.C_TAB, "\t");
					File.WriteAllText(filename,text);
				}
				this.modified = false;
			}
			}
			catch (Exception ex) {
				Basis.ErrorMsg("Error at the save of the file\r\n" +
                "Error: "+ex.ToString(), "Error");
			}
        }
    }
}
