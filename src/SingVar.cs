/*
 * Keeps the editor's settings in static fields that mirror the registry, and writes starter HTML,
 * XHTML, PHP, JSP, JavaScript and CSS files from hard-coded templates. The static constructor runs
 * once, before any static member is first used. It loads the stored values under C_REG_ADR and
 * keeps a field's default where a stored string is empty or a group's "is..." flag reads false. It
 * then calls setTabnr, so that the shared Konst.C_TAB matches the stored tab choice. Each property
 * setter stores its field and writes the registry at once, so nothing here batches or delays
 * writes. The Save methods indent with Konst.C_TAB, can swap in one of six layout pages from
 * getFlexLayoutHTML, and write a stylesheet whose layout rules come from getFlexLayoutCSS with the
 * same number.
 */
using System;
using System.Windows;
using System.IO;
using System.Text;
using Microsoft.Win32;



namespace HtmlWpfRtf
{
    /// <summary>
    /// Every member that carries state is static, so the settings are shared by the whole process.
    /// An instance created with the empty constructor has no data of its own and reads the same
    /// static values.
    /// </summary>
    class SingVar
    {
        #region Field
        /// <summary>
        /// Registry subkey passed as the first argument to every Basis read and write in this
        /// class. It is a mutable public static: reassigning it sends later setter writes
        /// elsewhere, but it cannot change values the static constructor has already loaded.
        /// </summary>
        public static String C_REG_ADR = "SOFTWARE\\SOLTANIX\\HtmlWpf";
        // Suchthema
        public static String search = "";
        public static bool ignoreCase = false;
        public static bool wholeword = false;
        public static String replace = "";
        /// <summary>
        /// Default name string for a new document. It is public and not readonly, so any code can
        /// reassign it for the rest of the process.
        /// </summary>
        public static string C_NONAME = "noname";




        /// <summary>
        /// Backing field for the first browser entry. The static constructor assigns whatever
        /// ReadRegString returns to it, with no emptiness check, so the empty default only lasts
        /// until that read.
        /// </summary>
        private static string sBrowser7 = "";
        public static string Browser7
        {
            // The pattern used by every property below: store the value in the field first, then
            // write that same value under the property's own key. The key string must match,
            // character for character, the one the static constructor reads, or the value is lost
            // at the next start.
            set { sBrowser7 = value; Basis.WriteRegString(C_REG_ADR, "Broswer7", sBrowser7); }
            // Getters never touch the registry. A read returns either the last assigned value or
            // the value loaded at start-up.
            get { return sBrowser7; }
        }

        /// <summary>
        /// Second browser entry. It behaves exactly like the first: it is loaded without a check
        /// and written on every assignment.
        /// </summary>
        private static string sBrowser8 = "";
        public static string Browser8
        {
            set { sBrowser8 = value; Basis.WriteRegString(C_REG_ADR, "Broswer8", sBrowser8); }
            get { return sBrowser8; }
        }



        /// <summary>
        /// Editor font family. "Consolas" stays in effect unless the registry holds a non-empty
        /// string under "fontfamily"; an empty stored string leaves the default in place.
        /// </summary>
        private static string fontfamily = "Consolas";
        public static string Fontfamily
        {
            // No validation is done here: any string, including an empty one, is kept in memory
            // and written. At the next start, an empty stored value falls back to the default.
            set {fontfamily=value; Basis.WriteRegString(C_REG_ADR, "fontfamily", fontfamily);}
            get { return fontfamily; }
        }


        /// <summary>
        /// The port is kept as text, not as a number. At start-up only a non-empty stored string
        /// replaces "80", so an empty registry entry restores the default.
        /// </summary>
        private static string phpport = "80";
        public static string Phpport
        {
            set { phpport=value; Basis.WriteRegString(C_REG_ADR, "phpport", phpport);}
            get { return phpport; }
        }


        /// <summary>
        /// Same handling as the other port, with a default of "8080". Nothing here parses either
        /// port or checks its range.
        /// </summary>
        private static string jspport = "8080";
        public static string Jspport
        {
            set { jspport=value; Basis.WriteRegString(C_REG_ADR, "jspport", jspport);}
            get { return jspport; }
        }







        /// <summary>
        /// Index into Konst.C_TABS that chooses the indentation string. Every template in this
        /// class concatenates that string through Konst.C_TAB, so this value controls the
        /// indentation of the generated files.
        /// </summary>
        private static int iTabNr = 0;
        public static int TabNr
        {
            // Values outside 0..Konst.C_TABS.Length-1 are dropped silently: the field, the
            // registry entry and Konst.C_TAB all keep their old state. For example, if
            // Konst.C_TABS held four entries, assigning 4 or -1 would change nothing. Assigning 2
            // would store 2, write "iTabNr" and set Konst.C_TAB to Konst.C_TABS[2].
            set
            {
                if (value >= 0 && value < Konst.C_TABS.Length)
                {
                    // The order matters. setTabnr reads iTabNr, so the field must be updated
                    // before it is called, or Konst.C_TAB would keep the previous entry.
                    iTabNr = value; Basis.WriteRegInt(C_REG_ADR, "iTabNr", iTabNr); setTabnr();
                }
            }
            get { return iTabNr; }
        }

        /// <summary>
        /// Copies the selected entry of Konst.C_TABS into the shared Konst.C_TAB. It must run after
        /// every change to iTabNr, because the templates read Konst.C_TAB and never iTabNr. The
        /// else branch resets both to index 0, so a bad index placed directly in the field is
        /// repaired as well.
        /// </summary>
        static private void setTabnr()
        {
            // wenn außerhalb des gültigen bereiches, dann nimmt der Tab= (der retword/spacetword)  1 Tabulator
            if (iTabNr >= 0 && iTabNr < Konst.C_TABS.Length)
            {
                Konst.C_TAB = Konst.C_TABS[iTabNr];
            }
            else
            {
                iTabNr = 0; Konst.C_TAB = Konst.C_TABS[0];
            }
        }






        /// <summary>
        /// Editor text colour, stored as one int per channel and defaulting to 0 each (black). None
        /// of the colour setters checks a range, so values outside 0..255 are stored as given.
        /// </summary>
        private static int fontcolorRed = 0;
        public static int FontcolorRed
        {
            // Each of the three channel setters also writes the shared flag "isSetFontColor" =
            // true. For example, assigning FontcolorRed = 200 writes fontcolorRed = 200 and the
            // flag. At the next start the flag makes the constructor read all three channel keys,
            // not only red.
            set { fontcolorRed = value; Basis.WriteRegInt(C_REG_ADR, "fontcolorRed", fontcolorRed); Basis.WriteRegBool(C_REG_ADR, "isSetFontColor", true); }
            get { return fontcolorRed; }
        }

        private static int fontcolorGreen = 0;
        public static int FontcolorGreen
        {
            set { fontcolorGreen = value; Basis.WriteRegInt(C_REG_ADR, "fontcolorGreen", fontcolorGreen); Basis.WriteRegBool(C_REG_ADR, "isSetFontColor", true); }
            get { return fontcolorGreen; }
        }

        private static int fontcolorBlue = 0;
        public static int FontcolorBlue
        {
            set { fontcolorBlue = value; Basis.WriteRegInt(C_REG_ADR, "fontcolorBlue", fontcolorBlue); Basis.WriteRegBool(C_REG_ADR, "isSetFontColor", true); }
            get { return fontcolorBlue; }
        }


        //----------------------------------------------------

        private static int bgcolorRed = 255;
        /// <summary>
        /// Background colour channels default to 255 each (white). Their setters share the flag
        /// "isSetBGColor", in the same way the text colour setters share "isSetFontColor".
        /// </summary>
        public static int BGcolorRed
        {
            set { bgcolorRed = value; Basis.WriteRegInt(C_REG_ADR, "bgcolorRed", bgcolorRed); Basis.WriteRegBool(C_REG_ADR, "isSetBGColor", true); }
            get { return bgcolorRed; }
        }

        private static int bgcolorGreen = 255;
        public static int BGcolorGreen
        {
            set { bgcolorGreen = value; Basis.WriteRegInt(C_REG_ADR, "bgcolorGreen", bgcolorGreen); Basis.WriteRegBool(C_REG_ADR, "isSetBGColor", true); }
            get { return bgcolorGreen; }
        }

