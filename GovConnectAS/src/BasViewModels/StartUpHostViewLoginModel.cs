/*
 * Drives the startup login screen around a keystore credential. It finds a keystore XML file, or
 * lets the user pick one, and loads it into the shared AusKeyModelFactory.AusKeyViewModel. If the
 * key validates, it shows the password and change-password controls and saves the file path in
 * user settings. LoadAusKey searches fixed locations without asking the user, while ImportKeyStore
 * loads a file chosen in an open-file dialog. Both write _keyStore and _ausKeyFile, which Update
 * later reads to refresh the bound properties. Next only raises ShowLandingPage through the
 * Mediator.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.IO;
using System.ComponentModel;
using System.Windows;
using Helper.Commands;
using System.Windows.Input;
using Sbr.Core.Client.Windows.Properties;
using Sbr.Core.Client.Windows.PelvetroData;
using Abr.AuskeyManager.KeyStore;
using BasViewModels.Factories;

namespace BasViewModels
{
    /// <summary>
    /// Bound by the startup view, so every setter raises OnPropertyChanged with a literal name that
    /// must match the property exactly. The visibility values are strings such as "Visible" and
    /// "Hidden", except the two Visibility-typed properties.
    /// </summary>
    public class StartUpHostViewLoginModel : BasViewModels.ViewModelBase
    {
        #region declare variables
        string _startUpHostUserName;
        string _startUpHostPassword;
        bool _isChangePasswordOk;
        #endregion
        #region Command
        /// <summary>
        /// The command is built on first access and cached in _nextCommand, so every binding shares
        /// one instance whose enabling test is CanExecute.
        /// </summary>
        public ICommand NextCommand
        {
            get
            {
                if (_nextCommand != null)
                    return _nextCommand;
                _nextCommand = new RelayCommand(
                p => Next(),
                p => CanExecute(p)
            );
                return _nextCommand;

            }           

        }

        /// <summary>
        /// Enables Next when either the user name or the password is non-empty, not both. For
        /// example, user "a" with a null password gives true, and two empty strings give false.
        /// </summary>
        bool CanExecute(object o)
        {
            string userName = StartUpHostUserName;
            string password = StartUpHostPassword;
           
            return (StartUpHostUserName != null && StartUpHostUserName.Length > 0) ||
                (StartUpHostPassword != null && StartUpHostPassword.Length > 0);
        }
        
        
        #endregion

        #region Properties
         
        /// <summary>
        /// Only a real change does anything: true sets NextVisibility to "Visible" and false sets
        /// it to "Hidden", before IsChecked is announced.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                if (_isChecked != value)
                {
                    _isChecked = value;
                    NextVisibility = _isChecked ? "Visible" : "Hidden";
                    OnPropertyChanged("IsChecked");
                }
            }            
            
        }     
    
        #endregion
        

        /// <summary>
        /// Built once on first access; the delegate opens the keystore file dialog.
        /// </summary>
        public ICommand BrowseCommand
        {
            get
            {
                if (_browseCommand != null)
                    return _browseCommand;

                _browseCommand = new DelegateCommand(() => ImportKeyStore());
                return _browseCommand;
            }
        }

        /// <summary>
        /// Built once on first access and cached like the other commands.
        /// </summary>
        public ICommand ChangePasswordCommand
        {
            get
            {
                if (_changePasswordCommand != null)
                    return _changePasswordCommand;

                _changePasswordCommand = new DelegateCommand(()=> ChangePassword());
                return _changePasswordCommand;
            }
        }

        /// <summary>
        /// Shows the change-password dialog modally and returns once it closes; nothing is read
        /// back from it.
        /// </summary>
        void ChangePassword()
        {
            Views.ChangePassordView cp_view = new Views.ChangePassordView();
            cp_view.ShowDialog();
        }



        #region get the appsettings properties from the config

        /// <summary>
        /// Reads the "Online" app setting; a missing or unparsable value leaves TryParse at false,
        /// so offline is the default.
        /// </summary>
        private bool IsOnline()
        {
            bool online = false;
            bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["Online"], out online);
            return online;

        }
        #endregion


        /// <summary>
        /// Picks the dialog's starting folder: the folder of the current key file if one is known,
        /// otherwise the OnlineDrive setting in online mode or the user's documents folder offline.
        /// It then loads and validates the chosen file.
        /// </summary>
        private void ImportKeyStore()
        {
            // A null _ausKeyFile gives a null directory here, which the empty check below treats
            // like no folder. Invalid path characters throw and land in the catch.
            string directory = Path.GetDirectoryName(_ausKeyFile);

            try
            {
                if (string.IsNullOrEmpty(directory))
                {
                    #region get the appsettings properties from the config
                    if (IsOnline())
                    {
                        string drive = System.Configuration.ConfigurationManager.AppSettings["OnlineDrive"];
                        if (null != drive)
                        {
                            // Trailing slashes are removed, so a setting of "H:\" becomes "H:".
                            drive = drive.TrimEnd('\\');
                            drive = drive.TrimEnd('/');
                            directory = drive;
                        }

                    }
                    else
                    {
                        directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                string message = "The Keystore you selected is invalid, please try again. If the problem persists contact Northwind Support.";
                Views.MessageView.Show(
                 message + Environment.NewLine + ex.Message,
                    "GovConnect KeyStore Error",
                    MessageBoxButton.OK, MessageBoxImage.Stop, MessageBoxResult.OK);
                // On this error the dialog is never shown.
                return;
            }
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();

            dlg.FileName = "KeyStore.xml"; // Default file name
            dlg.DefaultExt = ".xml"; // Default file extension
            dlg.Filter = "ABR KeyStore Files (*.xml)|*.xml"; // Filter files by extension
            dlg.InitialDirectory = directory;

            // Show open file dialog box
            bool? result = dlg.ShowDialog();
 
            // Process open file dialog box results
            if (result == true)
            {
                try
                {
                    // Open document
                    string filename = dlg.FileName;
                    // Kept so the full path can be stored once the key has been accepted.
                    FileInfo getfileinfo = new FileInfo(filename);
                    AbrKeyStore previousKeyStore = _keyStore;
                    AbrKeyStore previousSharedKeyStore = AusKeyModelFactory.AusKeyViewModel.KeyStore;
                    _keyStore = PelvetroCredential.GetAbrKeyStore(filename);

                    // Writes into the shared view model, which Update and the AusKey property also
                    // read, so a loaded key becomes visible to them.
                    AusKeyModelFactory.AusKeyViewModel.KeyStore = _keyStore;
                    AusKeyModelFactory.AusKeyViewModel.LoadKeystoreInformation();
                    if (!AusKeyModelFactory.AusKeyViewModel.IsValidKeystore())
                    {
                        _keyStore = previousKeyStore;
                        AusKeyModelFactory.AusKeyViewModel.KeyStore = previousSharedKeyStore;
                        if (previousSharedKeyStore != null)
                            AusKeyModelFactory.AusKeyViewModel.LoadKeystoreInformation();
                        Views.MessageView.Show(
                             "Keystore file is not valid.",
                            "GovConnect KeyStore Error",
                            MessageBoxButton.OK, MessageBoxImage.Stop, MessageBoxResult.OK);
                        // Returns before the path is saved, so settings keep the previous file,
                        // and _keyStore and the shared view model hold the previous keystore.
                        return;
                    }
                    else
                        PasswordVisibility = "Visible";
                    // Reached only for a valid key; enables the change-password control.
                    IsChangePasswordOk = true;
                    string name = AusKeyModelFactory.AusKeyViewModel.GetDisplayName();
                    DisplayName = name;


                    AusKeyFullPath = getfileinfo.FullName;
                    // Persisted so that GetAusKeyLocation finds this file first on the next start.
                    Settings.Default.AusKeyPath = getfileinfo.FullName;
                    Settings.Default.Save();

                }
                catch (Exception ex)
                {
                    // Covers any failure from reading, validating or saving; the exception text is
                    // appended to the message.
                    string message = "The Keystore you selected is invalid, please try again. If the problem persists contact Northwind Support.";
                    Views.MessageView.Show(
                    message + Environment.NewLine + ex.Message,
                        "GovConnect KeyStore Error",
                        MessageBoxButton.OK, MessageBoxImage.Stop, MessageBoxResult.OK);
                }
            }
        }

        /// <summary>
        /// Both visibility setters always raise a change, even when the value is the same.
        /// </summary>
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
        /// <summary>
        /// Both credential setters call NextCommand.CanExecute, which also forces the lazy command
        /// to exist; the returned value is discarded.
        /// </summary>
        public string StartUpHostUserName
        {
            get { return _startUpHostUserName; }
            set
            {
                _startUpHostUserName = value;
                NextCommand.CanExecute(null);
                OnPropertyChanged("StartUpHostUserName");
            }
        }

        public string StartUpHostPassword
        {
            get { return _startUpHostPassword; }
            set
            {
                _startUpHostPassword = value;
                NextCommand.CanExecute(null);
                OnPropertyChanged("StartUpHostPassword");
            }
        }

        /// <summary>
        /// Raises a change only when the string actually differs.
        /// </summary>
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
        /// Exposes the shared factory view model, so the view binds to the same key data that the
        /// load methods fill.
        /// </summary>
        public AusKeyViewModel AusKey
        {
            get { return AusKeyModelFactory.AusKeyViewModel; }

        }

        /// <summary>
        /// LoadAusKey writes _ausKeyFile directly without notifying, and Update later pushes it
        /// through this setter so the view shows it.
        /// </summary>
        public string AusKeyFullPath
        {
            get
            {
                return _ausKeyFile;
            }
            set
            {
                _ausKeyFile = value;
                OnPropertyChanged("AusKeyFullPath");
            }

        }

        #region Next Method
        /// <summary>
        /// Does nothing beyond the Mediator message, so what follows a completed login is decided
        /// by whoever handles ShowLandingPage.
        /// </summary>
        public void Next()
        {
            Mediator.NotifyColleagues(Helper.Common.ViewModelMessages.ShowLandingPage, null);
        }
        #endregion


        /// <summary>
        /// The string parameter is turned into a Uri. A null or malformed string throws from the
        /// Uri constructor before any navigation happens.
        /// </summary>
        public ICommand NavigateCommand
        {
            get
            {
                if (_navigateCommand != null)
                    return _navigateCommand;

                _navigateCommand = new DelegateCommand<string>(r => Views.BrowserView.Navigate(new Uri(r)));
                return _navigateCommand;
            }
        }

    #region find the auskey file

    private void FindAusKeyFile()
    {
        string fileName = string.Empty;

            #region Search in both ShellFolder and in AUSKEY folder for keystore.xml

        try
        {
            string auskeyLocation = Settings.Default.AusKeyPath;
                    

            if (auskeyLocation == null || auskeyLocation == string.Empty)
            {
                string shellFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string[] files = Directory.GetFiles(shellFolder, "KeyStore.xml", SearchOption.TopDirectoryOnly);
                if (files.Length > 0)
                    fileName = files[0];
                else
                {
                    string profileFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    profileFolder += @"\AUSKEY";
                    files = Directory.GetFiles(profileFolder, "KeyStore.xml", SearchOption.TopDirectoryOnly);
                    if (files.Length > 0)
                        fileName = files[0];
                    else
                        return;
                }
                Settings.Default.AusKeyPath = fileName;
                Settings.Default.Save();
            }
            else
            {
                fileName = auskeyLocation;
            }

            AusKeyFullPath = fileName;

            string fn = fileName;
            
                    AbrProperties abrProp = new AbrProperties
                    {
                        IsLoadingAllCredentials = true
                    };

                    abrProp.LoadFromDefaultPreferencesFile();
                    abrProp.RenewalTimeoutSeconds = 120;

                    using (FileStream ks = File.OpenRead(fn))
                    {
                        _keyStore = new AbrKeyStore(ks, abrProp);
                    }
            AusKeyModelFactory.AusKeyViewModel.KeyStore = _keyStore;
            AusKeyModelFactory.AusKeyViewModel.LoadKeystoreInformation();
            if (!AusKeyModelFactory.AusKeyViewModel.IsValidKeystore())
            {
                Views.MessageView.Show(
                    "Keystore file is not valid.",
                    "GovConnect KeyStore Error",
                    MessageBoxButton.OK, MessageBoxImage.Stop, MessageBoxResult.OK);
                return;
            }
            else
                PasswordVisibility = "Visible";
            IsChangePasswordOk = true;
            string name = AusKeyModelFactory.AusKeyViewModel.GetDisplayName();
            DisplayName = name;
        }
        catch (Exception)
        {
        }
        #endregion
    }
    #endregion


        #region OnLoaded
        /// <summary>
        /// In online mode the StartUpFactory's view model loads the key here; offline loading is
        /// done earlier by App's background worker. The sender must be a FrameworkElement, or the
        /// cast throws.
        /// </summary>
        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            //We MUST know whether we are running in online mode, as the the workflow is totally, different to Offline.
            if(Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential.IsOnline())
            {
            Factories.StartUpFactory.StartUpViewModel.LoadAusKey();
            }

            //Get the Login to display first.
            ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
        }

        /// <summary>
        /// Returns the first keystore that exists, searching in this order: the saved setting,
        /// AUSkey\keystore.xml under roaming application data, keystore.xml in Documents, then
        /// keystore.xml on the Desktop. Returns an empty string when none exist or a lookup throws.
        /// For example, if the saved file was deleted but one exists in application data, that path
        /// is returned and LoadAusKey then rewrites the setting.
        /// </summary>
        private string GetAusKeyLocation()
        {
            string returnValue = string.Empty;

            try
            {
                bool fileExists = false;

                returnValue = Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath;

                //Check if something is actually there.
                if (!string.IsNullOrEmpty(returnValue))
                {
                    fileExists = File.Exists(returnValue);

                    if (fileExists)
                    {
                        return returnValue;
                    }
                }

                //Search in the AUSkey folder under the application data folder.
                returnValue = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\AUSkey\keystore.xml";
                fileExists = File.Exists(returnValue);
                if (fileExists)
                {
                    return returnValue;
                }

                //Naked Search in the Shell folder
                returnValue = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\keystore.xml";
                fileExists = File.Exists(returnValue);
                if (fileExists)
                {
                    return returnValue;
                }

                //Search on the Desktop.
                returnValue = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\keystore.xml";
                fileExists = File.Exists(returnValue);
                if (fileExists)
                {
                    return returnValue;
                }

            }
            catch (Exception)
            {

            }

            return string.Empty;
        }

        private string GetAusKeyLocation_Online()
        {
            string returnValue = string.Empty;

            try
            {
                #region get the appsettings properties from the config
                string drive = System.Configuration.ConfigurationManager.AppSettings["OnlineDrive"];


                returnValue = string.Empty;

                if (null != drive)
                {
                    drive = drive.TrimEnd('\\');
                    drive = drive.TrimEnd('/');
                    returnValue = drive + @"\ato.device.keystore.xml";
                    var exists = File.Exists(returnValue);
                    if (exists)
                    {
                        return returnValue;
                    }
                    else
                        returnValue = string.Empty;
                }
                #endregion
                return returnValue;
            }
            catch (Exception)
            {
                return string.Empty;
            }


        }
        #endregion
        
        #region load software id from registration service
        /// <summary>
        /// Creates a new GetInformationFromRA on every call, so nothing is cached between calls.
        /// </summary>
        public string LoadSoftwareSubscriptionId()
        {
            GetInformationFromRA getInfo = new GetInformationFromRA();

            return getInfo.GetSoftwareId();
        }

        #endregion

        #region load ausKey

        /// <summary>
        /// Loads the key without any dialog and does nothing when no file is found. An invalid key
        /// shows a message and leaves settings alone. A valid key found somewhere other than the
        /// saved path updates the setting. A load that throws ends the method with no message
        /// shown.
        /// </summary>
        public void LoadAusKey()
        {
            string location = string.Empty;

                location = GetAusKeyLocation();

            try
            {
                if (!string.IsNullOrEmpty(location))
                {
                    // The path is recorded before loading, so it stays set even when the load then
                    // fails.
                    _ausKeyFile = location;
                    _keyStore = PelvetroCredential.GetAbrKeyStore(_ausKeyFile);

                    AusKeyModelFactory.AusKeyViewModel.KeyStore = _keyStore;
                    AusKeyModelFactory.AusKeyViewModel.LoadKeystoreInformation();
                    if (!AusKeyModelFactory.AusKeyViewModel.IsValidKeystore())
                    {
                        Views.MessageView.Show(
                            "Keystore file is not valid.",
                            "GovConnect KeyStore Error",
                            MessageBoxButton.OK, MessageBoxImage.Stop, MessageBoxResult.OK);

                    }
                    else
                    {
                        //Correct the Settings
                        if (!location.Equals(Settings.Default.AusKeyPath))
                        {
                            // Saved only when different. For example, with an empty setting and a
                            // key found on the Desktop, the setting becomes the Desktop path.
                            Settings.Default.AusKeyPath = location;
                            Settings.Default.Save();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                
            }
        

        }
        #endregion

        #region update the starup view model
        /// <summary>
        /// Registers the navigation top bar and disables the nav bar element, which OnUnloaded
        /// re-enables. The short-circuit checks mean IsValidKeystore runs only when a keystore
        /// exists, and only then are the display name, password controls and path refreshed from
        /// the shared key.
        /// </summary>
        public void Update()
        {
            try
            {
                Models.FactoryTopBars.Register(Models.TopBarTag.NavTopBar);
                Views.NavBarView.DisableElement();
                if (AusKeyModelFactory.AusKeyViewModel != null && AusKeyModelFactory.AusKeyViewModel.KeyStore != null && AusKeyModelFactory.AusKeyViewModel.IsValidKeystore())
                {
                    PasswordVisibility = "Visible";
                    IsChangePasswordOk = true;
                    DisplayName = AusKeyModelFactory.AusKeyViewModel.GetDisplayName();
                    AusKeyFullPath = _ausKeyFile;
                }
            }
            catch (Exception e)
            {

            }
        }
        #endregion

        #region OnUnloaded
        /// <summary>
        /// Pairs with Update's DisableElement so the nav bar is usable again after leaving this
        /// view.
        /// </summary>
        public void OnUnloaded(object sender, RoutedEventArgs e)
        {
            Views.NavBarView.EnableElement();
        }  
        #endregion

        #region Fields
        /// <summary>
        /// Defaults: the login panel is collapsed, the lodging panel is visible, and Next and the
        /// password controls stay hidden until IsChecked or a valid key reveals them.
        /// </summary>
        Visibility _isStartUpHostLoginVisible = Visibility.Collapsed;
        Visibility _isStartUpHostLodgingVisible = Visibility.Visible;
        string _nextVisibility = "Hidden";
        string _passwordVisibility = "Hidden";
        bool _isChecked;
        RelayCommand _nextCommand;
        ICommand _browseCommand;
        ICommand _changePasswordCommand;
        ICommand _navigateCommand;
        //Pass in key info object to the web service layer - for Login stuff
        AbrKeyStore _keyStore;
        string _displayName;
        #endregion

        public string NextVisibility
        {
            get { return _nextVisibility; }
            set
            {
                if (_nextVisibility != null)
                {
                    _nextVisibility = value;
                    OnPropertyChanged("NextVisibility");
                }
            }
        }

        /// <summary>
        /// Filled from GetDisplayName each time a valid keystore is accepted.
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

        #region private string _ausKeyFile;
        /// <summary>
        /// Path of the current keystore file; ImportKeyStore uses its folder as the dialog's
        /// starting point.
        /// </summary>
        private string _ausKeyFile;
        #endregion
    }
}
