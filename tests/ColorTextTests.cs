/*
 * Feeds strings through SplitColorTextBox.splitText and compares each line's runs, written as
 * colour type and text, so any change to the splitting rules shows up as a changed run list.
 */
using System.Collections.Generic;
using System.Linq;
using PythonRtf.ColorText;
using Xunit;
using ColorTyp = PythonRtf.ColorText.SplitColorTextBox.ColorTyp;

namespace PythonRtf.Tests
{
    /// <summary>
    /// The runs that MyTextBox.parseText paints, one colour each.
    /// </summary>
    public class ColorTextTests
    {
        /// <summary>
        /// Flattens gesamtliste into one list of "type:text" strings per line, e.g. the keyword if
        /// becomes "python:if".
        /// </summary>
        private static List<List<string>> split(string text)
        {
            SplitColorTextBox splitter = new SplitColorTextBox();
            splitter.splitText(text);
            return splitter.gesamtliste
                .Select(line => line.colorstrings.Select(cs => cs.colortyp + ":" + cs.sb).ToList())
                .ToList();
        }

        [Fact]
        public void LineSplitsIntoKeywordsTextSpacesSpecialCharsAndComment()
        {
            Assert.Equal(new[] { "python:if", "space: ", "text:a", "space: ", "specialchars:==", "space: ",
                                 "text:1", "specialchars::", "space: ", "comments:# check" },
                         split("if a == 1: # check")[0]);
        }

        [Fact]
        public void KeywordsMatchWholeRunsCaseSensitively()
        {
            // ifx is text because a keyword must match the whole run, and If is text because case
            // counts.
            Assert.Equal(new[] { "text:ifx", "space: ", "text:If", "space: ", "python:__init__" },
                         split("ifx If __init__")[0]);
        }

        [Fact]
        public void CommentRunsFromTheFirstHashToTheEndOfLine()
        {
            // The # inside the string literal already starts the comment, as the splitter does not
            // track quotes.
            Assert.Equal(new[] { "python:print", "specialchars:(\"", "comments:#\") # x" },
                         split("print(\"#\") # x")[0]);
        }

        [Fact]
        public void TextSplitsIntoOneListPerCrLfLine()
        {
            // Only CR LF ends a line: the blank line gives an empty list, and the bare LF stays
            // inside the third line as a special character run.
            List<List<string>> lines = split("a\r\n\r\nb\nc");
            Assert.Equal(3, lines.Count);
            Assert.Empty(lines[1]);
            Assert.Equal(new[] { "text:b", "specialchars:\n", "text:c" }, lines[2]);
            // An empty text still gives exactly one line.
            Assert.Single(split(""));
        }

        [Fact]
        public void IndentationStaysAtTheStartOfTheLine()
        {
            List<List<string>> lines = split("def f():\r\n        return 1\r\n\tpass");
            Assert.Equal(new[] { "space:        ", "python:return", "space: ", "text:1" }, lines[1]);
            // A tab does not count as a space run; it is split off as a special character.
            Assert.Equal(new[] { "specialchars:\t", "text:pass" }, lines[2]);
        }
    }
}
