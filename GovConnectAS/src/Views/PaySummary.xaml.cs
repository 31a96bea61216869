/*
 * Code-behind for the PaySummary user control; it only loads the control's XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for PaySummary.xaml
    /// </summary>
    public partial class PaySummary : UserControl
    {
        public PaySummary()
        {
            InitializeComponent();
        }
    }
}
