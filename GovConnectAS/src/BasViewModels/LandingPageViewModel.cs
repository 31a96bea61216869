/*
 * Drives the landing page by checking the business's software id against the subscription web
 * service and turning the reply into bound page state. The constructor reads the legal name, ABN
 * and software id, then starts an asynchronous WCF request. The completion handler sets the reason
 * code, the status flags and the image, button and enabled state, and builds a grid of message
 * lines in which simple anchor tags and a nominate-link tag become clickable hyperlinks. A check
 * box gates the Next command and, while it is unticked, forward navigation. Static fields keep the
 * last reply with a message and the box state, so they are shared by every instance.
 */
namespace BasViewModels
{
    using Abr.AuskeyManager;
    using BasViewModels.Factories;
    using Helper;
    using Helper.Commands;
    using Helper.Common;
    using Sbr.Core.Client.Windows;
    using Sbr.Core.Client.Windows.SoftwareSubscriptionService;
    using ValidationError = Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidationError;
using Sbr.Core.Client.Windows.PelvetroData;
    using System;
    using System.Configuration;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Navigation;
    using System.Windows.Threading;
    using System.Linq;
    using Sbr.Windows.Client.Util;

    /// <summary>
    /// The landing page view model
    /// </summary>
    public class LandingPageViewModel : ViewModelBase
    {
        #region private fields
        /// <summary>
        /// The _navigate command
        /// </summary>
        private ICommand _navigateCommand;

        /// <summary>
        /// The _next visibility
        /// </summary>
        private bool _nextVisibility;

        /// <summary>
        /// The _exit command
        /// </summary>
        private RelayCommand _exitCommand;

        /// <summary>
        /// The _landing page URL
        /// </summary>
        private string _landingPageUrl;

        /// <summary>
        /// The _next command
        /// </summary>
        private RelayCommand _nextCommand;

        /// <summary>
        /// The _validate software id
        /// </summary>
        private RelayCommand _validateSoftwareId;

        /// <summary>
        /// Is the check box checked
        /// </summary>
        private bool _isChecked;

        /// <summary>
        /// The _is box checked
        /// </summary>
        public static bool _isBoxChecked;

        /// <summary>
        /// Is the control enabled
        /// </summary>
        private bool _isEnabled;

        /// <summary>
        /// Text block for reason description
        /// </summary>
        private TextBlock _reasonMessage = null;

        /// <summary>
        /// The _display user control
        /// </summary>
        private ContentControl _displayUserControl;

        /// <summary>
        /// The _image source path
        /// </summary>
        private string _imageSourcePath;

        /// <summary>
        /// Is the image visible
        /// </summary>
        private string _isImageVisible = "Hidden";

        /// <summary>
        /// Is the validate button visible
        /// </summary>
        private string _isValidateButtonVisible = "Hidden";
        
        /// <summary>
        /// Landing Page Business Name
        /// </summary>
        private string LegalName = string.Empty;

        /// <summary>
        /// String to store Entity's ABN
        /// </summary>
        private string Abn = string.Empty;

        /// <summary>
        /// String to store SWID value
        /// </summary>
        private string SoftwareID = string.Empty;

        /// <summary>
        /// The _reason code
        /// </summary>
        private string _ReasonCode = "blank";

        /// <summary>
        /// The response is Validate
        /// </summary>
        private bool responseIsValidate = true;

        /// <summary>
        /// The response isexception 
        /// </summary>
        private bool responseisException = true;

        /// <summary>
        /// The text display user control
        /// </summary>
        public string textDisplayUserControl = string.Empty;

        /// <summary>
        /// The _stored response
        /// </summary>
        public static ValidateSoftwareIdResponse _storedresponse = null;

        /// <summary>
        /// Flag to indicate whether we retrived the server response
        /// </summary>
        public static bool _retrivedResponse = false;
        #endregion

