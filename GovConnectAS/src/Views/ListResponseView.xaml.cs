using Sbr.Core.Cache;
using Sbr.Core.Client.Windows.ViewModel;
using Sbr.Core.Services.Requester;
using Sbr.Core.Services.Responder;
using Sbr.Windows.Client;
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for ListResponseView.xaml
    /// </summary>
    public partial class ListResponseView : Page
    {
        public ListResponseView()
        {
            InitializeComponent();
            // Choosing an entry runs the list's ReportEntrySelected, which records it and enables OK.
            new GuiBas.SelectorSelectedCommandBehavior(requestList) { Command = ((BasViewModels.ListResponseViewModel)DataContext).ListResponse.ReportEntrySelected };
        }
    }
}
