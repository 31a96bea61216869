/*
 * Backs the credential screen. The user imports a key store file, the view model lists its user
 * credentials, and picking one fills the shown identity fields and restores the saved reporting
 * party or intermediary choice. The chosen credential, the password held in a SecureString and the
 * loaded key store together give the private key through PrivateKey. The Simpler or Full statement
 * type and the party choice are read from a per-user registry key at start-up or on selection, and
 * are written back when the OK command moves on, which also notifies other view models through the
 * Mediator. Several setters push the ABN into the shared list request view model reached through
 * ListRequestModelFactory.
 */
using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Input;
using Abr.AuskeyManager.KeyStore;
using Helper.Commands;
using Helper.Common;
using Models;
using Sbr.Core.Client.Windows.PelvetroData;
using System.Security;
using Microsoft.Win32;
using IOPath = System.IO.Path;


namespace BasViewModels
{

    public class AusKeyViewModel : ViewModelBase
    {
        /// <summary>
        /// Wrapper for the selected credential and key store. It is rebuilt by
        /// LoadPelvetroCredentialeInformation and LoadKeystoreInformation, and the UserCredential
        /// setter copies identity fields from it right after rebuilding.
        /// </summary>
        private Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential _pelvetroCredential = null;

        private AbrKeyStore _keyStore;

        private UserCredentialModel _userCredential;

        /// <summary>
        /// Holds the typed password. The Password setter replaces it with a fresh instance for each
        /// non-empty value, and GetKeyStorePassword hands it to PrivateKey.
        /// </summary>
        private SecureString _secureString = new SecureString();

        private bool _isPasswordReady = false;

        /// <summary>
        /// Records that a non-empty password was entered, so the Password getter can report that
        /// without giving back the text.
        /// </summary>
        private bool _touched = false;

        private bool _isReportingPartyChecked = false;

        private bool _isIntemediaryChecked = false;

        private bool _isOkVisible = false;

        /// <summary>
        /// Simpler is the default until the constructor reads a saved Full choice.
        /// </summary>
        private bool _isSimplerBASChecked = true;

        private bool _isFullBASChecked = false;

        private bool _isIdentityVisible = false;

        private string _abn;

        private string _familylName;

        private string _givenNames;

        private string _legalName;

        private string _fullname;

        private string _abnText;

        private string _serialNo;

        private string _personId;

        private string _alias;

        private string _notAfter;

        private string _notBefore;

        private string _credentialType;

        private ReadOnlyCollection<UserCredentialModel> _credentialCollection;

        private RelayCommand _importCommand;

        private RelayCommand _okCommand;

        private RelayCommand _exitCommand;

        private RelayCommand _changePasswordCommand;

        private ICommand _navigateCommand;

        private RelayCommand _selectedCommand;

        private string _tan = string.Empty;

        private string _intermediaryabn = string.Empty;

        /// <summary>
        /// Plain property with no change event. ImportKeyStore sets it before calling
        /// LoadKeystoreInformation, which reads it.
        /// </summary>
        public AbrKeyStore KeyStore { get { return _keyStore; } set { _keyStore = value; } }

        public SecureString KeyStorePassword { get { return GetKeyStorePassword(); } }

        /// <summary>
        /// Returns null until both a credential is selected and a key store is loaded; otherwise
        /// the credential opens its private key with the typed password. MachineKeySet places the
        /// key in the machine store rather than the user profile, Exportable lets it be exported
        /// again, and the key container is removed when the certificate object is released.
        /// </summary>
        public X509Certificate2 PrivateKey
        {
            get
            {
                X509Certificate2 privateKey = null;
                if (_userCredential != null && _keyStore != null)
                {
                    _userCredential.AbrUserCredential.IsReadyForRenewal();
                    privateKey = _userCredential.AbrUserCredential.PrivateKey(KeyStorePassword,
                            X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);
                }
                return privateKey;
            }
        }

        public string KeyStoreName { get; set; }

