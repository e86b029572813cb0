/*
 * Builds one shared set of WPF routed commands for the editor's menus, toolbars and keyboard
 * shortcuts. A static constructor creates each RoutedUICommand once, giving it display text, a
 * name and MyCommands as owner type, and attaches key gestures to many of them. Read-only static
 * properties hand out those same instances, so whatever binds a command and whatever raises it
 * share one object. The class does no work itself: a gesture or a bound control only raises the
 * command, and a CommandBinding elsewhere must supply the Executed and CanExecute handlers.
 */
using System.Windows;
using System.Windows.Input;

namespace HtmlWpfRtf
{
    /// <summary>
    /// Holds only static members, so nothing here needs an instance.
    /// </summary>
    public class MyCommands
    {
        /// <summary>
        /// Private backing fields, one per command, grouped by menu area. Each is assigned once in
        /// the static constructor and never reassigned, so the getters below never return null.
        /// </summary>
        private static RoutedUICommand openfile;
        private static RoutedUICommand savefile;
        private static RoutedUICommand saveAll;
        private static RoutedUICommand saveasfile;
        private static RoutedUICommand newfile;
        private static RoutedUICommand newdirectory;
        private static RoutedUICommand dos;

        /// <summary>
        /// Edit-history commands, created without key gestures.
        /// </summary>
        private static RoutedUICommand undo;
        private static RoutedUICommand redo;

        /// <summary>
        /// Clipboard, selection and tab-removal commands.
        /// </summary>
        private static RoutedUICommand copy;
        private static RoutedUICommand paste;
        private static RoutedUICommand cut;
        private static RoutedUICommand selectall;
        private static RoutedUICommand deleteTab;

        private static RoutedUICommand colormemo;
        private static RoutedUICommand colormemoDeleteRegistry;

        private static RoutedUICommand fullscreen;

        /// <summary>
        /// Search commands: Ctrl+F starts a search, F3 repeats it and Ctrl+H replaces.
        /// </summary>
        private static RoutedUICommand find;
        private static RoutedUICommand findAgain;
        private static RoutedUICommand replace;

        private static RoutedUICommand newInstanz;
        private static RoutedUICommand close;

        private static RoutedUICommand formatText;
        private static RoutedUICommand wordwrap;

        private static RoutedUICommand standardProfi;
        private static RoutedUICommand browser;
        private static RoutedUICommand optionen;

        private static RoutedUICommand help;
        private static RoutedUICommand progInfo;

        /// <summary>
        /// Commands for showing content in particular browsers. Most take a bare function key as
        /// their gesture.
        /// </summary>
        private static RoutedUICommand firefox;
        private static RoutedUICommand chrome;
        private static RoutedUICommand opera;
        private static RoutedUICommand operagx;
        private static RoutedUICommand edge;
        private static RoutedUICommand iexplorer;
        private static RoutedUICommand standardBrowser;
        private static RoutedUICommand browser7;
        private static RoutedUICommand browser8;

        /// <summary>
        /// Commands that close or move the current register.
        /// </summary>
        private static RoutedUICommand closeRegister;
        private static RoutedUICommand register2Left;
        private static RoutedUICommand register2Right;

        /// <summary>
        /// Dark and light mode are two separate commands rather than one toggle. Neither gets a
        /// gesture.
        /// </summary>
        private static RoutedUICommand darkmodus;
        private static RoutedUICommand lightmodus;

        private static RoutedUICommand calc;

        /// <summary>
        /// Commands that hand work to Notepad.
        /// </summary>
        private static RoutedUICommand notepad;
        private static RoutedUICommand editor2Notepad;

        // command-objects for use of inputgensuren of windows.

