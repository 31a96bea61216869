/*
 * Code-behind for the StartUpPageHost page, the start-up page of the online mode; it only loads the page's XAML.
 */
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for StartUpPageHost.xaml
    /// </summary>
    public partial class StartUpPageHost : Page
    {
        public StartUpPageHost()
        {
            InitializeComponent();
        }
    }
}
