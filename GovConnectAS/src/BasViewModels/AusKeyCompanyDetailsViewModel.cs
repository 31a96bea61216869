/*
 * Backs the company details screen. LegalName, Abn and SoftwareID are filled once from
 * GetInformationFromRA, and the user then chooses reporting party or intermediary. Choosing either
 * option enables OK and puts the matching ABN, or an empty one, and an empty TFN into the shared
 * ListRequestViewModel. OK sets the ABN again from the choice and sends ShowConformanceTestPage or
 * ShowListRequestPage depending on the QA app setting; Exit sends ExitCommand.
 */
using System;
using System.Windows;
using Helper.Commands;
using Sbr.Core.Client.Windows.PelvetroData;
using System.Windows.Interop;
using System.Windows.Input;
using BasViewModels.Factories;
using System.Collections.ObjectModel;
using Helper.Common;
using System.Configuration;

namespace BasViewModels
{
    public class AusKeyCompanyDetailsViewModel: ViewModelBase
    {
        #region Constructor

        public AusKeyCompanyDetailsViewModel()
        {
            // All three values are read during construction, so any exception from
            // GetInformationFromRA leaves the constructor and no model is created.
            GetInformationFromRA retrieveRAInformation = new GetInformationFromRA();

            LegalName = retrieveRAInformation.GetOrganisationName();
            Abn = retrieveRAInformation.GetABN();
            SoftwareID = retrieveRAInformation.GetSoftwareId();
        }
        #endregion
        #region Events

        private static Action<string> NullTan;
        #endregion

        #region Variables

        Models.UserCredentialModel _userCredential;
        ReadOnlyCollection<Models.UserCredentialModel> _credentialCollection;
        RelayCommand _importCommand;
        RelayCommand _okCommand;
        RelayCommand _exitCommand;
        RelayCommand _changePasswordCommand;
        ICommand _navigateCommand;

        string _abn = null;
        string _givenNames;
        string _fullname;
        string _abnText;
       
        #endregion

        #region Public Properties
        public string Abn
        {
            get
            {
                return _abn;
            }
            set
            {
                if ( _abn == value ) return;
                _abn = value;
                OnPropertyChanged("Abn");
            }
        }

        private string _softwareid = null;
        public string SoftwareID
        {
            get
            {
                return _softwareid;
            }
            set
            {
                if ( _softwareid == value ) return;
                _softwareid = value;
                OnPropertyChanged("SoftwareID");
            }
        }

        private string _legalName = null;
        public string LegalName
        {
            get
            {
                return _legalName;
            }
            set
            {
                if ( _legalName == value ) return;
                _legalName = value;
                OnPropertyChanged("LegalName");
            }
        }

        private bool _touched = false;

        private bool _isReportingPartyChecked = false;
        private bool _isIntemediaryChecked = false;
        private bool _isOkVisible = false;
        private bool _isIdentityVisible = false;
        private string _tan = string.Empty;

        public bool IsReportingPartyChecked
        {
            get
            {
                return _isReportingPartyChecked;
            }
            set
            {
                if ( _isReportingPartyChecked != value )
                {
                    _isReportingPartyChecked = value;
                    OnPropertyChanged("IsReportingPartyChecked");

                    // Only becoming checked has an effect: the intermediary field is cleared
                    // directly, with no notice raised for it, OK is enabled and the company ABN
                    // goes to the list request. Unchecking changes nothing else, and IsOkVisible
                    // stays true.
                    if ( _isReportingPartyChecked )
                    {
                        _isIntemediaryChecked = false;
                        IsOkVisible = true;
                        ListRequestModelFactory.ListRequestViewModel.Abn = Abn;
                        ListRequestModelFactory.ListRequestViewModel.Tfn = "";
                    }
                }
            }
        }

        public bool IsIntermediaryChecked
        {
            get
            {
                return _isIntemediaryChecked;
            }
            set
            {
                if ( _isIntemediaryChecked != value )
                {
                    _isIntemediaryChecked = value;
                    OnPropertyChanged("IsIntermediaryChecked");

                    // The intermediary choice clears the reporting-party field the same way and
                    // empties both ABN and TFN in the list request.
                    if ( _isIntemediaryChecked )
                    {
                        _isReportingPartyChecked = false;
                        IsOkVisible = true;
                        ListRequestModelFactory.ListRequestViewModel.Abn = "";
                        ListRequestModelFactory.ListRequestViewModel.Tfn = "";
                    }
                }
            }
        }


        public bool IsOkVisible
        {
            get
            {
                return _isOkVisible;
            }
            set
            {
                if ( _isOkVisible != value )
                {
                    _isOkVisible = value;
                    OnPropertyChanged("IsOkVisible");
                }
            }
        }

        public bool IsIdentityVisible
        {
            get
            {
                return _isIdentityVisible;
            }
            set
            {
                if ( _isIdentityVisible != value )
                {
                    _isIdentityVisible = value;
                    OnPropertyChanged("IsIdentityVisible");
                    OnPropertyChanged("IsBackgroundVisible");
                }
            }
        }
        #endregion

        #region Browser View Properties

        #region Navigate

        public ICommand NavigateCommand
        {
            get
            {
                if ( _navigateCommand != null )
                    return _navigateCommand;

                // Built once and cached. The parameter must be an absolute URI string, because new
                // Uri(string) throws for a null, relative or malformed value.
                _navigateCommand = new DelegateCommand<string>(
                    r => Views.BrowserView.Navigate(new Uri(r)));

                return _navigateCommand;
            }
        }

        #endregion
        #endregion


        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Hides the lodge and prelodge toolbar buttons while this screen is shown and records
            // the sender as the toolbar's LastVisual.
            ToolBarModelFactory.ToolBarViewModel.IsLodgeVisible = false;
            ToolBarModelFactory.ToolBarViewModel.IsPrelodgeVisible = false;
            ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
            Models.FactoryTopBars.Register(Models.TopBarTag.NavTopBar);
        }

        #region Commands

        public ICommand OkCommand
        {
            get
            {
                // Created once and cached; CanExecute ties OK to IsOkVisible, which becomes true
                // only after one of the two choices is made.
                if ( _okCommand != null ) return _okCommand;

                _okCommand = new RelayCommand(
                    p => NextPage(),
                    p => CanExecute(p)
            );
                return _okCommand;
            }
        }

        private bool CanExecute(object o)
        {

            return IsOkVisible;
        }

        public ICommand ExitCommand
        {
            get
            {
                if ( _exitCommand != null ) return _exitCommand;

                _exitCommand = new RelayCommand(
                    p => Exit()
            );
                return _exitCommand;
            }
        }


        #endregion

        #region Private Methods

        private void NextPage()
        {
            bool isQa = false;
            // The ABN is set again here from the current choice: the company ABN for reporting
            // party, empty otherwise.
            ListRequestModelFactory.ListRequestViewModel.Abn = _isReportingPartyChecked ? Abn : "";

            // A missing or unparsable QA setting leaves isQa false. Boolean.TryParse ignores case, so
            // "True" leads to ShowConformanceTestPage while "yes" leads to ShowListRequestPage.
            Boolean.TryParse(ConfigurationManager.AppSettings["QA"], out isQa);
            Mediator.NotifyColleagues(isQa ? ViewModelMessages.ShowConformanceTestPage : ViewModelMessages.ShowListRequestPage, null);
        }

        private void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        private void ChangePassword()
        {
            Views.ChangePassordView passwordView = new Views.ChangePassordView();
            passwordView.ShowDialog();
        }
        #endregion
    }
}
