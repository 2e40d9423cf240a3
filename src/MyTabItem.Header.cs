/*
 * Builds a tab page whose header is a CloseableHeader with a title label and a close button. The
 * close button shows while the tab is selected or hovered and hides otherwise. Clicking it passes
 * the tab's Nr to the IDeleteTabExecuted owner, which performs the removal.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;

namespace PythonRtf
{
    public partial class MyTabItem : TabItem
    {
        /// <summary>
        /// This number is handed to the owner when the close button is clicked and identifies this
        /// tab to DeleteTabExecuted.
        /// </summary>
        public int Nr { get; set; }

        /// <summary>
        /// Applies the size to the tab itself and explicitly to the header control.
        /// </summary>
        public void setFontsize(int fontsize)
        {
            this.FontSize = fontsize;
            closableTabHeader.FontSize = fontsize;
        }

        private CloseableHeader closableTabHeader = null;

        private IDeleteTabExecuted parent = null;

        public MyTabItem(IDeleteTabExecuted parent, int nr)
        {
            this.parent = parent;
            this.Nr = nr;

            closableTabHeader = new CloseableHeader();

            // The handlers below reach the header through closableTabHeader.
            this.Header = closableTabHeader;

            closableTabHeader.button_close.MouseEnter += new System.Windows.Input.MouseEventHandler(button_close_MouseEnter);
            closableTabHeader.button_close.MouseLeave += new System.Windows.Input.MouseEventHandler(button_close_MouseLeave);
            closableTabHeader.button_close.Click += new RoutedEventHandler(button_close_Click);
            closableTabHeader.label_TabTitle.SizeChanged += new SizeChangedEventHandler(label_TabTitle_SizeChanged);
        }

        public string Title
        {
            // A WPF Label treats a single underscore as an access-key marker, so doubling it shows
            // it literally: "my_file.py" is stored as "my__file.py" and displays as "my_file.py".
            set
            {
                // underscore must be escaped
                closableTabHeader.label_TabTitle.Content = value.Replace("_", "__");
            }
        }

        protected override void OnSelected(RoutedEventArgs e)
        {
            base.OnSelected(e);
            closableTabHeader.button_close.Visibility = Visibility.Visible;
        }

        protected override void OnUnselected(RoutedEventArgs e)
        {
            base.OnUnselected(e);
            // Hides the close button on deselection even if the pointer is still over the tab.
            closableTabHeader.button_close.Visibility = Visibility.Hidden;
        }
        
        protected override void OnMouseEnter(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            closableTabHeader.button_close.Visibility = Visibility.Visible;
        }

        protected override void OnMouseLeave(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseLeave(e);

            // A selected tab keeps its close button visible after the pointer leaves.
            if (!this.IsSelected)
            {
                closableTabHeader.button_close.Visibility = Visibility.Hidden;
            }
        }
        void button_close_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            closableTabHeader.button_close.Foreground = Brushes.Red;
        }

        void button_close_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            closableTabHeader.button_close.Foreground = Brushes.Black;
        }

        void button_close_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            parent.DeleteTabExecuted(this.Nr);
        }

        private void label_TabTitle_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // Places the close button 5 units right of the title's current width, so it follows
            // the label as the title text changes.
            closableTabHeader.button_close.Margin = new System.Windows.Thickness(closableTabHeader.label_TabTitle.ActualWidth + 5, 3, 4, 0);
        }
    }
}