        static MyCommands()
        {
            // The runtime runs this static constructor once, before the first access to any
            // property, so every command exists by the time a window reads one. The first argument
            // is the Text a MenuItem shows when it has no header of its own. The second is the
            // Name, and the owner type ties the command to this class.
            newfile = new RoutedUICommand("New File", "NewFile", typeof(MyCommands));
            // InputGestures is a collection, so each Add appends one more shortcut. The gesture
            // raises the command only where a CommandBinding for it lies on the route from the
            // focused element upward.
            newfile.InputGestures.Add(new KeyGesture(Key.N, ModifierKeys.Control));

            newdirectory = new RoutedUICommand("New Directory", "newdirectory", typeof(MyCommands));
            newdirectory.InputGestures.Add(new KeyGesture(Key.N, ModifierKeys.Control | ModifierKeys.Shift));

            dos = new RoutedUICommand("CMD.EXE", "dos", typeof(MyCommands));
            dos.InputGestures.Add(new KeyGesture(Key.D, ModifierKeys.Control));

            openfile = new RoutedUICommand("Open File", "OpenFile", typeof(MyCommands));
            openfile.InputGestures.Add(new KeyGesture(Key.O, ModifierKeys.Control));

            savefile = new RoutedUICommand("Save File", "SaveFile", typeof(MyCommands));
            savefile.InputGestures.Add(new KeyGesture(Key.S, ModifierKeys.Control));

            saveAll = new RoutedUICommand("SaveAll", "SaveAll", typeof(MyCommands));
            saveAll.InputGestures.Add(new KeyGesture(Key.S, ModifierKeys.Control | ModifierKeys.Shift));

            saveasfile = new RoutedUICommand("Save As", "SaveAsFile", typeof(MyCommands));
            // KeyGesture accepts ModifierKeys.None for function keys such as F12. A plain letter
            // with no modifier would make the KeyGesture constructor throw NotSupportedException.
            saveasfile.InputGestures.Add(new KeyGesture(Key.F12, ModifierKeys.None));


            // Undo and Redo get no gesture in this constructor.
            undo = new RoutedUICommand("Undo", "undo", typeof(MyCommands));
            redo = new RoutedUICommand("Redo", "redo", typeof(MyCommands));

            colormemo = new RoutedUICommand("Colormemo", "colormemo", typeof(MyCommands));
            colormemo.InputGestures.Add(new KeyGesture(Key.F11, ModifierKeys.None));

            // Text and Name are both the raw identifier here, so a menu item bound without its own
            // header shows it exactly as written.
            colormemoDeleteRegistry = new RoutedUICommand("colormemoDeleteRegistry", "colormemoDeleteRegistry", typeof(MyCommands));

            fullscreen = new RoutedUICommand("fullscreen", "fullscreen", typeof(MyCommands));
            fullscreen.InputGestures.Add(new KeyGesture(Key.F, ModifierKeys.Control|ModifierKeys.Shift));

            // Copy and Cut get Ctrl+C and Ctrl+X. Paste is created without a gesture.
            copy = new RoutedUICommand("Copy", "Copy", typeof(MyCommands));
            copy.InputGestures.Add(new KeyGesture(Key.C, ModifierKeys.Control));
            paste = new RoutedUICommand("Paste", "Paste", typeof(MyCommands));
            cut = new RoutedUICommand("Cut", "Cut", typeof(MyCommands));
            cut.InputGestures.Add(new KeyGesture(Key.X, ModifierKeys.Control));

            selectall = new RoutedUICommand("Select all", "selectall", typeof(MyCommands));
            selectall.InputGestures.Add(new KeyGesture(Key.A, ModifierKeys.Control));

            find = new RoutedUICommand("Find", "find", typeof(MyCommands));
            find.InputGestures.Add(new KeyGesture(Key.F, ModifierKeys.Control));
            // The Name contains a space. Name only identifies the command and is not parsed, so
            // the space is allowed.
            findAgain = new RoutedUICommand("Find again", "find again", typeof(MyCommands));
            findAgain.InputGestures.Add(new KeyGesture(Key.F3, ModifierKeys.None));
            replace = new RoutedUICommand("Replace", "replace", typeof(MyCommands));
            replace.InputGestures.Add(new KeyGesture(Key.H, ModifierKeys.Control));

            // These three commands get no gesture and are reached only through bound controls.
            deleteTab = new RoutedUICommand("Remove the aktual file/register", "deleteTab", typeof(MyCommands));
            newInstanz = new RoutedUICommand("New instance", "newInstanz", typeof(MyCommands));
            close = new RoutedUICommand("Close", "close", typeof(MyCommands));

            formatText = new RoutedUICommand("Format the file", "formatText", typeof(MyCommands));
            // F9 with no modifier triggers text formatting.
            formatText.InputGestures.Add(new KeyGesture(Key.F9, ModifierKeys.None));
            wordwrap = new RoutedUICommand("WordWrap", "wordwrap", typeof(MyCommands));

            // The slash in the Text is shown literally in any menu item that uses it.
            standardProfi = new RoutedUICommand ("Standard / Profiview", "standardprofi", typeof(MyCommands));
            browser = new RoutedUICommand("Browser", "browser", typeof(MyCommands));
            optionen = new RoutedUICommand("Options", "options", typeof(MyCommands));

            // Derived commands are shown in the menu right to left of the menuitem .....
            // https://stackoverflow.com/questions/3588949/wpf-shortcut-key-list-doesnt-display-on-the-parent-menu-item-of-a-submenu
            help = new RoutedUICommand("Help", "help", typeof(MyCommands));
            // A MenuItem bound to this command shows the display string of its first gesture, here
            // F1, as shortcut text beside the header.
            help.InputGestures.Add(new KeyGesture(Key.F1, ModifierKeys.None));
            
            progInfo = new RoutedUICommand("Program-Info", "progInfo", typeof(MyCommands));

            // Each browser command gets a single function-key gesture, except IExplorer, which
            // gets none.
            firefox = new RoutedUICommand("FireFox", "firefox", typeof(MyCommands));
            firefox.InputGestures.Add(new KeyGesture(Key.F1, ModifierKeys.None));
            opera = new RoutedUICommand("Opera", "opera", typeof(MyCommands));
            opera.InputGestures.Add(new KeyGesture(Key.F2, ModifierKeys.None));
            operagx = new RoutedUICommand("Opera GX", "operagx", typeof(MyCommands));
            operagx.InputGestures.Add(new KeyGesture(Key.F4, ModifierKeys.None));
            chrome = new RoutedUICommand("Chrome", "chrome", typeof(MyCommands));
            chrome.InputGestures.Add(new KeyGesture(Key.F5, ModifierKeys.None));
            edge = new RoutedUICommand("Edge", "edge", typeof(MyCommands));
            edge.InputGestures.Add(new KeyGesture(Key.F6, ModifierKeys.None));
            iexplorer = new RoutedUICommand("IExplorer", "iexplorer", typeof(MyCommands));
            
            // These names match their gesture keys, F7 and F8.
            browser7 = new RoutedUICommand("Browser7", "browser7", typeof (MyCommands));
            browser7.InputGestures.Add(new KeyGesture(Key.F7, ModifierKeys.None));
            browser8 = new RoutedUICommand("Browser8", "browser8", typeof (MyCommands));
            browser8.InputGestures.Add(new KeyGesture(Key.F8, ModifierKeys.None));
            standardBrowser = new RoutedUICommand("StandardBrowser", "standardBrowser", typeof (MyCommands));
            // This is the last browser command with a gesture, F9.
            standardBrowser.InputGestures.Add(new KeyGesture(Key.F9, ModifierKeys.None));

            closeRegister = new RoutedUICommand("Close Register", "closeRegister", typeof (MyCommands));
            // Ctrl+F4 closes the current register. Ctrl+L and Ctrl+R below move it left or right.
            closeRegister.InputGestures.Add(new KeyGesture(Key.F4, ModifierKeys.Control));
            register2Left = new RoutedUICommand("Register 2 left", "register2Left", typeof(MyCommands));
            register2Left.InputGestures.Add(new KeyGesture(Key.L, ModifierKeys.Control));
            register2Right = new RoutedUICommand("Register 2 right", "register2Right", typeof(MyCommands));
            register2Right.InputGestures.Add(new KeyGesture(Key.R, ModifierKeys.Control));

            darkmodus = new RoutedUICommand("darkmodus", "darkmodus", typeof(MyCommands));
            lightmodus = new RoutedUICommand("lightmodus", "lightmodus", typeof(MyCommands));

            // Calc is created without a gesture.
            calc = new RoutedUICommand("Calc", "calc", typeof(MyCommands));

            notepad = new RoutedUICommand("Notepad", "notepad", typeof(MyCommands));
            notepad.InputGestures.Add(new KeyGesture(Key.N, ModifierKeys.Control|ModifierKeys.Shift));
            editor2Notepad = new RoutedUICommand("Show HTML-File in Notepad ", "editor2Notepad", typeof(MyCommands));
            // Key.D2 is the 2 key on the main keyboard row, not NumPad2. Ctrl+2 typed on the
            // numeric keypad does not match this gesture.
            editor2Notepad.InputGestures.Add(new KeyGesture(Key.D2, ModifierKeys.Control));
        }

