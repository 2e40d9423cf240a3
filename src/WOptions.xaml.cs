/*
 * Lets the user view and edit the program's stored settings: the Python working directory and
 * executable, six editor colors, console colors, the editor font, the tab width and whether the
 * color editor refreshes. Window_Loaded copies the values from SingVar into controls and private
 * RGB fields, and the button handlers change only those fields and controls. setColors repaints
 * the color samples after each change. Only bnOk_Click writes the values back to SingVar and sets
 * retcode; Esc or closing the window discards every edit.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;

namespace PythonRtf {

   public partial class WOptions : Window {

      /// <summary>
      /// Starts false and is set true only by bnOk_Click just before Close, so it stays false when
      /// the window is closed any other way.
      /// </summary>
      public         bool     retcode;

      /// <summary>
      /// Forms the registry value name "table" + dialogname under which Window_Loaded looks up the
      /// saved window position.
      /// </summary>
      private        string   dialogname = "Options";

      /// <summary>
      /// Stays true until Window_Loaded has filled and selected cbTabs, so cbTabs_SelectionChanged
      /// does nothing while the list is being set up.
      /// </summary>
      private        bool     start      = true;

      /// <summary>
      /// Working copies of the six colors, one red/green/blue triple each; Window_Loaded overwrites
      /// these initial values from SingVar, and setColors casts each one to byte, so only values
      /// from 0 to 255 show as stored.
      /// </summary>
      private        int      fontcolordialogBackgroundRed             = 255;
      private        int      fontcolordialogBackgroundGreen           = 255;
      private        int      fontcolordialogBackgroundBlue            = 255;
      private        int      lineNumberColordialogForegroundRed;
      private        int      lineNumberColordialogForegroundGreen;
      private        int      lineNumberColordialogForegroundBlue;
      private        int      htmlColordialogForegroundRed;
      private        int      htmlColordialogForegroundGreen;
      private        int      htmlColordialogForegroundBlue            = 255;
      private        int      normalTextColordialogForegroundRed;
      private        int      normalTextColordialogForegroundGreen;
      private        int      normalTextColordialogForegroundBlue;
      private        int      specialCharactersColordialogForegroundRed;
      private        int      specialCharactersColordialogForegroundGreen;
      private        int      specialCharactersColordialogForegroundBlue;
      private        int      commentColordialogForegroundRed;
      private        int      commentColordialogForegroundGreen;
      private        int      commentColordialogForegroundBlue;

      /// <summary>
      /// Sixteen opaque brushes indexed directly by the SelectedIndex of cbConsoleForeground and
      /// cbConsoleBackground, so those combo boxes must list their colors in this order and have at
      /// most 16 items.
      /// </summary>
      private        Brush[]  consoleColors = new Brush[] {

         new SolidColorBrush( Color.FromArgb( 255,  12,  12,  12)),  //  0 black
         new SolidColorBrush( Color.FromArgb( 255,   0,  55, 218)),  //  1 blue
         new SolidColorBrush( Color.FromArgb( 255,  19, 161,  14)),  //  2 green
         new SolidColorBrush( Color.FromArgb( 255,  58, 150, 221)),  //  3 teal
         new SolidColorBrush( Color.FromArgb( 255, 197,  15,  31)),  //  4 red
         new SolidColorBrush( Color.FromArgb( 255, 136,  23, 152)),  //  5 violet
         new SolidColorBrush( Color.FromArgb( 255, 193, 156,   0)),  //  6 yellow
         new SolidColorBrush( Color.FromArgb( 255, 204, 204, 204)),  //  7 gray
         new SolidColorBrush( Color.FromArgb( 255, 118, 118, 118)),  //  8 dark gray
         new SolidColorBrush( Color.FromArgb( 255,  59, 120, 255)),  //  9 light blue
         new SolidColorBrush( Color.FromArgb( 255,  22, 198,  12)),  // 10 light green
         new SolidColorBrush( Color.FromArgb( 255,  97, 214, 214)),  // 11 light teal
         new SolidColorBrush( Color.FromArgb( 255, 231,  72,  86)),  // 12 light red
         new SolidColorBrush( Color.FromArgb( 255, 180,   0, 158)),  // 13 light violet
         new SolidColorBrush( Color.FromArgb( 255, 249, 241, 165)),  // 14 light yellow
         new SolidColorBrush( Color.FromArgb( 255, 242, 242, 242))   // 15 white
      };

      /// <summary>
      /// Setting Owner before the window is shown is what lets CenterOwner place it over the parent
      /// window.
      /// </summary>
      public WOptions( Window parent) {
         InitializeComponent();
         Owner = parent;
         WindowStartupLocation = WindowStartupLocation.CenterOwner;
      }

      /// <summary>
      /// Fills the controls and working fields from SingVar in a set order: console colors, refresh
      /// mode, font, color samples, then tab list and tab selection, and last the saved window
      /// position.
      /// </summary>
      private void Window_Loaded( object sender, RoutedEventArgs e) {
         tWorkingDir. Text                                   = SingVar.PythonDataPath;
         tPythonProgram. Text                                = SingVar.PythonProgram;

         fontcolordialogBackgroundRed                        = SingVar.FontcolordialogBackgroundRed;
         fontcolordialogBackgroundGreen                      = SingVar.FontcolordialogBackgroundGreen;
         fontcolordialogBackgroundBlue                       = SingVar.FontcolordialogBackgroundBlue;
         lineNumberColordialogForegroundRed                  = SingVar.LineNumberColordialogForegroundRed;
         lineNumberColordialogForegroundGreen                = SingVar.LineNumberColordialogForegroundGreen;
         lineNumberColordialogForegroundBlue                 = SingVar.LineNumberColordialogForegroundBlue;
         htmlColordialogForegroundRed                        = SingVar.HtmlColordialogForegroundRed;
         htmlColordialogForegroundGreen                      = SingVar.HtmlColordialogForegroundGreen;
         htmlColordialogForegroundBlue                       = SingVar.HtmlColordialogForegroundBlue;
         normalTextColordialogForegroundRed                  = SingVar.NormalTextColordialogForegroundRed;
         normalTextColordialogForegroundGreen                = SingVar.NormalTextColordialogForegroundGreen;
         normalTextColordialogForegroundBlue                 = SingVar.NormalTextColordialogForegroundBlue;
         specialCharactersColordialogForegroundRed           = SingVar.SpecialCharactersColordialogForegroundRed;
         specialCharactersColordialogForegroundGreen         = SingVar.SpecialCharactersColordialogForegroundGreen;
         specialCharactersColordialogForegroundBlue          = SingVar.SpecialCharactersColordialogForegroundBlue;
         commentColordialogForegroundRed                     = SingVar.CommentColordialogForegroundRed;
         commentColordialogForegroundGreen                   = SingVar.CommentColordialogForegroundGreen;
         commentColordialogForegroundBlue                    = SingVar.CommentColordialogForegroundBlue;

         // The console handler is called directly afterwards because it ignores its arguments, so
         // nulls are fine, and this makes the sample label show both stored colors at once.
         cbConsoleForeground. SelectedIndex                  = SingVar.ConsoleForeground;
         cbConsoleBackground. SelectedIndex                  = SingVar.ConsoleBackground;
         cbConsoleColors_SelectionChanged( null, null);

         // Exactly one of the two radio buttons is checked, and bnOk_Click reads back only
         // rbAktualisierung.
         if ( SingVar.ColorEditorAktualiserung) {
            rbAktualisierung. IsChecked                      = true;

         } else {
            rbNoAktualisierung. IsChecked                    = true;
         }

         // These indexes must match the item order of cbEditorFontFamily and the switches in
         // cbEditorFontFamily_SelectionChanged and bnOk_Click; for example "SimSun" selects index
         // 3. Any other stored name falls back to index 0, Consolas.
         if ( SingVar.Fontfamily. Equals( "Consolas")) {
            cbEditorFontFamily. SelectedIndex                = 0;

         } else if ( SingVar.Fontfamily. Equals( "Courier New")) {
            cbEditorFontFamily. SelectedIndex                = 1;

         } else if ( SingVar.Fontfamily. Equals( "OpticalADB")) {
            cbEditorFontFamily. SelectedIndex                = 2;

         } else if ( SingVar.Fontfamily. Equals( "SimSun")) {
            cbEditorFontFamily. SelectedIndex                = 3;

         } else if ( SingVar.Fontfamily. Equals( "SimSun-ExtB")) {
            cbEditorFontFamily. SelectedIndex                = 4;

         } else {
            cbEditorFontFamily. SelectedIndex                = 0;
         }

         // Paints the six color samples from the fields just loaded.
         setColors();
         // One item for each tab width of Konst.C_TABS, in its order.
         foreach ( string tab in Konst.C_TABS) {
            // The item text uses the entry's character count, so an entry four characters long is
            // listed as "4 spaces".
            cbTabs. Items. Add( tab. Length + " spaces");
         }
         // Because start is still true here, this selection does not fill the tab preview; only
         // later changes made by the user do.
         cbTabs. SelectedIndex                               = SingVar.TabNr;
         // Cleared only after the tab selection, so cbTabs_SelectionChanged stays inactive until
         // loading is done.
         start                                               = false;
         // Looks up the position under the key SingVar.C_REG_ADR + "\position" with the value name
         // "tableOptions".
         Basis.setWindowPositionFromRegistry( this, SingVar.C_REG_ADR+"\\position", "table"+dialogname);
      }

      private void cbTabs_SelectionChanged( object sender, SelectionChangedEventArgs e) {
         if ( start) return;

         // Builds a four-line preview: a plain "abcde", then "abcde" indented by one copy of the
         // chosen tab string, then by two copies, then a plain "abcde" again, so both indent
         // levels can be compared.
         tTabtext. Text = "abcde\r\n" + Konst.C_TABS[cbTabs.SelectedIndex] + "abcde\r\n" + Konst.C_TABS[cbTabs.SelectedIndex] + Konst.C_TABS[cbTabs.SelectedIndex] + "abcde\r\nabcde";
      }

      private void bnSelectWorkingDir_Click( object sender, RoutedEventArgs e) {
         // The picker opens at the stored SingVar.PythonDataPath, not at the text currently in
         // tWorkingDir.
         var d = new WSelectDirectory( this, "Select the directory of the python-source files", SingVar.PythonDataPath);
         d.ShowDialog();
         // Only a confirmed choice replaces the text box content; SingVar is not changed until OK.
         if ( d.Retcode) {
            tWorkingDir. Text = d.SelectDirectory;
         }
      }

      private void bnSelectPythonProgram_Click( object sender, RoutedEventArgs e) {

         // The .exe filter comes first and is preselected by FilterIndex 1; "All files" is the
         // second choice.
         var d = new OpenFileDialog () {
            Filter           = "Python-Program (*.exe)|*.exe|All files (*.*)|*.*",
            FilterIndex      = 1,
            DefaultExt       = ".exe",
            InitialDirectory = SingVar.PythonDataPath,
            Multiselect      = false,
            RestoreDirectory = true,
            Title            = "Select Python Program"
         };
         // ShowDialog returns a nullable bool, so comparing with true treats both cancel and null
         // as no choice.
         if ( d.ShowDialog() == true) tPythonProgram. Text =  d.FileName;
      }

      /// <summary>
      /// The six color buttons all follow the same pattern: seed the dialog with the current
      /// triple, and only when Retcode is true copy the picked values back and repaint. A canceled
      /// dialog leaves the fields unchanged.
      /// </summary>
      private void bnselectColordialogBackground_Click( object sender, RoutedEventArgs e) {
         var d = new WColorDialog();
         d.setColor( fontcolordialogBackgroundRed, fontcolordialogBackgroundGreen, fontcolordialogBackgroundBlue);
         d.ShowDialog();
         if ( d.Retcode) {
            fontcolordialogBackgroundRed   = d.Red;
            fontcolordialogBackgroundGreen = d.Green;
            fontcolordialogBackgroundBlue  = d.Blue;
            setColors();
         }
      }

      /// <summary>
      /// Edits the line-number color, shown in tLineNumberColordialogForeground.
      /// </summary>
      private void bnLineNumberColordialogForeground_Click( object sender, RoutedEventArgs e) {
         var d = new WColorDialog();
         d.setColor( lineNumberColordialogForegroundRed, lineNumberColordialogForegroundGreen, lineNumberColordialogForegroundBlue);
         d.ShowDialog();
         if ( d.Retcode) {
            lineNumberColordialogForegroundRed   = d.Red;
            lineNumberColordialogForegroundGreen = d.Green;
            lineNumberColordialogForegroundBlue  = d.Blue;
            setColors();
         }
      }

      /// <summary>
      /// Edits the HTML color, shown in tHTMLColordialogForeground.
      /// </summary>
      private void bnHTMLColordialogForeground_Click( object sender, RoutedEventArgs e) {
         var d = new WColorDialog();
         d.setColor( htmlColordialogForegroundRed, htmlColordialogForegroundGreen, htmlColordialogForegroundBlue);
         d.ShowDialog();
         if ( d.Retcode) {
            htmlColordialogForegroundRed   = d.Red;
            htmlColordialogForegroundGreen = d.Green;
            htmlColordialogForegroundBlue  = d.Blue;
            setColors();
         }
      }

      /// <summary>
      /// Edits the normal text color, shown in tTextColordialogForeground.
      /// </summary>
      private void bnTextColordialogForeground_Click( object sender, RoutedEventArgs e) {
         var d = new WColorDialog();
         d.setColor( normalTextColordialogForegroundRed, normalTextColordialogForegroundGreen, normalTextColordialogForegroundBlue);
         d.ShowDialog();
         if ( d.Retcode) {
            normalTextColordialogForegroundRed   = d.Red;
            normalTextColordialogForegroundGreen = d.Green;
            normalTextColordialogForegroundBlue  = d.Blue;
            setColors();
         }
      }

      /// <summary>
      /// Edits the special-character color, shown in tSpecialCharactersColordialogForeground.
      /// </summary>
      private void bnSpecialCharactersColordialogForeground_Click( object sender, RoutedEventArgs e) {
         var d = new WColorDialog();
         d.setColor( specialCharactersColordialogForegroundRed, specialCharactersColordialogForegroundGreen, specialCharactersColordialogForegroundBlue);
         d.ShowDialog();
         if ( d.Retcode) {
            specialCharactersColordialogForegroundRed   = d.Red;
            specialCharactersColordialogForegroundGreen = d.Green;
            specialCharactersColordialogForegroundBlue  = d.Blue;
            setColors();
         }
      }

      /// <summary>
      /// Edits the comment color, shown in tCommentColordialogForeground.
      /// </summary>
      private void bnCommentColordialogForeground_Click( object sender, RoutedEventArgs e) {
         var d = new WColorDialog();
         d.setColor( commentColordialogForegroundRed, commentColordialogForegroundGreen, commentColordialogForegroundBlue);
         d.ShowDialog();
         if ( d.Retcode) {
            commentColordialogForegroundRed   = d.Red;
            commentColordialogForegroundGreen = d.Green;
            commentColordialogForegroundBlue  = d.Blue;
            setColors();
         }
      }

      /// <summary>
      /// Every sample, including those for foreground colors, is painted through its Background, so
      /// each control acts as a plain color sample. Alpha is fixed at 255. The casts keep only the
      /// low byte, so a field holding 300 would show as 44.
      /// </summary>
      private void setColors() {

         // New brushes are created on each call, so the samples always reflect the current field
         // values.
         tColordialogBackground. Background                                  = new SolidColorBrush( Color.FromArgb( 255, (byte)fontcolordialogBackgroundRed,   (byte)fontcolordialogBackgroundGreen,   (byte)fontcolordialogBackgroundBlue));
         tLineNumberColordialogForeground. Background                        = new SolidColorBrush( Color.FromArgb( 255, (byte)lineNumberColordialogForegroundRed, (byte)lineNumberColordialogForegroundGreen, (byte)lineNumberColordialogForegroundBlue));
         tHTMLColordialogForeground. Background                              = new SolidColorBrush( Color.FromArgb( 255, (byte)htmlColordialogForegroundRed, (byte)htmlColordialogForegroundGreen, (byte)htmlColordialogForegroundBlue));

         tTextColordialogForeground. Background                              = new SolidColorBrush( Color.FromArgb( 255, (byte)normalTextColordialogForegroundRed,
                                                                                                                         (byte)normalTextColordialogForegroundGreen,
                                                                                                                         (byte)normalTextColordialogForegroundBlue));
         tSpecialCharactersColordialogForeground. Background                 = new SolidColorBrush( Color.FromArgb( 255, (byte)specialCharactersColordialogForegroundRed,
                                                                                                                         (byte)specialCharactersColordialogForegroundGreen,
                                                                                                                         (byte)specialCharactersColordialogForegroundBlue));

         tCommentColordialogForeground. Background                           = new SolidColorBrush( Color.FromArgb( 255, (byte)commentColordialogForegroundRed, (byte)commentColordialogForegroundGreen, (byte)commentColordialogForegroundBlue));
      }

      /// <summary>
      /// Sets all six triples to the light preset and repaints. Like the color dialogs, this
      /// changes only the working fields, and nothing is saved until OK.
      /// </summary>
      private void bnLightmodus_Click( object sender, RoutedEventArgs e) {

         fontcolordialogBackgroundRed                       = 255;
         fontcolordialogBackgroundGreen                     = 255;
         fontcolordialogBackgroundBlue                      = 255;
         // The line-number and special-character colors are the same in the light and dark
         // presets.
         lineNumberColordialogForegroundRed                 = 255;
         lineNumberColordialogForegroundGreen               = 128;
         lineNumberColordialogForegroundBlue                =   0;
         htmlColordialogForegroundRed                       =  5;
         htmlColordialogForegroundGreen                     =  0;
         htmlColordialogForegroundBlue                      =127;
         normalTextColordialogForegroundRed                 =  0;
         normalTextColordialogForegroundGreen               =  0;
         normalTextColordialogForegroundBlue                =  0;
         specialCharactersColordialogForegroundRed          =255;
         specialCharactersColordialogForegroundGreen        = 64;
         specialCharactersColordialogForegroundBlue         = 64;
         commentColordialogForegroundRed                    =  0;
         commentColordialogForegroundGreen                  =127;
         commentColordialogForegroundBlue                   =  0;
         setColors();
      }

      /// <summary>
      /// Dark preset: a background of 60, 60, 60 with white normal text and light-grey comments; as
      /// with the light preset, it takes effect only after OK.
      /// </summary>
      private void bnDarkmodus_Click( object sender, RoutedEventArgs e) {

         fontcolordialogBackgroundRed                       = 60;
         fontcolordialogBackgroundGreen                     = 60;
         fontcolordialogBackgroundBlue                      = 60;
         lineNumberColordialogForegroundRed                 = 255;
         lineNumberColordialogForegroundGreen               = 128;
         lineNumberColordialogForegroundBlue                =   0;
         htmlColordialogForegroundRed                       = 255;
         htmlColordialogForegroundGreen                     = 154;
         htmlColordialogForegroundBlue                      =  53;
         normalTextColordialogForegroundRed                 = 255;
         normalTextColordialogForegroundGreen               = 255;
         normalTextColordialogForegroundBlue                = 255;
         specialCharactersColordialogForegroundRed          = 255;
         specialCharactersColordialogForegroundGreen        =  64;
         specialCharactersColordialogForegroundBlue         =  64;
         commentColordialogForegroundRed                    = 215;
         commentColordialogForegroundGreen                  = 215;
         commentColordialogForegroundBlue                   = 215;
         setColors();
      }

      private void cbEditorFontFamily_SelectionChanged( object sender, SelectionChangedEventArgs e) {

         // Shows the chosen font on labelFontFamily using the same index-to-name order as
         // Window_Loaded and bnOk_Click. Any other index, such as -1 when nothing is selected,
         // only shows an error message and leaves the label font unchanged.
         switch ( cbEditorFontFamily. SelectedIndex) {

         case 0: labelFontFamily. FontFamily = new FontFamily( "Consolas");          return;
         case 1: labelFontFamily. FontFamily = new FontFamily( "Courier New");       return;
         case 2: labelFontFamily. FontFamily = new FontFamily( "OpticalADB");        return;
         case 3: labelFontFamily. FontFamily = new FontFamily( "SimSun");            return;
         case 4: labelFontFamily. FontFamily = new FontFamily( "SimSun-ExtB");       return;
         default: Basis.ErrorMsg("Error in the switch/case of the fontfamily: cbEditorFontFamily_SelectionChanged: "+cbEditorFontFamily.SelectedIndex.ToString(), "Error");       return;
         }
      }
      /// <summary>
      /// Shared by both console combo boxes; it reads both selections itself and ignores sender and
      /// e, which is why Window_Loaded can call it with nulls.
      /// </summary>
      private void cbConsoleColors_SelectionChanged( object sender, SelectionChangedEventArgs e) {

         // A combo box with no selection (index -1) is skipped, so that label color is simply left
         // as it was.
         if ( cbConsoleBackground. SelectedIndex >= 0) labelConsoleColors. Background =  consoleColors[ cbConsoleBackground. SelectedIndex];
         if ( cbConsoleForeground. SelectedIndex >= 0) labelConsoleColors. Foreground =  consoleColors[ cbConsoleForeground. SelectedIndex];
      }

      /// <summary>
      /// Writes the working values back to SingVar. The two paths are checked first, and each one
      /// is kept only if it exists on disk.
      /// </summary>
      private void bnOk_Click( object sender, RoutedEventArgs e) {
         // If the directory does not exist, the old PythonDataPath stays without any message. The
         // check uses the untrimmed text, while the stored value is trimmed.
         if ( Directory. Exists( tWorkingDir. Text)) {
            SingVar.PythonDataPath                              = tWorkingDir. Text. Trim();
         }

         // A missing program file only produces this message; the previous PythonProgram is kept,
         // and the method continues to save everything else and close with retcode true.
         if ( File. Exists( tPythonProgram. Text. Trim())) {
            SingVar.PythonProgram                               = tPythonProgram. Text. Trim();
         } else {
            Basis.ErrorMsg( "Please select the python program", "Error");
         }

         SingVar.FontcolordialogBackgroundRed                   = fontcolordialogBackgroundRed;
         SingVar.FontcolordialogBackgroundGreen                 = fontcolordialogBackgroundGreen;
         SingVar.FontcolordialogBackgroundBlue                  = fontcolordialogBackgroundBlue;
         SingVar.LineNumberColordialogForegroundRed             = lineNumberColordialogForegroundRed;
         SingVar.LineNumberColordialogForegroundGreen           = lineNumberColordialogForegroundGreen;
         SingVar.LineNumberColordialogForegroundBlue            = lineNumberColordialogForegroundBlue;
         SingVar.HtmlColordialogForegroundRed                   = htmlColordialogForegroundRed;
         SingVar.HtmlColordialogForegroundGreen                 = htmlColordialogForegroundGreen;
         SingVar.HtmlColordialogForegroundBlue                  = htmlColordialogForegroundBlue;
         SingVar.NormalTextColordialogForegroundRed             = normalTextColordialogForegroundRed;
         SingVar.NormalTextColordialogForegroundGreen           = normalTextColordialogForegroundGreen;
         SingVar.NormalTextColordialogForegroundBlue            = normalTextColordialogForegroundBlue;
         SingVar.SpecialCharactersColordialogForegroundRed      = specialCharactersColordialogForegroundRed;
         SingVar.SpecialCharactersColordialogForegroundGreen    = specialCharactersColordialogForegroundGreen;
         SingVar.SpecialCharactersColordialogForegroundBlue     = specialCharactersColordialogForegroundBlue;
         SingVar.CommentColordialogForegroundRed                = commentColordialogForegroundRed;
         SingVar.CommentColordialogForegroundGreen              = commentColordialogForegroundGreen;
         SingVar.CommentColordialogForegroundBlue               = commentColordialogForegroundBlue;

         // IsChecked is a nullable bool, so an unset state is stored as false.
         SingVar.ColorEditorAktualiserung                       = rbAktualisierung. IsChecked == true;

         // Same index-to-name order as Window_Loaded; any other index shows an error and stores
         // Consolas so that Fontfamily always holds one of the five names.
         switch ( cbEditorFontFamily. SelectedIndex) {
         case 0: SingVar.Fontfamily = "Consolas";        break;
         case 1: SingVar.Fontfamily = "Courier New";     break;
         case 2: SingVar.Fontfamily = "OpticalADB";      break;
         case 3: SingVar.Fontfamily = "SimSun";          break;
         case 4: SingVar.Fontfamily = "SimSun-ExtB";     break;
         default: Basis.ErrorMsg("Error in the switch/case of the fontfamily: selectedIndex: "+cbEditorFontFamily.SelectedIndex.ToString(), "Error");
                  SingVar.Fontfamily = "Consolas";
                  break;
         }

         // The indexes are stored as they are, including -1 if a combo box has no selection, and
         // Window_Loaded later uses them as SelectedIndex again.
         SingVar.ConsoleForeground                              = cbConsoleForeground. SelectedIndex;
         SingVar.ConsoleBackground                              = cbConsoleBackground. SelectedIndex;
         SingVar.TabNr                                          = cbTabs. SelectedIndex;

         // Set just before Close so it is already true when the window closes.
         retcode = true;
         Close();
      }

      /// <summary>
      /// Closes without touching SingVar, so every change made in the window is discarded and
      /// retcode stays false.
      /// </summary>
      private void bnEsc_Click( object sender, RoutedEventArgs e) {
         Close();
      }
   }
}
