/*
 * Static helpers for a WPF desktop program, with no shared state between calls. They build brushes
 * and menu items, show message boxes, and split text into CRLF lines or map a character index to a
 * line. They also take apart Windows paths split on backslashes, and read and write typed values
 * under a subkey of HKEY_CURRENT_USER. The window-position pair stores Top, Left, Width and Height
 * as registry integers named after a window title, using the Int read and write helpers below. The
 * readers return a default value when anything fails, so callers never see an exception.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Text.RegularExpressions;

namespace HtmlWpfRtf
{
    public class Basis
    {
        /// <summary>
        /// Alpha is fixed at 255, so the brush is fully opaque. In the default unchecked context
        /// the byte casts keep only the low eight bits, so a red of 300 becomes 44.
        /// </summary>
        public static SolidColorBrush getColor(int red, int green, int blue)
        {
            Color color;
            color = Color.FromArgb(255, (byte)red, (byte)green, (byte)blue);
            return new SolidColorBrush(color);
        }
        /// <summary>
        /// Each case-insensitive match adds the error line and then an indented "Error:" line
        /// holding the matched text, so three matches add three blocks to sb. The result is true
        /// when at least one match was found.
        /// </summary>
        public static bool checkPHP(StringBuilder sb, string pattern, string text, string error)
        {
            bool retval = false;

            foreach (var match in Regex.Matches(text, pattern, RegexOptions.IgnoreCase))
            {
                string instring = match.ToString();
                sb.AppendLine(error);
                sb.Append("  Error: ");
                sb.AppendLine(instring);
                retval = true;
            }
            return retval;
        }
        public static void setWindowPositionFromRegistry(Window dialog, string regadr, String title)
        {
            // A window that was never saved reads 0 for each value, which fails the top > 0 test
            // below and takes the default branch.
            int top = Basis.ReadRegInt(regadr, title + "_Top");
            int left = Basis.ReadRegInt(regadr, title + "_Left");
            int width = Basis.ReadRegInt(regadr, title + "_Width");
            int height = Basis.ReadRegInt(regadr, title + "_Height");
            int screenLeft = (int)SystemParameters.VirtualScreenLeft;
            int screenHeight = (int)SystemParameters.VirtualScreenHeight;
            // Fensterposition nur übernehmen, wenn das Fenster im Bildschirmbereich liegt
            if (top > 0 && (top - (height >> 1)) <= screenHeight &&
                left >= screenLeft && width > 50)
            {
                dialog.Top = top;
                dialog.Left = left;
                dialog.Width = width;
                dialog.Height = height;
            }
            else
            {
                // Only the position is reset here; Width and Height keep whatever the window
                // already had.
                dialog.Top = 100;
                dialog.Left = 20;
            }
        }
        /// <summary>
        /// Writes the same four key names that setWindowPositionFromRegistry reads. The double
        /// coordinates are truncated to int, so 100.7 is stored as 100.
        /// </summary>
        public static void writeWindowPosition2Registry(Window dialog, string regadr, string title)
        {
            Basis.WriteRegInt(regadr, title + "_Top", (int)dialog.Top);
            Basis.WriteRegInt(regadr, title + "_Left", (int)dialog.Left);
            Basis.WriteRegInt(regadr, title + "_Width", (int)dialog.Width);
            Basis.WriteRegInt(regadr, title + "_Height", (int)dialog.Height);
        }
        public static MenuItem createMenuItem2(string name, string title)
        {
            MenuItem menuItem;
            menuItem = new MenuItem();
            menuItem.Name = name;
            menuItem.Header = title;
            return menuItem;
        }
        public static void Message(string text, string title)
        {
            MessageBox.Show(text, title, MessageBoxButton.OK, MessageBoxImage.Information);
        }
        public static void ErrorMsg(string text, string title)
        {
            MessageBox.Show(text, title, MessageBoxButton.OK, MessageBoxImage.Error);
        }
        /// <summary>
        /// Each character is checked against the nine characters Windows forbids in file names. One
        /// hit makes the result false ("a:b" gives false), and an empty name is also false.
        /// </summary>
        public static bool CheckDateinamen(string filename)
        {
            if (filename.Length == 0)
                // Dateiname leer!
                return false;
            bool retval = true;
            for (int i = 0; i < filename.Length; i++)
            {
                switch (filename.Substring(i, 1))
                {
                    case "\\":
                        retval = false;
                        break;
                    case "/":
                        retval = false;
                        break;
                    case ":":
                        retval = false;
                        break;
                    case "?":
                        retval = false;
                        break;
                    case "*":
                        retval = false;
                        break;
                    case "\"":
                        retval = false;
                        break;
                    case "<":
                        retval = false;
                        break;
                    case ">":
                        retval = false;
                        break;
                    case "|":
                        retval = false;
                        break;
                }
            }
            return retval;
        }
        /// <summary>
        /// Rows are 1-based, and only CRLF counts as a line break; a lone LF stays inside its line.
        /// For "a\r\nb", row 2 gives "b", while row 0 or row 3 return the fixed error text instead
        /// of throwing.
        /// </summary>
        public static string getLine(int row, string text)
        {
            string[] delimiter = new string[] { "\r\n" };
            string[] lines = text.Split(delimiter, StringSplitOptions.None);
            if (row > 0 && row <= lines.Length)
                return lines[row - 1];
            else return "Fehler in Modul getLine";
        }
        /// <summary>
        /// Uses the same CRLF split as getLine. An empty text gives one empty line, and a trailing
        /// CRLF adds an empty last element.
        /// </summary>
        public static string[] getLines(string text)
        {
            string[] delimiter = new string[] { "\r\n" };
            return text.Split(delimiter, StringSplitOptions.None);
        }
        /// <summary>
        /// Reverses the order of two-character groups but not the characters inside each group, so
        /// "A1B2C3" becomes "C3B2A1". An odd length shows an error box and returns the input
        /// unchanged.
        /// </summary>
        public static string reverseStringWord(string item)
        {
            string retval = "";
            if (item.Length % 2 == 1)
            {
                ErrorMsg("Die Zahl hat eine ungerade Länge: " + item, "Fehler");
                retval = item;
            }
            else
            {
                for (int j = 0; j < item.Length; j += 2)
                {
                    retval = item.Substring(j, 2) + retval;
                }
            }
            return retval;
        }
        /// <summary>
        /// Turns a character index into a 1-based line number. rowcounter holds the index where the
        /// next line starts, counting 2 for each CRLF. For "ab\r\ncd", index 1 returns 1 on the
        /// second pass (1 &lt; 4), and index 4 falls through the loop to lines.Length, which is 2.
        /// Any index past the end also yields the last line.
        /// </summary>
        public static int getLinenr(int rowindex, string text)
        {

            string[] delimiter = new string[] { "\r\n" };
            string[] lines = text.Split(delimiter, StringSplitOptions.None);
            int rowcounter = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                if (rowindex < rowcounter)
                    return i;
                rowcounter += lines[i].Length + 2;
            }
            return lines.Length;
        }
        /// <summary>
        /// Only a backslash counts as a separator, so a path written with forward slashes comes
        /// back whole.
        /// </summary>
        public static string getFilename(string sPathFilename)
        {
            int i = sPathFilename.LastIndexOf('\\');
            if (i >= 0)
                return sPathFilename.Substring(i + 1);
            else
                return sPathFilename;
        }
        /// <summary>
        /// The result has no dot and is lower-cased, so "Report.RTF" gives "rtf". A string with no
        /// dot gives "".
        /// </summary>
        public static string getFilenameExt(string sPathFilename)
        {
            int i = sPathFilename.LastIndexOf('.');
            if (i >= 0)
                return sPathFilename.Substring(i + 1).ToLower();
            else
                return "";
        }
        /// <summary>
        /// The path part keeps its trailing backslash, so the two parts concatenate back to the
        /// input.
        /// </summary>
        public static void splitFilename(string pathFilename, out string path, out string filename)
        {
            int i = pathFilename.LastIndexOf(@"\");
            if (i >= 0)
            {
                path = pathFilename.Substring(0, i + 1);
                filename = pathFilename.Substring(i + 1);
            }
            else
            {
                filename = pathFilename;
                path = "";
            }
        }
        /// <summary>
        /// Unlike getFilenameExt, ext keeps its dot and its case, and the dot is searched only
        /// after the last backslash. "C:\x\rep.tar.gz" gives path "C:\x\", name "rep.tar" and ext
        /// ".gz".
        /// </summary>
        public static void splitFilename(string sPathFilename, out string path, out string name, out string ext)
        {
            string nameExt = sPathFilename;
            int i = nameExt.LastIndexOf('\\');
            if (i >= 0)
            {
                path = nameExt.Substring(0, i + 1);
                nameExt = nameExt.Substring(i + 1);
            }
            else
            {
                path = "";
            }
            i = nameExt.LastIndexOf('.');
            if (i >= 0)
            {
                name = nameExt.Substring(0, i);
                ext = nameExt.Substring(i);
            }
            else
            {
                name = nameExt;
                ext = "";
            }
        }
        public static string getProgPath()
        {
            // The first command-line element is the program's own path.
            string progFilename = System.Environment.GetCommandLineArgs()[0];
            int i = progFilename.LastIndexOf(@"\");
            // With no backslash, i is -1 and the path is empty. The check below then makes it a
            // single backslash, so the result always ends with one.
            string path = progFilename.Substring(0, i + 1);
            if (!path.EndsWith("\\"))
                path += "\\";
            return path;
        }
        /// <summary>
        /// Unlike splitFilename, the result has no trailing backslash: "C:\a\b.txt" gives "C:\a".
        /// </summary>
        public static string getPath(string sPathFilename)
        {
            int i = sPathFilename.LastIndexOf('\\');
            if (i >= 0)
                return sPathFilename.Substring(0, i);
            else
                return "";
        }
        public static string getLastPath(string sPath)
        {
            // Strings of three characters or fewer, such as a drive root like "C:\", are returned
            // as given.
            const int minLen = 3;
            if (sPath.Length <= minLen)
                return sPath;
            // One trailing backslash is dropped first, so "C:\a\b\" yields "b" rather than an
            // empty segment.
            if (sPath.EndsWith("\\"))
                sPath = sPath.Substring(0, sPath.Length - 1);
            int i = sPath.LastIndexOf('\\');
            if (i >= 0)
                return sPath.Substring(i + 1, sPath.Length - i - 1);
            else
                return "";
        }
        /// <summary>
        /// sExt is appended after the existing dot, so it is passed without one: "x.txt" with "rtf"
        /// gives "x.rtf". A name with no dot is returned unchanged, with no extension added.
        /// </summary>
        public static string changeFilenameExt(string sPathFilename, string sExt)
        {
            int i = sPathFilename.LastIndexOf('.');
            if (i >= 0)
                return sPathFilename.Substring(0, i + 1) + sExt;
            else
                return sPathFilename;
        }
        public static MessageBoxResult readYesNoCancel(string message, string title)
        {
            MessageBoxResult result;
            result = MessageBox.Show(message, title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            return result;
        }
        /// <summary>
        /// Any answer other than Yes, including closing the box, counts as false.
        /// </summary>
        public static bool readYesNo(string message, string title)
        {
            MessageBoxResult result;
            result = MessageBox.Show(message, title,
            MessageBoxButton.YesNo, MessageBoxImage.Question);
            return result == MessageBoxResult.Yes;
        }
        //////////////////////////---------------Registry-Functions----------------------\\\\\\\\\\\\\\\
        public static string ReadRegString(string root, string KeyName)
        {
            try
            {
                string ret;
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey(root);
                if (regKey == null)
                    return "";
                if (regKey.GetValue(KeyName) == null)
                    ret = "";
                else
                    ret = regKey.GetValue(KeyName).ToString();
                return ret;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Writing registry " + KeyName.ToUpper());
                return "";
            }
        }
        /// <summary>
        /// The text is parsed as unsigned and then cast, so in the default unchecked context values
        /// above Int64.MaxValue come back negative. A negative number in the text fails to parse
        /// and returns 0 after the message box.
        /// </summary>
        public static Int64 ReadRegLong(string root, string KeyName)
        {
            try
            {
                Int64 ret;
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey(root);
                if (regKey == null)
                    return 0;
                if (regKey.GetValue(KeyName) == null)
                    ret = 0;
                else
                    ret = (Int64)(UInt64.Parse(regKey.GetValue(KeyName).ToString()));
                return ret;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Reading registry long" + KeyName.ToUpper());
                return 0;
            }
        }
        /// <summary>
        /// The value is turned to text and parsed, so a DWORD from WriteRegInt and a numeric string
        /// both work. Text that is not a whole number goes to the catch and returns 0.
        /// </summary>
        public static int ReadRegInt(string root, string KeyName)
        {
            try
            {
                int ret;
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey(root);
                if (regKey == null)
                    return 0;
                if (regKey.GetValue(KeyName) == null)
                    ret = 0;
                else
                    ret = Convert.ToInt32(regKey.GetValue(KeyName).ToString());
                return ret;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Reading registry int" + KeyName.ToUpper());
                return 0;
            }
        }
        public static ulong ReadRegULong(string root, string KeyName)
        {
            ulong retval = 0;
            try
            {
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey(root);
                if (regKey == null)
                    return 0;
                if (regKey.GetValue(KeyName) == null)
                    retval = 0;
                else
                    retval = Convert.ToUInt64(regKey.GetValue(KeyName).ToString());
                return retval;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Reading registry double" + KeyName.ToUpper());
                return 0;
            }
        }
        public static double ReadRegDouble(string root, string KeyName)
        {
            double retval = 0.0;
            try
            {
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey(root);
                if (regKey == null)
                    return 0;
                if (regKey.GetValue(KeyName) == null)
                    retval = 0;
                else
                    retval = Convert.ToDouble(regKey.GetValue(KeyName).ToString());
                return retval;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Reading registry double" + KeyName.ToUpper());
                return 0;
            }
        }
        /// <summary>
        /// CreateSubKey opens root for writing and creates any missing part of the path first. The
        /// write helpers return true once the value is set, and false on a null key or an
        /// exception.
        /// </summary>
        public static bool WriteRegString(string root, string KeyName, string Value)
        {
            try
            {
                RegistryKey regKey = Registry.CurrentUser.CreateSubKey(root);
                if (regKey == null)
                    return false;
                regKey.SetValue(KeyName, Value, RegistryValueKind.String);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Writing registry string" + KeyName.ToUpper());
                return false;
            }
        }
        /// <summary>
        /// Stored as a QWORD, which ReadRegLong or ReadRegULong read back through the value's
        /// decimal text.
        /// </summary>
        public static bool WriteRegULong(string root, string KeyName, ulong Value)
        {
            try
            {
                RegistryKey regKey = Registry.CurrentUser.CreateSubKey(root);
                if (regKey == null)
                    return false;
                regKey.SetValue(KeyName, Value, RegistryValueKind.QWord);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Writing registry long" + KeyName.ToUpper());
                return false;
            }
        }
        /// <summary>
        /// A negative int is accepted and stored as DWORD, and ReadRegInt returns it with its sign.
        /// </summary>
        public static bool WriteRegInt(string root, string KeyName, int Value)
        {
            try
            {
                RegistryKey regKey = Registry.CurrentUser.CreateSubKey(root);
                if (regKey == null)
                    return false;
                regKey.SetValue(KeyName, Value, RegistryValueKind.DWord);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Writing registry int" + KeyName.ToUpper());
                return false;
            }
        }
        /// <summary>
        /// Stored as a string rather than a numeric kind; see ReadRegDouble for the culture
        /// dependence.
        /// </summary>
        public static bool WriteRegDouble(string root, string KeyName, double Value)
        {
            try
            {
                RegistryKey regKey = Registry.CurrentUser.CreateSubKey(root);
                if (regKey == null)
                    return false;
                regKey.SetValue(KeyName, Value.ToString(), RegistryValueKind.String);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Writing registry double" + KeyName.ToUpper());
                return false;
            }
        }
        /// <summary>
        /// The cast needs a DWORD value; a value stored as a string throws, shows the message box
        /// and returns false. Only exactly 1 is true, so 2 reads as false.
        /// </summary>
        public static bool ReadRegBool(string root, string KeyName)
        {
            try
            {
                bool val;
                RegistryKey regKey = Registry.CurrentUser.OpenSubKey(root);
                if (regKey == null)
                    return false;
                if (regKey.GetValue(KeyName) == null)
                    val = false;
                else
                    val = ((int)(regKey.GetValue(KeyName)) == 1);
                return val;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Reading registry bool" + KeyName.ToUpper());
                return false;
            }
        }
        /// <summary>
        /// Stores 1 or 0 as a DWORD, matching what ReadRegBool expects.
        /// </summary>
        public static bool WriteRegBool(string root, string KeyName, bool Value)
        {
            try
            {
                RegistryKey regKey = Registry.CurrentUser.CreateSubKey(root);
                if (regKey == null)
                    return false;
                if (Value == true)
                    regKey.SetValue(KeyName, 1, RegistryValueKind.DWord);
                else
                    regKey.SetValue(KeyName, 0, RegistryValueKind.DWord);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Writing registry bool" + KeyName.ToUpper());
                return false;
            }
        }
    }
}
