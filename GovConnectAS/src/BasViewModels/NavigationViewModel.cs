/*
 * Drives the whole request–response workflow for activity statements: it moves the WPF frame
 * between request, response and management pages, builds standard business document messages, and
 * sends them to the List, PreFill, PreLodge and Lodge services. Each Send method first loads a
 * business document from a file produced by a request view model. It then marks exactly one form
 * and one interaction as selected and points Responses at that kind's collection before calling
 * BeginSendRequest. BeginSendRequest builds the message on the UI thread and runs the WCF call on
 * a BackgroundWorker. EndRequest then updates the response entry, saves the returned document
 * under fixed file names, and may move on to the next page. Page changes requested through
 * Mediator messages are queued on the dispatcher, and state shared with other view models goes
 * through the static factory singletons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using BasViewModels.Factories;
using GuiBas;
using Microsoft.Win32;
using Models;
using Sbr.Core.Client.Windows.ViewModel;
using Views;
using Dradatix.Core.Forms;
using Sbr.Core.List;
using Sbr.Core.Lodge;
using Sbr.Core.PreFill;
using Sbr.Core.PreLodge;
using Sbr.Core.Services.Requester;
using Sbr.Core.Security;
using Sbr.Core.Services;
using Sbr.Core.Services.Model;
using Sbr.Core.Signing;
using Sbr.Core.Validation.Schema;
using Sbr.Windows.Client.Util;
using System.Configuration;
using Xbrl;
using System.Reflection;
using System.Dynamic;
using ABR.SecurityTokenManager;
using System.Xml;
using System.IO;
using Helper.Commands;
using Helper.Common;
using System.Collections.ObjectModel;
using Sbr.Core.PreLodge;
using Sbr.Core.PreFill;
using Sbr.Core.Security;
using Sbr.Core.Validation.Schema;
using Sbr.Core.Security;
using Sbr.Core.Services.Contracts;
using System.Windows;
using Sbr.Core.Lodge;
using Sbr.Core.Client.Windows.PelvetroData;


namespace BasViewModels
{
    using Sbr.Windows.Client.Util;
    using System.Reflection;

    public class NavigationViewModel : ViewModelBase
    {
        /// <summary>
        /// Last page URI sent to the frame; the Goto methods write this field directly rather than
        /// through SelectedPage.
        /// </summary>
        private Uri _selectedPage;
        /// <summary>
        /// Set only by LoadPage; every Goto method dereferences it inside its queued action, so
        /// LoadPage must run before any navigation message arrives.
        /// </summary>
        private NavigationService _navigationService;
        private string _frameTitle;
        private ICommand _exitCommand;
        private ServiceType _selectedService;
        private InteractionViewModel _selectedInteraction;
        private FormViewModel _selectedForm;
        private bool _schematronValidationRequest;
        private bool _xbrlValidationRequest;
        private bool _mtomRequest;
        private bool _validateMessageTypeResponse;
        private RelayCommand _sendListRequestCommand;
        private RelayCommand _sendPrefillRequestCommand;

        public NavigationService NAVIGATIONSERVICE
        {
            get
            {
                return _navigationService;
            }
        }

        public ToolBarViewModel ToolBar
        {
            get
            {
                return BasViewModels.Factories.ToolBarModelFactory.ToolBarViewModel;
            }
        }

        public string ProductTitle
        {
            get
            {
                // GetEntryAssembly can return null when the process was not started from a managed
                // executable; in that case the product part keeps whatever productName held from
                // an earlier call.
                Assembly assembly = Assembly.GetEntryAssembly();

                if (assembly != null)
                {
                    object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);

                    if (attributes != null && attributes.Length > 0)
                    {
                        productName = ((AssemblyProductAttribute)attributes[0]).Product;
                    }
                    // An attribute whose Product is null is turned into an empty string, so the
                    // title then starts with a lone space before the version.
                    if (string.IsNullOrEmpty(productName))
                    {
                        productName = string.Empty;
                    }
                }

                // Reads the executing assembly, which is the one containing this view model, so
                // the version can differ from the product's entry assembly.
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                return productName + " " + version.ToString();

            }
        }

        static string productVersion = string.Empty;
        /// <summary>
        /// Static, so the value found by one instance's ProductTitle is seen by every instance
        /// until it is overwritten.
        /// </summary>
        static string productName = string.Empty;
        /// <summary>
        /// Shared singleton that supplies the instance directory and the fixed request and response
        /// file names used by the Display methods and the disconnected list path.
        /// </summary>
        static BASInstance basInstance = BASInstance.Instance;

        public string FrameTitle
        {
            get
            {
                return _frameTitle;
            }
            set
            {
                if (_frameTitle != value)
                {
                    _frameTitle = value;
                    OnPropertyChanged("FrameTitle");
                }
            }
        }
        /// <summary>
        /// The setter stores the value without raising PropertyChanged, so bindings on SelectedPage
        /// do not refresh when it changes.
        /// </summary>
        public Uri SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                if (_selectedPage != value)
                {
                    _selectedPage = value;
                }
            }
        }

       

        /// <summary>
        /// Turns a relative URI string into a Uri and records it through Navigate; neither method
        /// calls the navigation service, so the frame does not move.
        /// </summary>
        public void OnNavigatedMessage(string uriString)
        {
            Navigate(new Uri(uriString, UriKind.Relative));
        }


        public void Navigate(Uri uri)
        {
            SelectedPage = uri;
        }

        private bool _isDocumentSelected = false;
        private bool _isMessageSelected = false;
        private bool _isExceptionSelected = false;
        private bool _isExceptionVisible = false;
        private bool _isResponseReceived = false;
        private bool _schemaValidationRequest = true;
        private bool _securityRequest = true;
        private string _statusMessage = "";

        /// <summary>
        /// _isDocumentSelected
        /// Created Date: Tuesday, September 1, 2009
        /// </summary>
        public bool IsDocumentSelected
        {
            get
            {
                return _isDocumentSelected;
            }
            set
            {
                if (_isDocumentSelected != value)
                {
                    _isDocumentSelected = value;
                    OnPropertyChanged("IsDocumentSelected");
                }
            }
        }

        /// <summary>
        /// _isMessageSelected
        /// Created Date: Tuesday, September 1, 2009
        /// </summary>
        public bool IsMessageSelected
        {
            get
            {
                return _isMessageSelected;
            }
            set
            {
                if (_isMessageSelected != value)
                {
                    _isMessageSelected = value;
                    OnPropertyChanged("IsMessageSelected");
                }
            }
        }

        /// <summary>
        /// _isExceptionSelected
        /// Created Date: Tuesday, September 1, 2009
        /// </summary>
        public bool IsExceptionSelected
        {
            get
            {
                return _isExceptionSelected;
            }
            set
            {
                if (_isExceptionSelected != value)
                {
                    _isExceptionSelected = value;
                    OnPropertyChanged("IsExceptionSelected");
                }
            }
        }

        /// <summary>
        /// _isExceptionVisible
        /// Created Date: Tuesday, September 1, 2009
        /// </summary>
        public bool IsExceptionVisible
        {
            get
            {
                return _isExceptionVisible;
            }
            set
            {
                if (_isExceptionVisible != value)
                {
                    _isExceptionVisible = value;
                    OnPropertyChanged("IsExceptionVisible");
                }
            }
        }


        /// <summary>
        /// Builds one FormViewModel per form in FormCollectionSingleton at construction time; forms
        /// added to that singleton later do not appear in Forms.
        /// </summary>
        public NavigationViewModel()
        {

            // The IsSelected flags that the Send methods set live on these wrapper objects, which
            // is why the list is built once and reused for every request.
            Forms = new ReadOnlyCollection<FormViewModel>(FormCollectionSingleton.Instance.Forms
                .Select(form => new FormViewModel(form)).ToList());
            BusinessDocuments = new ObservableCollection<BusinessDocumentViewModel>();
            Responses = new ObservableCollection<ResponseViewModel>();

            // One response collection per service kind; each Send method aliases Responses to its
            // own collection, so results of different kinds do not mix.
            TheListResponses = new ObservableCollection<ResponseViewModel>();
            ThePrefillResponses = new ObservableCollection<ResponseViewModel>();
            ThePrelodgeResponses = new ObservableCollection<ResponseViewModel>();
            TheLodgeResponses = new ObservableCollection<ResponseViewModel>();

            // Each message name maps to one Goto method and the message argument is ignored; if a
            // message is sent before LoadPage, the queued navigation fails because
            // _navigationService is still null.
            Mediator.Register(x => GotoAusKeyPage(), ViewModelMessages.ShowAuskeyPage);
            Mediator.Register(x => GotoPrelodgeResponsePage(), ViewModelMessages.ShowPrelodgeResponsePage);
            Mediator.Register(x => GotoLodgeResponsePage(), ViewModelMessages.ShowLodgeResponsePage);
            Mediator.Register(x => GotoDeclarationPage(), ViewModelMessages.ShowDeclarationPage);
            Mediator.Register(x => GotoHistoryResponsePage(), ViewModelMessages.ShowHistoryResponsePage);
            Mediator.Register(x => GotoLodgeRequestPage(), ViewModelMessages.ShowLodgeRequestPage);
            Mediator.Register(x => GotoPrefillResponsePage(), ViewModelMessages.ShowPrefillResponsePage);
            Mediator.Register(x => GotoPrefillRequestPage(), ViewModelMessages.ShowPrefillRequestPage);
            Mediator.Register(x => GotoListResponsePage(), ViewModelMessages.ShowListResponsePage);
            Mediator.Register(x => GotoListRequestPage(), ViewModelMessages.ShowListRequestPage);
            Mediator.Register(x => GotoConformanceTestPage(), ViewModelMessages.ShowConformanceTestPage);
            // ShowStartUpPage is registered only when the online check passes at construction
            // time; if it returns false, that message has no handler from this instance.
            if (PelvetroCredential.IsOnline())
                Mediator.Register(x => GotoStartUpPage(), ViewModelMessages.ShowStartUpPage);
            Mediator.Register(x => GotoAusKeyCompanyDetailsPage(), ViewModelMessages.ShowAusKeyCompanyDetailsPage);
            Mediator.Register(x => GotoLandingPage(), ViewModelMessages.ShowLandingPage);
            Mediator.Register(x => Exit(), ViewModelMessages.ExitCommand);
        }

        /// <summary>
        /// Stores the frame's navigation service and shows the first page; a null service leaves
        /// everything untouched, and a second call subscribes OnNavigated a second time.
        /// </summary>
        public void LoadPage(NavigationService navigationService)
        {

            _navigationService = navigationService;
            if (_navigationService != null)
            {
                _navigationService.Navigated += OnNavigated;
                // The online check picks the hosting start page, otherwise the plain start page;
                // this first navigation runs immediately rather than through the dispatcher.
                if (PelvetroCredential.IsOnline())
                    _selectedPage = new Uri("/Views/StartUpPageHost.xaml", UriKind.Relative);
                else
                    _selectedPage = new Uri("/Views/StartUpPage.xaml", UriKind.Relative);
                FrameTitle = "AusKey Management";
                _navigationService.Navigate(_selectedPage);
            }
        }

        /// <summary>
        /// After each navigation, drops the most recent back-journal entry whenever the sender's
        /// string form contains "AusKeyView".
        /// </summary>
        private void OnNavigated(object sender, NavigationEventArgs e)
        {

            if (sender.ToString().Contains("AusKeyView"))
            {
                _navigationService.RemoveBackEntry();
            }

        }

        #region Commands

        /// <summary>
        /// IsIntermediaryChecked is read inside the queued action, so its value at run time, not at
        /// call time, picks the agent or the plain declaration view.
        /// </summary>
        public void GotoDeclarationPage()
        {
            // BeginInvoke at Background priority queues the page change behind pending input and
            // rendering work, so the method returns before the frame moves.
            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked ? new Uri("/Views/AgentDeclarationView.xaml", UriKind.Relative) : new Uri("/Views/DeclarationView.xaml", UriKind.Relative);

                   FrameTitle = "Declaration";
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        public void GotoLodgeRequestPage()
        {
            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/BASFormView.xaml", UriKind.Relative);
                   FrameTitle = "Lodge";
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// In disconnected mode no list request is sent; the saved prefill response becomes the
        /// lodge form's document and the lodge page opens at once.
        /// </summary>
        public void GotoListRequestPage()
        {

            bool isDisconnected = false;
            // bool.TryParse ignores case, so "True" and "true" both enable disconnected mode,
            // while a missing or unparseable value such as "yes" leaves it false.
            bool.TryParse(ConfigurationManager.AppSettings["Disconnected"], out isDisconnected);

            if (isDisconnected)
            {
                // The intermediary details, as ListRequestDocument makes them on the connected path.
                IntermediaryModelFactory.IntermediaryViewModel.UpdateData();
                //Load Prefill
                var prefillFileName = basInstance.PrefillResponseFileName;
                // The SdkXbrlApiInstancesDir folder; a relative one (the shipped value is empty) is
                // taken from basInstance.InstanceDir, where DisplayPrefillResponse saves the file.
                var SdkXbrlApiInstancesDir = ConfigurationManager.AppSettings["SdkXbrlApiInstancesDir"] ?? "";
                var fileName = Path.Combine(basInstance.InstanceDir, SdkXbrlApiInstancesDir, prefillFileName);
                var viewmodel = LodgeRequestModelFactory.LodgeRequestViewModel;
                viewmodel.Document = fileName;
                // A prefill that could not be parsed has been reported; stay on this page.
                if (viewmodel.Data == null) return;

                // On to the form, as EndRequest goes after a clean prefill reply.
                PrefillResponseModelFactory.PrefillResponseViewModel.GoToPrelodgeRequestPage();
            }
            else
            {
                aDispatcher.BeginInvoke(
                   new Action(() =>
                   {
                       _selectedPage = new Uri("/Views/ListRequestView.xaml", UriKind.Relative);
                       FrameTitle = "List Request";
                       _navigationService.Navigate(_selectedPage);
                   }), System.Windows.Threading.DispatcherPriority.Background);
            }
        }

        /// <summary>
        /// Copies the ABN to the conformance test view model before the navigation is queued, so
        /// the page sees the value held at call time.
        /// </summary>
        public void GotoConformanceTestPage()
        {
            ConformanceTestModelFactory.ConformanceTestViewModel.Abn = AusKeyModelFactory.AusKeyViewModel.Abn;
            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/ConformanceTestView.xaml", UriKind.Relative);
                   FrameTitle = "Conformance Test";
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        public void GotoPrefillRequestPage()
        {

            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/PrefillRequestView.xaml", UriKind.Relative);
                   FrameTitle = "Prefill Request";
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Clears the previous list result, marks the list view as the receiver of the next list
        /// response, starts the request, and only then queues the page change.
        /// </summary>
        public void GotoListResponsePage()
        {

            ListResponseViewModel viewmodel = ListResponseModelFactory.ListResponseViewModel;
            viewmodel.ListResponse = new GuiBas.ListResponseViewModel();
            // These two flags must be set before SendListRequest, because DisplayListResponse
            // reads them in EndRequest to decide which view gets the saved list file.
            ListResponseModelFactory.IsSelected = true;
            HistoryResponseModelFactory.IsSelected = false;
            // The call returns as soon as the background worker starts; the page opens while the
            // request is still outstanding, and the view is filled when EndRequest runs.
            SendListRequest();

            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/ListResponseView.xaml", UriKind.Relative);
                   FrameTitle = "List Response";
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Neither start-page method sets FrameTitle, so the frame keeps whatever title was shown
        /// before.
        /// </summary>
        public void GotoStartUpPage()
        {

            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/StartUpPage.xaml", UriKind.Relative);
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        public void GotoStartUpPageHost()
        {

            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/StartUpPageHost.xaml", UriKind.Relative);
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        public void GotoAusKeyCompanyDetailsPage()
        {

            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/AusKeyCompanyDetailsView.xaml", UriKind.Relative);
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        public void GotoAusKeyPage()
        {

            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/AusKey.xaml", UriKind.Relative);
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Next is hidden before sending; EndRequest and DisplayPrelodgeResponse turn it back on
        /// only when a response document arrives and FactoryLodgeObj.Data is not null.
        /// </summary>
        public void GotoPrelodgeResponsePage()
        {

            PrelodgeResponseResultModelFactory.PrelodgeResponseResultViewModel.IsNextVisible = false;
            SendPrelodgeRequest();
            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/PrelodgeResponseResultView.xaml", UriKind.Relative);
                   FrameTitle = "Prelodge Response";
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Same order as the prelodge page: hide Next, start the lodge call in the background, then
        /// queue the result page.
        /// </summary>
        public void GotoLodgeResponsePage()
        {

            LodgeResponseResultModelFactory.LodgeResponseResultViewModel.IsNextVisible = false;
            SendLodgeRequest();
            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/LodgeResponseResultView.xaml", UriKind.Relative);
                   FrameTitle = "Lodge Response";
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Mirror of GotoListResponsePage with the flags reversed, so the same list response is
        /// saved and shown in the history view instead.
        /// </summary>
        public void GotoHistoryResponsePage()
        {

            ListResponseModelFactory.IsSelected = false;
            HistoryResponseModelFactory.IsSelected = true;
            HistoryResponseViewModel viewmodel = HistoryResponseModelFactory.HistoryResponseViewModel;
            viewmodel.ListResponse = new GuiBas.ListResponseViewModel();
            SendListRequest();

            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/HistoryResponseView.xaml", UriKind.Relative);
                   FrameTitle = "History Response";
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);

        }

        /// <summary>
        /// Hides Next, sends the prefill request, and queues the prefill result page; EndRequest
        /// may later jump straight on to the prelodge request page.
        /// </summary>
        public void GotoPrefillResponsePage()
        {

            PrefillResponseModelFactory.PrefillResponseViewModel.IsNextVisible = false;
            SendPrefillRequest();
            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/PrefillResponseView.xaml", UriKind.Relative);
                   FrameTitle = "Prefill Response";
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Hides Next on the landing page before the page is queued, so the page never shows it
        /// from an earlier visit.
        /// </summary>
        public void GotoLandingPage()
        {
            LandingPageFactory.LandingPageViewModel.NextVisibility = false;
            aDispatcher.BeginInvoke(
               new Action(() =>
               {
                   _selectedPage = new Uri("/Views/LandingPage.xaml", UriKind.Relative);
                   FrameTitle = "Land Page";
                   _navigationService.Navigate(_selectedPage);
               }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Created on first access and reused afterwards, so every binding shares one command
        /// instance.
        /// </summary>
        public ICommand ExitCommand
        {
            get
            {
                if (_exitCommand == null)
                {
                    _exitCommand = new DelegateCommand(Exit);
                }
                return _exitCommand;
            }
        }

        /// <summary>
        /// Shows the logout dialog modally; the browser window is closed and the application shut
        /// down only when the dialog returns true, so false or null keeps the app running.
        /// </summary>
        public void Exit()
        {
            LogoutView logoutView = new LogoutView();

            bool? result = logoutView.ShowDialog();
            if (result == true)
            {

                BrowserView.CloseWindow();
                Application.Current.Shutdown();
            }
        }



        /// <summary>
        /// These properties hand back the factory singletons, so every caller works with the same
        /// shared view model instance.
        /// </summary>
        public ListRequestViewModel ListRequest
        {
            get
            {
                return ListRequestModelFactory.ListRequestViewModel;
            }
        }

        public ListResponseViewModel ListResponse
        {
            get
            {
                return ListResponseModelFactory.ListResponseViewModel;
            }
        }

        public AusKeyViewModel AusKey
        {

            get
            {
                return AusKeyModelFactory.AusKeyViewModel;
            }
        }

        /// <summary>
        /// Raises PropertyChanged only when the value changes; EndRequest sets it to true after
        /// every successful response.
        /// </summary>
        public bool IsResponseReceived
        {
            get { return _isResponseReceived; }
            set
            {
                if (_isResponseReceived == value) return;
                _isResponseReceived = value;
                OnPropertyChanged("IsResponseReceived");
            }
        }

        /// <summary>
        /// The document is loaded first, so BeginSendRequest's BuildMessage picks up the prelodge
        /// request file just written by the lodge request view model.
        /// </summary>
        public void SendPrelodgeRequest()
        {
            AddPrelodgeInstanceDocument();
            if (BusinessDocuments.Count == 0)
                return;

            // Every form is cleared first because BeginSendRequest uses Single on IsSelected and
            // throws unless exactly one form is selected.
            foreach (FormViewModel viewModel in Forms)
            {
                FormViewModel form = viewModel;
                form.IsSelected = false;
            }
            // Only the first form named exactly "ATO Activity Statement" is used (note the break);
            // if none has that name, nothing is selected, and BeginSendRequest shows its error
            // dialog.
            foreach (FormViewModel formViewModel in Forms.Where(formViewModel => formViewModel.Form.Name == "ATO Activity Statement"))
            {
                formViewModel.IsSelected = true;
                foreach (InteractionViewModel viewModel in formViewModel.Interactions)
                {
                    InteractionViewModel interactionViewModel = viewModel;
                    interactionViewModel.IsSelected = false;
                }
                // DisplayName must match "as.prelodge" exactly, case included; the first match is
                // selected and the loop stops.
                foreach (InteractionViewModel interactionViewModel in formViewModel.Interactions.Where(interactionViewModel => interactionViewModel.DisplayName == "as.prelodge"))
                {
                    interactionViewModel.IsSelected = true;
                    break;
                }
                break;
            }
            // Responses becomes an alias for the prelodge collection, so clearing it and the
            // Insert in BeginSendRequest both act on ThePrelodgeResponses.
            Responses = ThePrelodgeResponses;
            Responses.Clear();
            BeginSendRequest();
        }

        /// <summary>
        /// Same selection sequence as SendPrelodgeRequest, but it uses the lodge request file and
        /// the interaction named "as.lodge", with results in TheLodgeResponses.
        /// </summary>
        public void SendLodgeRequest()
        {
            AddLodgeInstanceDocument();
            if (BusinessDocuments.Count == 0)
                return;

            foreach (FormViewModel viewModel in Forms)
            {
                FormViewModel form = viewModel;
                form.IsSelected = false;
            }
            foreach (FormViewModel formViewModel in Forms.Where(formViewModel => formViewModel.Form.Name == "ATO Activity Statement"))
            {
                formViewModel.IsSelected = true;
                foreach (InteractionViewModel viewModel in formViewModel.Interactions)
                {
                    InteractionViewModel interactionViewModel = viewModel;
                    interactionViewModel.IsSelected = false;
                }
                foreach (InteractionViewModel interactionViewModel in formViewModel.Interactions.Where(interactionViewModel => interactionViewModel.DisplayName == "as.lodge"))
                {
                    interactionViewModel.IsSelected = true;
                    break;
                }
                break;
            }
            Responses = TheLodgeResponses;
            Responses.Clear();
            BeginSendRequest();
        }


        /// <summary>
        /// Same selection sequence with the prefill request file and the interaction named
        /// "as.prefill", with results in ThePrefillResponses.
        /// </summary>
        public void SendPrefillRequest()
        {
            AddPrefillInstanceDocument();
            if (BusinessDocuments.Count == 0)
                return;

            foreach (FormViewModel viewModel in Forms)
            {
                FormViewModel form = viewModel;
                form.IsSelected = false;
            }
            foreach (FormViewModel formViewModel in Forms.Where(formViewModel => formViewModel.Form.Name == "ATO Activity Statement"))
            {
                formViewModel.IsSelected = true;
                foreach (InteractionViewModel viewModel in formViewModel.Interactions)
                {
                    InteractionViewModel interactionViewModel = viewModel;
                    interactionViewModel.IsSelected = false;
                }
                foreach (InteractionViewModel interactionViewModel in formViewModel.Interactions.Where(interactionViewModel => interactionViewModel.DisplayName == "as.prefill"))
                {
                    interactionViewModel.IsSelected = true;
                    break;
                }
                break;
            }
            Responses = ThePrefillResponses;
            Responses.Clear();
            BeginSendRequest();
        }

        /// <summary>
        /// Replaces BusinessDocuments with the single prelodge request document produced by the
        /// lodge request view model.
        /// </summary>
        private void AddPrelodgeInstanceDocument()
        {
            try
            {
                // Cleared first, so a file that fails to build or load leaves no document and
                // nothing is sent.
                BusinessDocuments.Clear();
                var instance = new XmlDocument();
                var fileName = LodgeRequestModelFactory.LodgeRequestViewModel.PrelodgeRequestDocument();
                instance.Load(fileName);
                // The entry keeps the file name, its last write time and the parsed root element;
                // BuildBusinessDocs later reads these through the view model's properties.
                BusinessDocuments.Add(new BusinessDocumentViewModel(fileName, System.IO.File.GetLastWriteTime(fileName), instance.DocumentElement));
            }
            catch (XmlException xmlException)
            {
                MessageView.Show(xmlException.Message, "Contoso SBR Client Errors: Xml Error in Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (IOException ioException)
            {
                MessageView.Show(ioException.Message, "Contoso SBR Client Errors: Error with Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception exception)
            {
                MessageView.Show(exception.Message, "Error in Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Same load-then-replace step for the lodge request document; an exception other than
        /// XmlException or IOException propagates to the caller.
        /// </summary>
        private void AddLodgeInstanceDocument()
        {
            try
            {
                BusinessDocuments.Clear();
                var instance = new XmlDocument();
                var fileName = LodgeRequestModelFactory.LodgeRequestViewModel.LodgeRequestDocument();
                instance.Load(fileName);
                BusinessDocuments.Add(new BusinessDocumentViewModel(fileName, System.IO.File.GetLastWriteTime(fileName), instance.DocumentElement));
            }
            catch (XmlException xmlException)
            {
                MessageView.Show(xmlException.Message, "Contoso SBR Client Errors: Xml Error in Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (IOException ioException)
            {
                MessageView.Show(ioException.Message, "Contoso SBR Client Errors: Error with Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Same load-then-replace step, but for the file produced by the prefill request view
        /// model.
        /// </summary>
        private void AddPrefillInstanceDocument()
        {
            try
            {
                BusinessDocuments.Clear();
                var instance = new XmlDocument();
                var fileName = PrefillRequestModelFactory.PrefillRequestViewModel.PrefillRequestDocument();
                instance.Load(fileName);
                BusinessDocuments.Add(new BusinessDocumentViewModel(fileName, System.IO.File.GetLastWriteTime(fileName), instance.DocumentElement));
            }
            catch (XmlException xmlException)
            {
                MessageView.Show(xmlException.Message, "Contoso SBR Client Errors: Xml Error in Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (IOException ioException)
            {
                MessageView.Show(ioException.Message, "Contoso SBR Client Errors: Error with Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// The list request uses the interaction named "as.List" with a capital L, and because the
        /// comparison is exact, another casing would not match.
        /// </summary>
        public void SendListRequest()
        {
            AddListInstanceDocument();
            if (BusinessDocuments.Count == 0)
                return;

            foreach (FormViewModel viewModel in Forms)
            {
                FormViewModel form = viewModel;
                form.IsSelected = false;
            }
            foreach (FormViewModel formViewModel in Forms.Where(formViewModel => formViewModel.Form.Name == "ATO Activity Statement"))
            {
                formViewModel.IsSelected = true;
                foreach (InteractionViewModel viewModel in formViewModel.Interactions)
                {
                    InteractionViewModel interactionViewModel = viewModel;
                    interactionViewModel.IsSelected = false;
                }
                foreach (InteractionViewModel interactionViewModel in formViewModel.Interactions.Where(interactionViewModel => interactionViewModel.DisplayName == "as.List"))
                {
                    interactionViewModel.IsSelected = true;
                    break;
                }
                break;
            }
            Responses = TheListResponses;
            Responses.Clear();
            BeginSendRequest();
        }

        #endregion Commands


        #region Public Properties

        /// <summary>
        /// Set once in the constructor; the collection itself is read-only, but each
        /// FormViewModel's selection state changes with every request.
        /// </summary>
        public ReadOnlyCollection<FormViewModel> Forms { get; private set; }
        public ObservableCollection<BusinessDocumentViewModel> BusinessDocuments { get; private set; }
        /// <summary>
        /// Has no change notification and is reassigned by each Send method, so it always points at
        /// whichever per-kind collection was used most recently.
        /// </summary>
        public ObservableCollection<ResponseViewModel> Responses
        {
            get;
            set;
        }

        public ObservableCollection<ResponseViewModel> TheListResponses { get; private set; }
        public ObservableCollection<ResponseViewModel> ThePrefillResponses { get; private set; }
        public ObservableCollection<ResponseViewModel> ThePrelodgeResponses { get; private set; }
        public ObservableCollection<ResponseViewModel> TheLodgeResponses { get; private set; }

        /// <summary>
        /// SelectedForm, SelectedService and SelectedInteraction are set by BeginSendRequest and
        /// then read by BuildHeader; their setters raise no PropertyChanged.
        /// </summary>
        public FormViewModel SelectedForm
        {
            get
            {
                return _selectedForm;
            }
            set
            {
                if (_selectedForm == value)
                {
                    return;
                }
                else
                {
                    _selectedForm = value;
                }
            }
        }

        public ServiceType SelectedService
        {
            get
            {
                return _selectedService;
            }
            set
            {
                if (_selectedService == value)
                {
                    return;
                }
                else
                {
                    _selectedService = value;
                }
            }
        }

        public InteractionViewModel SelectedInteraction
        {
            get
            {
                return _selectedInteraction;
            }
            set
            {
                if (_selectedInteraction == value)
                {
                    return;
                }
                else
                {
                    _selectedInteraction = value;
                }
            }
        }

        /// <summary>
        /// Unlike the selection flags above, these option setters raise PropertyChanged on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        public bool IsSchemaValidationRequest
        {
            get
            {
                return _schemaValidationRequest;
            }
            set
            {
                _schemaValidationRequest = value;
                OnPropertyChanged("IsSchemaValidationRequest");
            }
        }

        public bool IsSchematronValidationRequest
        {
            get
            {
                return _schematronValidationRequest;
            }
            set
            {
                _schematronValidationRequest = value;
                OnPropertyChanged("IsSchematronValidationRequest");
            }
        }

        public bool IsXbrlValidationRequest
        {
            get
            {
                return _xbrlValidationRequest;
            }
            set
            {
                _xbrlValidationRequest = value;
                OnPropertyChanged("IsXbrlValidationRequest");
            }
        }

        public bool IsSecurityRequest
        {
            get
            {
                return _securityRequest;
            }
            set
            {
                _securityRequest = value;
                OnPropertyChanged("IsSecurityRequest");
            }
        }

        public bool IsMtomRequest
        {
            get
            {
                return _mtomRequest;
            }
            set
            {
                _mtomRequest = value;
                OnPropertyChanged("IsMtomRequest");
            }
        }

        public bool IsValidateMessageTypeResponse
        {
            get
            {
                return _validateMessageTypeResponse;
            }
            set
            {
                _validateMessageTypeResponse = value;
                OnPropertyChanged("IsValidateMessageTypeResponse");
            }
        }

        #endregion Public Properties

        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
            set
            {
                _statusMessage = value;
                OnPropertyChanged("StatusMessage");
            }
        }

        /// <summary>
        /// Adds a chosen XML file to the existing documents without clearing them; a cancelled
        /// dialog does nothing, and load errors are reported in a message view.
        /// </summary>
        public void AddBusinessDocument()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog { Filter = "Xml Files (.xml)|*.xml" };
            if (openFileDialog.ShowDialog() == true)
            {
                try
                {
                    var instance = new XmlDocument();
                    instance.Load(openFileDialog.FileName);
                    BusinessDocuments.Add(new BusinessDocumentViewModel(openFileDialog.FileName, System.IO.File.GetLastWriteTime(openFileDialog.FileName), instance.DocumentElement));
                }
                catch (XmlException xmlException)
                {
                    MessageView.Show(xmlException.Message, "Contoso SBR Client Errors: Xml Error in Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                catch (IOException ioException)
                {
                    MessageView.Show(ioException.Message, "Contoso SBR Client Errors: Error with Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// Removes a document only when exactly one has IsSelected set. With none, or with more
        /// than one, nothing is removed.
        /// </summary>
        public void RemoveBusinessDocument()
        {
            var selected = BusinessDocuments.Where(businessDocument => businessDocument.IsSelected).ToList();
            if (selected.Count == 1)
                BusinessDocuments.Remove(selected[0]);
        }

        /// <summary>
        /// Lazily created once; the command parameter is ignored and each execution sends a fresh
        /// list request.
        /// </summary>
        public ICommand SendListRequestCommand
        {
            get
            {
                if (_sendListRequestCommand == null)
                {
                    _sendListRequestCommand = new RelayCommand(p => SendListRequest());
                }
                return _sendListRequestCommand;
            }
        }


        public ICommand SendPrefillRequestCommand
        {
            get
            {
                if (_sendPrefillRequestCommand == null)
                {
                    _sendPrefillRequestCommand = new RelayCommand(p => SendPrefillRequest());
                }
                return _sendPrefillRequestCommand;
            }
        }
 
        /// <summary>
        /// Builds the request on the UI thread, adds an outstanding entry at the top of Responses,
        /// and hands the service call to a BackgroundWorker whose completion EndRequest handles.
        /// </summary>
        public void BeginSendRequest()
        {

            try
            {
                // Each Single throws if the Send method's selection left zero or several items
                // marked; the exception is caught below and shown to the user.
                SelectedForm = Forms.Single(form => form.IsSelected);
                SelectedInteraction = SelectedForm.Interactions.Single(intn => intn.IsSelected);
                SelectedService = SelectedInteraction.CoreService;

                StandardBusinessDocumentMessageType request = BuildMessage();

                // Composes the option bits, for example schema and security on with schematron and
                // MTOM off gives Schema | Security; the XBRL and message-type options are not part
                // of the flags.
                RequestFlags flags = RequestFlags.None;
                flags |= (IsSchemaValidationRequest) ? RequestFlags.Schema : RequestFlags.None;
                flags |= (IsSchematronValidationRequest) ? RequestFlags.Schematron : RequestFlags.None;
                flags |= (IsMtomRequest) ? RequestFlags.Mtom : RequestFlags.None;
                flags |= (IsSecurityRequest) ? RequestFlags.Security : RequestFlags.None;

                // A new worker per request, so several requests can be in flight at once, each
                // finishing in its own EndRequest call.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += AsynchSendRequest;
                worker.RunWorkerCompleted += EndRequest;

                X509Certificate2 businessCertificate = null;
                // With security off, the certificate stays null; when online and lodging by
                // software ID, the device credential is used, and otherwise the AusKey private
                // key.
                if (IsSecurityRequest)
                {
                    if (PelvetroCredential.IsOnline() && PelvetroCredential.StartUpHostLodgingBySoftwareID)
                    {
                        businessCertificate = PelvetroCredential.GetDeviceCredential();
                    }
                    else
                    {
                        businessCertificate = AusKey.PrivateKey;
                    }
                }


                // The entry is added at index 0, so the newest request is shown first; it is on
                // screen before the worker starts, and EndRequest later fills in its result.
                ResponseViewModel response = new ResponseViewModel(request);
                StatusMessage = response.DisplayName + " submitted";
                Responses.Insert(0, response);

                // Service, response entry, certificate and flags travel to the worker as one tuple
                // because RunWorkerAsync accepts a single argument.
                ObservableTuple<ServiceType, ResponseViewModel, X509Certificate2, RequestFlags> parameters = new ObservableTuple<ServiceType, ResponseViewModel, X509Certificate2, RequestFlags>(SelectedService, response, businessCertificate, flags);

                worker.RunWorkerAsync(parameters);

            }
            catch (Exception exception)
            {
                // Catches failures from selection, message building or certificate lookup; once
                // RunWorkerAsync has started, errors arrive in EndRequest instead.
                MessageView.Show(exception.Message, "Contoso SBR Client Errors: An error occured during processing", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Requests an identity token for the given endpoint address from SecurityTokenManager,
        /// presenting the supplied client certificate.
        /// </summary>
        private SecurityToken getSecurityToken(String appliesTo, X509Certificate2 clientCertificate )
        {
            string host_security_token_service_url = "";

            // Connect to SecurityTokenManager
            SecurityTokenManager stm = new SecurityTokenManager();

            return stm.GetSecurityIdentityToken(appliesTo, host_security_token_service_url, clientCertificate);

        }


        /// <summary>
        /// Sets the client's certificate and adds a signing behaviour built from the token's
        /// assertion and proof token; because it changes the endpoint, it has to run before the
        /// first call on the client.
        /// </summary>
        private static void addSigningBehaviour<TChannel>(ClientBase<TChannel> client, SecurityTokenDetails securityDetails,
            X509Certificate2 businessCertificate, bool isMtom)
            where TChannel : class
        {
            client.ClientCredentials.ClientCertificate.Certificate = businessCertificate;
            client.Endpoint.Behaviors.Add(new SbrSigningMessageBehaviour(securityDetails.Assertion,
                                                                          securityDetails.ProofToken,
                                                                          isMtom));

        }

        /// <summary>
        /// Whether schema validation and signing are added depends on app settings, not on
        /// RequestFlags; both values must equal "true" exactly, so "True" turns the feature off.
        /// </summary>
        private void configureHandlers<TChannel>(ClientBase<TChannel> client, X509Certificate2 clientCertificate)
                where TChannel : class
        {
            bool schemaValidation = ConfigurationManager.AppSettings["SchemaValidation"] == "true";
            bool signing = ConfigurationManager.AppSettings["Signing"] == "true";

            if (schemaValidation)
            {
                // Passes the binding's reader quotas to the validation behaviour so it reads
                // messages within the same size limits as the binding.
                XmlDictionaryReaderQuotas quotas =
                client.Endpoint.Binding.GetProperty<XmlDictionaryReaderQuotas>(new BindingParameterCollection());
                client.Endpoint.Behaviors.Add(new SchemaValidationBehavior(true,
                                                                           SchemaFactory.Instance.Schemas,
                                                                           quotas));


            }

            if (signing)
            {
                // The token is requested for the endpoint's absolute URI, so each service endpoint
                // gets its own token on each call.
                SecurityToken securitytoken = getSecurityToken(client.Endpoint.Address.Uri.AbsoluteUri, clientCertificate);

                SecurityTokenDetails securityDetails = new SecurityTokenDetails(securitytoken.AssertionAsXML, securitytoken.ProofTokenAsString, securitytoken.Expires);

                // UseMTOM is read separately here for the signing behaviour, while the endpoint
                // choice in AsynchSendRequest follows the Mtom request flag.
                bool isMtom = ConfigurationManager.AppSettings["UseMTOM"] == "true";

                addSigningBehaviour(client, securityDetails, clientCertificate, isMtom);


                    // The software ID header is added only when online and lodging by software ID,
                    // the same condition that selected the device credential in BeginSendRequest.
                    if (PelvetroCredential.IsOnline() && PelvetroCredential.StartUpHostLodgingBySoftwareID)
                    {
                        GetInformationFromRA ra = new GetInformationFromRA();
                        client.Endpoint.Behaviors.Add(new SecurityHeaderBehavior(ra.GetSoftwareId()));
                    }
 
            }
        }

        /// <summary>
        /// Runs on a worker thread; it touches no UI-bound collection, and returns its result
        /// through e.Result or an AsyncException for EndRequest.
        /// </summary>
        private void AsynchSendRequest(object sender, DoWorkEventArgs e)
        {
            ObservableTuple<ServiceType, ResponseViewModel, X509Certificate2, RequestFlags> parameters = e.Argument as ObservableTuple<ServiceType, ResponseViewModel, X509Certificate2, RequestFlags>;
            ServiceType service = parameters.First;
            ResponseViewModel response = parameters.Second;
            X509Certificate2 businessCertificate = parameters.Third;
            RequestFlags flags = parameters.Fourth;

            StandardBusinessDocumentMessageType request = response.Request;
            string mtomExtra = "";
            
            try
            {
                if ((flags & RequestFlags.Schematron) != 0)
                {
                }
                // The suffix picks a different endpoint configuration, for example "List.02.Port"
                // becomes "List.02.Port.Mtom".
                if ((flags & RequestFlags.Mtom) != 0)
                {
                    mtomExtra = ".Mtom";
                }

                StandardBusinessDocumentMessageType result = null;
                NonRepudiationType nonrep = null; 

                // If service matches none of the cases, no call is made and EndRequest receives a
                // null response message.
                switch (service)
                {
                    case ServiceType.List:

                        RequestList requestList = new RequestList();
                        requestList.StandardBusinessDocumentMessage = request;
                        // The client is built from a named endpoint in the application
                        // configuration, then configureHandlers adds behaviours before the first
                        // call opens the channel.
                        List02Client client = new List02Client("List.02.Port" + mtomExtra);
                        try
                        {
                            configureHandlers(client, businessCertificate);
                            ResponseList responseList = client.List(requestList);
                            result = responseList.StandardBusinessDocumentMessage;
                            // Close runs only after a successful call; on failure the catch calls
                            // Abort, because closing a faulted channel would throw again.
                            client.Close();
                        }
                        catch (Exception exception)
                        {
                            Console.WriteLine(exception.Message);
                            client.Abort();
                            throw;
                        }
                        break;
                    case ServiceType.Lodge:
                        RequestLodgeReport requestLodgerReport = new RequestLodgeReport();
                        requestLodgerReport.StandardBusinessDocumentMessage = request;
                        Lodge02Client lodge02client = new Lodge02Client("Lodge.02.Port" + mtomExtra);
                        try
                        {
                            configureHandlers(lodge02client, businessCertificate);
                            ResponseLodgeReport resposLodgeReport = lodge02client.LodgeReport(requestLodgerReport);
                            // Only the lodge call produces a non-repudiation value; it stays null
                            // for the other services.
                            nonrep = resposLodgeReport.NonRepudiation;
                            result = resposLodgeReport.StandardBusinessDocumentMessage;
                            lodge02client.Close();
                        }
                        catch (Exception)
                        {
                            lodge02client.Abort();
                            throw;
                        }



                        break;

                    case ServiceType.PreFill:
                        RequestPreFillReport reportPreFill = new RequestPreFillReport();
                        reportPreFill.StandardBusinessDocumentMessage = request;
                        PreFill02Client clientPrefill = new PreFill02Client("PreFill.02.Port" + mtomExtra);
                        try
                        {
                            configureHandlers(clientPrefill, businessCertificate);
                            ResponsePreFillReport resPrefillReport = clientPrefill.PreFillReport(reportPreFill);
                            result = resPrefillReport.StandardBusinessDocumentMessage;
                            clientPrefill.Close();
                        }
                        catch (Exception)
                        {
                            clientPrefill.Abort();
                            throw;
                        }
                        break;
                    case ServiceType.PreLodge:
                        RequestPreLodgeReport reportRequest = new RequestPreLodgeReport();
                        reportRequest.StandardBusinessDocumentMessage = request;
                        PreLodge02Client clientPreLodge = new PreLodge02Client("PreLodge.02.Port" + mtomExtra);
                        try
                        {
                            configureHandlers(clientPreLodge, businessCertificate);
                            ResponsePreLodgeReport resPrelodgeReport = clientPreLodge.PreLodgeReport(reportRequest);
                            result = resPrelodgeReport.StandardBusinessDocumentMessage;
                            clientPreLodge.Close();
                        }
                        catch (Exception)
                        {
                            clientPreLodge.Abort();
                            throw;
                        }


                        break;
                }
                // Packs the response entry, non-repudiation value and reply message for
                // EndRequest, which reads them by position.
                e.Result = new ObservableTuple<ResponseViewModel, NonRepudiationType, StandardBusinessDocumentMessageType>(response, nonrep, result);
            }
            catch (Exception exception)
            {
                // Wraps every failure with its response entry, so EndRequest can mark the right
                // row in Responses as failed.
                throw new AsyncException(response, exception);
            }
        }

        /// <summary>
        /// Maps a severity code to a status by substring, testing Error before Warning and
        /// Information, so "Error" gives "Failed" and an unknown "Fatal" gives "Completed (Fatal)".
        /// </summary>
        private string SeverityMessage(string severity)
        {
                if (severity.Contains("Error"))
                {
                    return "Failed";
                }
                else if (severity.Contains("Warning"))
                {
                    return "Completed with warning";
                }
                else if (severity.Contains("Information"))
                {
                    return "Completed successfully";
                }
                else
                {
                    return "Completed (" + severity + ")";
                }
        }
        /// <summary>
        /// Raised on the thread that started the worker, which is the UI thread here, so it may
        /// update bound properties and call the navigation methods directly.
        /// </summary>
        private void EndRequest(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled) { }
            else if (e.Error != null)
            {
                Exception exception = e.Error;
                // Only errors wrapped in AsyncException update a response entry; any other error
                // leaves the entry outstanding with no status change.
                AsyncException asyncException = e.Error as AsyncException;
                if (asyncException != null)
                {
                    exception = asyncException.Exception;
                    ResponseViewModel responseViewModel = asyncException.Response;
                    // The failed entry is selected, and the exception tab is shown and chosen in
                    // place of the document and message tabs.
                    responseViewModel.IsResponseOutstanding = false;
                    responseViewModel.Exception = exception;
                    responseViewModel.Status = "Exception";
                    StatusMessage = "Exception in " + responseViewModel.DisplayName;

                    responseViewModel.IsSelected = true;
                    IsDocumentSelected = false;
                    IsMessageSelected = false;
                    IsExceptionVisible = true;
                    IsExceptionSelected = true;
                }
            }
            else
            {
                // Unpacks the tuple built by AsynchSendRequest in the same order: response entry,
                // non-repudiation value, reply message.
                ObservableTuple<ResponseViewModel, NonRepudiationType, StandardBusinessDocumentMessageType> result = e.Result as ObservableTuple<ResponseViewModel, NonRepudiationType, StandardBusinessDocumentMessageType>;
                ResponseViewModel response = result.First;
                NonRepudiationType nonrep = result.Second;
                StandardBusinessDocumentMessageType responseMessage = result.Third;
                if (nonrep != null)
                {
                }
                IsExceptionVisible = false;
                IsExceptionSelected = false;
                response.Response = responseMessage;
                response.IsResponseOutstanding = false;
                response.IsSelected = true;
                // The status text follows MaximumSeverityCode, so the entry reads Failed,
                // Completed with warning, Completed successfully, or Completed with the raw code.
                response.Status = SeverityMessage(response.MaximumSeverityCode);
                StatusMessage = response.DisplayName + " " + response.Status;

                // An error reply opens the message tab so the user sees the event items; any other
                // reply opens the business document tab.
                if (response.MaximumSeverityCode.Contains("Error"))
                {
                    IsDocumentSelected = false;
                    IsMessageSelected = true;
                }
                else
                {
                    IsMessageSelected = false;
                    IsDocumentSelected = true;
                }



                // Message types are matched by substring; a prelodge type does not match
                // ".lodge.response", because in "prelodge" the letter e, not a dot, comes before
                // "lodge".
                if (responseMessage.StandardBusinessDocumentHeader.MessageTypeText.Contains(".list.response"))
                {
                    DisplayListResponse(response);
                }

                bool exit;
                string errorOK;
                // The prefill branch shows the message tab, saves the returned document, and
                // advances only on a clean single-item reply.
                if (responseMessage.StandardBusinessDocumentHeader.MessageTypeText.Contains(".prefill.response"))
                {
                    IsMessageSelected = true;
                    DisplayPrefillResponse(response);
                    exit = true;

                    if (response.HasNoExceptions)
                    {
                        // The next page opens only when there are no exceptions and exactly one
                        // event item whose code contains "OK"; a reply with two OK items stays on
                        // this page.
                        if (responseMessage.StandardBusinessDocumentHeader.MessageEvent.MessageEventItems.Length == 1)
                        {
                            errorOK = responseMessage.StandardBusinessDocumentHeader.MessageEvent.MessageEventItems[0].MessageEventItemErrorCode;
                            if (errorOK.Contains("OK"))
                            {
                                exit = false;
                            }
                        }
                    }
                    else
                    {
                        // With exceptions or an error severity, Next is hidden again, overriding
                        // the value DisplayPrefillResponse set from FactoryLodgeObj.Data.
                        PrefillResponseModelFactory.PrefillResponseViewModel.IsNextVisible = false;
                    }
                    if (response.MaximumSeverityCode.Contains("Error"))
                    {
                        PrefillResponseModelFactory.PrefillResponseViewModel.IsNextVisible = false;
                    }
                    // On a clean OK reply, moves straight on to the prelodge request page without
                    // waiting for the user.
                    if (!exit)
                    {
                        PrefillResponseModelFactory.PrefillResponseViewModel.GoToPrelodgeRequestPage();
                    }
                }

                if (responseMessage.StandardBusinessDocumentHeader.MessageTypeText.Contains(".lodge.response"))
                {
                    IsMessageSelected = true;
                    DisplayLodgeResponse(response);

                    // Sends RxBASEnd for every lodge reply, before its outcome is
                    // checked.
                    Mediator.NotifyColleagues(ViewModelMessages.RxBASEnd, null);

                    exit = true;
                    // The success screen appears only when the reply has no exceptions and no
                    // error severity; either condition clears this flag.
                    bool continueToSuccess = true;

                    if (response.HasNoExceptions)
                    {
                        if (responseMessage.StandardBusinessDocumentHeader.MessageEvent.MessageEventItems.Length == 1)
                        {
                            errorOK = responseMessage.StandardBusinessDocumentHeader.MessageEvent.MessageEventItems[0].MessageEventItemErrorCode;
                            if (errorOK.Contains("OK"))
                            {
                                exit = false;
                            }
                        }
                    }
                    else
                    {
                        LodgeResponseResultModelFactory.LodgeResponseResultViewModel.IsNextVisible = false;

                        continueToSuccess = false;
                    }

                    if (response.MaximumSeverityCode.Contains("Error"))
                    {
                        // On an error severity, Next depends only on whether FactoryLodgeObj.Data
                        // is set, even when the exceptions branch hid it a moment earlier.
                        LodgeResponseResultModelFactory.LodgeResponseResultViewModel.IsNextVisible = FactoryLodgeObj.Data == null ? false : true;
                        continueToSuccess = false;
                    }
                    if (!exit)
                    {
                    }


                    if (continueToSuccess)
                    ToolBarModelFactory.ToolBarViewModel.ShowSuccess();
                }

                // Same single-OK-item check as prefill; on success it jumps to the lodge request
                // page, and otherwise it stays on the prelodge result page.
                if (responseMessage.StandardBusinessDocumentHeader.MessageTypeText.Contains(".prelodge.response"))
                {
                    IsMessageSelected = true;
                    DisplayPrelodgeResponse(response);
                    exit = true;
                    if (response.HasNoExceptions)
                    {
                        if (responseMessage.StandardBusinessDocumentHeader.MessageEvent.MessageEventItems.Length == 1)
                        {
                            errorOK = responseMessage.StandardBusinessDocumentHeader.MessageEvent.MessageEventItems[0].MessageEventItemErrorCode;
                            if (errorOK.Contains("OK"))
                            {
                                exit = false;
                            }
                        }
                    }
                    if (!exit)
                    {
                        PrelodgeResponseResultModelFactory.PrelodgeResponseResultViewModel.GoToLodgeRequestPage();
                    }
                }


                // Set for every successful completion, whatever the message type, after all page
                // moves have been started.
                IsResponseReceived = true;


            }

        }

        /// <summary>
        /// Saves the first returned business document to the list response file and points
        /// whichever of the list or history views is flagged at that file.
        /// </summary>
        private static void DisplayListResponse(ResponseViewModel responseModel)
        {
            var listFileName = basInstance.ListResponseFileName;
            var instanceDir = basInstance.InstanceDir;
            var fileName = Path.Combine(instanceDir, listFileName);
            // A reply with no business documents writes nothing and leaves both views pointing at
            // their previous document.
            if (responseModel.BusinessDocuments.Count > 0)
            {
                BusinessDocumentViewModel businessDocument = responseModel.BusinessDocuments[0];
                businessDocument.SaveBusinessDocumentToFile(fileName);

                // The list flag wins if both are true; if neither is set, the file is saved but no
                // view is updated.
                if (ListResponseModelFactory.IsSelected)
                {
                    var viewmodel = ListResponseModelFactory.ListResponseViewModel;
                    viewmodel.ListResponse.Document = fileName;
                }
                else if (HistoryResponseModelFactory.IsSelected)
                {
                    var viewmodel = HistoryResponseModelFactory.HistoryResponseViewModel;
                    viewmodel.ListResponse.Document = fileName;
                }
            }
        }

        /// <summary>
        /// Saves the returned lodge document and hands it to the lodge request view model, which
        /// then shows the response file as its document; the lodge result page shows its text.
        /// </summary>
        private static void DisplayLodgeResponse(ResponseViewModel responseModel)
        {
            var lodgeResponseFileName = basInstance.LodgeResponseFileName;
            var instanceDir = basInstance.InstanceDir;

            var fileName = Path.Combine(instanceDir, lodgeResponseFileName);
            if (responseModel.BusinessDocuments.Count > 0)
            {
                BusinessDocumentViewModel businessDocument = responseModel.BusinessDocuments[0];
                businessDocument.SaveBusinessDocumentToFile(fileName);
                var viewmodel = LodgeRequestModelFactory.LodgeRequestViewModel;
                viewmodel.Document = fileName;
                LodgeResponseResultModelFactory.LodgeResponseResultViewModel.Document = System.IO.File.ReadAllText(fileName);
                // Next is shown only when FactoryLodgeObj.Data is not null; EndRequest may change
                // this again afterwards.
                LodgeResponseResultModelFactory.LodgeResponseResultViewModel.IsNextVisible = FactoryLodgeObj.Data == null ? false : true;
            }
        }

        /// <summary>
        /// Saves the prelodge response file and makes it the lodge request view model's document,
        /// so the following lodge step starts from the prelodge reply.
        /// </summary>
        private static void DisplayPrelodgeResponse(ResponseViewModel responseModel)
        {
            var prelodgeResponseFileName = basInstance.PrelodgeResponseFileName;
            var instanceDir = basInstance.InstanceDir;

            var fileName = Path.Combine(instanceDir, prelodgeResponseFileName);
            if (responseModel.BusinessDocuments.Count > 0)
            {
                BusinessDocumentViewModel businessDocument = responseModel.BusinessDocuments[0];
                businessDocument.SaveBusinessDocumentToFile(fileName);
                var viewmodel = LodgeRequestModelFactory.LodgeRequestViewModel;
                viewmodel.Document = fileName;
                PrelodgeResponseResultModelFactory.PrelodgeResponseResultViewModel.IsNextVisible = FactoryLodgeObj.Data == null ? false : true;
            }
        }

        /// <summary>
        /// Saves the prefill response file and makes it the lodge form's document; the disconnected
        /// path in GotoListRequestPage reopens this file by the same file name.
        /// </summary>
        private static void DisplayPrefillResponse(ResponseViewModel responseModel)
        {
            var prefillFileName = basInstance.PrefillResponseFileName;
            var instanceDir = basInstance.InstanceDir;

            var fileName = Path.Combine(instanceDir, prefillFileName);
            if (responseModel.BusinessDocuments.Count > 0)
            {
                BusinessDocumentViewModel businessDocument = responseModel.BusinessDocuments[0];
                businessDocument.SaveBusinessDocumentToFile(fileName);

                var viewmodel = LodgeRequestModelFactory.LodgeRequestViewModel;
                viewmodel.Document = fileName;
                PrefillResponseModelFactory.PrefillResponseViewModel.IsNextVisible = FactoryLodgeObj.Data == null ? false : true;

            }
        }


        /// <summary>
        /// Removes every behaviour of a type whose flag is off; for example, flags holding only
        /// Schema remove the signing behaviour and keep schema validation.
        /// </summary>
        private void removeBehaviours<TChannel>(ClientBase<TChannel> client, RequestFlags flags)
        where TChannel : class
        {
            if ((flags & RequestFlags.Security) == 0)
            {
                client.Endpoint.Behaviors.RemoveAll<SbrSigningMessageBehaviour>();
            }
            if ((flags & RequestFlags.Schema) == 0)
            {
                client.Endpoint.Behaviors.RemoveAll<SchemaValidationBehavior>();
            }

        }

        /// <summary>
        /// The header is built first because BuildBusinessDocs writes its document list into
        /// StandardBusinessDocumentHeader.
        /// </summary>
        private StandardBusinessDocumentMessageType BuildMessage()
        {
            StandardBusinessDocumentMessageType sbdm = new StandardBusinessDocumentMessageType();
            sbdm.StandardBusinessDocumentHeader = BuildHeader();
            BuildBusinessDocs(sbdm);
            return sbdm;
        }

        private StandardBusinessDocumentHeaderType BuildHeader()
        {
            StandardBusinessDocumentHeaderType sbdh = new StandardBusinessDocumentHeaderType();
            // The message type comes from the selected interaction, which is why BeginSendRequest
            // sets SelectedInteraction before calling BuildMessage.
            sbdh.MessageTypeText = SelectedInteraction.Interaction.RequestMessage.MessageTypeText;
            sbdh.Receiver = new PartyType();

            // as per OBR: update Receiver.IdentificationDetailsIdentifierNameText to standard 
            // Use IdentificationDetailsIdentifierNameTextType type instead of string
            sbdh.Receiver.IdentificationDetailsIdentifierNameText = IdentificationDetailsIdentifierNameTextType.Item;

            // The receiver designation comes from the selected form definition.
            sbdh.Receiver.IdentificationDetailsIdentifierDesignationText = SelectedForm.Form.Receiver;
            sbdh.SoftwareInformation = new SoftwareInformationType();
            sbdh.SoftwareInformation.OrganisationNameDetailsOrganisationalNameText = AssemblyInformation.Company;
            sbdh.SoftwareInformation.SoftwareInformationProductNameText = AssemblyInformation.Product;
            sbdh.SoftwareInformation.SoftwareInformationProductVersionText = AssemblyInformation.Version;
            // Exactly one timestamp is sent, marked as generated by the sender.
            sbdh.MessageTimestamps = new MessageTimestampType[1];
            sbdh.MessageTimestamps[0] = new MessageTimestampType();
            sbdh.MessageTimestamps[0].MessageTimestampGenerationSourceCode = MessageTimestampGenerationSourceCodeType.Sender;
            
            DateTime dt = DateTime.Now;
            // Rebuilding the value drops the fractions of a second, so 14:05:33.789 local becomes
            // 14:05:33; the result has unspecified kind, which ToUniversalTime treats as local
            // time.
            DateTime newDate = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
            sbdh.MessageTimestamps[0].MessageTimestampGenerationDatetime = newDate.ToUniversalTime();

            return sbdh;
        }

        /// <summary>
        /// Turns each entry of BusinessDocuments into a header description plus a body instance,
        /// linked by the same sequence number, and collects attachments the same way.
        /// </summary>
        private void BuildBusinessDocs(StandardBusinessDocumentMessageType sbdm)
        {
            int seqDoc = 1;
            // Document numbers start at 1 for each message; attachment numbers also start at 1 but
            // run across all documents, so two attachments on the first document and one on the
            // second get 1, 2 and 3.
            int seqAtt = 1;
            var docTypes = new List<BusinessDocumentType>();
            var docInstances = new List<BusinessDocumentInstanceType>();
            var attachInstances = new List<AttachmentInstanceType>();
            foreach (BusinessDocumentViewModel businessDocument in BusinessDocuments)
            {
                BusinessDocumentType docTypeItem = new BusinessDocumentType();
                BusinessDocumentInstanceType docInstanceItem = new BusinessDocumentInstanceType();

                docTypeItem.BusinessDocumentSequenceNumber = seqDoc.ToString();
                docTypeItem.BusinessDocumentValidationUniformResourceIdentifierText = businessDocument.ValidationUri;
                docTypeItem.BusinessDocumentCreationDatetime = businessDocument.CreationDatetime;

                docTypeItem.BusinessDocumentBusinessGeneratedIdentifierText = businessDocument.BusinessGeneratedId;
                docTypeItem.BusinessDocumentGovernmentGeneratedIdentifierText = businessDocument.GovernmentGeneratedId;

                docInstanceItem.BusinessDocumentSequenceNumber = seqDoc.ToString();
                docInstanceItem.BusinessDocumentInstanceText = businessDocument.Instance;
                List<AttachmentType> attachmentList = new List<AttachmentType>();
                // Each attachment is written twice: its description and file name go into the
                // header entry, and its content type and bytes go into the body instance.
                foreach (AttachmentViewModel attachmentViewModel in businessDocument.Attachments)
                {
                    AttachmentType attachmentType = new AttachmentType();
                    attachmentType.MessageAttachmentSequenceNumber = seqAtt.ToString();
                    attachmentType.MessageAttachmentDescriptionText = attachmentViewModel.Description;
                    attachmentType.MessageAttachmentFileNameText = attachmentViewModel.FileName;
                    attachmentList.Add(attachmentType);

                    AttachmentInstanceType attachmentInstance = new AttachmentInstanceType();
                    // The header attachment and its body instance share this sequence number,
                    // which is how the receiver pairs them.
                    attachmentInstance.MessageAttachmentSequenceNumber = seqAtt.ToString();
                    attachmentInstance.MessageAttachmentInstanceBinaryObject = new MessageAttachmentInstanceBinaryObjectType();
                    attachmentInstance.MessageAttachmentInstanceBinaryObject.contentType = attachmentViewModel.ContentType;
                    attachmentInstance.MessageAttachmentInstanceBinaryObject.Value = attachmentViewModel.FileContents;
                    attachInstances.Add(attachmentInstance);
                    seqAtt++;
                }
                // Arrays are assigned only when non-empty, so a document or message without
                // attachments leaves the field null rather than an empty array.
                if (attachmentList.Count > 0)
                    docTypeItem.Attachments = attachmentList.ToArray();

                docTypes.Add(docTypeItem);
                docInstances.Add(docInstanceItem);
                seqDoc++;
            }

            if (docTypes.Count > 0)
                sbdm.StandardBusinessDocumentHeader.BusinessDocuments = docTypes.ToArray();

            // With no business documents, no body is created at all and the message consists of
            // the header alone.
            if (docInstances.Count > 0)
            {
                sbdm.StandardBusinessDocumentBody = new StandardBusinessDocumentBodyType();
                sbdm.StandardBusinessDocumentBody.BusinessDocumentInstances = docInstances.ToArray();
                // Cater for Instance becoming a reference => no Instance, therefore avoid:
                // "StandardBusinessDocumentBody: Empty instances cannot be validated"
                if (attachInstances.Count > 0)
                    sbdm.StandardBusinessDocumentBody.AttachmentInstances = attachInstances.ToArray();
            }
        }

        /// <summary>
        /// Replaces BusinessDocuments with the list request document; unlike the other Add methods
        /// it also catches any other exception and shows it in a message view.
        /// </summary>
        public void AddListInstanceDocument()
        {
            try
            {
                BusinessDocuments.Clear();
                var instance = new XmlDocument();
                var fileName = ListRequest.ListRequestDocument();
                instance.Load(fileName);
                BusinessDocuments.Add(new BusinessDocumentViewModel(fileName, System.IO.File.GetLastWriteTime(fileName), instance.DocumentElement));
            }
            catch (XmlException xmlException)
            {
                MessageView.Show(xmlException.Message, "Contoso SBR Client Errors: Xml Error in Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (IOException ioException)
            {
                MessageView.Show(ioException.Message, "Contoso SBR Client Errors: Error with Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception exception)
            {
                // Reached for failures other than XML or IO errors, for example one thrown while
                // the list request view model writes its document.
                MessageView.Show(exception.Message, "Error in Business Document", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
