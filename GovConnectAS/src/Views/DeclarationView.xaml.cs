/*
 * Code-behind for the DeclarationView page, the reporting party's declaration; it only loads the page's XAML.
 */
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for DeclarationView.xaml
    /// </summary>
    public partial class DeclarationView : Page
    {
        public DeclarationView()
        {
            InitializeComponent();
        }
    }
}
