/*
 * Code-behind for the PaygIAOption2 page, which only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for PaygIAOption2.xaml
    /// </summary>
    public partial class PaygIAOption2 : Page
    {
        public PaygIAOption2()
        {
            InitializeComponent();
        }

     
    }
}
