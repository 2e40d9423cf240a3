/*
 * Modal text-input dialog. The caller passes two captions and an optional default text, shows the
 * window, and then reads Retcode to learn whether OK accepted the input. OK closes only when the
 * trimmed text passes Basis.CheckDateinamen; otherwise an error message keeps the dialog open.
 * Cancel or Escape close it with Retcode still false.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace PythonRtf
  {
  /// <summary>
  /// Interaktionslogik für WReadString.xaml
  /// </summary>
  public partial class WReadString : Window
    {
    private bool retcode;
    public bool Retcode { get { return retcode; } }

    public WReadString (Window parent, string caption, string itemcaption, string input = "")
      {
      InitializeComponent();
      labelTitel.Content = caption;
      labelItem.Content = itemcaption;
      tInput.Text = input;
      Owner = parent;
      }



    private void Window_Loaded (object sender, RoutedEventArgs e)
      {
      tInput.Focus();
      }



    private void bnOk_Click (object sender, RoutedEventArgs e)
      {
      if (Basis.CheckDateinamen (tInput.Text.Trim()))
        {
        retcode = true;
        Close();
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
      // Keyboard.IsKeyDown reads the live key state rather than e.Key, and the event is not marked
      // handled here.
      if (Keyboard.IsKeyDown (Key.Return))
        bnOk_Click (sender, e);
      if (Keyboard.IsKeyDown (Key.Escape))
        bnEsc_Click (sender, e);
      }
    }
  }
