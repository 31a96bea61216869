/*
 * Exposes a government agency's payment and address details from a lodgement object as separate
 * items for a form. A new agency arrives either by assigning GovernmentAgency or through
 * UpdateData, which reads it from the current lodgement object. Either way, the setter rebuilds
 * every AmountItem from the agency's fields, and each string property returns its item's Text.
 * OnLoaded announces the form to the parent controller and registers its view, while the change,
 * save and reset members do nothing.
 */
using System.Windows;
using BasViewModels.Factories;
using Helper;
using Helper.Common;
using Models;
using BasViewModels.Controller;

namespace BasViewModels
{
    public class GovernmentViewModel : ViewModelBase, IFormModel
    {
        /// <summary>
        /// Source for every item property below; stays null until GovernmentAgency or UpdateData
        /// supplies an agency.
        /// </summary>
        private Xbrl.GAObj _governmentAgency = null;

        public GovernmentViewModel()
        {
        }
        
        public void BASChanged(BAS_Fsm Fsm)
        {
        }

        /// <summary>
        /// The string properties read Text from their item. They are meant to be read only after a
        /// non-null agency has populated the items, which start out null.
        /// </summary>
        public AmountItem CustomerReferenceItem { get; private set; }
        public string CustomerReference { get { return CustomerReferenceItem.Text; } }
              
        public AmountItem BPayBillerItem { get; private set; }
        public string BPayBiller { get { return BPayBillerItem.Text; } }

        public string GovernmentAgencyBranch { get { return GovernmentAgencyBranchItem.Text; } }
        public AmountItem GovernmentAgencyBranchItem { get; private set; }

        public AmountItem OverseasItem { get; private set; }
        /// <summary>
        /// IsOverseasAddress and NotOverseasAddress are both false when the agency has no overseas
        /// indicator; when it has one, exactly one of them is true.
        /// </summary>
        public bool IsOverseasAddress { get; private set; }
        public bool NotOverseasAddress { get; private set; }
        public AmountItem UsageItem { get; private set; }
        public string Usage { get { return UsageItem.Text; } }


        public string AttentionTo { get { return AttentionToItem.Text; } }
        public AmountItem AttentionToItem { get; private set; }
        public string Line1 { get { return Line1Item.Text; } }
        public AmountItem Line1Item { get; private set; }
        public string Line2 { get { return Line2Item.Text; } }
        public AmountItem Line2Item { get; private set; }
        public string Line3 { get { return Line3Item.Text; } }
        public AmountItem Line3Item { get; private set; }
        public string Line4 { get { return Line4Item.Text; } }
        public AmountItem Line4Item { get; private set; }
        public string LocalityName { get { return LocalityNameItem.Text; } }
        public AmountItem LocalityNameItem { get; private set; }
        public string PostCode { get { return PostCodeItem.Text; } }
        public AmountItem PostCodeItem { get; private set; }
        public string StateOrTerritory { get { return StateOrTerritoryItem.Text; } }
        public AmountItem StateOrTerritoryItem { get; private set; }
        public string CountryName { get { return CountryNameItem.Text; } }
        public AmountItem CountryNameItem { get; private set; }
        public string Country { get { return CountryItem.Text; } }
        public AmountItem CountryItem { get; private set; }
        public string FinancialInstitutionName { get { return FinancialInstitutionNameItem.Text; } }
        public AmountItem FinancialInstitutionNameItem { get; private set; }
        public string BankStateBranch { get { return BankStateBranchItem.Text; } }
        public AmountItem BankStateBranchItem { get; private set; }
        public string FinancialInstitutionAccount { get { return FinancialInstitutionAccountItem.Text; } }
        public AmountItem FinancialInstitutionAccountItem { get; private set; }
        public string FinancialInstitutionAccountName { get { return FinancialInstitutionAccountNameItem.Text; } }
        public AmountItem FinancialInstitutionAccountNameItem { get; private set; }


