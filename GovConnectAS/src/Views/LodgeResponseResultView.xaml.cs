/*
 * Code-behind for the LodgeResponseResultView page, the result of a lodgement; it only loads the page's XAML.
 */
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for LodgeResponseResultView.xaml
    /// </summary>
    public partial class LodgeResponseResultView : Page
    {
        public LodgeResponseResultView()
        {
            InitializeComponent();
        }
    }
}
