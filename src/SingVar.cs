/*
 * Holds the editor's settings as static state and keeps them in the Windows registry under
 * C_REG_ADR, reading and writing through the Basis helpers. The static constructor runs once,
 * before any member is first used, and lays stored values over the field defaults; when a stored
 * value is missing or fails a check, the default stays. Each property setter that accepts its
 * value writes it to the registry at once, so a change made through a property survives the next
 * start. The colour and console setters also write an "is…" flag, which the constructor checks
 * before it loads that group. The tab index also drives Konst.C_TAB, while the search fields live
 * only in memory.
 */
using System;
using Microsoft.Win32;
using System.IO;

namespace PythonRtf
{
    /// <summary>
    /// All settings sit in static fields, so every caller reads and changes the same values, and a
    /// change made through a property is saved at the same moment it becomes visible.
    /// </summary>
    public class SingVar
    {
        /// <summary>
        /// Windows-Registry Pfad
        /// </summary>
        public static string C_REG_ADR = @"SOFTWARE\EXAMPLESOFT\Python";
        /// <summary>
        /// Name für eine neue noch nicht gespeicherte Datei
        /// </summary>
        public static string C_NONAME = "noname";

        private static SingVar instance = new SingVar();

        private static bool bSetting = false;

        /// <summary>
        /// These four search-and-replace values are plain public fields with no registry write
        /// behind them, so each run starts with an empty string or false and they last only for the
        /// process.
        /// </summary>
        public static string search = "";
        public static bool ignoreCase = false;
        public static bool wholeword = false;
        public static string replace = "";

        /// <summary>
        /// The static constructor replaces all three path fields. lastPath and pythonDataPath
        /// become the current directory when no stored directory exists, and pythonProgram becomes
        /// empty when the stored file is gone.
        /// </summary>
        private static string lastPath = "";
        private static string pythonProgram = "";
        private static string pythonDataPath = "";

        /// <summary>
        /// The default font, kept at startup when the registry returns an empty name.
        /// </summary>
        private static string fontfamily = "Consolas";

        /// <summary>
        /// An index into Konst.C_TABS; the TabNr setter and setTabnr keep it between 0 and
        /// C_TABS.Length - 1.
        /// </summary>
        private static int iTabNr = 0;

        /// <summary>
        /// The colour fields form RGB triples whose channels are set one at a time. The defaults
        /// 0,0,0 for text and 255,255,255 for background give black on white until the registry
        /// holds other values.
        /// </summary>
        private static int fontcolorRed = 0;
        private static int fontcolorGreen = 0;
        private static int fontcolorBlue = 0;

        private static int bgcolorRed = 255;
        private static int bgcolorGreen = 255;
        private static int bgcolorBlue = 255;

        /// <summary>
        /// Each triple from here on keeps its default unless the registry carries the Red "is" flag
        /// of that group; for example, 240,240,240 stays a light grey background when that flag is
        /// absent.
        /// </summary>
        private static int fontcolordialogBackgroundRed = 240;
        private static int fontcolordialogBackgroundGreen = 240;
        private static int fontcolordialogBackgroundBlue = 240;

        private static int lineNumberColordialogForegroundRed = 44;
        private static int lineNumberColordialogForegroundGreen = 160;
        private static int lineNumberColordialogForegroundBlue = 204;

        private static int htmlColordialogForegroundRed = 0;
        private static int htmlColordialogForegroundGreen = 0;
        private static int htmlColordialogForegroundBlue = 255;

        private static int normalTextColordialogForegroundRed = 0;
        private static int normalTextColordialogForegroundGreen = 128;
        private static int normalTextColordialogForegroundBlue = 64;

        private static int specialCharactersColordialogForegroundRed = 255;
        private static int specialCharactersColordialogForegroundGreen = 0;
        private static int specialCharactersColordialogForegroundBlue = 0;

        private static int commentColordialogForegroundRed = 183;
        private static int commentColordialogForegroundGreen = 60;
        private static int commentColordialogForegroundBlue = 0;

        /// <summary>
        /// This value is saved together with its own flag, so the constructor replaces the default
        /// true only once a value has been stored.
        /// </summary>
        private static bool colorEditorAktualiserung = true;

