using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Collections;

namespace HtmlWpfRtf
{
    public class OldFiles
    {
        #region class members
        public ArrayList oldfiles = new ArrayList();

        /// <summary>
        /// Built when the type initializes, so the registry is read before the first getInstance
        /// call returns.
        /// </summary>
        private static OldFiles instance = new OldFiles();
        public static string C_OLDFILE_MARKER = "!§$%&/()=?";
        #endregion

        #region constr., destructor, getInstance
        private OldFiles()
        {
            loadOldFiles();
        }

        public static OldFiles getInstance()
        {
            return instance;
        }
        #endregion

        #region misc. methods
        /// <summary>
        /// Clears the oldfiles list
        /// </summary>
        public void clearOldFiles()
        {
            oldfiles.Clear();
        }

        /// <summary>
        /// get count of oldfiles
        /// </summary>
        public int count_oldfiles
        {
            get { return oldfiles.Count; }
        }

        /// <summary>
        /// get an oldfile from the index i
        /// </summary>
        /// <param name="i">Index</param>
        /// <returns>the filename</returns>
        public string getOldfile(int i)
        {
            if (i >= 0 && i < oldfiles.Count)
            {
                return (string)oldfiles[i];
            }
            else
            {
                // An out-of-range index gives null rather than an exception.
                return null;
            }
        }

        /// <summary>
        /// Save an oldfile
        /// </summary>
        /// <param name="sFilename"></param>
        public void saveOldFile(string sFilename)
        {
            // Appends without checking for duplicates.
            oldfiles.Add(sFilename);
        }

        /// <summary>
        /// Clearnup the oldfile list and load the new list 
        /// with the filenames from registry
        /// </summary>
        public void loadOldFiles()
        {
            oldfiles.Clear();

            int iInt = Basis.ReadRegInt(SingVar.C_REG_ADR + "\\Files", "COUNT_FILES");
            // A stored count of 10 or more always reads exactly 15 slots, so a count of 12 reads
            // FILE_1 through FILE_15.
            if(iInt>=10)
            {
                iInt=15;
            }

            for (int i = 0; i < iInt; i++)
            {
                string sFile = Basis.ReadRegString(SingVar.C_REG_ADR + "\\Files", "FILE_" + (i + 1).ToString());
                // Only files that still exist are kept, so the list can come back shorter than the
                // stored count.
                if (File.Exists(sFile))
                {
                    oldfiles.Add(sFile);
                }
            }
        }
        #endregion

        #region saveFileToOldFiles
        /// <summary>       
        /// Save a file to oldFiles
        /// </summary>
        /// <param name="sFilename">File saved</param>
        public void saveFileToOldFiles(string sFilename)
        {
            foreach (string filename in oldfiles)
            {
                // Matching ignores case, and a file already listed keeps its position instead of
                // moving to the front.
                if (filename.Equals(sFilename, StringComparison.InvariantCultureIgnoreCase))
                {
                 return;
                }
            }
            // New files go to the front, so the list runs newest first.
            oldfiles.Insert(0,sFilename);
        }
        #endregion

        #region deleteFileFromOldFiles
        /// <summary>
        /// Delete a oldfile in the list
        /// </summary>
        /// <param name="sFilename">File</param>
        public void deleteFileFromOldFiles(string sFilename)
        {
            foreach (string filename in oldfiles)
            {
                if (filename.Equals(sFilename, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Removing inside the foreach only works because the loop returns at once;
                    // enumerating further after a change would throw.
                    oldfiles.Remove(filename);
                    return;
                }
            }
        }
        #endregion

        #region saveOldFiles2Registry
        /// <summary>
        ///  Save the oldFiles to Registry
        /// </summary>
        public void saveOldFiles2Registry()
        {
            int iCount_oldfiles = oldfiles.Count;
            Basis.WriteRegInt(SingVar.C_REG_ADR + "\\Files", "COUNT_FILES", iCount_oldfiles);
            for (int i = 0; i < iCount_oldfiles; i++)
            {
                string sFile = (string)oldfiles[i];
                // Slots are numbered from 1, the same as in loadOldFiles; slots above the new
                // count are not removed.
                Basis.WriteRegString(SingVar.C_REG_ADR + "\\Files", "FILE_" + (i + 1).ToString(), sFile);
            }
        }
        #endregion
    }
}
