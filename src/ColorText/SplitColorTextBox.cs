/*
 * Splits editor text into lines and each line into colored runs for syntax coloring. splitText
 * fills gesamtliste with one StringList per line, each holding ColorString runs in source order. A
 * run is a maximal stretch of characters of one class as judged by checkColorTypScript, and text
 * from the first '#' onward becomes one comments run. After a line is split, any non-comment run
 * equal to an entry of highlightItems is retyped as python. Each call replaces the previous
 * contents of gesamtliste, so it should be read only after splitText returns.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PythonRtf.ColorText
{
    public class SplitColorTextBox
    {
        private string editText;
        private string[] lines;

        /// <summary>
        /// Run classes: text for word characters, space for blanks, specialchars for other symbols,
        /// comments for a '#' tail, and python for keyword runs or, in checkColorTyp, for word
        /// characters when html is set.
        /// </summary>
        public enum ColorTyp { python, text, space, specialchars, comments };

        /// <summary>
        /// Classifies one character: letters, digits and the listed umlauts give python when html
        /// is true and text otherwise, and code 32 gives space. The printable ASCII punctuation
        /// ranges give specialchars, which includes underscore at 95. Anything else, such as a tab
        /// (9), shows an info message and falls back to text.
        /// </summary>
        private ColorTyp checkColorTyp(bool html, char ch)
        {
            try
            {
                int ord = ch;
                /*
                Buchstaben                        65-90 + 97-122
                Ziffern                           48-57
                Ä, Ö, Ü                           196, 214, 220
                ß, ä, ö, ü                        223, 228, 246, 252
                
                Leerzeichen                       32
                Sonderzeichen                     33-47 + 58-64 + 91-96 + 123-126
                */
                if ((ord >= 65 && ord <= 90)
                || (ord >= 97 && ord <= 122)
                || (ord >= 48 && ord <= 57)
                || (ord == 196) || (ord == 214) || (ord == 220)
                || (ord == 223) || (ord == 228) || (ord == 246) || (ord == 252)
                )
                {
                    if (html)
                    {
                        return ColorTyp.python;
                    }
                    return ColorTyp.text;
                }

                if (ord == 32)
                {
                    return ColorTyp.space;
                }

                if ((ord >= 33 && ord <= 47)
                || (ord >= 58 && ord <= 64)
                || (ord >= 91 && ord <= 96)
                || (ord >= 123 && ord <= 126)
                )
                {
                    return ColorTyp.specialchars;
                }
                Basis.Message("Fehlerhafte Abfrage in checkColorTyp: char: " + ch.ToString(), "Info");
                return ColorTyp.text;
            }
            catch (Exception ex)
            {
                
                Basis.ErrorMsg("Exception im checkColorTyp\r\n" + ex.ToString(), "Fehler");
                return ColorTyp.text;
            }
        }

        /// <summary>
        /// prüft die Farbe für das Scripting
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        private ColorTyp checkColorTypScript(char ch)
        {
            try
            {
                int ord = ch;
                /*
                Buchstaben                        65-90 + 97-122
                Ziffern                           48-57
                Ä, Ö, Ü                           196, 214, 220
                ß, ä, ö, ü                        223, 228, 246, 252
                _                                 95
                 */
                if ((ord >= 65 && ord <= 90)
                || (ord >= 97 && ord <= 122)
                || (ord >= 48 && ord <= 57)
                || (ord == 95)
                || (ord == 196) || (ord == 214) || (ord == 220) || (ord == 223) || (ord == 228) || (ord == 246) || (ord == 252)
                )
                {
                    // Underscore counts as a word character here, unlike in checkColorTyp, so an
                    // identifier like __init__ forms a single run.
                    return ColorTyp.text;
                }

                if (ord == 32)
                {
                    return ColorTyp.space;
                }

                // Every other character, including tab and any non-ASCII letter outside the listed
                // umlauts, is specialchars, so a tab indent becomes a specialchars run.
                return ColorTyp.specialchars;
            }
            catch (Exception ex)
            {

                Basis.ErrorMsg("Exception im checkColorTypScript\r\n" + ex.ToString(), "Fehler");
                return ColorTyp.text;
            }

        }

        /// <summary>
        /// Rebuilds gesamtliste from text. The split on \r\n happens before the try block, so a
        /// null text throws to the caller and gesamtliste keeps its old content. An exception
        /// raised later is reported through Basis.ErrorMsg and leaves gesamtliste holding only the
        /// lines handled so far.
        /// </summary>
        public void splitText(string text)
        {

            // Text übernehmen
            editText = text;
            // Text in einzelne Zeilen zerlegen
            string[] separators = { "\r\n" };
            // Only the two-character pair separates lines, so a lone \n stays inside a line. With
            // StringSplitOptions.None, "a\r\n\r\nb" gives three lines; the empty middle one yields
            // a StringList with no runs.
            lines = editText.Split(separators, StringSplitOptions.None);

            try
            {
                // Gesamtliste löschen
                gesamtliste.Clear();

                StringList actlist = null;
                ColorString colorstringAct = null;

                // fuer jede Zeile
                foreach (string actLine in lines)
                {
                    // die Zeile fuer die Analyse holen, führende Leerzeichen bleiben als Einrückung
                    string analyseLine = actLine;

                    // für die Zeile eigene Stringliste holen
                    actlist = new StringList();
                    // und in die Gesamtliste einstellen
                    gesamtliste.Add(actlist);

                    // Without this reset, the first character of a new line could be appended to
                    // the last run of the previous line, which belongs to another StringList.
                    colorstringAct = null;          // keinen letzten Farbstring für die akt. Zeile festlegen

                    int posAkt = 0;
                    ColorString colorstringComment = null;
                 
                    // This is a work queue of line segments. It starts with the whole line and is
                    // consumed from the front, so runs are added in source order.
                    List<LineAbschnitt2> linelist = new List<LineAbschnitt2>();
                    // Leading indentation stays in the line and becomes a space run of its own.
                    linelist.Add(new LineAbschnitt2(analyseLine));

                    while (linelist.Count > 0)
                    {

                        // An entry marked finished already carries its ColorString and is appended
                        // unchanged; any other entry has its text analysed.
                        LineAbschnitt2 actahead = linelist[0]; linelist.RemoveAt(0); if (actahead.isFertig) { actlist.colorstrings.Add(actahead.colorstring); continue; }

                        string actlinestring = actahead.line;
                        colorstringComment = null;

                        // Only the first '#' splits the segment, and everything from it to the
                        // end, including any later '#', becomes one comments run. For example, "x
                        // = 1 # a # b" gives the code part "x = 1 " and the comment "# a # b".
                        posAkt = actlinestring.IndexOf("#");
                        if (posAkt >= 0)
                        {
                            string restline = actlinestring.Substring(posAkt);
                            actlinestring = actlinestring.Substring(0, posAkt);
                            colorstringComment = new ColorString();
                            colorstringComment.colortyp = ColorTyp.comments;
                            colorstringComment.sb.Append(restline);
                        }

                        // jetzt wird die aktuelle Analyse - Zeile in die Farbstrings aufgesplittet
                        foreach (char actchar in actlinestring)
                        {
                            // The first character opens a run. Later characters extend the current
                            // run while their class matches and open a new run when it changes, so
                            // "x = ab" gives the runs "x", " ", "=", " ", "ab".
                            if (colorstringAct == null)   // wenn es keinen letztenFarbstring gibt, dann diesen hinzufügen
                            {
                                colorstringAct = new ColorString();
                                actlist.colorstrings.Add(colorstringAct);
                                colorstringAct.colortyp = checkColorTypScript(actchar);
                                colorstringAct.sb.Append(actchar);    // und den aktuellen Charakter hinzufügen
                            }
                            else
                            {
                                ColorTyp acttyp = checkColorTypScript(actchar);       // bestimme den Typ des aktuellen Zeichens
                                if (colorstringAct.colortyp == acttyp)                 // wenn der aktuelle Typ wie der des letzten Farbstring gleich ist
                                {
                                    colorstringAct.sb.Append(actchar);                // dann füge das akt.Zeichen zum letzten Farbstring hinzu
                                }
                                else // akt. Typ ungleich letzten Farbstring Typ, dann
                                {
                                    colorstringAct = new ColorString();                    // einen neuen Farbstring hinzufügen
                                    actlist.colorstrings.Add(colorstringAct);

                                    colorstringAct.colortyp = acttyp;                      // den Typ im neuen Farbstring eintragen
                                    colorstringAct.sb.Append(actchar);               // und den aktuellen Charakter hinzufügen.
                                }
                            }
                        }
                        // der Kommentar muss außerhalb eingefügt werden
                        if (colorstringComment != null)
                        {
                            actlist.colorstrings.Add(colorstringComment);
                        }
                    }

            
                        // Wenn in der Highlightliste, dann in der gesamten Zeile, die Farbe entsprechend setzen.
                        foreach (ColorString actcol in actlist.colorstrings)
                        {
                            // Keyword marking runs after the whole line is split and compares
                            // whole runs exactly and case-sensitively. So "print" in "print(x)"
                            // becomes python, while "printer" and "Print" stay text; comment runs
                            // are never retyped.
                            if (actcol.colortyp != ColorTyp.comments)
                            {
                                foreach (string actsearch in highlightItems)
                                {
                                    if (actcol.sb.ToString().Equals(actsearch))
                                    {
                                        actcol.colortyp = ColorTyp.python;
                                        break;
                                    }
                                }
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                Basis.ErrorMsg("Exception im splitText\r\n" + ex.ToString(), "Fehler");
            }

        }

        /// <summary>
        /// Because underscore is a word character in checkColorTypScript, entries such as
        /// "__init__" can match a single run.
        /// </summary>
        string[] highlightItems = new string[] {
            "if", "else", "elif", "while", "for", "range", "foreach", "print", "str", "int", "double", "type", "input", "abs", "fabs", "min", "max", 
            "exp", "log10", "ln", "sqrt", "floor", "trunc", "round", "function", "try", "exception", "finally", "def", "class", "return", "self", "__init__", "__str__"
            };
        
        /// <summary>
        /// One colored run: sb holds its characters and colortyp its class, which is text until
        /// set.
        /// </summary>
        public class ColorString
        {
            public StringBuilder sb = new StringBuilder();
            public ColorTyp colortyp = ColorTyp.text;
        }

        /// <summary>
        /// Holds the runs of one source line in left-to-right order; an empty line has none.
        /// </summary>
        public class StringList
        {
            public List<ColorString> colorstrings = new List<ColorString>();
            
        }

        /// <summary>
        /// Result of splitText: one StringList per line of the last text passed in, in line order.
        /// It is cleared at the start of every call.
        /// </summary>
        public List<StringList> gesamtliste = new List<StringList>();
        
        /// <summary>
        /// Queue entry for splitText: either a raw segment in line, analysed character by
        /// character, or a finished ColorString, flagged by isFertig, that is copied straight into
        /// the line's run list.
        /// </summary>
        private class LineAbschnitt2
        {
            public LineAbschnitt2(string line)
            {
                this.line = line;
            }
            public LineAbschnitt2(ColorString colorstring)
            {
                this.colorstring = colorstring;
            }
            public bool isFertig = false;
            public bool setComment = false;
            public ColorString colorstring = null;
            public string line = "";
        }

        double tabsize = 2;


    }

}
