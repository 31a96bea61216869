/*
 * Code-behind for the history response page; it only loads the markup, and all data comes through
 * bindings to its view model resource.
 */
using System.Windows.Controls;
using System.Windows;
using Sbr.Core.Client.Windows.ViewModel;
using Sbr.Core.Client.Windows.Util;
using Sbr.Core.Client.Windows.Properties;

namespace Views
{
    /// <summary>
    /// Interaction logic for HistoryResponseView.xaml
    /// </summary>
    public partial class HistoryResponseView : Page
    {
        public HistoryResponseView()
        {
            InitializeComponent();
        }
    }
}
