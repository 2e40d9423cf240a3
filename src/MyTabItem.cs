/*
 * Tab page that holds a new editor box as its content and shows its header with a leading asterisk
 * while that editor's document is modified.
 */
namespace PythonRtf
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interop;

    partial class MyTabItem : TabItem
    {

        public MyTabItem()
        {
            MyTextBox myEdit = new MyTextBox(null, 0);
            base.Content = myEdit;
        }
        /// <summary>
        /// Example: a modified document with Header test.py displays as *test.py; when Content is
        /// null, the tab counts as unmodified.
        /// </summary>
        public override string ToString()
        {

            MyTextBox myEdit = (MyTextBox)Content;
            bool ismodified = false;
            if (myEdit!=null)
            {
                ismodified = myEdit.getModell().Modified;
            }
            if (ismodified)
            {
                return "*"+this.Header;
            }
            else
            {
                return this.Header.ToString();
            }
        }


    }
}
