/*
 * Collects an ABN or TFN, an optional branch code, a date range and one of three request kinds,
 * checks them, and builds the document that requests the list of statements. NextPage validates
 * the entries according to whether the reporting party or the intermediary is chosen on the shared
 * AusKey view model. It then notifies colleagues through the Mediator, either to navigate or to
 * display the request. ListRequestDocument later reads the same fields, together with the AusKey
 * and intermediary state, to create the document. The date range defaults to the previous quarter
 * plus the first month of the current one, computed when the instance is built.
 */
namespace BasViewModels
{
    using System;
    using System.Windows;
    using System.Windows.Input;
    using Helper.Commands;
    using Helper.Common;
    using Views;
    using Models;
    using Xbrl;
    using BasViewModels.Factories;

    public class ListRequestViewModel : ViewModelBase
    {
        private static Action<string> LoadBrowser;
        /// <summary>
        /// The element starts visible, and SetVisibility hides it when online lodging by software
        /// ID is active.
        /// </summary>
        private Visibility _isLodgeWithSoftwareID = Visibility.Visible;
        private string _branchCode;
        private Visibility _isShowIntermediaryAbn = Visibility.Visible;
               
        /// <summary>
        /// The three request-kind flags start with Unlodged selected.
        /// </summary>
        private bool _isHistoryRequest = false;
        private bool _isUnlodgeRequest = true;
        private bool _isAllRequest = false;        
        private string _abn = "";
        private string _tfn = "";
        /// <summary>
        /// Field initialisers run once per instance, so the defaults follow the clock at creation
        /// time, not the time the request is sent.
        /// </summary>
        private DateTime _startDate = TheStartDate();
        private DateTime _endDate = TheEndDate();
        private RelayCommand _okCommand;
        private RelayCommand _exitCommand;
        private RelayCommand _historyCommand;

        /// <summary>
        /// SetVisibility runs once at construction, so a later change in online state shows only in
        /// a newly built instance.
        /// </summary>
        public ListRequestViewModel()
        {
            SetVisibility();
        }

        /// <summary>
        /// This is the same condition that SetVisibility and NextPage test inline: the credential
        /// is online and the software-ID startup flag is true.
        /// </summary>
        public bool isOnlineWithSoftwareId()
        {
            return (Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential.IsOnline() && (Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential.StartUpHostLodgingBySoftwareID == true));
        }

        public void SetVisibility()
        {
            if (Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential.IsOnline() && (Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential.StartUpHostLodgingBySoftwareID == true))
            {
                // In software-ID mode the intermediary ABN field is shown, and NextPage requires a
                // value in it for intermediaries.
                IsLodgeWithSoftwareID = Visibility.Hidden;
                IsShowIntermediaryAbn = Visibility.Visible;
            }
            else
            {
                // Outside software-ID mode only the intermediary ABN field is hidden, and
                // IsLodgeWithSoftwareID keeps its previous value.
                IsShowIntermediaryAbn = Visibility.Hidden;
            }
        }

        public AusKeyViewModel AusKey
        {
            get
            {
                // Returns the shared instance held by AusKeyModelFactory, so the choice of
                // reporting party or intermediary made on the AusKey page is visible here.
                return BasViewModels.Factories.AusKeyModelFactory.AusKeyViewModel;
            }
        }
        
        public string Abn
        {
            get { return _abn; }
            set
            {
                // The equality check avoids notifying bindings when the same text is set again.
                // Like Tfn and BranchCode, the value is stored untrimmed, and only the validators
                // trim their own copy.
                if (_abn == value) return;
                _abn = value;
                OnPropertyChanged("Abn");
            }
        }

        public string Tfn
        {
            get { return _tfn; }
            set
            {
                if (_tfn == value) return;
                _tfn = value;
                OnPropertyChanged("Tfn");
            }
        }

