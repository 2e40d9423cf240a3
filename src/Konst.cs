namespace PythonRtf
{
    /// <summary>
    /// Constants of the editor. C_TAB is the text that stands for a tab in the editor; SingVar.TabNr
    /// switches it to one of the widths in C_TABS.
    /// </summary>
    public static class Konst
    {
        /// <summary>
        /// Entry 0 is the default: four spaces.
        /// </summary>
        public static string[] C_TABS = { "    ", "  ", "   ", "        " };

        public static string C_TAB = C_TABS[0];
    }
}
