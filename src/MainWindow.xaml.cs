/*
 * Sets up and runs the main editor window. On load it binds the menu commands, applies the main
 * and editor font sizes read from the registry (falling back to 14 and 16), hides the file browser
 * and restores the saved window position. It then reopens the files that the registry lists, each
 * in its own tab. A 300 ms dispatcher timer refreshes the row and column labels from the selected
 * tab's editor and makes WPF re-check which commands are enabled. Helpers open a command prompt in
 * the active file's folder and keep exactly one font-size menu item checked.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Runtime.InteropServices;                  // kernel32.dll-Konsolenfenster

namespace PythonRtf
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, IMiddleware , ISetMainWindows, IDeleteTabExecuted, IParentSetRowColumnModify, IParentColorText
    {
        /// <summary>
        /// Fenstername und Pfad in der Registry
        /// </summary>
        private string windowname = "mainWindow";

        /// <summary>
        /// Schriftgröße des Hauptfensters
        /// </summary>
        private int mainfontsize;
        /// <summary>
        /// Fallback editor font size, set to 16 in Window_Loaded and used only when the registry
        /// key "fontsizeeditor" holds no positive value.
        /// </summary>
        private int editorfontsize;

        /// <summary>
        /// Summe der neuen noch nicht gesicherten Tabs
        /// </summary>
        private int tabnr;
        /// <summary>
        /// Counts timer ticks from 0 to 29 and then wraps, so one cycle spans 30 × 300 ms = 9
        /// seconds.
        /// </summary>
        private int timertick;

        /// <summary>
        /// Vollbild in oder aus?
        /// </summary>
        private bool isFullscreen;

        /// <summary>
        /// Konstruktor des Hauptfensters
        /// </summary>
        public MainWindow()
        {
            // The named XAML elements used below (tabcontrol, labelRow, labelColumn, fileList, the
            // font menu items) only exist after this call.
            InitializeComponent();
        }

        /// <summary>
        /// 1.6.2.7
        /// 
        /// Das Hauptfenster wird angezeigt und die Registryeinstellungen werden verwendent:
        /// 1. Schriftgröße
        /// 2. FileList wird initialisiert
        /// 3. Befehle werden definiert
        /// 4. Timer wird definiert
        /// 5. Fenstergröße und Position
        /// </summary>
        /// <param name="sender">Objekt</param>
        /// <param name="e">Event</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The defaults are assigned here, before the registry is read, because they serve as
            // fallbacks when the stored sizes are missing or not positive.
            mainfontsize = 14;
            editorfontsize = 16;

            //Befehle zuweisen
            CommandBindings.Add(new CommandBinding(MyCommands.Newfile, NewFileExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Openfile, OpenFileExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Newdirectory, NewdirectoryExecuted));
            // Bindings with CheckCanExecuted have their enabled state decided by that method; the
            // timer's requery every 300 ms keeps these menu items current as tabs open and close.
            CommandBindings.Add(new CommandBinding(MyCommands.Savefile, SaveExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.SaveAll, SaveAllExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.SaveAsfile, SaveAsExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Undo, UndoExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Redo, RedoExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Copy, CopyExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Paste, PasteExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Cut, CutExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Selectall, SelectallExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Find, FindExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.FindAgain, FindAgainExecuted, CheckCanExecuted));

            CommandBindings.Add(new CommandBinding(MyCommands.Fullscreen, FullscreenTextExecuted, CheckCanExecuted));
            // Bindings with only an Executed handler, such as the dark and light modes, stay
            // enabled whenever this window handles them.
            CommandBindings.Add(new CommandBinding(MyCommands.DarkModus, DarkModusExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.LightModus, LightModusExecuted));

            CommandBindings.Add(new CommandBinding(MyCommands.Close, CloseExecuted));

            CommandBindings.Add(new CommandBinding(MyCommands.Optionen, OptionsExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.ProgInfo, ProgInfoExecuted));

            CommandBindings.Add(new CommandBinding(MyCommands.CloseRegister, CloseRegisterExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Register2Left, Register2LeftExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Register2Right, Register2RightExecuted, CheckCanExecuted));

            CommandBindings.Add(new CommandBinding(MyCommands.Notepad, NotepadExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.Editor2Notepad, Editor2NotepadExecuted, CheckCanExecuted));

            CommandBindings.Add(new CommandBinding(MyCommands.Start, StartExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.StartDebug, StartDebugExecuted, CheckCanExecuted));
            CommandBindings.Add(new CommandBinding(MyCommands.StartConsole, StartConsoleExecuted, CheckCanExecuted));

            CommandBindings.Add(new CommandBinding(MyCommands.Playground, PlaygroundExecuted));

            CommandBindings.Add(new CommandBinding(MyCommands.StandardProfi, StandardProfiwrapExecuted));

            //manuelle Schriftgröße setzen das erste mal
            int fontsize = Basis.ReadRegInt(SingVar.C_REG_ADR, "mainfontsize");
            // For example, a stored value of 20 applies size 20, while a stored value of 0 or
            // below applies the default of 14.
            if (fontsize > 0)
            {
                setFontsizeRegistry(fontsize);
            }
            else
            {
                setFontsizeRegistry(mainfontsize);
            }

            // The editor size uses a separate registry key from the main size, so the two can
            // differ.
            fontsize = Basis.ReadRegInt(SingVar.C_REG_ADR, "fontsizeeditor");
            if (fontsize > 0)
            {
                setEditorFontsizeRegistry(fontsize);
            }
            else
            {
                setEditorFontsizeRegistry(editorfontsize);
            }

            //Timer
            fileList.init(this, this);
            // The window passes itself for both parameters, since it implements several of the
            // callback interfaces; the file browser starts hidden.
            fileList.setBrowserVisible(false);

            DispatcherTimer dispatcherTimer = new DispatcherTimer();
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            // DispatcherTimer raises Tick on the UI thread, so the handler can touch controls
            // directly.
            dispatcherTimer.Interval = TimeSpan.FromMilliseconds(300);
            dispatcherTimer.Start();

            //Fenstergröße und Position aus Registry setzen
            Basis.setWindowPositionFromRegistry(this, SingVar.C_REG_ADR, windowname);

            // Reopening files comes last, after the fonts, the file list and the window position
            // are in place.
            loadOldFiles();
        }

        /// <summary>
        /// Timer überprüft alle 300 ms,
        /// ob der iText-Editor neu gemalt werden muss.
        /// Oder ob die Befehle verfügbar sin oder gesperrt werden sollen.
        /// </summary>
        /// <param name="sender">Objekt</param>
        /// <param name="e">Event</param>
        void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            timertick++;
            // SelectedIndex is -1 when no tab is selected, so the bounds check also covers an
            // empty tab control.
            int i = tabcontrol.SelectedIndex;
            if (i >= 0 && i < tabcontrol.Items.Count)
            {
                // The cast requires every tab's content to be a MyTextBox; any other content would
                // throw an InvalidCastException on every tick.
                MyTextBox at = (MyTextBox)((TabItem)tabcontrol.Items[i]).Content;
                at.setLineNummer();
            }
            else
            {
                // With no selected tab, the labels show only their prefixes and no numbers.
                labelRow.Content = "Zl: ";
                labelColumn.Content = "Sp: ";
            }

            if (timertick >= 30)
            {
                timertick = 0;
            }

            // This forces WPF to rerun the CanExecute handlers, which would otherwise run only on
            // focus or input changes.
            CommandManager.InvalidateRequerySuggested();
        }

        public void setRowColumn(int row, int column)
        {
            // For example, row 12 and column 5 display as "Zl: 12" and "Sp: 5".
            labelRow.Content = "Zl: " + row;
            labelColumn.Content = "Sp: " + column;
        }

        /// <summary>
        /// 1.4.7.0
        /// 
        /// Lädt die alten gesicherten Files aus der Regstry und setzt dann die RichTextbox darauf an.
        /// </summary>
        private void loadOldFiles()
        {
            //Alle alten Dateien hinzufügen
            int i = Basis.ReadRegInt(SingVar.C_REG_ADR, "files");
            // The registry holds a count under "files" and paths under "file0" to "file{count-1}";
            // paths that no longer exist are skipped silently, so tab positions can differ from
            // the registry indexes.
            for (int x = 0; x < i; x++)
            {
                string filename = Basis.ReadRegString(SingVar.C_REG_ADR, "file" + x);
                if (File.Exists(filename))
                {
                    insertFile(filename);
                }
            }

            if (i > 0)
            {
                // The first tab is selected only when the registry listed at least one file.
                tabcontrol.SelectedIndex = 0;
            }
        }

        /* DLL einbindung */
        [DllImport("kernel32.dll", EntryPoint = "AllocConsole", CharSet = CharSet.Auto)]
        public static extern void AllocConsole();
        /// <summary>
        /// These kernel32 imports let the process create its own console window with AllocConsole
        /// and detach from it with FreeConsole.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "FreeConsole", CharSet = CharSet.Auto)]
        public static extern void FreeConsole();

        /// <summary>
        /// Setzt den Befehl cmd.exe im Arbeitsverzeichnis der Datei.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnDosEbene_Click(object sender, RoutedEventArgs e)
        {
            // When getActiveEditor returns null, the method does nothing.
            MyTextBox texteditor = getActiveEditor();
            if (texteditor != null)
            {
                // The file is saved first, so the shell works on the same content shown in the
                // editor.
                texteditor.saveFile();
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.Arguments = "";
                // An empty Filename marks a tab that was never saved; it has no folder, so the
                // process's current directory is used.
                if (texteditor.Filename.Equals(""))
                {
                    p.StartInfo.WorkingDirectory = Environment.CurrentDirectory;
                }
                else
                {
                    p.StartInfo.WorkingDirectory = Basis.getPath(texteditor.Filename);
                }

                // The shell is started without waiting, so it runs on its own alongside the
                // editor.
                p.Start();
            }
        }

        #region Schrifgröße Fontmenu Setzen
        /// <summary>
        /// Unchecks every main font-size item and then checks the clicked one, so they behave like
        /// a radio group; sender must be a MenuItem or the cast throws, and a new size item needs
        /// its own line here.
        /// </summary>
        private void clearFontMenues(object sender)
        {
            mnFont8pg.IsChecked = false;
            mnFont10pg.IsChecked = false;
            mnFont12pg.IsChecked = false;
            mnFont14pg.IsChecked = false;
            mnFont16pg.IsChecked = false;
            mnFont18pg.IsChecked = false;
            mnFont20pg.IsChecked = false;
            mnFont24pg.IsChecked = false;
            mnFont28pg.IsChecked = false;
            mnFont30pg.IsChecked = false;
            mnFont32pg.IsChecked = false;
            mnFont34pg.IsChecked = false;
            mnFont36pg.IsChecked = false;
            mnFont38pg.IsChecked = false;
            mnFont40pg.IsChecked = false;
            mnFont42pg.IsChecked = false;
            mnFont44pg.IsChecked = false;
            mnFont46pg.IsChecked = false;
            mnFont48pg.IsChecked = false;
            mnFont50pg.IsChecked = false;
            mnFont52pg.IsChecked = false;
            mnFont54pg.IsChecked = false;
            mnFont56pg.IsChecked = false;
            mnFont58pg.IsChecked = false;
            ((MenuItem)sender).IsChecked = true;
        }

        /// <summary>
        /// Does the same for the editor font-size items, which form a separate group from the main
        /// window sizes.
        /// </summary>
        private void clearFontEditorMenues(object sender)
        {
            mnFontEditor8pg.IsChecked = false;
            mnFontEditor10pg.IsChecked = false;
            mnFontEditor12pg.IsChecked = false;
            mnFontEditor14pg.IsChecked = false;
            mnFontEditor16pg.IsChecked = false;
            mnFontEditor18pg.IsChecked = false;
            mnFontEditor20pg.IsChecked = false;
            mnFontEditor24pg.IsChecked = false;
            mnFontEditor28pg.IsChecked = false;
            mnFontEditor30pg.IsChecked = false;
            mnFontEditor32pg.IsChecked = false;
            mnFontEditor34pg.IsChecked = false;
            mnFontEditor36pg.IsChecked = false;
            mnFontEditor38pg.IsChecked = false;
            mnFontEditor40pg.IsChecked = false;
            mnFontEditor42pg.IsChecked = false;
            mnFontEditor44pg.IsChecked = false;
            mnFontEditor46pg.IsChecked = false;
            mnFontEditor48pg.IsChecked = false;
            mnFontEditor50pg.IsChecked = false;
            mnFontEditor52pg.IsChecked = false;
            mnFontEditor54pg.IsChecked = false;
            mnFontEditor56pg.IsChecked = false;
            mnFontEditor58pg.IsChecked = false;
            ((MenuItem)sender).IsChecked = true;
        }
        #endregion
    }
}
