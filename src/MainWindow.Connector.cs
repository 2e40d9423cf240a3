using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PythonRtf
{
    public partial class MainWindow : Window, IMiddleware, ISetMainWindows, IDeleteTabExecuted, IParentSetRowColumnModify,
                                      IParentColorText, System.Windows.Markup.IComponentConnector
    {
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((PythonRtf.MainWindow)(target)).KeyDown += new System.Windows.Input.KeyEventHandler(this.Keydown_Click);
                    ((PythonRtf.MainWindow)(target)).PreviewMouseWheel += new System.Windows.Input.MouseWheelEventHandler(
                                    this.Window_PreviewMouseWheel);
                    ((PythonRtf.MainWindow)(target)).Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
                    ((PythonRtf.MainWindow)(target)).Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);
                    return;
                case 2:
                    this.mainMenu = ((System.Windows.Controls.Menu)(target));
                    return;
                case 3:
                    this.mainFile = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 4:
                    this.mnNew = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 5:
                    this.mnOpen = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 6:
                    this.mnSave = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 7:
                    this.mnSaveAs = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 8:
                    this.mnDirectory = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 9:
                    this.mnDos = ((System.Windows.Controls.MenuItem)(target));
                    this.mnDos.Click += new System.Windows.RoutedEventHandler(this.mnDosEbene_Click);
                    return;
                case 10:
                    this.mnNotepad = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 11:
                    this.mnClose = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 12:
                    this.mainEdit = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 13:
                    this.mnUndo = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 14:
                    this.mnRedo = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 15:
                    this.mnCopy = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 16:
                    this.mnCut = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 17:
                    this.mnPaste = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 18:
                    this.mnSelectAll = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 19:
                    this.mnFind = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 20:
                    this.mnFindAgain = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 21:
                    this.mnEditor2Notepad = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 22:
                    this.mainView = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 23:
                    this.mnCloseRegister = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 24:
                    this.mnRegister2Left = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 25:
                    this.mnRegister2Right = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 26:
                    this.mnProfi = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 27:
                    this.mnDarkModus = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 28:
                    this.mnLightModus = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 29:
                    this.mainFont = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 30:
                    this.mnFont8pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont8pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 31:
                    this.mnFont10pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont10pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 32:
                    this.mnFont12pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont12pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 33:
                    this.mnFont14pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont14pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 34:
                    this.mnFont16pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont16pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 35:
                    this.mnFont18pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont18pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 36:
                    this.mnFont20pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont20pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 37:
                    this.mnFont22pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont22pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 38:
                    this.mnFont24pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont24pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 39:
                    this.mnFont26pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont26pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 40:
                    this.mnFont28pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont28pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 41:
                    this.mnFont30pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont30pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 42:
                    this.mnFont32pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont32pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 43:
                    this.mnFont34pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont34pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 44:
                    this.mnFont36pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont36pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 45:
                    this.mnFont38pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont38pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 46:
                    this.mnFont40pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont40pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 47:
                    this.mnFont42pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont42pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 48:
                    this.mnFont44pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont44pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 49:
                    this.mnFont46pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont46pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 50:
                    this.mnFont48pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont48pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 51:
                    this.mnFont50pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont50pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 52:
                    this.mnFont52pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont52pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 53:
                    this.mnFont54pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont54pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 54:
                    this.mnFont56pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont56pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 55:
                    this.mnFont58pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFont58pg.Click += new System.Windows.RoutedEventHandler(this.mnFont_Click);
                    return;
                case 56:
                    this.mainFontEditor = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 57:
                    this.mnFontEditor8pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor8pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 58:
                    this.mnFontEditor10pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor10pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 59:
                    this.mnFontEditor12pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor12pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 60:
                    this.mnFontEditor14pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor14pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 61:
                    this.mnFontEditor16pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor16pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 62:
                    this.mnFontEditor18pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor18pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 63:
                    this.mnFontEditor20pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor20pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 64:
                    this.mnFontEditor22pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor22pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 65:
                    this.mnFontEditor24pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor24pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 66:
                    this.mnFontEditor26pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor26pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 67:
                    this.mnFontEditor28pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor28pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 68:
                    this.mnFontEditor30pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor30pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 69:
                    this.mnFontEditor32pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor32pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 70:
                    this.mnFontEditor34pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor34pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 71:
                    this.mnFontEditor36pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor36pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 72:
                    this.mnFontEditor38pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor38pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 73:
                    this.mnFontEditor40pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor40pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 74:
                    this.mnFontEditor42pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor42pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 75:
                    this.mnFontEditor44pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor44pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 76:
                    this.mnFontEditor46pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor46pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 77:
                    this.mnFontEditor48pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor48pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 78:
                    this.mnFontEditor50pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor50pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 79:
                    this.mnFontEditor52pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor52pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 80:
                    this.mnFontEditor54pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor54pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 81:
                    this.mnFontEditor56pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor56pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 82:
                    this.mnFontEditor58pg = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFontEditor58pg.Click += new System.Windows.RoutedEventHandler(this.mnFontEditor_Click);
                    return;
                case 83:
                    this.mainPython = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 84:
                    this.mnInput = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 85:
                    this.mnPython_InputIntComplex = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_InputIntComplex.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_InputIntComplex_Click);
                    return;
                case 86:
                    this.mnPython_InputFloatComplex = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_InputFloatComplex.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_InputFloatComplex_Click);
                    return;
                case 87:
                    this.mnPython_InputString = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_InputString.Click += new System.Windows.RoutedEventHandler(this.mnPython_InputString_Click);
                    return;
                case 88:
                    this.mnPython_InputInt = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_InputInt.Click += new System.Windows.RoutedEventHandler(this.mnPython_InputInt_Click);
                    return;
                case 89:
                    this.mnPython_InputFloat = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_InputFloat.Click += new System.Windows.RoutedEventHandler(this.mnPython_InputFloat_Click);
                    return;
                case 90:
                    this.mnPython_String2Int = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_String2Int.Click += new System.Windows.RoutedEventHandler(this.mnPython_String2Int_Click);
                    return;
                case 91:
                    this.mnPython_String2Float = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_String2Float.Click += new System.Windows.RoutedEventHandler(this.mnPython_String2Float_Click);
                    return;
                case 92:
                    this.mnLanguage = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 93:
                    this.mnIf = ((System.Windows.Controls.MenuItem)(target));
                    this.mnIf.Click += new System.Windows.RoutedEventHandler(this.mnLanguage_if_Click);
                    return;
                case 94:
                    this.mnIfElse = ((System.Windows.Controls.MenuItem)(target));
                    this.mnIfElse.Click += new System.Windows.RoutedEventHandler(this.mnLanguage_ifelse_Click);
                    return;
                case 95:
                    this.mnIfElifElse = ((System.Windows.Controls.MenuItem)(target));
                    this.mnIfElifElse.Click += new System.Windows.RoutedEventHandler(this.mnIfElifElse_Click);
                    return;
                case 96:
                    this.mnWhile = ((System.Windows.Controls.MenuItem)(target));
                    this.mnWhile.Click += new System.Windows.RoutedEventHandler(this.mnWhile_Click);
                    return;
                case 97:
                    this.mnForeach = ((System.Windows.Controls.MenuItem)(target));
                    this.mnForeach.Click += new System.Windows.RoutedEventHandler(this.mnForeach_Click);
                    return;
                case 98:
                    this.mnForeachRange = ((System.Windows.Controls.MenuItem)(target));
                    this.mnForeachRange.Click += new System.Windows.RoutedEventHandler(this.mnForeachRange_Click);
                    return;
                case 99:
                    this.mnInt2String = ((System.Windows.Controls.MenuItem)(target));
                    this.mnInt2String.Click += new System.Windows.RoutedEventHandler(this.mnInt2String_Click);
                    return;
                case 100:
                    this.mnDouble2String = ((System.Windows.Controls.MenuItem)(target));
                    this.mnDouble2String.Click += new System.Windows.RoutedEventHandler(this.mnDouble2String_Click);
                    return;
                case 101:
                    this.mnString2Int = ((System.Windows.Controls.MenuItem)(target));
                    this.mnString2Int.Click += new System.Windows.RoutedEventHandler(this.mnString2Int_Click);
                    return;
                case 102:
                    this.mnString2Float = ((System.Windows.Controls.MenuItem)(target));
                    this.mnString2Float.Click += new System.Windows.RoutedEventHandler(this.mnString2Float_Click);
                    return;
                case 103:
                    this.mnShowType = ((System.Windows.Controls.MenuItem)(target));
                    this.mnShowType.Click += new System.Windows.RoutedEventHandler(this.mnShowType_Click);
                    return;
                case 104:
                    this.mnPythonFunctions = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 105:
                    this.mnImportPi = ((System.Windows.Controls.MenuItem)(target));
                    this.mnImportPi.Click += new System.Windows.RoutedEventHandler(this.mnImportPi_Click);
                    return;
                case 106:
                    this.mnImportSqrt = ((System.Windows.Controls.MenuItem)(target));
                    this.mnImportSqrt.Click += new System.Windows.RoutedEventHandler(this.mnImportSqrt_Click);
                    return;
                case 107:
                    this.mnImportPow = ((System.Windows.Controls.MenuItem)(target));
                    this.mnImportPow.Click += new System.Windows.RoutedEventHandler(this.mnImportPow_Click);
                    return;
                case 108:
                    this.mnAbs = ((System.Windows.Controls.MenuItem)(target));
                    this.mnAbs.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Abs_Click);
                    return;
                case 109:
                    this.mnFabs = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFabs.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Fabs_Click);
                    return;
                case 110:
                    this.mnMin = ((System.Windows.Controls.MenuItem)(target));
                    this.mnMin.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Min_Click);
                    return;
                case 111:
                    this.mnMax = ((System.Windows.Controls.MenuItem)(target));
                    this.mnMax.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Max_Click);
                    return;
                case 112:
                    this.mnExp = ((System.Windows.Controls.MenuItem)(target));
                    this.mnExp.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Exp_Click);
                    return;
                case 113:
                    this.mnPower = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPower.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Pow_Click);
                    return;
                case 114:
                    this.mnLog10 = ((System.Windows.Controls.MenuItem)(target));
                    this.mnLog10.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Log10_Click);
                    return;
                case 115:
                    this.mnLogxBase = ((System.Windows.Controls.MenuItem)(target));
                    this.mnLogxBase.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_LogxBase_Click);
                    return;
                case 116:
                    this.mnLn = ((System.Windows.Controls.MenuItem)(target));
                    this.mnLn.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Ln_Click);
                    return;
                case 117:
                    this.mnSqrt = ((System.Windows.Controls.MenuItem)(target));
                    this.mnSqrt.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Sqrt_Click);
                    return;
                case 118:
                    this.mnFloor = ((System.Windows.Controls.MenuItem)(target));
                    this.mnFloor.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Floor_Click);
                    return;
                case 119:
                    this.mnTrunc = ((System.Windows.Controls.MenuItem)(target));
                    this.mnTrunc.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Trunc_Click);
                    return;
                case 120:
                    this.mnRound = ((System.Windows.Controls.MenuItem)(target));
                    this.mnRound.Click += new System.Windows.RoutedEventHandler(this.mnPythonFunction_Round_Click);
                    return;
                case 121:
                    this.mnRoundDecimal_n = ((System.Windows.Controls.MenuItem)(target));
                    this.mnRoundDecimal_n.Click += new System.Windows.RoutedEventHandler(this.mnRoundDecimal_n_Click);
                    return;
                case 122:
                    this.mnPythonStrings = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 123:
                    this.mnCount = ((System.Windows.Controls.MenuItem)(target));
                    this.mnCount.Click += new System.Windows.RoutedEventHandler(this.mnCount_Click);
                    return;
                case 124:
                    this.mnEndsWith = ((System.Windows.Controls.MenuItem)(target));
                    this.mnEndsWith.Click += new System.Windows.RoutedEventHandler(this.mnEndsWith_Click);
                    return;
                case 125:
                    this.mnStringFind = ((System.Windows.Controls.MenuItem)(target));
                    this.mnStringFind.Click += new System.Windows.RoutedEventHandler(this.mnStringFind_Click);
                    return;
                case 126:
                    this.mnJoin = ((System.Windows.Controls.MenuItem)(target));
                    this.mnJoin.Click += new System.Windows.RoutedEventHandler(this.mnJoin_Click);
                    return;
                case 127:
                    this.mnLJust = ((System.Windows.Controls.MenuItem)(target));
                    this.mnLJust.Click += new System.Windows.RoutedEventHandler(this.mnLJust_Click);
                    return;
                case 128:
                    this.mnPrintFormat = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPrintFormat.Click += new System.Windows.RoutedEventHandler(this.mnPrintFormat_Click);
                    return;
                case 129:
                    this.mnReplace = ((System.Windows.Controls.MenuItem)(target));
                    this.mnReplace.Click += new System.Windows.RoutedEventHandler(this.mnReplace_Click);
                    return;
                case 130:
                    this.mnRFind = ((System.Windows.Controls.MenuItem)(target));
                    this.mnRFind.Click += new System.Windows.RoutedEventHandler(this.mnRFind_Click);
                    return;
                case 131:
                    this.mnRJust = ((System.Windows.Controls.MenuItem)(target));
                    this.mnRJust.Click += new System.Windows.RoutedEventHandler(this.mnRJust_Click);
                    return;
                case 132:
                    this.mnStringLower = ((System.Windows.Controls.MenuItem)(target));
                    this.mnStringLower.Click += new System.Windows.RoutedEventHandler(this.mnStringLower_Click);
                    return;
                case 133:
                    this.mnStartWith = ((System.Windows.Controls.MenuItem)(target));
                    this.mnStartWith.Click += new System.Windows.RoutedEventHandler(this.mnStartWith_Click);
                    return;
                case 134:
                    this.mnStringStrip = ((System.Windows.Controls.MenuItem)(target));
                    this.mnStringStrip.Click += new System.Windows.RoutedEventHandler(this.mnStringStrip_Click);
                    return;
                case 135:
                    this.mnStringUpper = ((System.Windows.Controls.MenuItem)(target));
                    this.mnStringUpper.Click += new System.Windows.RoutedEventHandler(this.mnStringUpper_Click);
                    return;
                case 136:
                    this.mnSubstring = ((System.Windows.Controls.MenuItem)(target));
                    this.mnSubstring.Click += new System.Windows.RoutedEventHandler(this.mnSubstring_Click);
                    return;
                case 137:
                    this.mnOrd = ((System.Windows.Controls.MenuItem)(target));
                    this.mnOrd.Click += new System.Windows.RoutedEventHandler(this.mnOrd_Click);
                    return;
                case 138:
                    this.mnChr = ((System.Windows.Controls.MenuItem)(target));
                    this.mnChr.Click += new System.Windows.RoutedEventHandler(this.mnChr_Click);
                    return;
                case 139:
                    this.mnPython_StringMethods = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_StringMethods.Click += new System.Windows.RoutedEventHandler(this.mnPython_StringMethods_Click);
                    return;
                case 140:
                    this.mnFunctions = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 141:
                    this.mnPython_Function = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Function.Click += new System.Windows.RoutedEventHandler(this.mnPython_Function_Click);
                    return;
                case 142:
                    this.mnPython_IntFunction = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_IntFunction.Click += new System.Windows.RoutedEventHandler(this.mnPython_IntFunction_Click);
                    return;
                case 143:
                    this.mnPython_TupleFunction = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TupleFunction.Click += new System.Windows.RoutedEventHandler(this.mnPython_TupleFunction_Click);
                    return;
                case 144:
                    this.mnListDictSet = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 145:
                    this.mnPython_List = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_List.Click += new System.Windows.RoutedEventHandler(this.mnPython_list_Click);
                    return;
                case 146:
                    this.mnPython_Dict = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Dict.Click += new System.Windows.RoutedEventHandler(this.mnPython_Dict_Click);
                    return;
                case 147:
                    this.mnPython_Set = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Set.Click += new System.Windows.RoutedEventHandler(this.mnPython_Set_Click);
                    return;
                case 148:
                    this.mnException = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 149:
                    this.mnPython_Assert = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Assert.Click += new System.Windows.RoutedEventHandler(this.mnPython_Assert_Click);
                    return;
                case 150:
                    this.mnPython_Exception = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Exception.Click += new System.Windows.RoutedEventHandler(this.mnPython_Exception_Click);
                    return;
                case 151:
                    this.mnClasses = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 152:
                    this.mnPython_SimpleClass = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_SimpleClass.Click += new System.Windows.RoutedEventHandler(this.mnPython_SimpleClass_Click);
                    return;
                case 153:
                    this.mnPython_ClassGetterSetter = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_ClassGetterSetter.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_ClassGetterSetter_Click);
                    return;
                case 154:
                    this.mnPython_2Class = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_2Class.Click += new System.Windows.RoutedEventHandler(this.mnPython_2Class_Click);
                    return;
                case 155:
                    this.mnIO = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 156:
                    this.mnPython_OpenReadTextFile = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_OpenReadTextFile.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_OpenReadTextFile_Click);
                    return;
                case 157:
                    this.mnPython_OpenReadFileAllLines = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_OpenReadFileAllLines.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_OpenReadFileAllLines_Click);
                    return;
                case 158:
                    this.mnPython_OpenWriteTextFile = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_OpenWriteTextFile.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_OpenTextWriteFile_Click);
                    return;
                case 159:
                    this.mnPython_OpenReadCSVFile = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_OpenReadCSVFile.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_OpenReadCSVFile_Click);
                    return;
                case 160:
                    this.mnPython_OpenWriteCSVFile = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_OpenWriteCSVFile.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_OpenWriteCSVFile_Click);
                    return;
                case 161:
                    this.mnOs = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 162:
                    this.mnPython_ImportOS = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_ImportOS.Click += new System.Windows.RoutedEventHandler(this.mnPython_ImportOS_Click);
                    return;
                case 163:
                    this.mnPython_ImportOSPath = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_ImportOSPath.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_ImportOSPath_Click);
                    return;
                case 164:
                    this.mnPython_Params = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Params.Click += new System.Windows.RoutedEventHandler(this.mnPython_Params_Click);
                    return;
                case 165:
                    this.mnPython_File_Exists = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_File_Exists.Click += new System.Windows.RoutedEventHandler(this.mnPython_File_Exists_Click);
                    return;
                case 166:
                    this.mnPython_GetWorkingDir = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_GetWorkingDir.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_GetWorkingDir_Click);
                    return;
                case 167:
                    this.mnPythonListdir = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPythonListdir.Click += new System.Windows.RoutedEventHandler(this.mnPython_Listdir_Click);
                    return;
                case 168:
                    this.mnPython_Isdir = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Isdir.Click += new System.Windows.RoutedEventHandler(this.mnPython_Isdir_Click);
                    return;
                case 169:
                    this.mnPython_Isfile = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Isfile.Click += new System.Windows.RoutedEventHandler(this.mnPython_Isfile_Click);
                    return;
                case 170:
                    this.mnPython_StartFile = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_StartFile.Click += new System.Windows.RoutedEventHandler(this.mnPython_StartFile_Click);
                    return;
                case 171:
                    this.mnPython_StartProgram = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_StartProgram.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_StartProgram_Click);
                    return;
                case 172:
                    this.mnUIElements = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 173:
                    this.mnPython_TKinterFramePack = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterFramePack.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterFramePack_Click);
                    return;
                case 174:
                    this.mnPython_TKinterFrameGrid = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterFrameGrid.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterFrameGrid_Click);
                    return;
                case 175:
                    this.mnPython_TKinterJPanel = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterJPanel.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterFrameJPanel_Click);
                    return;
                case 176:
                    this.mnPython_TKinterLabelFrame = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterLabelFrame.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterLabelFrame_Click);
                    return;
                case 177:
                    this.mnPython_Label = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Label.Click += new System.Windows.RoutedEventHandler(this.mnPython_TKinterLabel_Click);
                    return;
                case 178:
                    this.mnPython_TKinterTextboxEntry = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterTextboxEntry.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterTextboxEntry_Click);
                    return;
                case 179:
                    this.mnPythonSpinbox = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPythonSpinbox.Click += new System.Windows.RoutedEventHandler(this.mnPython_TKinterSpinbox_Click);
                    return;
                case 180:
                    this.mnPythonButton = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPythonButton.Click += new System.Windows.RoutedEventHandler(this.mnPython_TKinterButton_Click);
                    return;
                case 181:
                    this.mnPythonRadioButton = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPythonRadioButton.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterRadioButton_Click);
                    return;
                case 182:
                    this.mnPythonCheckbox = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPythonCheckbox.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterCheckbox_Click);
                    return;
                case 183:
                    this.mnPythonListBox = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPythonListBox.Click += new System.Windows.RoutedEventHandler(this.mnPython_TKinterListBox_Click);
                    return;
                case 184:
                    this.mnPythonEditor = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPythonEditor.Click += new System.Windows.RoutedEventHandler(this.mnPython_TKinterEditor_Click);
                    return;
                case 185:
                    this.mnPythonScrollbarVertical = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPythonScrollbarVertical.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_Tkinter_ScrollbarVertical_Click);
                    return;
                case 186:
                    this.mnPythonScrollbarHorizontal = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPythonScrollbarHorizontal.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_Tkinter_ScrollbarHorizontal_Click);
                    return;
                case 187:
                    this.mnUISetterGetter = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 188:
                    this.mnPython_TKinterStringVariable = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterStringVariable.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterStringVariable_Click);
                    return;
                case 189:
                    this.mnPython_TKinterIntVariable = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterIntVariable.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterIntVariable_Click);
                    return;
                case 190:
                    this.mnPython_TKinterDoubleVariable = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterDoubleVariable.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterDoubleVariable_Click);
                    return;
                case 191:
                    this.mnPython_TKinterCheckbuttonVariable = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterCheckbuttonVariable.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterCheckbuttonVariable_Click);
                    return;
                case 192:
                    this.mnPython_TKinterListboxInsert = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterListboxInsert.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterListboxInsert_Click);
                    return;
                case 193:
                    this.mnPython_TKinterListboxAdd = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterListboxAdd.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterListboxAdd_Click);
                    return;
                case 194:
                    this.mnPython_TKinterListboxSelect = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterListboxSelect.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterListboxSelect_Click);
                    return;
                case 195:
                    this.mnPython_TKinterListboxGet = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterListboxGet.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterListboxGet_Click);
                    return;
                case 196:
                    this.mnPython_TKinterListboxDelete = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterListboxDelete.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterListboxDelete_Click);
                    return;
                case 197:
                    this.mnPython_TKinterTextInsert = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterTextInsert.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterTextInsert_Click);
                    return;
                case 198:
                    this.mnPython_TKinterTextDelete = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_TKinterTextDelete.Click += new System.Windows.RoutedEventHandler(
                                     this.mnPython_TKinterTextDelete_Click);
                    return;
                case 199:
                    this.mnUiConfig = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 200:
                    this.mnPython_Foreground = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Foreground.Click += new System.Windows.RoutedEventHandler(this.mnPython_Foreground_Click);
                    return;
                case 201:
                    this.mnPython_Background = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Background.Click += new System.Windows.RoutedEventHandler(this.mnPython_Background_Click);
                    return;
                case 202:
                    this.mnPython_Anchor = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Anchor.Click += new System.Windows.RoutedEventHandler(this.mnPython_Anchor_Click);
                    return;
                case 203:
                    this.mnPython_Justify = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_Justify.Click += new System.Windows.RoutedEventHandler(this.mnPython_Justify_Click);
                    return;
                case 204:
                    this.mnDialogs = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 205:
                    this.mnPython_OkCancel = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_OkCancel.Click += new System.Windows.RoutedEventHandler(this.mnPython_OkCancel_Click);
                    return;
                case 206:
                    this.mnPython_YesNo = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_YesNo.Click += new System.Windows.RoutedEventHandler(this.mnPython_YesNo_Click);
                    return;
                case 207:
                    this.mnPython_YesNoCancel = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_YesNoCancel.Click += new System.Windows.RoutedEventHandler(this.mnPython_YesNoCancel_Click);
                    return;
                case 208:
                    this.mnPython_RetryCancel = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_RetryCancel.Click += new System.Windows.RoutedEventHandler(this.mnPython_RetryCancel_Click);
                    return;
                case 209:
                    this.mnPython_AskString = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_AskString.Click += new System.Windows.RoutedEventHandler(this.mnPython_AskString_Click);
                    return;
                case 210:
                    this.mnPython_AskInt = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_AskInt.Click += new System.Windows.RoutedEventHandler(this.mnPython_AskInt_Click);
                    return;
                case 211:
                    this.mnPython_AskFloat = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_AskFloat.Click += new System.Windows.RoutedEventHandler(this.mnPython_AskFloat_Click);
                    return;
                case 212:
                    this.mnPython_OpenDialog = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_OpenDialog.Click += new System.Windows.RoutedEventHandler(this.mnPython_OpenDialog_Click);
                    return;
                case 213:
                    this.mnPython_SaveDialog = ((System.Windows.Controls.MenuItem)(target));
                    this.mnPython_SaveDialog.Click += new System.Windows.RoutedEventHandler(this.mnPython_SaveDialog_Click);
                    return;
                case 214:
                    this.mainRun = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 215:
                    this.mnStart = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 216:
                    this.mnStartDebug = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 217:
                    this.mnPlayground = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 218:
                    this.mainOptions = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 219:
                    this.mnOptions = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 220:
                    this.mainHelps = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 221:
                    this.mnProgInfo = ((System.Windows.Controls.MenuItem)(target));
                    return;
                case 222:
                    this.toolBarTray1 = ((System.Windows.Controls.ToolBarTray)(target));
                    return;
                case 223:
                    this.toolbar1 = ((System.Windows.Controls.ToolBar)(target));
                    return;
                case 224:
                    this.bnNew = ((System.Windows.Controls.Button)(target));
                    return;
                case 225:
                    this.imageNew = ((System.Windows.Controls.Image)(target));
                    return;
                case 226:
                    this.bnOpenFile = ((System.Windows.Controls.Button)(target));
                    return;
                case 227:
                    this.imageOpen = ((System.Windows.Controls.Image)(target));
                    return;
                case 228:
                    this.bnSave = ((System.Windows.Controls.Button)(target));
                    return;
                case 229:
                    this.imageSave = ((System.Windows.Controls.Image)(target));
                    return;
                case 230:
                    this.bnSaveAll = ((System.Windows.Controls.Button)(target));
                    return;
                case 231:
                    this.imageSaveAll = ((System.Windows.Controls.Image)(target));
                    return;
                case 232:
                    this.bnCut = ((System.Windows.Controls.Button)(target));
                    return;
                case 233:
                    this.imageCut = ((System.Windows.Controls.Image)(target));
                    return;
                case 234:
                    this.bnCopy = ((System.Windows.Controls.Button)(target));
                    return;
                case 235:
                    this.imageCopy = ((System.Windows.Controls.Image)(target));
                    return;
                case 236:
                    this.bnPaste = ((System.Windows.Controls.Button)(target));
                    return;
                case 237:
                    this.imagePaste = ((System.Windows.Controls.Image)(target));
                    return;
                case 238:
                    this.bnUndo = ((System.Windows.Controls.Button)(target));
                    return;
                case 239:
                    this.imageUndo = ((System.Windows.Controls.Image)(target));
                    return;
                case 240:
                    this.bnRedo = ((System.Windows.Controls.Button)(target));
                    return;
                case 241:
                    this.imageRedo = ((System.Windows.Controls.Image)(target));
                    return;
                case 242:
                    this.bnFullscreen = ((System.Windows.Controls.Button)(target));
                    return;
                case 243:
                    this.bnStart = ((System.Windows.Controls.Button)(target));
                    return;
                case 244:
                    this.bnStartError = ((System.Windows.Controls.Button)(target));
                    return;
                case 245:
                    this.bnStartConsole = ((System.Windows.Controls.Button)(target));
                    return;
                case 246:
                    this.bnStandard = ((System.Windows.Controls.Button)(target));
                    return;
                case 247:
                    this.labelRow = ((System.Windows.Controls.Label)(target));
                    return;
                case 248:
                    this.labelColumn = ((System.Windows.Controls.Label)(target));
                    return;
                case 249:
                    this.splitContainer1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 250:
                    this.fileList = ((MyFileList2)(target));
                    return;
                case 251:
                    this.tabcontrol = ((System.Windows.Controls.TabControl)(target));
                    this.tabcontrol.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(
                                     this.tabcontrol_SelectionChanged);
                    return;
                case 252:
                    this.splitterline = ((System.Windows.Controls.GridSplitter)(target));
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