        /// <summary>
        /// Restores the statement type. A missing key or empty value gives Simpler, and only text
        /// equal to Full ignoring case selects Full, so "full" selects Full while any other text
        /// falls back to Simpler. SessionBASType starts empty, which NextPage treats as no type
        /// fixed yet.
        /// </summary>
        public AusKeyViewModel()
        {
            _keyStore = null;
            _userCredential = null;
            KeyStoreName = string.Empty;
            SessionBASType = string.Empty;

            bool isSetOnline = false;
            bool.TryParse(ConfigurationManager.AppSettings["Online"], out isSetOnline);


            string basType = "";

            // Opened read-only. Convert.ToString turns a missing value (null) into an empty
            // string, which the default below then replaces.
            RegistryKey MyReg = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Pelvetro\GovConn");
            if (MyReg != null)
            {
                basType = Convert.ToString(MyReg.GetValue("BASType"));
                MyReg.Close();
            }

            if (string.IsNullOrEmpty(basType))
                basType = "Simpler";


            if (basType.Equals("Full", StringComparison.OrdinalIgnoreCase))
            {
                _isFullBASChecked = true;
                _isSimplerBASChecked = false;
            }
            else
            {
                _isFullBASChecked = false;
                _isSimplerBASChecked = true;
            }
        }

        /// <summary>
        /// A key store must be loaded before a credential is assigned, because the setter reads
        /// KeyStore.Properties first and that throws when KeyStore is null.
        /// </summary>
        public UserCredentialModel UserCredential
        {
            get { return _userCredential; }
            set
            {
                var keyStore = KeyStore;
                var properties = keyStore.Properties;

                // Work happens only when a different credential reference is assigned; assigning
                // the same one again changes nothing, including the party choice.
                if ((_userCredential != value))
                {
                    // The field must be set before LoadPelvetroCredentialeInformation runs, since
                    // that method reads UserCredential to build the wrapper the following lines
                    // copy from.
                    _userCredential = value;
                    LoadPelvetroCredentialeInformation();
                    var data = _pelvetroCredential.UserCredential;

                    this.Abn = _pelvetroCredential.UserCredential.Abn;
                    this.LegalName = _pelvetroCredential.UserCredential.LegalName;
                    this.GivenNames = _pelvetroCredential.UserCredential.GivenNames;
                    this.FamilyName = _pelvetroCredential.UserCredential.FamilyName;

                    this.AbnText = "ABN: " + _pelvetroCredential.UserCredential.Abn;
                    this.Fullname = _pelvetroCredential.UserCredential.GivenNames + " " + _pelvetroCredential.UserCredential.FamilyName;
                    this.PersonId = _pelvetroCredential.UserCredential.PersonId;
                    // Both validity dates are shown in the current culture's long date format.
                    this.NotAfter = _pelvetroCredential.UserCredential.NotAfter.ToLongDateString();
                    this.NotBefore = _pelvetroCredential.UserCredential.NotBefore.ToLongDateString();
                    this.CredentialType = _pelvetroCredential.CredentialType;
                    this.SerialNo = _pelvetroCredential.SerialNo;
                    this.Alias = _pelvetroCredential.Alias;
                    // This also hides the background panel, through IsBackgroundVisible.
                    IsIdentityVisible = true;

                    OnPropertyChanged("UserCredential");

                    // Restores the saved party choice for this user: missing or empty gives RP, RP
                    // in any case selects reporting party, and anything else, such as the INT that
                    // NextPage writes, selects intermediary. This runs after Abn is set, so the
                    // reporting party setter pushes the new ABN.
                    string idType = "";

                    RegistryKey MyReg = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Pelvetro\GovConn");
                    if (MyReg != null)
                    {
                        idType = Convert.ToString(MyReg.GetValue("idType"));
                        MyReg.Close();
                    }

                    if (string.IsNullOrEmpty(idType))
                        idType = "RP";


                    // Setting reporting party to true clears the intermediary field directly, so
                    // the false assignment that follows finds the value already false and does
                    // nothing.
                    if (idType.Equals("RP", StringComparison.OrdinalIgnoreCase))
                    {
                        IsReportingPartyChecked = true;
                        IsIntermediaryChecked = false;
                    }
                    else
                    {
                        IsReportingPartyChecked = false;
                        IsIntermediaryChecked = true;
                    }
                }
            }
        }

