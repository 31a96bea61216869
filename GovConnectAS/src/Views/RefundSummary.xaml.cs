/*
 * Code-behind for a user control whose constructor only builds the elements declared in its
 * markup.
 */
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for RefundSummary.xaml
    /// </summary>
    public partial class RefundSummary : UserControl
    {
        public RefundSummary()
        {
            InitializeComponent();
        }
    }
}
