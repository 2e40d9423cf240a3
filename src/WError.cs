using System.Windows;

namespace PythonRtf
{
    /// <summary>
    /// Shows what a Python script wrote to its error stream, in a WInfo window.
    /// </summary>
    public class WError : WInfo
    {
        public WError(Window parent, string err)
            : base(parent, "Python error", err)
        {
        }
    }
}
