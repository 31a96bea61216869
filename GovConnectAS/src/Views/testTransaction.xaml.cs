/*
 * Code-behind for the GSTOption2 page, which only loads its XAML markup at construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for GSTOption2.xaml
    /// </summary>
    public partial class GSTOption2 : Page
    {
        public GSTOption2()
        {
            InitializeComponent();
        }
    }
}
