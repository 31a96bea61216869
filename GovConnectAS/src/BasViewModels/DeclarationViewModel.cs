/*
 * Collects the signatory's full name and a confirming tick, then writes a true-and-correct
 * declaration into the shared lodgement object before asking the mediator for the prelodge.
 * When the tool is online and lodging by software ID, the constructor hides the software-ID
 * section and fills the shared AusKey view model's ABN and legal name from the RA information.
 * Each time the view loads, OnLoaded clears the tick and name, registers the navigation top bar
 * and records the view as the toolbar's last visual. Exit takes the user back to the BAS form
 * instead.
 */
#region Using directives

using System;
using System.Windows;
using System.Windows.Input;
using BasViewModels.Factories;
using Helper;
using Helper.Commands;
using Helper.Common;
using Models;
using Sbr.Core.Client.Windows.PelvetroData;
using Xbrl;

#endregion

namespace BasViewModels
{
    public class DeclarationViewModel : ViewModelBase
    {
        #region Private Members
        private string _fullname;
        private RelayCommand _okCommand;
        private RelayCommand _exitCommand;
        private ICommand _navigateCommand;
        /// <summary>
        /// Starts Visible; only the constructor's online software-ID case hides it.
        /// </summary>
        private Visibility _isLodgeWithSoftwareID = Visibility.Visible;
        #endregion Private Members

        #region Constructor
        public DeclarationViewModel()
        {
            // Both checks must hold; otherwise the section stays visible and the AusKey fields
            // keep whatever the shared view model already held.
            if (PelvetroCredential.IsOnline() && PelvetroCredential.StartUpHostLodgingBySoftwareID)
            {
                IsLodgeWithSoftwareID = Visibility.Hidden;

                var informationFromRa = new GetInformationFromRA();
                AusKeyModelFactory.AusKeyViewModel.Abn = informationFromRa.GetABN();
                AusKeyModelFactory.AusKeyViewModel.LegalName = informationFromRa.GetOrganisationName();
            }
         
        }
        #endregion Constructor

        #region Properties

        public Visibility IsLodgeWithSoftwareID
        {
            get
            {
                return _isLodgeWithSoftwareID;
            }
            set
            {
                _isLodgeWithSoftwareID = value;
                OnPropertyChanged("IsLodgeWithSoftwareID");
            }
        }

        /// <summary>
        /// Returns the shared factory instance, so values set here are seen by every other user of
        /// AusKeyModelFactory.
        /// </summary>
        public AusKeyViewModel AusKey
        {
            get { return AusKeyModelFactory.AusKeyViewModel; }
        }
        public ICommand OkCommand
        {
            get
            {
                if (_okCommand != null) return _okCommand;
                // Built once on first read; CanExecute decides whether OK is enabled.
                _okCommand = new RelayCommand(p => NextPage(), CanExecute);
                return _okCommand;
            }
        }
        /// <summary>
        /// Rejects only null or empty names, so a tick plus a name of a single space enables OK.
        /// </summary>
        private bool CanExecute(object o)
        {
            return IsChecked && !string.IsNullOrEmpty(Fullname);
        }
        public ICommand ExitCommand
        {
            get
            {
                if (_exitCommand != null) return _exitCommand;
                _exitCommand = new RelayCommand(p => Exit());
                return _exitCommand;
            }
        }
        public ICommand NavigateCommand
        {
            get
            {
                if (_navigateCommand != null) return _navigateCommand;
                // The parameter must be absolute URI text, since new Uri throws UriFormatException
                // for relative or malformed strings.
                _navigateCommand = new DelegateCommand<string>(r => Views.BrowserView.Navigate(new Uri(r)));
                return _navigateCommand;
            }
        }
        private bool _isChecked = false;
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                if (_isChecked != value)
                {
                    _isChecked = value;
                    OnPropertyChanged("IsChecked");
                }
            }
        }
        public string Fullname
        {
            get
            {
                return _fullname;
            }
            set
            {
                if (_fullname != value)
                {
                    _fullname = value;
                    OnPropertyChanged("Fullname");
                }
            }
        }
        public string TaxAgentNumber
        {
            get { return AusKeyModelFactory.AusKeyViewModel.Tan; }
        }
        #endregion Properties

        #region Public Methods
        /// <summary>
        /// Clears the tick and name so an earlier declaration never carries into a new one.
        /// TaxAgentNumber is raised here because its value lives in the shared AusKey model and
        /// this class sends no other notice for it.
        /// </summary>
        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            IsChecked = false;
            OnPropertyChanged("IsChecked");
           
            Fullname = string.Empty;
            OnPropertyChanged("Fullname");
            OnPropertyChanged("TaxAgentNumber");

            FactoryTopBars.Register(TopBarTag.NavTopBar);
            // The sender must be a FrameworkElement, or the cast throws InvalidCastException.
            ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
        }
        #endregion Public Methods

        #region Private methods

        private void MakeDeclaration()
        {
            // Writes into the object the factory returns, so the declaration travels with that
            // lodgement; bExist marks it as present.
            DeclObj declaration = FactoryLodgeObj.GetLodgeObj().decl;
            declaration.bExist = true;
            declaration.DECL_StmtAcceptedInd.Value = "true";
            declaration.DECL_StmtTypeCode.Value = "TrueAndCorrect";
            // Uses the local clock, with a four-digit year and two-digit month and day.
            declaration.DECL_SignatureDate.Value = DateTime.Now.ToString("yyyy-MM-dd");
            declaration.DECL_SignatoryIdText.Value = Fullname;
        }
        /// <summary>
        /// The declaration is written before the message, so the prelodge request is built with it
        /// already filled.
        /// </summary>
        private void NextPage()
        {
            MakeDeclaration();
            Mediator.NotifyColleagues(ViewModelMessages.ShowPrelodgeResponsePage,null);
        }
        private void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ShowLodgeRequestPage, null);
        }
        #endregion Private methods
    }
}
