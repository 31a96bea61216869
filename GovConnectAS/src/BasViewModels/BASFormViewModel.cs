/*
 * Prepares, imports into and prints the statement form and drives the prelodge and lodge steps.
 * The constructor builds the export file path from app settings and starts a background loop that
 * polls the file's write time to recolour the import button. It then builds the tab view and
 * subscribes to the new-prelodge, lodgement and end-of-lodgement mediator messages. Import merges
 * the export into the shared lodge object from FactoryLodgeObj and records the file's write time
 * and report id, so an unchanged file is refused next time. Prelodge and lodge first run
 * ParentController.Validate, and Print builds one sized view per section present in the lodge
 * object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Helper.Commands;
using Helper.Common;
using Models;
using Sbr.Core.Client.Windows.ViewModel;
using Xbrl;
using Views;
using System.IO;
using Microsoft.Win32;
using System.Configuration;
using ValidEdit;
using BasViewModels.Controller;
using ValidBAS.Validators;
using BasViewModels.Factories;
using System.ComponentModel;

namespace BasViewModels
{
    /// <summary>
    /// Exposes three flags, IsPrelodge, IsLodge and CanImport, which start true, false and true.
    /// They are all forced false once the report's process status is not "DSP"; on a tab change or
    /// a new prelodge, that also needs the report not to be a revision.
    /// </summary>
    public class BASFormViewModel : ViewModelBase
    {
        
        /// <summary>
        /// Shared lodge object, fetched again from FactoryLodgeObj on bind, load and tab change.
        /// BindForm runs in the constructor before the mediator handlers are registered, so
        /// NewBASPrelodge, RxBASEnd and IsRevision never read it before it is set.
        /// </summary>
        private LodgeObj _data;
        private bool _isPrelodge;
        private bool _isLodge;
        private bool _canImport;
        #region ValidationError Collection
        private ValidateBASFormVM ValidateBASForm = null;
        private ObservableCollection<ValidationFailure> validationErrors = new ObservableCollection<ValidationFailure>();
        /// <summary>
        /// The setter replaces the whole collection instance and raises a change notice, so
        /// bindings switch to the new collection.
        /// </summary>
        public ObservableCollection<ValidationFailure> ValidationErrors
        {
            get
            {
                return validationErrors;
            }
            set
            {
                validationErrors = value;
                OnPropertyChanged("ValidationErrors");
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Order matters: the import path and polling worker come first, then BindForm sets _data
        /// and the tabs, and only then are mediator handlers that read _data registered.
        /// </summary>
        public BASFormViewModel()
        {
            CanImport = true;
            IsPrelodge = true;
            IsLodge = false;
            FactorySummaryTabs.IsSummary = true;
            try
            {
                Boolean Online = false;
                // TryParse leaves Online false when the setting is missing or not a boolean, so
                // the local folder branch is taken.
                Boolean.TryParse(System.Configuration.ConfigurationManager.AppSettings["Online"], out Online);
                if (Online)
                {
                    string Path = System.Configuration.ConfigurationManager.AppSettings["OnlineDrive"];
                    // When OnlineDrive is absent, ImportPath stays null here, and the
                    // concatenation below leaves just the file name.
                    if (null != Path)
                    {
                        // Trailing slashes are removed, so a drive setting of "X:\" becomes "X:"
                        // before the export sub-path setting is appended.
                        Path = Path.TrimEnd('\\');
                        Path = Path.TrimEnd('/');
                        ImportPath = Path;
                        ImportPath += System.Configuration.ConfigurationManager.AppSettings["QBExportPath"];  
                    }
                }
                else
                {
                    // No separator is inserted between the Personal folder and the setting, so the
                    // setting has to start with one.
                    ImportPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + System.Configuration.ConfigurationManager.AppSettings["QBExportPath"];
                }
                ImportPath += "qbEAS.xml";

                // The worker runs ChangeColorThread on a pool thread until StopWork sets
                // _shouldStop.
                BackgroundWorker ChangeColorWorker = new BackgroundWorker();

                ChangeColorWorker.DoWork += new DoWorkEventHandler(ChangeColorThread);

                ChangeColorWorker.RunWorkerAsync();
            } catch (Exception ex)
            {
                MessageView.Show(ex.Message, "GovConnect error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                // With ImportPath null, a later Import throws instead of reading a file.
                ImportPath = null;
            }
            ValidateBASForm = new ValidateBASFormVM(this);
            BindForm();
            
            // Each lambda ignores the message payload and just calls the matching handler.
            Mediator.Register(x => NewBASPrelodge(), ViewModelMessages.RxNewBASPrelodge);
            Mediator.Register(x => RxBASLodge(), ViewModelMessages.RxLoadLodgement);
            Mediator.Register(x => RxBASEnd(), ViewModelMessages.RxBASEnd);
            
        }
        /// <summary>
        /// Reloads the lodge object, raises the Tabs notice and registers the top bar. When the
        /// instance type is "Prefill Response", it then imports the export at once, and any
        /// exception from Import is caught and dropped here.
        /// </summary>
        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
            InitBinding();
            if (_data.strInstanceType == "Prefill Response")
            {
                try
                {
                    Import();
                }
                catch (Exception ex)
                {

                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Raises a change notice only when the value actually changes, as IsPrelodge and IsLodge
        /// also do.
        /// </summary>
        public bool CanImport
        {
            get
            {
                return _canImport;
            }
            set
            {
                if (!(_canImport == value))
                {
                    _canImport = value;
                    OnPropertyChanged("CanImport");
                }
            }
        }
        #region Modify

        private string _TTMsgImportButton;
        /// <summary>
        /// Volatile so that the polling thread sees the write made by StopWork.
        /// </summary>
        private volatile bool _shouldStop;

        /// <summary>
        /// The getter ignores _TTMsgImportButton and reads the file's write time on every call. The
        /// setter only stores the value and raises the notice, so assigning "" makes bindings read
        /// the getter again. Example: a file written at 10:05 with LastImport at 10:00 gives the
        /// new-file text and sets the colour field directly.
        /// </summary>
        public string TTMsgImportButton
        {
            get
            {
                String MessageText = "";

                FileInfo Importinfo = new FileInfo(this.ImportPath);
                // LastImport starts at DateTime.MinValue, so any existing file counts as newer
                // until the first successful import.
                if (Importinfo.LastWriteTime > LastImport)
                {
                    MessageText = "New RA BAS created: " + Importinfo.LastWriteTime;
                    this._colorImportButton = "LightYellow";
                }
                else
                {
                    MessageText = string.Format("RA BAS file ({0}) had been imported at {1}", Importinfo.LastWriteTime, LastImport);
                }

                return MessageText;
            }
            set
            {
                _TTMsgImportButton = value;
                OnPropertyChanged("TTMsgImportButton");
            }
        }

        /// <summary>
        /// Stays DateTime.MinValue until Import succeeds. Import uses that value to skip the
        /// unchanged-file check and to choose between the imported and updated messages.
        /// </summary>
        private DateTime _LastImport;

        public DateTime LastImport
        {
            get { return _LastImport; }
            set { _LastImport = value; }
        }

        /// <summary>
        /// The RPGovtGenId value at the last import. The unchanged-file check needs both the same
        /// write time and this same id, so a new prefill report lets the same file be imported
        /// again.
        /// </summary>
        private string _LastPrefillReportId;

        public string LastPrefillReportId
        {
            get { return _LastPrefillReportId; }
            set { _LastPrefillReportId = value; }
        }

        /// <summary>
        /// Volatile because the polling thread reads it; it is null after the constructor's catch
        /// runs.
        /// </summary>
        private volatile string ImportPath;

        private volatile string _colorImportButton;

        public string ColorImportButton
        {
            get { return _colorImportButton; }
            set
            {
                _colorImportButton = value;
                OnPropertyChanged("ColorImportButton");
            }
        }

        /// <summary>
        /// Every 2000 ms, compares the export's write time with LastImport. A newer file turns the
        /// button LightYellow and assigns TTMsgImportButton so its tooltip is worked out again;
        /// otherwise the button goes Grey. The notices are raised from the worker thread.
        /// </summary>
        void ChangeColorThread(object sender, DoWorkEventArgs e)
        {
            while (!_shouldStop)
            {
                System.Threading.Thread.Sleep(2000);
                FileInfo Importinfo = new FileInfo(this.ImportPath);
                if (Importinfo.LastWriteTime > LastImport)
                {
                    ColorImportButton = "LightYellow";
                    TTMsgImportButton = "";
                }
                else
                {
                    ColorImportButton = "Grey";
                }
            }
        }

        /// <summary>
        /// The loop tests the flag only after each sleep, so one more pass can run after this call.
        /// </summary>
        private void StopWork()
        {
            _shouldStop = true;
        }

        #endregion  
        public bool IsPrelodge
        {
            get
            {
                return _isPrelodge;
            }
            set
            {
                if (!(_isPrelodge == value))
                {
                    _isPrelodge = value;
                    OnPropertyChanged("IsPrelodge");
                }
            }
        }
        public bool IsLodge
        {
            get
            {
                return _isLodge;
            }
            set
            {
                if (!(_isLodge == value))
                {
                    _isLodge = value;
                    OnPropertyChanged("IsLodge");
                }
            }
        }
        private TabProxy _tabProxySelected;

        /// <summary>
        /// Has no change notice; it is set on every tab move.
        /// </summary>
        public TabProxy TabProxySelected
        {
            get { return _tabProxySelected; }
            set { _tabProxySelected = value; }
        }

        /// <summary>
        /// Records the current tab and fetches the lodge object again. Once the status is not "DSP"
        /// and the report is not a revision, all three actions are disabled; this handler never
        /// enables them again, which only NewBASPrelodge does.
        /// </summary>
        private void TabSelect_CurrentChanged(object sender, EventArgs e)
        {
            TabProxySelected = Tabs.CurrentItem as TabProxy;

            _data = FactoryLodgeObj.GetLodgeObj();
            if (_data.rep.RepProcessStatus.Value != "DSP" && !IsRevision())
            {
                IsPrelodge = false;
                IsLodge = false;
                CanImport = false;
            }
        }

        /// <summary>
        /// Notifies only on a new reference. BindForm attaches the CurrentChanged handler to each
        /// new view it assigns here.
        /// </summary>
        public ICollectionView Tabs
        {
            get
            {
                return _tabs;
            }
            set
            {
                if (!ReferenceEquals(_tabs, value))
                {
                    _tabs = value;
                    OnPropertyChanged("Tabs");
                }
            }
        }

        #endregion

        #region Commands

        private DelegateCommand sendLodgeCommand;
        private DelegateCommand sendPrelodgeCommand;
        private DelegateCommand importCommand;
        private DelegateCommand printCommand;
        private DelegateCommand logoutCommand;

        /// <summary>
        /// Each command is created on first read and the same instance is returned after that, as
        /// with the other commands below.
        /// </summary>
        public ICommand SendPrelodgeCommand
        {
            get
            {

                if (sendPrelodgeCommand == null)
                {
                    sendPrelodgeCommand = new DelegateCommand(SendPrelodge);
                }
                return sendPrelodgeCommand;
            }
        }

        /// <summary>
        /// Print checks only that _controls exists, not what it holds. So after this call printing
        /// still works, but before any AddUI call it does nothing.
        /// </summary>
        public void ClearUI()
        {
            if (_controls != null)
            {
                _controls.Clear();
            }
        }

        public ICommand SendLodgeCommand
        {
            get
            {
                if (sendLodgeCommand == null)
                {
                    sendLodgeCommand = new DelegateCommand(SendLodge);
                }
                return sendLodgeCommand;
            }
        }
        #region Print

        public ICommand PrintCommand
        {
            get
            {

                if (printCommand == null)
                {
                    printCommand = new DelegateCommand(Print);
                }
                return printCommand;
            }
        }
        public ICommand ImportCommand
        {
            get
            {
                if (importCommand == null)
                {
                    importCommand = new DelegateCommand(Import);
                }
                return importCommand;
            }
        }

        public void Logout()
        {
            // Broadcasts ExitCommand, whose logout dialog decides, to the mediator's colleagues with a null payload.
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        public ICommand LogoutCommand
        {
            get
            {
                if (logoutCommand == null)
                {
                    logoutCommand = new DelegateCommand(Logout);
                }
                return logoutCommand;
            }
        }

        /// <summary>
        /// Signals EvalLodge first, then stops at once unless the lodge object's status is "DSP".
        /// The null-path exception is thrown outside the try below, so it reaches the caller rather
        /// than the error box.
        /// </summary>
        public void Import()
        {
            // Check BAS State - Need validate BAS
            ParentController.BASChanged(BAS_Fsm.EvalLodge);
            LodgeObj merge = FactoryLodgeObj.GetLodgeObj();
            if ((null != merge) && merge.rep.RepProcessStatus.Value != "DSP")
            {
                return;
            }
            if (null == ImportPath)
                throw new Exception("RA BAS file is invalid, cannot import RA data.");
            try
            {
                String path = ImportPath;
                String sMessage = null;

                // Check file not change
                if (LastImport != DateTime.MinValue)
                {
                    try
                    {
                        FileInfo info = new System.IO.FileInfo(path);
                        if (info.LastWriteTime <= LastImport && LastPrefillReportId == merge.rp.RPGovtGenId.Value)
                        {
                            MessageView.Show("No changes to imported Pelvetro Accounts BAS figures. Please go back to Pelvetro Accounts and lodge your BAS again. ", "GovConnect warning", MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }

                if (null != merge)
                {
                    // "Simpler" is used only when the registry key is absent; when the key exists,
                    // its BASType value is used as read.
                    String BASTypeImport = "Simpler";
                    RegistryKey rkSoftware = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Pelvetro\GovConn");
                    if (rkSoftware != null)
                    {
                        BASTypeImport = Convert.ToString(rkSoftware.GetValue("BASType"));
                        rkSoftware.Close();
                    }
                    // ImportQB reports success or failure and may fill sMessage with warning or
                    // error text for the boxes below.
                    if (merge.ImportQB(path, out sMessage, BASTypeImport))
                    {
                        if (null != sMessage)
                        {
                            MessageView.Show(sMessage, "GovConnect warning", MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                        }
                        ParentController.BASChanged(BAS_Fsm.EvalLodge);
                        if (LastImport == DateTime.MinValue)
                        {
                            MessageView.Show("Pelvetro Accounts IAS/BAS figures successfully imported.", "GovConnect", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
                        }
                        else
                        {
                            MessageView.Show("Pelvetro Accounts IAS/BAS figures updated successfully. ", "GovConnect", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
                        }
                        // Save Import
                        ParentController.ValidateCurrent();
                        FileInfo info = new System.IO.FileInfo(path);
                        LastImport = info.LastWriteTime;
                        LastPrefillReportId = merge.rp.RPGovtGenId.Value;
                        ColorImportButton = "Grey";
                        TTMsgImportButton = "";

                    }
                    else
                    {
                        if (null == sMessage)
                        {
                            // Gives the error box some text when ImportQB failed without filling
                            // sMessage.
                            sMessage = "Data importing error";
                        }
                        MessageView.Show(sMessage, "GovConnect error", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                    }
                }
            }

            catch (Exception ex)
            {
                MessageView.Show(ex.Message, "GovConnect error", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
            }
        }

        /// <summary>
        /// Built once on first read and shared by every instance. It holds nine names, one more
        /// than its starting capacity, and List grows to fit them.
        /// </summary>
        public static IList<string> PageNames
        {
            get
            {
                if (_pageNames == null)
                {
                    _pageNames = new List<string>(8);
                    _pageNames.Add("ReportDetails");
                    _pageNames.Add("GST");
                    _pageNames.Add("FBT");
                    _pageNames.Add("Paygw");
                    _pageNames.Add("Paygi");
                    _pageNames.Add("Intermediary");
                    _pageNames.Add("PayOrRefund");

                    _pageNames.Add("Government");
                    _pageNames.Add("Organisation");
                }
                return _pageNames;
            }
        }

        /// <summary>
        /// Measures within 720 by 800 and then arranges by view type. GSTForm gets a fixed 720 by
        /// 475 and PaygIncome 720 by 245. PaygW gets its desired height plus 45, Summary plus 125,
        /// and any other view plus 15, so a PaygW wanting 300 is arranged at 345. Any layout
        /// exception is caught and dropped.
        /// </summary>
        public void AddjustSize(FrameworkElement ui)
        {
            try
            {
                Size s = new Size(720, 800);

                ui.Measure(s);
                if (ui is Views.GSTForm)
                {
                    ui.Arrange(new Rect(new Size(720, 475)));
                }
                else if (ui is Views.PaygIncome)
                {
                    ui.Arrange(new Rect(new Size(720, 245)));
                }
                else if (ui is Views.PaygW)
                {
                    ui.Arrange(new Rect(new Size(ui.DesiredSize.Width, ui.DesiredSize.Height + 45)));
                }
                else if (ui is Views.Summary)
                {
                    ui.Arrange(new Rect(new Size(ui.DesiredSize.Width, ui.DesiredSize.Height + 125)));
                }
                else
                {
                    ui.Arrange(new Rect(new Size(ui.DesiredSize.Width, ui.DesiredSize.Height + 15)));
                }
                ui.UpdateLayout();
            }
            catch (Exception e)
            {

            }
        }
        /// <summary>
        /// Pages go in a fixed order: report details, GST, FBT, PAYG withholding, PAYG income,
        /// intermediary, summary, government and organisation. Only sections whose bExist is set
        /// are added, except report details, summary and organisation, which are always added. The
        /// intermediary page also needs IsIntermediaryChecked.
        /// </summary>
        public void Print()
        {
            if (_controls != null)
            {
                IList<FrameworkElement> pageList = new List<FrameworkElement>(8);

                LodgeObj merge = FactoryLodgeObj.GetLodgeObj();
                ReportDetails ui = new ReportDetails();
                AddjustSize(ui);
                pageList.Add(ui);

                // With status "DSP" the plain GST form is printed. Otherwise "0" adds the plain
                // form, and the option checks take the first digit found in order 1, 2, 3, so "12"
                // prints only GST1 and "0" prints only the plain form.
                if (merge.gst.bExist)
                {
                    if (merge.rep.RepProcessStatus.Value == "DSP")
                    {
                        GSTForm gstform = new GSTForm();
                        AddjustSize(gstform);
                        pageList.Add(gstform);
                    }
                    else
                    {
                        if (merge.gst.GSTSelRepOpt.Value == "0")
                        {
                            GSTForm gstform = new GSTForm();
                            AddjustSize(gstform);
                            pageList.Add(gstform);
                        }
                        if (merge.gst.GSTSelRepOpt.Value.Contains("1"))
                        {
                            GST1 gst1 = new GST1();
                            AddjustSize(gst1);
                            pageList.Add(gst1);
                        }
                        else if (merge.gst.GSTSelRepOpt.Value.Contains("2"))
                        {
                            GSTOption2 gst2 = new GSTOption2();
                            AddjustSize(gst2);
                            pageList.Add(gst2);
                        }
                        else if (merge.gst.GSTSelRepOpt.Value.Contains("3"))
                        {
                            GSTOption3 gst3 = new GSTOption3();
                            AddjustSize(gst3);
                            pageList.Add(gst3);
                        }
                    }

                }
                if (merge.fbt.bExist)
                {
                    FBTForm fbt1 = new FBTForm();
                    AddjustSize(fbt1);
                    pageList.Add(fbt1);
                }
                if (merge.paygw.bExist)
                {
                    PaygW paygw = new PaygW();
                    AddjustSize(paygw);
                    pageList.Add(paygw);
                }
                if (merge.paygi.bExist)
                {
                    PaygIncome paygi = new PaygIncome();
                    AddjustSize(paygi);
                    pageList.Add(paygi);
                }
                if (merge.intm.bExist && AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked)
                {
                    IntermediaryUserControl intm1 = new IntermediaryUserControl();
                    AddjustSize(intm1);
                    pageList.Add(intm1);
                }

                Summary summaryform = new Summary();
                AddjustSize(summaryform);
                pageList.Add(summaryform);

                if (merge.ga.bExist)
                {
                    GovernmentUserControl GovernmentForm = new GovernmentUserControl();
                    AddjustSize(GovernmentForm);
                    pageList.Add(GovernmentForm);
                }
                OrganizationUserControl OrganizationForm = new OrganizationUserControl();
                AddjustSize(OrganizationForm);
                pageList.Add(OrganizationForm);
                Views.Printing.PrintManager.PrintPreview(pageList);
            }
        }

        #endregion

        #endregion

        #region Tasks

        /// <summary>
        /// Creates the dictionary on first use. A repeated name replaces the earlier control.
        /// </summary>
        public void AddUI(string name, FrameworkElement ui)
        {
            if (_controls == null)
            {
                _controls = new System.Collections.Generic.Dictionary<string, FrameworkElement>(8);
            }
            _controls[name] = ui;
        }

        private IDictionary<string, FrameworkElement> _controls;

        /// <summary>
        /// Asks for the declaration page only when ParentController.Validate passes. Otherwise it moves the tab
        /// view to the index from FactoryBASTabs.GetErrorIndex, and -1 leaves the tab unchanged.
        /// </summary>
        public void SendPrelodge()
        {
            if (ParentController.Validate() == true)
            {
                Mediator.NotifyColleagues(ViewModelMessages.ShowDeclarationPage, null);
            }
            else
            {
                int iIndex = FactoryBASTabs.GetErrorIndex();
                if (iIndex != -1)
                    Tabs.MoveCurrentToPosition(iIndex);
            }
        }


        /// <summary>
        /// Same flow as SendPrelodge, except a passing validation sends ShowLodgeResponsePage.
        /// </summary>
        public void SendLodge()
        {
            if (ParentController.Validate() == true)
            {
                Mediator.NotifyColleagues(ViewModelMessages.ShowLodgeResponsePage, null);
            }
            else
            {
                int iIndex = FactoryBASTabs.GetErrorIndex();
                if (iIndex != -1)
                    Tabs.MoveCurrentToPosition(iIndex);
            }
        }

        private void SetPrefillSummary()
        {
            FactorySummaryTabs.IsSummary = true;
        }
        /// <summary>
        /// Raising "Tabs" makes bindings read the current view again after load.
        /// </summary>
        private void InitBinding()
        {
            _data = FactoryLodgeObj.GetLodgeObj();
           
            OnPropertyChanged("Tabs");
            FactoryTopBars.Register(TopBarTag.BASTopBar);
        }
        /// <summary>
        /// Clears the tab holder list before building a fresh tab list and registering it under
        /// ViewTag.BASForm. Each call creates a new default view, and only that new view gets the
        /// CurrentChanged handler.
        /// </summary>
        public void BindForm()
        {
            _data = FactoryLodgeObj.GetLodgeObj();

            SetPrefillSummary();

            KeeperTabs.TabHolderList = null;
            TabList = FactoryBASTabs.GetTabList();
            KeeperTabs.Make();
            KeeperTabs.Register(ViewTag.BASForm, TabList);
            Tabs = CollectionViewSource.GetDefaultView(TabList);
            Tabs.CurrentChanged += new EventHandler(TabSelect_CurrentChanged);
        }

        /// <summary>
        /// True only when the indicator exists and its value is exactly the string "true".
        /// </summary>
        private bool IsRevision()
        {
            return (_data.rep.RepRevisionInd.bExist && _data.rep.RepRevisionInd.Value == "true");
        }
        /// <summary>
        /// Restores the starting flags, then clears them using _data as it was before BindForm
        /// below fetches it again. Only after that does it rebuild the tabs and move the controller
        /// to Prelodge.
        /// </summary>
        public void NewBASPrelodge()
        {
            IsLodge = false;
            IsPrelodge = true;
            CanImport = true;

            if (_data.rep.RepProcessStatus.Value != "DSP" && !IsRevision())
            {
                IsPrelodge = false;
                IsLodge = false;
                CanImport = false;
            }
            
            BindForm();
            ParentController.BASChanged(BAS_Fsm.Prelodge);
        }
        /// <summary>
        /// Sets IsLodge only; IsPrelodge and CanImport keep their values.
        /// </summary>
        public void RxBASLodge()
        {
            IsLodge = true;
            ParentController.BASChanged(BAS_Fsm.Lodge);
        }
        /// <summary>
        /// Unlike the tab-change and new-prelodge checks, this one ignores the revision indicator
        /// and clears the flags whenever the status is not "DSP".
        /// </summary>
        public void RxBASEnd()
        {
            if (_data.rep.RepProcessStatus.Value != "DSP")
            {
                IsPrelodge = false;
                IsLodge = false;
                CanImport = false;
            }
            ParentController.BASChanged(BAS_Fsm.LodgeEnded);
        }

        #endregion

        /// <summary>
        /// Always returns the shared Mediator.Instance, so every registration and notice here goes
        /// through one mediator.
        /// </summary>
        public Mediator Mediator
        {
            get
            {
                return Mediator.Instance;
            }
        }

        private ICommand _aboutCommand;

        /// <summary>
        /// Created on first read; the command parameter is ignored.
        /// </summary>
        public ICommand AboutCommand
        {
            get
            {
                return _aboutCommand == null
                    ? (_aboutCommand = new RelayCommand(p => About()))
                    : _aboutCommand;
            }
        }

        private void About()
        {
            // ShowDialog blocks until the about window is closed.
            Window aboutView = new AboutView();
            aboutView.DataContext = new AboutViewModel();
            aboutView.ShowDialog();
            return;
        }

        #region private
        /// <summary>
        /// Replaced on every BindForm call; Tabs wraps the current list.
        /// </summary>
        public System.Collections.Generic.List<Models.TabProxy> TabList;

        public ICollectionView _tabs;
        private static IList<string> _pageNames;
        #endregion
    }
}
