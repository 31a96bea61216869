/*
 * Code-behind for the FBTForm page, the fringe benefits tax tab of the BAS form; it only loads the page's XAML.
 */
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for FBTForm.xaml
    /// </summary>
    public partial class FBTForm : Page
    {
        public FBTForm()
        {
            InitializeComponent();
        }
    }
}
