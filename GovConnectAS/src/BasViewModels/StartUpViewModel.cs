/*
 * Backs the start-up step that finds a key store file, loads it into the shared
 * AusKeyModelFactory.AusKeyViewModel, and then shows the holder's name and the password controls
 * once the store validates. A store can be loaded in three ways: LoadAusKey searches the saved
 * path and then fixed folders, ImportKeyStore lets the user pick a file, and FindAusKeyFile
 * searches and opens the file itself. Each route writes a path it found or was given to the
 * application settings, so the next run tries that path first. OnLoaded calls Update only when
 * online, and Update copies the shared store's state into this view-model's bound properties. Next
 * is enabled only after IsChecked becomes true; it tests the password by reading the private key
 * and asks the mediator for the subscription step only if that read succeeds.
 */
using System;
using System.IO;
using Views;
using Models;
using System.Windows;
using System.Windows.Controls;
using Helper;
using System.Configuration;
using System.Windows.Input;
using BasViewModels.Factories;
using Helper.Commands;
using Abr.AuskeyManager.KeyStore;
using Sbr.Core.Client.Windows.PelvetroData;
using System.Security.Cryptography.X509Certificates;
using Helper.Common;
using Microsoft.Win32;

namespace BasViewModels
{
    public class StartUpViewModel : ViewModelBase
    {
        /// <summary>
        /// Created lazily by NextCommand, with CanExecute as its enabling check, so the command
        /// follows IsChecked.
        /// </summary>
        RelayCommand _nextCommand;
        ICommand _browseCommand;
        ICommand _changePasswordCommand;
        /// <summary>
        /// Bound as a plain visibility string, "Visible" or "Hidden"; it starts hidden and follows
        /// IsChecked.
        /// </summary>
        private string _nextVisibility="Hidden";
        /// <summary>
        /// Becomes "Visible" only after a key store has loaded and passed IsValidKeystore.
        /// </summary>
        private string _passwordVisibility="Hidden";
        private bool _isChecked;
        private bool _isChangePasswordOk;
        private ICommand _navigateCommand;

        /// <summary>
        /// The last store loaded here; every load also assigns it to the shared AusKeyViewModel,
        /// which is the copy other steps read.
        /// </summary>
        private AbrKeyStore _keyStore;
        private string _displayName;
        /// <summary>
        /// Full path of the loaded store; ImportKeyStore opens its file dialog in this path's
        /// folder.
        /// </summary>
        private string _ausKeyFile;

        public ICommand NextCommand
        {
            get
            {
                if (_nextCommand != null)
                {
                    return _nextCommand;
                }

                // CanExecute is passed as the command's can-execute check and reads IsChecked.
                _nextCommand = new RelayCommand(p => Next(), CanExecute);
                return _nextCommand;
            }
        }

        private bool CanExecute(object o)
        {
            return IsChecked;
        }

        public ICommand BrowseCommand
        {
            get
            {
                if (_browseCommand != null)
                {
                    return _browseCommand;
                }

                _browseCommand = new DelegateCommand(ImportKeyStore);
                return _browseCommand;
            }
        }

        public ICommand ChangePasswordCommand
        {
            get
            {
                if (_changePasswordCommand != null)
                {
                    return _changePasswordCommand;
                }

                _changePasswordCommand = new DelegateCommand(ChangePassword);
                return _changePasswordCommand;
            }
        }

        /// <summary>
        /// Opens the change-password dialog modally; ShowDialog blocks until it closes, and nothing
        /// from the dialog is read back here.
        /// </summary>
        void ChangePassword()
        {
            ChangePassordView changePassginWindow = new Views.ChangePassordView();
            changePassginWindow.ShowDialog();
        }

        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                if (_isChecked == value)
                {
                    return;
                }

                _isChecked = value;
                // Ticking the box both shows Next and enables the command through CanExecute;
                // unticking hides it again.
                NextVisibility = _isChecked ? "Visible" : "Hidden";
                OnPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// Reads the "Online" app setting; a missing or unparsable value gives false, because
        /// TryParse sets its out value to false on failure.
        /// </summary>
        bool IsOnline()
        {
            bool IsOnline = false;
            bool.TryParse(ConfigurationManager.AppSettings["Online"], out IsOnline);
            return IsOnline;
        }

