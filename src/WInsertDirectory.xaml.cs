#region ++++++++++++++++ Erläuterungen ++++++++++++++++

// Programmbeschreibung:
// WInsertDirectory.xaml ist das Dialogfenster, in welches ein Ordner eingegeben wird.

#endregion


using System.Windows;
using System.Windows.Input;

namespace PythonRtf
{
    public partial class WInsertDirectory : Window
    {
        #region ++++++++++++++++ Klassenvariable ++++++++++++++++

        /// <summary>
        /// Stays false unless a name passes the check, so Cancel, Escape and the title-bar close
        /// all report no success.
        /// </summary>
        private bool retcode;

        #endregion


        #region ++++++++++++++++ Klasseneigenschaften ++++++++++++++++

        /// <summary>Returncode bei Klick auf "OK" Button.</summary>
        public bool Retcode
        {
            get { return (retcode); }
        }

        /// <summary>Liest den neuen Ordnernamen aus.</summary>
        public string NewDirectory
        {
            get { return tInput.Text.Trim(); }
        }

        #endregion

        #region ++++++++++++++++ Konstruktor ++++++++++++++++

        /// <summary>Konstruktor</summary>
        public WInsertDirectory(Window parent)
        {
            this.InitializeComponent();

            // Owner must be set before showing for CenterOwner to position the dialog.
            this.Owner = parent;
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
        }

        #endregion


        #region ++++++++++++++++ Steuerelement-Ereignisse ++++++++++++++++

        /// <summary>Fenster vollständig geladen</summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            tInput.Focus();
        }

        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            // Validates the same trimmed text that NewDirectory returns; an invalid name leaves
            // the dialog open.
            if (Basis.CheckFilename(tInput.Text.Trim()))
            {
                retcode = true;
                this.Close();
            }
            else Basis.ErrorMsg("The name is not valid", "Info");
        }

        private void bnEsc_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        #endregion

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the key of this event counts, not a key that is still held from before.
            if (e.Key == Key.Return)
            {
                this.bnOk_Click(sender, e);
            }
            if (e.Key == Key.Escape)
            {
                this.bnEsc_Click(sender, e);
            }
        }
    }
}