        /// <summary>
        /// Each getter returns the instance built in the static constructor. Repeated reads yield
        /// the same object, which routed-command matching needs. Because the fields are private,
        /// XAML can reach a command through x:Static only by these property names.
        /// </summary>
        public static RoutedUICommand Copy
        {
            get { return copy; }
        }

        public static RoutedUICommand Paste
        {
            get { return paste; }
        }

        public static RoutedUICommand Cut
        {
            get { return cut; }
        }

        /// <summary>
        /// Backed by the command whose Text reads "Remove the aktual file/register".
        /// </summary>
        public static RoutedUICommand DeleteTab
        {
            get { return deleteTab; }
        }

        public static RoutedUICommand Newfile
        {
            get { return newfile; }
        }

        public static RoutedUICommand Newdirectory
        {
            get { return newdirectory; }
        }

        /// <summary>
        /// Backed by the command displayed as CMD.EXE and raised by Ctrl+D.
        /// </summary>
        public static RoutedUICommand Dos
        {
            get { return dos; }
        }

        public static RoutedUICommand Openfile
        {
            get { return openfile; }
        }

        public static RoutedUICommand Savefile
        {
            get { return savefile; }
        }

        public static RoutedUICommand SaveAll
        {
            get { return saveAll; }
        }

        /// <summary>
        /// Raised by F12 alone, with no modifier.
        /// </summary>
        public static RoutedUICommand SaveAsfile
        {
            get { return saveasfile; }
        }