        /// <summary>
        /// Picks a starting folder, opens a file dialog, and loads the chosen file into the shared
        /// view-model. The password controls, name, path and saved setting change only after
        /// validation passes. Cancelling the dialog changes nothing.
        /// </summary>
        void ImportKeyStore()
        {
            // Null when no key file has been loaded yet; the branch below then picks the folder
            // instead.
            string initialDirectory=System.IO.Path.GetDirectoryName(_ausKeyFile);
            try
            {
                // Fallback order: the current file's folder, then the OnlineDrive setting when
                // online, otherwise the Documents folder.
                if (string.IsNullOrEmpty(initialDirectory))
                {
                    if (IsOnline())
                    {
                        string drive = ConfigurationManager.AppSettings["OnlineDrive"];
                        if (drive != null)
                        {
                            // Trailing slashes are removed, so a setting of "Z:\" becomes "Z:".
                            drive = drive.TrimEnd('\\');
                            drive = drive.TrimEnd('/');
                            initialDirectory = drive;
                        }
                    }
                    else
                    {
                        initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }
                }
            }
            catch (Exception ex)
            {
                string errorInformation =
                      "The Keystore you selected is invalid, please try again. If the problem persists contact Examplesoft Support.";
                MessageView.Show(errorInformation + Environment.NewLine + ex.Message, "GovConnect KeyStore Error",
                                 MessageBoxButton.OK, MessageBoxImage.Error,
                                 MessageBoxResult.OK);
                return;
            }
            OpenFileDialog dlg = new OpenFileDialog
            {
                FileName = "KeyStore.xml",
                DefaultExt = ".xml",
                Filter = "ABR KeyStore Files (*.xml)|*.xml",
                InitialDirectory = initialDirectory
            };
            // ShowDialog returns a nullable bool, and only true means a file was chosen; cancel
            // gives false.
            bool? result = dlg.ShowDialog();
            if (result == true)
            {
                try
                {
                    string filename = dlg.FileName;
                    FileInfo fileInfo = new FileInfo(filename);
                    _keyStore = PelvetroCredential.GetAbrKeyStore(filename);
                    // The store is assigned to the shared view-model before its information is
                    // loaded and checked, so an invalid store stays assigned there even though the
                    // reveal below is skipped.
                    AusKeyModelFactory.AusKeyViewModel.KeyStore = _keyStore;
                    AusKeyModelFactory.AusKeyViewModel.LoadKeystoreInformation();
                    if (AusKeyModelFactory.AusKeyViewModel.IsValidKeystore() == false)
                    {
                        MessageView.Show("Keystore file is not valid.", "GovConnect KeyStore Error",
                                 MessageBoxButton.OK, MessageBoxImage.Error,
                                 MessageBoxResult.OK);
                        return;
                    }
                    // Reached only for a valid store, which is what lets the user change the
                    // password.
                    PasswordVisibility = "Visible";
                    IsChangePasswordOk = true;
                    string displayName = AusKeyModelFactory.AusKeyViewModel.GetDisplayName();
                    DisplayName = displayName;
                    AusKeyFullPath = fileInfo.FullName;

                    //Save the path to the settings file
                    Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath = fileInfo.FullName;
                    // Saving makes LoadAusKey and FindAusKeyFile try this path first on the next
                    // run.
                    Sbr.Core.Client.Windows.Properties.Settings.Default.Save();
                }
                catch (Exception ex)
                {
                    // Any failure while reading or validating is reported with the exception text;
                    // properties already set before the throw keep their new values.
                    string errorInformation =
                          "The Keystore you selected is invalid, please try again. If the problem persists contact Examplesoft Support.";
                    MessageView.Show(errorInformation + Environment.NewLine + ex.Message, "GovConnect KeyStore Error",
                                     MessageBoxButton.OK, MessageBoxImage.Error,
                                     MessageBoxResult.OK); 
                }
            }
        }