        /// <summary>
        /// Console colour indices, kept by the setters within 0..15; foreground starts at 0 and
        /// background at 15.
        /// </summary>
        private static int consoleForeground = 0;
        private static int consoleBackground = 15;

        private static bool bWordWrap = false;

        /// <summary>
        /// The setter stores any string without a check. Only the static constructor tests that the
        /// directory exists, so a path that later vanishes is caught at the next start.
        /// </summary>
        public static string LastPath
        {
            get { return SingVar.lastPath; }
            set
            {
                SingVar.lastPath = value;
                Basis.WriteRegString(C_REG_ADR, "lastPath", lastPath);
            }
        }

        /// <summary>
        /// The setter stores the path unchecked; the constructor clears it at the next start if the
        /// file is no longer there.
        /// </summary>
        public static string PythonProgram
        {
            get { return SingVar.pythonProgram; }
            set
            {
                SingVar.pythonProgram = value;
                Basis.WriteRegString(C_REG_ADR, "pythonProgram", pythonProgram);
            }
        }

        public static string PythonDataPath
        {
            get { return SingVar.pythonDataPath; }
            set
            {
                SingVar.pythonDataPath = value;
                Basis.WriteRegString(C_REG_ADR, "pythonDataPath", pythonDataPath);
            }
        }

        /// <summary>
        /// An empty name set here is written as it is. At the next start the constructor ignores it
        /// and keeps Consolas.
        /// </summary>
        public static string Fontfamily
        {
            get { return SingVar.fontfamily; }
            set
            {
                SingVar.fontfamily = value;
                Basis.WriteRegString(C_REG_ADR, "fontfamily", fontfamily);
            }
        }

        /// <summary>
        /// An index outside Konst.C_TABS is dropped without any effect: the field, the registry and
        /// the tab stay as they were. For example, with three entries, setting 3 changes nothing,
        /// while setting 2 stores 2 and makes Konst.C_TAB equal C_TABS[2].
        /// </summary>
        public static int TabNr
        {
            get { return SingVar.iTabNr; }
            set
            {
                if (value >= 0 && value < Konst.C_TABS.Length)
                {
                    SingVar.iTabNr = value;
                    Basis.WriteRegInt(C_REG_ADR, "iTabNr", iTabNr);
                    // This runs after the registry write, so Konst.C_TAB follows the new index at
                    // once.
                    setTabnr();
                }
            }
        }

        /// <summary>
        /// Copies the selected entry of Konst.C_TABS into Konst.C_TAB. An index out of range is
        /// reset to 0 in memory only, with no registry write, so a bad stored index is reset again
        /// at every start. The fallback reads position 0, so C_TABS needs at least one entry.
        /// </summary>
        private static void setTabnr()
        {
            if (SingVar.iTabNr >= 0 && SingVar.iTabNr < Konst.C_TABS.Length)
            {
                Konst.C_TAB = Konst.C_TABS[SingVar.iTabNr];
            }
            else
            {
                SingVar.iTabNr = 0;
                Konst.C_TAB = Konst.C_TABS[0];
            }
        }

        /// <summary>
        /// The three font colour setters share the flag isSetFontColor, so setting any one channel
        /// makes the constructor read all three channels at the next start.
        /// </summary>
        public static int FontcolorRed
        {
            get { return SingVar.fontcolorRed; }
            set
            {
                SingVar.fontcolorRed = value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolorRed", fontcolorRed);
                Basis.WriteRegBool(C_REG_ADR, "isSetFontColor", true);
            }
        }

        public static int FontcolorGreen
        {
            get { return SingVar.fontcolorGreen; }
            set
            {
                SingVar.fontcolorGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolorGreen", fontcolorGreen);
                Basis.WriteRegBool(C_REG_ADR, "isSetFontColor", true);
            }
        }

        public static int FontcolorBlue
        {
            get { return SingVar.fontcolorBlue; }
            set
            {
                SingVar.fontcolorBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolorBlue", fontcolorBlue);
                Basis.WriteRegBool(C_REG_ADR, "isSetFontColor", true);
            }
        }


        /// <summary>
        /// The background setters share the flag isSetBGColor in the same way as the font colour
        /// setters: one channel set is enough for all three to be loaded at startup.
        /// </summary>
        public static int BGcolorRed
        {
            get { return SingVar.bgcolorRed; }
            set
            {
                SingVar.bgcolorRed = value;
                Basis.WriteRegInt(C_REG_ADR, "bgcolorRed", bgcolorRed);
                Basis.WriteRegBool(C_REG_ADR, "isSetBGColor", true);
            }
        }