        public static RoutedUICommand Undo
        {
            get { return undo; }
        }

        public static RoutedUICommand Redo
        {
            get { return redo; }
        }
        
        /// <summary>
        /// Raised by F11, while its registry counterpart below has no gesture.
        /// </summary>
        public static RoutedUICommand Colormemo
        {
            get { return colormemo; }
        }

        public static RoutedUICommand ColormemoDeleteRegistry
        {
            get { return colormemoDeleteRegistry; }
        }

        /// <summary>
        /// Raised by Ctrl+Shift+F, next to Find's Ctrl+F.
        /// </summary>
        public static RoutedUICommand Fullscreen
        {
            get { return fullscreen; }
        }

        public static RoutedUICommand Selectall
        {
            get { return selectall; }
        }  

        public static RoutedUICommand Find
        {
            get { return find; }
        }

        /// <summary>
        /// Raised by F3.
        /// </summary>
        public static RoutedUICommand FindAgain
        {
            get { return findAgain; }
        }

        public static RoutedUICommand Replace
        {
            get { return replace; }
        }

        /// <summary>
        /// Property and field keep the spelling NewInstanz, while the Text reads "New instance".
        /// </summary>
        public static RoutedUICommand NewInstanz
        {
            get { return newInstanz; }
        }

        public static RoutedUICommand Close
        {
            get { return close; }
        }

        public static RoutedUICommand FormatText
        {
            get { return formatText; }
        }

        /// <summary>
        /// Wordwrap has no gesture, so it depends on a bound control.
        /// </summary>
        public static RoutedUICommand Wordwrap
        {
            get { return wordwrap; }
        }

        public static RoutedUICommand StandardProfi
        {
            get { return standardProfi; }
        }

        /// <summary>
        /// Browser is separate from the individual browser commands below and has no gesture.
        /// </summary>
        public static RoutedUICommand Browser
        {
            get { return browser; }
        }

        /// <summary>
        /// The property is named Optionen, but the Text shown is "Options".
        /// </summary>
        public static RoutedUICommand Optionen
        {
            get { return optionen; }
        }

        public static RoutedUICommand Help
        {
            get { return help; }
        }

        public static RoutedUICommand ProgInfo
        {
            get { return progInfo; }
        }

        public static RoutedUICommand Firefox
        {
            get { return firefox; }
        }

        public static RoutedUICommand Opera
        {
            get { return opera; }
        }

        public static RoutedUICommand OperaGX
        {
            get { return operagx; }
        }

        public static RoutedUICommand Chrome
        {
            get { return chrome; }
        }

        public static RoutedUICommand Edge
        {
            get { return edge; }
        }

        /// <summary>
        /// IExplorer is the only browser command without a gesture.
        /// </summary>
        public static RoutedUICommand IExplorer
        {
            get { return iexplorer; }
        }

        public static RoutedUICommand StandardBrowser
        {
            get { return standardBrowser; }
        }

        public static RoutedUICommand Browser7
        {
            get { return browser7; }
        }

        public static RoutedUICommand Browser8
        {
            get { return browser8; }
        }

        /// <summary>
        /// Raised by Ctrl+F4.
        /// </summary>
        public static RoutedUICommand CloseRegister
        {
            get { return closeRegister; }
        }

        public static RoutedUICommand Register2Left
        {
            get { return register2Left; }
        }

        public static RoutedUICommand Register2Right
        {
            get { return register2Right; }
        }

        /// <summary>
        /// Property names capitalise the M in DarkModus and LightModus, unlike their fields.
        /// Bindings must use these property names.
        /// </summary>
        public static RoutedUICommand DarkModus
        {
            get { return darkmodus; }
        }

        public static RoutedUICommand LightModus
        {
            get { return lightmodus; }
        }

        public static RoutedUICommand Calc
        {
            get { return calc; }
        }

        /// <summary>
        /// Raised by Ctrl+Shift+N.
        /// </summary>
        public static RoutedUICommand Notepad
        {
            get { return notepad; }
        }

        /// <summary>
        /// Raised by Ctrl+2 on the main row. Its Text keeps a trailing space, which a menu item
        /// shows as part of the header.
        /// </summary>
        public static RoutedUICommand Editor2Notepad
        {
            get { return editor2Notepad; }
        }
    }
}
