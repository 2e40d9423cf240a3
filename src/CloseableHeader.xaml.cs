using System.Windows.Controls;

namespace PythonRtf
{
    /// <summary>
    /// Header of an editor tab: the file name in label_TabTitle and a close button, which MyTabItem
    /// shows, colours and wires to the parent.
    /// </summary>
    public partial class CloseableHeader : UserControl
    {
        public CloseableHeader()
        {
            InitializeComponent();
        }
    }
}
