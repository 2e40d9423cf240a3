/*
 * Moves keyboard focus into the editor of whichever tab becomes selected.
 */
using System.Windows;
using System.Windows.Controls;

namespace PythonRtf
{
    public partial class MainWindow : IMiddleware, ISetMainWindows, IDeleteTabExecuted, IParentSetRowColumnModify, IParentColorText
    {
        private void tabcontrol_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int nr = tabcontrol.SelectedIndex;
            // -1 means no tab is selected, so there is nothing to focus.
            if (nr >=0)
            {               
                MyTabItem myTabItem = (MyTabItem)(tabcontrol.Items[nr]);
                MyTextBox myText = (MyTextBox)(myTabItem.Content);
                myText.setFocus();
            }
        }
    }
}
