/*
 * Drives the SingVar setters and reads the registry back through Basis, so each test checks both
 * the property and what was stored under C_REG_ADR.
 */
using Xunit;

namespace PythonRtf.Tests
{
    /// <summary>
    /// The settings job: SingVar stores each value under SingVar.C_REG_ADR at once (under Mono its
    /// registry stands in for Windows').
    /// </summary>
    public class SingVarTests
    {
        [Fact]
        public void SetterStoresItsValueAndFlag()
        {
            SingVar.FontcolorRed = 12;
            SingVar.Fontfamily = "Courier New";
            SingVar.ColorEditorAktualiserung = false;
            Assert.Equal(12, Basis.ReadRegInt(SingVar.C_REG_ADR, "fontcolorRed"));
            // Setting a font colour also stores the flag isSetFontColor as true.
            Assert.True(Basis.ReadRegBool(SingVar.C_REG_ADR, "isSetFontColor"));
            Assert.Equal("Courier New", Basis.ReadRegString(SingVar.C_REG_ADR, "fontfamily"));
            Assert.False(Basis.ReadRegBool(SingVar.C_REG_ADR, "colorEditorAktualiserung"));
            // The shared settings are put back, as they outlive the test in the registry.
            SingVar.ColorEditorAktualiserung = true;
            SingVar.Fontfamily = "Consolas";
        }

        [Fact]
        public void MissingKeyOrValueReadsAsDefault()
        {
            // A subkey that is never created takes the readers' null key branch; neverWritten
            // takes the missing value branch in an existing key.
            string missingKey = SingVar.C_REG_ADR + "\\missing";
            Assert.Equal(0, Basis.ReadRegInt(missingKey, "files"));
            Assert.Equal("", Basis.ReadRegString(missingKey, "file0"));
            Assert.False(Basis.ReadRegBool(missingKey, "isSetFontColor"));
            Assert.Equal(0, Basis.ReadRegInt(SingVar.C_REG_ADR, "neverWritten"));
        }

        [Fact]
        public void ConsoleColoursOutside0To15AreIgnored()
        {
            SingVar.ConsoleForeground = 15;
            // 16 and -1 fall outside 0..15, so the setter drops them and the earlier 15 and 0
            // remain, in memory and in the registry.
            SingVar.ConsoleForeground = 16;
            SingVar.ConsoleBackground = 0;
            SingVar.ConsoleBackground = -1;
            Assert.Equal(15, SingVar.ConsoleForeground);
            Assert.Equal(15, Basis.ReadRegInt(SingVar.C_REG_ADR, "consoleForeground"));
            Assert.Equal(0, SingVar.ConsoleBackground);
            Assert.Equal(0, Basis.ReadRegInt(SingVar.C_REG_ADR, "consoleBackground"));
        }

        [Fact]
        public void TabNrSwitchesTheEditorTabAndIgnoresAnIndexOutsideTheWidths()
        {
            SingVar.TabNr = 1;
            // C_TABS.Length is one past the last index, so it is dropped and TabNr stays 1.
            SingVar.TabNr = Konst.C_TABS.Length;
            Assert.Equal(1, SingVar.TabNr);
            Assert.Equal(Konst.C_TABS[1], Konst.C_TAB);
            Assert.Equal(1, Basis.ReadRegInt(SingVar.C_REG_ADR, "iTabNr"));
            // Index 0 restores the default tab for the tests that follow.
            SingVar.TabNr = 0;
            Assert.Equal("    ", Konst.C_TAB);
        }
    }
}
