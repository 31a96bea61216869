/*
 * Shows the reporting period and report of a selected BAS list entry and builds the prefill
 * request document for it. Almost every getter reads live from shared factory view models:
 * identifiers come from the list request, dates and report id come from the history or list
 * response depending on IsFromHistory, and the role comes from the AusKey view model.
 * PrefillRequestDocument uses the _abn and _tfn fields, which hold whatever the Abn and Tfn
 * getters last copied, so those getters must have run first. The OK and Exit commands only post
 * mediator messages to move to the response page or close the tab.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Helper.Commands;
using Helper.Common;
using Sbr.Core.Client.Windows.PelvetroData;
using BasViewModels.Factories;
using Xbrl;
using Views;

namespace BasViewModels
{
    public class PrefillRequestViewModel : ViewModelBase
    {
        /// <summary>
        /// Starts as Visible, and the constructor switches it to Hidden when the host is online and
        /// lodging by software ID.
        /// </summary>
        private System.Windows.Visibility _isLodgeWithSoftwareID = System.Windows.Visibility.Visible;
        private RelayCommand _okCommand;
        private RelayCommand _exitCommand;
        private string _abn = "";
        private string _tfn = "";
        private string _startDateText;
        private string _endDateText;
        /// <summary>
        /// These defaults only last until the first read of StartDate or EndDate, because each
        /// getter overwrites the field with the response's date.
        /// </summary>
        private DateTime _startDate = DateTime.Parse("2000-07-01");
        private DateTime _endDate = DateTime.Parse("2001-07-01");

        /// <summary>
        /// When true, dates and ReportId come from the history response view model; otherwise they
        /// come from the list response, which is the default.
        /// </summary>
        private bool fromHistory;

        public PrefillRequestViewModel()
        {
            if (PelvetroCredential.IsOnline() && PelvetroCredential.StartUpHostLodgingBySoftwareID)
            {
                IsLodgeWithSoftwareID = System.Windows.Visibility.Hidden;
            }
        }

        public AusKeyViewModel AusKey
        {
            get { return AusKeyModelFactory.AusKeyViewModel; }
        }

        public bool IsFromHistory
        {
            get { return fromHistory; }
            set { fromHistory = value; }
        }

        #region Properties

        public string Abn
        {
            get
            {
                // Each read copies the list request's ABN into the field, so a value given to the
                // setter is replaced on the next get, and PrefillRequestDocument sees only the
                // copy from the last read.
                _abn = ListRequestModelFactory.ListRequestViewModel.Abn;
                return _abn;
            }
            set
            {
                // A notification is raised only on a real change, so setting the same string twice
                // raises one event.
                if (_abn == value) return;
                _abn = value;
                OnPropertyChanged("Abn");
            }
        }

        public string Tfn
        {
            get
            {
                // Works like Abn: every read refreshes _tfn from the list request view model, and
                // PrefillRequestDocument relies on that copy.
                _tfn = ListRequestModelFactory.ListRequestViewModel.Tfn;
                return _tfn;
            }
            set
            {
                if (_tfn == value) return;
                _tfn = value;
                OnPropertyChanged("Tfn");
            }
        }

        public bool IsAbnVisible
        {
            get
            {
                // A reporting party always sees the ABN row; an intermediary sees it only when an
                // ABN is present; with no role chosen it is hidden.
                if (AusKeyModelFactory.AusKeyViewModel.IsReportingPartyChecked)
                {
                    return true;
                }
                else if (AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked)
                {
                    return !string.IsNullOrEmpty(Abn);
                }
                else
                {
                    return false;
                }
            }
            // The setter discards any value, so the result is always computed from the role and
            // the identifiers.
            set { }
        }

        public bool IsTfnVisible
        {
            get
            {
                if (AusKeyModelFactory.AusKeyViewModel.IsReportingPartyChecked)
                {
                    return false;
                }
                else if (AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked)
                {
                    // An intermediary sees the TFN only when there is no ABN, so at most one
                    // identifier shows; for example, an empty ABN with TFN "123" gives true, and
                    // any non-empty ABN gives false.
                    return string.IsNullOrEmpty(Abn) && !string.IsNullOrEmpty(Tfn);
                }
                else
                {
                    return false;
                }
            }
            set { }
        }

        public string StartDateText
        {
            get
            {
                DateTime startDate;
                if (IsFromHistory)
                {
                    startDate = HistoryResponseModelFactory.HistoryResponseViewModel.ListResponse.StartDate;
                }
                else
                {
                    startDate = ListResponseModelFactory.ListResponseViewModel.ListResponse.StartDate;
                }
                // The day comes first, with day and month padded to two digits and a four-digit
                // year, so day 5 of month 3 shows as "05/03/" followed by the year.
                _startDateText = startDate.ToString("dd/MM/yyyy");
                return _startDateText;
            }
            set
            {
                // The getter recomputes the text from the response every time, so a value set here
                // is visible only until the next read.
                if (_startDateText != value)
                {
                    _startDateText = value;
                    OnPropertyChanged("StartDateText");
                }
            }
        }

        public DateTime StartDate
        {
            get
            {
                // The field is refreshed on every read, so the request document always uses the
                // current response's start date and never the default.
                _startDate = IsFromHistory
                    ? HistoryResponseModelFactory.HistoryResponseViewModel.ListResponse.StartDate
                    : ListResponseModelFactory.ListResponseViewModel.ListResponse.StartDate;
                return _startDate;
            }
            set
            {
                if (_startDate == value) return;
                _startDate = value;
                OnPropertyChanged("StartDate");
            }
        }

        public string EndDateText
        {
            get
            {
                DateTime endDate;
                if (IsFromHistory)
                {
                    endDate = HistoryResponseModelFactory.HistoryResponseViewModel.ListResponse.EndDate;
                }
                else
                {
                    endDate = ListResponseModelFactory.ListResponseViewModel.ListResponse.EndDate;
                }
                _endDateText = endDate.ToString("dd/MM/yyyy");
                return _endDateText;
            }
            set
            {
                if (_endDateText != value)
                {
                    _endDateText = value;
                    OnPropertyChanged("EndDateText");
                }
            }
        }

        public DateTime EndDate
        {
            get
            {
                // Mirrors StartDate: the end date always comes from the same response view model
                // that IsFromHistory selects.
                _endDate = IsFromHistory
                    ? HistoryResponseModelFactory.HistoryResponseViewModel.ListResponse.EndDate
                    : ListResponseModelFactory.ListResponseViewModel.ListResponse.EndDate;
                return _endDate;
            }
            set
            {
                if (_endDate == value) return;
                _endDate = value;
                OnPropertyChanged("EndDate");
            }
        }

        #endregion
        #region Commands

        /// <summary>
        /// The command is created on first access and then reused, so bindings always get the same
        /// instance.
        /// </summary>
        public ICommand OkCommand =>
            _okCommand ?? (_okCommand = new RelayCommand(p => NextPage()));

        public ICommand ExitCommand =>
            _exitCommand ?? (_exitCommand = new RelayCommand(p => Exit()));

        public string ReportId
        {
            get
            {
                // The same IsFromHistory switch as the dates, so the report id and the period
                // always come from the same response.
                if (IsFromHistory)
                {
                    return HistoryResponseModelFactory.HistoryResponseViewModel.ListResponse.ReportId;
                }
                else
                {
                    return ListResponseModelFactory.ListResponseViewModel.ListResponse.ReportId;
                }
            }
        }
        

        public string PrefillRequestDocument()
        {
            BASInstance instance = BASInstance.Instance;
            string outputFileName = instance.PrefillRequestFileName;
            string branchCode = ListRequestModelFactory.ListRequestViewModel.BranchCode;

            // A null branch code is turned into an empty string, so CreatePrefillRequest never
            // gets null for it.
            if (string.IsNullOrEmpty(branchCode))
            {
                branchCode = string.Empty;
            }

            SBRPrefillBAS prefillBas;

            // The reporting-party role is checked first, so if both flags were set the document
            // would be built without intermediary details.
            if (AusKeyModelFactory.AusKeyViewModel.IsReportingPartyChecked)
            {
                // An ABN takes precedence over a TFN. Dates are sent as yyyy-MM-dd, and the
                // identifier kind is passed as "abn" or "tfn". Without either identifier the
                // method returns an empty string and builds no document.
                if (!string.IsNullOrEmpty(_abn))
                {
                    prefillBas = new SBRPrefillBAS("abn", _abn, StartDate.ToString("yyyy-MM-dd"), EndDate.ToString("yyyy-MM-dd"));
                    return prefillBas.CreatePrefillRequest(outputFileName, branchCode, ReportId);
                }
                else if (!string.IsNullOrEmpty(_tfn))
                {
                    prefillBas = new SBRPrefillBAS("tfn", _tfn, StartDate.ToString("yyyy-MM-dd"), EndDate.ToString("yyyy-MM-dd"));
                    return prefillBas.CreatePrefillRequest(outputFileName, branchCode, ReportId);
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked)
            {
                if (!string.IsNullOrEmpty(_abn))
                {
                    // An intermediary request uses the same identifier choice, but also passes the
                    // intermediary from its factory view model to the constructor.
                    prefillBas = new SBRPrefillBAS("abn", _abn, StartDate.ToString("yyyy-MM-dd"), EndDate.ToString("yyyy-MM-dd"), IntermediaryModelFactory.IntermediaryViewModel.Intermediary);
                    return prefillBas.CreatePrefillRequest(outputFileName, branchCode, ReportId);
                }
                else if (!string.IsNullOrEmpty(_tfn))
                {
                    prefillBas = new SBRPrefillBAS("tfn", _tfn, StartDate.ToString("yyyy-MM-dd"), EndDate.ToString("yyyy-MM-dd"), IntermediaryModelFactory.IntermediaryViewModel.Intermediary);
                    return prefillBas.CreatePrefillRequest(outputFileName, branchCode, ReportId);
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                // A warning appears only when neither role was chosen on the AusKey page, and the
                // method then returns an empty string like the other failure branches.
                MessageView.Show("Please choose the entity type at AUSkey page.", "GovConnect Warning",
                    MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.OK);
                return string.Empty;
            }
        }

        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Records the loaded view as the toolbar's last visual; the cast throws if the sender
            // is not a FrameworkElement.
            ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
        }

        private void NextPage()
        {
            // Moving on only sends a navigation message; this class never builds the request
            // document itself.
            Mediator.NotifyColleagues(ViewModelMessages.ShowPrefillResponsePage, null);
        }

        private void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        public System.Windows.Visibility IsLodgeWithSoftwareID
        {
            // The value is only ever changed by the constructor, which hides it for online lodging
            // by software ID.
            get { return _isLodgeWithSoftwareID; }
            set
            {
                _isLodgeWithSoftwareID = value;
                OnPropertyChanged("IsLodgeWithSoftwareID");
            }
        }

        #endregion
    }
}
