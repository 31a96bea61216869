/*
 * Code-behind for the BASErrors page; it only loads the page's XAML on construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for BASErrors.xaml
    /// </summary>
    public partial class BASErrors : Page
    {
        public BASErrors()
        {
            InitializeComponent();
        }


    }
}
