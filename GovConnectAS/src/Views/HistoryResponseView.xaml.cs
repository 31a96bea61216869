/*
 * Code-behind for the history response page; it loads the markup and hands the entry list's
 * selections to the list's ReportEntrySelected; all data comes through bindings to the view model
 * its factory gives it.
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
            // Choosing an entry runs the list's ReportEntrySelected, which records it and enables OK.
            new GuiBas.SelectorSelectedCommandBehavior(requestList) { Command = ((BasViewModels.HistoryResponseViewModel)DataContext).ListResponse.ReportEntrySelected };
        }
    }
}
