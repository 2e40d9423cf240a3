/*
 * Checks the Python snippet table and the fallbacks of the Intellisense constructor.
 */
using System.Linq;
using Xunit;

namespace PythonRtf.Tests
{
    /// <summary>
    /// The snippets that Ctrl+Space offers.
    /// </summary>
    public class IntellisenseTests
    {
        [Fact]
        public void KeywordSnippetsAreIndentedAndShareTheirKey()
        {
            Intellisense[] ifs = IntellisenseManagement.dataPython.Where(i => i.key == "if").ToArray();
            Assert.Equal(new[] { "if", "if bed else" }, ifs.Select(i => i.showtext));
            // The expected start is built from Konst.C_TAB rather than four spaces, so the check
            // holds whichever tab width is set.
            Assert.All(ifs, i => Assert.StartsWith(Konst.C_TAB + "if bed:", i.value));
            Assert.Equal(3, ifs[0].offset);
        }

        [Fact]
        public void MemberSnippetsStartWithADotAndShowTheirBareName()
        {
            // Single fails if the table holds the .charAt key twice or not at all.
            Intellisense charAt = IntellisenseManagement.dataPython.Single(i => i.key == ".charAt");
            Assert.Equal("charAt", charAt.showtext);
            Assert.Equal(".charAt(0)", charAt.value);
        }

        [Fact]
        public void EmptyKeyFallsBackToValueAndEmptyShowtextToKey()
        {
            Intellisense noKey = new Intellisense("", "shown", "value");
            Assert.Equal("value", noKey.key);
            Intellisense noShowtext = new Intellisense("key", "", "value");
            Assert.Equal("key", noShowtext.showtext);
            // With both empty, key falls back to value but showtext stays empty, so showtext falls
            // back to the key as passed, not the filled-in one.
            Assert.Equal("", new Intellisense("", "", "value").showtext);
        }
    }
}
