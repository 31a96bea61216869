/*
 * Code-behind for the OrganizationUserControl page, the organisation tab of the BAS form; it only loads the page's XAML.
 */
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for OrganizationUserControl.xaml
    /// </summary>
    public partial class OrganizationUserControl : Page
    {
        public OrganizationUserControl()
        {
            InitializeComponent();
        }
    }
}
