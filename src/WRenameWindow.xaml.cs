/*
 * Rename dialog for a file or directory. The constructor stores the current name and picks the
 * title from the dir flag. Window_Loaded copies that name into both the from box and the to box.
 * OK accepts only a trimmed name that passes Basis.CheckDateinamen and differs from the original;
 * it then sets Retcode and closes. Cancel or Escape close with Retcode false.
 */
using System.Windows;
using System.Windows.Input;

namespace PythonRtf
  {
  /// <summary>
  /// Interaktionslogik für WRenameWindow.xaml
  /// </summary>
  public partial class WRenameWindow : Window
    {
    private string von;
    private bool retcode;
    public bool Retcode { get { return retcode; } }

    public WRenameWindow (Window parent, string von, bool dir)
      {
      InitializeComponent();
      this.von = von;
      if (dir)
        labelTitel.Content = "Umbenennen eines Direktories";
      else
        labelTitel.Content = "Umbenennen einer Datei";
      WindowStartupLocation = WindowStartupLocation.CenterOwner;
      Owner = parent;
      }



    private void Window_Loaded (object sender, RoutedEventArgs e)
      {
      tVon.Text = von;
      tBis.Text = von;
      tBis.Focus ();
      }



    private void bnOk_Click (object sender, RoutedEventArgs e)
      {
      string s = tBis.Text.Trim ();
      if (Basis.CheckDateinamen (s))
        {
        // string.Equals is ordinal and case-sensitive, so changing only the letter case counts as
        // a new name.
        if (s.Equals (tVon.Text.Trim ()))
          Basis.ErrorMsg ("Der neue Name muss sich von Original unterscheiden", "Hinweis");
        else
          {
          retcode = true;
          Close ();
          }
        }
      else
        Basis.ErrorMsg ("Der neue Name ist nicht gültig", "Hinweis");
      }



    private void bnEsc_Click (object sender, RoutedEventArgs e)
      {
      Close ();
      }



    private void Window_KeyDown (object sender, KeyEventArgs e)
      {
      if (Keyboard.IsKeyDown (Key.Return))
        {
        bnOk_Click (sender, e);
        // Marking the key as handled keeps Return and Escape from also being processed by the
        // focused control.
        e.Handled = true;
        }
      else if (Keyboard.IsKeyDown (Key.Escape))
        {
        bnEsc_Click (sender, e);
        e.Handled = true;
        }
      }
    }
  }
