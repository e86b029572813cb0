using System;

namespace HtmlWpfRtf
{
    /// <summary>
    /// Eintrag der Dateiliste (MyFileList2): Verzeichnis, Datei oder übergeordnetes Verzeichnis
    /// </summary>
    public class FileObject : IComparable
    {
        public string name;    // Name ohne Pfad
        public bool isDir;     // true: Verzeichnis
        public bool isParent;  // true: Eintrag ".." (eine Ebene höher)

        public FileObject(string name, bool isDir, bool isParent)
        {
            this.name = name;
            this.isDir = isDir;
            this.isParent = isParent;
        }

        /// <summary> Sortierung: Verzeichnisse vor Dateien, dann nach Namen
        ///</summary>
        public int CompareTo(object obj)
        {
            // obj must be a non-null FileObject; any other argument makes the cast or the field
            // access throw.
            FileObject f = (FileObject) obj;
            // A directory and a file: the directory always sorts first, whatever the names.
            if (isDir != f.isDir)
            {
                return isDir ? -1 : 1;
            }

            // Same kind: ordinal and case-insensitive, so "Index.html" and "index.html" compare
            // equal.
            return string.Compare(name, f.name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary> Anzeige in der Liste, Verzeichnisse in eckigen Klammern
        ///</summary>
        public override string ToString()
        {
            return isDir ? "[" + name + "]" : name;
        }
    }
}
