using System;
using System.IO;
using System.Windows;
using Microsoft.Win32;

namespace PythonRtf
{
    /// <summary>
    /// Helpers used all over the program: settings in the registry under HKEY_CURRENT_USER, file
    /// names, name checks, message boxes and window positions.
    /// </summary>
    public static class Basis
    {
        #region Registry
        /// <summary>
        /// Gives 0 where the key or the value is missing.
        /// </summary>
        public static int ReadRegInt(string path, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
            {
                object value = key == null ? null : key.GetValue(name);
                return value is int ? (int)value : 0;
            }
        }

        /// <summary>
        /// Gives "" where the key or the value is missing.
        /// </summary>
        public static string ReadRegString(string path, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
            {
                return (key == null ? null : key.GetValue(name) as string) ?? "";
            }
        }

        /// <summary>
        /// A bool is stored as the int 1 or 0, so a missing value reads as false.
        /// </summary>
        public static bool ReadRegBool(string path, string name)
        {
            return ReadRegInt(path, name) != 0;
        }

        /// <summary>
        /// Creates the key where it is missing.
        /// </summary>
        public static void WriteRegInt(string path, string name, int value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
            {
                key.SetValue(name, value, RegistryValueKind.DWord);
            }
        }

        public static void WriteRegString(string path, string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
            {
                key.SetValue(name, value);
            }
        }

        public static void WriteRegBool(string path, string name, bool value)
        {
            WriteRegInt(path, name, value ? 1 : 0);
        }
        #endregion

        #region Dateinamen
        /// <summary>
        /// The name with its extension, e.g. "a.py"; "" gives "".
        /// </summary>
        public static string getFilename(string path)
        {
            return Path.GetFileName(path);
        }

        /// <summary>
        /// The folder of the file, without a closing backslash.
        /// </summary>
        public static string getPath(string path)
        {
            return Path.GetDirectoryName(path);
        }

        /// <summary>
        /// The extension without its dot, e.g. "py"; "" where there is none.
        /// </summary>
        public static string getFilenameExt(string path)
        {
            return Path.GetExtension(path).TrimStart('.');
        }

        /// <summary>
        /// The path with its extension replaced, e.g. a.py with "~py" gives a.~py.
        /// </summary>
        public static string changeFilenameExt(string path, string ext)
        {
            return Path.ChangeExtension(path, ext);
        }

        /// <summary>
        /// The program's folder, ending in a backslash.
        /// </summary>
        public static string getProgPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// True for a non-empty name without a character that a file name may not hold.
        /// </summary>
        public static bool CheckFilename(string name)
        {
            return name.Length > 0 && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        public static bool CheckDateinamen(string name)
        {
            return CheckFilename(name);
        }
        #endregion

        #region Meldungen
        public static void Message(string text, string title)
        {
            MessageBox.Show(text, title, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        public static void ErrorMsg(string text, string title)
        {
            MessageBox.Show(text, title, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static MessageBoxResult readYesNoCancel(string text, string title)
        {
            return MessageBox.Show(text, title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
        }
        #endregion

        #region Fensterposition
        /// <summary>
        /// Reads name + "_Top1", "_Left1", "_Width1" and "_Height1". With nothing stored the window
        /// keeps the size its XAML gives.
        /// </summary>
        public static void setWindowPositionFromRegistry(Window window, string path, string name)
        {
            int width = ReadRegInt(path, name + "_Width1");
            int height = ReadRegInt(path, name + "_Height1");
            if (width > 0 && height > 0)
            {
                window.Top = ReadRegInt(path, name + "_Top1");
                window.Left = ReadRegInt(path, name + "_Left1");
                window.Width = width;
                window.Height = height;
            }
        }

        public static void writeWindowPosition2Registry(Window window, string path, string name)
        {
            WriteRegInt(path, name + "_Top1", (int)window.Top);
            WriteRegInt(path, name + "_Left1", (int)window.Left);
            WriteRegInt(path, name + "_Width1", (int)window.Width);
            WriteRegInt(path, name + "_Height1", (int)window.Height);
        }
        #endregion
    }
}