        /// <summary>
        /// Rebuilds every item from the current agency, replacing the previous objects. With no
        /// agency it returns at once and leaves the earlier items in place.
        /// </summary>
        public void GetGovernmentAgency()
        {
            if (_governmentAgency == null) return;

            CustomerReferenceItem = new AmountItem(_governmentAgency.GA_CustomerRefNumber);
            BPayBillerItem = new AmountItem(_governmentAgency.GA_BPayBillerCode);
            GovernmentAgencyBranchItem = new AmountItem(_governmentAgency.GA_GovtAgencyBranchCode);
            IsOverseasAddress = false;
            NotOverseasAddress = false;
            // Only the exact text "true" marks an overseas address. A value of "true" gives
            // IsOverseasAddress true and NotOverseasAddress false, while "True" or "1" gives the
            // reverse.
            if (_governmentAgency.GA_AddrOverseasInd.bExist)
            {
                IsOverseasAddress = (_governmentAgency.GA_AddrOverseasInd.Value == "true");
                NotOverseasAddress = !IsOverseasAddress;
            }
            // OverseasItem is rebuilt whether or not the indicator exists, even when both flags
            // stay false.
            OverseasItem = new AmountItem(_governmentAgency.GA_AddrOverseasInd);
            UsageItem = new AmountItem(_governmentAgency.GA_AddrUsageCode);
            AttentionToItem = new AmountItem(_governmentAgency.GA_AddrAttentionTo);
            Line1Item = new AmountItem(_governmentAgency.GA_AddrLine1);
            Line2Item = new AmountItem(_governmentAgency.GA_AddrLine2);
            Line3Item = new AmountItem(_governmentAgency.GA_AddrLine3);
            Line4Item = new AmountItem(_governmentAgency.GA_AddrLine4);
            LocalityNameItem = new AmountItem(_governmentAgency.GA_AddrLocalityName);
            PostCodeItem = new AmountItem(_governmentAgency.GA_AddrPostcode);
            StateOrTerritoryItem = new AmountItem(_governmentAgency.GA_AddrStateOrTerritory);
            CountryNameItem = new AmountItem(_governmentAgency.GA_AddrCountryName);
            CountryItem = new AmountItem(_governmentAgency.GA_AddrCountryCode);
            FinancialInstitutionNameItem = new AmountItem(_governmentAgency.GA_FinancialInstName);
            BankStateBranchItem = new AmountItem(_governmentAgency.GA_BankStateBranchNumber);
            FinancialInstitutionAccountItem = new AmountItem(_governmentAgency.GA_FinancialInstAcctNumber);
            FinancialInstitutionAccountNameItem = new AmountItem(_governmentAgency.GA_FinancialInstAcctName);
        }

        public Xbrl.GAObj GovernmentAgency
        {
            get { return _governmentAgency; }
            set
            {
                // The notice is raised before GetGovernmentAgency rebuilds the items, and the item
                // properties raise no notice of their own. Setting null stores null but keeps the
                // old items, because GetGovernmentAgency returns early.
                if (this._governmentAgency != value)
                {
                    this._governmentAgency = value;
                    OnPropertyChanged("GovernmentAgency");
                    GetGovernmentAgency();
                }
            }
        }

        /// <summary>
        /// Always returns true; this form has no checks of its own.
        /// </summary>
        public bool Validate()
        {
            return true;
        }

        public void Save()
        {
        }

        /// <summary>
        /// Reports the form to the parent controller first, then registers the loaded element under
        /// the key "Government" on the shared form view model.
        /// </summary>
        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            BasViewModels.Controller.ParentController.FormLoaded(this);
            BasFormModelFactory.BasFormViewModel.AddUI("Government", sender as FrameworkElement);
        }

        /// <summary>
        /// Pulls the agency from the current lodgement object; when none exists, the agency and
        /// items stay as they are.
        /// </summary>
        public void UpdateData()
        {
            var lodgeObj = FactoryLodgeObj.GetLodgeObj();
            if (null != lodgeObj)
            {
                GovernmentAgency = lodgeObj.ga;
            }
        }

        public void Reset()
        {
        }
    }
}
