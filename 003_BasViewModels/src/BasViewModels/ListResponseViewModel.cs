/*
 * Drives the list response page: it holds the list response model that the list request fills,
 * and records the page as the toolbar's last visual when it loads.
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

        public void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            Factories.ToolBarModelFactory.ToolBarViewModel.LastVisual = (System.Windows.FrameworkElement)sender;
        }
    }
}
