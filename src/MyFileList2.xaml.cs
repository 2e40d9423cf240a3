using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PythonRtf
{
    /// <summary>
    /// Lists a folder of Python files as FileObjects: the parent entry "..", the folders, then the
    /// files. A double-click opens a folder or hands a file to the middleware.
    /// </summary>
    public partial class MyFileList2 : UserControl
    {
        /// <summary>
        /// Owner of the dialogs.
        /// </summary>
        private Window parent;

        /// <summary>
        /// Receives the files to open in the editor.
        /// </summary>
        private IMiddleware middleware;

        /// <summary>
        /// The folder being listed.
        /// </summary>
        private string directory = "";

        public MyFileList2()
        {
            InitializeComponent();
        }

        public void init(Window parent, IMiddleware middleware)
        {
            this.parent = parent;
            this.middleware = middleware;
            showDirectory(SingVar.PythonDataPath);
        }

        /// <summary>
        /// Lists the folder, sorted by FileObject.CompareTo; ".." only where the folder has a
        /// parent. A folder that cannot be read is reported and the old list stays.
        /// </summary>
        private void showDirectory(string dir)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(dir);
                List<FileObject> list = new List<FileObject>();
                if (di.Parent != null)
                {
                    list.Add(new FileObject("..", true, true));
                }
                foreach (DirectoryInfo d in di.GetDirectories())
                {
                    list.Add(new FileObject(d.Name, true, false));
                }
                foreach (FileInfo f in di.GetFiles())
                {
                    list.Add(new FileObject(f.Name, false, false));
                }
                list.Sort();
                listBox.ItemsSource = list;
                directory = di.FullName;
                tDirectory.Text = directory;
            }
            catch (Exception e)
            {
                Basis.ErrorMsg("Error at the read of the directory" + "\r\nError: " + e.Message, "Error");
            }
        }

        private void listBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            FileObject fo = listBox.SelectedItem as FileObject;
            if (fo == null) return;
            if (fo.isParent)
            {
                showDirectory(new DirectoryInfo(directory).Parent.FullName);
            }
            else if (fo.isDir)
            {
                showDirectory(Path.Combine(directory, fo.name));
            }
            else
            {
                middleware.insertFile(Path.Combine(directory, fo.name));
            }
        }

        /// <summary>
        /// The bar above the list shows the folder being listed.
        /// </summary>
        public void setBrowserVisible(bool visible)
        {
            tDirectory.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void setFontsize(int size)
        {
            FontSize = size;
        }

        public void setColors()
        {
            SolidColorBrush fontColor = new SolidColorBrush(Color.FromRgb((byte)SingVar.FontcolorRed, (byte)SingVar.FontcolorGreen, (byte)SingVar.FontcolorBlue));
            SolidColorBrush BGColor = new SolidColorBrush(Color.FromRgb((byte)SingVar.BGcolorRed, (byte)SingVar.BGcolorGreen, (byte)SingVar.BGcolorBlue));

            listBox.Foreground = fontColor;
            listBox.Background = BGColor;
            tDirectory.Foreground = fontColor;
            tDirectory.Background = BGColor;
        }

        /// <summary>
        /// Asks the name with WReadString, whose own check refuses an invalid or empty name, and
        /// creates the folder in the listed folder.
        /// </summary>
        public void newFolder()
        {
            WReadString dlg = new WReadString(parent, "New folder", "Name:");
            dlg.ShowDialog();
            if (dlg.Retcode)
            {
                try
                {
                    Directory.CreateDirectory(Path.Combine(directory, dlg.tInput.Text.Trim()));
                }
                catch (Exception e)
                {
                    Basis.ErrorMsg("Error at the creation of the directory" + "\r\nError: " + e.Message, "Error");
                }
                showDirectory(directory);
            }
        }

        private void mnNewFolder_Click(object sender, RoutedEventArgs e)
        {
            newFolder();
        }

        /// <summary>
        /// Renames the selected file or folder in place; the parent entry cannot be renamed.
        /// </summary>
        private void mnRename_Click(object sender, RoutedEventArgs e)
        {
            FileObject fo = listBox.SelectedItem as FileObject;
            if (fo == null || fo.isParent) return;
            WRenameWindow dlg = new WRenameWindow(parent, fo.name, fo.isDir);
            dlg.ShowDialog();
            if (dlg.Retcode)
            {
                string von = Path.Combine(directory, fo.name);
                string bis = Path.Combine(directory, dlg.tBis.Text.Trim());
                try
                {
                    if (fo.isDir)
                        Directory.Move(von, bis);
                    else
                        File.Move(von, bis);
                }
                catch (Exception ex)
                {
                    Basis.ErrorMsg("Error at the rename" + "\r\nError: " + ex.Message, "Error");
                }
                showDirectory(directory);
            }
        }
    }
}
