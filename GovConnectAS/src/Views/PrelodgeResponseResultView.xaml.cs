/*
 * Code-behind for the prelodge result page: the constructor only loads the page's XAML, a dock
 * layout with OK and Cancel buttons, a request list and message and exception tabs.
 */
namespace Views
{
    using BasViewModels;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PrelodgeResponseResultView.xaml
    /// </summary>
    public partial class PrelodgeResponseResultView : Page
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrelodgeResponseResultView" /> class.
        /// </summary>
        public PrelodgeResponseResultView()
        {
            this.InitializeComponent();
        }
    }
}
