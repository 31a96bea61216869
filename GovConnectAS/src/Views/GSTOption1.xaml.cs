/*
 * Code-behind for a page that holds only the GSTTabs tab control; it just loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Views
{
    /// <summary>
    /// Interaction logic for GSTOption1.xaml
    /// </summary>
    public partial class GSTOption1 : Page
    {
        public GSTOption1()
        {         
            InitializeComponent();
        }
    }
}
