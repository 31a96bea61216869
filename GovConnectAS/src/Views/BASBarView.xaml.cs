/*
 * Code-behind for the BASBarView control. After its XAML loads, the toolbar's Loaded handler finds
 * the template part named OverflowGrid and collapses it, which hides the toolbar's overflow area.
 * If the template has no such part, nothing changes.
 */
using System.Windows;
using System.Windows.Controls;


namespace Views
{
    /// <summary>
    /// Interaction logic for BASBarView.xaml
    /// </summary>
    public partial class BASBarView : UserControl
    {

        public BASBarView()
        {
            this.InitializeComponent();
        }
      private void ToolBar_Loaded(object sender, RoutedEventArgs e)
    {
        ToolBar toolBar = sender as ToolBar;
        var overflowGrid = toolBar.Template.FindName("OverflowGrid", toolBar) as FrameworkElement;
        if (overflowGrid != null)
        {
            overflowGrid.Visibility = Visibility.Collapsed;
        }
    }

    }
}