        public string AbnText
        {
            get { return _abnText; }
            set
            {
                if (_abnText == value)
                    return;

                _abnText = value;
                OnPropertyChanged("AbnText");
            }
        }

        public string Fullname
        {
            get { return _fullname; }
            set
            {
                if (_fullname == value)
                    return;

                _fullname = value;
                OnPropertyChanged("Fullname");
            }
        }

        public string Abn
        {
            get { return _abn; }
            set
            {
                if (_abn == value)
                    return;

                _abn = value;
                OnPropertyChanged("Abn");
            }
        }

        public string Alias
        {
            get { return _alias; }
            set
            {
                if (_alias == value)
                    return;

                _alias = value;
                OnPropertyChanged("Alias");
            }
        }

        public string SerialNo
        {
            get { return _serialNo; }
            set
            {
                if (_serialNo == value)
                    return;

                _serialNo = value;
                OnPropertyChanged("SerialNo");
            }
        }

        public string PersonId
        {
            get { return _personId; }
            set
            {
                if (_personId == value)
                    return;

                _personId = value;
                OnPropertyChanged("PersonId");
            }
        }

        public string NotAfter
        {
            get { return _notAfter; }
            set
            {
                if (_notAfter == value)
                    return;

                _notAfter = value;
                OnPropertyChanged("NotAfter");
            }
        }

        public string NotBefore
        {
            get { return _notBefore; }
            set
            {
                if (_notBefore == value)
                    return;

                _notBefore = value;
                OnPropertyChanged("NotBefore");
            }
        }

        public string CredentialType
        {
            get { return _credentialType; }
            set
            {
                if (_credentialType == value)
                    return;

                _credentialType = value;
                OnPropertyChanged("CredentialType");
            }
        }

        public string FamilyName
        {
            get { return _familylName; }
            set
            {
                if (_familylName == value)
                    return;

                _familylName = value;
                OnPropertyChanged("FamilyName");
            }
        }

        public string GivenNames
        {
            get { return _givenNames; }
            set
            {
                if (_givenNames == value)
                    return;

                _givenNames = value;
                OnPropertyChanged("GivenNames");
            }
        }

        public string LegalName
        {
            get { return _legalName; }
            set
            {
                if (_legalName == value)
                    return;

                _legalName = value;
                OnPropertyChanged("LegalName");
            }
        }

        public string SessionBASType { get; set; }

        /// <summary>
        /// Turning this on clears the intermediary flag without raising its change event, enables
        /// OK, and passes this credential's ABN with an empty TFN to the list request view model.
        /// Turning it off only raises the change event. Assigning the current value again skips
        /// everything, including the ABN push.
        /// </summary>
        public bool IsReportingPartyChecked
        {
            get { return _isReportingPartyChecked; }
            set
            {
                if (_isReportingPartyChecked != value)
                {
                    _isReportingPartyChecked = value;
                    OnPropertyChanged("IsReportingPartyChecked");

                    if (_isReportingPartyChecked == true)
                    {
                        _isIntemediaryChecked = false;
                        IsOkVisible = true;
                        BasViewModels.Factories.ListRequestModelFactory.ListRequestViewModel.Abn = this.Abn;
                        BasViewModels.Factories.ListRequestModelFactory.ListRequestViewModel.Tfn = "";
                    }
                }
            }
        }


        /// <summary>
        /// Mirrors IsReportingPartyChecked, except that the list request view model gets an empty
        /// ABN as well as an empty TFN.
        /// </summary>
        public bool IsIntermediaryChecked
        {
            get { return _isIntemediaryChecked; }
            set
            {
                if (_isIntemediaryChecked != value)
                {
                    _isIntemediaryChecked = value;
                    OnPropertyChanged("IsIntermediaryChecked");
                    if (_isIntemediaryChecked == true)
                    {
                        _isReportingPartyChecked = false;
                        IsOkVisible = true;
                        BasViewModels.Factories.ListRequestModelFactory.ListRequestViewModel.Abn = "";
                        BasViewModels.Factories.ListRequestModelFactory.ListRequestViewModel.Tfn = "";
                    }

                }
            }
        }

