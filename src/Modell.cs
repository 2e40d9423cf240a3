using System;
using System.IO;

namespace PythonRtf
{
    /// <summary>
    /// Holds the text and file name of one editor tab. The file keeps real tabs, while editText
    /// holds them as Konst.C_TAB.
    /// </summary>
    public class Modell
    {
        private string filename = "";
        public string Filename
        {
            get => filename;
            // Setting the name through the property also updates the tab title; loadFile writes
            // the field directly and leaves the title unchanged.
            set
            {
                filename = value;
                if (tabpage != null)
                    tabpage.Title = Basis.getFilename(filename);
            }
        }

        private bool modified;
        public bool Modified
        {
            get => modified;
            set
            {
                modified = value;
            }
        }

        private string editText = "";
        public string EditText
        {
            get => editText;
            set => editText = value;
        }

        private MyTabItem tabpage;

        public Modell(MyTabItem tabpage)
        {
            this.tabpage = tabpage;
        }

        // Hilfsfunktionen um Writer zu behandeln
        // filename neu entstanden und leer, dann Exception
        public string loadFile(string filename)
        {
            try
            {
                this.filename = filename;
                FileStream fs = new FileStream(filename, FileMode.Open);
                // The true argument lets the reader detect the encoding from a byte order mark.
                // The reader closes the file also when reading fails.
                using (StreamReader sr = new StreamReader(fs, true))
                {
                    // Tabs are widened to Konst.C_TAB on load, and saving reverses this so the file
                    // keeps its tabs.
                    editText = sr.ReadToEnd().Replace("\t", Konst.C_TAB);
                }
                modified = false;
                return editText;
            }
            catch (Exception e)
            {
                Basis.ErrorMsg("Error at the load of the file" + "\r\nError: " + e.ToString(), "Error");
                return "";
            }
        }

        //backup-file speichern
        internal void saveTempFile()
        {
            if (!filename.Equals(""))
            {
                string r = Basis.getFilenameExt(filename);
                string s = Basis.changeFilenameExt(filename, "_" + r);

                try
                {
                    File.WriteAllText(s, editText.Replace(Konst.C_TAB, "\t"));
                }
                catch (Exception e)
                {
                    Basis.ErrorMsg("Error at the save of the backupfile" + "\r\nError: " + e.ToString(), "Error");
                }
                // Modified stays as it is: the backup is no save of the file itself.
            }
        }
        // incl. Schutz vor Löschung, falls Exception nach Löschung
        public void saveFile()
        {
            try
            {
                if (!filename.Equals(""))
                {
                    // if File exists already then copy it to a backup
                    if (File.Exists(filename))
                    {
                        string r = Basis.getFilenameExt(filename);
                        string s = Basis.changeFilenameExt(filename, "~" + r);
                        File.Copy(filename, s, true);
                    }

                    // Empty text is never written, so saving an empty editor leaves the old file
                    // content on disk.
                    if (editText.Length > 0)
                    {
                        // text in file wandeln, also TAB und \r\n behandeln;
                        // Auf diese Weise gleichen Text in der Datei erhalten
                        File.WriteAllText(filename, editText.Replace(Konst.C_TAB, "\t"));
                    }
                    modified = false;
                }
            }
            catch (Exception e)
            {
                Basis.ErrorMsg("Error at the save of the file" + "\r\nError: " + e.ToString(), "Error");
            }
        }
    }
}
