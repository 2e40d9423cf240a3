using System.Windows;

namespace PythonRtf
{
    /// <summary>
    /// Shows a text read-only under the given title. It is shown with Show, so several can be open
    /// beside the editor.
    /// </summary>
    public partial class WInfo : Window
    {
        public WInfo(Window parent, string title, string text)
        {
            InitializeComponent();
            Owner = parent;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Title = title;
            tText.Text = text;
        }

        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
