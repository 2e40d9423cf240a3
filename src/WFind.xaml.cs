using System.Windows;

namespace PythonRtf
{
    /// <summary>
    /// Asks for the search text and its options; the caller reads them when Result is true.
    /// </summary>
    public partial class WFind : Window
    {
        /// <summary>
        /// Set only by OK, so Cancel and closing the window report no search.
        /// </summary>
        private bool retcode;

        public bool Result
        {
            get { return retcode; }
        }

        public string SearchString
        {
            get { return tSearch.Text; }
        }

        public bool IgnoreCase
        {
            get { return cbIgnoreCase.IsChecked == true; }
        }

        public bool Wholeword
        {
            get { return cbWholeword.IsChecked == true; }
        }

        public WFind(Window parent)
        {
            InitializeComponent();
            Owner = parent;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // The last search is offered again.
            tSearch.Text = SingVar.search;
            cbIgnoreCase.IsChecked = SingVar.ignoreCase;
            cbWholeword.IsChecked = SingVar.wholeword;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            tSearch.SelectAll();
            tSearch.Focus();
        }

        private void bnOk_Click(object sender, RoutedEventArgs e)
        {
            retcode = true;
            Close();
        }

        private void bnEsc_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