        private static int bgcolorBlue = 255;
        public static int BGcolorBlue
        {
            set { bgcolorBlue = value; Basis.WriteRegInt(C_REG_ADR, "bgcolorBlue", bgcolorBlue); Basis.WriteRegBool(C_REG_ADR, "isSetBGColor", true); }
            get { return bgcolorBlue; }
        }

        /// <summary>
        /// Background of the font colour dialog, defaulting to 240 per channel. Unlike the two
        /// groups above, each channel setter writes its own flag key, named after that channel.
        /// </summary>
        private static int fontcolordialogBackgroundRed = 240;
        public static int FontcolordialogBackgroundRed
        {
            set
            {
                // The value is written before the flag. The start-up code reads the flag first and
                // the value only when the flag is true.
                fontcolordialogBackgroundRed = value; Basis.WriteRegInt(C_REG_ADR, "fontcolordialogBackgroundRed", fontcolordialogBackgroundRed);
                Basis.WriteRegBool(C_REG_ADR, "isfontcolordialogBackgroundRed", true);
            }
            get { return fontcolordialogBackgroundRed; }
        }

        private static int fontcolordialogBackgroundGreen = 240;
        public static int FontcolordialogBackgroundGreen
        {
            set
            {
                fontcolordialogBackgroundGreen = value; Basis.WriteRegInt(C_REG_ADR, "fontcolordialogBackgroundGreen", fontcolordialogBackgroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "isfontcolordialogBackgroundGreen", true);
            }
            get { return fontcolordialogBackgroundGreen; }
        }

        private static int fontcolordialogBackgroundBlue = 240;
        public static int FontcolordialogBackgroundBlue
        {
            set
            {
                fontcolordialogBackgroundBlue = value; Basis.WriteRegInt(C_REG_ADR, "fontcolordialogBackgroundBlue", fontcolordialogBackgroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "isfontcolordialogBackgroundBlue", true);
            }
            get { return fontcolordialogBackgroundBlue; }
        }

        /// <summary>
        /// Line number foreground colour, defaulting to 44/160/204. It uses the same per-channel
        /// value-plus-flag writes as the dialog background group.
        /// </summary>
        private static int lineNumberColordialogForegroundRed = 44;
        public static int LineNumberColordialogForegroundRed
        {
            set
            {
                lineNumberColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "lineNumberColordialogForegroundRed", lineNumberColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "islineNumberColordialogForegroundRed", true);
            }
            get { return lineNumberColordialogForegroundRed; }
        }

