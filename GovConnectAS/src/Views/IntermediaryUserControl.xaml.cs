/*
 * An empty WPF page whose constructor only loads its XAML, which holds a bare grid.
 */
using System.Windows.Controls;


namespace Views
{
    /// <summary>
    /// Interaction logic for IntermediaryUserControl.xaml
    /// </summary>
    public partial class IntermediaryUserControl : Page
    {
        public IntermediaryUserControl()
        {
            InitializeComponent();
        }
    }
}
