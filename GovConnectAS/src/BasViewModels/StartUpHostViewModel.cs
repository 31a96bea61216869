/*
 * Backs the start-up screen. It finds a credential key store or lets the user import one, and
 * checks it through the shared AusKeyViewModel from AusKeyModelFactory. It then shows the owner's
 * display name, file path and change-password controls for binding. When the screen loads,
 * OnLoaded asks the StartUpFactory view model to load the key store in online mode, and it enables
 * the software-id option only for a ten-digit subscription id. LoadAusKey fills the key store and
 * the path field, and Update later copies them into the bound properties. The two lodging modes
 * are exclusive flags copied into PelvetroCredential, and Next turns the choice into a Mediator
 * message for the rest of the application.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Abr.AuskeyManager.KeyStore;
using Views;
using Models;
using Helper.Commands;
using System.Configuration;
using Helper.Common;
using Sbr.Core.Client.Windows.PelvetroData;
using System.IO;
using MessageBox = System.Windows.MessageBox;
using BasViewModels.Factories;
using Microsoft.Win32;
using System.Windows.Automation;

namespace BasViewModels
{
	public class StartUpHostViewModel : ViewModelBase
	{
        private RelayCommand _nextCommand;
		/// <summary>
		/// The lodging panel starts visible and the login panel collapsed; Next checks the lodging
		/// panel's visibility to choose its message.
		/// </summary>
		private Visibility _isStartUpHostLoginVisible = Visibility.Collapsed;
		private Visibility _isStartUpHostLodgingVisible = Visibility.Visible;
		private ICommand _browseCommand;
		private ICommand _changePasswordCommand;
		
		private bool _isChecked;
		
        public ICommand NextCommand
        {
            get
            {
                // Commands are created on first read and then cached, so every binding shares the
                // same instance.
                if (_nextCommand != null) return _nextCommand;
                _nextCommand = new RelayCommand(p => Next(), CanExecute);
                return _nextCommand;
            }
        }

        /// <summary>
        /// Enables NextCommand only while IsEnterButtonEnable is true; the command parameter is
        /// ignored.
        /// </summary>
        private bool CanExecute(object o)
        {
            return IsEnterButtonEnable;
        }

        public ICommand BrowseCommand
        {
			get
			{
				if (_browseCommand != null) return _browseCommand;
				_browseCommand = new DelegateCommand(ImportKeyStore);
				return _browseCommand;
			}
		}

		public ICommand ChangePasswordCommand
		{
			get
			{
				if (_changePasswordCommand != null) return _changePasswordCommand;
				_changePasswordCommand = new DelegateCommand(ChangePassword);
				return _changePasswordCommand;
			}
		}

		/// <summary>
		/// ShowDialog is modal, so the start-up screen stays blocked until the password dialog
		/// closes.
		/// </summary>
		private void ChangePassword()
		{
			var changePass = new ChangePassordView();
			changePass.ShowDialog();
		}

        #region Exit Button

        private ICommand _navigateCommand;
        private RelayCommand _exitCommand;

        public ICommand ExitCommand
        {
            get
            {
                if (_exitCommand != null) return _exitCommand;
                _exitCommand = new RelayCommand(p => Exit());
                return _exitCommand;
            }
        }

        /// <summary>
        /// Leaves shutdown to whichever colleague handles ExitCommand; nothing is closed in this
        /// class.
        /// </summary>
        private void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        #endregion

		public bool IsChecked
		{
            get { return _isChecked; }
            set
            {
                // Equal values are skipped so no extra change notice is raised; ticking shows the
                // Next control and clearing hides it again.
                if (_isChecked == value) return;
                _isChecked = value;
                NextVisibility = _isChecked ? "Visible" : "Hidden";
                OnPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// Choosing credential lodging always clears software-id lodging, both here and in the
        /// shared PelvetroCredential flag, even when the new value is false, so assigning false
        /// leaves both modes off. Both names are raised so the paired radio button refreshes.
        /// </summary>
        public bool StartUpHostLodgingByAuskeyKey
        {
            get { return _startUpHostLodgingByAuskeyKey; }
            set
            {
                _startUpHostLodgingByAuskeyKey = value;
                _startUpHostLodgingBySoftwareID = false;
                PelvetroCredential.StartUpHostLodgingBySoftwareID = false;
                OnPropertyChanged("StartUpHostLodgingByAuskeyKey");
                OnPropertyChanged("StartUpHostLodgingBySoftwareID");
            }
        }

        /// <summary>
        /// Copies the new value into PelvetroCredential.StartUpHostLodgingBySoftwareID so code
        /// outside this view model sees the chosen mode, and always clears credential lodging;
        /// raising both names keeps the two radio buttons in step.
        /// </summary>
        public bool StartUpHostLodgingBySoftwareID
        {
            get { return _startUpHostLodgingBySoftwareID; }
            set
            {
                _startUpHostLodgingBySoftwareID = value;
                _startUpHostLodgingByAuskeyKey = false;
                PelvetroCredential.StartUpHostLodgingBySoftwareID = value;
                OnPropertyChanged("StartUpHostLodgingBySoftwareID");
                OnPropertyChanged("StartUpHostLodgingByAuskeyKey");
            }
        }

        private bool _startUpHostLodgingByAuskeyKey;
        private bool _startUpHostLodgingBySoftwareID;

        private string _startupLoadingLandingPageUrl;
        /// <summary>
        /// Reads the LandingPageUrl app setting on every get instead of caching it, and yields null
        /// when the key is missing; StartupLodgingByAuskeyKey and LandingPageUrl read the same key.
        /// </summary>
        public string StartupLoadingLandingPageUrl
		{
            get {
                _startupLoadingLandingPageUrl = ConfigurationManager.AppSettings["LandingPageUrl"];
                return _startupLoadingLandingPageUrl;
            }
		}


        public Visibility IsStartUpHostLoginVisible
		{
			get { return _isStartUpHostLoginVisible; }
			set
			{
				_isStartUpHostLoginVisible = value;
				OnPropertyChanged("IsStartUpHostLoginVisible");
			}
		}

		public Visibility IsStartUpHostLodgingVisible
		{
			get { return _isStartUpHostLodgingVisible; }
			set
			{
				_isStartUpHostLodgingVisible = value;
				OnPropertyChanged("IsStartUpHostLodgingVisible");
			}
		}

		private string _startUpHostUserName;
		public string StartUpHostUserName
		{
			get { return _startUpHostUserName; }
			set
			{
				_startUpHostUserName = value;
				OnPropertyChanged("StartUpHostUserName");
			}
		}

		private string _startUpHostPassword;
		public string StartUpHostPassword
		{
			get { return _startUpHostPassword; }
			set
			{
				_startUpHostPassword = value;
				OnPropertyChanged("StartUpHostPassword");
			}
		}

        /// <summary>
        /// True only when the Online app setting parses as a boolean true, in any letter case; a
        /// missing key or a value such as yes leaves the default false.
        /// </summary>
        private bool IsOnline()
        {
            bool isOnline = false;
            bool.TryParse(ConfigurationManager.AppSettings["Online"], out isOnline);
            return isOnline;
        }

        private string _landingPageUrl;
        public string StartupLodgingByAuskeyKey
		{
            get
            {
                _landingPageUrl = ConfigurationManager.AppSettings["LandingPageUrl"];
                return _landingPageUrl;
            }
		}

        /// <summary>
        /// Lets the user pick a key store file and checks it through the shared AusKeyViewModel.
        /// Only a valid file updates the display name and is saved to user settings, so
        /// GetAusKeyLocation finds it first next time.
        /// </summary>
        private void ImportKeyStore()
        {
            var directory = Path.GetDirectoryName(_ausKeyFile);
            string initialDirectory;
            string errorMessage;
            try
            {
                // A start folder is chosen only when no key store path is known yet; in offline
                // mode the dialog starts in the Documents folder.
                if (string.IsNullOrEmpty(directory))
                {
                    if (IsOnline())
                    {
                        // Trailing slashes are removed from OnlineDrive, so a
                        // value of H:\ becomes H: and is used as the start folder.
                        initialDirectory = ConfigurationManager.AppSettings["OnlineDrive"];
                        if (null != initialDirectory)
                        {
                            initialDirectory = initialDirectory.TrimEnd('\\');
                            initialDirectory = initialDirectory.TrimEnd('/');
                            directory = initialDirectory;
                        }
                    }
                    else
                    {
                        directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }
                }
            }
            catch (Exception ee)
            {
                errorMessage = "The Keystore you selected is invalid, please try again. If the problem persists contact Tallybook Support.";
                Views.MessageView.Show(errorMessage + Environment.NewLine + ee.Message, "GovConnect KeyStore Error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                return;
            }

            // Suggests KeyStore.xml as the file name and limits the listing to .xml files.
            var opnDlg = new OpenFileDialog { FileName = "KeyStore.xml", DefaultExt = ".xml", Filter = "ABR KeyStore Files (*.xml)|*.xml", InitialDirectory = directory };

            var result = opnDlg.ShowDialog();

            // ShowDialog returns a nullable bool, so cancelling or closing the dialog (false or
            // null) skips the import.
            if (result == true)
            {
                try
                {
                    var filename = opnDlg.FileName;
                    var fn = new FileInfo(filename);
                    // Assigns the key store and loads its information before asking
                    // IsValidKeystore, the same order LoadAusKey uses.
                    _keyStore = PelvetroCredential.GetAbrKeyStore(filename);
                    AusKeyModelFactory.AusKeyViewModel.KeyStore = _keyStore;
                    AusKeyModelFactory.AusKeyViewModel.LoadKeystoreInformation();
                    if (!AusKeyModelFactory.AusKeyViewModel.IsValidKeystore())
                    {
                        var errorMessageforinvalidKeystore = "Keystore file is not valid.";
                        Views.MessageView.Show(errorMessageforinvalidKeystore, "GovConnect KeyStore Error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                        return;
                    }
                    PasswordVisibility = "Visible";
                    IsChangePasswordOk = true;
                    var displayName = AusKeyModelFactory.AusKeyViewModel.GetDisplayName();
                    DisplayName = displayName;
                    AusKeyFullPath = fn.FullName;
                    // Saving the full path lets GetAusKeyLocation pick this file first on the next
                    // start, ahead of its folder search.
                    Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath = fn.FullName;
                    Sbr.Core.Client.Windows.Properties.Settings.Default.Save();
                }
                catch (Exception ee)
                {
                    errorMessage = "The Keystore you selected is invalid, please try again. If the problem persists contact Tallybook Support.";
                    Views.MessageView.Show(errorMessage + Environment.NewLine + ee.Message, "GovConnect KeyStore Error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                }
            }
        }

		/// <summary>
		/// Holds a Visibility name as text and starts Hidden; it becomes Visible once a valid key
		/// store has been imported or republished by Update.
		/// </summary>
		private string _passwordVisibility = "Hidden";
		public string PasswordVisibility
		{
			get { return _passwordVisibility; }
			set
			{
				if (_passwordVisibility != value)
				{
					_passwordVisibility = value;
					OnPropertyChanged("PasswordVisibility");
				}
			}
		}

		/// <summary>
		/// Enables the change-password action; it is set true together with PasswordVisibility and
		/// never reset to false in this class.
		/// </summary>
		private bool _isChangePasswordOk;
		public bool IsChangePasswordOk
		{
			get { return _isChangePasswordOk; }
			set
			{
				if (_isChangePasswordOk != value)
				{
					_isChangePasswordOk = value;
					OnPropertyChanged("IsChangePasswordOk");
				}
			}
		}

		/// <summary>
		/// Exposes the factory's shared AusKeyViewModel, the same instance that import and
		/// LoadAusKey fill, so the view binds to the current key store details.
		/// </summary>
		public AusKeyViewModel AusKey
		{
            get { return AusKeyModelFactory.AusKeyViewModel; }
		}

        /// <summary>
        /// Backing field for AusKeyFullPath; LoadAusKey writes it directly without a change notice,
        /// and Update later republishes it through the property.
        /// </summary>
        private string _ausKeyFile;
        public string AusKeyFullPath
		{
			get { return _ausKeyFile; }
			set
			{
				_ausKeyFile = value;
				OnPropertyChanged("AusKeyFullPath");
			}
		}

        /// <summary>
        /// Turns the lodging choice into a single Mediator message, after handing the chosen
        /// software-id mode to the shared PelvetroCredential flag.
        /// </summary>
        public void Next()
        {
            PelvetroCredential.StartUpHostLodgingBySoftwareID = StartUpHostLodgingBySoftwareID;
			// Next button has been hit on startup screen
			if (IsStartUpHostLodgingVisible == Visibility.Visible && StartUpHostLodgingBySoftwareID)
			{
                Mediator.NotifyColleagues(ViewModelMessages.ShowLandingPage, null);
            }
            else if (IsStartUpHostLodgingVisible == Visibility.Visible && StartUpHostLodgingByAuskeyKey)
            {
                Mediator.NotifyColleagues(ViewModelMessages.ShowLandingPage, null);
            }
            else
            {
                // Sent whenever the lodging panel is not visible, whatever mode is selected.
                Mediator.NotifyColleagues(ViewModelMessages.ShowLandingPage, null);
            }
        }

        public ICommand NavigateCommand
		{
			get
			{
                if (_navigateCommand != null) return _navigateCommand;
				// Builds an absolute Uri from the command parameter; new Uri throws on a null,
				// relative or malformed string, and that exception is not caught here.
				_navigateCommand = new DelegateCommand<string>(r => BrowserView.Navigate(new Uri(r)));
				return _navigateCommand;
			}
		}
		
		public string LandingPageUrl
		{
			get
			{
				_landingPageUrl = ConfigurationManager.AppSettings["LandingPageUrl"];
				return _landingPageUrl;
			}
		}

        /// <summary>
        /// The last key store opened by import or LoadAusKey; the same object is handed to the
        /// shared AusKeyViewModel.
        /// </summary>
        private Abr.AuskeyManager.KeyStore.AbrKeyStore _keyStore;

        private void FindAusKeyFile()
        {
            string ausKeyFile = string.Empty;

            try
            {

                var ausKeyPath = Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath;

                if (ausKeyPath == null || ausKeyPath == string.Empty)
                {
                    // AusKey path not specified.
                    var personalFlder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    var files = Directory.GetFiles(personalFlder, "KeyStore.xml", SearchOption.TopDirectoryOnly);
                    if (files.Length > 0)
                    {
                        ausKeyFile = files[0];
                    }
                    else
                    {

                        var applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        applicationDataFolder = applicationDataFolder + "\\AUSKEY";
                        files = Directory.GetFiles(applicationDataFolder, "KeyStore.xml", SearchOption.TopDirectoryOnly);
                        if (files.Length > 0)
                        {
                            ausKeyFile = files[0];
                        }
                        else
                        {
                            return;
                        }


                    }
                    Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath = ausKeyFile;
                    Sbr.Core.Client.Windows.Properties.Settings.Default.Save();
                }
                else
                {
                    ausKeyFile = ausKeyPath;
                }

                AusKeyFullPath = ausKeyFile;

                var filename = ausKeyFile;
                // open keystore without loading password.
                var options = new AbrProperties();
                options.IsLoadingAllCredentials = true;
                options.LoadFromDefaultPreferencesFile();
                // change the keystore renewalTimeoutSeconds
                options.RenewalTimeoutSeconds = 120;

                using (var stream = File.OpenRead(filename))
                {
                    _keyStore = new AbrKeyStore(stream, options);
                }
                
                AusKeyModelFactory.AusKeyViewModel.KeyStore = _keyStore;
                AusKeyModelFactory.AusKeyViewModel.LoadKeystoreInformation();
                if (!AusKeyModelFactory.AusKeyViewModel.IsValidKeystore())
                {
                    var errorMessageforinvalidKeystore = "Keystore file is not valid.";
                    Views.MessageView.Show(errorMessageforinvalidKeystore, "GovConnect KeyStore Error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                    return;
                }
                PasswordVisibility = "Visible";
                IsChangePasswordOk = true;
                var displayName = AusKeyModelFactory.AusKeyViewModel.GetDisplayName();
                DisplayName = displayName;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs when the view loads. In online mode it has the StartUpFactory view model load the
        /// key store, then records this view as the toolbar's last visual and sets the software-id
        /// option from the subscription id check.
        /// </summary>
        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (PelvetroCredential.IsOnline())
            {
                StartUpFactory.StartUpViewModel.LoadAusKey();
            }

            ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
            IsLodgingBySoftwareID = EnableRadioBtnForLodgeSoftwareId();
        }

        public bool EnableRadioBtnForLodgeSoftwareId()
        {
            GetInformationFromRA GetInfoFromRA = new GetInformationFromRA();
            var softwareScubscriptionId = GetInfoFromRA.GetSoftwareId();

            // Accepts only exactly ten characters that are all digits: 0123456789 passes, while
            // 12345 or 12345abcde fail.
            if (softwareScubscriptionId.Length == 10 && System.Text.RegularExpressions.Regex.IsMatch(softwareScubscriptionId, @"^\d+$"))
            {
                //Radio button will be enabled in navigation option.
                return true;
            }
            else
            {
                return false;
            }
     
        }

        /// <summary>
        /// Returns the first file that exists, checked in order: the saved settings path, then
        /// keystore.xml under AppData\AUSkey, then in Documents, then on the Desktop. Any
        /// exception, or no match, gives an empty string.
        /// </summary>
        private string GetAusKeyLocation()
        {
            var ausKeyFile = string.Empty;

            try
            {

                bool fileExists = false;
                // Check from settings path
                ausKeyFile = Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath;
                // A saved path whose file no longer exists falls through to the folder search
                // instead of failing.
                if (!string.IsNullOrEmpty(ausKeyFile))
                {
                    fileExists = File.Exists(ausKeyFile);
                    if (fileExists)
                    {
                        return ausKeyFile;
                    }
                }

                // Windows file names ignore case, so keystore.xml also matches the KeyStore.xml
                // name that the import dialog suggests.
                ausKeyFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\AUSkey\\keystore.xml";
                fileExists = File.Exists(ausKeyFile);
                if (fileExists)
                {
                    return ausKeyFile;
                }

            
                ausKeyFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\keystore.xml";
                fileExists = File.Exists(ausKeyFile);
                if (fileExists)
                {
                    return ausKeyFile;
                }

                ausKeyFile = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\keystore.xml";
                fileExists = File.Exists(ausKeyFile);
                if (fileExists)
                {
                    return ausKeyFile;
                }
            }
            catch (Exception)
            {
            }

            return string.Empty;
        }

        private string GetAusKeyLocation_Online()
        {
            var ausKeyFile = string.Empty;

            try
            {
                var drive = ConfigurationManager.AppSettings["OnlineDrive"];
                ausKeyFile = string.Empty;
                if (null != drive)
                {
                    drive = drive.TrimEnd('\\');
                    drive = drive.TrimEnd('/');
                    ausKeyFile = drive + "\\ato.device.keystore.xml";
                    if (File.Exists(ausKeyFile))
                    {
                        return ausKeyFile;
                    }
                    else
                    {
                        ausKeyFile = string.Empty;
                    }
                }

                return ausKeyFile;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the subscription id without checking it; EnableRadioBtnForLodgeSoftwareId
        /// applies the ten-digit rule to the same source.
        /// </summary>
        public string LoadSoftwareSubscriptionId()
        {
            var getInfoFromRa = new GetInformationFromRA();
            return getInfoFromRa.GetSoftwareId();
        }

        /// <summary>
        /// Backing field for IsLodgingBySoftwareID; OnLoaded sets it from the ten-digit
        /// subscription id check.
        /// </summary>
        private bool enableSoftwareIdRadioButton;
        public bool IsLodgingBySoftwareID
        {
            get { return enableSoftwareIdRadioButton; }
            set
            {
                enableSoftwareIdRadioButton = value;
                OnPropertyChanged("IsLodgingBySoftwareID");
            }
        }

        /// <summary>
        /// Loads the key store found by GetAusKeyLocation into the shared AusKeyViewModel, and does
        /// nothing when no location is found. It fills only the _ausKeyFile field and none of the
        /// bound display properties, which Update sets afterwards.
        /// </summary>
        public void LoadAusKey()
        {
            string ausKeyFile = string.Empty;
            ausKeyFile = GetAusKeyLocation();
            try
            {
                if (!string.IsNullOrEmpty(ausKeyFile))
                {
                    _ausKeyFile = ausKeyFile;
                    _keyStore = PelvetroCredential.GetAbrKeyStore(_ausKeyFile);
                    AusKeyModelFactory.AusKeyViewModel.KeyStore = _keyStore;

                    AusKeyModelFactory.AusKeyViewModel.LoadKeystoreInformation();
                    // An invalid key store is reported but stays assigned to the shared view
                    // model, and its path is not saved.
                    if (!AusKeyModelFactory.AusKeyViewModel.IsValidKeystore())
                    {
                        var errorMessageforinvalidKeystore = "Keystore file is not valid.";
                        Views.MessageView.Show(errorMessageforinvalidKeystore, "GovConnect KeyStore Error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                    }
                    else
                    {
                        // Settings are written only when the path differs from the saved one. For
                        // example, a store found in Documents while the setting is empty gets its
                        // Documents path saved, while a store found through the saved path causes
                        // no write.
                        if (!ausKeyFile.Equals(Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath))
                        {
                            Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath = ausKeyFile;
                            Sbr.Core.Client.Windows.Properties.Settings.Default.Save();
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                var errorMessage = ee.Message;
            }
        }

		/// <summary>
		/// Refreshes the screen each time it is shown. It registers the navigation top bar and
		/// disables the navigation bar element until OnUnloaded enables it again. It republishes
		/// the key store details only when the shared view model holds a valid store.
		/// </summary>
		public void Update()
		{
			try
			{
				FactoryTopBars.Register(TopBarTag.NavTopBar);
				NavBarView.DisableElement();

                // The && chain stops before IsValidKeystore when the view model or its key store
                // is null.
                if (AusKeyModelFactory.AusKeyViewModel != null && AusKeyModelFactory.AusKeyViewModel.KeyStore != null && AusKeyModelFactory.AusKeyViewModel.IsValidKeystore())
                {
                    PasswordVisibility = "Visible";
                    IsChangePasswordOk = true;
                    var displayName = AusKeyModelFactory.AusKeyViewModel.GetDisplayName();
                    DisplayName = displayName;
                    // Pushes the path that LoadAusKey stored in the field through the property, so
                    // the bound path text updates.
                    AusKeyFullPath = _ausKeyFile;
                }
				
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Reverses the DisableElement call made in Update once the screen is unloaded.
		/// </summary>
		public void OnUnloaded(object sender, RoutedEventArgs e)
		{
			NavBarView.EnableElement();
		}

        /// <summary>
        /// Starts Hidden and is switched by IsChecked between Visible and Hidden.
        /// </summary>
        private string _nextVisibility = "Hidden";
        public string NextVisibility
        {
            get { return _nextVisibility; }
            set
            {
                if (_nextVisibility == null) return;
                _nextVisibility = value;
                OnPropertyChanged("NextVisibility");
            }
        }

        private string _displayName;
        /// <summary>
        /// Raises a change notice only when the name actually differs.
        /// </summary>
        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                if (_displayName != value)
                {
                    _displayName = value;
                    OnPropertyChanged("DisplayName");
                }
            }
        }

        private bool _isEnterButtonEnable = true;
        /// <summary>
        /// Gates NextCommand through CanExecute; it starts true so Next is available by default.
        /// </summary>
        public bool IsEnterButtonEnable
        {
            get { return _isEnterButtonEnable; }
            set
            {
                if (_isEnterButtonEnable != value)
                {
                    _isEnterButtonEnable = value;
                    OnPropertyChanged("IsEnterButtonEnable");
                }
            }
        }
    }
}