        public static int BGcolorGreen
        {
            get { return SingVar.bgcolorGreen; }
            set
            {
                SingVar.bgcolorGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "bgcolorGreen", bgcolorGreen);
                Basis.WriteRegBool(C_REG_ADR, "isSetBGColor", true);
            }
        }

        public static int BGcolorBlue
        {
            get { return SingVar.bgcolorBlue; }
            set
            {
                SingVar.bgcolorBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "bgcolorBlue", bgcolorBlue);
                Basis.WriteRegBool(C_REG_ADR, "isSetBGColor", true);
            }
        }

        /// <summary>
        /// Each dialog colour setter writes a flag named after its own channel. The constructor,
        /// however, checks only the Red flag of a group before it reads Red, Green and Blue
        /// together.
        /// </summary>
        public static int FontcolordialogBackgroundRed
        {
            get { return SingVar.fontcolordialogBackgroundRed; }
            set
            {
                SingVar.fontcolordialogBackgroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolordialogBackgroundRed", fontcolordialogBackgroundRed);
                Basis.WriteRegBool(C_REG_ADR, "isfontcolordialogBackgroundRed", true); 
            }
        }

        public static int FontcolordialogBackgroundGreen
        {
            get { return SingVar.fontcolordialogBackgroundGreen; }
            set
            {
                SingVar.fontcolordialogBackgroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolordialogBackgroundGreen", fontcolordialogBackgroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "isfontcolordialogBackgroundGreen", true);
            }
        }

        public static int FontcolordialogBackgroundBlue
        {
            get { return SingVar.fontcolordialogBackgroundBlue; }
            set
            {
                SingVar.fontcolordialogBackgroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "fontcolordialogBackgroundBlue", fontcolordialogBackgroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "isfontcolordialogBackgroundBlue", true);
            }
        }

        public static int LineNumberColordialogForegroundRed
        {
            get { return SingVar.lineNumberColordialogForegroundRed; }
            set
            {
                SingVar.lineNumberColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "lineNumberColordialogForegroundRed", lineNumberColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "islineNumberColordialogForegroundRed", true);
            }
        }

        public static int LineNumberColordialogForegroundGreen
        {
            get { return SingVar.lineNumberColordialogForegroundGreen; }
            set
            {
                SingVar.lineNumberColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "lineNumberColordialogForegroundGreen", lineNumberColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "islineNumberColordialogForegroundGreen", true);
            }
        }

        public static int LineNumberColordialogForegroundBlue
        {
            get { return SingVar.lineNumberColordialogForegroundBlue; }
            set
            {
                SingVar.lineNumberColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "lineNumberColordialogForegroundBlue", lineNumberColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "islineNumberColordialogForegroundBlue", true);
            }
        }

        public static int HtmlColordialogForegroundRed
        {
            get { return SingVar.htmlColordialogForegroundRed; }
            set
            {
                SingVar.htmlColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "htmlColordialogForegroundRed", htmlColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "ishtmlColordialogForegroundRed", true);
            }
        }

        public static int HtmlColordialogForegroundGreen
        {
            get { return SingVar.htmlColordialogForegroundGreen; }
            set
            {
                SingVar.htmlColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "htmlColordialogForegroundGreen", htmlColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "ishtmlColordialogForegroundGreen", true);
            }
        }

        public static int HtmlColordialogForegroundBlue
        {
            get { return SingVar.htmlColordialogForegroundBlue; }
            set
            {
                SingVar.htmlColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "htmlColordialogForegroundBlue", htmlColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "ishtmlColordialogForegroundBlue", true);
            }
        }

        public static int NormalTextColordialogForegroundRed
        {
            get { return SingVar.normalTextColordialogForegroundRed; }
            set
            {
                SingVar.normalTextColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "normalTextColordialogForegroundRed", normalTextColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "isnormalTextColordialogForegroundRed", true);
            }
        }

        public static int NormalTextColordialogForegroundGreen
        {
            get { return SingVar.normalTextColordialogForegroundGreen; }
            set
            {
                SingVar.normalTextColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "normalTextColordialogForegroundGreen", normalTextColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "isnormalTextColordialogForegroundGreen", true);
            }
        }

        public static int NormalTextColordialogForegroundBlue
        {
            get { return SingVar.normalTextColordialogForegroundBlue; }
            set
            {
                SingVar.normalTextColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "normalTextColordialogForegroundBlue", normalTextColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "isnormalTextColordialogForegroundBlue", true);
            }
        }

        public static int SpecialCharactersColordialogForegroundRed
        {
            get { return SingVar.specialCharactersColordialogForegroundRed; }
            set
            {
                SingVar.specialCharactersColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "specialCharactersColordialogForegroundRed", specialCharactersColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "isspecialCharactersColordialogForegroundRed", true);
            }
        }

        public static int SpecialCharactersColordialogForegroundGreen
        {
            get { return SingVar.specialCharactersColordialogForegroundGreen; }
            set
            {
                SingVar.specialCharactersColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "specialCharactersColordialogForegroundGreen", specialCharactersColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "isspecialCharactersColordialogForegroundGreen", true);
            }
        }

        public static int SpecialCharactersColordialogForegroundBlue
        {
            get { return SingVar.specialCharactersColordialogForegroundBlue; }
            set
            {
                SingVar.specialCharactersColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "specialCharactersColordialogForegroundBlue", specialCharactersColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "isspecialCharactersColordialogForegroundBlue", true);
            }
        }

        public static int CommentColordialogForegroundRed
        {
            get { return SingVar.commentColordialogForegroundRed; }
            set
            {
                SingVar.commentColordialogForegroundRed = value;
                Basis.WriteRegInt(C_REG_ADR, "commentColordialogForegroundRed", commentColordialogForegroundRed);
                Basis.WriteRegBool(C_REG_ADR, "iscommentColordialogForegroundRed", true);
            }
        }

        public static int CommentColordialogForegroundGreen
        {
            get { return SingVar.commentColordialogForegroundGreen; }
            set
            {
                SingVar.commentColordialogForegroundGreen = value;
                Basis.WriteRegInt(C_REG_ADR, "commentColordialogForegroundGreen", commentColordialogForegroundGreen);
                Basis.WriteRegBool(C_REG_ADR, "iscommentColordialogForegroundGreen", true);
            }
        }

        public static int CommentColordialogForegroundBlue
        {
            get { return SingVar.commentColordialogForegroundBlue; }
            set
            {
                SingVar.commentColordialogForegroundBlue = value;
                Basis.WriteRegInt(C_REG_ADR, "commentColordialogForegroundBlue", commentColordialogForegroundBlue);
                Basis.WriteRegBool(C_REG_ADR, "iscommentColordialogForegroundBlue", true);
            }
        }

        /// <summary>
        /// The setter writes the value and then its flag. The constructor reads the value back only
        /// while that flag is set.
        /// </summary>
        public static bool ColorEditorAktualiserung
        {
            get { return SingVar.colorEditorAktualiserung; }
            set
            {
                SingVar.colorEditorAktualiserung = value;
                Basis.WriteRegBool(C_REG_ADR, "colorEditorAktualiserung", colorEditorAktualiserung);
                Basis.WriteRegBool(C_REG_ADR, "iscolorEditorAktualiserung", true);
            }
        }

        /// <summary>
        /// Values outside 0..15 are ignored: -1 or 16 changes nothing and writes nothing, while 7
        /// is stored along with the flag isconsoleForeground.
        /// </summary>
        public static int ConsoleForeground
        {
            get { return SingVar.consoleForeground; }
            set
            {
                if (value >= 0 && value <= 15)
                { 
                    SingVar.consoleForeground = value;
                    Basis.WriteRegInt(C_REG_ADR, "consoleForeground", consoleForeground);
                    Basis.WriteRegBool(C_REG_ADR, "isconsoleForeground", true);
                }
            }
        }

        /// <summary>
        /// Follows the same 0..15 rule as ConsoleForeground, with its own flag isconsoleBackground.
        /// </summary>
        public static int ConsoleBackground
        {
            get { return SingVar.consoleBackground; }
            set
            {
                if (value >= 0 && value <= 15)
                {
                    SingVar.consoleBackground = value;
                    Basis.WriteRegInt(C_REG_ADR, "consoleBackground", consoleBackground);
                    Basis.WriteRegBool(C_REG_ADR, "isconsoleBackground", true);
                }
            }
        }


        /// <summary>
        /// Runs once, before the first access to any member of SingVar and after all field
        /// initializers. Every default above is therefore already in place and is overwritten only
        /// where the registry supplies a value. The order of the groups does not matter, except
        /// that setTabnr must follow the read of iTabNr.
        /// </summary>
        static SingVar()
        {

            bSetting = Basis.ReadRegBool(C_REG_ADR, "bSetting");

            lastPath = Basis.ReadRegString(C_REG_ADR, "lastPath");
            // A stored directory that no longer exists falls back to the process's current
            // directory. The fallback is not written back, so the registry keeps the old path
            // until LastPath is set.
            if (lastPath.Length == 0 || !Directory.Exists(lastPath))
            {
                lastPath = System.Environment.CurrentDirectory;
            }

            pythonDataPath = Basis.ReadRegString(C_REG_ADR, "pythonDataPath");
            // Uses the same directory check and current-directory fallback as lastPath, also
            // without writing back.
            if (pythonDataPath.Length == 0 || !Directory.Exists(pythonDataPath))
            {
                pythonDataPath = System.Environment.CurrentDirectory;
            }


            pythonProgram = Basis.ReadRegString(C_REG_ADR, "pythonProgram");
            // A stored program file that no longer exists is cleared in memory only, so callers
            // see an empty path.
            if (pythonProgram.Length == 0 || !File.Exists(pythonProgram))
            {
                pythonProgram = "";
            }

            // The first two groups are assigned through their properties, so each value just read
            // is written straight back to the registry and its per-channel flags are set. The
            // later groups assign the fields directly and write nothing.
            if (Basis.ReadRegBool(C_REG_ADR, "isfontcolordialogBackgroundRed"))
            {
                FontcolordialogBackgroundRed = Basis.ReadRegInt(C_REG_ADR, "fontcolordialogBackgroundRed");
                FontcolordialogBackgroundGreen = Basis.ReadRegInt(C_REG_ADR, "fontcolordialogBackgroundGreen");
                FontcolordialogBackgroundBlue = Basis.ReadRegInt(C_REG_ADR, "fontcolordialogBackgroundBlue");
            }

            if (Basis.ReadRegBool(C_REG_ADR, "islineNumberColordialogForegroundRed"))
            {
                LineNumberColordialogForegroundRed = Basis.ReadRegInt(C_REG_ADR, "lineNumberColordialogForegroundRed");
                LineNumberColordialogForegroundGreen = Basis.ReadRegInt(C_REG_ADR, "lineNumberColordialogForegroundGreen");
                LineNumberColordialogForegroundBlue = Basis.ReadRegInt(C_REG_ADR, "lineNumberColordialogForegroundBlue");
            }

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
            // Without the flag the default true stays, because the stored value is not consulted
            // at all.
            if (Basis.ReadRegBool(C_REG_ADR, "iscolorEditorAktualiserung"))
            {
                colorEditorAktualiserung = Basis.ReadRegBool(C_REG_ADR, "colorEditorAktualiserung");
            }

            // Stored console values are taken as read, without the 0..15 check that the setters
            // apply.
            if (Basis.ReadRegBool(C_REG_ADR, "isconsoleForeground"))
            {
                consoleForeground = Basis.ReadRegInt(C_REG_ADR, "consoleForeground");
            }
            if (Basis.ReadRegBool(C_REG_ADR, "isconsoleBackground"))
            {
                consoleBackground = Basis.ReadRegInt(C_REG_ADR, "consoleBackground");
            }

            // An empty font family keeps the default "Consolas".
            string family = Basis.ReadRegString(C_REG_ADR, "fontfamily");
            if (family.Length > 0)
            {
                fontfamily = family;
            }

            // setTabnr switches Konst.C_TAB along, and falls back to entry 0 for an index out of
            // range.
            iTabNr = Basis.ReadRegInt(C_REG_ADR, "iTabNr");
            setTabnr();

            // Font and background colours are loaded last, each triple under its shared flag.
            // Without the flag, the black-on-white defaults from the field initializers remain.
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
        }
    }
}
