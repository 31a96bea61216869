/*
 * Backs the error list page. ErrorPages is a view of failed pages and BadPage is the one shown,
 * kept in step with the view's current item. Loading the page raises an ErrorPages change so
 * bindings re-read it, then reports the form as loaded to the parent controller with a null
 * argument. Validate validates the form through the parent controller; Save and BASChanged do
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

using Helper.Commands;
using Sbr.Core.Client.Windows.ViewModel;

using Models;





namespace BasViewModels
{
    internal class BASErrorsViewModel : ViewModelBase
    {
        #region members

        DelegateCommand _validateCommand;
		
		#endregion members

		#region Commands

		public ICommand ValidateCommand
		{
			get
			{
				if (_validateCommand == null)
				{
					_validateCommand = new DelegateCommand(this.Validate);
				}
				return _validateCommand;
			}
		}

		#endregion Commands



		#region handlers

		public void Validate()
		{
            Controller.ParentController.Validate();
		}

        public PageFailed _badPage;
        public PageFailed BadPage { get { return _badPage; } set { if (_badPage != value) { _badPage = value; OnPropertyChanged("BadPage"); } } }

        public ICollectionView _errorPages;
        public ICollectionView ErrorPages
        {
            get { return _errorPages; }
            // Raises the change on every assignment, even when the same view is set again.
            set
            {
                if (_errorPages != null) _errorPages.CurrentChanged -= ErrorPages_CurrentChanged;
                _errorPages = value;
                if (_errorPages != null) _errorPages.CurrentChanged += ErrorPages_CurrentChanged;
                BadPage = _errorPages == null ? null : _errorPages.CurrentItem as PageFailed;
                OnPropertyChanged("ErrorPages");
            }
        }


        void ErrorPages_CurrentChanged(object sender, EventArgs e)
        {
            // Becomes null when the current item is not a PageFailed or the view has moved off its
            // items.
            BadPage = ErrorPages.CurrentItem as PageFailed;
        }
		#endregion handlers


		public BASErrorsViewModel()
		{
		}

        public void Save()
        {
           

        }

		private void ReadData()
		{
            OnPropertyChanged("ErrorPages");

           // Notification comes first, so the view has re-read ErrorPages before the controller
           // handles the load.
           Controller.ParentController.FormLoaded (null);
		}

        public void BASChanged(Controller.BAS_Fsm Fsm)
        {

            
        }

        #region Event Handlers

        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
           ReadData();
         
        }

        #endregion



    }
}
