using System.Windows;
using System.Windows.Media;

namespace PythonRtf
{
    /// <summary>
    /// Picks a colour with one slider for each of red, green and blue (0..255); the swatch shows
    /// the colour as it is set.
    /// </summary>
    public partial class WColorDialog : Window
    {
        /// <summary>
        /// Set only by OK, so Cancel and closing the window keep the caller's old colour.
        /// </summary>
        private bool retcode;

        public bool Retcode
        {
            get { return retcode; }
        }

        public int Red
        {
            get { return (int)slRed.Value; }
        }

        public int Green
        {
            get { return (int)slGreen.Value; }
        }

        public int Blue
        {
            get { return (int)slBlue.Value; }
        }

        public WColorDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Seeds the sliders with the colour the caller has now.
        /// </summary>
        public void setColor(int red, int green, int blue)
        {
            slRed.Value = red;
            slGreen.Value = green;
            slBlue.Value = blue;
        }

        private void slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            swatch.Background = new SolidColorBrush(Color.FromRgb((byte)Red, (byte)Green, (byte)Blue));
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
