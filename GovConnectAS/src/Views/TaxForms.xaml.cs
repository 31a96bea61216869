/*
 * Code-behind for two views, a user control and a page, whose constructors only build the elements
 * declared in their own markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for RefundBAS.xaml
    /// </summary>
    public partial class RefundBAS : UserControl
    {
        public RefundBAS()
        {
            InitializeComponent();
        }
    }

    public partial class PaygW : Page
    {
        public PaygW()
        {
            InitializeComponent();
        }

        private void temp_Loaded(object sender, RoutedEventArgs e)
        {
           
        }
    }
}
