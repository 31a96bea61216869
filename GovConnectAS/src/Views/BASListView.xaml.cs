/*
 * Code-behind for a page holding one TextBlock named SeriesTitle; the constructor only loads the
 * XAML layout.
 */
namespace Views
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for BASListView.xaml
    /// </summary>
    public partial class BASListView : Page
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BASListView" /> class.
        /// </summary>
        public BASListView()
        {
            this.InitializeComponent();
        }
    }
}
