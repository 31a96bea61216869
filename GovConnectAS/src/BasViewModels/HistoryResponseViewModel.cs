/*
 * Drives the lodgment history response view: it exposes the shared navigation view model and its
 * own list response model, and turns the Ok and Exit buttons into mediator messages. Ok is enabled
 * only while ListResponse.IsOkVisible is true. When run, it marks the prefill request as coming
 * from history and then asks for the prefill step. Exit broadcasts ExitCommand. Both commands are built
 * on first access and cached.
 */
using System.Windows.Input;

using Models;

using Xbrl;

using Helper.Common;
using Helper.Commands;
using Helper.Factory;

namespace BasViewModels
{
    /// <summary>
    /// View model for the lodgment history response view.
    /// </summary>
    public class HistoryResponseViewModel : ViewModelBase
    {
        #region Public Properties
        #region NavigationView

        public NavigationViewModel NavigationView
        {
            get { return Factories.NavigationModelFactory.NavigationViewModel; }
        }
        #endregion Navigation

        #region ListResponse

        public GuiBas.ListResponseViewModel ListResponse
        {
            get { return _listResponse; }
            set { _listResponse = value; }
        }
        #endregion ListResponse
        #endregion Public Properties

        #region Public Commands

        #region OkCommand
        /// <summary>
        /// The command to execute when the Ok button on the view is pressed.
        /// </summary>
        public ICommand OkCommand
        {
            get
            {
                if (_okCommand != null)
                    return _okCommand;

                _okCommand = new RelayCommand(p => NextPage(), CanExecute);
                return _okCommand;
            }
        }
        /// <summary>
        /// Reads ListResponse on each check, so replacing ListResponse changes what enables Ok.
        /// </summary>
        private bool CanExecute(object o)
        {
            return ListResponse.IsOkVisible;
        }
        #endregion OkCommand
        #region ExitCommand
        /// <summary>
        /// Command to release all messages and exit the application.
        /// </summary>
        public ICommand ExitCommand
        {
            get
            {
                if (_exitCommand != null)
                    return _exitCommand;

                _exitCommand = new RelayCommand(p => Exit());
                return _exitCommand;
            }
        }
        #endregion ExitCommand

        #endregion Public Commands

        #region Public LoadedEvent
        public void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Records the loaded view as the toolbar's LastVisual. The sender must be a
            // FrameworkElement.
            Factories.ToolBarModelFactory.ToolBarViewModel.LastVisual = (System.Windows.FrameworkElement)sender;
        }
        #endregion LoadedEvent

        #region Private
        #region NextPage
        /// <summary>
        /// Handler for the OkCommand
        /// </summary>
        void NextPage()
        {
            // The flag is set before the message is sent, so whatever handles ShowPrefillRequestPage can
            // already see it.
            Factories.PrefillRequestModelFactory.PrefillRequestViewModel.IsFromHistory = true;
            Mediator.NotifyColleagues(ViewModelMessages.ShowPrefillRequestPage, null);
        }
        #endregion NextPage

        #region Exit
        /// <summary>
        /// Handler for the exit command.
        /// </summary>
        void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }
        #endregion Exit
        #endregion Private

        #region Declarations and Definitions
        RelayCommand _okCommand;
        RelayCommand _exitCommand;
        /// <summary>
        /// Created with the instance, so ListResponse is not null unless it is set to null.
        /// </summary>
        private GuiBas.ListResponseViewModel _listResponse = new GuiBas.ListResponseViewModel();
        #endregion Declarations and Definitions
    }
}
