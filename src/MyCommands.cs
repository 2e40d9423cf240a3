/*
 * Defines the application's routed commands as static read-only properties. The static constructor
 * creates each one with display text, name, owner type and, for most, keyboard gestures. The
 * constructor runs before any property is first read, so none returns null. This class only
 * declares commands and their keys; the actions come from whatever CommandBindings are registered
 * for these instances.
 */
using System.Windows.Input;

namespace PythonRtf
{
    public class MyCommands
    {
        //Constructor
        static MyCommands()
        {
            // Each command's gestures are added right after it is created. The shared keys are
            // told apart by modifier: N for new file (Ctrl), new directory (Ctrl+Shift) and
            // notepad (Alt); S for save and save all; F for find and fullscreen; F5 for start
            // (plain) and start debug (Ctrl). Dark mode, light mode, remove tab, standard/profi
            // view, playground, close, options and program info get no gesture here.
            newfile = new RoutedUICommand("New File", "NewFile", typeof(MyCommands));
            //Bind  Key
            newfile.InputGestures.Add(new KeyGesture(Key.N, ModifierKeys.Control));

            //Constructor
            openfile = new RoutedUICommand("Open File", "OpenFile", typeof(MyCommands));
            //Bind  Key
            openfile.InputGestures.Add(new KeyGesture(Key.O, ModifierKeys.Control));

            //Constructor
            savefile = new RoutedUICommand("Save File", "SaveFile", typeof(MyCommands));
            //Bind  Key
            savefile.InputGestures.Add(new KeyGesture(Key.S, ModifierKeys.Control));

            //Constructor
            saveAll = new RoutedUICommand("SaveAll", "SaveAll", typeof(MyCommands));
            //Bind  Key
            saveAll.InputGestures.Add(new KeyGesture(Key.S, ModifierKeys.Control | ModifierKeys.Shift));

            //Constructor
            saveasfile = new RoutedUICommand("Save As", "SaveAsFile", typeof(MyCommands));
            //Bind  Key
            saveasfile.InputGestures.Add(new KeyGesture(Key.F12, ModifierKeys.None));

            //Constructor
            newdirectory = new RoutedUICommand("New Directory", "newdirectory", typeof(MyCommands));
            //Bind  Key
            newdirectory.InputGestures.Add(new KeyGesture(Key.N, ModifierKeys.Control | ModifierKeys.Shift));

            //Constructor
            undo = new RoutedUICommand("Undo", "undo", typeof(MyCommands));
            //Bind  Key
            undo.InputGestures.Add(new KeyGesture(Key.Z, ModifierKeys.Control));

            //Constructor
            redo = new RoutedUICommand("Redo", "redo", typeof(MyCommands));
            //Bind  Key
            redo.InputGestures.Add(new KeyGesture(Key.Y, ModifierKeys.Control));

            //Constructor
            copy = new RoutedUICommand("Copy", "Copy", typeof(MyCommands));
            //Bind  Key
            copy.InputGestures.Add(new KeyGesture(Key.C, ModifierKeys.Control));

            //Constructor
            paste = new RoutedUICommand("Paste", "Paste", typeof(MyCommands));
            //Bind  Key
            paste.InputGestures.Add(new KeyGesture(Key.V, ModifierKeys.Control));

            //Constructor
            cut = new RoutedUICommand("Cut", "Cut", typeof(MyCommands));
            //Bind  Key
            cut.InputGestures.Add(new KeyGesture(Key.X, ModifierKeys.Control));

            //Constructor
            selectall = new RoutedUICommand("Select all", "selectall", typeof(MyCommands));
            //Bind  Key
            selectall.InputGestures.Add(new KeyGesture(Key.A, ModifierKeys.Control));

            //Constructor
            find = new RoutedUICommand("Find", "find", typeof(MyCommands));
            //Bind  Key
            find.InputGestures.Add(new KeyGesture(Key.F, ModifierKeys.Control));

            //Constructor
            findAgain = new RoutedUICommand("Find again", "find again", typeof(MyCommands));
            //Bind  Key
            findAgain.InputGestures.Add(new KeyGesture(Key.F3, ModifierKeys.None));

            //Constructor
            fullscreen = new RoutedUICommand("fullscreen", "fullscreen", typeof(MyCommands));
            //Bind  Key
            fullscreen.InputGestures.Add(new KeyGesture(Key.F,
                ModifierKeys.Control | ModifierKeys.Shift));

            //Constructor
            darkmodus = new RoutedUICommand("darkmodus", "darkmodus", typeof(MyCommands));
            //Constructor
            lightmodus = new RoutedUICommand("lightmodus", "lightmodus", typeof(MyCommands));

            //Constructor
            deleteTab = new RoutedUICommand("Remove the aktual file/register", "deleteTab", typeof(MyCommands));

            //Constructor
            standardProfi = new RoutedUICommand("Standard / Profiview", "standardprofi", typeof(MyCommands));

            //Constructor
            start = new RoutedUICommand("Start", "start", typeof(MyCommands));
            //Bind  Key
            start.InputGestures.Add(new KeyGesture(Key.F5, ModifierKeys.None));

            //Constructor
            startDebug = new RoutedUICommand("Start", "start", typeof(MyCommands));
            //Bind  Key
            startDebug.InputGestures.Add(new KeyGesture(Key.F5, ModifierKeys.Control));

            //Constructor
            startconsole = new RoutedUICommand("Start Konsole", "start console", typeof(MyCommands));
            //Bind  Key
            startconsole.InputGestures.Add(new KeyGesture(Key.F9, ModifierKeys.None));

            //Constructor
            playground = new RoutedUICommand("Playground", "playground", typeof(MyCommands));

            //Constructor
            close = new RoutedUICommand("Close", "close", typeof(MyCommands));

            //Constructor
            optionen = new RoutedUICommand("Options", "options", typeof(MyCommands));

            //Constructor
            help = new RoutedUICommand("Help", "help", typeof(MyCommands));

            //Bind  Key
            help.InputGestures.Add(new KeyGesture(Key.F1, ModifierKeys.None));

            //Constructor
            progInfo = new RoutedUICommand("Program-Info", "progInfo", typeof(MyCommands));

            //Constructor
            closeRegister = new RoutedUICommand("Close Register", "closeRegister", typeof(MyCommands));
            //Bind  Key
            closeRegister.InputGestures.Add(new KeyGesture(Key.F4, ModifierKeys.Control));

            //Constructor
            register2Left = new RoutedUICommand("Register 2 left", "register2Left", typeof(MyCommands));
            //Bind  Key
            register2Left.InputGestures.Add(new KeyGesture(Key.L, ModifierKeys.Control));

            //Constructor
            register2Right = new RoutedUICommand("Register 2 right", "register2Right", typeof(MyCommands));
            //Bind  Key
            register2Right.InputGestures.Add(new KeyGesture(Key.R, ModifierKeys.Control));

            //Constructor
            notepad = new RoutedUICommand("Notepad", "notepad", typeof(MyCommands));
            //Bind  Key
            notepad.InputGestures.Add(new KeyGesture(Key.N, ModifierKeys.Alt));

            //Constructor
            editor2Notepad = new RoutedUICommand("Show Python-File in Notepad ", "editor2Notepad", typeof(MyCommands));
            //Bind  Key
            editor2Notepad.InputGestures.Add(new KeyGesture(Key.E, ModifierKeys.Control));
        }

