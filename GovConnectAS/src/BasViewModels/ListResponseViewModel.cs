/*
 * Drives the list response page: it holds the list response model that the list request fills,
 * records the page as the toolbar's last visual when it loads, and takes the chosen obligation on
 * to the prefill request.
 */
namespace BasViewModels
{
    public class ListResponseViewModel : ViewModelBase
    {
        private GuiBas.ListResponseViewModel _listResponse = new GuiBas.ListResponseViewModel();

        public GuiBas.ListResponseViewModel ListResponse
        {
            get { return _listResponse; }
            set
            {
                _listResponse = value;
                OnPropertyChanged("ListResponse");
            }
        }

        /// <summary>
        /// Like the history page's: OK takes the chosen obligation on to the prefill request, now
        /// read from this list, and is enabled once an entry is chosen.
        /// </summary>
        public System.Windows.Input.ICommand OkCommand
        {
            get { return _okCommand ?? (_okCommand = new Helper.Commands.RelayCommand(p => NextPage(), p => ListResponse.IsOkVisible)); }
        }

        public System.Windows.Input.ICommand ExitCommand
        {
            get { return _exitCommand ?? (_exitCommand = new Helper.Commands.RelayCommand(p => Mediator.NotifyColleagues(Helper.Common.ViewModelMessages.ExitCommand, null))); }
        }

        void NextPage()
        {
            Factories.PrefillRequestModelFactory.PrefillRequestViewModel.IsFromHistory = false;
            Mediator.NotifyColleagues(Helper.Common.ViewModelMessages.ShowPrefillRequestPage, null);
        }

        private System.Windows.Input.ICommand _okCommand;
        private System.Windows.Input.ICommand _exitCommand;

        public void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            Factories.ToolBarModelFactory.ToolBarViewModel.LastVisual = (System.Windows.FrameworkElement)sender;
        }
    }
}