        /// <summary>
        /// Clears Full through its field only, so no change event is raised for IsFullBASChecked.
        /// </summary>
        public bool IsSimplerBASChecked
        {
            get { return _isSimplerBASChecked; }
            set
            {
                if (_isSimplerBASChecked != value)
                {
                    _isSimplerBASChecked = value;
                    OnPropertyChanged("IsSimplerBASChecked");
                    if (_isSimplerBASChecked == true)
                    {
                        _isFullBASChecked = false;
                    }

                }
            }
        }

        /// <summary>
        /// NextPage decides the statement type from this flag alone, writing Full when it is true
        /// and Simpler otherwise.
        /// </summary>
        public bool IsFullBASChecked
        {
            get { return _isFullBASChecked; }
            set
            {
                if (_isFullBASChecked != value)
                {
                    _isFullBASChecked = value;
                    OnPropertyChanged("IsFullBASChecked");
                    if (_isFullBASChecked == true)
                    {
                        _isSimplerBASChecked = false;
                    }

                }
            }
        }

        public bool IsOkVisible
        {
            get { return _isOkVisible; }
            set
            {
                if (_isOkVisible != value)
                {
                    _isOkVisible = value;
                    OnPropertyChanged("IsOkVisible");
                }
            }
        }

        /// <summary>
        /// IsBackgroundVisible is derived from the same field, so its change event is raised here
        /// as well, or bindings to it would keep the old value.
        /// </summary>
        public bool IsIdentityVisible
        {
            get { return _isIdentityVisible; }
            set
            {
                if (_isIdentityVisible != value)
                {
                    _isIdentityVisible = value;
                    OnPropertyChanged("IsIdentityVisible");
                    OnPropertyChanged("IsBackgroundVisible");
                }
            }
        }

        public bool IsBackgroundVisible
        {
            get { return !_isIdentityVisible; }
        }

        /// <summary>
        /// Created once and cached. The parameter must be an absolute URI string, since new Uri
        /// throws for null or relative text.
        /// </summary>
        public ICommand NavigateCommand
        {
            get
            {
                if (this._navigateCommand != null) //checking for null
                    return this._navigateCommand;

                _navigateCommand = new DelegateCommand<String>(
                    (r) => Views.BrowserView.Navigate(new Uri(r)));
                return _navigateCommand;
            }
        }


        /// <summary>
        /// Opens a Load Keystore File Dialog.
        /// Creates an ABRKeyStore and fills the collections
        /// </summary>
        private void ImportKeyStore()
        {
            // The dialog starts in the roaming application data folder unless config sets Online
            // to true and gives OnlineDrive. Any failure while reading config is swallowed, and
            // the application data folder is kept.
            string initDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            try
            {
                //Online = true means use OnlineDrive directory specified in app.config file;

                bool isSetOnline = false;
                bool.TryParse(ConfigurationManager.AppSettings["Online"], out isSetOnline);
                if (isSetOnline == true)
                {
                    string onlinedir = ConfigurationManager.AppSettings["OnlineDrive"];
                    if (null != onlinedir)
                    {
                        // Only trailing backslashes and slashes are removed, so Z:\ becomes Z:.
                        onlinedir = onlinedir.TrimEnd('\\');
                        onlinedir = onlinedir.TrimEnd('/');
                        initDir = onlinedir;
                    }
                }
            }
            catch (Exception)
            {
            }

            OpenFileDialog openFile = new OpenFileDialog()
            {
                FileName = "KeyStore.xml",
                DefaultExt = ".xml",
                Filter = "ABR KeyStore Files (*.xml)|*.xml",
                InitialDirectory = initDir
            };



            // ShowDialog returns false or null when cancelled, so only an explicit OK loads a
            // store.
            bool? result = openFile.ShowDialog();
            if (result == true)
            {
                try
                {

                    string keyStoreFileName = openFile.FileName;

                    // If GetAbrKeyStore throws, the previous store is kept. If
                    // LoadKeystoreInformation then throws, the new store is already assigned.
                    // Either way the error is only shown to the user.
                    KeyStore = PelvetroCredential.GetAbrKeyStore(keyStoreFileName);
                    LoadKeystoreInformation();

                }
                catch (Exception exc)
                {
                    Views.MessageView.Show(exc.Message, "Pelvetro SBR Client Errors: Error in KeyStore",
                        MessageBoxButton.OK,
                        MessageBoxImage.Error, MessageBoxResult.OK);
                }
            }
        }

