/*
 * Code-behind for the navigation top bar. The start-up pages disable its tool bar while they are
 * shown (DisableElement) and enable it again when they unload (EnableElement); both act on the
 * bar created last and do nothing before one exists.
 */
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for NavBarView.xaml
    /// </summary>
    public partial class NavBarView : UserControl
    {
        private static NavBarView current;

        public NavBarView()
        {
            InitializeComponent();
            current = this;
        }

        public static void EnableElement()
        {
            if (current != null) current.toolBar.IsEnabled = true;
        }

        public static void DisableElement()
        {
            if (current != null) current.toolBar.IsEnabled = false;
        }
    }
}
