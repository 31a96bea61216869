/*
 * View model for the BAS list, built on the Sbr.Core ViewModelBase; when its view loads, it
 * registers the navigation top bar.
 */
using System.Windows;
using Models;
using Sbr.Core.Client.Windows.ViewModel;

namespace BasViewModels
{
	public class BASListViewModel : Sbr.Core.Client.Windows.ViewModel.ViewModelBase
	{

		#region Constructor
		public BASListViewModel()
		{
		}
		#endregion

        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            FactoryTopBars.Register(TopBarTag.NavTopBar);
        }
	}
}
