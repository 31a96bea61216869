/*
 * Code-behind for an empty page; its constructor only loads the XAML grid.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for ReportDetails.xaml
    /// </summary>
    public partial class ReportDetails : Page
    {
        public ReportDetails()
        {
            InitializeComponent();
        }
    }
}
