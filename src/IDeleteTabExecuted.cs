/*
 * Declares callbacks that close a tab by number or focus an editor.
 */
using System.Windows.Controls;
using PythonRtf.ColorText;
using System.Windows;

namespace PythonRtf
{
    public interface IDeleteTabExecuted
    {
        void DeleteTabExecuted(int nr);

        void setFocus(MyTextBox edit);
    }
}