        //Define the Command Property
        public static RoutedUICommand Copy { get => copy; }
        /// <summary>
        /// Copy, Paste and Cut are instances of this class with the usual Ctrl+C, Ctrl+V and Ctrl+X
        /// gestures. A handler bound to ApplicationCommands.Copy and the like does not receive
        /// them.
        /// </summary>
        public static RoutedUICommand Paste { get => paste; }
        public static RoutedUICommand Cut { get => cut; }
        /// <summary>
        /// Its display text speaks of removing the current file or register. It has no gesture,
        /// while CloseRegister has Ctrl+F4.
        /// </summary>
        public static RoutedUICommand DeleteTab { get => deleteTab; }
        /// <summary>
        /// Ctrl+Shift+N, next to Newfile's Ctrl+N.
        /// </summary>
        public static RoutedUICommand Newdirectory { get => newdirectory; }
        public static RoutedUICommand Newfile { get => newfile; }
        public static RoutedUICommand Openfile { get => openfile; }
        /// <summary>
        /// Savefile is Ctrl+S and SaveAll adds Shift; SaveAsfile is plain F12.
        /// </summary>
        public static RoutedUICommand Savefile { get => savefile; }
        public static RoutedUICommand SaveAll { get => saveAll; }
        public static RoutedUICommand SaveAsfile { get => saveasfile; }
        /// <summary>
        /// Undo on Ctrl+Z and Redo on Ctrl+Y are this class's own instances, distinct from
        /// ApplicationCommands like Copy.
        /// </summary>
        public static RoutedUICommand Undo { get => undo; }
        public static RoutedUICommand Redo { get => redo; }
        /// <summary>
        /// Ctrl+A.
        /// </summary>
        public static RoutedUICommand Selectall { get => selectall; }
        /// <summary>
        /// Find is Ctrl+F, FindAgain is plain F3 and Fullscreen is Ctrl+Shift+F.
        /// </summary>
        public static RoutedUICommand Find { get => find; }
        public static RoutedUICommand FindAgain { get => findAgain; }
        public static RoutedUICommand Fullscreen { get => fullscreen; }
        /// <summary>
        /// Close, StandardProfi, Optionen and ProgInfo have no gesture in this class.
        /// </summary>
        public static RoutedUICommand Close { get => close; }
        public static RoutedUICommand StandardProfi { get => standardProfi; }
        public static RoutedUICommand Optionen { get => optionen; }
        /// <summary>
        /// Plain F1.
        /// </summary>
        public static RoutedUICommand Help { get => help; }
        public static RoutedUICommand ProgInfo { get => progInfo; }
        /// <summary>
        /// Two separate commands without gestures, one per mode.
        /// </summary>
        public static RoutedUICommand DarkModus { get => darkmodus; }
        public static RoutedUICommand LightModus { get => lightmodus; }
        /// <summary>
        /// Start (F5) and StartDebug (Ctrl+F5) share the display text "Start" and the name "start".
        /// Name or Text cannot tell them apart, so compare the instances.
        /// </summary>
        public static RoutedUICommand Start { get => start; }
        public static RoutedUICommand StartDebug { get => startDebug; }
        /// <summary>
        /// Plain F9; display text "Start Konsole".
        /// </summary>
        public static RoutedUICommand StartConsole { get => startconsole; }
        public static RoutedUICommand Playground { get => playground; }
        /// <summary>
        /// Ctrl+F4.
        /// </summary>
        public static RoutedUICommand CloseRegister { get => closeRegister; }
        /// <summary>
        /// Register2Left is Ctrl+L and Register2Right is Ctrl+R.
        /// </summary>
        public static RoutedUICommand Register2Left { get => register2Left; }
        public static RoutedUICommand Register2Right { get => register2Right; }
        /// <summary>
        /// Notepad is Alt+N and Editor2Notepad is Ctrl+E.
        /// </summary>
        public static RoutedUICommand Notepad { get => notepad; }
        public static RoutedUICommand Editor2Notepad { get => editor2Notepad; }

