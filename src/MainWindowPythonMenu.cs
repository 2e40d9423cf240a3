/*
 * Click handlers for the Python menu, each passing a fixed block of Python source to insertText.
 * The snippets use CRLF line breaks and tab indentation, and many begin with two tabs so that they
 * fit inside a method body of a class. Several tkinter widget handlers first call ispack, which
 * scans the active editor's text. Its answer decides whether they emit pack-based code parented to
 * self or grid-based code parented to root. Those two styles match the two window templates that
 * this file also inserts.
 */
using System.Windows;
using System.Windows.Controls;

namespace PythonRtf
{
    public partial class MainWindow
    {
        /// <summary>
        /// Inserts a helper that returns int(sValue), or None when the conversion raises, so
        /// callers can test for None instead of catching; e.g. toInt("12") gives 12 and
        /// toInt("1.5") gives None.
        /// </summary>
        private void mnPython_String2Int_Click(object sender, RoutedEventArgs e)
        {
            insertText("def toInt(sValue):\r\n" +
                        "\ttry:\r\n" +
                        "\t\tvalue = int(sValue)\r\n" +
                        "\t\treturn value\r\n" +
                        "\texcept:\r\n" +
                        "\t\treturn None\r\n");
        }
        /// <summary>
        /// Same pattern with float(): toFloat("1.5") gives 1.5, but "1,5" raises inside float and
        /// so returns None, because this helper does no comma replacement.
        /// </summary>
        private void mnPython_String2Float_Click(object sender, RoutedEventArgs e)
        {
            insertText("def toFloat(sValue):\r\n" +
                        "\ttry:\r\n" +
                        "\t\tvalue = float(sValue)\r\n" +
                        "\t\treturn value\r\n" +
                        "\texcept:\r\n" +
                        "\t\treturn None\r\n");
        }
        /// <summary>
        /// Inserts a loop that prompts until int() succeeds; every failed parse falls into pass and
        /// the loop repeats, so the function can only return a valid int.
        /// </summary>
        private void mnPython_InputIntComplex_Click(object sender, RoutedEventArgs e)
        {
            insertText("# Umwandeln einer Eingabe in Int\r\n" +
                        "def inputInt(title):\r\n" +
                        "\twhile True:\r\n" +
                        "\t\ttry:\r\n" +
                        "\t\t\tinputString = input(title)\r\n" +
                        "\t\t\tvalue = int(inputString)\r\n" +
                        "\t\t\treturn value\r\n" +
                        "\t\texcept:\r\n" +
                        "\t\t\tpass\r\n");
        }
        /// <summary>
        /// Like inputInt, but commas are replaced with dots before float(), so typing 3,5 returns
        /// 3.5 and 3.5 works unchanged.
        /// </summary>
        private void mnPython_InputFloatComplex_Click(object sender, RoutedEventArgs e)
        {
            insertText("# Umwandeln einer Eingabe in Float\r\n" +
                        "def inputFloat(title):\r\n" +
                        "\twhile True:\r\n" +
                        "\t\ttry:\r\n" +
                        "\t\t\tinputString = input(title)\r\n" +
                        "\t\t\tvalue = float(inputString.replace(',' , '.') )\r\n" +
                        "\t\t\treturn value\r\n" +
                        "\t\texcept:\r\n" +
                        "\t\t\tpass\r\n");
        }
        /// <summary>
        /// Prompt-and-echo snippet; this one and the next two end without a trailing line break.
        /// </summary>
        private void mnPython_InputString_Click(object sender, RoutedEventArgs e)
        {
            insertText("inp = input(\"Please input a text\")\r\n" +
                        "print(inp)");
        }
        /// <summary>
        /// int() is applied directly to the input here, so the inserted code raises ValueError on
        /// text like "abc"; inputInt above is the retrying form.
        /// </summary>
        private void mnPython_InputInt_Click(object sender, RoutedEventArgs e)
        {
            insertText("zahl = int(input(\"Please input a int number\"))\r\n" +
                        "print(zahl)");
        }
        /// <summary>
        /// float() accepts "2.5" but raises on "2,5"; the inputFloat snippet is the form that
        /// converts commas.
        /// </summary>
        private void mnPython_InputFloat_Click(object sender, RoutedEventArgs e)
        {
            insertText("zahl = float(input(\"Please input a float number\"))\r\n" +
                        "print(zahl)");
        }
        /// <summary>
        /// Writes semicolon-separated rows with '|' as quote character and QUOTE_MINIMAL, so a
        /// field is quoted only when it contains the delimiter, the quote character or a line
        /// break. newline='' is the open mode the csv module expects, which prevents extra blank
        /// lines on Windows. The snippet expects csvFilename and liste to exist and each item to
        /// provide getCSVList().
        /// </summary>
        private void mnPython_OpenWriteCSVFile_Click(object sender, RoutedEventArgs e)
        {
            insertText("import csv\r\n\t\t# schreiben aus einer csv-Datei\r\n" +
                        "\thandleCSV = open(csvFilename, 'w+t', newline = '')  # öffnen zum schreiben als textdatei\r\n" +
                        "\tcsvwriter = csv.writer(handleCSV, delimiter = ';', quotechar = '|', quoting = csv.QUOTE_MINIMAL)\r\n" +
                        "\tcaptions = ['Date', 'Time', 'Temp']\r\n" +
                        "\tcsvwriter.writerow(captions)\r\n" +
                        "\tfor item in liste:\r\n" +
                        "\t\tcsvwriter.writerow(item.getCSVList()) # [1,2,3]\r\n" +
                        "\thandleCSV.close()\r\n");
        }
        /// <summary>
        /// Reads files in the format written above; delimiter and quotechar must match the writer
        /// or fields split differently. Each row comes back as a list of strings, e.g. the line
        /// Date;Time;Temp becomes ['Date', 'Time', 'Temp'].
        /// </summary>
        private void mnPython_OpenReadCSVFile_Click(object sender, RoutedEventArgs e)
        {
            insertText("import csv\r\n" +
                        "# lesen der csv-Datei\r\n" +
                        "\thandleCSV = open(csvFilename, 'r+t', newline = '')  # öffnen zum schreiben als textdatei\r\n" +
                        "\tcsvreader = csv.reader(handleCSV, delimiter = ';', quotechar = '|', quoting = csv.QUOTE_MINIMAL)\r\n" +
                        "\tfor sections in csvreader:\r\n" +
                        "\t\tprint(sections)\r\n\r\n" +
                        "\thandleCSV.close()\r\n");
        }
        /// <summary>
        /// Reads only the first line; strip() removes surrounding whitespace including the newline.
        /// toFloat from the helper snippet must already be defined, and it yields None for a
        /// non-numeric line.
        /// </summary>
        private void mnPython_OpenReadTextFile_Click(object sender, RoutedEventArgs e)
        {
            insertText("import os\r\n" +
                        "\thandle = open(filename,'r+t') # r=read  t=textdatei\r\n" +
                        "\tline = handle.readline().strip() # löscht \r\n" +
                        "\tzahl = toFloat(line)\r\n" +
                        "\thandle.close()\r\n");
        }
        /// <summary>
        /// readlines() loads all lines into a list before the handle is closed, so the loop runs on
        /// that list rather than on the open file; each line keeps its newline until strip().
        /// </summary>
        private void mnPython_OpenReadFileAllLines_Click(object sender, RoutedEventArgs e)
        {
            insertText("import os\r\n" +
                        "\thandle = open(filename,'r+t') # r=read  t=textdatei\r\n" +
                        "\tlines = handle.readlines()\r\n" +
                        "\thandle.close()\r\n" +
                        "\tfor line in lines:\r\n" +
                        "\t\t l=line.strip()\r\n");
        }
        /// <summary>
        /// C# "\\n" puts backslash and n into the Python source, so Python reads the '\n' escape
        /// and nl is one newline character. write() adds no line break of its own, hence the
        /// explicit nl writes, and the number passes through str() because a text-mode write takes
        /// only strings.
        /// </summary>
        private void mnPython_OpenTextWriteFile_Click(object sender, RoutedEventArgs e)
        {
            insertText("import os\r\n" +
                        "\thandle = open(filename,'w+t') # r=read  t=textdatei\r\n" +
                        "\tnl='\\n'\r\n" +
                        "\thandle.write('Text for the file')\r\n" +
                        "\thandle.write(nl)\r\n" +
                        "\tnumber = 123\r\n" +
                        "\thandle.write( str(number))\r\n" +
                        "\thandle.write(nl)\r\n" +
                        "\thandle .close()\r\n");
        }
        private void mnPython_ImportOS_Click(object sender, RoutedEventArgs e)
        {
            insertText("import os\r\n");
        }
        /// <summary>
        /// import os.path also binds the name os, so either import gives access to os.path
        /// functions.
        /// </summary>
        private void mnPython_ImportOSPath_Click(object sender, RoutedEventArgs e)
        {
            insertText("import os.path\r\n");
        }
        /// <summary>
        /// sys.argv[0] is the script path and any later entries are the command-line arguments, so
        /// a script started with two arguments prints 3.
        /// </summary>
        private void mnPython_Params_Click(object sender, RoutedEventArgs e)
        {
            insertText("import sys\r\n\r\n" +
                        "print(len(sys.argv))\r\n\r\n" +
                        "if len(sys.argv)>0:\r\n" +
                        "\t# kompletter Name des Skriptes\r\n" +
                        "\tprint(sys.argv[0])\r\n\r\n");
        }
        /// <summary>
        /// os.startfile opens the file with its associated application and returns without waiting
        /// for it; the function exists only on Windows.
        /// </summary>
        private void mnPython_StartFile_Click(object sender, RoutedEventArgs e)
        {
            insertText("import os\r\n\tos.startfile(filename)  # asynchron\r\n");
        }
        /// <summary>
        /// Each C# \\\\ becomes \\ in the Python literal, which Python reads as one backslash. With
        /// P_NOWAIT, spawnv returns at once. The list's first element '1' becomes the child's
        /// argv[0], so filename arrives as its first real argument.
        /// </summary>
        private void mnPython_StartProgram_Click(object sender, RoutedEventArgs e)
        {
            insertText("import os\r\n" +
                        "\tnotepad = 'C:\\\\windows\\\\notepad.exe'\r\n" +
                        "\tos.spawnv(os.P_NOWAIT, notepad,['1',filename])\r\n");
        }
        /// <summary>
        /// The return statement means this only works when pasted inside a function, where it
        /// leaves early if the path does not exist.
        /// </summary>
        private void mnPython_File_Exists_Click(object sender, RoutedEventArgs e)
        {
            insertText("\timport os\r\n" +
                        "\tif not os.path.exists(filename):\r\n" +
                        "\t\tprint('Datei existiert nicht')\r\n" +
                        "\t\treturn\r\n");
        }
        /// <summary>
        /// getcwd supplies a path for the listdir snippet that follows.
        /// </summary>
        private void mnPython_GetWorkingDir_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tpath = os.getcwd()\r\n");
        }
        /// <summary>
        /// listdir returns bare entry names without the directory part, in arbitrary order.
        /// </summary>
        private void mnPython_Listdir_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\titems = os.listdir(path)\r\n");
        }
        /// <summary>
        /// Because listdir names carry no directory, isdir and isfile resolve them against the
        /// current working directory, which matches only when path came from getcwd.
        /// </summary>
        private void mnPython_Isdir_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvalue = os.path.isdir(item)\r\n");
        }
        /// <summary>
        /// isfile is False for directories and for names that do not exist, so a missing entry
        /// fails both this test and isdir.
        /// </summary>
        private void mnPython_Isfile_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tvalue = os.path.isfile(item)\r\n");
        }
        /// <summary>
        /// Pack-style window template: MyApp subclasses Frame, so child widgets are parented to
        /// self. __init__ packs the frame to fill the 350x200 root before setGUI adds the entry and
        /// the button. The text master=None in this template is one of the markers ispack looks for
        /// when choosing pack snippets later.
        /// </summary>
        private void mnPython_TKinterFramePack_Click(object sender, RoutedEventArgs e)
        {
            insertText("import tkinter\r\n\r\n" +
                        "class MyApp(tkinter.Frame):\r\n\r\n" +
                        "\tdef __init__(self, master=None):\r\n" +
                        "\t\ttkinter.Frame.__init__(self, master)\r\n" +
                        "\t\tself.pack(expand=True, fill=\"both\") \r\n" +
                        "\t\tself.setGUI()\r\n\r\n" +
                        "\tdef setGUI(self):\r\n" +
                        "\t\tself.inputui = tkinter.Entry(self)\r\n" +
                        "\t\tself.inputui.pack()\r\n" +
                        "\t\tself.bnEsc = tkinter.Button(self)\r\n" +
                        "\t\tself.bnEsc[\"text\"] = \"Ende\"\r\n" +
                        "\t\tself.bnEsc[\"command\"] = self.quit\r\n" +
                        "\t\tself.bnEsc.pack(side=\"right\")\r\n\r\n" +
                        "root = tkinter.Tk()\r\n" +
                        "root.title(\"Mein Fenster\")\r\n" +
                        "root.geometry(\"350x200\")\r\n" +
                        "app = MyApp(root)\r\n" +
                        "app.mainloop()\r\n");
        }
        /// <summary>
        /// Grid-style template: MyApp is a plain class, so its widgets are parented to the
        /// module-level root rather than to self. root is created at the bottom before MyApp(root)
        /// runs. The __init__(self, root) signature and the .grid calls are what ispack detects to
        /// select grid snippets.
        /// </summary>
        private void mnPython_TKinterFrameGrid_Click(object sender, RoutedEventArgs e)
        {
            // The entry is bound to var_name, so it starts showing Ihr Name...; Action reverses
            // that text with the slice [::- 1], e.g. abc becomes cba, then shows a message box,
            // and Ende calls root.quit to leave mainloop.
            insertText("import tkinter\r\n" +
                        "from tkinter import messagebox\r\n\r\n" +
                        "class MyApp():\r\n\r\n" +
                        "\tdef __init__(self, root):\r\n" +
                        "\t\troot.config(bg=\"yellow\")\r\n" +
                        "\t\tself.setGUI()\r\n\r\n" +
                        "\tdef setGUI(self):\r\n" +
                        "\t\tself.label1 = tkinter.Label(root)\r\n" +
                        "\t\tself.label1[\"text\"]=\"Eingabe\"\r\n" +
                        "\t\tself.label1.config(foreground=\"blue\")\r\n\r\n" +
                        "\t\tself.label1.config(background=\"red\")\r\n" +
                        "\t\tself.label1.grid(row=0, column=0, padx=\"10\", pady=\"10\")\r\n" +
                        "\t\tself.inputui = tkinter.Entry(root, background=\"blue\", foreground=\"yellow\", relief=tkinter.SUNKEN)\r\n" +
                        "\t\tself.inputui.grid(row=0, column=1, sticky=\"ew\", padx=\"10\", pady=\"10\")\r\n\r\n" +
                        "\t\tself.var_name = tkinter.StringVar()\r\n" +
                        "\t\tself.var_name.set(\"Ihr Name...\")\r\n" +
                        "\t\tself.inputui[\"textvariable\"] = self.var_name\r\n\r\n" +
                        "\t\tself.bnAction = tkinter.Button(root)\r\n" +
                        "\t\tself.bnAction[\"text\"] = \"Action\"\r\n" +
                        "\t\tself.bnAction[\"command\"] = self.onAction\r\n" +
                        "\t\tself.bnAction.grid(row=1, column=0, padx=\"10\", pady=\"10\")\r\n\r\n" +
                        "\t\tself.bnQuit = tkinter.Button(root)\r\n" +
                        "\t\tself.bnQuit[\"text\"] = \"Ende\"\r\n" +
                        "\t\tself.bnQuit[\"command\"] = root.quit\r\n" +
                        "\t\tself.bnQuit.grid(row=1, column=1, padx=\"10\", pady=\"10\")\r\n\r\n" +
                        "\tdef onAction(self):\r\n" +
                        "\t\tself.var_name.set(self.var_name.get()[::- 1])\r\n" +
                        "\t\tmessagebox.showinfo(\"Hello Python\", \"Hello World\")\r\n\r\n" +
                        "root = tkinter.Tk()\r\n" +
                        "root.title(\"Mein Fenster\")\r\n" +
                        "root.geometry(\"350x200\")\r\n" +
                        "app = MyApp(root)\r\n" +
                        "root.mainloop()\r\n");
        }

        /// <summary>
        /// Chooses between pack and grid snippets by scanning the active editor's text for markers
        /// of the two templates above. With no active editor, or with text that holds neither kind
        /// of marker, it defaults to pack. For example, an empty buffer returns true, while a
        /// buffer holding only the grid template returns false.
        /// </summary>
        bool ispack()
        {
            MyTextBox myTextBox = getActiveEditor();
            if (myTextBox != null)
            {
                string text = myTextBox.getModell().EditText;
                // Pack markers are tested first, so text containing both .pack and .grid counts as
                // pack. Any occurrence of .pack matches, including inside a longer name such as
                // .package.
                if ((text.IndexOf("master=None") >= 0) || (text.IndexOf(".pack") >= 0))
                {
                    return true;
                }
                else if ((text.IndexOf("init__(self, root)") >= 0) || (text.IndexOf(".grid") >= 0))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            // Reached only when there is no active editor.
            return true;
        }        
        /// <summary>
        /// In pack mode, fill="x" with side="top" stretches the frame across the full width at the
        /// top; in grid mode the frame goes into row 0, column 0 of root.
        /// </summary>
        private void mnPython_TKinterFrameJPanel_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tframe1 = tkinter.Frame(self)\r\n" +
                        "\t\tframe1.pack(fill=\"x\", side=\"top\" ) \t # fill=x,y,both\r\n");
            }
            else
            {
                insertText("\t\tframe1 = tkinter.Frame(root)\r\n" +
                            "\t\tframe1.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
            }
        }
        /// <summary>
        /// In pack mode, expand="yes" lets the frame claim leftover space and fill="both" stretches
        /// it into that space; the grid branch sets no sticky, so the frame keeps its natural size.
        /// </summary>
        private void mnPython_TKinterLabelFrame_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tlabelframe = tkinter.LabelFrame(self, text=\"Caption\")\r\n" +
                           "\t\tlabelframe.pack(fill=\"both\", expand=\"yes\")\r\n");
            }
            else
            {
                insertText("\t\tlabelframe = tkinter.LabelFrame(root, text=\"Caption\")\r\n" +
                            "\t\tlabelframe.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
            }
        }
        /// <summary>
        /// The two branches differ only in the parent and the geometry call: self with pack()
        /// versus root with grid at row 0, column 0.
        /// </summary>
        private void mnPython_TKinterLabel_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tself.label1 = tkinter.Label(self)\r\n" +
                            "\t\tself.label1[\"text\"] = \"Eingabe\"\r\n" +
                            "\t\tself.label1.pack()\r\n");
            }
            else
            {
                insertText("\t\tself.label1 = tkinter.Label(root)\r\n" +
                            "\t\tself.label1[\"text\"] = \"Eingabe\"\r\n" +
                            "\t\tself.label1.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
            }
        }
        /// <summary>
        /// padx and pady given as strings are pixel distances; fill="x" widens the entry to the
        /// parent's width in pack mode.
        /// </summary>
        private void mnPython_TKinterTextboxEntry_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tself.inputui = tkinter.Entry(self)\r\n" +
                            "\t\tself.inputui.pack(fill=\"x\",padx=\"5\",pady=\"5\")\r\n");
            }
            else
            {
                insertText("\t\tself.inputui = tkinter.Entry(root)\r\n" +
                            "\t\tself.inputui.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
            }
        }
        /// <summary>
        /// Both branches parent the spinbox to inputframe, which must already exist in the user's
        /// code. from_ carries an underscore because from is a Python keyword, and the commented
        /// line shows a values tuple in place of the 0..10 range.
        /// </summary>
        private void mnPython_TKinterSpinbox_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tself.spinbox = tkinter.Spinbox(inputframe, from_=0, to=10)\r\n" +
                            "\t\t# self.spinbox = tkinter.Spinbox(inputframe,values = (\"AI\",\"VW\",\"W\"))\r\n" +
                            "\t\tself.spinbox.pack(fill=\"x\",padx=\"5\",pady=\"5\")\r\n");
            }
            else
            {
                insertText("\t\tself.spinbox = tkinter.Spinbox(inputframe, from_=0, to=10)\r\n" +
                            "\t\t# self.spinbox = tkinter.Spinbox(inputframe,values = (\"AI\",\"VW\",\"W\"))\r\n" +
                            "\t\tself.spinbox.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
            }
        }
        /// <summary>
        /// command receives the bound method itself, not a call, so quit runs only on click;
        /// self.quit in pack mode and root.quit in grid mode both end mainloop.
        /// </summary>
        private void mnPython_TKinterButton_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tself.bnOk = tkinter.Button(self)\r\n" +
                            "\t\tself.bnOk[\"text\"] = \"Ok\"\r\n" +
                            "\t\tself.bnOk[\"command\"] = self.quit\r\n" +
                            "\t\tself.bnOk.pack(side=\"right\")\r\n");
            }
            else
            {
                insertText("\t\tself.bnOk = tkinter.Button(root)\r\n" +
                            "\t\tself.bnOk[\"text\"] = \"Ok\"\r\n" +
                            "\t\tself.bnOk[\"command\"] = root.quit\r\n" +
                            "\t\tself.bnOk.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n");
            }
        }
        /// <summary>
        /// Both radio buttons share rbProperty, and tkinter marks the button whose value equals the
        /// variable. Setting "Zwei" therefore preselects rb2, and clicking rb1 changes the variable
        /// to "Eins". In grid mode the buttons occupy rows 0 and 1 of the group frame, whose grid
        /// is separate from root's.
        /// </summary>
        private void mnPython_TKinterRadioButton_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tself.group = tkinter.LabelFrame(self, text=\"Noten\")\r\n" +
                            "\t\tself.group.pack(fill=\"both\", expand=\"yes\")\r\n" +
                            "\t\tself.rb1= tkinter.Radiobutton(self.group, text=\"Eins\", value=\"Eins\")\r\n" +
                            "\t\tself.rb1.pack()\r\n" +
                            "\t\tself.rb2= tkinter.Radiobutton(self.group, text=\"Zwei\", value=\"Zwei\")\r\n" +
                            "\t\tself.rb2.pack()\r\n" +
                            "\t\tself.rbProperty = tkinter.StringVar()\r\n" +
                            "\t\tself.rbProperty.set(\"Zwei\")\r\n" +
                            "\t\tself.rb1[\"variable\"] = self.rbProperty\r\n" +
                            "\t\tself.rb2[\"variable\"] = self.rbProperty\r\n");
            }
            else
            {
                insertText("\t\tself.group = tkinter.LabelFrame(root, text=\"Noten\")\r\n" +
                            "\t\tself.group.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n" +
                            "\t\tself.rb1= tkinter.Radiobutton(self.group, text=\"Eins\", value=\"Eins\")\r\n" +
                            "\t\tself.rb1.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n" +
                            "\t\tself.rb2= tkinter.Radiobutton(self.group, text=\"Zwei\", value=\"Zwei\")\r\n" +
                            "\t\tself.rb2.grid(row=1, column=0, padx=\"10\",pady=\"10\")\r\n" +
                            "\t\tself.rbProperty = tkinter.StringVar()\r\n" +
                            "\t\tself.rbProperty.set(\"Zwei\")\r\n" +
                            "\t\tself.rb1[\"variable\"] = self.rbProperty\r\n" +
                            "\t\tself.rb2[\"variable\"] = self.rbProperty\r\n");
            }
        }
        /// <summary>
        /// Each checkbutton gets its own BooleanVar, so the two toggle independently: chk1 starts
        /// checked because its variable is True, and chk2 starts unchecked.
        /// </summary>
        private void mnPython_TKinterCheckbox_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tself.group = tkinter.LabelFrame(self, text=\"Noten\")\r\n" +
                            "\t\tself.group.pack(fill=\"both\", expand=\"yes\")\r\n" +
                            "\t\tself.chk1= tkinter.Checkbutton(self)\r\n" +
                            "\t\tself.chk1[\"text\"] = \"Eins\"\r\n" +
                            "\t\tself.chk1.pack()\r\n" +
                            "\t\tself.chk2= tkinter.Checkbutton(self)\r\n" +
                            "\t\tself.chk2[\"text\"] = \"Zwei\"\r\n" +
                            "\t\tself.chk2.pack()\r\n" +
                            "\t\tself.chkProperty1 = tkinter.BooleanVar()\r\n" +
                            "\t\tself.chkProperty1.set(True)\r\n" +
                            "\t\tself.chk1[\"variable\"] = self.chkProperty1\r\n" +
                            "\t\tself.chkProperty2 = tkinter.BooleanVar()\r\n" +
                            "\t\tself.chkProperty2.set(False)\r\n" +
                            "\t\tself.chk2[\"variable\"] = self.chkProperty2\r\n");
            }
            else
            {
                insertText("\t\tself.group = tkinter.LabelFrame(root, text=\"Noten\")\r\n" +
                            "\t\tself.group.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n" +
                            "\t\tself.chk1= tkinter.Checkbutton(root)\r\n" +
                            "\t\tself.chk1[\"text\"] = \"Eins\"\r\n" +
                            "\t\tself.chk1.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n" +
                            "\t\tself.chk2= tkinter.Checkbutton(root)\r\n" +
                            "\t\tself.chk2[\"text\"] = \"Zwei\"\r\n" +
                            "\t\tself.chk2.grid(row=1, column=0, padx=\"10\",pady=\"10\")\r\n" +
                            "\t\tself.chkProperty1 = tkinter.BooleanVar()\r\n" +
                            "\t\tself.chkProperty1.set(True)\r\n" +
                            "\t\tself.chk1[\"variable\"] = self.chkProperty1\r\n" +
                            "\t\tself.chkProperty2 = tkinter.BooleanVar()\r\n" +
                            "\t\tself.chkProperty2.set(False)\r\n" +
                            "\t\tself.chk2[\"variable\"] = self.chkProperty2\r\n");
            }
        }
        /// <summary>
        /// Scrollbar and list are linked both ways: yscrollcommand=sb.set moves the thumb when the
        /// list scrolls, and sb's command=listbox.yview scrolls the list when the thumb is dragged,
        /// so dropping either half breaks one direction. The scrollbar is packed first on the right
        /// so it keeps its strip before the expanding list takes the rest.
        /// </summary>
        private void mnPython_TKinterListBox_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tsb = tkinter.Scrollbar(self)\r\n" +
                            "\t\tsb.pack(fill=\"y\", side=\"right\")\r\n" +
                            "\t\tself.listbox = tkinter.Listbox(self)\t # selectmode=\"single, extended orient=\"horizontal\"   \"\r\n" +
                            "\t\tself.listbox.pack(expand=True, fill=\"both\")\r\n" +
                            "\t\tself.listbox[\"yscrollcommand\"] = sb.set\r\n" +
                            "\t\tsb[\"command\"] = self.listbox.yview\r\n" +
                            "\t\tself.listbox.insert(\"end\", \"abc\")\r\n");
            }
            else
            {
                // sticky="ns" stretches the scrollbar over the full height of row 0, next to the
                // list in column 0.
                insertText("\t\tsb = tkinter.Scrollbar(root)\r\n" +
                            "\t\tsb.grid(row=0, column=1, sticky=\"ns\")\r\n" +
                            "\t\tself.listbox = tkinter.Listbox(root)\t # selectmode=\"single, extended orient=\"horizontal\"   \"\r\n" +
                            "\t\tself.listbox.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n" +
                            "\t\tself.listbox[\"yscrollcommand\"] = sb.set\r\n" +
                            "\t\tsb[\"command\"] = self.listbox.yview\r\n" +
                            "\t\tself.listbox.insert(\"end\", \"abc\")\r\n");
            }
        }
        /// <summary>
        /// Both scrollbars are packed before the Text widget because the packer hands out space in
        /// call order; this reserves the bottom and right edges, and the expanding editor gets only
        /// what remains. wrap="none" keeps long lines unbroken so the horizontal bar has something
        /// to scroll.
        /// </summary>
        private void mnPython_TKinterEditor_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tsbx = tkinter.Scrollbar(self, orient=\"horizontal\")\r\n" +
                            "\t\tsbx.pack(fill=\"x\", side=\"bottom\")\r\n\r\n" +

                            "\t\tsby = tkinter.Scrollbar(self)\r\n" +
                            "\t\tsby.pack(fill=\"y\", side=\"right\")\r\n\r\n" +

                            "\t\tself.editor = tkinter.Text(self)\r\n" +
                            "\t\tself.editor.config(wrap=\"none\")  # wrap=\"word\"  word char \r\n" +
                            "\t\tself.editor.pack(expand=True, fill=\"both\", padx=\"5\",pady=\"5\")\r\n\r\n" +

                            "\t\tself.editor[\"xscrollcommand\"] = sbx.set\r\n" +
                            "\t\tsbx[\"command\"] = self.editor.xview\r\n" +
                            "\t\tself.editor[\"yscrollcommand\"] = sby.set\r\n" +
                            "\t\tsby[\"command\"] = self.editor.yview\r\n");
            }
            else
            {
                // The grid branch wires the same xview and yview pairs as the pack branch; only
                // placement differs.
                insertText("\t\tsbx = tkinter.Scrollbar(root, orient=\"horizontal\")\r\n" +
                            "\t\tsbx.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n\r\n" +
                            "\t\tsby = tkinter.Scrollbar(root)\r\n" +
                            "\t\tsby.grid(row=0, column=1, padx=\"10\",pady=\"10\")\r\n\r\n" +
                            "\t\tself.editor = tkinter.Text(root)\r\n" +
                            "\t\tself.editor.config(wrap=\"none\")  # wrap=\"word\"  word char \r\n" +
                            "\t\tself.editor.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n" +
                            "\t\tself.editor[\"xscrollcommand\"] = sbx.set\r\n" +
                            "\t\tsbx[\"command\"] = self.editor.xview\r\n" +
                            "\t\tself.editor[\"yscrollcommand\"] = sby.set\r\n" +
                            "\t\tsby[\"command\"] = self.editor.yview\r\n");
            }
        }
        /// <summary>
        /// side="right" with fill="y" gives a full-height bar on the right edge; the commented
        /// lines mark where a widget is linked through yscrollcommand and yview.
        /// </summary>
        private void mnPython_Tkinter_ScrollbarVertical_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tsby = tkinter.Scrollbar(self)\r\n" +
                            "\t\tsby.pack(fill=\"y\", side=\"right\")\r\n\r\n" +
                            "\t\t# UI-Element\r\n" +
                            "\t\t# self.element[\"yscrollcommand\"] = sbx.set\r\n" +
                            "\t\t#sby[\"command\"] = self.element.yview\r\n");
            }
            else
            {
                insertText("\t\tsby = tkinter.Scrollbar(root)\r\n" +
                            "\t\tsby.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n\r\n" +
                            "\t\t# UI-Element\r\n" +
                            "\t\t# self.element[\"yscrollcommand\"] = sbx.set\r\n" +
                            "\t\t#sby[\"command\"] = self.element.yview\r\n");
            }
        }
        /// <summary>
        /// orient="horizontal" is needed because a Scrollbar is vertical by default; packing it at
        /// the bottom with fill="x" makes it span the width.
        /// </summary>
        private void mnPython_Tkinter_ScrollbarHorizontal_Click(object sender, RoutedEventArgs e)
        {
            if (ispack())
            {
                insertText("\t\tsbx = tkinter.Scrollbar(self, orient=\"horizontal\")\r\n" +
                            "\t\tsbx.pack(fill=\"x\", side=\"bottom\")\r\n\r\n" +
                            "\t\t# UI-Element\r\n" +
                            "\t\t# self.element[\"xscrollcommand\"] = sbx.set\r\n" +
                            "\t\t#sbx[\"command\"] = self.element.xview\r\n");
            }
            else
            {
                insertText("\t\tsbx = tkinter.Scrollbar(root, orient=\"horizontal\")\r\n" +
                            "\t\tsbx.grid(row=0, column=0, padx=\"10\",pady=\"10\")\r\n" +
                            "\t\t# UI-Element\r\n" +
                            "\t\t# self.element[\"xscrollcommand\"] = sbx.set\r\n" +
                            "\t\t#sbx[\"command\"] = self.element.xview\r\n");
            }
        }
        /// <summary>
        /// The three variable snippets differ only in the variable class and the initial value.
        /// Assigning the variable to textvariable binds it to inputui1, so set() changes the field
        /// and get() reads what was typed.
        /// </summary>
        private void mnPython_TKinterStringVariable_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.var_inputfield1 = tkinter.StringVar()\r\n" +
                        "\t\tself.var_inputfield1.set(\"abc\")\r\n" +
                        "\t\tself.inputui1[\"textvariable\"] = self.var_inputfield1\r\n");
        }
        /// <summary>
        /// With IntVar, get() raises when the field holds text that is not an integer, e.g. "12a".
        /// </summary>
        private void mnPython_TKinterIntVariable_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.var_inputfield1 = tkinter.IntVar()\r\n" +
                        "\t\tself.var_inputfield1.set(12)\r\n" +
                        "\t\tself.inputui1[\"textvariable\"] = self.var_inputfield1\r\n");
        }
        /// <summary>
        /// DoubleVar.get() accepts "12.5", but text that does not parse as a number makes it raise.
        /// </summary>
        private void mnPython_TKinterDoubleVariable_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.var_inputfield1 = tkinter.DoubleVar()\r\n" +
                        "\t\tself.var_inputfield1.set(12.5)\r\n" +
                        "\t\tself.inputui1[\"textvariable\"] = self.var_inputfield1\r\n");
        }
        /// <summary>
        /// Binds chk1 to a BooleanVar, so get() returns True while the box is checked, and
        /// set(True) checks it from code.
        /// </summary>
        private void mnPython_TKinterCheckbuttonVariable_Click(object sender, RoutedEventArgs e)
        {
            ispack();
            insertText("\t\tself.chkProperty1 = tkinter.BooleanVar()\r\n" +
                        "\t\tself.chkProperty1.set(True)\t# self.chkProperty1.get()\r\n" +
                        "\t\tself.chk1[\"variable\"] = self.chkProperty1\r\n");
        }
        /// <summary>
        /// Index 0 inserts before the first row, while "end" in the next snippet appends after the
        /// last; e.g. inserting at 0 into ['x'] gives ['abc', 'x'].
        /// </summary>
        private void mnPython_TKinterListboxInsert_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.listbox.insert(0,\"abc\")\r\n");
        }
        private void mnPython_TKinterListboxAdd_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.listbox.insert(\"end\",\"abc\")\r\n");
        }
        /// <summary>
        /// curselection returns a tuple of selected row indices, empty when nothing is selected, so
        /// indizes[0] needs at least one selection; with selectmode=extended the tuple can hold
        /// several.
        /// </summary>
        private void mnPython_TKinterListboxSelect_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tindizes = self.listbox.curselection()\t # tupel, selectmode=extended\r\n" +
                        "\t\tindex = indizes[0]\r\n");
        }
        /// <summary>
        /// get(index) returns the text of that row; index usually comes from the curselection
        /// snippet.
        /// </summary>
        private void mnPython_TKinterListboxGet_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\titem = self.listbox.get(index)\r\n");
        }
        /// <summary>
        /// delete(0, "end") removes every row from the first to the last inclusive.
        /// </summary>
        private void mnPython_TKinterListboxDelete_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.listbox.delete(0,\"end\")\r\n");
        }
        /// <summary>
        /// "end" appends after all existing text.
        /// </summary>
        private void mnPython_TKinterTextInsert_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.editor.insert(\"end\",\"abc\")\r\n");
        }
        /// <summary>
        /// Text indices take the form line.column with lines counted from 1, so 1.0 is the very
        /// start and delete(1.0, "end") clears the whole widget.
        /// </summary>
        private void mnPython_TKinterTextDelete_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tself.editor.delete(1.0,\"end\")\r\n");
        }
        /// <summary>
        /// fg is the short option name for foreground; it takes colour names such as red or #RRGGBB
        /// strings.
        /// </summary>
        private void mnPython_Foreground_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tuiElement.config(fg=\"red\")\r\n");
        }
        /// <summary>
        /// bg is the short option name for background and takes the same colour forms as fg.
        /// </summary>
        private void mnPython_Background_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tuiElement.config(bg=\"yellow\")\r\n");
        }
        /// <summary>
        /// anchor uses compass points to position the content within the widget's own area when the
        /// widget is larger than its text.
        /// </summary>
        private void mnPython_Anchor_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tuiElement.config(anchor=\"n\")\t# n, ne, e, se, s, sw, w, wn, center\r\n");
        }
        /// <summary>
        /// justify aligns the lines of multi-line text against each other, whereas anchor moves the
        /// whole text block.
        /// </summary>
        private void mnPython_Justify_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tuiElement.config(justify=tkinter.LEFT)\t# LEFT, RIGHT, or CENTER\r\n");
        }
        /// <summary>
        /// askokcancel returns True for OK and False for Cancel; this snippet does not keep the
        /// result.
        /// </summary>
        private void mnPython_OkCancel_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tmessagebox.askokcancel( \"Meldung\", \"Ihre Festplatte wird formatiert\")\r\n" +
                        "\t\t    # icon='question', error, warning, info, question\r\n");
        }
        /// <summary>
        /// default='no' makes No the preselected button, so pressing Enter answers no; askyesno
        /// returns a bool, which the if then branches on.
        /// </summary>
        private void mnPython_YesNo_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = messagebox.askyesno(\"Delete\", \"Are You Sure?\", \r\n" +
                        "\t\t\ticon='question', default='no')\r\n" +
                        "\t\tif result == True:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Deleted\",\"Deleted\")\r\n" +
                        "\t\telse:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Not Deleted\",\"Not Deleted\")\r\n" +
                        "\t\t    # icon='question', error, warning, info, question\r\n");
        }
        /// <summary>
        /// askyesnocancel has three outcomes: True for yes, False for no and None for cancel. None
        /// gets its own test because a plain falsy check would treat it the same as False.
        /// </summary>
        private void mnPython_YesNoCancel_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = messagebox.askyesnocancel( \"Beenden\", \"Änderungen speichern?\")\r\n" +
                        "\t\tif result == True:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Beenden\",\"Save\")\r\n" +
                        "\t\telif result == False:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Beenden\",\"No Save\")\r\n" +
                        "\t\telif result == None:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Beenden\",\"No Close\")\r\n" +
                        "\t\telse:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Beenden\",\"Fehlerhafte Abfrage\")\r\n" +
                        "\t\t    # icon='question', error, warning, info, question\r\n\r\n");
        }
        /// <summary>
        /// askretrycancel returns True only for Retry; Cancel yields False and takes the else
        /// branch.
        /// </summary>
        private void mnPython_RetryCancel_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = messagebox.askretrycancel( \"Datei öffnen\", \"Fehler beim Öffnen, noch einmal versuchen?\")\r\n" +
                        "\t\tif result == True:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Datei öffnen\",\"Noch einmal\")\r\n" +
                        "\t\telse:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Datei öffnen\",\"Ende, kein weiterer Versuch\")\r\n" +
                        "\t\t\t # messagebox.askokcancel( \"Note\", \"Sie erhalten eine 1,0\", default='yes')\r\n");
        }
        /// <summary>
        /// askstring returns None on cancel and the typed string, possibly empty, on OK;
        /// simpledialog must already be imported from tkinter.
        /// </summary>
        private void mnPython_AskString_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = simpledialog.askstring( \"Hello Python\", \"Hello World\")\r\n" +
                        "\t\tif result == None:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Eingabe\",\"keine\")\r\n" +
                        "\t\telse:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Eingabe\",result)\r\n");
        }
        /// <summary>
        /// The dialog starts filled with 42 and rejects values outside 1..99, asking again instead
        /// of returning them.
        /// </summary>
        private void mnPython_AskInt_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = simpledialog.askinteger( \"Hello Python\", \"Hello World\", initialvalue=42, minvalue=1, maxvalue=99)\r\n" +
                        "\t\tif result == None:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Eingabe\",\"keine\")\r\n" +
                        "\t\telse:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Eingabe\",result)\r\n");
        }
        /// <summary>
        /// Same as the integer dialog, with float limits 1.0 to 99.9 and 42.0 filled in.
        /// </summary>
        private void mnPython_AskFloat_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tresult = simpledialog.askfloat( \"Hello Python\", \"Hello World\", initialvalue=42.0, minvalue=1.0, maxvalue=99.9)\r\n" +
                        "\t\tif result == None:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Eingabe\",\"keine\")\r\n" +
                        "\t\telse:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Eingabe\",result)\r\n");
        }
        /// <summary>
        /// Returns the chosen path, or an empty string on cancel, so the truthiness test separates
        /// a selection from an abort. filetypes pairs each label with a pattern, and forward
        /// slashes in initialdir need no escaping.
        /// </summary>
        private void mnPython_OpenDialog_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tfilename = filedialog.askopenfilename(title=\"Dateien laden\",\r\n" +
                        "\t\t\t initialdir=\"D:/Daten\", multiple=False,\r\n" +
                        "\t\t\t filetypes=( (\"Pythondateien\",\".py\" ),(\"Alle Dateien\",\"*.*\" ) ) )\r\n" +
                        "\t\tif filename:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Eingabe\",filename)\r\n\r\n" +
                        "\t\telse:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Auswahl\",\"Abbruch\")\r\n");
        }
        /// <summary>
        /// Each C# \\\\ becomes \\ in the Python literal, giving the directory D:\Python\.
        /// asksaveasfilename only returns the chosen name and does not create the file.
        /// </summary>
        private void mnPython_SaveDialog_Click(object sender, RoutedEventArgs e)
        {
            insertText("\t\tfilename = filedialog.asksaveasfilename(initialfile=\"Beispiel.py\", \r\n" +
                        "\t\t\t title=\"Dateien laden\", \r\n" +
                        "\t\t\t initialdir=\"D:\\\\Python\\\\\",\r\n" +
                        "\t\t\t filetypes=( (\"Pythondateien\",\".py\" ),(\"Alle Dateien\",\"*.*\" ) ) )\r\n" +
                        "\t\tif filename:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Auswahl\",filename)   \r\n" +
                        "\t\telse:\r\n" +
                        "\t\t\tmessagebox.showinfo(\"Auswahl\",\"Abbruch\")\r\n");
        }
    }
}
