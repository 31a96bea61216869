/*
 * Wraps a credential record so it can appear in a selectable list. The constructor rejects null
 * and any credential that is not a user's ("U"), and builds a one-line DisplayName. The read-only
 * properties pass values straight through from the stored record, and IsSelected tracks the
 * user's pick with change notification.
 */
using Abr.AuskeyManager.KeyStore;
using System;

namespace Sbr.Core.Client.Windows.ViewModel
{
    public class CredentialViewModel : ViewModelBase
    {
        private Abr.AuskeyManager.KeyStore.AbrDeviceCredential _credential;
        private bool _isSelected;

        private Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential reckoncredential;
        public CredentialViewModel(Sbr.Core.Client.Windows.PelvetroData.PelvetroCredential credential)
        {
            if (credential == null) throw new ArgumentNullException("credential");
            reckoncredential = credential;
            if (credential.CredentialType != "U") throw new ArgumentException("credential");

            // DisplayName follows the pattern "given family of organisation with ABN: number" and
            // is formatted once, here at construction.
            DisplayName = string.Format("{0} {1} of {2} with ABN: {3}", credential.GivenNames, credential.FamilyName, credential.UserOrganisationName,
                             credential.ABN);
        }

		public string Alias { get { return reckoncredential.Alias; } }
		public string Abn { get { return reckoncredential.ABN; } }
		public string FullName { get { return reckoncredential.GivenNames + " " + reckoncredential.FamilyName; } }
		public string OrganisationName { get { return reckoncredential.UserOrganisationName; } }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Returning early on an unchanged value keeps bindings from getting redundant
                // change notifications.
                if (_isSelected == value) return;

                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
    }
}
