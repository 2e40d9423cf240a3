/*
 * Handles keyboard shortcuts, mouse-wheel font zoom and the closing sequence of the main editor
 * window. Ctrl key combinations are routed straight to the window's command handlers, with null
 * passed for sender and arguments, and Escape leaves fullscreen mode. On closing, each modified
 * tab offers to save, the window position is written to the registry and, unless closing was
 * cancelled, the open tabs' file names are stored there. Ctrl or Shift with the mouse wheel
 * changes the editor or main font size and persists it.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using Microsoft.Win32;
using System.Windows.Shell;

namespace PythonRtf
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    
    public partial class MainWindow : Window, IMiddleware, ISetMainWindows, IDeleteTabExecuted, IParentSetRowColumnModify, IParentColorText
    {
        /// <summary>
        /// The command handlers get null sender and arguments here, so they must not read them.
        /// Setting Handled stops further routing of the key event. Ctrl+N runs its command but
        /// leaves the event unhandled, and P, Q, R, T, U and W fall through without any action.
        /// </summary>
        private void Keydown_Click(object sender, KeyEventArgs e)
        {
            if (e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) || e.KeyboardDevice.IsKeyDown(Key.RightCtrl))
            {
                switch (e.Key)
                {
                    case Key.N:
                        NewFileExecuted(null, null);
                        break;
                    case Key.O:
                        OpenFileExecuted(null, null);
                        e.Handled = true;
                        break;
                    case Key.S:
                        if (e.KeyboardDevice.IsKeyDown(Key.LeftShift) || e.KeyboardDevice.IsKeyDown(Key.RightShift))
                        {
                            SaveAllExecuted(null, null);
                        }
                        else
                        {
                            SaveExecuted(null, null);
                        }
                        e.Handled = true;
                        break;
                    case Key.P:
                    case Key.Q:
                    case Key.R:
                    case Key.T:
                    case Key.U:
                    case Key.W:
                        break;
                    case Key.F3:
                        FindAgainExecuted(null, null);
                        e.Handled = true;
                        break;
                    // Ctrl+C, Ctrl+V and Ctrl+X are marked handled without calling anything, so
                    // later handlers in the route do not see them.
                    case Key.C:
                    case Key.V:
                    case Key.X:
                        e.Handled = true;
                        break;
                    case Key.Z:
                        UndoExecuted(null, null);
                        e.Handled = true;
                        break;
                    case Key.Y:
                        RedoExecuted(null, null);
                        e.Handled = true;
                        break;
                }
            }
            
            // This check reads the live keyboard state rather than e.Key and runs whether or not
            // Ctrl is held, so Escape alone leaves fullscreen.
            if (Keyboard.IsKeyDown(Key.Escape) && this.isFullscreen)
            {
                FullscreenTextExecuted(sender, null);
            }
        }
        private void mnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Choosing Cancel for one tab does not end the loop, so later modified tabs still prompt
        /// and a later Yes still saves.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MyTextBox editorbox;
            foreach (TabItem item in this.tabcontrol.Items)
            {
                // The cast assumes every tab holds a MyTextBox, and any other content throws here.
                editorbox = (MyTextBox)item.Content;
                if (editorbox.Modified)
                {
                    switch (Basis.readYesNoCancel("Save the changes?", "Close the programm"))
                    {
                        case MessageBoxResult.Yes:
                            editorbox.saveFile();
                            break;
                        case MessageBoxResult.No:
                            break;
                        case MessageBoxResult.Cancel:
                            e.Cancel = true;
                            break;
                    }
                }
            }
            // The window position is written even when closing was cancelled.
            Basis.writeWindowPosition2Registry(this, SingVar.C_REG_ADR, this.windowname);
            if (!e.Cancel)
            {
                // With three tabs this writes files=3 and file0 to file2, in tab order.
                Basis.WriteRegInt(SingVar.C_REG_ADR, "files", this.tabcontrol.Items.Count);
                int i = 0;
                foreach (TabItem item in this.tabcontrol.Items)
                {
                    editorbox = (MyTextBox)item.Content;
                    Basis.WriteRegString(SingVar.C_REG_ADR, "file"+i.ToString(), editorbox.Filename);
                    i++;
                }
            }
        }

        /// <summary>
        /// If Ctrl and Shift are both held, both sizes change on one wheel step. A Delta of zero
        /// counts as a decrease. Example: editor size 56, wheel up gives 58, and another step up
        /// gives 60, which is clamped back to 58.
        /// </summary>
        private void Window_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                e.Handled = true;
                if (e.Delta > 0)
                {
                    editorfontsize += 2;
                    if (editorfontsize > 58) { editorfontsize = 58; }
                }
                else
                {
                    editorfontsize -= 2;
                    if (editorfontsize < 8) { editorfontsize = 8; }
                }
                this.setEditorFontsizeRegistry(editorfontsize);
            }
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Shift))
            {
                e.Handled = true;
                if (e.Delta > 0)
                {
                    mainfontsize += 2;
                    if (mainfontsize > 58) { mainfontsize = 58; }
                }
                else
                {
                    mainfontsize -= 2;
                    if (mainfontsize < 8) { mainfontsize = 8; }
                }
                this.setFontsizeRegistry(mainfontsize);
            }
        }

        public void setFocus(MyTextBox edit)
        {
        }

    }
}