        public string PasswordVisibility {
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
        /// Returns the factory's shared instance each time, so bindings and Next work on the same
        /// object that the loaders fill.
        /// </summary>
        public AusKeyViewModel AusKey
        {
            get
            {
                return AusKeyModelFactory.AusKeyViewModel;
            }
        }
        /// <summary>
        /// The setter raises a change notification even when the value is unchanged.
        /// </summary>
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
        /// Reading PrivateKey serves as the password test: if the read throws, the password is
        /// cleared and IsPasswordReady is set to false so that it must be entered again. The
        /// subscription step is requested, with no payload, only when the read succeeds.
        /// </summary>
        public void Next()
        {
            try
            {
                X509Certificate2 privateKey=AusKey.PrivateKey;
            }
            catch (Exception)
            {
                MessageView.Show("Password for credential is invalid", "GovConnect Password Warning",
                        MessageBoxButton.OK, MessageBoxImage.Warning,
                        MessageBoxResult.OK);

                AusKey.IsPasswordReady = false;
                AusKey.Password = null;
                return;
            }

            Mediator.NotifyColleagues(ViewModelMessages.ShowLandingPage,null);
        }

        public ICommand NavigateCommand
        {
            get
            {
                if (_navigateCommand != null)
                {
                    return _navigateCommand;
                }

                // The command parameter must be an absolute URI string; new Uri throws
                // UriFormatException for a relative or malformed one.
                _navigateCommand = new DelegateCommand<string>(r => BrowserView.Navigate(new Uri(r)));
                return _navigateCommand;
            }
        }

        /// <summary>
        /// Uses the saved AusKeyPath when it is non-empty. Otherwise it looks for KeyStore.xml at
        /// the top of Documents and then in AppData\AUSKEY, saves whichever it finds, and returns
        /// quietly if neither exists. It then builds the store from the file itself, validates it,
        /// and reveals the controls; every exception is caught, so a missing AUSKEY folder or a
        /// stale saved path leaves the view unchanged.
        /// </summary>
        private void FindAusKeyFile()
        {
            string keyStorePath = string.Empty;

            try
            {
                string tempPath = Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath;
                if (tempPath == null || tempPath == string.Empty)
                {
                    string myDocPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    // Only the top level is searched, so a KeyStore.xml in a subfolder of
                    // Documents is not found.
                    string[] filePaths = Directory.GetFiles(myDocPath, "KeyStore.xml", System.IO.SearchOption.TopDirectoryOnly);

                    if (filePaths.Length > 0)
                    {
                        keyStorePath = filePaths[0];
                    }
                    else
                    {
                        string myAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                        myAppDataPath += "\\AUSKEY";
                        filePaths = Directory.GetFiles(myAppDataPath, "KeyStore.xml", System.IO.SearchOption.TopDirectoryOnly);
                        if (filePaths.Length > 0)
                        {
                            keyStorePath = filePaths[0];
                        }
                        else
                        {
                            return;
                        }

                    }
                    Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath = keyStorePath;
                    Sbr.Core.Client.Windows.Properties.Settings.Default.Save();
                }
                else
                {
                    // A saved path is used without an existence check; if the file is gone,
                    // OpenRead throws and the catch below ends the method.
                    keyStorePath = tempPath;
                }


                // The path is published before validation, so it shows even when the store later
                // proves invalid.
                AusKeyFullPath = keyStorePath;

                {
                    string file = keyStorePath;
                    AbrProperties properties = new AbrProperties();
                    // RenewalTimeoutSeconds is set after LoadFromDefaultPreferencesFile, so 120
                    // overrides any value the preferences file supplies.
                    properties.IsLoadingAllCredentials = true;
                    properties.LoadFromDefaultPreferencesFile();
                    properties.RenewalTimeoutSeconds = 120;
                    // The file stream is closed as soon as the AbrKeyStore constructor returns.
                    using (Stream stream = File.OpenRead(file))
                    {
                        _keyStore = new AbrKeyStore(stream, properties);
                    }
                    AusKeyModelFactory.AusKeyViewModel.KeyStore = _keyStore;
                    AusKeyModelFactory.AusKeyViewModel.LoadKeystoreInformation();
                    if (AusKeyModelFactory.AusKeyViewModel.IsValidKeystore() == false)
                    {
                        MessageView.Show("Keystore file is not valid.", "GovConnect KeyStore Error",
                                 MessageBoxButton.OK, MessageBoxImage.Error,
                                 MessageBoxResult.OK);

                        return;
                    }
                    PasswordVisibility = "Visible";
                    IsChangePasswordOk = true;
                    string displayName = AusKeyModelFactory.AusKeyViewModel.GetDisplayName();
                    DisplayName = displayName;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// PelvetroCredential.IsOnline is a separate check from this class's IsOnline, which reads
        /// the app setting. The cast throws InvalidCastException if the sender is not a
        /// FrameworkElement.
        /// </summary>
        public void OnLoaded(object sender, RoutedEventArgs e)
        {

            if (PelvetroCredential.IsOnline())
            {
                Update();
            }
            ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
        }
        /// <summary>
        /// Returns the first path that exists, in this order: the saved setting,
        /// AppData\AUSkey\keystore.xml, Documents\keystore.xml, Desktop\keystore.xml. It returns an
        /// empty string if none exists or a lookup throws; for example, with no saved path and the
        /// file only on the Desktop, the Desktop path is returned.
        /// </summary>
        string GetAusKeyLocation()
        {
            string keyStorePath = string.Empty;

            try
            {
                bool isFileExist = false;

                keyStorePath = Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath;
                if (!string.IsNullOrEmpty(keyStorePath))
                {
                    // A saved path that no longer exists falls through to the fixed locations
                    // rather than failing.
                    isFileExist = File.Exists(keyStorePath);
                    if (isFileExist)
                    {
                        return keyStorePath;
                    }
                }

                keyStorePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\AUSkey\\keystore.xml";
                isFileExist = File.Exists(keyStorePath);
                if (isFileExist)
                {
                    return keyStorePath;
                }
                keyStorePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\keystore.xml";
                isFileExist = File.Exists(keyStorePath);
                if (isFileExist)
                {
                    return keyStorePath;
                }

                keyStorePath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\keystore.xml";
                isFileExist = File.Exists(keyStorePath);
                if (isFileExist)
                {
                    return keyStorePath;
                }
            }
            catch (Exception ex)
            {

            }

            return string.Empty;
        }




        /// <summary>
        /// Joins the OnlineDrive setting, with its slashes stripped, to a fixed file name; "Z:\"
        /// gives "Z:\ato.device.keystore.xml". It returns an empty string when the setting is
        /// missing or the file is absent.
        /// </summary>
        string GetAusKeyLocation_Online()
        {
            string keyStorePath = string.Empty;

            try
            {
                string drive = ConfigurationManager.AppSettings["OnlineDrive"];
                keyStorePath = string.Empty;
                if (drive != null)
                {
                    drive = drive.TrimEnd('\\');
                    drive = drive.TrimEnd('/');
                    keyStorePath = drive + "\\ato.device.keystore.xml";
                    if (File.Exists(keyStorePath))
                    {
                        return keyStorePath;
                    }
                    else
                    {
                        keyStorePath = string.Empty;
                    }
                }
                return keyStorePath;
            }
            catch (Exception ex)
            {

            }

            return string.Empty;
        }


        /// <summary>
        /// Creates a fresh GetInformationFromRA on each call and returns its software id.
        /// </summary>
        public string LoadSoftwareSubscriptionId()
        {
            GetInformationFromRA informationFromRA = new GetInformationFromRA();
            return informationFromRA.GetSoftwareId();
        }

        /// <summary>
        /// Resolves a path with GetAusKeyLocation and does nothing when the result is empty.
        /// Otherwise it loads and validates the store into the shared view-model. It sets
        /// _ausKeyFile directly, without a notification; Update later publishes it through
        /// AusKeyFullPath. Exceptions end the method with no message shown.
        /// </summary>
        public void LoadAusKey()
        {
            string fileLocation = string.Empty;
            fileLocation = GetAusKeyLocation();

            try
            {
                if (!string.IsNullOrEmpty(fileLocation))
                {
                    _ausKeyFile = fileLocation;
                    _keyStore = PelvetroCredential.GetAbrKeyStore(_ausKeyFile);
                    AusKeyModelFactory.AusKeyViewModel.KeyStore = _keyStore;
                    AusKeyModelFactory.AusKeyViewModel.LoadKeystoreInformation();
                    if (AusKeyModelFactory.AusKeyViewModel.IsValidKeystore() == false)
                    {
                        MessageView.Show("Keystore file is not valid.", "GovConnect KeyStore Error",
                             MessageBoxButton.OK, MessageBoxImage.Error,
                             MessageBoxResult.OK);
                        return;
                    }
                    else
                    {
                        // The setting is rewritten only when the path differs; a null saved path
                        // compares unequal, so it gets written.
                        if (!fileLocation.Equals(Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath))
                        {
                            Sbr.Core.Client.Windows.Properties.Settings.Default.AusKeyPath = fileLocation;
                            Sbr.Core.Client.Windows.Properties.Settings.Default.Save();

                        }
                    }
                }
            }
            catch (Exception er)
            {
                var message = er.Message;
            }
        }

        /// <summary>
        /// Registers the navigation top bar and disables the NavBarView element while this step is
        /// shown. When the shared view-model holds a valid store, it copies that store's name and
        /// path into the bound properties. Exceptions are swallowed.
        /// </summary>
        public void Update()
        {
            try
            {
                FactoryTopBars.Register(TopBarTag.NavTopBar);
                NavBarView.DisableElement();
                if (AusKeyModelFactory.AusKeyViewModel != null && AusKeyModelFactory.AusKeyViewModel.KeyStore != null && AusKeyModelFactory.AusKeyViewModel.IsValidKeystore())
                {
                    PasswordVisibility = "Visible";
                    IsChangePasswordOk = true;
                    DisplayName = AusKeyModelFactory.AusKeyViewModel.GetDisplayName();

                    AusKeyFullPath = _ausKeyFile;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Re-enables the element that Update disables; this runs on every unload, whether or not
        /// Update ran.
        /// </summary>
        public void OnUnloaded(object sender, RoutedEventArgs e)
        {
            NavBarView.EnableElement();
        }

        /// <summary>
        /// Set by IsChecked to "Visible" or "Hidden".
        /// </summary>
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
        /// Holds the holder's name from GetDisplayName; a notification is raised only when the
        /// value changes.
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

    }
}
