/*
 * Backs the prelodge result page by relaying user actions through the Mediator; it computes
 * nothing from a response. The OK command, or a direct call to GoToLodgeRequestPage, broadcasts
 * the two messages that lead to the account page. The exit command broadcasts a shutdown request,
 * and IsNextVisible notifies bindings about the Next button. On load the page registers the
 * navigation top bar and records itself as the toolbar's last visual.
 */
namespace BasViewModels
{
using Helper;
using Helper.Commands;
using Helper.Common;
using BasViewModels.Factories;
using System.Windows;
using System.Windows.Input;
using Sbr.Core.Client.Windows;

    public class PrelodgeResponseResultViewModel : ViewModelBase
    {
         #region Private Fields
        private RelayCommand _okCommand;
        private RelayCommand _exitCommand;
        private bool _isNextVisible;

        #endregion

        #region Properties
        /// <summary>
        /// Gets the navigation view.
        /// </summary>
        public NavigationViewModel NavigationView
        {
            get
            {
                return NavigationModelFactory.NavigationViewModel;
            }
        }
        
        /// <summary>
        /// Gets the next command.
        /// </summary>
        public ICommand OkCommand
        {          
            get
            {                                
                if (_okCommand == null)
                {
                    // Created once, on first read; it runs NextPage with no guard of its own.
                    _okCommand = new RelayCommand(p =>this.NextPage());
                } 
                return _okCommand;
            }
        }

        /// <summary>
        /// Gets the exit command.
        /// </summary>
        public ICommand ExitCommand
        {
            get
            {
                if (_exitCommand == null)
                {
                    _exitCommand = new RelayCommand(p => this.Exit());
                }

                return _exitCommand;
            }
        }

        /// <summary>
        /// Visibility of Next button
        /// </summary>
        public bool IsNextVisible
        {
            get { return _isNextVisible; }
            set
            {
                // Raises the notification only when the value actually changes.
                if (_isNextVisible != value)
                {
                    _isNextVisible = value;
                    OnPropertyChanged("IsNextVisible");
                }
            }

        }
        
        #endregion

        #region Public Helper Methods
        /// <summary>
        /// Navigate to Payment Page
        /// </summary>
        public void GoToLodgeRequestPage()
        {
            // Has the same effect as the OK command.
            NextPage();
        }
         #endregion
        #region Private Helper Methods
        /// <summary>
        /// Navigate to Performance Reporting Page
        /// </summary>
        private void NextPage() 
        {
            // RxLoadLodgement is broadcast before ShowLodgeRequestPage, so colleagues
            // receive the two messages in that order, each with no data.
            Mediator.NotifyColleagues(ViewModelMessages.RxLoadLodgement, null);
            Mediator.NotifyColleagues(ViewModelMessages.ShowLodgeRequestPage, null);
        }

        /// <summary>
        /// Called when [exit].
        /// </summary>
        private void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        /// <summary>
        /// Called when [loaded].
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The top bar is registered before the page is recorded as LastVisual. The sender must
            // be a FrameworkElement, or the cast throws.
            Models.FactoryTopBars.Register(Models.TopBarTag.NavTopBar);
            BasViewModels.Factories.ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
        }

        #endregion
    }
}
