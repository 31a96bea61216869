/*
 * Lets a tester choose a conformance test case for an ABN and pre-fills the list request from it.
 * Setting Abn reloads the matching cases from the XML file named by the TestCases setting, which
 * is loaded once and cached. SelectCase makes one case current and shows the OK button. The
 * read-only properties mirror the selected case for binding. OK runs NextPage, which may redirect
 * the prefill and prelodge file paths, copies the case into the shared list-request and AusKey
 * view models, and then sends ShowListRequestPage through the mediator; Exit sends ExitCommand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Xml.Linq;

using Helper.Commands;
using Helper.Common;

using Views;
using BasViewModels.Factories;

using Models;

namespace BasViewModels
{
    internal class ConformanceTestViewModel : ViewModelBase
    {
        #region Local properties

        private bool _isOkVisible;
        private string _abn;
        /// <summary>
        /// Parsed test-case file, loaded on the first ChooseCases and reused afterwards; it stays
        /// null if loading fails, so the next ABN change tries again.
        /// </summary>
        private XDocument _document;
        private RelayCommand _okCommand;
        private RelayCommand _exitCommand;
        private RelayCommand _selectedCommand;
        private TestCase _testCase;
        /// <summary>
        /// The same collection instance is cleared and refilled rather than replaced, so bindings
        /// keep pointing at one object.
        /// </summary>
        private ObservableCollection<TestCase> _cases = new ObservableCollection<TestCase>();

        #endregion local properties

        #region Commands

        public ICommand SelectedCommand
        {
            get
            {
                if (_selectedCommand == null)
                    _selectedCommand = new RelayCommand(SelectCase);
                return _selectedCommand;
            }
        }

        public ICommand OkCommand
        {
            get
            {
                if (_okCommand == null)
                    _okCommand = new RelayCommand(p => this.NextPage());
                return _okCommand;
            }
        }

        public ICommand ExitCommand
        {
            get
            {
                if (_exitCommand == null)
                    _exitCommand = new RelayCommand(p => this.Exit());
                return _exitCommand;
            }
        }

        #endregion Commands

        #region Handlers

        /// <summary>
        /// Every step reads SelectedTestCase, so a case must be selected before OK is used.
        /// </summary>
        private void NextPage()
        {
            // The configured prefill response, taken from the program's folder when relative.
            string prefillPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["QA_Prefill_Response_Path"] ?? "");
            bool isOffline = false;
            // TryParse yields false when the setting is missing or not a boolean, so offline mode
            // is off by default.
            bool.TryParse(ConfigurationManager.AppSettings["QA_Offline"], out isOffline);
            if (isOffline)
            {
                string folder = Path.GetDirectoryName(prefillPath);
                // With a response path in folder D and case "T1", the file looked for is
                // D\T1.01_Prefill_Response.xml; if it is absent, a message is shown and nothing
                // else changes.
                string fileName = folder + "\\" + SelectedTestCase.Case + ".01_Prefill_Response.xml";
                if (!File.Exists(fileName))
                {
                    MessageBox.Show(fileName, "File not exist");
                    return;
                }
                // The chosen file, in whose folder the preload step below looks.
                prefillPath = fileName;
            }

            bool isPreload = false;
            bool.TryParse(ConfigurationManager.AppSettings["QA_Preload"], out isPreload);
            if (isPreload)
            {
                // The prelodge request is looked for in the folder of the prefill response path,
                // which the offline step may just have set.
                string folder = Path.GetDirectoryName(prefillPath);
                string fileName = folder + "\\" + SelectedTestCase.Case + ".01_Prelodge_Request.xml";
                if (!File.Exists(fileName))
                {
                    MessageBox.Show(fileName, "File not exist");
                    return;
                }
                LodgeRequestViewModel.PrelodgeRequestPath = fileName;
            }

            try
            {
                // DateTime.Parse follows the current culture; on failure the message is shown and
                // the method stops, with the criteria, AusKey values, Abn and Tfn untouched.
                ListRequestModelFactory.ListRequestViewModel.StartDate = DateTime.Parse(SelectedTestCase.StartDate);
                ListRequestModelFactory.ListRequestViewModel.EndDate = DateTime.Parse(SelectedTestCase.EndDate);
            }
            catch (Exception ex)
            {
                MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: An error occured during Date parsing", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                return;
            }

            // A null, empty or unrecognised criterion falls back to All; only one check flag is
            // set here, and the others are not cleared.
            switch (SelectedTestCase.SearchCriteria)
            {
                case "All":
                    ListRequestModelFactory.ListRequestViewModel.IsAllChecked = true;
                    break;
                case "Unlodged":
                    ListRequestModelFactory.ListRequestViewModel.IsUnlodgedChecked = true;
                    break;
                case "Historical":
                    ListRequestModelFactory.ListRequestViewModel.IsHistoryChecked = true;
                    break;
                default:
                    ListRequestModelFactory.ListRequestViewModel.IsAllChecked = true;
                    break;
            }

            // A non-empty intermediary selects intermediary mode with the case's TAN, or empty
            // when it has none; otherwise both are reset.
            if (!string.IsNullOrEmpty(SelectedTestCase.Intermediary))
            {
                AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked = true;
                AusKeyModelFactory.AusKeyViewModel.Tan = !string.IsNullOrEmpty(SelectedTestCase.Tan) ? SelectedTestCase.Tan : string.Empty;
            }
            else
            {
                AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked = false;
                AusKeyModelFactory.AusKeyViewModel.Tan = string.Empty;
            }

            // Set after the intermediary choice, whose setter clears them. Tfn is cleared so that
            // the list request is driven by the case's payer ABN alone.
            ListRequestModelFactory.ListRequestViewModel.Abn = SelectedTestCase.Payer;
            ListRequestModelFactory.ListRequestViewModel.Tfn = "";

            // Sent last, so the list-request screen sees every value filled in above.
            Mediator.NotifyColleagues(ViewModelMessages.ShowListRequestPage, null);
        }

        private void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        private void SelectCase(object testCase)
        {
            // A parameter that is not a TestCase throws on the cast.
            SelectedTestCase = (TestCase)testCase;
            IsOkVisible = true;
        }

        #endregion Handlers

        #region Properties

        public bool IsOkVisible
        {
            get { return _isOkVisible; }
            set { if (_isOkVisible != value) { _isOkVisible = value; OnPropertyChanged("IsOkVisible"); } }
        }

        /// <summary>
        /// Read straight from SelectedTestCase; the setter below raises a change for each of these
        /// so bindings refresh together.
        /// </summary>
        public string TestCase
        {
            get { return SelectedTestCase.Case; }
        }

        public string TestName
        {
            get { return SelectedTestCase.Name; }
        }

        public string Service
        {
            get { return SelectedTestCase.Service; }
        }

        public string Purpose
        {
            get { return SelectedTestCase.Purpose; }
        }

        public string Credential
        {
            get { return SelectedTestCase.Credential; }
        }

        public string Din
        {
            get { return SelectedTestCase.Din; }
        }

        public string Tan
        {
            get { return SelectedTestCase.Tan; }
        }

        public string Keyword
        {
            get { return SelectedTestCase.Keyword; }
        }

        public bool IsDinVisible
        {
            get { return SelectedTestCase.IsDinVisible; }
        }

        public bool IsTanVisible
        {
            get { return SelectedTestCase.IsTanVisible; }
        }

        public bool IsDetailsVisible
        {
            // Details show only when cases are loaded and one is selected.
            get { return _cases != null && _cases.Count > 0 && SelectedTestCase != null; }
        }

        public ObservableCollection<TestCase> TestCases
        {
            get { return _cases; }
            set { if (_cases != value) { _cases = value; OnPropertyChanged("TestCases"); } }
        }

        public TestCase SelectedTestCase
        {
            get { return _testCase; }
            set
            {
                // One assignment refreshes the whole detail panel, because every mirrored property
                // and IsDetailsVisible are raised here.
                if (_testCase != value)
                {
                    _testCase = value;
                    OnPropertyChanged("SelectedTestCase");
                    OnPropertyChanged("TestCase");
                    OnPropertyChanged("TestName");
                    OnPropertyChanged("Service");
                    OnPropertyChanged("Purpose");
                    OnPropertyChanged("Credential");
                    OnPropertyChanged("Din");
                    OnPropertyChanged("Tan");
                    OnPropertyChanged("Keyword");
                    OnPropertyChanged("IsDinVisible");
                    OnPropertyChanged("IsTanVisible");
                    OnPropertyChanged("IsDetailsVisible");
                }
            }
        }

        public string Abn
        {
            get { return _abn; }
            set
            {
                if (_abn != value)
                {
                    _abn = value;
                    ChooseCases();
                    // Hides OK; SelectedTestCase keeps its previous value.
                    IsOkVisible = false;
                }
            }
        }

        #endregion Properties

        #region Event Handlers

        /// <summary>
        /// Registers the navigation top bar and records this page as the toolbar's last visual,
        /// which BASNavViewModel.Print previews.
        /// </summary>
        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            FactoryTopBars.Register(TopBarTag.NavTopBar);
            ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
        }

        #endregion

        /// <summary>
        /// Clears the list first, so a failed load or query leaves it empty or partly filled, never
        /// stale from the previous ABN.
        /// </summary>
        private void ChooseCases()
        {
            _cases.Clear();
            if (_document == null)
            {
                try
                {
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["TestCases"]);
                    _document = XDocument.Load(path);
                }
                catch (Exception)
                {
                    return;
                }
            }

            try
            {
                // Picks the Suite elements under any Tests element whose Abn child equals _abn; a
                // Suite without an Abn throws on .Value, which is caught below.
                IEnumerable<XElement> suites = _document.Descendants("Tests")
                    .Select(item => item)
                    .Elements("Suite")
                    .Where(item => item.Element("Abn").Value == _abn);

                // Each field comes from the first descendant with that name, and a missing one
                // makes First throw. Because the query is deferred, that happens inside the
                // foreach, after the earlier cases have already been added.
                IEnumerable<TestCase> cases = suites.Select(suite => new TestCase
                {
                    Case = suite.Descendants("Id").First().Value,
                    EndDate = suite.Descendants("EndDate").First().Value,
                    Intermediary = suite.Descendants("Intermediary").First().Value,
                    Name = suite.Descendants("Name").First().Value,
                    Payer = suite.Descendants("Payer").First().Value,
                    Purpose = suite.Descendants("Purpose").First().Value,
                    SearchCriteria = suite.Descendants("SearchCriteria").First().Value,
                    Service = suite.Descendants("Service").First().Value,
                    Credential = suite.Descendants("Credential").First().Value,
                    Din = suite.Descendants("DIN").First().Value,
                    Tan = suite.Descendants("TAN").First().Value,
                    Keyword = suite.Descendants("Keyword").First().Value,
                    StartDate = suite.Descendants("StartDate").First().Value
                });

                foreach (TestCase testCase in cases)
                {
                    _cases.Add(testCase);
                }
                // TestCases is raised explicitly because the collection was filled in place rather
                // than reassigned.
                OnPropertyChanged("TestCases");
                OnPropertyChanged("IsDetailsVisible");
            }
            catch (Exception ex)
            {
                // Errors only reach the console; the user sees whatever cases were added before
                // the failure.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Nothing loads until Abn is set.
        /// </summary>
        public ConformanceTestViewModel()
        {
        }
    }
}