        /// <summary>
        /// Runs when the view loads. It hides Lodge and Prelodge on the shared toolbar, records the
        /// view as the toolbar's LastVisual, and registers the navigation top bar. sender must be a
        /// FrameworkElement or the cast throws.
        /// </summary>
        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            BasViewModels.Factories.ToolBarModelFactory.ToolBarViewModel.IsLodgeVisible = false;
            BasViewModels.Factories.ToolBarModelFactory.ToolBarViewModel.IsPrelodgeVisible = false;
            BasViewModels.Factories.ToolBarModelFactory.ToolBarViewModel.LastVisual = (FrameworkElement)sender;
            Models.FactoryTopBars.Register(Models.TopBarTag.NavTopBar);
        }

        /// <summary>
        /// Sets PelvetroCredential from keystore and selected credential.
        /// </summary>
        public void LoadPelvetroCredentialeInformation()
        {
            // With no credential selected, the wrapper is built from a null credential and the
            // current store.
            AbrKeyStore store = KeyStore;

            AbrUserCredential credential = null;
            if (this.UserCredential != null)
            {
                credential = UserCredential.AbrUserCredential;
            }

            _pelvetroCredential = new Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential(credential, store);
        }

        /// <summary>
        /// Selects the default PelvetroCredential from the keystore 
        /// </summary>
        public void LoadKeystoreInformation()
        {
            // KeyStore must already be set: the wrapper, KeyStoreName and the credential list all
            // come from it.
            AbrKeyStore abrKeystore = KeyStore;
            AbrUserCredential selected = null;

            if (this.UserCredential != null)
            {
                selected = this.UserCredential.AbrUserCredential;
            }

            _pelvetroCredential = new Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential(selected, abrKeystore);
            this.KeyStoreName = this.KeyStore.Properties.UserKeyStorePath();

            //read all the abrcredential objects from the keystore and populate the combobox
            System.Collections.Generic.IEnumerable<AbrCredential> credC = abrKeystore.GetCurrentUserCredentials();
            System.Collections.Generic.List<UserCredentialModel> credCol = new System.Collections.Generic.List<UserCredentialModel>();


            int i = 0;
            // Each credential is cast to AbrUserCredential and wrapped. One that fails the cast or
            // the wrap is skipped and the rest still load, so the list can be shorter than the
            // store's contents, or empty.
            foreach (AbrCredential cred in credC)
            {
                ++i;
                try
                {
                    credCol.Add(new UserCredentialModel(new Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential((AbrUserCredential)cred, abrKeystore)));
                }
                catch (Exception exc)
                {
                    string strmsg = exc.Message;
                }
            }

            this.CredentialCollection = new ReadOnlyCollection<UserCredentialModel>(credCol);
            // Only flags the first entry as selected for display; UserCredential is not assigned
            // here, which GetDisplayName does.
            if (_credentialCollection.Count > 0)
            {
                _credentialCollection[0].IsSelected = true;
            }

        }

