/*
 * Code-behind for a page of OK and Cancel buttons, labels and text boxes; its constructor only
 * loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics; // for Debug.Print



namespace Views
{
    /// <summary>
    /// Interaction logic for PrefillRequestView.xaml
    /// </summary>
    public partial class PrefillRequestView : System.Windows.Controls.Page
    {
        public PrefillRequestView()
        {
            InitializeComponent();
        }

    }
}
