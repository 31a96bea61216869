/*
 * Code-behind for the GovernmentUserControl page, which only loads its XAML; HelpProvider maps
 * this page name to a help topic.
 */
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for GovernmentUserControl.xaml
    /// </summary>
    public partial class GovernmentUserControl : Page
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GovernmentUserControl()
        {
            this.InitializeComponent();
        }
    }
}