        /// <summary>
        /// True once at least one usable credential has loaded. Call it only after
        /// LoadKeystoreInformation, because the collection is null before then.
        /// </summary>
        public bool IsValidKeystore()
        {

            bool result = false;
            if (_credentialCollection.Count > 0)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Besides returning text, this selects the first credential through SelectCredential,
        /// which fills the identity fields and restores the party choice. With three credentials
        /// whose first display name is X, the result is "X, .."; with one it is "X"; with none it
        /// is "Invalid keystore file". Call it only after a load.
        /// </summary>
        public string GetDisplayName()
        {
            string retstr = "Invalid keystore file";

            if (_credentialCollection.Count > 0)
            {
                _credentialCollection[0].IsSelected = true;
                this.SelectCredential(_credentialCollection[0]);

                retstr = _credentialCollection[0].DisplayName;
                if (_credentialCollection.Count > 1)
                {
                    retstr = retstr + ", ..";
                }
            }

            return retstr;
        }

        /// <summary>
        /// Each command is created on first read and cached, so every binding gets the same
        /// instance.
        /// </summary>
        public ICommand ImportCommand
        {
            get
            {
                if (_importCommand != null)
                    return _importCommand;

                _importCommand = new RelayCommand(p => ImportKeyStore());
                return _importCommand;
            }
        }

        public ICommand ChangePasswordCommand
        {
            get
            {
                if (_changePasswordCommand != null)
                    return _changePasswordCommand;

                _changePasswordCommand = new RelayCommand(p => ChangePassword());
                return _changePasswordCommand;
            }
        }

        public ICommand OkCommand
        {
            get
            {
                if (_okCommand != null)
                    return _okCommand;

                // OK can run only while IsOkVisible is true, which either party choice sets.
                _okCommand = new RelayCommand(p => NextPage(), CanExecute);
                return _okCommand;
            }
        }

        private bool CanExecute(object o)
        {
            return IsOkVisible;
        }

        public ICommand ExitCommand
        {
            get
            {
                if (_exitCommand != null)
                    return _exitCommand;

                _exitCommand = new RelayCommand(p => Exit());
                return _exitCommand;
            }
        }

        /// <summary>
        /// Always reports ready while PelvetroCredential.IsOnline() returns true, whatever was
        /// typed; otherwise ready only after a non-empty password.
        /// </summary>
        public bool IsPasswordReady
        {
            get
            {
                if (PelvetroCredential.IsOnline() == true)
                {
                    return true;
                }
                return _isPasswordReady;
            }
            set
            {
                if (_isPasswordReady != value)
                {
                    _isPasswordReady = value;
                    OnPropertyChanged("IsPasswordReady");
                }
            }
        }

        private static readonly SecureString GPassword = new SecureString();

        /// <summary>
        /// Never gives the typed text back: the getter returns an empty string after a password has
        /// been entered and null before. A non-empty value is copied character by character into a
        /// new SecureString and marks the password ready. An empty string changes nothing. Null
        /// clears the entered flag and raises a change event so the view can reset.
        /// </summary>
        public string Password
        {
            get
            {
                return _touched ? string.Empty : null;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _secureString = new SecureString();
                    foreach (var v in value)
                        _secureString.AppendChar(v);
                    IsPasswordReady = true;
                    _touched = true;
                }
                if (value == null)
                {
                    _touched = false;
                    OnPropertyChanged("Password");
                }
            }
        }

        public string Tan
        {
            get { return _tan; }
            set
            {
                if (_tan != value)
                {
                    _tan = value;
                    OnPropertyChanged("Tan");
                }
            }
        }

        public string IntermediaryAbn
        {
            get { return _intermediaryabn; }
            set
            {
                if (_intermediaryabn != value)
                {
                    _intermediaryabn = value;
                    OnPropertyChanged("IntermediaryAbn");
                }
            }
        }

        /// <summary>
        /// Returns the instance held in _secureString itself, the same object on each call until
        /// the Password setter replaces it.
        /// </summary>
        private SecureString GetKeyStorePassword()
        {
            return _secureString;
        }


