using System.Windows;
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for PaygwUserControl.xaml
    /// </summary>
    public partial class PaygwUserControl : UserControl
    {
        public PaygwUserControl()
        {
            InitializeComponent();
        }
    
    }
}
