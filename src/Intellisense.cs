/*
 * Provides a fixed table of completion entries, each pairing a lookup key and a display text with
 * the snippet to insert and an integer offset. The static constructor builds the table once, on
 * first use of IntellisenseManagement, into the public list dataPython in insertion order. Keys
 * may repeat, as "if" and "for" do, so a lookup by key can match several entries. Member names
 * appear twice, once bare and once with a leading dot, and both forms point to the same snippet.
 */
using System.Collections.Generic;

namespace PythonRtf
{
    public class Intellisense
    {
        public string key;
        public string value;
        public string showtext;
        /// <summary>
        /// Defaults to 0; in the table only two entries set it, to 3 and 7.
        /// </summary>
        public int offset;

        /// <summary>
        /// The fallbacks run in order. An empty key takes the snippet value, and an empty showtext
        /// takes the key argument as passed, not the adjusted key. Example: ("if", "", C_TAB + "if
        /// bed:\r\n", 3) gives key "if" and showtext "if". A null key or showtext throws
        /// NullReferenceException at its Length check.
        /// </summary>
        public Intellisense(string key, string showtext, string value, int offset = 0)
        {
            if (key.Length == 0)
                this.key = value;
            else
                this.key = key;

            if (showtext.Length == 0)
                this.showtext = key;
            else
                this.showtext = showtext;

            this.value = value;
            this.offset = offset;
        }
    }


    public class IntellisenseManagement
    {
        /// <summary>
        /// Filled by the static constructor before any member of the class is first used, so
        /// readers see the full table. The list is public and mutable, so any later change is
        /// shared by every user.
        /// </summary>
        public static List<Intellisense> dataPython = new List<Intellisense>();


        static IntellisenseManagement()
        {
            setPython(ref dataPython);
        }


