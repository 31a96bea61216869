/*
 * Holds the one shared state for choosing a signing credential: a key store read from an XML file
 * the user picks, the list of credentials found in it, and the details of whichever credential is
 * chosen. ImportCommand opens the file dialog, builds the key store and then rebuilds
 * CredentialCollection. Each credential model is handed SelectCredential as its callback, so
 * picking one copies its details into the change-notifying properties the view binds to. Every
 * reference goes through the static Model, so all views share one instance. The key store password
 * is never stored here; it is fetched through a registered delegate each time it is read.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Input;
using Win = System.Windows;
using Abr.AuskeyManager.KeyStore;
using System.Collections.ObjectModel;
using Sbr.Core.Client.Windows.ViewModel;
using Sbr.Core.Client.Windows.PelvetroData;
using Views;
using Microsoft.Win32;
using Models;
using Helper.Commands;

   
namespace Models 
{
	public class AusKeyModel : ViewModelBase
	{
	    /// <summary>
	    /// Supplies the key store password on demand; it is registered through
	    /// ToGetKeyStorePassword and called on every read of KeyStorePassword.
	    /// </summary>
	    public delegate SecureString KeyStorePasswordDelegate();
        private static readonly SecureString GPassword = new SecureString();
        private static readonly object syncRoot = new Object();

	    #region model instance

        /// <summary>
	    /// The model instance that all model references will point to.
	    /// </summary>
        private static class Instance
        {
            /// <summary>
            /// Built by the static constructor below the first time Instance is touched; the
            /// runtime runs a type's static constructor once, so every caller of AusKeyModel.Model
            /// gets this same object.
            /// </summary>
            public static readonly AusKeyModel Model;

            static Instance()
            {
                Model = new AusKeyModel();
            }
        }
        /// <summary>
        /// Single access point for the shared model; the constructor is private, so no other
        /// instance can be made outside this class.
        /// </summary>
        public static AusKeyModel Model
        {
            get
            {
                return Instance.Model;
            }
        }
        #endregion

        /// <summary>
        /// Null until ToGetKeyStorePassword is called; while it is null, KeyStorePassword returns
        /// null.
        /// </summary>
        private KeyStorePasswordDelegate _keyStorePasswordDelegate;
        /// <summary>
		/// KeyStore for the main user
		/// </summary>
		public AbrKeyStore KeyStore
		{
			get { return _keyStore; }
			// Unlike the display properties further down, the KeyStore, UserCredential and
			// KeyStoreName setters raise no change notification, so bindings on them are not
			// refreshed when they are replaced.
			set { if (_keyStore != value) _keyStore = value; }
		}
		private AbrKeyStore _keyStore;
		
		/// <summary>
		/// The password for the keystore
		/// </summary>
        public SecureString KeyStorePassword
        {
            get
            {
                // The delegate is invoked on every read and nothing is cached, so each access may
                // return a different SecureString.
                if (_keyStorePasswordDelegate != null)
                {
                    return _keyStorePasswordDelegate();
                }
                else
                {
                    return null;
                }
            }
         }

        /// <summary>
        /// Replaces any earlier delegate; only the last one registered is used.
        /// </summary>
        public void ToGetKeyStorePassword(KeyStorePasswordDelegate keyStorePasswordDelegate)
        {
            this._keyStorePasswordDelegate = keyStorePasswordDelegate;
        }

		/// <summary>
		/// The user credential the user is working with
		/// </summary>
        public UserCredentialModel UserCredential
		{
			get { return _userCredential; }
			set { if (_userCredential != value) _userCredential = value; }
		}
		private UserCredentialModel _userCredential;

		/// <summary>
		/// The keystore name
		/// </summary>
		public string KeyStoreName
		{
			get { return _keyStoreName; }
			set { if (_keyStoreName != value) _keyStoreName = value; }
		}
		private string _keyStoreName;
	    private PelvetroCredential _pelvetroCredential = null;

        #region UserCredential
        /// <summary>
        /// Method to get the select credential from the combobox
        /// </summary>
        /// <param name="userCredential"></param>
        public void SelectCredential(UserCredentialModel userCredential)
        {
            //Get credential details
            this.UserCredential = userCredential;
            // Reached through the callback that LoadKeystoreInformation gives each credential
            // model; copies the chosen credential's fields into the bindable properties one by
            // one.
            var abrCredential = userCredential.AbrUserCredential;
            // Each setter below raises PropertyChanged only when the new value differs, so
            // selecting the same credential again produces no notifications.
            Abn = this.UserCredential.Credential.ABN;
            LegalName = this.UserCredential.Credential.UserOrganisationName;
            GivenNames = this.UserCredential.Credential.GivenNames;
            FamilyName = this.UserCredential.Credential.FamilyName;
            // Two display strings are derived here: AbnText gets an "ABN: " prefix, and Fullname
            // joins given and family names with one space, so "X" and "Y" become "X Y"; a null
            // part concatenates as empty, giving " Y".
            AbnText = "ABN: " + this.UserCredential.Credential.AbnText;
            Fullname = this.UserCredential.Credential.GivenNames + " " + this.UserCredential.Credential.FamilyName;
            PersonID = this.UserCredential.Credential.PersonId;
            NotAfter = this.UserCredential.Credential.NotAfter;
            NotBefore = this.UserCredential.Credential.NotBefore;
            CredentialType = this.UserCredential.Credential.CredentialType;
            SerialNo = this.UserCredential.Credential.SerialNo;
            Alias = this.UserCredential.Credential.Alias;
        }
        public string AbnText
        {
            get { return _abnText; }
            set
            {
                if (_abnText != value)
                {
                    _abnText = value;
                    OnPropertyChanged("AbnText");
                }
            }
        }
        public String Fullname
        {
            get { return _fullname; }
            set
            {
                if (_fullname != value)
                {
                    _fullname = value;
                    OnPropertyChanged("Fullname");
                }
            }
        }
        public string Abn
        {
            get {return _abn;}
            set
            {
                if (_abn != value)
                {
                    _abn = value;
                    OnPropertyChanged("Abn");
                }
            }
        }
        

        public string Alias
        {
            get { return _alias; }
            set
            {
                if (_alias != value)
                {

                    _alias = value;
                    OnPropertyChanged("Alias");
                }
            }
        }
        public string SerialNo
        {
            get { return _serialNo; }
            set
            {
                if (_serialNo != value)
                {
                    _serialNo = value;
                    OnPropertyChanged("SerialNo");
                }
            }
        }
        public string PersonID
        {
            get { return _personID; }
            set
            {
                if (_personID != value)
                {
                    _personID = value;
                    OnPropertyChanged("PersonID");
                }
            }
        }
        
      
        public string NotAfter
        {
            get
            {
                return _notAfter;
            }
            set
            {
                if (_notAfter != value)
                {
                    _notAfter = value;
                    OnPropertyChanged("NotAfter");
                }
            }
        }

        public string NotBefore 
        {
            get
            {
                return _notBefore;
            }
            set
            {
                if (_notBefore != value)
                {
                    _notBefore = value;
                    OnPropertyChanged("NotBefore");
                }
             }
          }

        public string CredentialType
        {
            get
            {
                return _credentialType;
            }
            set
            {
                if (_credentialType != value)
                {
                    _credentialType = value;
                    OnPropertyChanged("CredentialType");
                }
            }
        }

        public string FamilyName
        {
            get { return _familylName; }
            set 
            { 
                if (_familylName != value)
                {
                    _familylName = value;
                    OnPropertyChanged("FamilyName");
                }
            }            
        }
        
        public string GivenNames
        {
            get {return _givenNames;}
            set
            {
                if (_givenNames != value)
                {
                    _givenNames = value;
                    OnPropertyChanged("GivenNames");
                }
            }
         }
        
       
        public String LegalName
        {
            get { return _legalName; }
            set
            {
                if (_legalName != value)
                {
                    _legalName = value;
                    OnPropertyChanged("LegalName");
                }
            }
        }
	    #endregion

        private string _abn;
        private string _familylName;
        private string _givenNames;
        private string _legalName;
        private string _fullname;
        private string _abnText;
        private string _serialNo;
   	    private string _personID;
	    private string _alias;
        private string _notAfter;
		private string _notBefore;
		private string _credentialType;

		/// <summary>
		/// Default constructor
		/// </summary>
		private AusKeyModel()
		{
			// Starts with no key store and no credential; KeyStoreName is empty rather than null
			// until a store is loaded.
			KeyStore = null;
			UserCredential = null;
			KeyStoreName = String.Empty;
		}

        #region Import Keystore code
        /// <summary>
		/// Import a key store
		/// </summary>
		private void ImportKeyStore()
		{
			// Runs from ImportCommand; it suggests KeyStore.xml in the user's roaming application
			// data folder and lists only .xml files.
			var dialog = new OpenFileDialog();
			dialog.FileName = "KeyStore.xml";			
			dialog.DefaultExt = ".xml";
			dialog.Filter = "ABR KeyStore Files (*.xml)|*.xml";
			dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			var result = dialog.ShowDialog();
			// ShowDialog returns a nullable bool; only an explicit true, meaning a file was
			// chosen, goes on, while false or null leaves the current key store untouched.
			if (result != null && (bool)result)
			{
				try
				{
					string fileName = dialog.FileName;
					// Preferences are loaded from the default file first, so the renewal timeout
					// assigned next overrides whatever value that file held.
					AbrProperties properties = new AbrProperties() { IsLoadingAllCredentials = true };
					properties.LoadFromDefaultPreferencesFile();
					properties.RenewalTimeoutSeconds = 120;
					FileStream stream;
					// The file stream is closed as soon as the AbrKeyStore constructor returns.
					using (stream = File.OpenRead(fileName))
					{
						KeyStore = new AbrKeyStore(stream, properties);
					}
					// Runs only after KeyStore has been replaced; if it throws, the new KeyStore
					// stays assigned while the error is shown.
					LoadKeystoreInformation();
				}
				catch (Exception ex)
				{
					// A failure in reading preferences, opening the file, building the key store
					// or listing credentials ends up here as a message box with the exception
					// text; nothing is rethrown.
					MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: Error in KeyStore", Win.MessageBoxButton.OK, Win.MessageBoxImage.Hand, Win.MessageBoxResult.OK);
				}
			}
		}

		/// <summary>
		/// Works from the KeyStore just assigned: it records the store's path, wraps every
		/// current-user credential in a UserCredentialModel, publishes them as CredentialCollection
		/// and connects each one to SelectCredential.
		/// </summary>
		private void LoadKeystoreInformation()
		{
			var userKS = KeyStore;
			if (UserCredential != null)
			{
				var abrCredential = UserCredential.AbrUserCredential;
				_pelvetroCredential = new PelvetroCredential(abrCredential, userKS);
			}
			
			// The name is taken from the key store's properties, not from the file name chosen in
			// the dialog.
			KeyStoreName = KeyStore.Properties.UserKeyStorePath();
			var userCreds = userKS.GetCurrentUserCredentials();
			
			// A new collection is built on every import, so the reference always changes and
			// PropertyChanged always fires. Each credential is cast to AbrUserCredential; one of
			// another type throws, and that exception reaches the message box in ImportKeyStore.
			CredentialCollection = new ReadOnlyCollection<UserCredentialModel>(userCreds.Select(credential => new UserCredentialModel(new PelvetroCredential((AbrUserCredential)credential, userKS))).ToList());
			// With zero credentials IsVisible is set back to "Hidden", so importing an empty store
			// after a non-empty one hides the credential area again.
			if (CredentialCollection.Count > 0)
			{
				IsVisible = "Visible";
				foreach (var credentialModel in CredentialCollection)
				{
					// Gives each model this instance's SelectCredential, so choosing it in the
					// list updates the shared properties.
					credentialModel.SetupCredentialDelegate(this.SelectCredential);
				}
			}
			else
			{
				IsVisible = "Hidden";
			}
		}
        #endregion

        #region commands
	    private RelayCommand _importCommand = null;

        /// <summary>
        /// Created on first read and reused afterwards, so every binding shares one command; its
        /// action ignores the command parameter.
        /// </summary>
        public ICommand ImportCommand
        {
            get
            {
                if (_importCommand == null)
                {
                    _importCommand =
                        new RelayCommand(
                            p => this.ImportKeyStore()
                            );
                }
                return this._importCommand;
            }
        }
        #endregion

        #region UserCredentialCollection
        /// <summary>
        /// Replaced as a whole on each import rather than edited in place, so a read-only
        /// collection with notification on the property is enough for bindings to refresh.
        /// </summary>
        public ReadOnlyCollection<UserCredentialModel> CredentialCollection
        {
            get
            {
                return _credentialCollection;
            }
            set
            {
                if (_credentialCollection != value)
                {
                    _credentialCollection = value;
                    OnPropertyChanged("CredentialCollection");
                }
            }
        }
        private ReadOnlyCollection<UserCredentialModel> _credentialCollection;
	    #endregion

        /// <summary>
        /// Holds the literal strings "Hidden", its initial value, or "Visible"; within this class
        /// only LoadKeystoreInformation changes it.
        /// </summary>
        public string IsVisible
        {
            get
            {
                return this._isVisible;
            }
            set
            {
                if (this._isVisible != value)
                {
                    this._isVisible = value;
                    this.OnPropertyChanged("IsVisible");
                }
            }
        }
        private string _isVisible = "Hidden";
	}
}
