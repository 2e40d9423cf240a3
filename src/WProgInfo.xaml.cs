/*
 * About dialog owned by the parent window. On load it writes fixed version text into the label,
 * and OK closes it. Clicking the homepage or mail label starts a process whose file name is a
 * fixed address, so that the shell's handler for that scheme opens it.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace PythonRtf
  {
  /// <summary>
  /// Interaktionslogik für WProgInfo.xaml
  /// </summary>
  public partial class WProgInfo : Window
    {
    public WProgInfo (Window parent)
      {
      InitializeComponent();
      // Setting Owner keeps the dialog above its parent and closes it together with the parent.
      Owner = parent;
      }




    private void Window_Loaded (object sender, RoutedEventArgs e)
      {
      LVersion.Content = "Version 2,1 Build 770, 22.01.2022";
      }




    private void bnOk_Click (object sender, RoutedEventArgs e)
      {
      Close();
      }









    private void LHomepage_MouseDown (object sender, MouseButtonEventArgs e)
      {
      Process p = new Process();
      p.StartInfo.FileName = "http://www.author.example";
      p.StartInfo.Arguments = "";
      p.Start();
      }

    private void LMail_MouseDown (object sender, MouseButtonEventArgs e)
      {
      Process p = new Process();
      p.StartInfo.FileName = "mailto:contact@author.example";
      p.StartInfo.Arguments = "";
      p.Start();
      }
    }
  }