        /// <summary>
        /// Takes the list by ref but only calls Add on it. Statement snippets begin with
        /// Konst.C_TAB. Member snippets begin with a dot and carry no tab, so they fit after
        /// existing text.
        /// </summary>
        private static void setPython(ref List<Intellisense> data)
        {
            data.Add(new Intellisense("if", "", Konst.C_TAB +
                "if bed:\r\n", 3));
            data.Add(new Intellisense("if", "if bed else", Konst.C_TAB +
                "if bed:\r\n" +
                "\r\n" +
                "else:\r\n" +
                "\t", 3));
            data.Add(new Intellisense("while", "while (bed)", Konst.C_TAB +
                "while (bed){\r\n}", 7));
            data.Add(new Intellisense("parseInt", "", Konst.C_TAB +
                "parseInt(str_n)", 0));
            data.Add(new Intellisense("parseFloat", "", Konst.C_TAB +
                "parseFloat(str_n)", 0));
            data.Add(new Intellisense("getElementById",
                "let element = document.getElementById", Konst.C_TAB +
                "let element = document.getElementById(\"id\",0));", 0));
            data.Add(new Intellisense("document", "document.getElementById", Konst.C_TAB +
                "document.getElementById(\"id\",0));", 0));
            data.Add(new Intellisense("const", "const Konstante", Konst.C_TAB +
                "const Konstante = 1;", 0));
            data.Add(new Intellisense("for", "for (let i=; i< ; i++ )", Konst.C_TAB +
                "for (let i=; i< ; i++ ) {\r\n" +
                "\r\n" +
                "}", 0));
            data.Add(new Intellisense("for", "for (let i in objs)", Konst.C_TAB +
                "for (let i in objs) {\r\n" +
                "\r\n" +
                "}", 0));
            // Bare member entries: the empty showtext falls back to the key, so the display text
            // is the member name.
            data.Add(new Intellisense("charAt", "", ".charAt(0)", 0));
            data.Add(new Intellisense("charCodeAt", "", ".charCodeAt()", 0));
            data.Add(new Intellisense("concat", "", ".concat(\"abc\",0));", 0));
            data.Add(new Intellisense("length", "", ".length", 0));
            data.Add(new Intellisense("fromCharCode", "", ".fromCharCode(65);", 0));
            data.Add(new Intellisense("indexOf", "", ".indexOf(\"abc\",0));", 0));
            data.Add(new Intellisense("lastIndexOf", "", ".lastIndexOf(\"\\);", 0));
            data.Add(new Intellisense("localeCompare", "", ".localeCompare(\"abc\",0));", 0));
            data.Add(new Intellisense("replace", "", ".replace(\"abc\", \"xyz\",0));", 0));
            data.Add(new Intellisense("search", "",
                ".search((\"abc\",0));  " +
                "// return the position of abc, -1=not found, regular expression, slower ", 0));
            data.Add(new Intellisense("slice", "", ".slice(1,5);", 0));
            data.Add(new Intellisense("split", "", ".split(',');", 0));
            data.Add(new Intellisense("substr", "", ".substr(1,5);  " +
                "// start<= chars <= end; (0->n-1)", 0));
            data.Add(new Intellisense("substring", "", ".substring(1,5);  " +
                "// start<= chars < end; (0->n-1)", 0));
            data.Add(new Intellisense("toLocaleLowerCase", "", ".toLocaleLowerCase();", 0));
            data.Add(new Intellisense("toLocaleUpperCase", "", ".toLocaleUpperCase();", 0));
            data.Add(new Intellisense("toLowerCase", "", ".toLowerCase();", 0));
            data.Add(new Intellisense("toUpperCase", "", ".toUpperCase();", 0));
            data.Add(new Intellisense("trim", "", ".trim();", 0));
            data.Add(new Intellisense("toExponential", "", ".toExponential();", 0));
            // Key and display text are both "array", and the snippet has neither a leading dot nor
            // a tab.
            data.Add(new Intellisense("array", "", "new array(MAX)", 0));
            data.Add(new Intellisense("toPrecision", "", ".toPrecision(4);", 0));
            // with prefix
            data.Add(new Intellisense(".charAt", "charAt", ".charAt(0)", 0));
            data.Add(new Intellisense(".charCodeAt", "charCodeAt", ".charCodeAt()", 0));
            data.Add(new Intellisense(".concat", "concat", ".concat(\"abc\",0));", 0));
            data.Add(new Intellisense(".length", "length", ".length", 0));
            data.Add(new Intellisense(".fromCharCode", "fromCharCode", ".fromCharCode(65);", 0));
            data.Add(new Intellisense(".indexOf", "indexOf", ".indexOf(\"abc\",0));", 0));
            data.Add(new Intellisense(".lastIndexOf", "lastIndexOf", ".lastIndexOf(\"\\);", 0));
            data.Add(new Intellisense(".localeCompare", "localeCompare", ".localeCompare(\"abc\",0));", 0));
            data.Add(new Intellisense(".replace", "replace", ".replace(\"abc\", \"xyz\",0));", 0));
            data.Add(new Intellisense(".search", "search",
                ".search((\"abc\",0));  " +
                "// return the position of abc, -1=not found, regular expression, slower ", 0));
            data.Add(new Intellisense(".slice", "slice", ".slice(1,5);", 0));
            data.Add(new Intellisense(".split", "split", ".split(',');", 0));
            data.Add(new Intellisense(".substr", "substr", ".substr(1,5);  " +
                "// start<= chars <= end; (0->n-1)", 0));
            data.Add(new Intellisense(".substring", "substring", ".substring(1,5);  " +
                "// start<= chars < end; (0->n-1)", 0));
            data.Add(new Intellisense(".toLocaleLowerCase", "toLocaleLowerCase", ".toLocaleLowerCase();", 0));
            data.Add(new Intellisense(".toLocaleUpperCase", "toLocaleUpperCase", ".toLocaleUpperCase();", 0));
            data.Add(new Intellisense(".toLowerCase", "toLowerCase", ".toLowerCase();", 0));
            data.Add(new Intellisense(".toUpperCase", "toUpperCase", ".toUpperCase();", 0));
            data.Add(new Intellisense(".trim", "trim", ".trim();", 0));
            data.Add(new Intellisense(".toExponential", "toExponential", ".toExponential();", 0));
            data.Add(new Intellisense(".array", "array", "new array(MAX)", 0));
            data.Add(new Intellisense(".toPrecision", "toPrecision", ".toPrecision(4);", 0));
        }
    }
}
