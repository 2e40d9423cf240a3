/*
 * Recolors the main window's chrome and a long, fixed list of menu items, and handles the menu
 * commands that insert Python snippets or show Python reference texts. Colors come from the six
 * RGB components on SingVar, read each time setColors runs, so a later change to those values
 * shows only after setColors is called again. Most snippet handlers pass a literal Python text to
 * insertText. insertText puts the text on the clipboard, with tabs replaced by Konst.C_TAB, and
 * pastes it into the editor that getActiveEditor returns. The longer reference texts for lists,
 * dictionaries, sets and exceptions are not pasted; they open in a WInfo window instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PythonRtf
{
    public partial class MainWindow : Window, IMiddleware, ISetMainWindows, IDeleteTabExecuted, IParentSetRowColumnModify, IParentColorText
    {
        /// <summary>
        /// Builds one foreground brush and one background brush and shares them among the tab
        /// control, toolbar, main menu and file list, then colors each listed menu item through
        /// setMenuColor. A menu item that is not named here keeps whatever colors it had before.
        /// </summary>
        public void setColors()
        {
			// Each component is cast to byte, so the SingVar values are expected to lie in 0 to
			// 255. For example, background components 30, 30, 30 give a dark gray, and font
			// components 220, 220, 220 a light gray on it.
			SolidColorBrush fontColor = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)SingVar.FontcolorRed, (byte)SingVar.FontcolorGreen, (byte)SingVar.FontcolorBlue));
			SolidColorBrush BGColor = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)SingVar.BGcolorRed, (byte)SingVar.BGcolorGreen, (byte)SingVar.BGcolorBlue));

			// The same two brush instances are assigned to several controls, so these controls
			// always show identical colors after one call.
			tabcontrol.Foreground = fontColor;
			tabcontrol.Background = BGColor;
			toolbar1.Background=BGColor;
			mainMenu.Background=BGColor;

            toolbar1.Foreground = fontColor;
            mainMenu.Foreground = fontColor;
            bnStandard.Foreground = fontColor;
            // fileList.setColors runs first. Any Foreground or Background that call gives fileList
            // itself is then overwritten by the two assignments that follow.
            fileList.setColors();
            fileList.Foreground = fontColor;
            fileList.Background = BGColor;

            // Menu items are colored one by one. Each call builds its own brushes from the same
            // SingVar values, so all items match the window colors set above.
            setMenuColor(mnOpen);
            setMenuColor(mnSave);
            setMenuColor(mnSaveAs);

            setMenuColor(mnNew);
            
            setMenuColor(mnDirectory);
            setMenuColor(mnDos);
            setMenuColor(mnNotepad);

            setMenuColor(mnClose);

            // Top-level headers such as mainEdit are colored along with their sub items, so the
            // header and its opened drop-down look the same.
            setMenuColor(mainEdit);
            setMenuColor(mnUndo);
            setMenuColor(mnRedo);
            setMenuColor(mnCopy);
            setMenuColor(mnCut);
            setMenuColor(mnPaste);
            setMenuColor(mnSelectAll);
                        
            setMenuColor(mnFind);
            setMenuColor(mnFindAgain);

            setMenuColor(mnEditor2Notepad);


            // The view menu includes the dark and light mode items. Those items are recolored here
            // like any other item.
            setMenuColor(mainView);
            setMenuColor(mnProfi);
            setMenuColor(mnCloseRegister);
            setMenuColor(mnRegister2Left);
            setMenuColor(mnRegister2Right);

            setMenuColor(mnDarkModus);
            setMenuColor(mnLightModus);

			setMenuColor(mainRun);
			
            // Main font sizes run from 8 to 58 in steps of 2, one menu item per size.
            setMenuColor(mainFont);
            setMenuColor(mnFont8pg);
            setMenuColor(mnFont10pg);
            setMenuColor(mnFont12pg);
            setMenuColor(mnFont14pg);
            setMenuColor(mnFont16pg);
            setMenuColor(mnFont18pg);

            setMenuColor(mnFont20pg);
            setMenuColor(mnFont22pg);
            setMenuColor(mnFont24pg);
            setMenuColor(mnFont26pg);
            setMenuColor(mnFont28pg);

            setMenuColor(mnFont30pg);
            setMenuColor(mnFont32pg);
            setMenuColor(mnFont34pg);
            setMenuColor(mnFont36pg);
            setMenuColor(mnFont38pg);
            setMenuColor(mnFont40pg);

            setMenuColor(mnFont42pg);
            setMenuColor(mnFont44pg);
            setMenuColor(mnFont46pg);
            setMenuColor(mnFont48pg);
            setMenuColor(mnFont50pg);

            setMenuColor(mnFont52pg);
            setMenuColor(mnFont54pg);
            setMenuColor(mnFont56pg);
            setMenuColor(mnFont58pg);

            // The editor font sizes repeat the same 8 to 58 range in steps of 2 under their own
            // header.
            setMenuColor(mainFontEditor);
            setMenuColor(mnFontEditor8pg);
            setMenuColor(mnFontEditor10pg);
            setMenuColor(mnFontEditor12pg);
            setMenuColor(mnFontEditor14pg);
            setMenuColor(mnFontEditor16pg);
            setMenuColor(mnFontEditor18pg);

            setMenuColor(mnFontEditor20pg);
            setMenuColor(mnFontEditor22pg);
            setMenuColor(mnFontEditor24pg);
            setMenuColor(mnFontEditor26pg);
            setMenuColor(mnFontEditor28pg);

            setMenuColor(mnFontEditor30pg);
            setMenuColor(mnFontEditor32pg);
            setMenuColor(mnFontEditor34pg);
            setMenuColor(mnFontEditor36pg);
            setMenuColor(mnFontEditor38pg);
            setMenuColor(mnFontEditor40pg);

            setMenuColor(mnFontEditor42pg);
            setMenuColor(mnFontEditor44pg);
            setMenuColor(mnFontEditor46pg);
            setMenuColor(mnFontEditor48pg);
            setMenuColor(mnFontEditor50pg);

            setMenuColor(mnFontEditor52pg);
            setMenuColor(mnFontEditor54pg);
            setMenuColor(mnFontEditor56pg);
            setMenuColor(mnFontEditor58pg);

            // From here on, the items are the snippet and reference menus handled further below,
            // grouped by header: language constructs, conversions, math functions, function
            // definitions and collections.
            setMenuColor(mnLanguage);
            setMenuColor(mnIf);
            setMenuColor(mnIfElse);
            setMenuColor(mnIfElifElse);
            setMenuColor(mnWhile);
            setMenuColor(mnForeach);
            setMenuColor(mnForeachRange);

            setMenuColor(mnInt2String);
            setMenuColor(mnDouble2String);
            setMenuColor(mnString2Int);
            setMenuColor(mnString2Float);
            setMenuColor(mnShowType);

            // The math function items: abs, fabs, min, max, exp, log10, log with base, ln, sqrt,
            // floor, trunc and round.
            setMenuColor(mnPythonFunctions);                
            setMenuColor(mnAbs);
            setMenuColor(mnFabs);
            setMenuColor(mnMin);
            setMenuColor(mnMax);

            setMenuColor(mnExp);
            setMenuColor(mnLog10);
            setMenuColor(mnLogxBase);
            setMenuColor(mnLn);
            setMenuColor(mnSqrt);
            setMenuColor(mnFloor);
            setMenuColor(mnTrunc);
            setMenuColor(mnRound);

            setMenuColor(mnFunctions);
            setMenuColor(mnPython_Function);
            setMenuColor(mnPython_IntFunction);
            setMenuColor(mnPython_TupleFunction);

            setMenuColor(mnListDictSet);
            setMenuColor(mnPython_List);
            setMenuColor(mnPython_Dict);
            setMenuColor(mnPython_Set);

            // Exception, class, input and os headers with their snippet items. mnPython_Params
            // sits in the same group as the os items.
            setMenuColor(mnException);
            setMenuColor(mnPython_Exception);

            setMenuColor(mnClasses);
            setMenuColor(mnPython_SimpleClass);
            setMenuColor(mnPython_ClassGetterSetter);
            setMenuColor(mnPython_2Class);

            setMenuColor(mnInput);
            setMenuColor(mnPython_InputString);
            setMenuColor(mnPython_InputInt);
            setMenuColor(mnPython_InputFloat);

            setMenuColor(mnOs);
            setMenuColor(mnPython_ImportOS);
            setMenuColor(mnPython_ImportOSPath);

			setMenuColor(mnPython_Params);

            setMenuColor(mnPython_GetWorkingDir);
            setMenuColor(mnPythonListdir);
            setMenuColor(mnPython_Isdir);
            setMenuColor(mnPython_Isfile);


            // Tkinter widget snippets, followed by the variable, listbox, text and config groups.
            setMenuColor(mnUIElements);
            setMenuColor(mnPython_TKinterFramePack);
            setMenuColor(mnPython_TKinterFrameGrid);
            setMenuColor(mnPython_TKinterJPanel);
            setMenuColor(mnPython_TKinterLabelFrame);
            setMenuColor(mnPython_Label);

            setMenuColor(mnPython_TKinterTextboxEntry);
            setMenuColor(mnPythonSpinbox);
            setMenuColor(mnPythonButton);
            setMenuColor(mnPythonRadioButton);
            setMenuColor(mnPythonCheckbox);
            setMenuColor(mnPythonListBox);
            setMenuColor(mnPythonEditor);
            setMenuColor(mnPythonScrollbarVertical);
            setMenuColor(mnPythonScrollbarHorizontal);


            setMenuColor(mnUISetterGetter);
            setMenuColor(mnPython_TKinterStringVariable);
            setMenuColor(mnPython_TKinterIntVariable);
            setMenuColor(mnPython_TKinterDoubleVariable);
            setMenuColor(mnPython_TKinterCheckbuttonVariable); 

            setMenuColor(mnPython_TKinterListboxInsert);
            setMenuColor(mnPython_TKinterListboxAdd);
            setMenuColor(mnPython_TKinterListboxSelect);
            setMenuColor(mnPython_TKinterListboxGet);
            setMenuColor(mnPython_TKinterListboxDelete);
                                    
            setMenuColor(mnPython_TKinterTextInsert);
            setMenuColor(mnPython_TKinterTextDelete);
                        
            setMenuColor(mnUiConfig);
            setMenuColor(mnPython_Foreground);
            setMenuColor(mnPython_Background);
            setMenuColor(mnPython_Anchor);
            setMenuColor(mnPython_Justify);

            
            // Message box, ask-value and file dialog snippet items.
            setMenuColor(mnDialogs);
            setMenuColor(mnPython_OkCancel);
            setMenuColor(mnPython_YesNo);
            setMenuColor(mnPython_YesNoCancel);
            setMenuColor(mnPython_RetryCancel);

            setMenuColor(mnPython_AskString);
            setMenuColor(mnPython_AskInt);
            setMenuColor(mnPython_AskFloat);

            setMenuColor(mnPython_OpenDialog);
            setMenuColor(mnPython_SaveDialog);

			// Run items, then the options and help menus close the list.
			setMenuColor(mnStart);
			setMenuColor(mnStartDebug);
			setMenuColor(mnPlayground);

            setMenuColor(mainOptions);
            setMenuColor(mnOptions);

           setMenuColor(mainHelps);  
           setMenuColor(mnProgInfo);            
        }

        /// <summary>
        /// Creates fresh brushes on every call rather than reusing the ones built in setColors.
        /// Each item therefore gets its own brush instances, but with the same SingVar colors.
        /// </summary>
        private void setMenuColor(MenuItem mn)
        {
            SolidColorBrush fontColor = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)SingVar.FontcolorRed, (byte)SingVar.FontcolorGreen, (byte)SingVar.FontcolorBlue));
            SolidColorBrush BGColor = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)SingVar.BGcolorRed, (byte)SingVar.BGcolorGreen, (byte)SingVar.BGcolorBlue));

            mn.Foreground = fontColor;
            mn.Background = BGColor;
        }

        /// <summary>
        /// ShowDialog blocks until the info window closes. The window receives this main window as
        /// its constructor argument.
        /// </summary>
        private void ProgInfoExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            WProgInfo dlg = new WProgInfo(this);
            dlg.ShowDialog();
        }
        /// <summary>
        /// Inserts text by way of the clipboard. SetDataObject runs before the null check, so the
        /// user's clipboard is replaced even when no editor is active, and nothing is pasted in
        /// that case. Example: "\tif a == 0:\r\n\t\t" becomes Konst.C_TAB, "if a == 0:", a line
        /// break, then Konst.C_TAB twice, so the snippet takes the editor's own indent text.
        /// </summary>
        private void insertText(String text)
        {
            System.Windows.Clipboard.SetDataObject(text.Replace("\t", Konst.C_TAB));
            MyTextBox ed = getActiveEditor();
            if (ed != null)
            {
                // Paste reads back the clipboard content set just above, so the replaced tabs are
                // what arrive in the editor.
                ed.Paste();
            }
        }
        /// <summary>
        /// Has no leading tab, so it lands without indentation. The German prompt text and the
        /// float conversion are pasted as they stand.
        /// </summary>
        private void mnPrintInput_Click(object sender, RoutedEventArgs e)
        { 
            this.insertText("print('Eingabe')\r\na=float(input())");
        }
        /// <summary>
        /// Ends with a line break and two indent steps, so the caret is left in the body of the if.
        /// </summary>
        private void mnLanguage_if_Click(object sender, RoutedEventArgs e)
        { 
            this.insertText("\tif a == 0:\r\n\t\t");
        }
        /// <summary>
        /// Each branch holds pass, so the pasted block is valid Python before the user fills it in.
        /// </summary>
        private void mnLanguage_ifelse_Click(object sender, RoutedEventArgs e)
        { 
            this.insertText("\tif a == 0:\r\n\t\tpass\r\n\telse:\r\n\t\tpass"); 
        }
        /// <summary>
        /// Same pattern as if/else, with an elif branch testing a second variable b.
        /// </summary>
        private void mnIfElifElse_Click(object sender, RoutedEventArgs e)
        { 
            this.insertText("\tif a == 0:\r\n\t\tpass\r\n\telif b == 0:\r\n\t\tpass\r\n\telse:\r\n\t\tpass");
        }
        /// <summary>
        /// while True with pass is an endless loop until the user replaces the body.
        /// </summary>
        private void mnWhile_Click(object sender, RoutedEventArgs e)
        { this.insertText("\twhile True:\r\n\t\tpass"); }
        private void mnForeach_Click(object sender, RoutedEventArgs e)
        { this.insertText("\tfor i in [1,2,3]:\r\n\t\tprint(i)"); }
        /// <summary>
        /// range(1,10,2) yields 1, 3, 5, 7 and 9, so the pasted loop prints five values.
        /// </summary>
        private void mnForeachRange_Click(object sender, RoutedEventArgs e)
        { this.insertText("\tfor i in range(1,10,2):\r\n\t\tprint(i)"); }
        /// <summary>
        /// The four conversion snippets each assign one converted literal to a sample variable,
        /// e.g. int('123') gives 123.
        /// </summary>
        private void mnInt2String_Click(object sender, RoutedEventArgs e)
        { this.insertText("\tiValue=str(123)"); }
        private void mnDouble2String_Click(object sender, RoutedEventArgs e)
        { this.insertText("\tdValue=str(123.4)"); }
        private void mnString2Int_Click(object sender, RoutedEventArgs e)
        { this.insertText("\tiValue=int('123')"); }
        private void mnString2Float_Click(object sender, RoutedEventArgs e)
        { this.insertText("\tfValue=float('123.4')"); }
        /// <summary>
        /// Prints the type of var1, which the surrounding code must define.
        /// </summary>
        private void mnShowType_Click(object sender, RoutedEventArgs e)
        { this.insertText("\tprint('type(var1): ', type(var1))"); }
        /// <summary>
        /// The math snippets are indented two steps and end with a line break, so several can be
        /// stacked one below another.
        /// </summary>
        private void mnPythonFunction_Abs_Click(object sender, RoutedEventArgs e)
        {   this.insertText("\t\tvar1 = abs(-12)\r\n"); }
        /// <summary>
        /// These three import single names from math. The math.xxx snippets below need the module
        /// itself imported as math.
        /// </summary>
        private void mnImportPi_Click(object sender, RoutedEventArgs e)
        { this.insertText("from math import pi\r\n"); }
        private void mnImportSqrt_Click(object sender, RoutedEventArgs e)
        { this.insertText("from math import sqrt\r\n"); }
        private void mnImportPow_Click(object sender, RoutedEventArgs e)
        { this.insertText("from math import pow\r\n"); }
        /// <summary>
        /// math.fabs(-12.5) gives 12.5 as a float, whereas abs keeps the argument's type.
        /// </summary>
        private void mnPythonFunction_Fabs_Click(object sender, RoutedEventArgs e)
        {   this.insertText("\t\tvar1 = math.fabs(-12.5)\r\n"); }
        private void mnPythonFunction_Min_Click(object sender, RoutedEventArgs e)
        {   this.insertText("\t\tvar1 = min([1,2,3])\r\n"); }
        private void mnPythonFunction_Max_Click(object sender, RoutedEventArgs e)
        {   this.insertText("\t\tvar1 = max([1,2,3])\r\n");}
        private void mnPythonFunction_Exp_Click(object sender, RoutedEventArgs e)
        { this.insertText("\t\tvar1 = math.exp(1)\r\n"); }
        private void mnPythonFunction_Pow_Click(object sender, RoutedEventArgs e)
        { this.insertText("\t\tvar1 = math.pow(2,3)\r\n"); }
        private void mnPythonFunction_Log10_Click(object sender, RoutedEventArgs e)
        { this.insertText("\t\tvar1 = math.log10(11)\r\n"); }
        /// <summary>
        /// The pasted line carries the expected result after a tab, and math.log(100,10) gives 2.0.
        /// </summary>
        private void mnPythonFunction_LogxBase_Click(object sender, RoutedEventArgs e)
        { this.insertText("\t\tvar1 = math.log(100,10)\t ==> 2\r\n"); }
        private void mnPythonFunction_Ln_Click(object sender, RoutedEventArgs e)
        { this.insertText("\t\tvar1 = math.log(11)\t  ln(11) ==> 2.3978952727983707\r\n"); }
        private void mnPythonFunction_Sqrt_Click(object sender, RoutedEventArgs e)
        { this.insertText("\t\tvar1 = math.sqrt(2)\r\n"); }
        /// <summary>
        /// floor rounds toward minus infinity, so -12.2 gives -13. trunc below rounds toward zero,
        /// so -12.2 gives -12.
        /// </summary>
        private void mnPythonFunction_Floor_Click(object sender, RoutedEventArgs e)
        { this.insertText("\t\tvar1 = math.floor(-12.2)\t  => -13\r\n\t\tvar1 = math.floor(12.2)\t  => 12\r\n"); }
        private void mnPythonFunction_Trunc_Click(object sender, RoutedEventArgs e)
        { this.insertText("\t\tvar1 = math.trunc(-12.2)\t  => -12\r\n\t\tvar1 = math.trunc(12.2)\t  => 12\r\n"); }
        /// <summary>
        /// Python 3's round sends halves to the even neighbor, which is why 12.5 is listed as 12.
        /// round(12.66,1) keeps one decimal and gives 12.7.
        /// </summary>
        private void mnPythonFunction_Round_Click(object sender, RoutedEventArgs e)
        { this.insertText("\t\tvar1 = round(12.2)\t  => 12\r\n\t\tvar1 = round(12.5)\t  => 12\r\n\t\tvar1 = round(12.6)\t  => 13\r\n" +
                                                        "\t\tvar1 = round(12.66,1)\t  => 12.7\r\n"); }
        private void mnPython_Function_Click(object sender, RoutedEventArgs e)
        { this.insertText("\tdef fktname(param1):\r\n\t\tprint(param1)"); }
        /// <summary>
        /// Returns value+1, so fktname(4) prints 4 and returns 5.
        /// </summary>
        private void mnPython_IntFunction_Click(object sender, RoutedEventArgs e)
        { this.insertText("\tdef fktname(value):\r\n\t\tprint(value)\r\n\t\treturn value+1"); }
        /// <summary>
        /// Unlike the other function snippets, this one starts at column zero. With value 5, it
        /// returns the tuple (6, 7), read back as t[0] and t[1].
        /// </summary>
        private void mnPython_TupleFunction_Click(object sender, RoutedEventArgs e)
        { this.insertText("def fktname(value):\r\n\tprint(value)\r\n\t# Abfrage: t[0], t[1]\r\n\treturn (value+1, value+2)"); }
        /// <summary>
        /// Shown with Show rather than ShowDialog, so the reference window stays open beside the
        /// editor and nothing is pasted.
        /// </summary>
        private void mnPython_list_Click(object sender, RoutedEventArgs e)
        {
            string helpText =
    "Empty List\r\n mylist = []\r\n" +
          "append to a list:\r\n mylist.append(123)\r\n" +
          "\r\n" +
          "Simple List\r\n" +
          "mylist = [1,2,13,13,35,6,7,8,9]\r\n" +
          "append to a list:\r\n mylist.append(123)\r\n" +
          "\r\n" +
"Print a list:\r\n" +
"print(\"print with foreach:\")\r\n" +
"for item in mylist:\r\n" +
"  print(item)\r\n" +
"print()\r\n" +
"print(\"Output with for range:\")\r\n" +
"for i in range(0,len(mylist),1):\r\n" +
"  print( mylist[i] )\r\n" +
"\r\n" +
"Methods\r\n" +
" Append to a list: mylist.append(123) \r\n" +
" How many items are in the list: len(mylist) \r\n" +
" Min-item: min(mylist) \r\n" +
" Max-item: max(mylist) \r\n" +
" How often are then '6' in the list: mylist.count(6) \r\n" +
" the position of the '13': mylist.index(13) \r\n" +
" Is '6' in the list): if 6 in mylist: \r\n" +
" Is '6' not in the list): if 6 not in mylist: \r\n" +
          " append to a list: mylist.append(123) \r\n" +
          " insert at position: mylist.insert(1,42)\r\n" +
          " delete the last item: mylist.pop()\r\n" +
          " get the i-te item and delete it: mylist.pop(i)\r\n" +
          "\r\n" +
          " insert at position: mylist.insert(1,42)\r\n" +
          " Revers the list: mylist.reverse()\r\n" +
"Sort\r\n"+
          " sort the list: mylist.sort()\r\n" +
          " sort the list with the key : mylist.sort(key=len)\r\n" +
          " sort the list with the key : mylist.sort(key=len, reverse)\r\n" +
"\r\n" +
"Copy\r\n" +
" copy of a list: newList = mylist[:]\r\n" +

"Lambda\r\n" +
 " resultList = list(filter(lambda x: '35' in x, mylist))\r\n" + "";
            // WInfo receives this main window, a title and the help text built above.
            WInfo w = new WInfo(this, "Theme: List-Functions", helpText);
            w.Show();
        }
        /// <summary>
        /// The sample dictionary mixes int and string keys, and its loops show iterating the
        /// dictionary directly and through keys().
        /// </summary>
        private void mnPython_Dict_Click(object sender, RoutedEventArgs e)
        {
            string helpText = 
        "noten = {27456:1.3 , 27457:3.3 , 27459:2.7 , \"Brücke\":\"Extrakäse\" } \r\n" +
"\r\n" +
"for key in noten: \r\n" +
"  print(key) \r\n" +
"print(\"Ausgabe mit einem Key:\") \r\n" +
"print( noten[27456] ) \r\n" +
"for key in noten.keys(): \r\n" +
"  print(key, \"  \",noten[key]) \r\n" +
"print(\"Anzahl der Elemente in der Dictionary\", len(noten) ) \r\n" ;

            WInfo w = new WInfo(this, "Theme: List-Functions", helpText);
            w.Show();
        }
        /// <summary>
        /// Adding "Pizza" twice leaves one copy, so after the four numbers, len(s) prints 5.
        /// </summary>
        private void mnPython_Set_Click(object sender, RoutedEventArgs e)
        {
            string helpText =
        "s = set( (2,3,5,7) ) \r\n" +
"for item in s: \r\n" +
"  print(item) \r\n" +
"\r\n" +
"print() \r\n" +
"s.add(\"Pizza\") \r\n" +
"s.add(\"Pizza\") \r\n" +
"\r\n" +
"for item in s: \r\n" +
"  print(item) \r\n" +
"\r\n" +
"print() \r\n" +
"print(len(s)) \r\n" ;

            WInfo w = new WInfo(this, "Theme: List-Functions", helpText);
            w.Show();
        }
        /// <summary>
        /// The doubled backslash keeps "\n" inside the print string as Python's escape, not as a
        /// line break in the pasted code.
        /// </summary>
        private void mnPython_Assert_Click(object sender, RoutedEventArgs e)
        { this.insertText( "def Assert(condition, errortext):\r\n\tif not condition:\r\n\t\tprint('Error\\n' + errortext)\r\n\t\tinput()\r\n\t\tsys.exit(errortext)   # quit()   exit()  sys.exit(text)\r\n"); }
        /// <summary>
        /// Lists common built-in exception names as Python comments, then a full try with except,
        /// else and finally.
        /// </summary>
        private void mnPython_Exception_Click(object sender, RoutedEventArgs e)
        {
            string helpText =
        "try:\r\n" +
"\ta = int('abc')\r\n" +
"except ValueError as e:\r\n" +
"\tprint(\"fehlerhafte Zahl\")\r\n" +
"\r\n" +
"\t# IndexError\r\n" +
"\t# ArithmeticError\r\n" +
"\t# EOFError\r\n" +
"\t# IOError\r\n" +
"\t# AttributeError  hat kein Instanz hat kein Attribut\r\n" +
"\t# MemoryError\r\n" +
"\t# OverflowError\r\n" +
"\t# ZeroDivisionError\r\n" +
"\r\n" +
"# raise ValueError('represents a hidden bug, do not catch this')\r\n" +
"\r\n" +
"Complet example\r\n" +
"try:\r\n" +
"\ta = int('abc')\r\n" +
"except ValueError as e1:\r\n" +
"\tprint(\"fehlerhafte Zahl\")\r\n" +
"\r\n" +
"except OverflowError as e2:\r\n" +
"\tprint(\"overflowError\")\r\n" +
"\r\n" +
"else:\r\n" +
"\t#ausgefuehrt, wenn keine Exception erzeugt wurde\r\n" +
"\tpass\r\n" +
"finally:\r\n" +
"\t#immer ausgefuehrt\r\n" +
"\tpass\r\n" +
"\r\n" +
"# raise ValueError('represents a hidden bug, do not catch this')";
            // Non-modal like the other reference windows.
            WInfo w = new WInfo(this, "Theme: Exceptions", helpText);
            w.Show();
        }

        /// <summary>
        /// __lt__ compares only x, so sorting a list of Punkt objects orders them by x alone.
        /// __str__ of Punkt(42,3) gives "42, 3".
        /// </summary>
        private void mnPython_SimpleClass_Click(object sender, RoutedEventArgs e)
        { this.insertText("class Punkt:\r\n\tdef __init__(self, x, y):\r\n\t\tself.x=x\r\n\t\tself.y=y\r\n" +
            "\r\n\tdef __str__(self):\t# toString\r\n\t\treturn str(self.x)+\", \"+str(self.y)\r\n" +
            "\r\n\tdef __lt__(self,other):\t# compare\r\n\t\treturn self.x<other.x\r\n" +
            "\r\n\tdef add2X(self,term):\r\n\t\tself.x+=term\r\n" +
            "\r\n" +
            "\r\n# main\r\np1 = Punkt(12,3)\r\np1.x=42\r\nprint(p1.x,p1.y)\r\n"
            ); }
        /// <summary>
        /// Stores x in _X and reads and writes it only through getX and setX, so the sample prints
        /// 42.
        /// </summary>
        private void mnPython_ClassGetterSetter_Click(object sender, RoutedEventArgs e)
        { this.insertText("class Punkt:\r\n\tdef __init__(self, x):\r\n\t\tself._X=x\r\n" +
            "\r\n\tdef getX(self):\r\n\t\treturn self._X\r\n" +
            "\r\n\tdef setX(self,x):\r\n\t\tself._X=x\r\n" +
            "\r\n# main\r\np1 = Punkt(12)\r\np1.setX(42)\r\nprint(p1.getX())\r\n"
            ); }
        /// <summary>
        /// Frachter derives from Schiff and calls Schiff.__init__ explicitly to set _name.
        /// print(f1) uses __str__ and prints "KaesePizza  14000".
        /// </summary>
        private void mnPython_2Class_Click(object sender, RoutedEventArgs e)
        { this.insertText("class Schiff:\r\n\tdef __init__(self, name):\r\n" +
            "\r\n\t\tself._name=name\r\n\tdef getName(self):\r\n\t\treturn self._name\r\n" +
            "\r\n\tdef setName(self,name):\r\n\t\tself._name=name\r\n" +
            "\r\nclass Frachter(Schiff):\r\n" +
            "\r\n\tdef __init__(self, name, frachtvolumen):\r\n\t\tSchiff.__init__(self, name)\r\n\t\tself._frachtvolumen=frachtvolumen\r\n" +
            "\r\n\tdef getFrachtvolumen(self):\r\n\t\treturn self._frachtvolumen\r\n"+
            "\r\n\tdef setFrachtvolumen(self,frachtvolumen):\r\n\t\tself._frachtvolumen=frachtvolumen\r\n" +
            "\r\n\tdef __str__(self):\r\n\t\treturn Schiff.getName(self)+\"  \"+str(self.getFrachtvolumen())\r\n" +
            "\r\n# main\r\ns1 = Schiff(\"Titanic\")\r\n" +
"s1.setName(\"Queen Mary\")\r\n" +
"print(s1.getName())\r\n" +
"f1 = Frachter(\"KaesePizza\", 12000)\r\n" +
"f1.setFrachtvolumen(14000)\r\n" +
"print(f1)\r\n"
            ); }


        /// <summary>
        /// Pastes a helper that builds 10 to the power of decimals by a loop, then floors n times
        /// that plus 0.5. Example: 2.5 with 0 decimals gives floor(3.0) = 3, where round gives 2.
        /// 1.234 with 2 decimals gives floor(123.9)/100 = 1.23. It needs math imported.
        /// </summary>
        private void mnRoundDecimal_n_Click(object sender, RoutedEventArgs e)
        {
            insertText("def round_half_up(n, decimals=0):\r\n" +
"\tmultiplier = 1\r\n" +
"\tfor i in range(0, decimals):\r\n" +
"\t\tmultiplier *= 10\r\n" +
"\r\n" +
"\treturn math.floor(n * multiplier + 0.5) / multiplier\r\n"
            );
        }        


        /// <summary>
        /// Starts with a dot, so it continues an expression already at the caret.
        /// </summary>
        private void mnCount_Click(object sender, RoutedEventArgs e)
        { this.insertText(".count() # count of characters in the string\r\n"); }
        /// <summary>
        /// The slice end is exclusive: [0:5:1] takes indices 0 through 4, the same as [:5].
        /// </summary>
        private void mnSubstring_Click(object sender, RoutedEventArgs e)
        { this.insertText("string[0:5:1] # start:0 end: step   i<end   [:5] from 0 to 4\r\n"); }

        /// <summary>
        /// The trailing-backslash append is left as a Python comment, so the pasted block runs only
        /// pass when the check is true.
        /// </summary>
        private void mnEndsWith_Click(object sender, RoutedEventArgs e)
        {
            // The backslashes are doubled twice, for C# and for Python, so the pasted Python reads
            // 'C:\\Daten\\' and holds C:\Daten\.
            this.insertText("txt = 'C:\\\\Daten\\\\'\r\n" +
                "if not txt.endswith('\\\\'):\t#txt+='\\\\'\r\n\tpass\r\n" );
        }
        /// <summary>
        /// find returns the first index of the match, or -1 when it is absent; rfind below returns
        /// the last.
        /// </summary>
        private void mnStringFind_Click(object sender, RoutedEventArgs e)
        { this.insertText("index = txt.find('search') # -1 == not found\r\n"); }
        /// <summary>
        /// join puts the delimiter between items, so the sample gives '1,2,3'.
        /// </summary>
        private void mnJoin_Click(object sender, RoutedEventArgs e)
        {
            this.insertText("list=['1','2','3']\r\ndelimeter=','\r\ntxt=delimeter.join(list)\r\n");
        }
        /// <summary>
        /// ljust pads on the right up to width 20, so 'abc' gets 17 '!' characters. rjust pads on
        /// the left.
        /// </summary>
        private void mnLJust_Click(object sender, RoutedEventArgs e)
        { this.insertText("txt.ljust(20,'!')\r\n");}
        /// <summary>
        /// %.3f prints three decimals, so a = 2.5 prints "Variable a: 2.500".
        /// </summary>
        private void mnPrintFormat_Click(object sender, RoutedEventArgs e)
        { this.insertText("print('Variable a: %.3f' % (a)  )"); }
        private void mnReplace_Click(object sender, RoutedEventArgs e)
        { this.insertText("newTxt = txt.replace('abc','ABC')\r\n"); }
        private void mnRFind_Click(object sender, RoutedEventArgs e)
        { this.insertText("index = txt.rfind('search') # -1 == not found\r\n"); }
        private void mnRJust_Click(object sender, RoutedEventArgs e)
        { this.insertText("txt.rjust(20,'!')\r\n"); }
        /// <summary>
        /// Uses the same doubled-twice backslashes as the endswith snippet, and tests for a leading
        /// drive.
        /// </summary>
        private void mnStartWith_Click(object sender, RoutedEventArgs e)
        { this.insertText("txt = 'C:\\\\Daten\\\\'\r\nif not txt.startswith('C:'):\t# no drive\r\n\tpass\r\n"); }
        /// <summary>
        /// strip, lower and upper are pasted as bare method calls that attach to the expression at
        /// the caret.
        /// </summary>
        private void mnStringStrip_Click(object sender, RoutedEventArgs e)
        { this.insertText(".strip()\r\n"); }
        private void mnStringLower_Click(object sender, RoutedEventArgs e)
        {  this.insertText(".lower()\r\n"); }
        private void mnStringUpper_Click(object sender, RoutedEventArgs e)
        {  this.insertText(".upper()\r\n"); }
        /// <summary>
        /// The pasted comment lists common code points, and ord('a') gives 97. chr(48) below is its
        /// inverse and gives '0'.
        /// </summary>
        private void mnOrd_Click(object sender, RoutedEventArgs e)
        { this.insertText("# A=65, Z=90, a=97, z=122, 0=48\r\ncharIndex = ord('a')\r\n"); }
        private void mnChr_Click(object sender, RoutedEventArgs e)
        { this.insertText("# A=65, Z=90, a=97, z=122, 0=48\r\ns = chr(48)\r\n"); }

    }
}
