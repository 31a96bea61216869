/*
 * Drives the main frame. SetNavigation stores the frame's NavigationService and opens the BAS list
 * page, and Next moves on to the BAS form page. About shows a modal About window, and Print
 * previews whichever visual the shared toolbar view model last recorded. Each command is created
 * on its first access and then reused.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using Helper.Commands;
using Helper.Common;
using Sbr.Core.Client.Windows.ViewModel;

using System.Windows.Controls;

using Views;
using Views.Printing;
using Helper;

using Models;




using System.Windows.Forms;
using Xbrl;
using ValidBAS;

namespace BasViewModels
{
    public class BASNavViewModel : ViewModelBase
    {


        #region Local properties

        private Uri _selectedPage;
		private NavigationService _nav;
		#endregion local properties

        private DelegateCommand _NextCommand;

        public ICommand NextCommand
        {
            get
            {
                if (_NextCommand == null)
                {
                    _NextCommand = new DelegateCommand(this.Next);
                }
                return _NextCommand;
            }
        }

		private RelayCommand _aboutCommand;

		public ICommand AboutCommand
		{
			get
			{
				if (_aboutCommand == null)
					_aboutCommand = new RelayCommand(p => this.About());
				return _aboutCommand;
			}
		}

        #region Properties
		public Uri SelectedPage
		{
			get { return _selectedPage; }
			set
			{
				// Stores the value without a change notification; Next sets the property and then
				// navigates using the field.
				if (_selectedPage != value) {
					_selectedPage = value;
				}
			}
		}

		
		
		#endregion properties

        #region Navigation

		private void OnNavigated(object sender, NavigationEventArgs e)
		{
		}


		/// <summary>
		/// Must run before Next, which navigates through the stored service.
		/// </summary>
		public void SetNavigation(NavigationService navigationService)
		{
			_nav = navigationService;
			if (_nav != null)
				_nav.Navigated += new NavigatedEventHandler(OnNavigated);

			_selectedPage = new Uri("/Views/BASListView.xaml", UriKind.Relative);
			_nav.Navigate(_selectedPage);
		}

		public void SendPreLodge()
		{	
		}

		public void SendLodge()
		{	
		}
		public Mediator Mediator
		{
			// Exposes the single process-wide Mediator instance.
			get { return Mediator.Instance; }
		}

        #endregion

        #region Handlers

        public void Next() 
        {
            SelectedPage = new Uri("/Views/BASFormView.xaml", UriKind.Relative);

            _nav.Navigate(_selectedPage);
        }
        
        private void About()
		{
			Window window = new AboutView();
			window.DataContext = new AboutViewModel();
			window.ShowDialog();
		}

        private RelayCommand _printCommand;

        public ICommand PrintCommand
		{
            get
            {
                if (_printCommand == null)
                    _printCommand = new RelayCommand(p => this.Print());
                return _printCommand;
            }
        }
        #endregion Handlers

        #region Printing

        public void Print()
        {
            // LastVisual is whatever page last set it in its Loaded handler, for example the
            // conformance test page.
            PrintManager.PrintPreview(Factories.ToolBarModelFactory.ToolBarViewModel.LastVisual);
        }
        #endregion Printing
    }



}