        #region Properties and Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="LandingPageViewModel" /> class.
        /// </summary>
        public LandingPageViewModel()
        {
            // The business details must be read before ValidateProcessRequest below, because the
            // request copies Abn and SoftwareID into its body; LegalName is stored but is not
            // sent.
            GetInformationFromRA data = new GetInformationFromRA();
            LegalName = data.GetOrganisationName();
            Abn = data.GetABN();
            SoftwareID = data.GetSoftwareId();

            // The validation returns at once and its result arrives later in
            // service_ValidateSoftwareIdCompleted. Until then the page keeps its defaults: image
            // and validate button hidden, IsEnabled false, no message display.
            ValidateProcessRequest();
        }

        /// <summary>
        /// Gets the navigation view.
        /// </summary>
        /// <value>
        /// The navigation view.
        /// </value>
        public NavigationViewModel NavigationView
        {
            get
            {
                // Returns the NavigationViewModel held by NavigationModelFactory; the IsChecked
                // setter reaches the navigation service through it.
                return NavigationModelFactory.NavigationViewModel;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Validates the process request.
        /// </summary>
        public void ValidateProcessRequest()
        {
            // get the client software version
            Assembly assembly = typeof(LandingPageViewModel).Assembly;
            // ProductVersion is taken from this assembly's identity in four-part form, while
            // CompanyName and ProductName come from System.Windows.Forms.Application, which reads
            // them from the entry assembly's attributes.
            AssemblyName assemblyName = assembly.GetName();

            // create the ValidateSoftwareRequest object
            ValidateSoftwareIdRequest svRequest = new ValidateSoftwareIdRequest();
            // AppSettings returns null for a missing PelvetroABN key, so the request then carries no
            // Pelvetro ABN; the reporting party ABN and software id are the values read in the
            // constructor.
            svRequest.ValidateSoftwareId = new ValidateSoftwareIdRequestDto()
            {
                ProductType = SoftwareProductTypeDto.PelvetroAccount,
                PelvetroABN = ConfigurationManager.AppSettings["PelvetroABN"],
                ReportingPartyABN = Abn,
                SoftwareId = SoftwareID,
                CompanyName = System.Windows.Forms.Application.CompanyName.ToString(),
                ProductName = System.Windows.Forms.Application.ProductName.ToString(),
                ProductVersion = assemblyName.Version.ToString(),
            };

            // ***** WCF client *****
            // instantiate the WCF client                

            try
            {
                // A new proxy is built on every call, including the resends made by the completion
                // handler. Its completion event is wired before the call starts. Only failures
                // while building the proxy or starting the call land in the catch below; failures
                // of the call itself arrive later as e.Error.
                SoftwareSubscriptionServiceClient svProxy = new SoftwareSubscriptionServiceClient();
                svProxy.ValidateSoftwareIdCompleted += new EventHandler<ValidateSoftwareIdCompletedEventArgs>(this.service_ValidateSoftwareIdCompleted);
                svProxy.ValidateSoftwareIdAsync(svRequest);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SoftwareSubscriptionServiceClient Error");
            }
        }

        /// <summary>
        /// Gets or sets the display user control.
        /// </summary>
        /// <value>
        /// The display user control.
        /// </value>
        public ContentControl DisplayUserControl
        {
            get
            {
                return _displayUserControl;
            }

            set
            {
                _displayUserControl = value;
                // Unlike the other setters here, this one raises the notification on every
                // assignment without comparing old and new values.
                OnPropertyChanged("DisplayUserControl");
            }
        }

        /// <summary>
        /// Handles the ValidateSoftwareIdCompleted event of the service control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ValidateSoftwareIdCompletedEventArgs" /> instance containing the event data.</param>
        private void service_ValidateSoftwareIdCompleted(object sender, ValidateSoftwareIdCompletedEventArgs e)
        {
            // The generated client raises this event through the synchronization context captured
            // when the call started, so a request begun on the UI thread can touch bound
            // properties and WPF controls here. A transport or service fault only shows its
            // message and leaves all page state as it was.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else
            {
                // get the service response
                ValidateSoftwareIdResponse response = e.Result;
                // process the service response
                try
                {
                    // A null result is ignored without any message. The checks run in a fixed
                    // order: validation errors stop processing, a reply without a
                    // ValidateSoftwareId body sends the request again, and only then are the
                    // status flags read.
                    if (response != null)
                    {
                        if (response.ValidationErrors != null && response.ValidationErrors.Count() > 0)
                        {
                            //validation errors
                            ValidationError err = response.ValidationErrors.First();
                            // Only the first validation error is shown; for example, an error with
                            // Id 5 and message M displays ErrorId=5, ErrorMessage=M. No page state
                            // is changed.
                            MessageBox.Show(string.Format("ErrorId={0}, ErrorMessage={1}", err.Id, err.ErrorMessage));
                            return;
                        }
                        if (response.ValidateSoftwareId == null)
                        {
                            // A reply without a body starts a fresh request with a new proxy, and
                            // each such reply leads to one more call.
                            ValidateProcessRequest();
                            return;
                        }

                        // Both flags must be stored before ImageSourcePath is assigned, because
                        // its getter chooses the image from these fields and ReasonCode rather
                        // than from the assigned value.
                        responseIsValidate = response.ValidateSoftwareId.IsValid;
                        responseisException = response.ValidateSoftwareId.IsException;

                        if (responseIsValidate)
                        {
                            // ReasonCode is set first because the ImageSourcePath getter reads it.
                            // Assigning ImageSourcePath on the next line then only raises the
                            // change notification, and the binding reads back the computed path.
                            ReasonCode = response.ValidateSoftwareId.ErrorCode;
                            //            Map ErrorCode to image name
                            ImageSourcePath = ReasonCode;
                            // A valid software id always enables the page and hides the
                            // re-validate button.
                            IsEnabled = true;
                            IsValidateButtonVisible = "Hidden";
                        }
                        else
                        {
                            ReasonCode = response.ValidateSoftwareId.ErrorCode;
                            // Inside this branch responseIsValidate is always false, so the test
                            // reduces to IsException. IsException false disables the page and
                            // IsException true enables it; in both cases the re-validate button is
                            // shown.
                            if (responseIsValidate == false && responseisException == false)
                            {
                                IsEnabled = false;
                            }
                            else
                            {
                                IsEnabled = true;
                            }
                            ImageSourcePath = ReasonCode;
                            IsValidateButtonVisible = "Visible";
                        }

                        // The status image is shown for every reply that carries a body, valid or
                        // not, and this class never hides it again.
                        IsImageVisible = "Visible";
                        
                        // An empty or missing message sends the request again, as a missing body
                        // does, and leaves the previous message display and stored response in
                        // place.
                        if (response.ValidateSoftwareId.Message == null || response.ValidateSoftwareId.Message.Length <= 0)
                        {
                           ValidateProcessRequest();
                        }
                        else
                        {
                            // This test repeats the condition of the enclosing else and always
                            // holds here. It stores the reply in the static fields that
                            // ValidateSoftwareIdCompleted replays.
                            if (response.ValidateSoftwareId.Message != null
                                && response.ValidateSoftwareId.Message.Length > 0)
                            {
                                _storedresponse = response;
                                _retrivedResponse = true;
                            }
                            // The raw message is kept in the public textDisplayUserControl field,
                            // and its lines become the rows of the displayed grid.
                            textDisplayUserControl = response.ValidateSoftwareId.Message;
                            this.DisplayUserControl = PopulateDisplayUserControl(response.ValidateSoftwareId.Message);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Any exception from processing lands here, including one from parsing a link
                    // in the message or building a Uri from its href. Properties already set
                    // before the failure keep their new values.
                    MessageBox.Show(Ex.Message + "Try it again, please", "ValidateSoftwareIdResponse Error");
                }
            }
        }
        /// <summary>
        /// Validates the software identifier completed.
        /// </summary>
        private void ValidateSoftwareIdCompleted()
        {
            // Replays the reply held in the static _storedresponse through the same steps as
            // service_ValidateSoftwareIdCompleted, without a service call. It does nothing while
            // no reply with a non-empty message has been stored, and unlike the handler it leaves
            // textDisplayUserControl untouched.
            if (_storedresponse != null)
            {
                ValidateSoftwareIdResponse response = _storedresponse;
                // process the service response
                try
                {
                    if (response != null)
                    {
                        if (response.ValidationErrors != null && response.ValidationErrors.Count() > 0)
                        {
                            //validation errors
                            ValidationError err = response.ValidationErrors.First();
                            MessageBox.Show(string.Format("ErrorId={0}, ErrorMessage={1}", err.Id, err.ErrorMessage));
                            return;
                        }
                        if (response.ValidateSoftwareId == null)
                        {
                            ValidateProcessRequest();
                            return;
                        }

                        // The same flag, image, enabled and button rules as in the live handler
                        // apply, so the replayed state matches what the stored reply produced.
                        responseIsValidate = response.ValidateSoftwareId.IsValid;
                        responseisException = response.ValidateSoftwareId.IsException;

                        if (responseIsValidate)
                        {
                            ReasonCode = response.ValidateSoftwareId.ErrorCode;
                            //            Map ErrorCode to image name
                            ImageSourcePath = ReasonCode;
                            IsEnabled = true;
                            IsValidateButtonVisible = "Hidden";
                        }
                        else
                        {
                            ReasonCode = response.ValidateSoftwareId.ErrorCode;
                            if (responseIsValidate == false && responseisException == false)
                            {
                                IsEnabled = false;
                            }
                            else
                            {
                                IsEnabled = true;
                            }
                            ImageSourcePath = ReasonCode;
                            IsValidateButtonVisible = "Visible";
                        }

                        IsImageVisible = "Visible";
                       
                        if (response.ValidateSoftwareId.Message == null || response.ValidateSoftwareId.Message.Length <= 0)
                        {
                            ValidateProcessRequest();
                        }
                        else
                        {
                            if (response.ValidateSoftwareId.Message != null
                                && response.ValidateSoftwareId.Message.Length > 0)
                            {
                                _storedresponse = response;
                                _retrivedResponse = true;
                            }
                            // The display grid is rebuilt from the stored message, creating new
                            // TextBlocks and hyperlinks instead of reusing the earlier control.
                            this.DisplayUserControl = PopulateDisplayUserControl(response.ValidateSoftwareId.Message);
                }
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message + "Try it again, please", "ValidateSoftwareIdResponse Error");
                }
            }
        }

        /// <summary>
        /// Gets the next command.
        /// </summary>
        /// <value>
        /// The next command.
        /// </value>
        public System.Windows.Input.ICommand NextCommand
        {
            get
            {
                if (_nextCommand == null)
                {
                    // The command is created once, on first read. Next runs through it only while
                    // IsChecked is true, as reported by CanExecute.
                    _nextCommand = new RelayCommand(p => this.Next(), (Predicate<object>)this.CanExecute);
                }

                return _nextCommand;
            }
        }

        /// <summary>
        /// Determines whether this instance can execute the specified o.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <returns></returns>
        private bool CanExecute(object o)
        {
            // Reads this instance's own flag, not the static _isBoxChecked that OnNavigating uses.
            return IsChecked;
        }

        /// <summary>
        /// Gets the exit command.
        /// </summary>
        /// <value>
        /// The exit command.
        /// </value>
        public System.Windows.Input.ICommand ExitCommand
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
        /// Gets the landing page URL.
        /// </summary>
        /// <value>
        /// The landing page URL.
        /// </value>
        public string LandingPageUrl
        {
            get
            {
                // The setting is looked up on every get, and the result is null when the
                // LandingPageUrl key is missing.
                _landingPageUrl = ConfigurationManager.AppSettings["LandingPageUrl"];

                return _landingPageUrl;
            }
        }

        /// <summary>
        /// Exits this instance.
        /// </summary>
        private void Exit()
        {
           // Shutdown is only requested by broadcast; the colleague registered for
           // ExitCommand carries it out. The null argument carries no data.
           Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is checked.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is checked; otherwise, <c>false</c>.
        /// </value>
        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }

            set
            {
                // Work happens only on a real change, which keeps the Navigating handler
                // subscribed at most once. A change to true removes it, a change to false adds it,
                // and removing a handler that was never added does nothing.
                if (_isChecked != value)
                {
                    _isChecked = value;
                    // OnNavigating reads this static copy, so the copy holds the last value set by
                    // any instance.
                    _isBoxChecked = value;
                    // The Next button's visibility follows the box directly; for example, ticking
                    // sets NextVisibility true and raises its notification before IsChecked raises
                    // its own.
                    NextVisibility = _isChecked;
                    OnPropertyChanged("IsChecked");
                    // The guard is attached to the navigation service exposed by NavigationView,
                    // so while it is subscribed it applies to every page that service navigates
                    // to, not only to this one.
                    NavigationViewModel landingNav = NavigationView;
                    NavigationService landingNavSrv = landingNav.NAVIGATIONSERVICE;
                    if (_isChecked == false)
                    {
                        landingNavSrv.Navigating += this.OnNavigating;
                    }
                    else
                    {
                        landingNavSrv.Navigating -= this.OnNavigating;
                    }
                }
            }
        }

        /// <summary>
        /// Called when [navigating].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Navigation.NavigatingCancelEventArgs"/> instance containing the event data.</param>
        private void OnNavigating(object sender, NavigatingCancelEventArgs e)
        {
            // Events whose sender's text contains LandingPage are ignored. For all other senders
            // only forward-history navigation (NavigationMode.Forward) is checked; New, Back and
            // Refresh navigations pass through.
            if (sender.ToString().Contains("LandingPage") == false)
            {
                var isForward = e.NavigationMode == NavigationMode.Forward;
                if (isForward == true)
                {
                    if (!_isBoxChecked)
                    {
                        // Setting Cancel stops this navigation before it happens. After ticking
                        // the box, the user has to navigate again.
                        e.Cancel = true;
                        MessageBox.Show("Please tick the check box before proceeding.", "Warning");
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }

            set
            {
                // Raises only on change. The completion handler sets this true for valid ids and
                // for invalid ones flagged as exceptions, and false for the rest.
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        /// <summary>
        /// Determines whether this instance is online.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is online; otherwise, <c>false</c>.
        /// </returns>
        private bool IsOnline()
        {
            // A missing Online key, or any value bool.TryParse rejects such as yes or 1, yields
            // false. True and false are accepted in any letter case.
            bool onlineStatus = false;
            bool.TryParse(ConfigurationManager.AppSettings["Online"], out onlineStatus);

            return onlineStatus;
        }

        /// <summary>
        /// Nexts this instance.
        /// </summary>
        public void Next()
        {
            // Moves on to the credential and role page, the device one when lodging by software ID. NextCommand calls this only
            // while the box is ticked, but the method itself applies no such check.
            Mediator.NotifyColleagues(PelvetroCredential.IsOnline() && PelvetroCredential.StartUpHostLodgingBySoftwareID ? ViewModelMessages.ShowAusKeyCompanyDetailsPage : ViewModelMessages.ShowAuskeyPage, null);
        }

        /// <summary>
        /// Gets the navigate command.
        /// </summary>
        /// <value>
        /// The navigate command.
        /// </value>
        public ICommand NavigateCommand
        {
            get
            {
                if (_navigateCommand == null)
                {
                    // The command parameter must be an absolute URI string: new Uri throws for
                    // null and for a relative or malformed string. The resulting Uri is handed to
                    // Views.BrowserView.Navigate.
                    _navigateCommand = new DelegateCommand<string>(r => Views.BrowserView.Navigate(new Uri(r)));
                }

                return _navigateCommand;
            }
        }

        /// <summary>
        /// Called when the landing page is loaded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Hides the lodge and prelodge toolbar buttons while this page is shown, records the
            // page as the toolbar's LastVisual and registers the NavTopBar. The sender must be a
            // FrameworkElement, or the cast throws.
            BasViewModels.Factories.ToolBarModelFactory.ToolBarViewModel.IsLodgeVisible = false;
           BasViewModels.Factories.ToolBarModelFactory.ToolBarViewModel.IsPrelodgeVisible = false;
            BasViewModels.Factories.ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
            Models.FactoryTopBars.Register(Models.TopBarTag.NavTopBar);
        }

        /// <summary>
        /// Called when the landing page is unloaded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        public void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Unloading only calls Views.NavBarView.EnableElement; the toolbar flags changed in
            // OnLoaded are not restored here.
            Views.NavBarView.EnableElement();
        }

        /// <summary>
        /// Gets or sets a value indicating whether the next button is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the next button is visible; otherwise, <c>false</c>.
        /// </value>
        public bool NextVisibility
        {
            get { return _nextVisibility; }
            set
            {
                // This setter raises on every assignment, and IsChecked is the only place in this
                // class that assigns it.
                _nextVisibility = value;
                OnPropertyChanged("NextVisibility");
            }
        }

        /// <summary>
        /// Gets or sets the image source path.
        /// </summary>
        /// <value>
        /// The image source path.
        /// </value>
        public string ImageSourcePath
        {
            get
            {
                //---- change the image
                string baseImageSourcePath = "/GovConnectAS;";
                // The path is recomputed on every read from responseIsValidate,
                // responseisException and ReasonCode, overwriting any value given to the setter.
                // All images sit under /GovConnectAS;component/Images/. A valid id with the one
                // reason code tested below gives SwidInfo.png, and a valid id with any other code
                // gives Lodged.png. An invalid id not flagged as an exception gives
                // ValidateFailed.png, and an invalid exception gives InformationLodge.png. Before
                // any reply both flags are true and the code is blank, so the path is Lodged.png.
                if (responseIsValidate == true)
                {
                    //Swid not invalid (green light)
                    if (ReasonCode == "0444444444")
                    {
                        _imageSourcePath = baseImageSourcePath + "component/Images/SwidInfo.png";
                    }
                    else
                    {
                        _imageSourcePath = baseImageSourcePath + "component/Images/Lodged.png";
                    }
                }
                else
                {
                    //Swid invalid (yellow or red light)
                    if (responseisException == false)
                    {
                        _imageSourcePath = baseImageSourcePath + "component/Images/ValidateFailed.png";
                    }
                    else
                    {
                        _imageSourcePath = baseImageSourcePath + "component/Images/InformationLodge.png";
                    }
                }
                return _imageSourcePath;
            }
            
            set
            {
                // The stored value lasts only until the next get recomputes it, so assigning here
                // serves to raise the ImageSourcePath notification.
                _imageSourcePath = value;
                OnPropertyChanged("ImageSourcePath");
            }
        }


        /// <summary>
        /// Gets or sets the reason code.
        /// </summary>
        /// <value>
        /// The reason code.
        /// </value>
        public string ReasonCode
        {
            get
            {
                return _ReasonCode;
            }
            set
            {
                // ReasonCode raises no change notification, so bindings to it do not refresh; the
                // ImageSourcePath getter reads it.
                _ReasonCode = value;
            }
        }

        /// <summary>
        /// Populates the display user control.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        public ContentControl PopulateDisplayUserControl(string message)
        {
            // The message must not be null, since it is split at once. It is split on the exact
            // text <br /> with empty pieces kept; for example, A<br /><br />B gives three rows
            // with a blank middle one, and a message without the separator gives one row. Each
            // piece gets its own default star-height row in a single-column Grid, and the Grid is
            // wrapped in a new ContentControl.
            ContentControl contentControl = new ContentControl();
            Grid grid = new Grid();
            string[] resultLines = message.Split(new[] { "<br />" }, StringSplitOptions.None);

            foreach (string resultLine in resultLines)
            {
                RowDefinition rowDefinition = new RowDefinition();
                grid.RowDefinitions.Add(rowDefinition);

                TextBlock lineDisplay = GetTextBlockFromString(resultLine);
                lineDisplay.TextWrapping = TextWrapping.Wrap;
                // Each TextBlock goes into the row just added, whose index is Count - 1; for
                // example, the third line lands in row 2.
                lineDisplay.SetValue(Grid.RowProperty, grid.RowDefinitions.Count - 1);

                grid.Children.Add(lineDisplay);
            }

            contentControl.Content = grid;
            return contentControl;
        }


         //Hander for hyperlink request
        void NewHyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            if (IsLaunchableLink(e.Uri))
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(e.Uri.AbsoluteUri));
            }

            e.Handled = true;
        }

        /// <summary>
        /// Populates the display text block.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        private TextBlock PopulateDisplayTextBlock(string message)
        {
            TextBlock textblock = new TextBlock();

            Run runLeft = new Run("click ");

            Run runMiddle = new Run(" Please");

            Run runLink = new Run("here.");

            //Hyperlink can't be wrapped, so add it in the textblock's inlines
            Hyperlink newLink = new Hyperlink(runLink) { NavigateUri = new Uri("http://stackoverflow.com") };

            newLink.RequestNavigate += new RequestNavigateEventHandler(NewHyperlink_RequestNavigate);

            textblock.Inlines.Clear();

            textblock.Inlines.Add(runLeft);

            textblock.Inlines.Add(newLink);

            textblock.Inlines.Add(runMiddle);

            return textblock;

        }

        private TextBlock GetTextBlockFromString(string line)
        {
            // Turns one message line into a TextBlock with at most one hyperlink. The first <a
            // ...>...</a> is handled when present, otherwise a <HowToNonminateLink> tag, otherwise
            // the line becomes plain text. Any later anchor in the same line stays as literal text
            // after the first.
            TextBlock textblock = new TextBlock();
            textblock.Inlines.Clear();
            int aBeginIndex = 0;
            int aEndIndex = 0;
            // An anchor must be followed by </a> and carry a double-quoted href; otherwise the
            // Substring calls throw and the error reaches the caller's catch. For example, Read <a
            // href="X">the guide</a> now gives the text Read, a link captioned the guide plus a
            // trailing space pointing to X, then the text now.
            if ((aBeginIndex = line.IndexOf("<a")) > -1)
            {
                aEndIndex = line.IndexOf("</a>") + "</a>".Length;
                string aSection = line.Substring(aBeginIndex, aEndIndex - aBeginIndex);
                int beginPos = 0;
                int endPos = 0;
                // The href is everything between the first and the last double quote in the
                // anchor, so the anchor should hold exactly one quoted attribute. The caption is
                // everything between the first > and the last <.
                beginPos = aSection.IndexOf("\"");
                endPos = aSection.LastIndexOf("\"");
                string linkHref = aSection.Substring(beginPos + 1, endPos - beginPos - 1);

                beginPos = aSection.IndexOf(">");
                endPos = aSection.LastIndexOf("<");
                string linkCaption = aSection.Substring(beginPos + 1, endPos - beginPos - 1);

                Run run = new Run(linkCaption + " ");
                Hyperlink newLink = new Hyperlink(run);
                newLink.TargetName = "_blank";
                // new Uri throws for a relative or malformed href. The link opens only through
                // Hyperlink_RequestNavigate, which also marks every request handled.
                newLink.NavigateUri = new Uri(linkHref);
                newLink.RequestNavigate += new RequestNavigateEventHandler(Hyperlink_RequestNavigate);

                // Strings added to Inlines become Runs, so the text before and after the anchor
                // keeps its place around the link.
                textblock.Inlines.Add(line.Substring(0, aBeginIndex));
                textblock.Inlines.Add(newLink);
                textblock.Inlines.Add(line.Substring(aEndIndex));
            }
            else if ((aBeginIndex = line.IndexOf("<HowToNonminateLink>")) > -1)
            {
                // The tag becomes a link captioned here that points to the HowToNonminateLink app
                // setting; new Uri throws if that key is missing. Text between the opening tag and
                // /HowToNonminateLink> is dropped; for example, Click
                // <HowToNonminateLink>x</HowToNonminateLink> now gives Click, the link, then now.
                Run run = new Run("here ");
                aEndIndex = line.IndexOf("/HowToNonminateLink>") + "/HowToNonminateLink>".Length;
                string linkHref = ConfigurationManager.AppSettings["HowToNonminateLink"];
                Hyperlink newLink = new Hyperlink(run);
                newLink.TargetName = "_blank";
                newLink.NavigateUri = new Uri(linkHref);
                newLink.RequestNavigate += new RequestNavigateEventHandler(Hyperlink_RequestNavigate);

                textblock.Inlines.Add(new Run(line.Substring(0, aBeginIndex)));
                textblock.Inlines.Add(newLink);
                textblock.Inlines.Add(line.Substring(aEndIndex));
            }
            else
            {
                textblock.Text = line;
            }
            // Every line, linked or plain, gets a padding of 2 on each side.
            textblock.Padding = new Thickness(2, 2, 2, 2);
            return textblock;
        }

        /// <summary>
        /// Handles the RequestNavigate event of the Hyperlink control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Navigation.RequestNavigateEventArgs"/> instance containing the event data.</param>
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Starts the link through the shell, which opens it with the user's default browser or
            // mail program, but only when IsLaunchableLink accepts it. Marking every request
            // handled, launched or not, stops it from reaching a hosting frame or navigation
            // service.
            if (IsLaunchableLink(e.Uri))
            {
                System.Diagnostics.Process.Start(e.Uri.AbsoluteUri);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Determines whether the link is an absolute web or mail link that may be opened by the shell.
        /// </summary>
        /// <param name="uri">The link.</param>
        /// <returns><c>true</c> if the link uses http, https or mailto; otherwise, <c>false</c>.</returns>
        private static bool IsLaunchableLink(Uri uri)
        {
            // Relative URIs are rejected before Scheme is read, because Uri.Scheme throws on a
            // relative Uri. Uri reports schemes in lower case, so an HTTP link written in capitals
            // still matches.
            return uri != null
                && uri.IsAbsoluteUri
                && (uri.Scheme == Uri.UriSchemeHttp
                    || uri.Scheme == Uri.UriSchemeHttps
                    || uri.Scheme == Uri.UriSchemeMailto);
        }
        #endregion

        /// <summary>
        /// Gets the validate software id command.
        /// </summary>
        /// <value>The validate software id command.</value>
        public ICommand ValidateSoftwareId
        {
            get
            {
                if (_validateSoftwareId == null)
                {
                    // Re-sends the validation request on demand, and CanValidate always allows it.
                    // Each click starts a new asynchronous call, and every reply runs the
                    // completion handler.
                    _validateSoftwareId = new RelayCommand(p => this.ValidateProcessRequest(), (Predicate<object>)this.CanValidate);
                }
                return _validateSoftwareId;
            }
        }

        /// <summary>
        /// Determines whether this instance can execute the specified o.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <returns>Always true.</returns>
        private bool CanValidate(object o)
        {
            return true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is validate button visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is validate button visible; otherwise, <c>false</c>.
        /// </value>
        public string IsValidateButtonVisible
        {
            get
            {
                return _isValidateButtonVisible;
            }
            set
            {
                // The values are the Visibility member names Hidden and Visible held as strings,
                // which a binding to a Visibility property converts. The field starts as Hidden.
                if (_isValidateButtonVisible != value)
                {
                    _isValidateButtonVisible = value;
                    OnPropertyChanged("IsValidateButtonVisible");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is image visible.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is image visible; otherwise, <c>false</c>.
        /// </value>
        public string IsImageVisible
        {
            get
            {
                return _isImageVisible;
            }

            set
            {
                // The completion handlers only ever set this to Visible; it starts as Hidden.
                if (_isImageVisible != value)
                {
                    _isImageVisible = value;
                    OnPropertyChanged("IsImageVisible");
                }
            }
        }

        /// <summary>
        /// Gets or sets the reason message.
        /// </summary>
        /// <value>
        /// The reason message.
        /// </value>
        public TextBlock ReasonMessage
        {
            get
            {
                return _reasonMessage;
            }

            set
            {
                // Raises only when a different TextBlock reference is assigned.
                if (_reasonMessage != value)
                {
                    _reasonMessage = value;
                    OnPropertyChanged("ReasonMessage");
                }

            }
        }
    }
}