        /// <summary>
        /// This field has no access modifier, which for a class member means private, the same as
        /// its neighbours.
        /// </summary>
        static int lineNumberColordialogForegroundGreen = 160;
        public static int LineNumberColordialogForegroundGreen
        {
            set
            {
                lineNumberColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "lineNumberColordialogForegroundGreen", lineNumberColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "islineNumberColordialogForegroundGreen", true);
            }
            get { return lineNumberColordialogForegroundGreen; }
        }

        private static int lineNumberColordialogForegroundBlue = 204;
        public static int LineNumberColordialogForegroundBlue
        {
            set
            {
                lineNumberColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "lineNumberColordialogForegroundBlue", lineNumberColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "islineNumberColordialogForegroundBlue", true);
            }
            get { return lineNumberColordialogForegroundBlue; }
        }

        /// <summary>
        /// Foreground colour for HTML, defaulting to 0/0/255 (blue). These three fields have no
        /// modifier and are therefore private.
        /// </summary>
        static int htmlColordialogForegroundRed = 0;
        public static int HtmlColordialogForegroundRed
        {
            set
            {
                htmlColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "htmlColordialogForegroundRed", htmlColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "ishtmlColordialogForegroundRed", true);
            }
            get { return htmlColordialogForegroundRed; }
        }

        static int htmlColordialogForegroundGreen = 0;
        public static int HtmlColordialogForegroundGreen
        {
            set
            {
                htmlColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "htmlColordialogForegroundGreen", htmlColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "ishtmlColordialogForegroundGreen", true);
            }
            get { return htmlColordialogForegroundGreen; }
        }

        static int htmlColordialogForegroundBlue = 255;
        public static int HtmlColordialogForegroundBlue
        {
            set
            {
                htmlColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "htmlColordialogForegroundBlue", htmlColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "ishtmlColordialogForegroundBlue", true);
            }
            get { return htmlColordialogForegroundBlue; }
        }

        /// <summary>
        /// Foreground colour for normal text, defaulting to 0/128/64. It uses the same per-channel
        /// value-plus-flag writes.
        /// </summary>
        private static int normalTextColordialogForegroundRed = 0;
        public static int NormalTextColordialogForegroundRed
        {
            set
            {
                normalTextColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "normalTextColordialogForegroundRed", normalTextColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "isnormalTextColordialogForegroundRed", true);
            }
            get { return normalTextColordialogForegroundRed; }
        }

        private static int normalTextColordialogForegroundGreen = 128;
        public static int NormalTextColordialogForegroundGreen
        {
            set
            {
                normalTextColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "normalTextColordialogForegroundGreen", normalTextColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "isnormalTextColordialogForegroundGreen", true);
            }
            get { return normalTextColordialogForegroundGreen; }
        }

        private static int normalTextColordialogForegroundBlue = 64;
        public static int NormalTextColordialogForegroundBlue
        {
            set
            {
                normalTextColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "normalTextColordialogForegroundBlue", normalTextColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "isnormalTextColordialogForegroundBlue", true);
            }
            get { return normalTextColordialogForegroundBlue; }
        }


        /// <summary>
        /// Foreground colour for special characters, defaulting to 255/0/0 (red).
        /// </summary>
        private static int specialCharactersColordialogForegroundRed = 255;
        public static int SpecialCharactersColordialogForegroundRed
        {
            set
            {
                specialCharactersColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "specialCharactersColordialogForegroundRed", specialCharactersColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "isspecialCharactersColordialogForegroundRed", true);
            }
            get { return specialCharactersColordialogForegroundRed; }
        }

        private static int specialCharactersColordialogForegroundGreen = 0;
        public static int SpecialCharactersColordialogForegroundGreen
        {
            set
            {
                specialCharactersColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "specialCharactersColordialogForegroundGreen", specialCharactersColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "isspecialCharactersColordialogForegroundGreen", true);
            }
            get { return specialCharactersColordialogForegroundGreen; }
        }

        private static int specialCharactersColordialogForegroundBlue = 0;
        public static int SpecialCharactersColordialogForegroundBlue
        {
            set
            {
                specialCharactersColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "specialCharactersColordialogForegroundBlue", specialCharactersColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "isspecialCharactersColordialogForegroundBlue", true);
            }
            get { return specialCharactersColordialogForegroundBlue; }
        }


        /// <summary>
        /// Foreground colour for comments, defaulting to 183/60/0.
        /// </summary>
        private static int commentColordialogForegroundRed = 183;
        public static int CommentColordialogForegroundRed
        {
            set
            {
                commentColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "commentColordialogForegroundRed", commentColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "iscommentColordialogForegroundRed", true);
            }
            get { return commentColordialogForegroundRed; }
        }

        private static int commentColordialogForegroundGreen = 60;
        public static int CommentColordialogForegroundGreen
        {
            set
            {
                commentColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "commentColordialogForegroundGreen", commentColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "iscommentColordialogForegroundGreen", true);
            }
            get { return commentColordialogForegroundGreen; }
        }

        private static int commentColordialogForegroundBlue = 0;
        public static int CommentColordialogForegroundBlue
        {
            set
            {
                commentColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "commentColordialogForegroundBlue", commentColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "iscommentColordialogForegroundBlue", true);
            }
            get { return commentColordialogForegroundBlue; }
        }

        /// <summary>
        /// Boolean option that defaults to true. Its setter writes both the value and a separate
        /// "is..." marker. At start the stored value replaces true only when that marker reads
        /// true, so the default holds until the property has been assigned at least once.
        /// </summary>
        private static bool colorEditorAktualiserung = true;
        public static bool ColorEditorAktualiserung
        {
            set
            {
                colorEditorAktualiserung = value;
                Basis.WriteRegBool(C_REG_ADR, "colorEditorAktualiserung", colorEditorAktualiserung);
                Basis.WriteRegBool(C_REG_ADR, "iscolorEditorAktualiserung", true);
            }
            get { return colorEditorAktualiserung; }
        }


        /// <summary>
        /// Last directory used. Its stored value is checked at start-up for existence and
        /// writability before it is used; see the static constructor.
        /// </summary>
        private static string lastPath = "";
        public static string LastPath
        {

            // The setter does no check. A path that does not exist is written as given and only
            // replaced with the current directory at the next start.
            set
            {
                lastPath = value; Basis.WriteRegString(C_REG_ADR, "lastPath", lastPath);
            }
            get { return lastPath; }
        }

        /// <summary>
        /// Boolean option, default false. The static constructor assigns the stored value
        /// unconditionally, with no flag guard.
        /// </summary>
        private static bool bReplaceJumps = false;
        public static bool ReplaceJumps
        {

            set
            {
                bReplaceJumps = value; Basis.WriteRegBool(C_REG_ADR, "bReplaceJumps", bReplaceJumps);
            }
            get { return bReplaceJumps; }
        }



        /// <summary>
        /// Boolean option, default false. Like ReplaceJumps, it is loaded unconditionally at start.
        /// </summary>
        private static bool bSetting = false;
        public static bool Setting
        {

            set
            {
                bSetting = value; Basis.WriteRegBool(C_REG_ADR, "bSetting", bSetting);
            }
            get { return bSetting; }
        }



        /// <summary>
        /// Word wrap option, default false. It is read unconditionally at start and written on
        /// every assignment.
        /// </summary>
        private static bool bWordWrap = false;
        public static bool WordWrap
        {
            set
            {
                bWordWrap = value; Basis.WriteRegBool(C_REG_ADR, "bWordWrap", bWordWrap);
            }
            get { return bWordWrap; }
        }



        /// <summary>
        /// Start directory option, defaulting to true. It is read from the registry at start-up and
        /// exposed by no property in this class.
        /// </summary>
        private static bool bStartDirComplete = true;


        /// <summary>
        /// Window position and size fields. The 0,0 and 800x600 defaults are replaced
        /// unconditionally by the ReadRegInt results in the static constructor. No property shown
        /// here writes them back.
        /// </summary>
        private static int iTop = 0;
        private static int iLeft = 0;
        private static int iWidth = 800;
        private static int iHeight = 600;

        /// <summary>
        /// Cache options for three browsers, stored as ints and defaulting to 0. Each is read
        /// unconditionally at start and written by its setter.
        /// </summary>
        private static int deleteCacheFirefox = 0;
        public static int DeleteCacheFirefox
        {
            set
            {
                deleteCacheFirefox = value; Basis.WriteRegInt(C_REG_ADR, "deleteCacheFirefox", deleteCacheFirefox);
            }
            get { return deleteCacheFirefox; }
        }

        private static int deleteCacheChrome = 0;
        public static int DeleteCacheChrome
        {
            set
            {
                deleteCacheChrome = value; Basis.WriteRegInt(C_REG_ADR, "deleteCacheChrome", deleteCacheChrome);
            }
            get { return deleteCacheChrome; }
        }

        private static int deleteCacheOpera = 0;
        public static int DeleteCacheOpera
        {
            set
            {
                deleteCacheOpera = value;  Basis.WriteRegInt(C_REG_ADR, "deleteCacheOpera", deleteCacheOpera);
            }
            get { return deleteCacheOpera; }
        }



        #endregion Field



        /// <summary>
        /// The empty constructor does nothing; all state lives in the static fields above.
        /// </summary>
        public SingVar()
        {

        }


        /// <summary>
        /// The static field initialisers above have already run in textual order by the time this
        /// body starts, so each field begins here at its default. The steps fall into three kinds:
        /// unconditional reads, string reads guarded by length, and colour groups guarded by a
        /// flag.
        /// </summary>
        static SingVar()
        {
            // The tab index is read first and clamped, and setTabnr runs before anything else.
            // That way Konst.C_TAB is correct before any template is built. For example, a stored
            // 9 with fewer entries in Konst.C_TABS becomes 0, and Konst.C_TAB becomes
            // Konst.C_TABS[0].
            iTabNr = Basis.ReadRegInt(C_REG_ADR, "iTabNr");
            // Werte prüfen
            if(iTabNr < 0 || iTabNr >= Konst.C_TABS.Length)
            {
                iTabNr = 0;
            }
            // somit hier setzen
            setTabnr();
        


            // These reads assign straight to the fields, with no emptiness or flag check. Whatever
            // the Basis readers return replaces the defaults, including 800 and 600 for the window
            // size.
            bWordWrap = Basis.ReadRegBool(C_REG_ADR, "bWordWrap");

            bStartDirComplete = Basis.ReadRegBool(C_REG_ADR, "bStartDirComplete");
            bSetting = Basis.ReadRegBool(C_REG_ADR, "bSetting");
            iTop = Basis.ReadRegInt(C_REG_ADR, "iTop");
            iLeft = Basis.ReadRegInt(C_REG_ADR, "iLeft");
            iWidth = Basis.ReadRegInt(C_REG_ADR, "iWidth");
            iHeight = Basis.ReadRegInt(C_REG_ADR, "iHeight");
            bReplaceJumps = Basis.ReadRegBool(C_REG_ADR, "bReplaceJumps");

            // A single temporary string is reused for the guarded string settings. A value is
            // taken only when its length is above zero; otherwise the field's initialiser value
            // stays.
            string regValue = Basis.ReadRegString(C_REG_ADR, "fontfamily");

            if (regValue.Length > 0)
            {
                fontfamily = regValue;
            }

             // Both browser strings are assigned without the length guard used for the font and
             // the ports.
             sBrowser7 = Basis.ReadRegString(C_REG_ADR, "Broswer7");
             sBrowser8 = Basis.ReadRegString(C_REG_ADR, "Broswer8");


             // The cache options are read unconditionally, like the other int settings.
             deleteCacheFirefox = Basis.ReadRegInt(C_REG_ADR, "deleteCacheFirefox");
             deleteCacheChrome = Basis.ReadRegInt(C_REG_ADR, "deleteCacheChrome");
             deleteCacheOpera = Basis.ReadRegInt(C_REG_ADR, "deleteCacheOpera");

             // Port strings use the same length guard as fontfamily, so empty stored text keeps
             // "80" or "8080".
             regValue = Basis.ReadRegString(C_REG_ADR, "phpport");
             if (regValue.Length > 0)
             {
                 phpport = regValue;
             }

             regValue = Basis.ReadRegString(C_REG_ADR, "jspport");

             if (regValue.Length > 0)
             {
                 jspport = regValue;
             }
             // The stored path is accepted only when it is non-empty, exists and passes the write
             // probe; otherwise Environment.CurrentDirectory is used. For example, if the stored
             // folder has since been deleted, or is read-only, the current directory is used. The
             // result stays in memory only and is not written back here.
             lastPath = Basis.ReadRegString(C_REG_ADR, "lastPath");

             if (lastPath.Length == 0 || !Directory.Exists(lastPath))
             {
                 lastPath = Environment.CurrentDirectory;
             }
             else
             {
                 // The probe creates a file, so it runs only after the existence check has passed.
                 // An empty string or a missing folder never reaches it.
                 if (!IsDirectoryWritable(lastPath))
                 {
                     lastPath = Environment.CurrentDirectory;
                 }
             }


            
             // Each group of channels is loaded only when its flag reads true. These assignments
             // go to the fields directly, so loading does not write anything back to the registry.
             if (Basis.ReadRegBool(C_REG_ADR, "isSetFontColor"))
             {
                 fontcolorRed = Basis.ReadRegInt(C_REG_ADR, "fontcolorRed");
                 fontcolorGreen = Basis.ReadRegInt(C_REG_ADR, "fontcolorGreen");
                 fontcolorBlue = Basis.ReadRegInt(C_REG_ADR, "fontcolorBlue");
             }



             if (Basis.ReadRegBool(C_REG_ADR, "isSetBGColor"))
             {
                 bgcolorRed = Basis.ReadRegInt(C_REG_ADR, "bgcolorRed");
                 bgcolorGreen = Basis.ReadRegInt(C_REG_ADR, "bgcolorGreen");
                 bgcolorBlue = Basis.ReadRegInt(C_REG_ADR, "bgcolorBlue");
             }


             // This group and the line number group below assign through the public properties
             // rather than the fields. Each loaded channel is therefore written back under its own
             // key, and each per-channel flag is set to true again during start-up. The condition
             // tests the flag key named for the Red channel, and the other two channels are read
             // under that same condition.
             if (Basis.ReadRegBool(C_REG_ADR, "isfontcolordialogBackgroundRed"))
             {
                 FontcolordialogBackgroundRed = Basis.ReadRegInt(C_REG_ADR, "fontcolordialogBackgroundRed");
                 FontcolordialogBackgroundGreen = Basis.ReadRegInt(C_REG_ADR, "fontcolordialogBackgroundGreen");
                 FontcolordialogBackgroundBlue = Basis.ReadRegInt(C_REG_ADR, "fontcolordialogBackgroundBlue");
             }



             // Through the property setters, as in the group above, so the reads cause registry
             // writes.
             if (Basis.ReadRegBool(C_REG_ADR, "islineNumberColordialogForegroundRed"))
             {
                 LineNumberColordialogForegroundRed = Basis.ReadRegInt(C_REG_ADR, "lineNumberColordialogForegroundRed");
                 LineNumberColordialogForegroundGreen = Basis.ReadRegInt(C_REG_ADR, "lineNumberColordialogForegroundGreen");
                 LineNumberColordialogForegroundBlue = Basis.ReadRegInt(C_REG_ADR, "lineNumberColordialogForegroundBlue");
             }



             // From here on, the colour groups assign fields directly, so they cause no registry
             // writes. Each group is again gated by its Red-named flag key.
             if (Basis.ReadRegBool(C_REG_ADR, "ishtmlColordialogForegroundRed"))
             {
                 htmlColordialogForegroundRed = Basis.ReadRegInt(C_REG_ADR, "htmlColordialogForegroundRed");
                 htmlColordialogForegroundGreen = Basis.ReadRegInt(C_REG_ADR, "htmlColordialogForegroundGreen");
                 htmlColordialogForegroundBlue = Basis.ReadRegInt(C_REG_ADR, "htmlColordialogForegroundBlue");
             }



             if (Basis.ReadRegBool(C_REG_ADR, "isnormalTextColordialogForegroundRed"))
             {
                 normalTextColordialogForegroundRed = Basis.ReadRegInt(C_REG_ADR, "normalTextColordialogForegroundRed");
                 normalTextColordialogForegroundGreen = Basis.ReadRegInt(C_REG_ADR, "normalTextColordialogForegroundGreen");
                 normalTextColordialogForegroundBlue = Basis.ReadRegInt(C_REG_ADR, "normalTextColordialogForegroundBlue");
             }



             if (Basis.ReadRegBool(C_REG_ADR, "isspecialCharactersColordialogForegroundRed"))
             {
                 specialCharactersColordialogForegroundRed = Basis.ReadRegInt(C_REG_ADR, "specialCharactersColordialogForegroundRed");
                 specialCharactersColordialogForegroundGreen = Basis.ReadRegInt(C_REG_ADR, "specialCharactersColordialogForegroundGreen");
                 specialCharactersColordialogForegroundBlue = Basis.ReadRegInt(C_REG_ADR, "specialCharactersColordialogForegroundBlue");
             }


             if (Basis.ReadRegBool(C_REG_ADR, "iscommentColordialogForegroundRed"))
             {
                 commentColordialogForegroundRed = Basis.ReadRegInt(C_REG_ADR, "commentColordialogForegroundRed");
                 commentColordialogForegroundGreen = Basis.ReadRegInt(C_REG_ADR, "commentColordialogForegroundGreen");
                 commentColordialogForegroundBlue = Basis.ReadRegInt(C_REG_ADR, "commentColordialogForegroundBlue");
             }


            

             // The stored value replaces the default true only when the marker reads true.
             if (Basis.ReadRegBool(C_REG_ADR, "iscolorEditorAktualiserung"))
             {
                 colorEditorAktualiserung = Basis.ReadRegBool(C_REG_ADR, "colorEditorAktualiserung");
             }
        }


        /// <summary>
        /// Reports whether a file can be created in dirPath. Path.GetRandomFileName supplies an
        /// unused-looking name, so no existing file is overwritten. The buffer size of 1 and
        /// FileOptions.DeleteOnClose make the file disappear when the using block disposes the
        /// stream, so a successful probe leaves nothing behind. Any exception, such as access
        /// denied, read-only media or an invalid path, is caught and turned into false.
        /// </summary>
        static bool IsDirectoryWritable(string dirPath)
        {
            try
            {
                using (FileStream fs = File.Create(Path.Combine(dirPath,
                    Path.GetRandomFileName()),
                    1, FileOptions.DeleteOnClose))
                { }
                return true;
            }
            catch { return false; }
        }



        /// <summary>
        /// Builds one of six sample pages for layout values 1 to 6. Each pairs with the same number
        /// in getFlexLayoutCSS through its element names and the ids #wrapper, or #wrappercolumn
        /// and #wrapperrow for 6, so renaming one side requires the same change on the other. Any
        /// other value matches no case and yields an empty string. The href receives cssfilename
        /// exactly as given; every caller passes it through Basis.getFilename first.
        /// </summary>
        private static string getFlexLayoutHTML(int layout, String cssfilename)
        {
            StringBuilder sb = new StringBuilder();


            switch (layout)
            {
                // Layout 1 places header, section and aside inside #wrapper, and CSS case 1 puts
                // them in grid columns 1, 2 and 3. The indentation is a count of Konst.C_TAB
                // copies: if Konst.C_TAB were four spaces, the h2 line, with four copies, would
                // start with 16 spaces.
                case 1:
                    sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
                    sb.AppendLine("<!DOCTYPE html");
                    sb.AppendLine("  PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\"");
                    sb.AppendLine("  \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
                    sb.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">");
                    sb.AppendLine("<head>");
                    sb.AppendLine(Konst.C_TAB + "<title> Beispiel 1 </title>");
                    sb.AppendLine(Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<link rel=\"stylesheet\"");
                    sb.AppendLine(Konst.C_TAB + "type=\"text/css\"  href=\"" + cssfilename + "\" title=\"style1\"/>");
                    sb.AppendLine("</head>");
                    sb.AppendLine();
                    sb.AppendLine("<body>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<div id=\"wrapper\">");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<header class=\"aussehen\"  >Head</header>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<section class=\"aussehen\"  >");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<h2>Content</h2>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "more content");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</section>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<aside  class=\"aussehen\" >Footer</aside>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</div>");
                    sb.AppendLine();
                    sb.AppendLine("</body>");
                    sb.AppendLine();
                    sb.AppendLine("</html>");
                    break;
                // Layout 2 stacks header, article and footer, which CSS case 2 places in grid rows
                // 1 to 3 of a single column. Its markup is identical to case 5; only the
                // stylesheet differs.
                case 2:
                    sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
                    sb.AppendLine("<!DOCTYPE html");
                    sb.AppendLine("  PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\"");
                    sb.AppendLine("  \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
                    sb.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">");
                    sb.AppendLine("<head>");
                    sb.AppendLine(Konst.C_TAB + "<title> Beispiel 1 </title>");
                    sb.AppendLine(Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>");
                    sb.AppendLine(Konst.C_TAB + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />");
                    sb.AppendLine(Konst.C_TAB + "<link rel=\"stylesheet\"   type=\"text/css\"  href=\"" + cssfilename + "\" title=\"style1\"/>");
                    sb.AppendLine("</head>");
                    sb.AppendLine();
                    sb.AppendLine("<body>");
                    sb.AppendLine(Konst.C_TAB + "<div id=\"wrapper\">");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<header  class=\"aussehen\"  >Head</header>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<article class=\"aussehen\"  >");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<h2>Content</h2>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "more content");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</article>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<footer class=\"aussehen\" >Footer</footer>");
                    sb.AppendLine(Konst.C_TAB + "</div>");
                    sb.AppendLine();
                    sb.AppendLine("</body>");
                    sb.AppendLine();
                    sb.AppendLine("</html>");
                    break;
                // Layout 3 adds a row of links inside the header and a nav with an ordered list.
                // CSS case 3 spans the header and footer across both columns and puts nav to the
                // left of article in row 2.
                case 3:
                    sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
                    sb.AppendLine("<!DOCTYPE html");
                    sb.AppendLine("  PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\"");
                    sb.AppendLine("  \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
                    sb.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">");
                    sb.AppendLine("<head>");
                    sb.AppendLine(Konst.C_TAB + "<title> Beispiel 1 </title>");
                    sb.AppendLine(Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>");
                    sb.AppendLine(Konst.C_TAB + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />");
                    sb.AppendLine(Konst.C_TAB + "<link rel=\"stylesheet\"  type=\"text/css\"  href=\"" + cssfilename + "\" title=\"style1\"/>");
                    sb.AppendLine("</head>");
                    sb.AppendLine();
                    sb.AppendLine("<body>");
                    sb.AppendLine(Konst.C_TAB + "<div id=\"wrapper\" >");
                    sb.AppendLine();
                    sb.AppendLine(Konst.C_TAB + "<header  class=\"aussehen\"  >");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "Head");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<a href=\"http://www.homepage.example\" >    <em>Die Seite</em>  </a>  &#160; | &#160;&#160;  ");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<a href=\"http://www.campus.example/index.html\" target=\"_blank\">    Campus   </a> &#160; | &#160;&#160;  ");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<a href=\"http://www.bing.de\" target=\"_blank\">  Bing</a>");
                    sb.AppendLine(Konst.C_TAB + "</header>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<nav class=\"aussehen\"  >");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "Navigator");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<ol>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<li><a href=\"http://www.homepage.example\" target=\"_blank\" >    <em>Die Seite</em>  </a></li>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<li><a href=\"http://www.campus.example/index.html\" target=\"_blank\">    Campus   </a></li>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<li><a href=\"http://www.google.de\" target=\"_blank\"> Google  </a></li>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</ol>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</nav>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<article class=\"aussehen\"  >");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<h2>Content</h2>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "more content");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</article>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<footer class=\"aussehen\" >Footer</footer>");
                    sb.AppendLine(Konst.C_TAB + "</div>");
                    sb.AppendLine();
                    sb.AppendLine("</body>");
                    sb.AppendLine();
                    sb.AppendLine("</html>");
                    break;
                // Layout 4 has the same structure as case 1, but uses a nav element in first
                // position instead of header. CSS case 4 lays out nav, section and aside as a flex
                // row.
                case 4:
                    sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
                    sb.AppendLine("<!DOCTYPE html");
                    sb.AppendLine("  PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\"");
                    sb.AppendLine("  \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
                    sb.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">");
                    sb.AppendLine("<head>");
                    sb.AppendLine(Konst.C_TAB + "<title> Beispiel 1 </title>");
                    sb.AppendLine(Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<link rel=\"stylesheet\"");
                    sb.AppendLine(Konst.C_TAB + "type=\"text/css\"  href=\"" + cssfilename + "\" title=\"style1\"/>");
                    sb.AppendLine("</head>");
                    sb.AppendLine();
                    sb.AppendLine("<body>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<div id=\"wrapper\">");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<nav class=\"aussehen\"  >Head</nav>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<section class=\"aussehen\"  >");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<h2>Content</h2>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "more content");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</section>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<aside  class=\"aussehen\" >Footer</aside>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</div>");
                    sb.AppendLine();
                    sb.AppendLine("</body>");
                    sb.AppendLine();
                    sb.AppendLine("</html>");
                    break;
                // Layout 5 repeats the case 2 markup. CSS case 5 turns #wrapper into a flex column
                // instead of a grid.
                case 5:
                    sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
                    sb.AppendLine("<!DOCTYPE html");
                    sb.AppendLine("  PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\"");
                    sb.AppendLine("  \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
                    sb.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">");
                    sb.AppendLine("<head>");
                    sb.AppendLine(Konst.C_TAB + "<title> Beispiel 1 </title>");
                    sb.AppendLine(Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>");
                    sb.AppendLine(Konst.C_TAB + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />");
                    sb.AppendLine(Konst.C_TAB + "<link rel=\"stylesheet\"   type=\"text/css\"  href=\"" + cssfilename + "\" title=\"style1\"/>");
                    sb.AppendLine("</head>");
                    sb.AppendLine();
                    sb.AppendLine("<body>");
                    sb.AppendLine(Konst.C_TAB + "<div id=\"wrapper\">");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<header  class=\"aussehen\"  >Head</header>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<article class=\"aussehen\"  >");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<h2>Content</h2>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "more content");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</article>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<footer class=\"aussehen\" >Footer</footer>");
                    sb.AppendLine(Konst.C_TAB + "</div>");
                    sb.AppendLine();
                    sb.AppendLine("</body>");
                    sb.AppendLine();
                    sb.AppendLine("</html>");
                    break;
                // Layout 6 nests its wrappers. #wrappercolumn holds the header, then #wrapperrow
                // with nav and article side by side, then the footer. The inner div closes before
                // the footer, so the footer is a child of the column wrapper, not of the row
                // wrapper.
                case 6:
                    sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
                    sb.AppendLine("<!DOCTYPE html");
                    sb.AppendLine("  PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\"");
                    sb.AppendLine("  \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
                    sb.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">");
                    sb.AppendLine("<head>");
                    sb.AppendLine(Konst.C_TAB + "<title> Beispiel 1 </title>");
                    sb.AppendLine(Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>");
                    sb.AppendLine(Konst.C_TAB + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />");
                    sb.AppendLine(Konst.C_TAB + "<link rel=\"stylesheet\"  type=\"text/css\"  href=\"" + cssfilename + "\" title=\"style1\"/>");
                    sb.AppendLine("</head>");
                    sb.AppendLine();
                    sb.AppendLine("<body>");
                    sb.AppendLine(Konst.C_TAB + "<div id=\"wrappercolumn\" >");
                    sb.AppendLine();
                    sb.AppendLine(Konst.C_TAB + "<header  class=\"aussehen\"  >");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "Head");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<a href=\"http://www.homepage.example\" >    <em>Die Seite</em>  </a>  &#160; | &#160;&#160;  ");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<a href=\"http://www.campus.example/index.html\" target=\"_blank\">    Campus   </a> &#160; | &#160;&#160;  ");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<a href=\"http://www.bing.de\" target=\"_blank\">  Bing</a>");
                    sb.AppendLine(Konst.C_TAB + "</header>");
                    sb.AppendLine(Konst.C_TAB + "<div id=\"wrapperrow\" >");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<nav class=\"aussehen\"  >");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "Navigator");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<ol>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<li><a href=\"http://www.homepage.example\" target=\"_blank\" >    <em>Die Seite</em>  </a></li>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<li><a href=\"http://www.campus.example/index.html\" target=\"_blank\">    Campus   </a></li>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<li><a href=\"http://www.google.de\" target=\"_blank\"> Google  </a></li>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "</ol>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</nav>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<article class=\"aussehen\"  >");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "<h2>Content</h2>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + Konst.C_TAB + "more content");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "</article>");
                    sb.AppendLine(Konst.C_TAB + "</div>");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "<footer class=\"aussehen\" >Footer</footer>");
                    sb.AppendLine(Konst.C_TAB + "</div>");
                    sb.AppendLine();
                    sb.AppendLine("</body>");
                    sb.AppendLine();
                    sb.AppendLine("</html>");
                    break;
            }

            // This is empty when no case matched.
            return sb.ToString();
        }
        // speichert eine einfache html-XHTML-Datei
        // sind verschiedene css möglich.
        public static void SaveCSS_Html_BasicXHTML(string sHTMLFilename, string sCSSFilename, int layout)
        {
            // The default page is a basic XHTML document with a single h3. The href holds whatever
            // Basis.getFilename returns for sCSSFilename, while the stylesheet itself is written
            // later to sCSSFilename unchanged.
            var inhalt =
            "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>\r\n<!DOCTYPE html\r\n" +
            "     PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\"\r\n" +
            "    \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">\r\n" +
            "<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\" lang=\"en\">\r\n" +
            "<head>\r\n" +
            Konst.C_TAB + "<title> Beispiel 1 </title>\r\n" +
            Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>\r\n" +
            Konst.C_TAB + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />\r\n" +
            Konst.C_TAB + "<link rel=\"stylesheet\" type=\"text/css\"  href=\"" + Basis.getFilename(sCSSFilename)
            + "\" title=\"style1\"/>\r\n" +
            "</head>\r\n" +
            "\r\n" +
            "<body>\r\n" +
            Konst.C_TAB + "<h3>Überschrift</h3>\r\n" +
            "</body>\r\n" +
            "</html>";

            // Any positive layout replaces the whole default page with the layout page. Zero or a
            // negative value keeps the default page.
            if (layout > 0)
            {
                inhalt = getFlexLayoutHTML(layout, Basis.getFilename(sCSSFilename));
            }



            // FileMode.Create truncates an existing file or creates a new one. StreamWriter
            // without an explicit encoding writes UTF-8 without a byte order mark, which matches
            // the charset declared in the page.
            FileStream fs = new FileStream(sHTMLFilename, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);

            // WriteLine appends one line break after the content. Closing the writer also closes
            // the underlying stream it was given.
            sw.WriteLine(inhalt);
            sw.Close();
            fs.Close();

            // The stylesheet is written after the page. If writing the page throws, this call
            // never runs.
            writeCSSFile(sCSSFilename, layout);
        }



        /// <summary>
        /// Writes the base rules (body, img, a, headings) and then, for a positive layout, that
        /// layout's rules. Every page writer that calls this therefore produces a stylesheet, even
        /// for layout 0.
        /// </summary>
        private static void writeCSSFile(string cssFilename, int layout)
        {
            StringBuilder sb = new StringBuilder();

            // The body rule caps the content width at 40rem and centres it with margin:auto. The
            // grid column arithmetic in getFlexLayoutCSS depends on that width.
            sb.AppendLine("body {");
            sb.AppendLine(Konst.C_TAB + "color: rgb(2,2,2);");
            sb.AppendLine(Konst.C_TAB + "background-color:#FAFAFA;");
            sb.AppendLine(Konst.C_TAB + "font-family: 'Fira Sans', Verdana, sans-serif, Arial, Helvetica;");
            sb.AppendLine(Konst.C_TAB + "line-height: 1.6;");
            sb.AppendLine(Konst.C_TAB + "max-width: 40rem;");
            sb.AppendLine(Konst.C_TAB + "padding:2rem;");
            sb.AppendLine(Konst.C_TAB + "margin:auto;");
            sb.AppendLine("}");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("img {");
            sb.AppendLine(Konst.C_TAB + "max-width: 100 %;");
            sb.AppendLine("}");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("a {");
            sb.AppendLine(Konst.C_TAB + "color:#FF4444;");
            sb.AppendLine("}");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("h1,h2, strong {");
            sb.AppendLine(Konst.C_TAB + "color:#010101;");
            sb.AppendLine("}");



            // As with the page, an existing stylesheet at this path is truncated and overwritten.
            FileStream fs = new FileStream(cssFilename, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);

            sw.WriteLine(sb.ToString());

            // The layout block comes after the base rules, so for the same selector and
            // specificity a property set in both takes the layout value. The base selectors shown
            // here (body, img, a, h1, h2, strong) do not appear in any layout block.
            if (layout > 0)
            {

                sw.WriteLine(getFlexLayoutCSS(layout));
            }

            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Returns the stylesheet text for layouts 1 to 6 and an empty string for anything else.
        /// Cases 1 to 3 use CSS grid and indent each line with Konst.C_TAB. Cases 4 to 6 use
        /// flexbox with fixed space indentation, so only the grid cases follow the tab setting.
        /// </summary>
        private static string getFlexLayoutCSS(int layout)
        {
            StringBuilder sb = new StringBuilder();

            switch (layout)
            {
                // Three columns: 10rem, auto and 10rem. Inside the 40rem content width set by the
                // base body rule, the middle column receives 40rem - 20rem - 2 × 5px gap, that is
                // 20rem minus 10px.
                case 1:
                    sb.AppendLine(Konst.C_TAB + "#wrapper {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "display: grid;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-template-columns: 10rem auto 10rem;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-template-rows: auto;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column-gap: 5px;  /* nur zwischen den Elementen oder bei den Bereichen mit margin */");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row-gap: 5px;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color:yellow;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + ".aussehen {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "margin: 5px;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "border: 2px ridge #C5D8E1;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "border-radius: 10px;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + "header {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: deepskyblue;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 1;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 1;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + "section {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: orange;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 2;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 1;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "min-height: 150px;  /* EINE Höhe reicht aus !!!  */");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + "aside {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: limegreen;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 3;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 1;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    break;
                // A single column with rows of 3rem, auto and 3rem. The header, article and footer
                // are pinned to rows 1, 2 and 3, and the article keeps at least 150px of height.
                case 2:
                    sb.AppendLine(Konst.C_TAB + "#wrapper {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "display: grid;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-template-columns: auto;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-template-rows: 3rem auto 3rem;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column-gap: 5px;  /* nur zwischen den Elementen oder bei den Bereichen mit margin */");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row-gap: 5px;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color:yellow;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + ".aussehen {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "margin: 5px;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "border: 2px ridge #C5D8E1;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "border-radius: 10px;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + "header {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: deepskyblue;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 1;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 1;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + "article {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: orange;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 1;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 2;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "min-height: 150px;  /* EINE Höhe reicht aus !!!  */");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + "footer {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: limegreen;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 1;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 3;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    break;
                // Two columns of 12rem and auto. "1 / span 2" makes the header and footer cross
                // both columns, while nav and article share row 2 side by side.
                case 3:
                    sb.AppendLine(Konst.C_TAB + "#wrapper {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "display: grid;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-template-columns: 12rem auto;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-template-rows: 3rem auto 3rem;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column-gap: 5px;  /* nur zwischen den Elementen oder bei den Bereichen mit margin */");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row-gap: 5px;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color:yellow;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + ".aussehen {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "margin: 5px;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "border: 2px ridge #C5D8E1;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "border-radius: 10px;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + "header {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: deepskyblue;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 1 / span 2;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 1;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + "nav {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: deepskyblue;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 1;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 2;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "min-height: 150px;  /* EINE Höhe reicht aus !!!  */");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + "article {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: orange;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 2;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 2;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "min-height: 150px;  /* EINE Höhe reicht aus !!!  */");
                    sb.AppendLine(Konst.C_TAB + "}");
                    sb.AppendLine("");
                    sb.AppendLine(Konst.C_TAB + "footer {");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "background-color: limegreen;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-column: 1  / span 2;");
                    sb.AppendLine(Konst.C_TAB + Konst.C_TAB + "grid-row: 3;");
                    sb.AppendLine(Konst.C_TAB + "}");
                    break;
                // A flex row with bases of 20%, 60% and 20%, which add up to the full wrapper
                // width. The .aussehen margins of 5px on each side and borders of 2px each side
                // add 3 × (10px + 4px) = 42px on top. The default flex-shrink of 1 lets the three
                // boxes shrink to absorb that.
                case 4:

                    sb.AppendLine("#wrapper {");
                    sb.AppendLine("display: flex;");
                    sb.AppendLine("  flex-direction: row;  /* row column  */");
                    sb.AppendLine("  background-color:yellow;");
                    sb.AppendLine("  align-items: stretch;");
                    sb.AppendLine("  aalign-items: flex-end;");
                    sb.AppendLine("  aalign-items: flex-start;");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine(".aussehen {");
                    sb.AppendLine("  margin: 5px;");
                    sb.AppendLine("  border: 2px ridge #C5D8E1;");
                    sb.AppendLine("  border-radius: 10px;");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine("nav{");
                    sb.AppendLine("  background-color: deepskyblue;");
                    sb.AppendLine("  flex-basis: 20%;");
                    sb.AppendLine("  fflex-grow: 1;");
                    sb.AppendLine();
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine("section {");
                    sb.AppendLine("  background-color: orange;");
                    sb.AppendLine("  fflex: 1;");
                    sb.AppendLine("  flex-basis: 60%;");
                    sb.AppendLine("  min-height: 150px;  /* EINE Höhe reicht aus !!!  */");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine("aside {");
                    sb.AppendLine("  background-color: limegreen;");
                    sb.AppendLine("  flex-basis: 20%;");
                    sb.AppendLine("}");
                    break;
                // A flex column fixed at 200px tall. The header and footer take 1.2em each, and
                // article with flex: 2 grows into the remaining height while keeping the 150px
                // minimum from its own rule.
                case 5:
                    sb.AppendLine("#wrapper {");
                    sb.AppendLine("display: flex;");
                    sb.AppendLine("  flex-direction: column;");
                    sb.AppendLine("  height: 200px;  /* height  procentual ist not good, scrolling */");
                    sb.AppendLine("  width: 90%;");
                    sb.AppendLine("  min-height: 150px;");
                    sb.AppendLine("  background-color:yellow;");
                    sb.AppendLine("  align-items: stretch;");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine(".aussehen {");
                    sb.AppendLine("  margin: 5px;");
                    sb.AppendLine("  border: 2px ridge #C5D8E1;");
                    sb.AppendLine("  border-radius: 10px;");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine("header {");
                    sb.AppendLine("  background-color: deepskyblue;");
                    sb.AppendLine("  height: 1.2em;");
                    sb.AppendLine("  fflex: 1;");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine("article {");
                    sb.AppendLine("  background-color: orange;");
                    sb.AppendLine("  flex: 2;");
                    sb.AppendLine("  fflex-basis: 20%;");
                    sb.AppendLine("   min-height: 150px;  /* EINE Höhe reicht aus !!!  */");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine("footer {");
                    sb.AppendLine("  background-color: limegreen;");
                    sb.AppendLine("  height: 1.2em;");
                    sb.AppendLine("}");
                    break;
                // The outer column wrapper stacks the header, the row wrapper and the footer; the
                // row wrapper places nav and article side by side. The nav width of 12em is fixed
                // and article with flex: 1 fills the rest of the row. The nav list is shown
                // without markers.
                case 6:
                    sb.AppendLine("#wrappercolumn {");
                    sb.AppendLine("  display: flex;");
                    sb.AppendLine("  flex-direction: column;");
                    sb.AppendLine("  hheight:400px;  /* hoehe in prozent ist schwachsinnig, da man scrollen kann */");
                    sb.AppendLine("  width:100%; ");
                    sb.AppendLine("  mmin-height: 250px;");
                    sb.AppendLine("  background-color:yellow; ");
                    sb.AppendLine("  align-items: stretch;");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine("#wrapperrow {");
                    sb.AppendLine("  display:flex;");
                    sb.AppendLine("  flex-direction: row;  /* row column  */");
                    sb.AppendLine("  background-color:red; ");
                    sb.AppendLine("  align-items: stretch;");
                    sb.AppendLine("  aalign-items: flex-end;");
                    sb.AppendLine("  aalign-items: flex-start;");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine(".aussehen {");
                    sb.AppendLine("  margin:5px;");
                    sb.AppendLine("  border: 2px ridge #C5D8E1;");
                    sb.AppendLine("  border-radius: 10px;");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine("header { ");
                    sb.AppendLine("   background-color: deepskyblue; ");
                    sb.AppendLine("   height:1.2em;");
                    sb.AppendLine("   fflex: 1; ");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine("nav{ ");
                    sb.AppendLine("   background-color: deepskyblue; ");
                    sb.AppendLine("   fflex-basis: 20%;");
                    sb.AppendLine("   fflex-grow: 1;");
                    sb.AppendLine("   width:12em;");
                    sb.AppendLine("}");
                    sb.AppendLine("nav ol{");
                    sb.AppendLine("    /* the list in nav without points */ ");
                    sb.AppendLine("  list-style-type:none;");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine("article { ");
                    sb.AppendLine("  background-color: orange;");
                    sb.AppendLine("  flex: 1; ");
                    sb.AppendLine("  fflex-basis: 20%;");
                    sb.AppendLine("  min-height: 150px;  /* EINE Höhe reicht aus !!  */");
                    sb.AppendLine("}");
                    sb.AppendLine();
                    sb.AppendLine("footer { ");
                    sb.AppendLine("  background-color: limegreen; ");
                    sb.AppendLine("  height:1.2em;");
                    sb.AppendLine("}");
                    break;
            }



            return sb.ToString();
        }

        /// <summary>
        /// Writes a PHP sample page whose head lines are indented with a literal tab, not
        /// Konst.C_TAB, so the tab setting does not affect them. A positive layout replaces the
        /// whole content, including the PHP block, with the layout page. The stylesheet is written
        /// in every case.
        /// </summary>
        public static void SavePHP_HTML(string filename, string sCSSFilename, int layout)
        {
            string content = "<html>\r\n" +
            "<head>\r\n" +
            "\t<title> PHP-Beispiel 1 </title>\r\n" +
            "\t<meta name=\"author\" content=\"Administrator\"/>\r\n" +
            "\t<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />\r\n" +
            "\t<link rel=\"stylesheet\" type=\"text/css\"  href=\"" + Basis.getFilename(sCSSFilename) + "\" title=\"style1\"/>\r\n" +
            "</head>\r\n" +
            "\r\n" +
            "<!-- localhost:8080/bsp01.php -->\r\n" +
            "\r\n" +
            "<body>\r\n" +
            "\t<h3>Mein erstes PHP-Beispiel</h3>\r\n" +
            "<?php\r\n" +
            "\t$ok = true;\r\n" +
            "\t$zahl = 0;\r\n" +
            "\t$errortext = '';\r\n" +
            "\techo 'hallo Text';\r\n" +
            "?>\r\n" +
            "</body>\r\n" +
            "</html>";

            // After this replacement the file holds only the layout markup from getFlexLayoutHTML,
            // and contains no PHP code.
            if (layout > 0)
            {
                content = getFlexLayoutHTML(layout, Basis.getFilename(sCSSFilename));
            }




            // The file is created or truncated, written as UTF-8 by the default StreamWriter, and
            // ends with the line break added by WriteLine.
            FileStream fs = new FileStream(filename, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(content);
            sw.Close();
            fs.Close();
            writeCSSFile(sCSSFilename, layout);
        }

        /// <summary>
        /// Writes only a PHP block, with no HTML around it. No stylesheet is produced and the tab
        /// setting is not used.
        /// </summary>
        public static void SavePHPPUR(string filename)
        {

            string content = "<?php\r\n" +
                 "\t$ok = true;\r\n" +
                 "\t$zahl = 0;\r\n" +
                 "\t$errortext = '';\r\n" +
                 "\techo 'hallo Text';\r\n" +
                 "?>\r\n"
                ;

            System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
            sw.WriteLine(content);
            sw.Close();
            fs.Close();

        }

        /// <summary>
        /// Writes a JSP sample page indented with Konst.C_TAB. As with the other page writers, a
        /// positive layout replaces the whole content and writeCSSFile always runs afterwards.
        /// </summary>
        public static void SaveJSP_HTML(string filename, string sCSSFilename, int layout)
        {

            var content = "<html>\r\n" +
                 "<head>\r\n" +
                 Konst.C_TAB + "<title> 1. JSP-Beispiel </title>\r\n" +
                 Konst.C_TAB + "<meta name=\"author\" content=\"Administrator\"/>\r\n" +
                 Konst.C_TAB + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />\r\n" +
                 Konst.C_TAB + "<link rel=\"stylesheet\" type=\"text/css\"  href=\"" + Basis.getFilename(sCSSFilename) + "\" title=\"style1\"/>\r\n" +
                 "</head>\r\n" +
                 "\r\n" +
                 "<!-- localhost:8080/jsp1.jsp -->\r\n" +
                 "\r\n" +
                 "<body>\r\n" +
                 Konst.C_TAB + "<h3>Mein erstes JSP-Beispiel</h3>\r\n" +
                 "\r\n\r\n" +
                 "</body>\r\n" +
                 "</html>";


            if (layout > 0)
            {
                content = getFlexLayoutHTML(layout, Basis.getFilename(sCSSFilename));
            }

            FileStream fs = new FileStream(filename, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(content);
            sw.Close();
            fs.Close();
            writeCSSFile(sCSSFilename, layout);
        }

        /// <summary>
        /// The default content is a JSP declaration block (&lt;%! %&gt;) with two parse helpers,
        /// followed by a scriptlet (&lt;% %&gt;) that reads the "zahl" request parameter. On bad
        /// input the helpers return null and Double.NaN respectively. The default content has no
        /// link element, yet the stylesheet is still written. A positive layout replaces everything
        /// with the layout page.
        /// </summary>
        public static void SaveJSP_PUR(string filename, string sCSSFilename, int layout)
        {

            var content = "\r\n<%!\r\n" +
                 "\tInteger getIntNumber(String str_zahl) {\r\n" +
                 "\t\ttry {\r\n" +
                 "\t\t\tint zahl = Integer.parseInt(str_zahl);\r\n" +
                 "\t\t\treturn new Integer(zahl);\r\n" +
                 "\t\t}\r\n" +
                 "\t\tcatch (NumberFormatException e) {\r\n" +
                 "\t\t\t// return null;\r\n" +
                 "\t\t}\r\n" +
                 "\t\treturn null;\r\n" +
                 "\t}  // getIntNumber\r\n\r\n\r\n" +

                 "\tdouble getDoubleNumber(String str_zahl) {\r\n" +
                 "\t\ttry {\r\n" +
                 "\t\t\tdouble zahl = Double.parseDouble(str_zahl);\r\n" +
                 "\t\t\treturn zahl;\r\n" +
                 "\t\t}\r\n" +
                 "\t\tcatch (NumberFormatException e) {\r\n" +
                 "\t\t// return null;\r\n" +
                 "\t\t}\r\n" +
                 "\t\treturn Double.NaN;\r\n" +
                 "\t}  // getDoubleNumber\r\n%>\r\n\r\n\r\n\r\n" +

                 "<%\r\n" +

                 "\tboolean ok=true;\r\n" +
                 "\tString str_zahl = request.getParameter(\"zahl\");\r\n" +
                 "\tout.println(\"Hier ist meine erste JSP-Datei <br />\");\r\n \r\n" +

                 "%>\r\n";


            // For a positive layout, this discards the declaration block and scriptlet entirely.
            if (layout > 0)
            {
                content = getFlexLayoutHTML(layout, Basis.getFilename(sCSSFilename));
            }


            FileStream fs = new FileStream(filename, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(content);
            sw.Close();
            fs.Close();
            // The stylesheet is written whatever the layout value; for 0 it holds only the base
            // rules.
            writeCSSFile(sCSSFilename, layout);
        }

        /// <summary>
        /// Writes a single JavaScript function between "// &lt;![CDATA[" and "// ]]&gt;" lines. In
        /// a standalone script those two lines are ordinary line comments. No stylesheet is written
        /// and Konst.C_TAB is not used.
        /// </summary>
        public static void SaveJAVASCRIPT(string filename)
        {
            var content = "\r\n    // <![CDATA[\r\n\r\n" +

                 "     function calc(form) {\r\n" +
                 "       \"use strict\";\r\n" +
                 "       alert(\"here in f\");\r\n" +
                 "     }\r\n" +

                 "\r\n    // ]]>\r\n\r\n"
                ;

            FileStream fs = new FileStream(filename, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);

            sw.WriteLine(content);
            sw.Close();
            fs.Close();
        }









        // speichert eine einfache html-HTML5-Datei
        // sind verschiedene css möglich.
        public static void SaveCSS_Html_HTML5(string sHTMLFilename, string sCSSFilename, int layout)
        {
            // The default page is HTML5, with a plain doctype and a meta charset element, and a
            // section holding a header and a footer. It is indented with literal tabs.
            string content = "<!DOCTYPE html>\r\n" +

            "<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n" +
            "\t<head>\r\n" +
            "\t\t<title> Beispiel 1 </title>\r\n" +
            "\t\t\t<meta name=\"author\" content=\"Administrator\"/>\r\n" +

            "\t\t\t<meta charset=\"UTF-8\" />\r\n" +

            "\t\t\t<link rel=\"stylesheet\" type=\"text/css\"\r\n" +
            "\t\t\t\thref=\"" + Basis.getFilename(sCSSFilename) + "\" title=\"style1\"/>\r\n" +

            "\t</head>\r\n" +

            "\r\n"
            +
            "<body>\r\n" +
            "\t<h1>\r\n" +
            "\t\tÜberschrift\r\n" +
            "\t</h1>\r\n" +

            "\t<section>\r\n" +
            "\t    <header>\r\n" +
            "\tDiese section beschreibt vollständig HTML5\r\n" +
            "\t    </header>\r\n" +
            "\t\r\n" +
            "\t    <footer>\r\n" +
            "\t\tfooter\r\n" +
            "\t    </footer>\r\n" +
            "\t  </section>\r\n" +
            "</body>\r\n" +
            "</html>";


            // A positive layout replaces this page with the XHTML layout page from
            // getFlexLayoutHTML, so the file then carries the XHTML doctype, not the HTML5 one.
            if (layout > 0)
            {
                content = getFlexLayoutHTML(layout, Basis.getFilename(sCSSFilename));
            }



            FileStream fs = new FileStream(sHTMLFilename, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(content);
            sw.Close();
            fs.Close();
            // This calls SaveCSSHTML5 rather than writeCSSFile, so the stylesheet gains the extra
            // section, article and footer rules.
            SaveCSSHTML5(sCSSFilename, layout);
        }

        // speichert von HTML5
        public static void SaveCSSHTML5(string filename, int layout)
        {
            // Writes the same base rules as writeCSSFile, then font rules for section, article and
            // footer, then the optional layout block. Being public, it can also be called without
            // writing a page first.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("body {");
            sb.AppendLine(Konst.C_TAB + "color: rgb(2,2,2);");
            sb.AppendLine(Konst.C_TAB + "background-color:#FAFAFA;");
            sb.AppendLine(Konst.C_TAB + "font-family: 'Fira Sans', Verdana, sans-serif, Arial, Helvetica;");
            sb.AppendLine(Konst.C_TAB + "line-height: 1.6;");
            sb.AppendLine(Konst.C_TAB + "max-width: 40rem;");
            sb.AppendLine(Konst.C_TAB + "padding:2rem;");
            sb.AppendLine(Konst.C_TAB + "margin:auto;");
            sb.AppendLine("}");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("img {");
            sb.AppendLine(Konst.C_TAB + "max-width: 100 %;");
            sb.AppendLine("}");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("a {");
            sb.AppendLine(Konst.C_TAB + "color:#FF4444;");
            sb.AppendLine("}");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("h1,h2, strong {");
            sb.AppendLine(Konst.C_TAB + "color:#010101;");
            sb.AppendLine("}");
            sb.AppendLine();
            sb.AppendLine();
            // Each of these strings ends in "}\r\n", AppendLine adds a line break, and the
            // following empty AppendLine adds one more. Each block is therefore followed by two
            // empty lines.
            sb.AppendLine("section {\r\n\tfont-size: 1.2em;\r\n\tcolor: rgb(255,0,0);\r\n\tfont-family: Arial, Helvetica, Verdana, sans-serif;\r\n\tfont-weight: 400;\r\n}\r\n");
            sb.AppendLine();
            sb.AppendLine("article {\r\n\tfont-size: 1.1em;\r\n\tcolor: rgb(0,0,255);\r\n\tfont-family: Arial, Helvetica, Verdana, sans-serif;\r\n\tfont-weight: 400;\r\n}\r\n");
            sb.AppendLine();
            sb.AppendLine("footer {\r\n\tfont-size: 0.9em;\r\n\tcolor: rgb(0,0,255);\r\n\tfont-family: Arial, Helvetica, Verdana, sans-serif;\r\n\tfont-weight: 400;\r\n}\r\n");


            FileStream fs = new FileStream(filename, System.IO.FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);

            sw.WriteLine(sb.ToString());

            // The layout rules are appended after the font rules. None of the layout blocks sets
            // font-size, color, font-family or font-weight, so the section, article and footer
            // font rules keep applying alongside each layout's background and placement rules.
            if (layout > 0)
            {

                sw.WriteLine(getFlexLayoutCSS(layout));
            }

            sw.Close();
            fs.Close();
        }






    }
}
