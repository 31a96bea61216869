/*
 * Backs the lodgement result page. Its OK and Exit commands only send ShowLodgeRequestPage or ExitCommand through the
 * mediator, which leaves the actual page change to whatever listens. On load it registers the
 * navigation top bar and records the page as the toolbar's last visual. Document holds the
 * text of the saved lodge response, which DisplayLodgeResponse sets when the reply arrives.
 */
using Helper;
using Helper.Commands;
using Helper.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BasViewModels.Factories;
using Models;

namespace BasViewModels
{
    public class LodgeResponseResultViewModel : ViewModelBase
    {
        RelayCommand _okCommand;
        RelayCommand _exitCommand;
        string _document;
        bool _isNextVisible;

        /// <summary>
        /// Returns the factory's shared navigation view-model rather than one owned by this page.
        /// </summary>
        public NavigationViewModel NavigationView
        {
            get { return NavigationModelFactory.NavigationViewModel; }
        }

        public ICommand OkCommand
        {
            get
            {
                if (_okCommand != null)
                {
                    return _okCommand;
                }
                // Created once on first access and reused after that; it sends NextPage with no
                // payload.
                _okCommand = new RelayCommand(p => NextPage());
                return _okCommand;
            }
        }

        public ICommand ExitCommand
        {
            get
            {
                if (_exitCommand != null)
                {
                    return _exitCommand;
                }
                _exitCommand = new RelayCommand(p => Exit());
                return _exitCommand;
            }
        }

        public string Document
        {
            get { return _document; }
            set
            {
                if (_document != value)
                {
                    _document = value;
                    OnPropertyChanged("Document");
                }
            }
        }

        private void NextPage()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ShowLodgeRequestPage, null);
        }

        private void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        void DoParse()
        {
        }

        public bool IsNextVisible
        {
            get { return _isNextVisible; }
            set
            {
                if (_isNextVisible != value)
                {
                    _isNextVisible = value;
                    OnPropertyChanged("IsNextVisible");
                }
            }
        }

        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            FactoryTopBars.Register(TopBarTag.NavTopBar);
            // The cast throws InvalidCastException if the sender is not a FrameworkElement.
            ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
        }
    }
}
