/*
 * Builds a German-language quick reference for Python string methods, with ord and chr at the end,
 * each time a menu click event reaches the handler, and hands the finished text to a WInfo object.
 * The single method reads no fields of MainWindow and keeps nothing between clicks. It appends the
 * reference line by line to one StringBuilder, turns the whole buffer into one string, and only
 * then constructs the WInfo with this window, a title and that string. It then sizes the WInfo to
 * 800 by 800 and calls Show. The order of the AppendLine calls is exactly the order in which the
 * entries appear in the displayed text.
 */
using System;
using System.Windows;

using System.Linq;
using System.Windows.Markup;
using System.IO;

namespace PythonRtf
{
    public partial class MainWindow : Window, IMiddleware, ISetMainWindows, IDeleteTabExecuted, IParentSetRowColumnModify, IParentColorText
    {

        /// <summary>
        /// Routed-event handler with the standard WPF click signature. Every call starts from a new
        /// StringBuilder and constructs a new WInfo, so the text is rebuilt in full on each click
        /// and nothing from an earlier click is reused.
        /// </summary>
        private void mnPython_StringMethods_Click(object sender, RoutedEventArgs e)
        {
            // The 4000 is only the starting capacity. StringBuilder enlarges its buffer whenever
            // appends exceed it, and the text appended below is far longer than 4000 characters.
            // The number therefore limits nothing; it only affects how often the buffer grows.
            System.Text.StringBuilder help = new System.Text.StringBuilder(4000);
            // Lines that open with five asterisks act as entry headings in the displayed text.
            // AppendLine adds Environment.NewLine after every string, so AppendLine("") produces
            // an empty line that separates headings, descriptions and samples.
            help.AppendLine("***** capitialize");
            help.AppendLine("");
            help.AppendLine("Konvertiert den ersten Buchstaben in einen Großbuchstaben.");
            help.AppendLine("");
            // In these C# literals \" yields a plain double quote, so the sample shows the Python
            // source txt = "hallo." as a user would type it. The run of spaces followed by Hallo.
            // places the printed result beside the call.
            help.AppendLine("txt = \"hallo.\"");
            help.AppendLine("print(  txt.capitalize()  )            Hallo.");
            help.AppendLine("");
            // The umlaut and accented samples are stored directly as Unicode characters in the C#
            // strings and reach the window unchanged. No encoding step happens anywhere in this
            // method.
            help.AppendLine("txt = \"ällo.\"");
            help.AppendLine("print(  txt.capitalize()  )            Ällo.");
            help.AppendLine("");
            help.AppendLine("txt = \"áello.\"");
            help.AppendLine("print(  txt.capitalize()  )            Áello");
            help.AppendLine("");
            help.AppendLine("");

            help.AppendLine("***** casefold");
            help.AppendLine("");
            help.AppendLine("Konvertiert einen  String in Kleinbuchstaben.");
            help.AppendLine("Diese Methode ist ähnlich der lower-Methode. Sie ersetzt aber mehr Buchstaben.");

            help.AppendLine("");
            help.AppendLine("");
            // The center example pads python, which has 6 characters, to width 20. That leaves 14
            // fill characters, split 7 before and 7 after. This is why the second result reads
            // seven '!', then python, then seven '!': 7 + 6 + 7 = 20 characters.
            help.AppendLine("***** center(length, character)");
            help.AppendLine("");
            // The German low and high quotation marks are ordinary characters inside the C#
            // literal, not delimiters, so they need no escaping. In these strings only the ASCII
            // double quote and the backslash have to be escaped.
            help.AppendLine("Diese Methode zentriert einen Text auf die angegebene Länge und füllt die „Leerstellen“ mit Leerzeichen oder dem übergebenen Zeichen auf.");
            help.AppendLine("");
            help.AppendLine("txt = \"python\"");
            help.AppendLine("print(  txt.center(20)  )                               python       ");
            help.AppendLine("print(  txt.center(20,'!')  )                    !!!!!!!python!!!!!!!");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** count(string)");
            help.AppendLine("");
            help.AppendLine("Gibt zurück, wir oft der Parameter im String vorkommt.");
            help.AppendLine("");
            // In the count sample the substring python occurs twice, at the start and after the
            // dot, giving 2. The letter y occurs once in each python and once in my, giving 3.
            help.AppendLine("txt = \"python are my favoutite language.python forever\"");
            help.AppendLine("print(  txt.count(\"python\")  )                2");
            help.AppendLine("print(  txt.count(\"y\")  )                    3");
            help.AppendLine("");
            // The bullet character • is stored directly in the literals, and sub-items elsewhere
            // use a plain letter o. The list layout therefore comes entirely from the text and
            // needs no list formatting from the window.
            help.AppendLine("***** encode");
            help.AppendLine("");
            help.AppendLine("Diese Methode konvertiert den String in unterschiedliche Zeichenkodierungen:");
            help.AppendLine("");
            help.AppendLine("Wichtige Kodierungen:");
            help.AppendLine("•    ascii");
            help.AppendLine("•    utf7");
            help.AppendLine("•    utf8            (standard)");
            help.AppendLine("•    utf16");
            help.AppendLine("•    utf32");
            help.AppendLine("•    ansi");
            help.AppendLine("•    base64");
            help.AppendLine("•    iso-8859-1             ISO standard for Western Europe and USA");
            help.AppendLine("•    iso-8859-2                ISO standard for Central Europe (including Poland)");
            help.AppendLine("•    cp1250                    windows-1250 - Polish encoding on Windows");
            help.AppendLine("•    cp1251                    Russian encoding on Windows");
            help.AppendLine("•    cp1252                    Western European encoding on Windows");
            help.AppendLine("•    windows_1250            bis         windows_1258");
            help.AppendLine("•    latin1                        bis            latin10");
            help.AppendLine("");

            help.AppendLine("Beispiele:");
            help.AppendLine("•    txt = 'My name is Ärmel, Hôrror, Térror and Ståle'");
            // The five print calls here correspond one to one, in the same order, to the five
            // result lines after Ergebnis: backslashreplace, ignore, namereplace, replace,
            // xmlcharrefreplace. If either list is edited, the other must be changed in step to
            // keep the pairing readable.
            help.AppendLine("•    print(txt.encode(encoding='ascii', errors= 'backslashreplace'))");
            help.AppendLine("•    print(txt.encode(encoding='ascii', errors='ignore'))");
            help.AppendLine("•    print(txt.encode(encoding='ascii', errors='namereplace'))");
            help.AppendLine("•    print(txt.encode(encoding='ascii', errors='replace'))");
            help.AppendLine("•    print(txt.encode(encoding='ascii', errors='xmlcharrefreplace'))");
            help.AppendLine("");
            help.AppendLine("Ergebnis:");
            // The doubled backslashes make the window show the Python escape text \xc4, \xf4 and
            // so on as typed characters. With a single backslash, C# would interpret \xc4 as its
            // own hex escape and store one character in place of the four shown.
            help.AppendLine("•    b'My name is \\xc4rmel, H\\xf4rror, T\\xe9rror and St\\xe5le'");
            help.AppendLine("•    b'My name is rmel, Hrror, Trror and Stle'");
            // The doubled backslash keeps the Python \N{...} named-character escape visible. C#
            // does not recognise \N as an escape, so a single backslash would not be accepted in
            // this literal. The character names inside the braces are plain text to C#.
            help.AppendLine("•    b'My name is \\N{LATIN CAPITAL LETTER A WITH DIAERESIS}rmel, H\\N{LATIN SMALL LETTER O WITH CIRCUMFLEX}rror, T\\N{LATIN SMALL LETTER E WITH ACUTE}rror and St\\N{LATIN SMALL LETTER A WITH RING ABOVE}le'");
            help.AppendLine("•    b'My name is ?rmel, H?rror, T?rror and St?le'");
            help.AppendLine("•    b'My name is Ärmel, Hôrror, Térror and Ståle'");
            help.AppendLine("Das b als Prefix bedeutet, dass die String nunmehr als byte-Reihe gespeichert werden.");
            help.AppendLine("");
            help.AppendLine("Alle Kodierungen siehe Seite 110 Kapitel 14.1.");
            help.AppendLine("");
            help.AppendLine("siehe auch decode");

            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** endswith");
            help.AppendLine("");
            help.AppendLine("Gibt True zurück, wenn der String mit dem Parameter endet. Diese Funktion wird häufig bei Dateioperationen benutzt. Man prüft, ob ein Pfad ein Slash oder Backslash am Ende hat.");
            help.AppendLine("");
            // 'C:\\Daten\\' becomes the displayed path C:\Daten\ with single backslashes. Any
            // backslash added to these path samples has to be doubled in the same way.
            help.AppendLine("txt = 'C:\\Daten\\'");
            help.AppendLine("print(   txt.endswidth('\\‘)");
            help.AppendLine("txt = 'C:/Daten/'");
            help.AppendLine("print(   txt.endswidth('/‘)");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** expandtabs");
            help.AppendLine("");
            help.AppendLine("Wenn in String Tabs enthalten sind, kann man diese durch Leerzeichen ersetzten.");
            help.AppendLine("Entspricht einem replace.");
            help.AppendLine("");
            // Unlike the doubled backslashes elsewhere, \t here is a single C# escape. The stored
            // sample therefore contains real tab characters, and the window shows tab spacing
            // between the letters, not the text \t.
            help.AppendLine("txt = 'H\te\tl\tl\to'");
            help.AppendLine("print(  txt.expandtabs(5)  )                        H    e    l    l    o");
            help.AppendLine("print(  txt.replace('\t','    ')  )                        H    e    l    l    o");
            help.AppendLine("");
            help.AppendLine("Im obigen Beispiel erkennt man, dass die Funktion ein Leerzeichen zuwenig einfügt.");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("find");
            help.AppendLine("");
            help.AppendLine("Sucht in einem String nach einem SubString und gibt die erste Position aus. -1 zeigt an, dass man den SubString nicht gefunden hat.");
            help.AppendLine("");
            // The result 20 counts from zero. H is 0, the comma after Python is 12 and the
            // following space is 13, where runs from 14 to 18, the space is 19, and the a of are
            // sits at 20. The same sentence and position are reused in the index entry.
            help.AppendLine("txt = 'Hello Python, where are you ? '");
            help.AppendLine("print (  txt.find('are')  )                            20");
            help.AppendLine("txt = 'Hello Python, where are you ? ' - 1");
            help.AppendLine("");
            help.AppendLine("print (  txt.find('your')  )");
            help.AppendLine("");
            help.AppendLine("Diese Methode ist identisch mit der Methode „index“. Diese wirft aber eine Exception aus, wenn der Text nicht gefunden wurde.");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** format");
            help.AppendLine("");
            help.AppendLine("Mit dieser Methode kann man Zahlen formatiert ausgeben.");
            help.AppendLine("");
            help.AppendLine("Integer:");
            // %d, %3d and %03d are Python printf-style conversions applied with the % operator.
            // With b = 4, %d gives 4, %3d pads to width 3 and gives two spaces then 4, and %03d
            // pads with zeros and gives 004, matching the Ausgabe lines.
            help.AppendLine("•    Formatspezifikation:            %d");
            help.AppendLine("o    %4d                    4 Stellen, links mit Leerzeichen aufgefüllt");
            help.AppendLine("o    %04d                    4 Stellen, links mit Nullen aufgefüllt");
            help.AppendLine("Beispiel");
            help.AppendLine("•    b=4");
            // The digit row 12345678901234567890 is printed as a column ruler, so the padding in
            // the neighbouring output lines can be counted against it.
            help.AppendLine("•    print('12345678901234567890')");
            // print with two arguments inserts a space between them. The literal's own trailing
            // space plus that separator gives the two spaces before 4 in the Variable b1 output
            // line.
            help.AppendLine("•    print('Variable b1: ',b )");
            help.AppendLine("•    print('Variable b2: %d' % (b)  )");
            help.AppendLine("•    print('Variable b3: %3d' % (b)  )");
            help.AppendLine("•    print('Variable b4: %03d' % (b)  )");
            help.AppendLine("");
            help.AppendLine("Ausgabe:");
            help.AppendLine("•    12345678901234567890");
            help.AppendLine("•    Variable b1:  4");
            help.AppendLine("•    Variable b2: 4");
            help.AppendLine("•    Variable b3:   4");
            help.AppendLine("•    Variable b4: 004");
            help.AppendLine("");
            help.AppendLine("Floating-Numbers");
            help.AppendLine("•    Formatstring:            Width.Fraction");
            help.AppendLine("•    Width:                    Gesamtanzahl der Ziffer für die Zahl (ohne Punkt)");
            help.AppendLine("•    Fraction:                Anzahl der Nachkommastellen");
            help.AppendLine("•    Anzahl der Stellen:");
            help.AppendLine("o    Minimal: Width-Fraction");
            help.AppendLine("o    Maximal: Soviel wir notwendig");
            help.AppendLine("");
            help.AppendLine("Beispiel:");
            // 7.2f asks for a field at least 7 characters wide with 2 decimals. 49 becomes 49.00,
            // five characters, padded with two spaces. 1234567 becomes 1234567.00, ten characters,
            // wider than 7, so it gets no padding. With 7.0f, 49 stays 49 and is padded with five
            // spaces, as the three Ausgabe pairs show.
            help.AppendLine("•    txt = 'Price { price: 7.2f} dollars!'");
            help.AppendLine("•    print(txt.format(price = 49))");
            help.AppendLine("•    print('12345678901234567890')");
            help.AppendLine("•    print('')");
            help.AppendLine("•    txt = 'Price { price: 7.2f} dollars!'");
            help.AppendLine("•    print(txt.format(price = 1234567))");
            help.AppendLine("•    print('12345678901234567890')");
            help.AppendLine("•    print('')");
            help.AppendLine("•    txt = 'Price { price: 7.0f} dollars!'");
            help.AppendLine("•    print(txt.format(price = 49))");
            help.AppendLine("•    print('12345678901234567890')^");
            help.AppendLine("•    Alternative:");
            // %.3f keeps three decimals and rounds, so a = 123.456789 would print as 123.457.
            help.AppendLine("o    a=123.456789");
            help.AppendLine("o    print('Variable a: %.3f' % (a)  )");
            help.AppendLine("");
            help.AppendLine("Ausgabe:");
            help.AppendLine("•    Price   49.00 dollars!");
            help.AppendLine("•    12345678901234567890");
            help.AppendLine("");
            help.AppendLine("•    Price 1234567.00 dollars!");
            help.AppendLine("•    12345678901234567890");
            help.AppendLine("");
            help.AppendLine("•    Price      49 dollars!");
            help.AppendLine("•    12345678901234567890");
            help.AppendLine("");
            help.AppendLine("Format-String-Parameter");
            help.AppendLine("•    :<             Left aligns the result (within the available space)");
            help.AppendLine("•    :>             Right aligns the result (within the available space)");
            help.AppendLine("•    :^             Center aligns the result (within the available space)");
            help.AppendLine("•    :=             Places the sign to the left most position");
            help.AppendLine("•    :+             Use a plus sign to indicate if the result is positive or negative");
            help.AppendLine("•    :-             Use a minus sign for negative values only");
            // The option on this line is a single space character. The entry looks empty after the
            // colon, but the space is the option being described.
            help.AppendLine("•    :              Use a space to insert an extra space before positive numbers (and a minus sign before negative numbers)");
            help.AppendLine("•    :,             Use a comma as a thousand separator");
            help.AppendLine("•    :_             Use a underscore as a thousand separator");
            help.AppendLine("•    :b             Binary format");
            help.AppendLine("•    :c             Converts the value into the corresponding unicode character");
            help.AppendLine("•    :d             Decimal format");
            help.AppendLine("•    :e             Scientific format, with a lower case e");
            help.AppendLine("•    :E             Scientific format, with an upper case E");
            help.AppendLine("•    :f             Fix point number format");
            help.AppendLine("•    :F             Fix point number format, in uppercase format (show inf and nan as INF and NAN)");
            help.AppendLine("•    :g             General format");
            help.AppendLine("•    :G             General format (using a upper case E for scientific notations)");
            help.AppendLine("•    :o             Octal format");
            help.AppendLine("•    :x             Hex format, lower case");
            help.AppendLine("•    :X             Hex format, upper case");
            help.AppendLine("•    :n             Number format");
            help.AppendLine("•    :%             Percentage format");
            help.AppendLine("");

            help.AppendLine("***** format_map");
            help.AppendLine("");
            help.AppendLine("Die format_map Methode erstellt einen String in Zusammenarbeit mit einer Hashtable, Map, und einem String. In der map sind ein oder mehrere Werte mit einem „Index“ eingetragen. In den „Ausgabestring“ werden nun die key-Werte als Parameter eingetrane. Dann bekommt dieser String die Map übergeben.");
            help.AppendLine("Beispiel:");
            // Each {a}, {b} and {c} placeholder is looked up by key in the dictionary passed to
            // format_map. a maps to 1234, b to 3456 and c to 666, which yields the sentence shown
            // under Ausgabe.
            help.AppendLine("•    hash = {'a': 1234,  'b': 3456,  'c':666}");
            help.AppendLine("•    txt = 'Die 1. Zahl ist {a} ,  die 2. Zahl ist {b} und die 3. Zahl ist {c}'");
            help.AppendLine("•    erg = txt.format_map(hash)");
            help.AppendLine("•    print(erg)");
            help.AppendLine("Ausgabe:");
            help.AppendLine("•    Die 1. Zahl ist 1234 ,  die 2. Zahl ist 3456 und die 3. Zahl ist 666");


            help.AppendLine("");
            help.AppendLine("index");
            help.AppendLine("");
            help.AppendLine("Sucht in einem String nach einem SubString und gibt die erste Position aus. Wenn der SubString nicht gefunden wurde, wird eine Exception ausgeworfen.");
            help.AppendLine("");
            help.AppendLine("Beispiel:");
            help.AppendLine("•    txt = 'Hello Python, where are you ? '");
            // For a hit, index returns the same position as find, here 20 for are. For the missing
            // your it raises ValueError instead of returning -1.
            help.AppendLine("•    print (  txt.index('are')  )                            20");
            help.AppendLine("•    txt = 'Hello Python, where are you ? '        ");
            help.AppendLine("•    print (  txt.index('your')  )");
            help.AppendLine("");
            help.AppendLine("Ausgabe der zweiten Suche:");
            // The traceback lines reproduce Python's error output for the sample script. The file
            // path and line number in them belong to that script, not to this program.
            help.AppendLine("Traceback (most recent call last):");
            help.AppendLine("  File 'D:\\progs\\Python\\test.py', line 7, in <module>");
            help.AppendLine("    print (  txt.index('your')  )");
            help.AppendLine("ValueError: substring not found");
            help.AppendLine("");
            help.AppendLine("Diese Methode ist identisch mit der Methode „find“. Diese wirft aber eine Exception aus, wenn der Text nicht gefunden wurde.");

            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** isalnum");
            help.AppendLine("");
            help.AppendLine("Gibt den Wert True zurück, wenn alle Zeichen Alphanumerisch sind [A-Za-züäöÜÄÖß0-9].");

            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** isalpha");
            help.AppendLine("");
            help.AppendLine("Gibt den Wert True zurück, wenn alle Zeichen Alphabetisch sind [A-Za-züäöÜÄÖß].");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** isdecimal");
            help.AppendLine("");
            help.AppendLine("Gibt den Wert True zurück, wenn alle Zeichen Alphanumerisch sind [0-9.].");
            help.AppendLine("Das heisst, dass es eine gültige Integer. oder Fließkommazahl ist.");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** isdigit");
            help.AppendLine("");
            help.AppendLine("Gibt den Wert True zurück, wenn alle Zeichen Numerisch sind [0-9].");
            help.AppendLine("Das heisst, dass es eine gültige Integerzahl ohne Vorzeichen ist .");

            help.AppendLine("1.1.16    isidentifier");
            help.AppendLine("");
            help.AppendLine("Hier wird geprüft, ob ein String ein Name für ein Objekt sein kann.");
            help.AppendLine("Pattern: [_A-ZÜÄÖẞa-züäöß] [_A-ZÜÄÖẞa-züäöß0-9]{0,}");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** islower");
            help.AppendLine("");
            help.AppendLine("Hier wird geprüft, ob alle Zeichen des Strings kleinbuchstaben sind.");

            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("isnumeric");
            help.AppendLine("");
            help.AppendLine("Gibt den Wert True zurück, wenn alle Zeichen Numerisch sind [0-9].");
            help.AppendLine("Das heisst, dass es eine gültige Integerzahl ohne Vorzeichen ist .");

            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** isprintable");
            help.AppendLine("");
            help.AppendLine("Gibt den Wert True zurück, wenn alle Zeichen zu drucken sind.");
            help.AppendLine("Zeichen die nicht „druckbar“ sind:");
            // The backslashes are doubled, so the window shows each character's Python spelling,
            // not the control character itself.
            help.AppendLine("•    \\t");
            help.AppendLine("•    \\r");
            help.AppendLine("•    \\n");
            help.AppendLine("•    \\n");
            help.AppendLine("•    \\v                        vertical tab");
            help.AppendLine("•    \\a                        bell");
            help.AppendLine("•    \\b                        backspace");
            help.AppendLine("•    \\f                        form feed");
            help.AppendLine("");
            help.AppendLine("Zeichen die „druckbar“ sind:");
            // In the printable list, \\ shows one backslash, and the next three lines show a
            // backslash before a dot or a typographic quote. The typographic quotes ‘ and “ are
            // ordinary characters to C# and do not end the literal.
            help.AppendLine("•    \\");
            help.AppendLine("•    \\.");
            help.AppendLine("•    \\‘");
            help.AppendLine("•    \\“");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** isspace");
            help.AppendLine("");
            help.AppendLine("Gibt den Wert True zurück, wenn alle Zeichen zu „Whitespaces“ sind.");
            help.AppendLine("Whitespaces:");
            help.AppendLine("•    space");
            // The whitespace lists here and in lstrip, rstrip and strip show the Python spelling
            // too.
            help.AppendLine("•    \\t");
            help.AppendLine("•    \\f");
            help.AppendLine("•    \\v");
            help.AppendLine("•    \\b");

            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** istitle");
            help.AppendLine("");
            help.AppendLine("Diese Methode testet, ob alle Wörter des Strings mit einem Großbuchstaben anfangen und danach nur noch aus Kleinbuchstaben bestehen. Kommata, Fragezeichen, Ausrufezeichen und Punkte werden ignoriert.");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** isupper");
            help.AppendLine("");
            help.AppendLine("Diese Methode testet, ob alle Wörter des Strings aus Großbuchstaben bestehen. Kommata, Fragezeichen, Ausrufezeichen und Punkte werden ignoriert.");
            help.AppendLine("");
            help.AppendLine("***** join");
            help.AppendLine("");
            help.AppendLine("Die join-Methode verknüpft die Elemente einer Liste mit einem „SeparatorString“. Das ist sinnvoll bei CSV-Dateien.");
            help.AppendLine("");
            help.AppendLine("liste = {'abc', 'def', 'xyz' }");
            // '\t' in the join sample is also a single C# escape, so the code sample and the
            // result column both contain real tab characters. The '-!-' line shows the visible
            // case, abc-!-def-!-xyz, with the separator placed only between elements and not after
            // the last one.
            help.AppendLine("txt = '\t'.join(liste)                        abc\tdef\txyz");
            help.AppendLine("txt = '-!-'.join(liste)                        abc-!-def-!-xyz");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** ljust");
            help.AppendLine("");
            help.AppendLine("Die Methode fügt linkseitig Zeichen an den Text. Also ein rechtbündiger Text. In C# heisst die Funktion lpad.");
            help.AppendLine("");
            help.AppendLine("s = '12345'");
            // The target width 9 minus the 5 characters of '12345' leaves 4 fill characters. The
            // first result shows that padding as four underscores and the second as four '!'.
            help.AppendLine("txt = x.ljust(9)                            ____12345");
            help.AppendLine("txt = x.ljust(9,'!')                    !!!!12345");
            help.AppendLine("");
            help.AppendLine("siehe auch rjust");
            help.AppendLine("");
            help.AppendLine("***** lower");
            help.AppendLine("");
            help.AppendLine("Die Methode ersetzt alle Großbuchstaben durch Kleinbuchstaben.");
            help.AppendLine("");
            help.AppendLine("***** lstrip");
            help.AppendLine("");
            help.AppendLine("Die se Methode löscht am Anfang des Textes die Whitespaces.");
            help.AppendLine("Whitespaces:");
            help.AppendLine("•    space");
            help.AppendLine("•    \\t");
            help.AppendLine("•    \\f");
            help.AppendLine("•    \\v");
            help.AppendLine("•    \\b");
            help.AppendLine("");
            help.AppendLine("Siehe auch strip, oder rstrip");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** maketrans");
            help.AppendLine("");
            // The extended form passes a dictionary whose single-character keys map to replacement
            // strings of any length. This is how the equal-length requirement of the two-string
            // form is avoided: a, b and c become 1234, 3456 and 666.
            help.AppendLine("Diese Methode ersetzt einen String durch einen anderen String mit Hilfe einer Mapping-Table. Der zu ersetzende und der String der ersetzt werden soll, müssen die gleiche Länge haben. Mit einem Trick kann man das umgehen.");
            help.AppendLine("");
            help.AppendLine("Normale Syntax (gleiche Länge):");
            help.AppendLine("•    txt = 'Hello Python'");
            help.AppendLine("•    table = txt.maketrans('P', 'S')                        P wird durch S ersetzt");
            help.AppendLine("•    print(txt.translate(mytable))                            Hello Sython");
            help.AppendLine("");
            help.AppendLine("Erweiterte Syntax :");
            help.AppendLine("•    txt = 'Hello Python a b c'");
            help.AppendLine("•    hash = {'a': '1234',  'b': '3456',  'c':'666'}");
            help.AppendLine("•    mytable = txt.maketrans(hash)");
            help.AppendLine("•    print(txt.translate(mytable))                            Hello Python 1234 3456 666");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** partition(searchtext)");
            help.AppendLine("");
            help.AppendLine("Diese Methode teilt einen String in drei Teile und gibt diese als Liste zurück:");
            help.AppendLine("•    Text vor dem ersten Suchstring");
            help.AppendLine("•    Suchstring");
            help.AppendLine("•    Text nach dem ersten Suchstring");
            help.AppendLine("Falls es keinen Treffer gab, gibt es nur einen Text.");
            help.AppendLine("");
            help.AppendLine("Beispiel:");
            help.AppendLine("•    txt = 'I like Python, you too?'");
            // partition splits at the first occurrence. Everything before Python, including the
            // trailing space of 'I like ', forms the first element. The comma and the rest of the
            // sentence form the third.
            help.AppendLine("•    print(  txt.partition('Python')  )                        ('I like ', 'Python', ', you too?')");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** replace(old,new,count)");
            help.AppendLine("");
            help.AppendLine("Diese Methode ersetzt Teilstring durch einen anderen Teilstrings. Optional kann man auch angeben, wie oft man Ersetzen soll.");
            help.AppendLine("");
            help.AppendLine("Beispiel:");
            help.AppendLine("•    txt = 'I like Python, you too?'");
            help.AppendLine("•    print(  txt.replace('Python', 'Java')  )                        I like Java, you too?");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** rfind");
            help.AppendLine("");
            help.AppendLine("Sucht in einem String nach einem SubString und gibt die letzte Position aus. -1 zeigt an, dass man den SubString nicht gefunden hat.");
            help.AppendLine("");
            help.AppendLine("txt = 'Hello Python, where are you ? '");
            help.AppendLine("print (  txt.find('are')  )                            20");
            help.AppendLine("txt = 'Hello Python, where are you ? ' - 1");
            help.AppendLine("");
            help.AppendLine("print (  txt.find('your')  )");
            help.AppendLine("");
            help.AppendLine("Diese Methode ist identisch mit der Methode „index“. Diese wirft aber eine Exception aus, wenn der Text nicht gefunden wurde.");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** rindex");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("Sucht in einem String nach einem SubString und gibt die letzte Position aus. Wenn der SubString nicht gefunden wurde, wird eine Exception ausgeworfen.");
            help.AppendLine("");
            help.AppendLine("Beispiel:");
            help.AppendLine("•    txt = 'Hello Python, where are you ? '");
            help.AppendLine("•    print (  txt.index('are')  )                            20");
            help.AppendLine("•    txt = 'Hello Python, where are you ? '        ");
            help.AppendLine("•    print (  txt.index('your')  )");
            help.AppendLine("");
            help.AppendLine("Ausgabe der zweiten Suche:");
            help.AppendLine("Traceback (most recent call last):");
            help.AppendLine("  File 'D:\\progs\\Python\\test.py', line 7, in <module>");
            help.AppendLine("    print (  txt.index('your')  )");
            help.AppendLine("ValueError: substring not found");
            help.AppendLine("");
            help.AppendLine("Diese Methode ist identisch mit der Methode „find“. Diese wirft aber eine Exception aus, wenn der Text nicht gefunden wurde.");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** rjust");
            help.AppendLine("");
            help.AppendLine("Die Methode fügt rechtsseitig Zeichen an den Text. Also ein linksbündiger Text. In C# heisst die Funktion rpad.");
            help.AppendLine("");
            help.AppendLine("s = '12345'");
            // As in ljust, width 9 minus the 5 characters of '12345' gives 4 fill characters,
            // shown here as four underscores and as four '!'.
            help.AppendLine("txt = x.rjust(9)                            12345____");
            help.AppendLine("txt = x.rjust(9,'!')                    12345!!!!");
            help.AppendLine("");
            help.AppendLine("siehe auch ljust");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** rpartition");
            help.AppendLine("");
            help.AppendLine("Diese Methode teilt einen String in drei Teile und gibt diese als Liste zurück. Die Methode sucht aber vom Ende. Dies ist dann sinnvoll, wenn es mehrere Vorkommen des Suchstring gibt.");
            help.AppendLine("•    Text vor dem letzten Suchstring");
            help.AppendLine("•    Suchstring");
            help.AppendLine("•    Text nach dem letzten Suchstring");
            help.AppendLine("Falls es keinen Treffer gab, gibt es nur einen Text.");
            help.AppendLine("");
            help.AppendLine("Beispiel:");
            help.AppendLine("•    txt = 'I like Python, you Python to0?'");
            help.AppendLine("•    print(  txt.rpartition('Python')  )                        (' I like Python, you ', 'Python', ',too?')");
            help.AppendLine("");

            help.AppendLine("");
            help.AppendLine("***** rsplit(separator, count)");
            help.AppendLine("");
            help.AppendLine("Diese Methode zerlegt ein String in mehrere Teile und gibt diese als Liste zurück. Wenn man count nicht angibt, ist das Ergebnis identisch mit split. Wenn man die Anzahl angibt, so werden maximal count-Split durchgeführt.");
            help.AppendLine("");
            help.AppendLine("txt ='abc;def;345;777'");
            // rsplit with a count of 2 performs at most two splits counted from the right. The
            // last two semicolons separate 345 and 777, and the first one stays inside 'abc;def'.
            // Without a count all three semicolons split, giving four elements.
            help.AppendLine("liste = txt.rsplit(';',2)                                ['abc;def', '345', '777']");
            help.AppendLine("liste = txt.rsplit(';')                                    ['abc', 'def', '345', '777']");
            help.AppendLine("1.1.35    rstrip");
            help.AppendLine("");
            help.AppendLine("Diese Methode löscht am Ende des Textes die Whitespaces.");
            help.AppendLine("Whitespaces:");
            help.AppendLine("•    space");
            help.AppendLine("•    \\t");
            help.AppendLine("•    \\f");
            help.AppendLine("•    \\v");
            help.AppendLine("•    \\b");
            help.AppendLine("");
            help.AppendLine("Siehe auch strip, oder lstrip");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** split(separator, count)");
            help.AppendLine("");
            help.AppendLine("Diese Methode zerlegt ein String in mehrere Teile und gibt diese als Liste zurück. Wenn man count nicht angibt, ist das Ergebnis identisch mit rsplit. Wenn man die Anzahl angibt, so werden maximal count-splits durchgeführt.");
            help.AppendLine("");
            help.AppendLine("txt ='abc;def;345;777'");
            help.AppendLine("liste = txt.split(';',2)                                ['abc', 'def', '345;'777']");
            help.AppendLine("liste = txt.split(';')                                    ['abc', 'def', '345', '777']");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("splitlines(keeplinebreaks)");
            help.AppendLine("");
            help.AppendLine("Diese Methode splittet einen String bei den Zeilenumbrüchen. Der optionale Parameter „keeplinebreaks“ zeigt an, dass die Zeilenumbrüche beim Trennen erhalten bleiben.");
            help.AppendLine("");
            help.AppendLine("Beispiel:");
            // The doubled backslashes show the Python escape "\n" in the sample string and results.
            help.AppendLine("•    txt = 'abc\\ndef\\n1234\\n789'");
            help.AppendLine("•    txt.splitlines()                            ['abc', 'def', '1234', '789' ]");
            help.AppendLine("•    txt.splitlines(False)                    ['abc', 'def', '1234', '789' ]");
            help.AppendLine("•    txt.splitlines(True)                    ['abc\\n', 'def\\n', '1234\\n', '789\\n' ]");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** startswith");
            help.AppendLine("");
            help.AppendLine("Gibt True zurück, wenn der String mit dem Parameter anfängt. Diese Funktion wird häufig bei Dateioperationen benutzt. Man prüft, ob ein Pfad mit einem Laufwerk anfängt.");
            help.AppendLine("");
            help.AppendLine("txt = 'C:\\Daten\\'");
            help.AppendLine("print(   txt.startswidth('C:\\‘)");

            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** strip");
            help.AppendLine("");
            help.AppendLine("Diese Methode löscht am Anfang und am Ende des Textes die Whitespaces.");
            help.AppendLine("Whitespaces:");
            help.AppendLine("•    space");
            help.AppendLine("•    \\t");
            help.AppendLine("•    \\f");
            help.AppendLine("•    \\v");
            help.AppendLine("•    \\b");
            help.AppendLine("");
            help.AppendLine("Siehe auch lstrip, oder rstrip");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** substring");
            help.AppendLine("");
            help.AppendLine(" Ein Substring wird über die Indizes realisiert.");
            help.AppendLine("Parameter:");
            help.AppendLine("•    :start");
            help.AppendLine("•    :end");
            help.AppendLine("•    :step");
            help.AppendLine("");
            help.AppendLine("Beispiele:");
            // Slices include start and exclude end, and negative indices count from the end. For
            // the 12-character 'Hello Python', [0:5] gives Hello, [-5:] gives ython, and [0:-4]
            // stops before index 8, giving Hello Py.
            help.AppendLine("•    string[start:end]  Get all characters from index start to end-1");
            help.AppendLine("•    string[:end]       Get all characters from the beginning of the string to end-1");
            help.AppendLine("•    string[start:]     Get all characters from index start to the end of the string");
            help.AppendLine("•    string[0:5]        Get the first 5 characters");
            help.AppendLine("•    string[:5]         Get the first 5 characters");
            help.AppendLine("•    string[-1]         Get the last character");
            help.AppendLine("•    string[-5:]        Get the last 5 characters");
            help.AppendLine("•    string[0:-4]       Get all characters, except the last 4 characters");
            help.AppendLine("•    string[1:-4]       Get all characters, except the last 4 and the first char.");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** swapcase");
            help.AppendLine("");
            help.AppendLine("Diese Methode wechselt zwischen Groß- und Kleinbuchstaben");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** title");
            help.AppendLine("");
            help.AppendLine("Diese Methode konvertiert alle Wörter als title konform. Das bedeutet:");
            help.AppendLine("•    Anfang ein Großbuchstabe");
            help.AppendLine("•    Dann nur Kleinbuchstaben");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** translate");
            help.AppendLine("");
            help.AppendLine("Siehe maketrans");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** upper");
            help.AppendLine("");
            help.AppendLine("Diese Methode ersetzt alle Kleinbuchstaben durch Großbuchstaben.");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** zfill(len)");
            help.AppendLine("");
            help.AppendLine("Die Methode fügt am Anfang Nullen an einem Text. Sie arbeitet ähnlich dem ljust.");

            help.AppendLine("");
            help.AppendLine("***** ord(char)");
            help.AppendLine("");
            help.AppendLine("Diese Methode gibt den ASCII-Code eines Zeichens aus. Es darf nur ein Zeichen übergeben werden.");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("Wichtige Zeichen:");
            // Each row puts the code first and the character second. The 92 row pairs with \\, so
            // the window shows a single backslash; it is the only character in this table that
            // needs escaping in C#.
            help.AppendLine("•    46            .");
            help.AppendLine("•    48            0");
            help.AppendLine("•    65            A");
            help.AppendLine("•    90            Z");
            help.AppendLine("•    91            [");
            help.AppendLine("•    92            \\");
            help.AppendLine("•    93            ]");
            help.AppendLine("•    97            a");
            help.AppendLine("•    122            z");
            help.AppendLine("");
            help.AppendLine("i = ord('a')        97");
            help.AppendLine("");
            help.AppendLine("");
            help.AppendLine("***** chr");
            help.AppendLine("");
            help.AppendLine("Diese Methode gibt zu einem ASCII-Code das zugehörige Zeichen aus. Man unterscheidet da aber nach der Kodierungstabelle.");
            help.AppendLine("");
            help.AppendLine("Wichtige Zeichen:");
            // This table repeats the one in the ord entry as separate literals. A change to one
            // table is not carried over to the other.
            help.AppendLine("•    46            .");
            help.AppendLine("•    48            0");
            help.AppendLine("•    65            A");
            help.AppendLine("•    90            Z");
            help.AppendLine("•    91            [");
            help.AppendLine("•    92            \\");
            help.AppendLine("•    93            ]");
            help.AppendLine("•    97            a");
            help.AppendLine("•    122           z");
            help.AppendLine("");
            help.AppendLine("s = chr(97)        a");
            // help.ToString() is called once, after the last append, so WInfo receives the
            // complete reference as one string and anything appended after this line would not
            // appear. The constructor also receives this MainWindow and the title text.
            WInfo w = new WInfo(this, "Theme: String methods", help.ToString());
            // Width and Height are both set to 800 after construction and before Show, so the size
            // is already in place when Show is called on w.
            w.Width = 800;
            w.Height = 800;
            w.Show();

        }
   
               

   

    }
}
