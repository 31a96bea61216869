/*
 * Wraps one PelvetroCredential as a bindable item for a credential selection list. The constructor
 * refuses null, so the getters can read the stored credential without checks. DisplayName and
 * AbrUserCredential pass through the credential's organisation name and user credential.
 * IsSelected raises change notification through ViewModelBase so a bound list can reflect which
 * item is chosen.
 */
using System;
using System.ComponentModel;
using System.Security;
using Abr.AuskeyManager;
using Abr.AuskeyManager.KeyStore;
using Sbr.Core.Client.Windows.ViewModel;
using Sbr.Core.Client.Windows.PelvetroData;

namespace Models
{
    /// <summary>
    /// Represents an AbrUserCredential as viewed by user, within UserCredentialSelectView
    /// </summary>
    public class UserCredentialModel : ViewModelBase
    {
        public UserCredentialModel(PelvetroCredential credential)
        {
            // Rejecting null here is what lets DisplayName, AbrUserCredential and Credential
            // dereference the field unguarded.
            if (credential == null)
            {
                throw new ArgumentNullException("credential");
            }
            this._credential = credential;
        }

        private bool _isSelected;
        private SelectCredentialDelegate _selectCredentialDelegate;
        /// <summary>
        /// Readonly, so the wrapped credential is fixed for the life of this model.
        /// </summary>
        private readonly PelvetroCredential _credential;

        public string DisplayName
        {
            get
            {
                return this._credential.UserOrganisationName;
            }
        }

        public AbrUserCredential AbrUserCredential
        {
            get
            {
                return this._credential.UserCredential;
            }
        }


        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // Setting the same value again raises no PropertyChanged event, so bindings are
                // refreshed only on a real change.
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        public delegate void SelectCredentialDelegate(UserCredentialModel credential);

        /// <summary>
        /// Replaces any earlier callback; only one delegate is held at a time.
        /// </summary>
        public void SetupCredentialDelegate(SelectCredentialDelegate credentialDelegate)
        {
            this._selectCredentialDelegate = credentialDelegate;
        }

        public PelvetroCredential Credential
        {
            get
            {
                return this._credential;
            }
        }
    }
}
