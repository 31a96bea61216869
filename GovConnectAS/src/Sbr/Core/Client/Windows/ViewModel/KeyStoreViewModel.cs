/*
 * Loads a keystore and exposes its location and credentials for binding. The constructor loads the
 * store named by the keystoreLocation app setting, and SelectKeyStore and
 * SelectKeyStorePreferenceFile replace it with one from a file the user picks. Each of these sets
 * KeyStore and then calls LoadKeystoreInformation, which refreshes KeyStoreName and
 * KeyStoreAliases from it. Load failures are shown in a message box rather than thrown. The view
 * must register a password callback with OnGetKeyStorePassword before KeyStorePassword is read.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows;
using System.Windows.Input;
using Abr.AuskeyManager.KeyStore;
using Helper.Commands;
using Microsoft.Win32;
using Sbr.Core.Client.Windows.PelvetroData;
using Views;
using System.Configuration;

namespace Sbr.Core.Client.Windows.ViewModel
{
    public class KeyStoreViewModel : ViewModelBase
    {
        //***********************
        // *** Delegates *** //

        public delegate SecureString GetPasswordDelegate();

        //**********************
        // *** Private fields *** //

        private AbrKeyStore _keyStore;
        private string _keyStoreName;
        private ReadOnlyCollection<CredentialViewModel> _keyStoreAliases;
        private RelayCommand _selectKeyStoreCommand;
        /// <summary>
        /// Supplied by the view through OnGetKeyStorePassword and null until then.
        /// </summary>
        private GetPasswordDelegate passwordDelegate;

        public KeyStoreViewModel()
        {
            // Runs during construction, so a new instance already holds the default store, or a
            // null KeyStore if reading the store failed.
            InitialiseDefaultKeystore();
        }

        //********************************
        // *** Public accessor methods *** //

        public AbrKeyStore KeyStore
        {
            get
            {
                return _keyStore;
            }
            set
            {
                // PropertyChanged is raised only when != reports a difference, so assigning the
                // same store again does not refresh bindings.
                if (_keyStore != value)
                {
                    _keyStore = value;
                    OnPropertyChanged("KeyStore");
                }
            }
        }

        public string KeyStoreName
        {
            get
            {
                return _keyStoreName;
            }
            set
            {
                if (_keyStoreName != value)
                {
                    _keyStoreName = value;
                    OnPropertyChanged("KeyStoreName");
                }
            }
        }

        public ReadOnlyCollection<CredentialViewModel> KeyStoreAliases
        {
            get
            {
                return _keyStoreAliases;
            }
            set
            {
                if (_keyStoreAliases != value)
                {
                    _keyStoreAliases = value;
                    OnPropertyChanged("KeyStoreAliases");
                }
            }
        }

        public string SelectedAlias
        {
            get
            {
                // Single requires exactly one selected credential: it throws when none or several
                // have IsSelected set, and also when KeyStoreAliases has not been loaded yet.
                return KeyStoreAliases.Single( cvm => cvm.IsSelected).Alias;
            }
        }

        public SecureString KeyStorePassword
        {
            get
            {

                // Invokes the registered callback on every read; with no callback registered this
                // throws NullReferenceException.
                return passwordDelegate();
            }
        }

        public void OnGetKeyStorePassword(GetPasswordDelegate passwordMethod)
        {
            this.passwordDelegate = passwordMethod;
        }

        public ICommand SelectKeyStoreCommand
        {
            get
            {
                // Created on first access and reused afterwards; the command parameter is ignored.
                if (_selectKeyStoreCommand == null)
                    _selectKeyStoreCommand = new RelayCommand(param => this.SelectKeyStore());

                return _selectKeyStoreCommand;
            }
        }


        private void InitialiseDefaultKeystore()
        {
            try
            {
                string keyStorePath = ConfigurationManager.AppSettings["keystoreLocation"];
                // If this throws, KeyStore keeps its previous value and the catch below reports
                // the message instead.
                this.KeyStore = PelvetroCredential.GetAbrKeyStore(keyStorePath);

                LoadKeystoreInformation();

            }
            catch (Exception ex)
            {
                MessageView.Show(ex.Message, "Pelvetro SBR Client Errors", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error, System.Windows.MessageBoxResult.OK);
            }
        }

        public void SelectKeyStore()
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "ABR Keystore Files (.xml)|*.xml";

            // ShowDialog returns a nullable bool, so cancelling or closing the dialog skips
            // loading and keeps the current store.
            if(dialog.ShowDialog() == true)
            {
                try
                {
                    string keyStorePath = dialog.FileName;
                    this.KeyStore = PelvetroCredential.GetAbrKeyStore(keyStorePath);

                    LoadKeystoreInformation();
                }
                catch (Exception ex)
                {
                    MessageView.Show(ex.Message, "Pelvetro SBR Client Errors", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error, System.Windows.MessageBoxResult.OK);
                }
            }
        }

        public void SelectKeyStorePreferenceFile()
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "ABR Keystore Preference Files (preferences.xml)|preferences.xml";

            if(dialog.ShowDialog() == true)
            {
                try
                {
                    var abrProperties = new AbrProperties { IsLoadingAllCredentials = true };
                    abrProperties.LoadFromPreferencesFile(dialog.FileName);

                    // Overrides whatever renewal timeout the chosen preferences gave, before the
                    // properties reach the keystore constructor.
                    abrProperties.RenewalTimeoutSeconds = 120;

                    AbrKeyStore keystore;
                    // The stream is disposed as soon as the constructor returns, before KeyStore
                    // is assigned.
                    using (var stream = File.OpenRead(abrProperties.UserKeyStorePath()))
                    {
                        keystore = new AbrKeyStore(stream, abrProperties);
                    }
                    this.KeyStore = keystore;

                    LoadKeystoreInformation();
                }
                catch (Exception ex)
                {
                    MessageView.Show(ex.Message, "Pelvetro SBR Client Errors", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error, System.Windows.MessageBoxResult.OK);
                }
            }
        }
        /// <summary>
        /// Requires KeyStore to be set, since it reads its Properties and credentials. It builds
        /// one CredentialViewModel per user credential and assigns a new read-only list, so
        /// KeyStoreAliases raises a change even when the contents match.
        /// </summary>
        private void LoadKeystoreInformation()
        {
            // Check Default Certificate store includes files set in Preferences
            var abrProperties = new AbrProperties {IsLoadingAllCredentials = true};
            abrProperties.LoadFromDefaultPreferencesFile();


            KeyStoreName = KeyStore.Properties.UserKeyStorePath();
            KeyStoreAliases = new ReadOnlyCollection<CredentialViewModel>(
                _keyStore.GetCredentials().OfType<AbrUserCredential>().Select(credential => new CredentialViewModel(new PelvetroCredential(credential, _keyStore))).ToList());
        }
    }
}
