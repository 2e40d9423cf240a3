/*
 * A WPF user control that edits source text in a RichTextBox. Text from the model or a file is
 * split into typed pieces and rebuilt as Paragraphs of coloured Runs, and a text box beside it
 * shows line numbers. Edits only raise the modifiedUndo flag; a one-second DispatcherTimer turns a
 * raised flag into an undo snapshot and then copies the plain text into the model, writing the
 * file when it already exists, while a 100 ms timer keeps the number column scrolled with the
 * editor. The createRtf flag is raised around code-driven rebuilds so saveData leaves them alone,
 * and undo, redo, search and replace all read the same FlowDocument as Paragraphs of Runs.
 * loadFile seeds the undo history and, like saving, undo and redo, needs a model; paste, tab
 * insertion and Ctrl+Space completion all go through the system clipboard.
 */
using Microsoft.Win32;
using PythonRtf.ColorText;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace PythonRtf {
    /// <summary>
    /// Interaction logic for MyTextBox.xaml
    /// </summary>
    public partial class MyTextBox : UserControl {
        #region Attribute
        private bool pasteKey = false;
        /// <summary>
        /// Raised by TextChanged and by the edit methods; the undo timer checks it once a second,
        /// and setUndo clears it when it takes the snapshot.
        /// </summary>
        private bool modifiedUndo = false;
        /// <summary>
        /// Raised just before and lowered just after a change made by code; see saveData for what
        /// it holds back.
        /// </summary>
        private bool createRtf = false;
        /// <summary>
        /// The one document shown in editor; colouring, undo, search and replace clear, rebuild or
        /// walk its Blocks and cast each of them to Paragraph.
        /// </summary>
        private FlowDocument flowdoc;

        /// <summary>
        /// Holds this control's id while its editor has focus and 0 otherwise; the focus handlers
        /// are the only places that set it.
        /// </summary>
        private int active;

        /// <summary>
        /// Set from the constructor argument; because active starts at 0, an id of 0 would make
        /// isActive true even before the editor has had focus.
        /// </summary>
        private int id;

        // Modell
        private Modell modell;
        // parent Window
        private ISetMainWindows mainParent;
        #endregion

        #region Getter/Setter
        /// <summary>
        /// gibt modell zurück
        /// </summary>
        /// <returns></returns>
        public Modell getModell() {
            return this.modell;
        }

        /// <summary>
        /// Gibt den aktuell verwendeten Dateinamen zurück
        /// </summary>
        public string Filename {
            get {
                // Reads and writes go straight to the model, so a control built without a Modell
                // throws a NullReferenceException here.
                return modell.Filename;
            }

            set {
                modell.Filename = value;
            }
        }

        /// <summary>
        /// gibt zurück, ob als NewTextboxControl das aktuelle ist
        /// </summary>
        /// <returns></returns>
        public bool isActive() {
            return this.active == this.id;
        }

        /// <summary>
        /// Dokument geändert
        /// </summary>
        public bool Modified {
            get {
                // Passes through to the model's flag, which saveData sets and loadFile, undo and
                // redo reset.
                return modell.Modified;
            }

            set {
                modell.Modified = value;
            }
        }

        /// <summary>
        /// gibt aktuellen Text der Editbox zurück oder schreibt neu
        /// </summary>
        public string EditorText {
            get {
                // The text of a range over whole paragraphs ends with a line break for the last
                // paragraph; that single trailing "\r\n" is cut so the result matches the text
                // that was loaded. Example: paragraphs "a" and "b" read as "a\r\nb\r\n" and come
                // back as "a\r\nb".
                TextRange textRange = new TextRange(editor.Document.ContentStart, editor.Document.ContentEnd);
                string text = textRange.Text;
                if (text.EndsWith("\r\n")) {
                    text = text.Substring(0, text.Length - 2);
                }
                return text;
            }
            set {
                // Replacing the whole range drops every coloured Run, so the new text shows in the
                // editor's default foreground until format runs; TextChanged marks it for the next
                // undo step.
                TextRange textRange = new TextRange(editor.Document.ContentStart, editor.Document.ContentEnd);
                textRange.Text = value;
            }
        }
        #endregion

        #region Setter Getter Zusatzfunktionen
        /// <summary>
        /// setzt Schriftgröße
        /// </summary>
        /// <param name="size"></param>
        public void setFontsize(int size) {
            // One size goes to the editor, the status labels, the number column and, through the
            // overload below, to every MenuItem of the main menu at any depth; entries that are
            // not MenuItems, such as separators, are skipped.
            editor.FontSize = size;
            lRowNr.FontSize = size;
            lColumnNr.FontSize = size;
            lDatei.FontSize = size;
            mainMenu.FontSize = size;
            foreach (var item in mainMenu.Items) {
                if (item is MenuItem) {
                    setFontsize((MenuItem)item, size);
                }
            }
            editorRownr.FontSize = size;
        }

        /// <summary>
        /// setzt die Schriftgröße für die Menüs
        /// </summary>
        /// <param name="mn"></param>
        /// <param name="size"></param>
        public void setFontsize(MenuItem mn, int size) {
            // Depth first: each child MenuItem gets the size and then its own children; other item
            // types are left as they are.
            mn.FontSize = size;
            foreach (var item in mn.Items) {
                if (item is MenuItem) {
                    setFontsize((MenuItem)item, size);
                }
            }
        }

        /// <summary>
        /// ersetzt alle Tabstops tabold durch tabnew
        /// </summary>
        public void replaceTab(string tabold, string tabnew) {
        }

        #endregion

        #region Timer
        // Liste mit den einzelnen Undo Schritten (nur die Blocks und nicht den gesamten Flowdoc)
        private List<ClassUndo> undoRedoListe = new List<ClassUndo>();

        /// <summary>
        /// Points at the history entry that matches the text now shown; -1 means the list is empty.
        /// Entries above it are redo steps until the next setUndo removes them.
        /// </summary>
        private int undoRedoIndex = -1;

        private string undoText = "";

        // undo aktualisieren falls der Text modifiziert wurde
        private System.Windows.Threading.DispatcherTimer dispatcherTimerUndo = new System.Windows.Threading.DispatcherTimer();

        /// <summary>
        /// One history entry: plain copies of every Paragraph, text only. Colours are not kept, so
        /// restored text shows in the editor's default foreground until format runs again.
        /// </summary>
        private class ClassUndo {
            public Block activeBlock;
            public List<Block> blockListe = new List<Block>();
        }

        /// <summary>
        /// Undo Anzeige Anzahl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dispatcherTimerUndo_Tick(Object sender, EventArgs e) {
            // Makes WPF re-query CanExecute of its commands so that menu and key commands follow
            // the current state.
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            // At most one snapshot per tick: all keystrokes made within the same second collapse
            // into a single undo step, e.g. typing "abc" quickly gives one entry, not three.
            if (modifiedUndo) {

                // The snapshot is taken before the save; setUndo lowers modifiedUndo, so the next
                // tick does nothing until another change arrives.
                setUndo();
                saveData();

            }
        }
        /// <summary>
        /// die Daten in Modell speichern
        /// </summary>
        void saveData() 
        {
            // createRtf is true while the document is being rebuilt by code (load, undo, redo,
            // programmatic paste). Those changes are not written back to the model or the file
            // here; undo and redo call saveData themselves once the restore is done.
            if (modell != null && !createRtf) {
                // The model receives the plain EditorText, so colours never reach it; the file is
                // only written when the model's filename already exists on disk, otherwise the
                // text stays in the model.
                modell.Modified = true;
                modell.EditText = this.EditorText;
                if (File.Exists(modell.Filename)) {
                    modell.saveFile();
                }
                // Tells the main window that this editor has changed.
                mainParent.editorIsModified();
            }
        }

        // Zeilennummern anzeigen
        private DispatcherTimer dispatcherTimer = new DispatcherTimer();

        /// <summary>
        /// dispatcherTimer für die Zeilennummern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dispatcherTimer_Tick(Object sender, EventArgs e) {
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();

            // Offsets are compared first, so the number column is only scrolled when the editor
            // has moved since the last 100 ms tick.
            if (editorRownr.VerticalOffset != editor.VerticalOffset) {
                double pos = editor.VerticalOffset;
                editorRownr.ScrollToVerticalOffset(pos);
            }
        }

        #endregion
        #region Konstruktor

        // Formatierung
        // Bilden der einzelnen Grundfarben
        private ColorText.SplitColorTextBox splitColorTextBox = new SplitColorTextBox();
        /// <summary>
        /// Starting colours only; the constructor calls setColors, which replaces each brush from
        /// the SingVar colour settings.
        /// </summary>
        private Brush brushHTML = new SolidColorBrush(Colors.Blue);
        private Brush brushNormalText = new SolidColorBrush(Colors.Black);
        private Brush brushSpecialChars = new SolidColorBrush(Colors.Red);
        private Brush brushComment = new SolidColorBrush(Colors.LightYellow);
        private Brush brushLightBlue = new SolidColorBrush(Colors.LightBlue);
        private Brush brushLinenumber = new SolidColorBrush(Colors.LightBlue);
        private Brush brushBackground = new SolidColorBrush(Colors.White);

        /// <summary>
        /// Gives the editor a new FlowDocument, fills the line-number column, hooks the focus and
        /// text events and starts both timers. modell may be left null, but loadFile, the model
        /// accessors, saving, undo and redo all use it.
        /// </summary>
        public MyTextBox(ISetMainWindows mainParent, int id, Modell modell = null)
            : base() {
            // startet XAML DOwn
            InitializeComponent();
            this.mainParent = mainParent;
            HorizontalAlignment = HorizontalAlignment.Stretch;
            VerticalAlignment = VerticalAlignment.Stretch;
            flowdoc = new FlowDocument();
            editor.Document = flowdoc;

            // Modell für Speicherung
            this.modell = modell;

            //============================================
            // Zeilennummern aufbauen
            int anz = 999;
            // Uses the shared sb field. Numbers 1 to 998 are written three digits wide, each
            // followed by a space and a line break, e.g. "001 " then "002 "; lines past 998 get no
            // number.
            sb.Clear();
            for (int i = 1; i < anz; i++) {
                sb.Append(i.ToString("000"));
                sb.AppendLine(" ");
            }
            editorRownr.Text = sb.ToString();

            // wrappanel unten
            DockPanel.SetDock(wrapPanel, Dock.Bottom);

            this.id = id;
            // Size 12 until setFontsize is called; the number column below gets the same size and
            // family as the editor.
            editor.FontSize = 12;
            editor.FontFamily = new FontFamily(SingVar.Fontfamily);

            // The focus handlers maintain active; TextChanged only raises modifiedUndo and leaves
            // the snapshot and the save to the undo timer.
            editor.LostFocus += editor_LostFocus;
            editor.GotFocus += editor_GotFocus;
            editor.TextChanged += editor_TextChanged;

            editorRownr.FontSize = 12;
            editorRownr.FontFamily = new FontFamily(SingVar.Fontfamily);

            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            // Polled every 100 ms so the number column follows editor scrolling closely.
            dispatcherTimer.Interval = TimeSpan.FromMilliseconds(100);
            dispatcherTimer.Start();

            dispatcherTimerUndo.Tick += new EventHandler(dispatcherTimerUndo_Tick);
            // Edits are grouped into undo steps of about one second.
            dispatcherTimerUndo.Interval = TimeSpan.FromMilliseconds(1000);
            dispatcherTimerUndo.Start();

            // false: only brushes and control colours are set; the document is still empty, so
            // there is nothing to re-colour yet.
            setColors(false);

        }
        /// <summary>
        /// setzt die Schriftart
        /// </summary>
        /// <param name="font"></param>
        public void setFontFamily(FontFamily font) {
            editor.FontFamily = font;
            editorRownr.FontFamily = font;
        }
        /// <summary>
        /// setzt die Farbigkeit der einzelnen Elemente
        /// </summary>
        public void setColors(bool mitFormat=true) {
            // setzt Ihntergrund und Textfarbe

            brushBackground = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.FontcolordialogBackgroundRed, (byte)SingVar.FontcolordialogBackgroundGreen, (byte)SingVar.FontcolordialogBackgroundBlue));

            // Editor, number column and status labels share one background brush; the three labels
            // reuse the editor's text colour.
            editor.Foreground = new SolidColorBrush(Color.FromRgb((byte)SingVar.FontcolorRed, (byte)SingVar.FontcolorGreen, (byte)SingVar.FontcolorBlue));
            editor.Background = brushBackground;

            brushLinenumber = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.LineNumberColordialogForegroundRed, (byte)SingVar.LineNumberColordialogForegroundGreen, (byte)SingVar.LineNumberColordialogForegroundBlue));
            editorRownr.Background = brushBackground;
            editorRownr.Foreground = brushLinenumber;

            wrapPanel.Background = brushBackground;
            lRowNr.Foreground = new SolidColorBrush(Color.FromRgb((byte)SingVar.FontcolorRed, (byte)SingVar.FontcolorGreen, (byte)SingVar.FontcolorBlue));
            lRowNr.Background = brushBackground;
            lColumnNr.Foreground = new SolidColorBrush(Color.FromRgb((byte)SingVar.FontcolorRed, (byte)SingVar.FontcolorGreen, (byte)SingVar.FontcolorBlue));
            lColumnNr.Background = brushBackground;
            lDatei.Foreground = new SolidColorBrush(Color.FromRgb((byte)SingVar.FontcolorRed, (byte)SingVar.FontcolorGreen, (byte)SingVar.FontcolorBlue));
            lDatei.Background = brushBackground;

            // colorize
            brushHTML = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.HtmlColordialogForegroundRed, (byte)SingVar.HtmlColordialogForegroundGreen, (byte)SingVar.HtmlColordialogForegroundBlue));
            // These brushes reach the text only through parseText, so a colour change shows in the
            // document after format rebuilds it.
            brushNormalText = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.NormalTextColordialogForegroundRed, (byte)SingVar.NormalTextColordialogForegroundGreen, (byte)SingVar.NormalTextColordialogForegroundBlue));
            brushSpecialChars = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.SpecialCharactersColordialogForegroundRed, (byte)SingVar.SpecialCharactersColordialogForegroundGreen, (byte)SingVar.SpecialCharactersColordialogForegroundBlue));
            brushComment=new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.CommentColordialogForegroundRed, (byte)SingVar.CommentColordialogForegroundGreen, (byte)SingVar.CommentColordialogForegroundBlue));
            brushLightBlue = new SolidColorBrush(Color.FromArgb(255, (byte)SingVar.HtmlColordialogForegroundRed, (byte)SingVar.HtmlColordialogForegroundGreen, (byte)SingVar.HtmlColordialogForegroundBlue));
            // Formatiert den gesamten Text in der EditBox
            if (mitFormat) {
                // Re-colouring rebuilds every Run of the document; createColorText keeps the caret
                // at the same position.
                format();
            }
        }

        /// <summary>
        /// Inserts sText at the caret by way of the clipboard: afterwards the clipboard holds
        /// sText, and the editor's Paste puts it in place of any selection.
        /// </summary>
        public void InsertZeile(string sText, int offset=0) {
            Clipboard.Clear();
            Clipboard.SetText(sText);
            createRtf = true;
            editor.Paste();
            createRtf = false;
            // Marks the change for the undo timer and flags the model as changed at once.
            modifiedUndo = true;
            Modified = true;

        }

        /// <summary>
        /// fügt Text an der aktuellen Position ein
        /// </summary>
        /// <param name="sText"></param>
        public void InsertText(string sText) {
            // Same clipboard route as InsertZeile: the clipboard keeps sText after the call.
            Clipboard.Clear();
            Clipboard.SetText(sText);
            createRtf = true;
            editor.Paste();
            modifiedUndo = true;
            createRtf = false;
            Modified = true;

        }

        #endregion

        #region Events
        /// <summary>
        /// gibt den aktuellen oder einen vorhergehenden  Zeilennummer zurück
        /// </summary>
        /// <returns></returns>
        public int getLineNummer() {
            // Each line is a Paragraph of the document; the first is 1, and 0 means no line.
            return flowdoc.Blocks.ToList().IndexOf(editor.CaretPosition.Paragraph) + 1;
        }

        /// <summary>
        /// setzt die aktuelle Nummer der Zeile
        /// </summary>
        public void setLineNummer() {
            Paragraph para = editor.CaretPosition.Paragraph;
            // Column counts the characters from the paragraph start to the caret plus 1, so a
            // caret after "abc" reports column 4 and one before the first character column 1; with
            // no paragraph at the caret it is 0. Row and column only go to the main window if it
            // implements IParentSetRowColumnModify.
            int column = para == null ? 0 : new TextRange(para.ContentStart, editor.CaretPosition).Text.Length + 1;
            (mainParent as IParentSetRowColumnModify)?.setRowColumn(getLineNummer(), column);
        }

        #endregion

        #region Event-Notification
        /// <summary>
        /// active only ever holds 0 or this control's id, so this resets it only when this editor
        /// had focus.
        /// </summary>
        private void editor_LostFocus(object sender, RoutedEventArgs e) {
            if (this.active == this.id)
                this.active = 0;
        }

        private void editor_GotFocus(object sender, RoutedEventArgs e) {
            this.active = this.id;
        }

        /// <summary>
        /// Test Routine. Gibt alle undo Blöcke in der Zwischenablage aus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AusgabeAllerUndoBloecke_Click(object sender, RoutedEventArgs e) {
            // Alle Undo Blöcke ausgeben
            StringBuilder sb1 = new StringBuilder();
            // Writes each history entry to the clipboard as its index followed by its Run texts
            // separated by spaces; the Run cast holds because setUndo and copyParagraph store only
            // Runs.
            int count = 0;
            foreach (var undoblock in undoRedoListe) {

                sb1.AppendLine("index: " + count.ToString());
                sb1.Append("   ");
                foreach (var block in undoblock.blockListe) {
                    var paragraph = block as Paragraph;
                    foreach (Run inline in paragraph.Inlines) {
                        {
                            var stringValue = inline.Text;
                            sb1.Append(stringValue);
                            sb1.Append(" ");
                        }
                    }
                }
                sb1.AppendLine();
                sb1.AppendLine();
                count++;
            }
            Clipboard.SetText(sb1.ToString());
        }

        /// <summary>
        /// den Initialwert in die undoRedoListe einfügen
        /// </summary>
        private void firstUndo() {
            // Starts a new history whose only entry, index 0, is the document as just loaded, so
            // undo can never go back past the loaded text.
            undoRedoListe.Clear();
            undoRedoIndex = -1;
            undoText = "";
            setUndo();
            // Leaves no pending change, so the first timer tick does nothing until the user edits.
            modifiedUndo = false;
        }

        private void setUndo() {
            // Lowering the flag marks the current text as captured.
            modifiedUndo = false;
            {
                // Rest löschen (falls man mehrfach undo aufgerufen hat)
                if (undoRedoIndex < undoRedoListe.Count - 1) {
                    // Drops the redo entries above the index, so an edit after an undo discards
                    // them. Example: 5 entries and index 2 after two undos; entries 4 and 3 are
                    // removed, and the new snapshot becomes index 3.
                    for (int i = undoRedoListe.Count - 1; i > undoRedoIndex; i--) {
                        undoRedoListe.RemoveAt(i);
                    }
                }
            }

            ClassUndo undo = new ClassUndo();
            for (int i = 0; i < flowdoc.Blocks.Count; i++) {
                // Every top-level Block must be a Paragraph for this cast.
                Paragraph block = (Paragraph)(flowdoc.Blocks.ElementAt(i));
                Paragraph paragraph = new Paragraph();
                foreach (Inline inline in block.Inlines)
                {
                    try
                    {
                        // Only Run and Span are copied; any other inline kind, such as a
                        // LineBreak, is left out of the snapshot.
                        if (inline is Run)
                        {
                            String str = ((Run)inline).Text;
                            paragraph.Inlines.Add(new Run(str));
                        }
                        else if (inline is Span)
                        {
                            // A Span is stored as the text it contains.
                            String sparr = new TextRange(inline.ContentStart, inline.ContentEnd).Text;
                            paragraph.Inlines.Add(new Run(sparr));
                        }
                    }
                    catch (Exception ex)
                    {
                        Type type = inline.GetType();
                        // A failure on one inline shows a message and skips that inline; the rest
                        // of the paragraph is still copied.
                        Basis.ErrorMsg("Type " + type.ToString(), "Fehler");
                    }
                }
                undo.blockListe.Add(paragraph);
            }

            // The new entry goes on top of the list and becomes the current one.
            undoRedoListe.Add(undo);
            undoRedoIndex = undoRedoListe.Count - 1;
            // The label lRowNr shows the current history index here.
            lRowNr.Content = undoRedoIndex.ToString();
        }

        /// <summary>
        /// undo ausführen
        /// </summary>
        public void undoClick() {
            // Example: with entries 0 to 3 and index 3, one undo shows entry 2; three undos reach
            // entry 0, and a fourth does nothing.
            if (undoRedoListe.Count > 0 && undoRedoIndex > 0 && undoRedoIndex < undoRedoListe.Count) {
                // The index points at the snapshot of the text as it is now: it moves down first,
                // and the entry it then points at is restored. At the oldest entry undo does
                // nothing.
                undoRedoIndex--;
                ClassUndo undo = undoRedoListe[undoRedoIndex];
                // createRtf must be lowered again before saveData below, because saveData does
                // nothing while it is set.
                createRtf = true;
                // Copies of the stored paragraphs are added to the live document, so later edits
                // leave that history entry as it was.
                flowdoc.Blocks.Clear();
                foreach (var block in undo.blockListe) {
                    flowdoc.Blocks.Add(copyParagraph(block));
                }
                // saveData, called below once createRtf is false, sets this flag back to true and
                // writes the restored text to the model.
                modell.Modified = false;
                createRtf = false;
                lRowNr.Content = undoRedoIndex.ToString();
                // A restore is no new undo step, but its text reaches the model and the file.
                modifiedUndo = false;
                saveData();
            }
        }

        public void redoClick() {
            // Redo is allowed only while there is an entry above the index. It moves the index up
            // first, then restores the entry it points at. At the newest entry redo does nothing.
            if (undoRedoListe.Count > 0 && undoRedoIndex >= 0 && undoRedoIndex < undoRedoListe.Count - 1) {
                // Example: entries 0 to 3 and index 1 after two undos; redo shows entry 2, a
                // second redo entry 3, and a third does nothing.
                undoRedoIndex++;
                ClassUndo undo = undoRedoListe[undoRedoIndex];
                createRtf = true;
                flowdoc.Blocks.Clear();
                foreach (var block in undo.blockListe) {
                    flowdoc.Blocks.Add(copyParagraph(block));
                }
                modell.Modified = false;
                createRtf = false;
                lRowNr.Content = undoRedoIndex.ToString();
                // A restore is no new undo step, but its text reaches the model and the file.
                modifiedUndo = false;
                saveData();
            }
        }

        private Paragraph copyParagraph(Block block) {
            // A snapshot holds only Runs (see setUndo), so a new Run for each Run's text is a copy.
            Paragraph paragraph = new Paragraph();
            // The foreach casts every inline to Run, which holds for snapshots made by setUndo.
            foreach (Run inline in ((Paragraph)block).Inlines) {
                paragraph.Inlines.Add(new Run(inline.Text));
            }
            return paragraph;
        }

        /// <summary>
        /// File speichern
        /// </summary>
        public void saveFile() {
            // Delegates to the model. The editor text reaches the model only through saveData, so
            // edits made since the last undo tick are not yet in its EditText.
            this.modell.saveFile();
        }

        /// <summary>
        /// Eine Änderung wurde vorgenommen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editor_TextChanged(object sender, TextChangedEventArgs e) {
            // Also fires for changes made by code (loading, colouring, undo, redo); those paths
            // reset the flag afterwards when the change must not become an undo step.
            this.modifiedUndo = true;
        }

        #endregion

        #region auswertung und parse
        /// <summary>
        /// gibt einen Tab als Leerraum zurück
        /// </summary>
        /// <param name="tablength"></param>
        /// <returns></returns>
        private string getTabs(int tablength) {
            // Appends Konst.C_TAB tablength times; 0 or a negative length gives an empty string.
            string s = "";
            for (int i = 0; i < tablength; i++) { s += Konst.C_TAB; }
            return s;
        }

        /// <summary>
        /// teilt den Text in einzelne Blöcke auf und gibt jeden Block einen bestimmten Wert
        /// </summary>
        private void parseText(string text) {
            // Each StringList of gesamtliste becomes one Paragraph, and each of its pieces one Run
            // whose foreground is chosen by the piece's colour type.
            splitColorTextBox.splitText(text);
            List<SplitColorTextBox.StringList> sl = splitColorTextBox.gesamtliste;
            Paragraph block = null;
            // All blocks are removed before the rebuild; these changes raise TextChanged, and so
            // modifiedUndo, like any edit.
            flowdoc.Blocks.Clear();

            foreach (var stringList in sl) {
                block = new Paragraph();

                foreach (var colorstring in stringList.colorstrings) {
                    Brush brush;
                    switch (colorstring.colortyp) {
                        // python pieces use the brush built from the HTML colour setting, space
                        // and specialchars share one brush, and text and any type not listed get
                        // the normal-text brush.
                        case SplitColorTextBox.ColorTyp.python:
                            brush = brushHTML;
                            break;
                        case SplitColorTextBox.ColorTyp.space:
                            brush = brushSpecialChars;
                            break;
                        case SplitColorTextBox.ColorTyp.specialchars:
                            brush = brushSpecialChars;
                            break;
                        case SplitColorTextBox.ColorTyp.text:

                            brush = brushNormalText;
                            break;
                        case SplitColorTextBox.ColorTyp.comments:
                            brush = brushComment;
                            break;
                        default:
                            brush = brushNormalText;
                            break;
                    }
                    block.Inlines.Add(new Run(colorstring.sb.ToString()) { Foreground = brush });
                }
                flowdoc.Blocks.Add(block);
            }

        }
        /// <summary>
        /// zum Zerstören und neu anordnen falls es nach einem Word paste nicht mehr vernünftig läuft
        /// </summary>
        public void createColorText() {
            // The caret is stored as a count of insertion positions, not characters (a paragraph
            // change counts as a step too), taken before the rebuild and replayed after it.
            int cpos = GetIntPosition(editor.CaretPosition, editor);
            // Re-colouring is no edit: the undo flag is kept as it was, so the undo timer does not
            // snapshot, save and re-colour again.
            bool modified = modifiedUndo;
            parseText(this.EditorText);
            modifiedUndo = modified;
            // cpos is -1 when the caret sits at the very start of the document or the first step
            // fails; the caret is then left where the rebuild put it.
            if (cpos >= 0) {
                try {
                    // GetIntPosition starts at -1, while SetIntPosition takes n steps from
                    // ContentStart, so cpos + 1 steps reach the same spot. Example: caret after
                    // "ab" in the first line gives cpos 2, and three steps land after "ab" again.
                    SetIntPosition(cpos + 1, editor);
                } catch (Exception ex) {
                    // SetIntPosition catches its own failures; if anything still throws, one step
                    // fewer is tried.
                    SetIntPosition(cpos, editor);
                }
            }

        }


        /// <summary>
        /// gibt die aktuelle Positon im Editor zurück
        /// </summary>
        /// <param name="pointerPosition"></param>
        /// <param name="rtb"></param>
        /// <returns></returns>
        private int GetIntPosition(TextPointer pointerPosition, RichTextBox rtb) {
            // Starts at -1 so that ContentStart itself gives -1 and the first insertion position
            // 0. If the walk passes the end, the next pointer is null, CompareTo throws, and the
            // count reached so far is returned.
            int intCharCount = -1;
            try {
                for (TextPointer tp = rtb.Document.ContentStart; tp.CompareTo(pointerPosition) != 0; tp = tp.GetNextInsertionPosition(LogicalDirection.Forward)) {
                    intCharCount++;
                }
            } catch (Exception ex) {
            }
            return intCharCount;
        }

        /// <summary>
        /// setzt die aktuelle Position im Editor
        /// </summary>
        /// <param name="intPosition"></param>
        /// <param name="rtb"></param>
        private void SetIntPosition(int intPosition, RichTextBox rtb) {
            // Walks intPosition insertion positions forward from ContentStart; 0 or less puts the
            // caret at ContentStart. Once the walk passes the end the pointers become null, the
            // setter or the next step throws, and the caret stays where it was.
            TextPointer tpLast = null;
            try {
                TextPointer tp = rtb.Document.ContentStart;
                for (int i = 1; i <= intPosition; i++) {
                    tp = tp.GetNextInsertionPosition(LogicalDirection.Forward);
                    tpLast = tp;
                }
                rtb.CaretPosition = tp;
            } catch (Exception ex) {
                if (tpLast != null) {
                    rtb.CaretPosition = tpLast;
                }
            }
        }

        /// <summary>
        /// läd eine Datei und parst sie
        /// </summary>
        /// <param name="filename"></param>
        public void loadFile(String filename) {
            // createRtf stays raised for the whole rebuild; firstUndo runs only after it drops, so
            // the history starts with the loaded text.
            this.createRtf = true;
            string text = "";
            if (File.Exists(filename)) {
                // An existing file is read through the model; otherwise a fixed starter text is
                // used and also stored as the model's text.
                text = this.modell.loadFile(filename);
            } else {
                text = "#! /usr/bin/env python3\r\n# coding=utf8\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\ninput()";
                this.modell.EditText = text;

            }
            parseText(text);
            // A freshly loaded or created document counts as unchanged.
            this.modell.Modified = false;

            // A WPF Label treats a single underscore as an access-key marker, so each one is
            // doubled to be shown literally, e.g. "a_b" becomes "a__b" and displays as "a_b".
            this.lDatei.Content = Basis.getFilename(filename).Replace("_", "__");
            this.createRtf = false;
            this.firstUndo();
        }
        #endregion

        public void setMainMenu(Visibility v) {
            mainMenu.Visibility = v;
        }
        #region Events Kontextmenu
        /// <summary>
        /// event einfügen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MnPaste_Click(object sender, RoutedEventArgs e) {
            // Rewriting the clipboard as plain Unicode text turns each tab into Konst.C_TAB and
            // drops any rich formats before the paste.
            Clipboard.SetText(Clipboard.GetText().Replace("\t", Konst.C_TAB), System.Windows.TextDataFormat.UnicodeText);
            Paste();

        }

        /// <summary>
        /// event kopieren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MnCopy_Click(object sender, RoutedEventArgs e) {
            Copy();
        }

        private void MnCut_Click(object sender, RoutedEventArgs e) {
            Cut();

        }


        /// <summary>
        /// event selectAll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MnSelectAll_Click(object sender, RoutedEventArgs e) {
            SelectAll();
        }


        /// <summary>
        /// schneidet die selektierte Textstelle aus
        /// </summary>
        public void Cut() {
            // Marks the change so the next undo tick records it.
            editor.Cut();
            this.Modified = true;
            this.modifiedUndo = true;
        }

        /// <summary>
        /// kopiert die selektierte Textstelle in das Clipboard
        /// </summary>
        public void Copy() {
            editor.Copy();
            // Waits briefly after copying before reading the clipboard back. Copying changes no
            // text, so it takes no undo step.
            Thread.Sleep(50);
            String test = Clipboard.GetText();
        }

        /// <summary>
        /// fügt den Inhalt des Clipboards in der aktuellen Position ein
        /// </summary>
        public void Paste() {
            // The clipboard is rewritten as plain Unicode text, so text copied with formatting
            // arrives without it, and each tab becomes Konst.C_TAB; afterwards the clipboard holds
            // this rewritten text.
            Clipboard.SetText(Clipboard.GetText().Replace("\t", Konst.C_TAB), System.Windows.TextDataFormat.UnicodeText);
            editor.Paste();
            Modified = true;
            modifiedUndo = true;
        }

        /// <summary>
        /// selektiert den gesamten Inhalt der Datei
        /// </summary>
        public void SelectAll() {
            editor.SelectAll();
        }

        /// <summary>
        /// selektiert den Text ab dem short index über length und setzt den Filfocus auf diesen Bereich
        /// </summary>
        /// <param name="index"></param>
        /// <param name="length"></param>
        public void select(int index, int length) {
        }

        /// <summary>
        /// Such-Logik
        /// </summary>
        private int indexBlockSuchen = -1;
        /// <summary>
        /// Position of the last Run a search visited: block index and inline index within that
        /// block. searchAgain resumes at the inline after it.
        /// </summary>
        private int indexInlinesSuchen = -1;
        /// <summary>
        /// Shared buffer; the constructor fills it with the line numbers, and replaceText declares
        /// its own instead.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Compares whole Runs, so text split across two Runs, for example by colouring, is not
        /// found; the caret goes to the start of the matching Run, not to the match itself.
        /// </summary>
        public void searchText(string search) {
            this.indexBlockSuchen = -1;
            this.indexInlinesSuchen = -1;
            string searchtext = "";
            // With ignoreCase both sides are lower-cased using the current culture.
            if (SingVar.ignoreCase) {
                searchtext = search.ToLower();
            } else {
                searchtext = search;
            }
            Paragraph paraseach = null;
            Run runSearch = null;
            string runtext = "";
            for (int i = 0; i < flowdoc.Blocks.Count; i++) {
                this.indexBlockSuchen = i;
                // Each Block must be a Paragraph and each inline a Run for these casts to succeed.
                paraseach = (Paragraph)(flowdoc.Blocks.ElementAt(i));
                for (int j = 0; j < paraseach.Inlines.Count; j++) {
                    this.indexInlinesSuchen = j;
                    runSearch = (Run)(paraseach.Inlines.ElementAt(j));
                    if (SingVar.ignoreCase) {
                        runtext = runSearch.Text.ToLower();
                    } else {
                        runtext = runSearch.Text;
                    }
                    if (SingVar.wholeword) {
                        // wholeword means the whole Run text must equal the search text; otherwise
                        // a Run that contains it anywhere matches.
                        if (runtext.Equals(searchtext)) {
                            editor.CaretPosition = runSearch.ContentStart;
                            return;
                        }
                    } else {
                        if (runtext.Contains(searchtext)) {
                            editor.CaretPosition = runSearch.ContentStart;
                            return;
                        }
                    }
                }
            }
            // Reached only when no Run matched; the indexes then hold the last Run visited, or
            // stay -1 for an empty document.
            MessageBox.Show("Die Suche war nicht erfolgreich.\r\nSuchwert: " + SingVar.search, "Suchen",
                            MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        public void searchAgain() {
            // If no search has run yet, the search starts at the first inline of block 0: the
            // inline index stays -1, so start1 below is 0.
            if (indexBlockSuchen < 0) indexBlockSuchen = 0;
            string searchtext = "";
            if (SingVar.ignoreCase) {
                searchtext = SingVar.search.ToLower();
            } else {
                searchtext = SingVar.search;
            }
            Paragraph paraseach = null;
            Run runSearch = null;
            string runtext = "";

            // Resumes one inline after the last hit in the same block. Example: last hit at block
            // 2, inline 3; this call scans block 2 from inline 4, then each later block from
            // inline 0.
            int start1 = indexInlinesSuchen + 1;

            for (int i = indexBlockSuchen; i < flowdoc.Blocks.Count; i++) {
                this.indexBlockSuchen = i;
                paraseach = (Paragraph)(flowdoc.Blocks.ElementAt(i));
                for (int j = start1; j < paraseach.Inlines.Count; j++) {
                    this.indexInlinesSuchen = j;
                    runSearch = (Run)(paraseach.Inlines.ElementAt(j));
                    if (SingVar.ignoreCase) {
                        runtext = runSearch.Text.ToLower();
                    } else {
                        runtext = runSearch.Text;
                    }
                    if (SingVar.wholeword) {
                        if (runtext.Equals(searchtext)) {
                            editor.CaretPosition = runSearch.ContentStart;
                            return;
                        }
                    } else {
                        if (runtext.Contains(searchtext)) {
                            editor.CaretPosition = runSearch.ContentStart;
                            return;
                        }
                    }
                }
                // Later blocks start from inline 0; the search does not wrap to the start, so
                // reaching the end shows the message.
                start1 = 0;
            }
            MessageBox.Show("Die Suche war nicht erfolgreich.\r\nSuchwert: " + SingVar.search, "Suchen",
                                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// Unlike searchText, this does not stop at the first hit: every matching Run in the
        /// document is rewritten in one pass, and the search indexes end on the last Run visited.
        /// </summary>
        public void replaceText(string search, string replace) {
            this.indexBlockSuchen = -1;
            this.indexInlinesSuchen = -1;
            string searchtext = "";
            // With ignoreCase both searchtext and runtext are lower-cased, as in searchText.
            if (SingVar.ignoreCase) {
                searchtext = search.ToLower();
            } else {
                searchtext = search;
            }
            // anzahl counts the hits; only whether it is zero matters, for the message at the end.
            int anzahl = 0;
            Paragraph paraseach = null;
            Run runSearch = null;
            string runtext = "";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < flowdoc.Blocks.Count; i++) {
                this.indexBlockSuchen = i;
                paraseach = (Paragraph)(flowdoc.Blocks.ElementAt(i));
                for (int j = 0; j < paraseach.Inlines.Count; j++) {
                    this.indexInlinesSuchen = j;
                    runSearch = (Run)(paraseach.Inlines.ElementAt(j));
                    if (SingVar.ignoreCase) {
                        runtext = runSearch.Text.ToLower();
                    } else {
                        runtext = runSearch.Text;
                    }
                    if (SingVar.wholeword) {
                        if (runtext.Equals(searchtext)) {
                            // With wholeword the entire Run text is replaced.
                            runSearch.Text = replace;
                            anzahl++;
                        }
                    } else {
                        if (runtext.Contains(searchtext)) {
                            anzahl++;
                            // Rebuilds the Run text as prefix + replace + suffix for the first
                            // occurrence only. The index is found in the lower-cased runtext, and the
                            // kept prefix and suffix come from the Run's own text.
                            int lsearch = searchtext.Length;
                            int index = runtext.IndexOf(searchtext);
                            if (SingVar.ignoreCase) {
                                sb.Clear();
                                // Example with ignoreCase, search "AB" and Run "xaBy": runtext is
                                // "xaby" and index 1, so the Run becomes "x" + replace + "y", with
                                // prefix and suffix taken from the original text.
                                if (index > 0) {
                                    sb.Append(runSearch.Text.Substring(0, index));
                                }
                                // If the match reaches the end of the Run, no suffix is appended.
                                if (runtext.Length > searchtext.Length + index) {
                                    sb.Append(replace);
                                    sb.Append(runSearch.Text.Substring(index + searchtext.Length));
                                } else {
                                    sb.Append(replace);
                                }
                                runSearch.Text = sb.ToString();
                                anzahl++;
                            } else {
                                // Case-sensitive mode uses string.Replace with the original search
                                // text, which replaces every occurrence in the Run, not only the
                                // first.
                                runSearch.Text = runSearch.Text.Replace(search, replace);
                                anzahl++;
                            }
                        }
                    }
                }
            }
            if (anzahl == 0) {
                MessageBox.Show("Das Ersetzen war nicht erfolgreich.\r\nSuchwert: " + SingVar.search +
                                "\r\nErsetzt durch: " + SingVar.replace, "Suchen", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// Formatiert den Text in der EdotBox.
        /// </summary>
        public void format() {
            // Formatting is a full re-parse of the plain editor text.
            createColorText();
        }

        public void setFocus(){
            editor.Focus();
        }

        /// <summary>
        /// Counts how often ch occurs in line; an empty line gives 0.
        /// </summary>
        private int anzZeichenProZeile(string line, char ch) {
            int anz = 0;
            for (int i = 0; i < line.Length; i++) {
                if (line[i].CompareTo(ch) == 0) {
                    anz++;
                }
            }
            return anz;
        }
        /// <summary>
        /// Counts ch only where a next character exists and is not '/', so ch as the last character
        /// is never counted. Example: "&lt;a&gt;&lt;/b&gt;&lt;" with ch '&lt;' gives 1: index 0
        /// counts, 3 is followed by '/', 7 is last.
        /// </summary>
        private int anzZeichenProZeileOhneSlash(string line, char ch) {
            int anz = 0;
            int len = line.Length;
            for (int i = 0; i < len; i++) {
                if (line[i].CompareTo(ch) == 0 && i < len - 1) {
                    if (line[i + 1].CompareTo('/') != 0) {
                        anz++;
                    }
                }
            }
            return anz;
        }
        /// <summary>
        /// After each hit the search goes on from index + 2, a fixed step whatever the length of
        /// search. Example: "aaaa" with "aa" finds 0, goes on in "aa", finds 0 again, then stops
        /// because 0 + 2 reaches the length; the result is 2.
        /// </summary>
        private int anzTextProZeile(string line, string search) {
            int anz = 0;
            string t1 = line;
            int index = t1.IndexOf(search);
            while (index >= 0) {
                anz++;
                if (index + 2 >= t1.Length) break;
                t1 = t1.Substring(index + 2);
                index = t1.IndexOf(search);
            }
            return anz;
        }
        #endregion

        #region Events
        /// <summary>
        /// Steps through context positions from the document start until one lies just inside a
        /// Run's start tag, and returns it; null if the document has no Run.
        /// </summary>
        private TextPointer FindFirstRunInTextContainer() {
            TextPointer start = this.flowdoc.ContentStart;
            while (start != null) {
                if (start.GetPointerContext(LogicalDirection.Backward) == TextPointerContext.ElementStart && start.Parent is Run) {
                    break;
                }
                start = start.GetNextContextPosition(LogicalDirection.Forward);
            }
            return start;
        }

        /// <summary>
        /// event listener für key events
        /// wegen Alt128 usw und für spezielle Tasten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editor_PreviewKeyDown(object sender, KeyEventArgs e) {
            // Handles special keys before the editor sees them: Tab insertion, Ctrl shortcuts and
            // the Ctrl+Space completion popup.
            bool hasAlt = e.KeyboardDevice.Modifiers.HasFlag(ModifierKeys.Alt);      // Alt
            bool hasCtrl = e.KeyboardDevice.Modifiers.HasFlag(ModifierKeys.Control); //ctrl
            bool hasShift = e.KeyboardDevice.Modifiers.HasFlag(ModifierKeys.Shift);  //Shift
            // Ctrl+Shift+N is marked handled so no later handler in the editor acts on it.
            if (hasCtrl && hasShift && e.Key == Key.N) {                     // strg+Shift+n ->Datei->new
                e.Handled = true;
                return;
            }

            if (Keyboard.IsKeyDown(Key.Return)) {
                if (Keyboard.Modifiers == ModifierKeys.None) {
                }
            }
            // tab auf vier Leerstellen ändern
            if (Keyboard.IsKeyDown(Key.Tab) && Keyboard.Modifiers == ModifierKeys.None) {
                e.Handled = true; // Keyboard.IsKeyDown(Key.Tab) wird übergeben
                string clipb = Clipboard.GetText();
                Clipboard.SetDataObject(Konst.C_TAB);
                editor.Copy();
                editor.Paste();
                Clipboard.SetDataObject(clipb);
                TextPointer position = editor.CaretPosition;
                TextPointer textpointernext = FindFirstRunInTextContainer();
                Modified = true;
                modifiedUndo = true;
            }
            // With left Alt held the key is passed on, and the Ctrl shortcuts below are not
            // checked.
            if (e.KeyboardDevice.IsKeyDown(Key.LeftAlt)) {
                e.Handled = false;
            } else {
                // Ctrl+A, C, X, Y and Z run this control's SelectAll, Copy, Cut, redo and undo and
                // are marked handled; Ctrl+V only rewrites the clipboard; Ctrl+E and Ctrl+NumPad2
                // save and open the file in Notepad; the other listed keys fall through unchanged.
                if (e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) || e.KeyboardDevice.IsKeyDown(Key.RightCtrl)) {
                    switch (e.Key) {
                        case Key.PageUp:
                        case Key.PageDown:
                        case Key.Escape:
                            break;
                        case Key.A:
                            e.Handled = true;
                            this.SelectAll();
                            break;
                        case Key.V:
                            e.Handled = false;
                            // Left unhandled so the editor's own paste runs after this rewrite;
                            // the change then reaches modifiedUndo through TextChanged.
                            Clipboard.SetText(Clipboard.GetText().Replace("\t", Konst.C_TAB), System.Windows.TextDataFormat.UnicodeText);
                            break;
                        case Key.C:
                            e.Handled = true;
                            this.Copy();
                            break;
                        case Key.X:
                            e.Handled = true;
                            this.Cut();
                            break;
                        case Key.Y:
                            e.Handled = true;
                            this.redoClick();
                            break;
                        case Key.Z:
                            e.Handled = true;
                            this.undoClick();
                            break;
                        case Key.W:
                            break;
                        case Key.B:
                            break;
                        case Key.NumPad2:
                        case Key.E:
                            {
                                e.Handled = true;
                                // Saves first so Notepad opens the file as stored; the filename is
                                // quoted so a path with spaces is passed as one argument.
                                this.saveFile();
                                Process p1 = new Process
                                {
                                    StartInfo =
                                    {
                                        FileName = "Notepad.exe",
                                        Arguments = "\"" + getModell().Filename + "\""
                                    }
                                };
                                p1.Start();
                            }
                            break;
                        case Key.D:
                            break;
                        default:
                            break;

                    }
                }
            }


            // Ctrl+Space builds a completion list from the text before the caret and shows it in
            // the popup.
            if (e.KeyboardDevice.IsKeyDown(Key.LeftCtrl) || e.KeyboardDevice.IsKeyDown(Key.RightCtrl)) {
                if (e.Key == Key.Space) {
                    e.Handled = true;
                    TextPointer position = editor.CaretPosition;   // Position, an der der "Ctrl"- Buchstaben gedrückt wurde
                    position.GetLineStartPosition(5);
                    TextPointer textpointerstart;
                    var para = position.Paragraph;
                    textpointerstart = para.ContentStart;
                    // letztes Wort finden

                    int blockpos = 0;
                    Paragraph test = position.Paragraph;
                    foreach (Block block in flowdoc.Blocks) {
                        if (((Paragraph)block) == test) {
                            break;
                        }
                        blockpos++;
                    }

                    // The search word is the text from the start of the caret's Run up to the
                    // caret, with Konst.C_TAB removed, so it never reaches back past a Run
                    // boundary.
                    string search = position.GetTextInRun(LogicalDirection.Backward).Replace(Konst.C_TAB, "");
                    if (search.Length > 0) {
                        bool istgefunden = false;
                        List<TextBlockIntellisense> list1 = new List<TextBlockIntellisense>();
                        listbox.Items.Clear();

                        // A lone "$" offers every word of the model's text that starts with "$":
                        // the listed delimiters and line breaks become spaces, the text is split
                        // on spaces, and each trimmed piece is checked. The text comes from
                        // modell.EditText, so words typed since the last undo tick are missing.
                        if (search.Equals("$")) {
                            String ssuche = modell.EditText;
                            var chlist = new[] { "<", ">", "[", "]", "(", ")", "{", "}", ";", ".", ",", "\"", "'", "+", "-", "*", "/", "=", "\r\n", ":" };
                            foreach (string ch in chlist) {
                                ssuche = ssuche.Replace(ch, " ");
                            }
                            var splitslist = new[] { " " };
                            foreach (string split in ssuche.Split(splitslist, StringSplitOptions.None)) {
                                string st = split.Trim();
                                if (st.Length > 0 && (st.StartsWith("$"))) {
                                    list1.Add(createItem(new Intellisense(st, st, st,0)));
                                    istgefunden = true;
                                }
                            }
                        } else {
                            // Otherwise each entry of IntellisenseManagement.dataPython whose key
                            // starts with the word, ignoring case, is offered.
                            List<Intellisense> list = IntellisenseManagement.dataPython;

                            foreach (Intellisense ints in list) {
                                if (ints.key.ToLower().StartsWith(search.ToLower())) {
                                    list1.Add(createItem(ints));
                                    istgefunden = true;
                                }
                            }
                        }

                        if (istgefunden) {
                            // doppelte raus
                            Hashtable hash = new Hashtable();
                            foreach (TextBlockIntellisense l in list1) {
                                // Items with the same showtext collapse to the last one added; the
                                // Hashtable loses the order, so the list is sorted afterwards
                                // through TextBlockIntellisense.CompareTo.
                                hash[l.intellisense.showtext] = l;
                            }
                            ICollection key1 = hash.Keys;
                            list1.Clear();
                            foreach (var k in key1) {
                                TextBlockIntellisense l = ((TextBlockIntellisense)hash[k]);
                                list1.Add(l);
                            }
                            list1.Sort();
                            foreach (TextBlockIntellisense l in list1) {
                                // Each item carries the editor in its Tag.
                                l.Tag = editor;
                                listbox.Items.Add(l);
                            }
                            // More than 6 items get a popup 300 units high, otherwise 175.
                            if(list1.Count>6){
                                popup.Height=300;
                            } else {
                                popup.Height=175;
                            }

                            popup.PlacementTarget = editor;
                            // The popup opens at the mouse pointer, offset 10 right and 10 down,
                            // not at the caret.
                            popup.Placement = PlacementMode.Mouse;

                            popup.HorizontalOffset = 10;
                            popup.VerticalOffset = 10;

                            popup.IsOpen = true;
                            // Focus moves to the list so Return and Escape reach the list's key
                            // handlers.
                            listbox.Focus();
                        }
                    }
                }
            }
        }

        private void listbox_keydown(object sender, KeyEventArgs e) {
            // Return with an item selected inserts it; Escape closes the popup and leaves the text
            // as it was.
            if (listbox.SelectedIndex >= 0) {
                if (e.Key == Key.Return) {
                    setSelectItem();
                    return;
                }
            }

            if (e.Key == Key.Escape) {
                this.popup.IsOpen = false;
            }
        }

        private void setSelectItem() {
            if (listbox.SelectedIndex >= 0) {
                TextBlockIntellisense tbi =
                    ((TextBlockIntellisense)(listbox.SelectedItem));
                Intellisense intellisense = tbi.intellisense;
                this.popup.IsOpen = false;
                TextPointer position = editor.CaretPosition;
                // Selects from the caret back to the previous context position, the start of the
                // caret's Run, which is the same span the search word came from, so the typed
                // prefix is replaced by the chosen value.
                TextPointer next = position.GetNextContextPosition(LogicalDirection.Backward);
                editor.Selection.Select(position, next);
                // Inserted through the clipboard, which afterwards holds the value; modifiedUndo
                // is raised by the editor's TextChanged.
                Clipboard.SetText(tbi.intellisense.value);
                editor.Paste();
                this.Modified = true;
                editor.Focus();
            }
        }

        private void listbox_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            setSelectItem();
        }

        /// <summary>
        /// erstellt eine TextBlock mit der Intellisense mit dazugehörigem Textblock
        /// falls ein Source vorhanden ist und das Bild lädt wird genau dieses verwendet
        /// falls es nicht geht, wird Item als Index verwendet
        /// </summary>
        /// <param name="intellisense"></param>
        /// <returns></returns>
        private TextBlockIntellisense createItem(Intellisense intellisense) {
            // The TextBlock shows showtext and keeps the entry so setSelectItem can insert its
            // value.
            TextBlockIntellisense tb =
                new TextBlockIntellisense()
                {
                    Text = intellisense.showtext,
                    intellisense = intellisense,
                    Margin = new Thickness(2, 3, 2, 3),
                    Cursor = Cursors.Hand
                };
            return tb;
        }

        private void listbox_keyup(object sender, KeyEventArgs e) {
            // Same Return and Escape handling as on key down.
            if (listbox.SelectedIndex >= 0) {
                if (e.Key == Key.Return) {
                    setSelectItem();
                    return;
                }
            }

            if (e.Key == Key.Escape) {
                this.popup.IsOpen = false;
            }
        }

        /// <summary>
        /// A TextBlock that keeps its completion entry; CompareTo orders items by showtext with the
        /// culture-aware string comparison, so List.Sort can sort the popup list.
        /// </summary>
        private class TextBlockIntellisense : TextBlock, IComparable {
            public Intellisense intellisense;
            #region IComparable Member

            public int CompareTo(object obj) {
                // The cast throws for any other type; List.Sort here only compares items of the
                // same list.
                TextBlockIntellisense cmp = (TextBlockIntellisense)obj;
                return this.intellisense.showtext.CompareTo(cmp.intellisense.showtext);
            }

            #endregion

        }

        #endregion
    }
}
