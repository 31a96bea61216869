/*
 * Code-behind for the PaygIQOption2 page, PAYG instalment quarterly option 2; it only loads the page's XAML.
 */
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for PaygIQOption2.xaml
    /// </summary>
    public partial class PaygIQOption2 : Page
    {
        public PaygIQOption2()
        {
            InitializeComponent();
        }
    }
}
