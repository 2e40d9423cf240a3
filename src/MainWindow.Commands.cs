/*
 * Runs the main window's menu and toolbar commands for a tabbed Python editor: editor and window
 * font sizes, opening, saving, closing and reordering tabs, search, light and dark colors,
 * fullscreen, and starting the Python interpreter, Notepad or a console. Each tab is a MyTabItem
 * whose Content is a MyTextBox, and most commands reach the selected one through getActiveEditor
 * and do nothing when no tab is selected. The window fields editorfontsize, mainfontsize, tabnr
 * and isFullscreen and the static SingVar settings are shared by all these handlers. Saving
 * funnels through SaveExecuted and SaveAsExecuted, and commands that need a file name check
 * Filename afterwards to tell whether Save As was cancelled.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Controls;

namespace PythonRtf
{
    public partial class MainWindow : Window, IMiddleware, ISetMainWindows, IDeleteTabExecuted, IParentSetRowColumnModify, IParentColorText
    {
        /// <summary>
        /// Maps a size number to its editor font menu item, checks that item, hands it to
        /// clearFontEditorMenues as the click handler does with its sender, and applies the size.
        /// Only the sizes with a menu item do anything: 8 to 20 in steps of 2, then 24 and 28, then
        /// 30 to 58 in steps of 2. Any other value, such as 22 or 26, leaves the menus and the
        /// editor size unchanged. The tests are separate ifs, but at most one can match a given
        /// value.
        /// </summary>
        private void setEditorFontsizeRegistry(int fs)
        {
            // For example, fs = 14 skips this branch and the next two, checks mnFontEditor14pg,
            // and passes 14 on to setEditorFontsize, which also stores it in the registry.
            if (fs == 8)
            {
                mnFontEditor8pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor8pg);
                setEditorFontsize(8);
            }
            if (fs == 10)
            {
                mnFontEditor10pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor10pg);
                setEditorFontsize(10);
            }
            if (fs == 12)
            {
                mnFontEditor12pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor12pg);
                setEditorFontsize(12);
            }
            if (fs == 14)
            {
                mnFontEditor14pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor14pg);
                setEditorFontsize(14);
            }
            if (fs == 16)
            {
                mnFontEditor16pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor16pg);
                setEditorFontsize(16);
            }
            if (fs == 18)
            {
                mnFontEditor18pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor18pg);
                setEditorFontsize(18);
            }
            if (fs == 20)
            {
                mnFontEditor20pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor20pg);
                setEditorFontsize(20);
            }
            if (fs == 24)
            {
                mnFontEditor24pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor24pg);
                setEditorFontsize(24);
            }
            if (fs == 28)
            {
                mnFontEditor28pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor28pg);
                setEditorFontsize(28);
            }
            if (fs == 30)
            {
                mnFontEditor30pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor30pg);
                setEditorFontsize(30);
            }
            if (fs == 32)
            {
                mnFontEditor32pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor32pg);
                setEditorFontsize(32);
            }
            if (fs == 34)
            {
                mnFontEditor34pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor34pg);
                setEditorFontsize(34);
            }
            if (fs == 36)
            {
                mnFontEditor36pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor36pg);
                setEditorFontsize(36);
            }
            if (fs == 38)
            {
                mnFontEditor38pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor38pg);
                setEditorFontsize(38);
            }
            if (fs == 40)
            {
                mnFontEditor40pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor40pg);
                setEditorFontsize(40);
            }
            if (fs == 42)
            {
                mnFontEditor42pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor42pg);
                setEditorFontsize(42);
            }
            if (fs == 44)
            {
                mnFontEditor44pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor44pg);
                setEditorFontsize(44);
            }
            if (fs == 46)
            {
                mnFontEditor46pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor46pg);
                setEditorFontsize(46);
            }
            if (fs == 48)
            {
                mnFontEditor48pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor48pg);
                setEditorFontsize(48);
            }
            if (fs == 50)
            {
                mnFontEditor50pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor50pg);
                setEditorFontsize(50);
            }
            if (fs == 52)
            {
                mnFontEditor52pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor52pg);
                setEditorFontsize(52);
            }
            if (fs == 54)
            {
                mnFontEditor54pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor54pg);
                setEditorFontsize(54);
            }
            if (fs == 56)
            {
                mnFontEditor56pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor56pg);
                setEditorFontsize(56);
            }
            if (fs == 58)
            {
                mnFontEditor58pg.IsChecked = true;
                clearFontEditorMenues(mnFontEditor58pg);
                setEditorFontsize(58);
            }
        }

        /// <summary>
        /// Does for the window font what setEditorFontsizeRegistry does for the editor font. It
        /// uses the mnFont menu items and setFontsize, and accepts the same set of sizes. Any value
        /// without a menu item changes nothing.
        /// </summary>
        private void setFontsizeRegistry(int fs)
        {
            if (fs == 8)
            {
                mnFont8pg.IsChecked = true;
                clearFontMenues(mnFont8pg);
                setFontsize(8);
            }
            if (fs == 10)
            {
                mnFont10pg.IsChecked = true;
                clearFontMenues(mnFont10pg);
                setFontsize(10);
            }
            if (fs == 12)
            {
                mnFont12pg.IsChecked = true;
                clearFontMenues(mnFont12pg);
                setFontsize(12);
            }
            if (fs == 14)
            {
                mnFont14pg.IsChecked = true;
                clearFontMenues(mnFont14pg);
                setFontsize(14);
            }
            if (fs == 16)
            {
                mnFont16pg.IsChecked = true;
                clearFontMenues(mnFont16pg);
                setFontsize(16);
            }
            if (fs == 18)
            {
                mnFont18pg.IsChecked = true;
                clearFontMenues(mnFont18pg);
                setFontsize(18);
            }
            if (fs == 20)
            {
                mnFont20pg.IsChecked = true;
                clearFontMenues(mnFont20pg);
                setFontsize(20);
            }
            if (fs == 24)
            {
                mnFont24pg.IsChecked = true;
                clearFontMenues(mnFont24pg);
                setFontsize(24);
            }
            if (fs == 28)
            {
                mnFont28pg.IsChecked = true;
                clearFontMenues(mnFont28pg);
                setFontsize(28);
            }
            if (fs == 30)
            {
                mnFont30pg.IsChecked = true;
                clearFontMenues(mnFont30pg);
                setFontsize(30);
            }
            if (fs == 32)
            {
                mnFont32pg.IsChecked = true;
                clearFontMenues(mnFont32pg);
                setFontsize(32);
            }
            if (fs == 34)
            {
                mnFont34pg.IsChecked = true;
                clearFontMenues(mnFont34pg);
                setFontsize(34);
            }
            if (fs == 36)
            {
                mnFont36pg.IsChecked = true;
                clearFontMenues(mnFont36pg);
                setFontsize(36);
            }
            if (fs == 38)
            {
                mnFont38pg.IsChecked = true;
                clearFontMenues(mnFont38pg);
                setFontsize(38);
            }
            if (fs == 40)
            {
                mnFont40pg.IsChecked = true;
                clearFontMenues(mnFont40pg);
                setFontsize(40);
            }
            if (fs == 42)
            {
                mnFont42pg.IsChecked = true;
                clearFontMenues(mnFont42pg);
                setFontsize(42);
            }
            if (fs == 44)
            {
                mnFont44pg.IsChecked = true;
                clearFontMenues(mnFont44pg);
                setFontsize(44);
            }
            if (fs == 46)
            {
                mnFont46pg.IsChecked = true;
                clearFontMenues(mnFont46pg);
                setFontsize(46);
            }
            if (fs == 48)
            {
                mnFont48pg.IsChecked = true;
                clearFontMenues(mnFont48pg);
                setFontsize(48);
            }
            if (fs == 50)
            {
                mnFont50pg.IsChecked = true;
                clearFontMenues(mnFont50pg);
                setFontsize(50);
            }
            if (fs == 52)
            {
                mnFont52pg.IsChecked = true;
                clearFontMenues(mnFont52pg);
                setFontsize(52);
            }
            if (fs == 54)
            {
                mnFont54pg.IsChecked = true;
                clearFontMenues(mnFont54pg);
                setFontsize(54);
            }
            if (fs == 56)
            {
                mnFont56pg.IsChecked = true;
                clearFontMenues(mnFont56pg);
                setFontsize(56);
            }
            if (fs == 58)
            {
                mnFont58pg.IsChecked = true;
                clearFontMenues(mnFont58pg);
                setFontsize(58);
            }
        }

        /// <summary>
        /// Applies one editor font size to every open tab and remembers it for tabs opened later.
        /// insertFile2TabControl reads editorfontsize when it builds a new text box.
        /// </summary>
        private void setEditorFontsize(int size)
        {
            editorfontsize = size;
            // The size is persisted on every call, so choosing a size from the menu also makes it
            // the stored value.
            Basis.WriteRegInt(SingVar.C_REG_ADR, "fontsizeeditor", size);
            // Both the text box and its tab item get the size, so the editor text and the tab's
            // own font stay in step.
            foreach (MyTabItem m in tabcontrol.Items)
            {
                ((MyTextBox)m.Content).setFontsize(size);
                m.setFontsize(editorfontsize);
            }
        }

        /// <summary>
        /// Applies the window font size to the run buttons, the main menu, the toolbar and the file
        /// list. New tab headers take mainfontsize in insertFile2TabControl.
        /// </summary>
        private void setFontsize(int size)
        {
            mainfontsize = size;
            Basis.WriteRegInt(SingVar.C_REG_ADR, "mainfontsize", size);
            bnStart.FontSize = size;
            bnStartError.FontSize = size;
            bnStartConsole.FontSize = size;
            mainMenu.FontSize = size;
            toolbar1.FontSize = size;
            // The file list may not exist yet, for example if this runs before it is created, so
            // it is only updated when present.
            if (fileList != null) fileList.setFontsize(size);
        }

        /// <summary>
        /// Shared click handler for all window font menu items. The size comes from the item's Tag,
        /// and the clicked item is passed to clearFontMenues.
        /// </summary>
        private void mnFont_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            clearFontMenues(sender);
            // A Tag of "16" gives size 16. A Tag that is not a number makes Convert.ToInt32 throw.
            setFontsize(Convert.ToInt32(item.Tag));
        }

        /// <summary>
        /// Editor counterpart of mnFont_Click, reading the editor size from the clicked item's Tag.
        /// </summary>
        private void mnFontEditor_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            clearFontEditorMenues(sender);
            setEditorFontsize(Convert.ToInt32(item.Tag));
        }

        /// <summary>
        /// CanExecute handler for the commands bound to it. They are disabled while no tab is open.
        /// </summary>
        private void CheckCanExecuted(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = tabcontrol.Items.Count > 0;
        }

        /// <summary>
        /// The register is already open
        /// </summary>
        /// <param name="sFilename"></param>
        /// <returns></returns>
        private bool isLoadedinTabControl(string sFilename)
        {
            // Only a linear scan over the open tabs, comparing each editor's Filename with the
            // name asked for.
            foreach (TabItem register in tabcontrol.Items)
            {
                // The comparison ignores case, so "C:\Work\a.py" and "c:\work\A.PY" count as the
                // same file.
                if (((MyTextBox)register.Content).Filename.Equals(sFilename, StringComparison.CurrentCultureIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Opens a file in a new tab unless that file already has a tab. An empty name always makes
        /// a new, unnamed tab. A newly added tab becomes the selected one. When the file is already
        /// open, nothing is added and the selection is left as it was.
        /// </summary>
        public void insertFile(string filename)
        {
            int newIndex = -1;
            // An unnamed new file never counts as already open.
            if (filename.Length == 0 || !isLoadedinTabControl(filename))
            {
                insertFile2TabControl(filename);
                // The new tab is appended, so Count after the add is one past its index. For
                // example, with 3 tabs open Count becomes 4 and SelectedIndex is set to 3.
                newIndex = tabcontrol.Items.Count;
            }
            if (newIndex > -1)
            {
                tabcontrol.SelectedIndex = newIndex - 1;
            }
        }

        public void insertFile2TabControl(string filename)
        {
            // Builds one tab. ++tabnr gives each tab made here a number not used by an earlier
            // tab, and DeleteTabExecuted uses that number to find it.
            MyTabItem mytabitem = new MyTabItem(this, ++tabnr);
            mytabitem.Title = Basis.getFilename(filename);
            mytabitem.ToolTip = filename;
            mytabitem.setFontsize(mainfontsize);
            mytabitem.FontSize = mainfontsize;
            // The Modell is built on the tab item and handed to the text box, which links the
            // editor to its tab.
            Modell md = new Modell(mytabitem);
            MyTextBox mytextbox = new MyTextBox(this, 1, md);
            mytabitem.Content = mytextbox;
            // The tab is added to the control before the font is set and the file is loaded.
            tabcontrol.Items.Add(mytabitem);
            mytextbox.setFontsize(editorfontsize);
            mytextbox.loadFile(filename);
            // Reset after loading, so the load itself does not count as an unsaved change when the
            // tab is closed.
            mytextbox.Modified = false;
            mytabitem.FontSize = mainfontsize;
            mytabitem.Focus();
            // Applies the current editor size to all tabs again, the new one included, and
            // rewrites the stored size.
            setEditorFontsize(editorfontsize);
        }

        /// <summary>
        /// Starts Notepad with an empty document. The editor does not wait for it.
        /// </summary>
        private void NotepadExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            Process p1 = new Process();
            p1.StartInfo.FileName = "Notepad.exe";
            p1.StartInfo.Arguments = "";
            p1.Start();
        }

        private void Editor2NotepadExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
            {
                // Saves first, so Notepad opens the text currently in the editor rather than an
                // older copy on disk.
                mytextbox.saveFile();
                Process p1 = new Process();
                p1.StartInfo.FileName = "Notepad.exe";
                p1.StartInfo.Arguments = mytextbox.Filename;
                p1.Start();
            }
        }

        /// <summary>
        /// Reformats the selected editor after a change, but only while
        /// SingVar.ColorEditorAktualiserung is set. Otherwise it does nothing.
        /// </summary>
        public void editorIsModified()
        {
            if (SingVar.ColorEditorAktualiserung)
            {
                MyTextBox mytextbox = getActiveEditor();
                if (mytextbox != null) mytextbox.format();
            }
        }

        /// <summary>
        /// Start Python
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Runs the script without capturing its output, through mnStartPythonScript and
            // startPythonRun.
            mnStartPythonScript(false);
        }

        private void StartDebugExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Runs the script through startPythonError, which waits for it to end and shows
            // anything written to standard error.
            mnStartPythonScript(true);
        }

        private void StartConsoleExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Runs the selected script in a cmd console. A named file is saved first, and an
            // unnamed one goes through Save As.
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
            {
                if (mytextbox.Filename.Length > 0)
                    mytextbox.saveFile();
                else
                    SaveAsExecuted(null, null);
                // Tested again after saving: if Save As was cancelled the tab is still unnamed and
                // nothing is started.
                if (mytextbox.Filename.Length > 0)
                {
                    Process p1 = new Process();
                    // cmd's /t: option takes the background color digit, then the foreground
                    // digit. For example, ConsoleBackground 0 and ConsoleForeground 10 give "/t:0A
                    // ", green text on black.
                    String param = "/t:" + SingVar.ConsoleBackground.ToString("X") + SingVar.ConsoleForeground.ToString("X") + " ";
                    // /k keeps the console window open after the script ends, so its output and
                    // any traceback stay readable. The interpreter and the file name are quoted so
                    // paths with spaces stay whole, and the command once more, because cmd drops
                    // the outer quote pair after /k.
                    String command = param + "/k \"\"" + SingVar.PythonProgram + "\" \"" + mytextbox.Filename + "\"\"";
                    // Writes the full cmd command line to standard output.
                    Console.WriteLine(command);
                    // The console starts in the script's folder, so relative paths in the script
                    // resolve against that folder.
                    p1.StartInfo.WorkingDirectory = Basis.getPath(mytextbox.Filename);
                    p1.StartInfo.FileName = "cmd.exe";
                    p1.StartInfo.Arguments = command;
                    p1.Start();
                }
            }
        }

        /// <summary>
        /// Saves the selected editor, using Save As for an unnamed tab, then runs the file. withCMD
        /// true picks the error-capturing startPythonError, and false picks startPythonRun. Nothing
        /// runs when there is no selected tab or Save As was cancelled.
        /// </summary>
        private void mnStartPythonScript(bool withCMD)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
            {
                if (mytextbox.Filename.Length > 0)
                    mytextbox.saveFile();
                else
                    SaveAsExecuted(null, null);
                if (mytextbox.Filename.Length > 0)
                {
                    if (withCMD)
                    {
                        startPythonError(mytextbox.Filename);
                    }
                    else
                    {
                        startPythonRun(mytextbox.Filename);
                    }
                }
            }
        }

        /// <summary>
        /// Starts the configured interpreter with no script, which gives its interactive prompt.
        /// Shows a message instead when the configured path does not exist.
        /// </summary>
        private void PlaygroundExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (File.Exists(SingVar.PythonProgram))
            {
                Process p1 = new Process();
                // The path is quoted so an interpreter path with spaces stays one file name.
                p1.StartInfo.FileName = "\"" + SingVar.PythonProgram + "\"";
                p1.Start();
            }
            else
            {
                Basis.Message("Please select the python program", "Info");
            }
        }

        /// <summary>
        /// Starts the interpreter on the given script and returns at once without waiting.
        /// </summary>
        internal void startPythonRun(string filename)
        {
            if (File.Exists(SingVar.PythonProgram))
            {
                Process p = new Process();
                // The working directory is the script's folder, as in the other run commands.
                p.StartInfo.WorkingDirectory = Basis.getPath(filename);
                p.StartInfo.FileName = "\"" + SingVar.PythonProgram + "\"";
                p.StartInfo.Arguments = "\"" + filename + "\"";
                p.Start();
                String err = "";
                // The script runs on its own; Close only releases the handle, so the editor stays
                // responsive while the script runs.
                p.Close();
                if (err.Length > 0)
                {
                    WError werror = new WError(this, err);
                    werror.Show();
                }
            }
            else
            {
                Basis.Message("Please select the python program", "Info");
            }
        }

        /// <summary>
        /// Runs the script and blocks the calling thread until it ends, collecting everything it
        /// writes to standard error. Non-empty error text opens a WError window showing it.
        /// Standard output is not redirected.
        /// </summary>
        internal void startPythonError(string filename)
        {
            if (File.Exists(SingVar.PythonProgram))
            {
                Process p = new Process();
                // Redirecting a stream requires UseShellExecute to be false, so the process is
                // started directly rather than through the shell.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.WorkingDirectory = Basis.getPath(filename);
                p.StartInfo.FileName = "\"" + SingVar.PythonProgram + "\"";
                p.StartInfo.Arguments = "\"" + filename + "\"";
                p.Start();
                // ReadToEnd returns only when the script closes its error stream, normally at
                // exit. Reading before WaitForExit keeps a full error pipe from stalling both
                // processes.
                String err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                p.Close();
                // An empty string means the script wrote nothing to standard error, and then no
                // window is shown.
                if (err.Length > 0)
                {
                    WError werror = new WError(this, err);
                    werror.Show();
                }
            }
            else
            {
                Basis.Message("Please select the python program", "Info");
            }
        }

        /// <summary>
        /// Starts a script either in a cmd window that stays open (withCMD true) or directly,
        /// without waiting in either case.
        /// </summary>
        internal void startPython2(String filename, bool withCMD)
        {
            // Removes this file from the program folder before each start. File.Delete does not
            // throw when the file is missing.
            File.Delete(Basis.getProgPath() + "Compiler-Fehler");
            if (File.Exists(SingVar.PythonProgram))
            {
                Process p = new Process();
                // With cmd the script runs inside a console. Without it the interpreter is the
                // started process itself.
                if (withCMD)
                {
                    p.StartInfo.FileName = "cmd.exe";
                    // Both the interpreter and the script path are quoted, and the command once
                    // more, because cmd drops the outer quote pair after /k.
                    p.StartInfo.Arguments = "/k \"\"" + SingVar.PythonProgram + "\" \"" + filename + "\"\"";
                }
                else
                {
                    p.StartInfo.FileName = "\"" + SingVar.PythonProgram + "\"";
                    p.StartInfo.Arguments = "\"" + filename + "\"";
                }

                p.StartInfo.WorkingDirectory = Basis.getPath(filename);
                // The working directory is set for both branches before starting.
                p.Start();
            }
            else
            {
                Basis.Message("Please select the python program", "Info");
            }
        }

        /// <summary>
        /// Closes the selected tab, asking about unsaved changes first.
        /// </summary>
        private void CloseRegisterExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            int active = tabcontrol.SelectedIndex;
            // SelectedIndex is -1 when no tab is selected, and then nothing is closed.
            if (active >= 0)
            {
                TabItem register = (TabItem)tabcontrol.Items[active];
                MyTextBox mytextbox = (MyTextBox)register.Content;
                if (mytextbox.Modified)
                {
                    // Yes saves before closing (an unnamed tab through Save As, and it stays open
                    // when that is cancelled), No closes without saving, and Cancel keeps the tab
                    // open.
                    switch (Basis.readYesNoCancel("Save the changes?", "Close the programm"))
                    {
                        case MessageBoxResult.No: break;
                        // SaveExecuted acts on the selected tab, which here is the tab being
                        // closed.
                        case MessageBoxResult.Yes: SaveExecuted(null, null); if (mytextbox.Filename.Length == 0) return; break;
                        case MessageBoxResult.Cancel: return;
                    }
                }
                // Reached for an unmodified tab, for No, and for a Yes whose save left the tab
                // with a name.
                tabcontrol.Items.RemoveAt(active);
            }
        }

        /// <summary>
        /// Moves the selected tab one place to the left and keeps it selected with its editor
        /// focused.
        /// </summary>
        private void Register2LeftExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            int active = tabcontrol.SelectedIndex;
            // Index 0 cannot move left, and -1 means no selection, so both are skipped.
            if (active > 0)
            {
                TabItem register = (TabItem)tabcontrol.Items[active];
                // Removing and reinserting changes the selection, so it is set again afterwards.
                // With tabs A B C and C selected (index 2), the result is A C B with index 1
                // selected.
                tabcontrol.Items.RemoveAt(active);
                tabcontrol.Items.Insert(active - 1, register);
                tabcontrol.SelectedIndex = active - 1;
                register = (TabItem)tabcontrol.Items[active - 1];
                ((MyTextBox)register.Content).Focus();
            }
        }

        /// <summary>
        /// Moves the selected tab one place to the right, in the same steps as
        /// Register2LeftExecuted.
        /// </summary>
        private void Register2RightExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            int active = tabcontrol.SelectedIndex;
            // The last tab cannot move right. With 3 tabs, index 2 fails the test 2 < 2, while
            // index 1 moves to index 2.
            if (active < tabcontrol.Items.Count - 1)
            {
                TabItem register = (TabItem)tabcontrol.Items[active];
                tabcontrol.Items.RemoveAt(active);
                tabcontrol.Items.Insert(active + 1, register);
                tabcontrol.SelectedIndex = active + 1;
                register = (TabItem)tabcontrol.Items[active + 1];
                ((MyTextBox)register.Content).Focus();
            }
        }

        /// <summary>
        /// Adds an unnamed tab, which insertFile selects, then asks for a file name right away
        /// through Save As.
        /// </summary>
        private void NewFileExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            insertFile("");
            // If the dialog is cancelled the tab stays open and unnamed, and a later Save goes to
            // Save As again.
            SaveAsExecuted(null, null);
        }

        /// <summary>
        /// Folder creation is handled entirely by the file list.
        /// </summary>
        private void NewdirectoryExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            fileList.newFolder();
        }

        /// <summary>
        /// Opens one or more files chosen in a dialog, each in its own tab.
        /// </summary>
        private void OpenFileExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Python-Files (*.py)|*.py|All files (*.*)|*.*";
            // Filter index 1 is the first filter pair, so the dialog starts by showing only .py
            // files.
            ofd.FilterIndex = 1;
            ofd.DefaultExt = ".py";
            ofd.InitialDirectory = SingVar.PythonDataPath;
            ofd.Multiselect = true;
            ofd.RestoreDirectory = true;
            ofd.Title = "Open file(s)";
            bool? retcode = ofd.ShowDialog();
            if (retcode == true)
            {
                // Holding Shift replaces all open tabs instead of adding to them. Each is closed
                // as its X closes it, so a modified tab asks to be saved first.
                if (Keyboard.Modifiers.HasFlag(ModifierKeys.Shift))
                    for (int i = tabcontrol.Items.Count - 1; i >= 0; i--) DeleteTabExecuted(((MyTabItem)tabcontrol.Items[i]).Nr);

                // insertFile skips files that already have a tab, so choosing an open file adds no
                // tab.
                foreach (String s in ofd.FileNames)
                {
                    insertFile(s);
                    // Updated for each file, so after the loop LastPath is the last file's folder.
                    // SaveAsExecuted starts its dialog there.
                    SingVar.LastPath = Basis.getPath(s);
                }
            }
        }

        /// <summary>
        /// Calls saveFile and createColorText on every tab, whether or not it was modified. Unlike
        /// SaveExecuted, it does not send unnamed tabs to Save As.
        /// </summary>
        private void SaveAllExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (TabItem register in tabcontrol.Items)
            {
                MyTextBox mytextbox = (MyTextBox)register.Content;
                mytextbox.saveFile();
                mytextbox.createColorText();
            }
        }

        /// <summary>
        /// Saves the selected editor. A tab without a file name goes to Save As instead.
        /// </summary>
        private void SaveExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
            {
                // The name is read through the editor's Modell here.
                if (mytextbox.getModell().Filename.Length > 0)
                {
                    mytextbox.saveFile();
                    mytextbox.createColorText();
                }
                else
                    SaveAsExecuted(sender, e);
            }
        }

        /// <summary>
        /// Asks for a new file name for the selected editor and saves under it. Close, delete and
        /// run commands call this with null arguments and then check Filename to learn whether the
        /// user cancelled.
        /// </summary>
        private void SaveAsExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Save as";
            sfd.Filter = "Python files (*.py)|*.py|All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.DefaultExt = ".py";
            sfd.InitialDirectory = SingVar.LastPath;
            // A tab that already has a name pre-fills the dialog with its full path.
            if (mytextbox != null)
                if (mytextbox.Filename.Length > 0)
                {
                    sfd.FileName = mytextbox.Filename;
                }
            sfd.RestoreDirectory = true;
            // With RestoreDirectory set, the dialog puts the process's current directory back
            // after it closes.
            bool? retcode = sfd.ShowDialog();
            if (retcode == true)
            {
                if (mytextbox != null)
                {
                    // Filename is assigned before saveFile, so the save writes to the chosen path.
                    // On cancel, Filename keeps its old value, which may be empty.
                    mytextbox.Filename = sfd.FileName;
                    mytextbox.saveFile();
                    mytextbox.createColorText();
                }
            }
        }

        /// <summary>
        /// Returns the text box of the selected tab, or null when there are no tabs or none is
        /// selected. Every caller in this class checks for null.
        /// </summary>
        private MyTextBox getActiveEditor()
        {
            int active = tabcontrol.SelectedIndex;
            if (tabcontrol.Items.Count > 0 && active >= 0)
            {
                TabItem register = (TabItem)tabcontrol.Items[active];
                return (MyTextBox)register.Content;
            }
            return null;
        }

        /// <summary>
        /// Toggles the width of the grid's first column between 0 and 200 pixels. The new width is
        /// chosen from mnProfi before the menu item is flipped. Checked means the column is
        /// collapsed and the button says "Standard". Unchecked means 200 pixels and "Profi", so the
        /// label names the mode just entered.
        /// </summary>
        private void StandardProfiwrapExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            ColumnDefinitionCollection cd = splitContainer1.ColumnDefinitions;
            GridLength gl;
            if (mnProfi.IsChecked)
            {
                gl = new GridLength(0);
                bnStandard.Content = "Standard";
            }
            else
            {
                gl = new GridLength(200);
                bnStandard.Content = "Profi";
            }
            cd[0].Width = gl;
            mnProfi.IsChecked = !mnProfi.IsChecked;
        }

        /// <summary>
        /// This and the following editing handlers pass the command to the selected editor and do
        /// nothing when there is none.
        /// </summary>
        private void UndoExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
                mytextbox.undoClick();
        }

        private void RedoExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
                mytextbox.redoClick();
        }

        private void CopyExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
                mytextbox.Copy();
        }

        private void PasteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
                mytextbox.Paste();
        }

        private void CutExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
                mytextbox.Cut();
        }

        private void SelectallExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
                mytextbox.SelectAll();
        }

        /// <summary>
        /// Closes the tab whose number matches nr, asking to save a modified one first. Tab numbers
        /// come from ++tabnr in insertFile2TabControl, so each tab made there has its own number. A
        /// number with no open tab does nothing.
        /// </summary>
        public void DeleteTabExecuted(int nr)
        {
            if (tabcontrol.Items.Count > 0)
            {
                for (int i = 0; i < tabcontrol.Items.Count; i++)
                {
                    MyTabItem mytabitem = (MyTabItem)tabcontrol.Items[i];
                    if (mytabitem.Nr == nr)
                    {
                        MyTextBox mytextbox = (MyTextBox)mytabitem.Content;
                        if (mytextbox.Modified)
                        {
                            // Cancel keeps the tab open. Yes saves first, then the tab is closed. An
                            // unnamed tab is selected for Save As, and stays open when it is cancelled.
                            MessageBoxResult mbr = Basis.readYesNoCancel("Save the changes?\r\n" + mytextbox.Filename, "Close the register");
                            if (mbr == MessageBoxResult.Cancel) return;
                            if (mbr == MessageBoxResult.Yes)
                            {
                                if (mytextbox.Filename.Length > 0)
                                    mytextbox.saveFile();
                                else
                                {
                                    // SaveAsExecuted works on the selected tab, so this tab is
                                    // selected first to make the dialog save it.
                                    tabcontrol.SelectedIndex = i;
                                    SaveAsExecuted(null, null);
                                    if (mytextbox.Filename.Length == 0) return;
                                }
                            }
                            // Reached after a Yes that saved, or after a No.
                            tabcontrol.Items.RemoveAt(i);
                        }
                        else
                        {
                            tabcontrol.Items.RemoveAt(i);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Asks for search options in a modal dialog, stores them in SingVar, and searches the
        /// selected editor.
        /// </summary>
        private void FindExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
            {
                WFind wf = new WFind(this);
                wf.ShowDialog();
                if (wf.Result)
                {
                    // Storing the options in the static SingVar keeps them after the dialog
                    // closes, so FindAgainExecuted can repeat them in any tab.
                    SingVar.search = wf.SearchString;
                    SingVar.ignoreCase = wf.IgnoreCase;
                    SingVar.wholeword = wf.Wholeword;
                    mytextbox.searchText(SingVar.search);
                }
            }
        }

        /// <summary>
        /// Repeats the last search in the selected editor. No dialog is shown.
        /// </summary>
        private void FindAgainExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null)
                mytextbox.searchAgain();
        }

        public void deleteColorDialog()
        {
        }

        private void ColormemoExecuted(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Writes a fixed position and size for the "WShowColorText" window: top and left 10, width
        /// 300, height 200. The keys are built from the name, for example "WShowColorText_Top1".
        /// </summary>
        private void ColormemoDeleteRegistryExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            String senderName = "WShowColorText";
            Basis.WriteRegInt(SingVar.C_REG_ADR, senderName + "_Top1", 10);
            Basis.WriteRegInt(SingVar.C_REG_ADR, senderName + "_Left1", 10);
            Basis.WriteRegInt(SingVar.C_REG_ADR, senderName + "_Width1", 300);
            Basis.WriteRegInt(SingVar.C_REG_ADR, senderName + "_Height1", 200);
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // The current keyboard state is read, not e.Key. Escape only leaves fullscreen and
            // does nothing otherwise. The handler is called with null arguments.
            if (Keyboard.IsKeyDown(Key.Escape))
                if (isFullscreen) FullscreenTextExecuted(sender, null);
        }

        /// <summary>
        /// Reformats the selected editor on request, whatever SingVar.ColorEditorAktualiserung is
        /// set to.
        /// </summary>
        private void FormatTextExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            MyTextBox mytextbox = getActiveEditor();
            if (mytextbox != null) mytextbox.format();
        }

        /// <summary>
        /// Sets a dark palette in SingVar as red, green and blue values from 0 to 255, then
        /// refreshes every editor and the window. The background is 60, 60, 60 and normal text is
        /// white.
        /// </summary>
        private void DarkModusExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            SingVar.FontcolordialogBackgroundRed = 60;
            SingVar.FontcolordialogBackgroundGreen = 60;
            SingVar.FontcolordialogBackgroundBlue = 60;

            // The line number and special character colors are the same as in the light mode.
            SingVar.LineNumberColordialogForegroundRed = 255;
            SingVar.LineNumberColordialogForegroundGreen = 128;
            SingVar.LineNumberColordialogForegroundBlue = 0;

            SingVar.HtmlColordialogForegroundRed = 255;
            SingVar.HtmlColordialogForegroundGreen = 154;
            SingVar.HtmlColordialogForegroundBlue = 53;

            SingVar.NormalTextColordialogForegroundRed = 255;
            SingVar.NormalTextColordialogForegroundGreen = 255;
            SingVar.NormalTextColordialogForegroundBlue = 255;

            SingVar.SpecialCharactersColordialogForegroundRed = 255;
            SingVar.SpecialCharactersColordialogForegroundGreen = 64;
            SingVar.SpecialCharactersColordialogForegroundBlue = 64;

            SingVar.CommentColordialogForegroundRed = 215;
            SingVar.CommentColordialogForegroundGreen = 215;
            SingVar.CommentColordialogForegroundBlue = 215;

            // The main font color follows the normal text color, and the background follows the
            // dialog background set above. This keeps them in step with the chosen mode.
            SingVar.FontcolorRed = SingVar.NormalTextColordialogForegroundRed;
            SingVar.FontcolorGreen = SingVar.NormalTextColordialogForegroundGreen;
            SingVar.FontcolorBlue = SingVar.NormalTextColordialogForegroundBlue;
            SingVar.BGcolorRed = SingVar.FontcolordialogBackgroundRed;
            SingVar.BGcolorGreen = SingVar.FontcolordialogBackgroundGreen;
            SingVar.BGcolorBlue = SingVar.FontcolordialogBackgroundBlue;
            // Editors are refreshed only after every value is assigned, so colors they take from
            // SingVar are the new ones. The font family is applied again from SingVar.Fontfamily.
            foreach (TabItem register in tabcontrol.Items)
            {
                MyTextBox myTextBox = (MyTextBox)register.Content;
                myTextBox.setColors(true);
                myTextBox.setFontFamily(new FontFamily(SingVar.Fontfamily));

            }
            // Refreshes the window's own colors after the editors.
            setColors();
        }

        /// <summary>
        /// Light counterpart of DarkModusExecuted. It uses a white background, black text, a 0,
        /// 127, 0 comment color and a 5, 0, 127 color for the Html entry.
        /// </summary>
        private void LightModusExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            SingVar.FontcolordialogBackgroundRed = 255;
            SingVar.FontcolordialogBackgroundGreen = 255;
            SingVar.FontcolordialogBackgroundBlue = 255;

            SingVar.LineNumberColordialogForegroundRed = 255;
            SingVar.LineNumberColordialogForegroundGreen = 128;
            SingVar.LineNumberColordialogForegroundBlue = 0;

            SingVar.HtmlColordialogForegroundRed = 5;
            SingVar.HtmlColordialogForegroundGreen = 0;
            SingVar.HtmlColordialogForegroundBlue = 127;

            SingVar.NormalTextColordialogForegroundRed = 0;
            SingVar.NormalTextColordialogForegroundGreen = 0;
            SingVar.NormalTextColordialogForegroundBlue = 0;

            SingVar.SpecialCharactersColordialogForegroundRed = 255;
            SingVar.SpecialCharactersColordialogForegroundGreen = 64;
            SingVar.SpecialCharactersColordialogForegroundBlue = 64;

            SingVar.CommentColordialogForegroundRed = 0;
            SingVar.CommentColordialogForegroundGreen = 127;
            SingVar.CommentColordialogForegroundBlue = 0;

            SingVar.FontcolorRed = SingVar.NormalTextColordialogForegroundRed;
            SingVar.FontcolorGreen = SingVar.NormalTextColordialogForegroundGreen;
            SingVar.FontcolorBlue = SingVar.NormalTextColordialogForegroundBlue;
            SingVar.BGcolorRed = SingVar.FontcolordialogBackgroundRed;
            SingVar.BGcolorGreen = SingVar.FontcolordialogBackgroundGreen;
            SingVar.BGcolorBlue = SingVar.FontcolordialogBackgroundBlue;
            foreach (TabItem register in tabcontrol.Items)
            {
                MyTextBox myTextBox = (MyTextBox)register.Content;
                myTextBox.setColors(true);
                myTextBox.setFontFamily(new FontFamily(SingVar.Fontfamily));
            }
            setColors();
        }

        /// <summary>
        /// Toggles fullscreen by hiding or showing the main menu, the toolbar tray and each open
        /// editor's own menu. isFullscreen records the current mode, and Window_KeyDown reads it to
        /// leave on Escape.
        /// </summary>
        private void FullscreenTextExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Only tabs open at the time of the toggle have their editor menu changed.
            if (isFullscreen)
            {
                mainMenu.Visibility = Visibility.Visible;
                toolBarTray1.Visibility = Visibility.Visible;
                isFullscreen = false;
                foreach (TabItem register in tabcontrol.Items)
                {
                    ((MyTextBox)register.Content).setMainMenu(Visibility.Visible);
                }
            }
            else
            {
                mainMenu.Visibility = Visibility.Collapsed;
                toolBarTray1.Visibility = Visibility.Collapsed;
                foreach (TabItem register in tabcontrol.Items)
                {
                    ((MyTextBox)register.Content).setMainMenu(Visibility.Collapsed);
                }
                isFullscreen = true;
            }
        }

        /// <summary>
        /// Closes the main window.
        /// </summary>
        private void CloseExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the options dialog modally and reapplies colors to every open editor when it
        /// reports success.
        /// </summary>
        private void OptionsExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            WOptions dialog = new WOptions(this);
            dialog.ShowDialog();
            // When retcode is false, the open editors are left as they were.
            if (dialog.retcode)
            {
                foreach (TabItem register in tabcontrol.Items)
                {
                    ((MyTextBox)register.Content).setColors(true);
                }
            }
        }

    }
}