        /// <summary>
        /// Backing fields are assigned once in the static constructor and never reassigned in this
        /// class. Only the getters above expose them.
        /// </summary>
        private static RoutedUICommand openfile;
        private static RoutedUICommand savefile;
        private static RoutedUICommand saveAll;
        private static RoutedUICommand saveasfile;
        private static RoutedUICommand newfile;
        private static RoutedUICommand newdirectory;
        private static RoutedUICommand undo;
        private static RoutedUICommand redo;
        private static RoutedUICommand copy;
        private static RoutedUICommand paste;
        private static RoutedUICommand cut;
        private static RoutedUICommand selectall;
        private static RoutedUICommand deleteTab;
        private static RoutedUICommand find;
        private static RoutedUICommand findAgain;
        private static RoutedUICommand fullscreen;
        private static RoutedUICommand close;
        private static RoutedUICommand standardProfi;
        private static RoutedUICommand start;
        private static RoutedUICommand startDebug;
        private static RoutedUICommand startconsole;
        private static RoutedUICommand playground;
        private static RoutedUICommand optionen;
        private static RoutedUICommand help;
        private static RoutedUICommand progInfo;
        private static RoutedUICommand darkmodus;
        private static RoutedUICommand lightmodus;
        private static RoutedUICommand closeRegister;
        private static RoutedUICommand register2Left;
        private static RoutedUICommand register2Right;
        private static RoutedUICommand notepad;
        private static RoutedUICommand editor2Notepad;
    }
}