        public string BranchCode
        {
            get { return _branchCode; }
            set
            {
                if (_branchCode == value) return;
                _branchCode = value;
                OnPropertyChanged("BranchCode");
            }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                // No order between the two dates is enforced when they are set; NextPage checks
                // the range.
                if (_startDate == value) return;
                _startDate = value;
                OnPropertyChanged("StartDate");
            }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                if (_endDate == value) return;
                _endDate = value;
                OnPropertyChanged("EndDate");
            }
        }

        public bool IsHistoryChecked
        {
            get { return _isHistoryRequest; }
            set
            {
                if (_isHistoryRequest == value)  return;
                _isHistoryRequest = value;
                OnPropertyChanged("IsHistoryChecked");

                // Turning one kind on clears the other two fields directly, without change
                // notifications for them.
                if (_isHistoryRequest)
                {
                    _isUnlodgeRequest = false;
                    _isAllRequest = false;
                }
            }
        }

        public bool IsUnlodgedChecked
        {
            get { return _isUnlodgeRequest; }
            set
            {
                if (_isUnlodgeRequest != value)
                {
                    _isUnlodgeRequest = value;
                    OnPropertyChanged("IsUnlodgedChecked");

                    if (_isUnlodgeRequest)
                    {
                        _isAllRequest = false;
                        _isHistoryRequest = false;
                    }
                }
            }
        }

        public bool IsAllChecked
        {
            get { return _isAllRequest; }
            set
            {
                if (_isAllRequest == value) return;
                _isAllRequest = value;
                OnPropertyChanged("IsAllChecked");

                if (_isAllRequest)
                {
                    _isHistoryRequest = false;
                    _isUnlodgeRequest = false;
                }
            }
        }
        
        public ICommand HistoryCommand
        {
            get
            {
                if (_historyCommand == null)
                    _historyCommand = new RelayCommand((p) => this.HistoryPage());
                return _historyCommand;
            }
        }

        public ICommand OkCommand
        {
            get
            {
                if (_okCommand == null)
                    _okCommand = new RelayCommand((p) => this.NextPage());
                return _okCommand;
            }
        }

        public ICommand ExitCommand
        {
            get
            {
                if (_exitCommand == null)
                    _exitCommand = new RelayCommand((p) => this.Exit());
                return _exitCommand;
            }
        }
                
        /// <summary>
        /// Returns the document text, or an empty string when no entity type is chosen.
        /// </summary>
        public string ListRequestDocument()
        {
            var bas = BASInstance.Instance;
            var slb  = (SBRListBAS)null;
            // The file name from the shared BAS instance is passed unchanged to CreateListRequest.
            var requestFileName = bas.ListRequestFileName;

            // UpdateData runs before the Intermediary value is read below.
            BasViewModels.Factories.IntermediaryModelFactory.IntermediaryViewModel.UpdateData();

            // The reporting-party check wins if both flags are set on the AusKey view model.
            if (BasViewModels.Factories.AusKeyModelFactory.AusKeyViewModel.IsReportingPartyChecked)
            {
                // The ABN takes precedence, and the TFN is used only when the ABN is empty.
                if (!string.IsNullOrEmpty(_abn))
                {
                    // Dates are formatted as a four-digit year, a month and a day separated by
                    // hyphens.
                    slb = new SBRListBAS("abn", _abn, 
                        this._startDate.ToString("yyyy-MM-dd"), 
                        this._endDate.ToString("yyyy-MM-dd"));
                }
                else if (!string.IsNullOrEmpty(_tfn))
                {
                    slb = new SBRListBAS("tfn", _tfn,
                        this._startDate.ToString("yyyy-MM-dd"),
                        this._endDate.ToString("yyyy-MM-dd"));
                }
            }
            else if (BasViewModels.Factories.AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked)
            {
                if (!string.IsNullOrEmpty(_abn))
                {
                    // The intermediary path adds the Intermediary value from the shared
                    // intermediary view model as a fifth argument.
                    slb = new SBRListBAS("abn", _abn, this._startDate.ToString("yyyy-MM-dd"), this._endDate.ToString("yyyy-MM-dd"),
                        BasViewModels.Factories.IntermediaryModelFactory.IntermediaryViewModel.Intermediary);
                }
                else if (!string.IsNullOrEmpty(_tfn))
                {
                    slb = new SBRListBAS("tfn", _tfn, this._startDate.ToString("yyyy-MM-dd"), this._endDate.ToString("yyyy-MM-dd"),
                        BasViewModels.Factories.IntermediaryModelFactory.IntermediaryViewModel.Intermediary);
                }
            }
            else
            {
                // When neither entity type is chosen, the user is warned and an empty document is
                // returned.
                MessageView.Show("Please choose the entity type at AUSkey page.",
                                            "GovConnect Warning", MessageBoxButton.OK,
                                            MessageBoxImage.Warning, MessageBoxResult.OK);
                return string.Empty;
            }

            if (slb == null)
            {
                MessageView.Show("Please enter Payer's ABN (Australian Business Number) or TFN (Tax File Number).",
                                            "GovConnect Warning", MessageBoxButton.OK,
                                            MessageBoxImage.Warning, MessageBoxResult.OK);
                return string.Empty;
            }

            var branchcode = this.BranchCode;
            // A null branch code is sent as an empty string.
            if (string.IsNullOrEmpty(this.BranchCode))
            {
                branchcode = string.Empty;
            }

            // History takes priority over Unlodged, and with neither set the All kind is
            // requested.
            if (_isHistoryRequest)
            {
                return slb.CreateListRequest(requestFileName, "Historical", branchcode);
            }
            else if (_isUnlodgeRequest)
            {
                return slb.CreateListRequest(requestFileName, "Unlodged", branchcode); 
            }
            else
            {
                 return slb.CreateListRequest(requestFileName, "All", branchcode);
            }
        }

        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            BasViewModels.Factories.ToolBarModelFactory.ToolBarViewModel.IsLodgeVisible = false;
            BasViewModels.Factories.ToolBarModelFactory.ToolBarViewModel.IsPrelodgeVisible = false;
            // The page element, passed as the sender, is kept as the toolbar's LastVisual.
            BasViewModels.Factories.ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
            // Registering NavTopBar navigates only if another top bar is current.
            FactoryTopBars.Register(TopBarTag.NavTopBar);
        }
        
        public ICommand NavigateCommand
        {
            get
            {
                // The string parameter is treated as an absolute address, and Uri's constructor
                // throws for a relative or malformed one.
                if (_navigateCommand == null)
                    _navigateCommand = new DelegateCommand<string>(r => BrowserView.Navigate(new System.Uri(r)));
                return _navigateCommand;
            }
        }
        
        private System.Windows.Input.ICommand _navigateCommand;
        private void HistoryPage()
        {
            // Sets the history flag directly without clearing the other kinds, so a later
            // ListRequestDocument asks for Historical, since that flag is tested first.
            _isHistoryRequest = true;
            Mediator.NotifyColleagues(ViewModelMessages.ShowHistoryResponsePage, null);
        }

        private void NextPage()
        {
            try
            {
                // A reporting party needs a valid ABN only; a TFN is not accepted on this path.
                if (AusKey.IsReportingPartyChecked)
                {
                    if (!IsValidABN(this.Abn))
                    {
                        MessageView.Show("ABN is invalid. Australian Business Number consists of 11 digits and has a special validation formula.",
                                                    "GovConnect Warning", MessageBoxButton.OK,
                                                    MessageBoxImage.Warning, MessageBoxResult.OK);
                        return;
                    }
                }
                else if (AusKey.IsIntermediaryChecked)
                {
                    // An intermediary needs at least one of ABN or TFN. When both are given, only
                    // the ABN is checked, which matches the precedence in ListRequestDocument.
                    if (string.IsNullOrEmpty(this.Abn) && string.IsNullOrEmpty(this.Tfn))
                    {
                        MessageView.Show("Please enter Payer's ABN (Australian Business Number) or TFN (Tax File Number).",
                                                    "GovConnect Warning", MessageBoxButton.OK,
                                                    MessageBoxImage.Warning, MessageBoxResult.OK);
                        return;
                    }
                    // An empty ABN means the TFN was given, so only the TFN checksum applies.
                    if (string.IsNullOrEmpty(this.Abn))
                    {
                        if (!IsValidTFN(this.Tfn))
                        {
                            MessageView.Show("TFN is invalid. Tax File Number consists of 8 or 9 digits and has a special validation formula.",
                                                        "GovConnect Warning", MessageBoxButton.OK,
                                                        MessageBoxImage.Warning, MessageBoxResult.OK);
                            return;
                        }
                    }
                    else
                    {
                        if (!IsValidABN(this.Abn))
                        {
                            MessageView.Show("ABN is invalid. Australian Business Number consists of 11 digits and has a special validation formula.",
                                                        "GovConnect Warning", MessageBoxButton.OK,
                                                        MessageBoxImage.Warning, MessageBoxResult.OK);
                            return;
                        }
                    }
                    // An empty TAN passes this check, and a non-empty one must be exactly eight
                    // characters after trimming.
                    if (!IsValidTAN(AusKey.Tan))
                    {
                        MessageView.Show("TAN is invalid. Tax Agent Number consists of 8 digits",
                                                    "GovConnect Warning", MessageBoxButton.OK,
                                                    MessageBoxImage.Warning, MessageBoxResult.OK);
                        return;
                    }

                    // In software-ID mode the intermediary's own ABN becomes required and must
                    // pass the ABN checksum.
                    if (Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential.IsOnline() && (Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential.StartUpHostLodgingBySoftwareID == true))
                    {
                        if (string.IsNullOrEmpty(AusKey.IntermediaryAbn))
                        {
                            MessageView.Show("Please enter Intermediary's ABN (Australian Business Number).",
                                                        "GovConnect Warning", MessageBoxButton.OK,
                                                        MessageBoxImage.Warning, MessageBoxResult.OK);
                            return;
                        }
                        if (!IsValidABN(AusKey.IntermediaryAbn))
                        {
                            MessageView.Show("Intermediary's ABN is invalid. Australian Business Number consists of 11 digits and has a special validation formula.",
                                                        "GovConnect Warning", MessageBoxButton.OK,
                                                        MessageBoxImage.Warning, MessageBoxResult.OK);
                            return;
                        }
                    }
                }

                // The date checks apply to both entity types and also when neither is chosen.
                if (!IsValidDateRange(this.StartDate, this.EndDate))
                {
                    MessageView.Show("Start date should not be later than end date.",
                                                "GovConnect Warning", MessageBoxButton.OK,
                                                MessageBoxImage.Warning, MessageBoxResult.OK);
                    return;
                }
                if (!IsValidStartDate(this.StartDate))
                {
                    MessageView.Show("Start date should not be ealier than July 1, 2000.",
                                                "GovConnect Warning", MessageBoxButton.OK,
                                                MessageBoxImage.Warning, MessageBoxResult.OK);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageView.Show(ex.Message, "GovConnect Warning", MessageBoxButton.OK,
                                            MessageBoxImage.Warning, MessageBoxResult.OK);
                return;
            }

            // A history request navigates to a page, while Unlodged and All requests ask for the
            // request to be displayed.
            Mediator.NotifyColleagues(_isHistoryRequest ? ViewModelMessages.ShowHistoryResponsePage : ViewModelMessages.ShowListResponsePage, null);
        }

        private void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        private static bool IsValidTAN(string tan)
        {
            tan = tan.Trim();
            if (string.IsNullOrEmpty(tan)) return true;
            return tan.Length == 8;
        }
        private static bool IsValidABN(string abn)
        {
            // Leading and trailing spaces are ignored.
            abn = abn.Trim();
            if (string.IsNullOrEmpty(abn))
            {
                return false;
            }
            // Any length other than 11 fails after trimming, so spaces between digit groups are
            // not accepted.
            if (abn.Length != 11)
            {
                return false;
            }
            // The weighted sum, after 1 is subtracted from the first digit, must be divisible by
            // 89. For 21100011111 the first digit becomes 1, giving 10 + 1 + 3 + 11 + 13 + 15 + 17
            // + 19 = 89, so it passes. Changing any single digit breaks the divisibility, because
            // 89 is prime and larger than every weight and every digit difference.
            int[] weights = new int[] { 10, 1, 3, 5, 7, 9, 11, 13, 15, 17, 19 };
            int sum = 0;
            for (int count = 0; count < 11; count++)
            {
                // Any non-digit fails before parsing, so Int32.Parse only ever sees a single
                // digit.
                if (abn[count] < '0' || abn[count] > '9')
                {
                    return false;
                }
                int x = Int32.Parse(abn[count].ToString());
                if (count == 0)
                {
                    x -= 1;
                }
                sum += weights[count] * x;
            }
            return (sum % 89) == 0;
        }
       
        private static bool IsValidTFN(string tfn)
        {
            tfn = tfn.Trim();
            if (string.IsNullOrEmpty(tfn)) { return false; }
            // An eight-digit TFN is padded to nine by inserting 0 before its last digit, and is
            // then checked like a nine-digit one.
            if (tfn.Length == 8)
            {
                tfn = tfn.Insert(7, "0");
            }
            else if (tfn.Length != 9)
            {
                return false;
            }
            // For 123456782 the weighted sum is 253, which is 23 × 11, so it passes.
            int[] weights = new int[] { 1, 4, 3, 7, 5, 8, 6, 9, 10 };
            int sum = 0;
            for (int count = 0; count < 9; count++)
            {
                if (tfn[count] < '0' || tfn[count] > '9')
                {
                    return false;
                }
                int x = Int32.Parse(tfn[count].ToString());
                sum += weights[count] * x;
            }
            return (sum % 11) == 0;
        }

        public Visibility IsLodgeWithSoftwareID
        {
            get { return _isLodgeWithSoftwareID; }
            set
            {
                _isLodgeWithSoftwareID = value;
                OnPropertyChanged("IsLodgeWithSoftwareID");
            }
        }

        public Visibility IsShowIntermediaryAbn
        {
            get { return _isShowIntermediaryAbn; }
            set
            {
                _isShowIntermediaryAbn = value;
                OnPropertyChanged("IsShowIntermediaryAbn");
            }
        }

        /// <summary>
        /// Maps a month to the first month of its calendar quarter: 8 gives 7 and 2 gives 1, and
        /// anything outside 1 to 12 gives 0.
        /// </summary>
        private static int GetQuarterMonth(int mth)
        {
            int quarterMonth = 0;
            if (mth >= 7 && mth <= 9) quarterMonth = 7;
            else if (mth >= 10 && mth <= 12) quarterMonth = 10;
            else if (mth >= 1 && mth <= 3) quarterMonth = 1;
            else if (mth >= 4 && mth <= 6) quarterMonth = 4;
            else quarterMonth = 0;
            return quarterMonth;
        }

        /// <summary>
        /// Sets the window to the previous quarter plus the first month of the current one and
        /// returns true; when the quarter month is 0 it sets the whole calendar year and returns
        /// false.
        /// </summary>
        private static bool GetDefaultListDate(DateTime today, out DateTime startDate, out DateTime endDate)
        {
            bool bFourQrts = true;
            int month = today.Month;
            int yearof = today.Year;
            //ref http://www.ato.gov.au/businesses/content.aspx?doc=/content/36708.htm
            //Table-2

            switch (GetQuarterMonth(month))
            {
                // From July to September the window runs from the start of April to the end of
                // July of the same year.
                case 7:
                    startDate = new DateTime(yearof, 4, 1);
                    endDate = new DateTime(yearof, 7, 31);
                    break;
                case 10:
                    startDate = new DateTime(yearof, 7, 1);
                    endDate = new DateTime(yearof, 10, 31);
                    break;
                // From January to March the window reaches back to October of the previous year.
                case 1:
                    startDate = new DateTime(yearof - 1, 10, 1);
                    endDate = new DateTime(yearof, 1, 31);
                    break;
                case 4:
                    startDate = new DateTime(yearof, 1, 1);
                    endDate = new DateTime(yearof, 4, 30);
                    break;
                default:
                    startDate = new DateTime(yearof, 1, 1);
                    endDate = new DateTime(yearof, 12, 31);  //giving the whole year
                    bFourQrts = false;
                    break;
            }
            return bFourQrts;
        }

        /// <summary>
        /// Only the start of the computed window is kept; TheEndDate repeats the computation to get
        /// the end.
        /// </summary>
        private static DateTime TheStartDate()
        {
            DateTime fstart = new DateTime(); 
            DateTime fend = new DateTime();
            GetDefaultListDate(DateTime.Now, out fstart, out fend);
            return fstart;
        }
        private static DateTime TheEndDate()
        {
            DateTime fstart, fend;
            GetDefaultListDate(DateTime.Now, out fstart, out fend);
            return fend;
        }
        private static bool IsValidDateRange(DateTime start, DateTime end)
        {
            // Equal dates count as valid, so a single-day range is accepted.
            return (DateTime.Compare(start, end) <= 0);
        }
        private static bool IsValidStartDate(DateTime start)
        {
            // The start may equal this earliest date, and anything before it fails.
            DateTime registrationDate = new DateTime(2000, 7, 1);
            return (DateTime.Compare(registrationDate, start) <= 0);
        }
    }
}