        private void NextPage()
        {
            RegistryKey MyReg;
            string basType = "";
            bool basWarned = false;

            // Opened writable so that choices can be saved, and created when this user has no key
            // yet.
            MyReg = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Pelvetro\GovConn", true);
            if (MyReg == null)
                MyReg = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Pelvetro\GovConn");

            // A missing value reads as empty, which counts as not warned. The warning shows once
            // per user, after which BASTypeWarn is stored as true.
            if (MyReg != null)
                basWarned = Convert.ToString(MyReg.GetValue("BASTypeWarn")).Equals("true", StringComparison.OrdinalIgnoreCase);

            if (basWarned == false)
            {
                MessageBox.Show("Please ensure you have correctly selected your BAS type (Simpler or Full) before proceeding. Once you have pre-filled your BAS, you will not be able to change the selected BAS type without restarting GovConnect.", "BAS Type Selection", MessageBoxButton.OK);
                if (MyReg != null)
                    MyReg.SetValue("BASTypeWarn", "true");
            }

            basType = (_isFullBASChecked) ? "Full" : "Simpler";

            // Proceeds when no session type is fixed yet (the empty string set by the constructor)
            // or when the chosen type matches it, ignoring case. For example, with SessionBASType
            // Full and Simpler chosen, the restart message shows and nothing is saved. A null
            // SessionBASType fails both tests and takes that branch too.
            if ((SessionBASType != null && SessionBASType.Equals(basType, StringComparison.OrdinalIgnoreCase)) || SessionBASType == string.Empty)
            {
                bool isSetQA = false;
                bool.TryParse(ConfigurationManager.AppSettings["QA"], out isSetQA);
                // QA set to true in config routes to the QA list view, and otherwise to the filter
                // select list view; a missing or unparsable value counts as false.
                Mediator.NotifyColleagues((isSetQA) ? ViewModelMessages.ShowConformanceTestPage : ViewModelMessages.ShowListRequestPage, null);

                // Type and party are saved only after navigation was requested. INT is written for
                // anything but reporting party, and the UserCredential setter reads it back as
                // intermediary.
                if (MyReg != null)
                {
                    if (_isFullBASChecked)
                        MyReg.SetValue("BASType", "Full");
                    else
                        MyReg.SetValue("BASType", "Simpler");


                    if (_isReportingPartyChecked)
                        MyReg.SetValue("idType", "RP");
                    else
                        MyReg.SetValue("idType", "INT");


                    MyReg.Close();
                }
            }
            else
            {
                MessageBox.Show("You have changed your BAS type since pre-filling your BAS. You must restart GovConnect to proceed with this BAS type.", "BAS Type Changed", MessageBoxButton.OK);
                if (MyReg != null)
                    MyReg.Close();
            }
        }

        private void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        /// <summary>
        /// Opens the change password dialog modally; nothing is read back from it afterwards.
        /// </summary>
        private void ChangePassword()
        {
            Views.ChangePassordView view = new Views.ChangePassordView();
            view.ShowDialog();
        }

        public ICommand SelectedCommand
        {
            get
            {
                if (_selectedCommand != null)
                    return _selectedCommand;

                _selectedCommand = new RelayCommand(SelectCredential);
                return _selectedCommand;
            }
        }

        /// <summary>
        /// Replaced as a whole on each key store load, which raises one change event rather than
        /// one per item.
        /// </summary>
        public ReadOnlyCollection<UserCredentialModel> CredentialCollection
        {
            get { return _credentialCollection; }
            set
            {
                if (_credentialCollection == value)
                    return;

                _credentialCollection = value;
                OnPropertyChanged("CredentialCollection");

            }
        }


        /// <summary>
        /// Ignores null and anything that is not a UserCredentialModel. After assigning
        /// UserCredential it pushes the ABN again, because the reporting party setter does so only
        /// when the choice changes. Without this, switching credentials while reporting party stays
        /// checked would leave the first credential's ABN in place.
        /// </summary>
        private void SelectCredential(Object credential)
        {
            if (credential != null && credential is UserCredentialModel)
            {
                UserCredential = (UserCredentialModel)credential;
                BasViewModels.Factories.ListRequestModelFactory.ListRequestViewModel.Abn = this._isReportingPartyChecked == true ? this.Abn : "";
                BasViewModels.Factories.ListRequestModelFactory.ListRequestViewModel.Tfn = "";
            }
        }
    }
}
