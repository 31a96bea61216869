namespace BasViewModels
{
    using System.Windows;
    using BasViewModels.Controller;
    using BasViewModels.Factories;
    using Models;
    using Xbrl;

    /// <summary>
    /// View model to represent the organisation details form
    /// </summary>
    public class OrganizationViewModel : ViewModelBase, IFormModel
    {
        #region properties

        /// <summary>
        /// Gets or sets the tradingNameItem.
        /// </summary>
        private AmountItem tradingNameItem;

        /// <summary>
        /// Gets or sets the branchCode.
        /// </summary>
        private AmountItem branchCode;

        /// <summary>
        /// Gets or sets the taxFileNumber.
        /// </summary>
        private AmountItem taxFileNumber;

        /// <summary>
        /// Gets or sets the areaCode.
        /// </summary>
        private AmountItem areaCode;

        /// <summary>
        /// Gets or sets the minimal number.
        /// </summary>
        private AmountItem minimalNumber;

        /// <summary>
        /// Gets or sets the emailAddress.
        /// </summary>
        private AmountItem emailAddress;

        /// <summary>
        /// Gets or sets the line1Item.
        /// </summary>
        private AmountItem line1Item;

        /// <summary>
        /// Gets or sets the line2Item.
        /// </summary>
        private AmountItem line2Item;

        /// <summary>
        /// Gets or sets the line3Item.
        /// </summary>
        private AmountItem line3Item;

        /// <summary>
        /// Gets or sets the line4Item.
        /// </summary>
        private AmountItem line4Item;

        /// <summary>
        /// Gets or sets the stateItem.
        /// </summary>
        private AmountItem stateItem;

        /// <summary>
        /// Gets or sets the suburbItem.
        /// </summary>
        private AmountItem suburbItem;

        /// <summary>
        /// Gets or sets the postcode.
        /// </summary>
        private AmountItem postcode;

        /// <summary>
        /// Gets or sets the overseas.
        /// </summary>
        private AmountItem overseas;

        /// <summary>
        /// Gets or sets the countryName.
        /// </summary>
        private AmountItem countryName;

        /// <summary>
        /// Gets or sets the countryCode.
        /// </summary>
        private AmountItem countryCode;

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        private LodgeObj data;
        #endregion // locals

        #region construction

        /// <summary>
        /// Initializes a new instance of the OrganizationViewModel class
        /// </summary>
        public OrganizationViewModel()
            : base()
        {
        }

        #endregion

        #region PAYG Properties

        /// <summary>
        /// Gets or sets the trading name item
        /// </summary>
        public AmountItem TradingNameItem
        {
            get { return this.tradingNameItem; }
            private set { this.tradingNameItem = value; }
        }

        /// <summary>
        /// Gets or sets the trading name
        /// </summary>
        public string TradingName
        {
            get
            {
                return TradingNameItem.Text;
            }
            set
            {
                if (value != TradingNameItem.Text)
                {
                    TradingNameItem.Text = value;
                    this.OnPropertyChanged("TradingName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the payer Branchcode
        /// </summary>
        public AmountItem BranchCodeItem
        {
            get { return this.branchCode; }
            private set { this.branchCode = value; }
        }

        /// <summary>
        /// Gets or sets the payer Branchcode
        /// </summary>
        public string BranchCode
        {
            get
            {
                return BranchCodeItem.Text;
            }
            set
            {
                if (value != BranchCodeItem.Text)
                {
                    BranchCodeItem.Text = value;
                    this.OnPropertyChanged("BranchCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the TaxFileNumberItem
        /// </summary>
        public AmountItem TaxFileNumberItem
        {
            get { return this.taxFileNumber; }
            private set { this.taxFileNumber = value; }
        }

        /// <summary>
        /// Gets or sets the TaxFileNumber
        /// </summary>
        public string TaxFileNumber
        {
            get
            {
                return TaxFileNumberItem.Text;
            }
            set
            {
                 if (value != TaxFileNumberItem.Text)
                {
                    TaxFileNumberItem.Text = value;
                    this.OnPropertyChanged("TaxFileNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the areacodeItem
        /// </summary>
        public AmountItem AreaCodeItem
        {
            get { return this.areaCode; }
            private set { this.areaCode = value; }
        }

        /// <summary>
        /// Gets or sets the AreaCode
        /// </summary>
        public string AreaCode
        {
            get
            {
                return AreaCodeItem.Text;
            }
            set
            {
                if (value != AreaCodeItem.Text)
                {
                    AreaCodeItem.Text = value;
                    this.OnPropertyChanged("AreaCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the MinimalNumberItem
        /// </summary>
        public AmountItem MinimalNumberItem
        {
            get { return this.minimalNumber; }
            private set { this.minimalNumber = value; }
        }

        /// <summary>
        /// Gets or sets the MinimalNumber
        /// </summary>
        public string MinimalNumber
        {
            get
            {
                return MinimalNumberItem.Text;
            }
            set
            {
                if (value != MinimalNumberItem.Text)
                {
                    MinimalNumberItem.Text = value;
                    this.OnPropertyChanged("MinimalNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the EmailAddressItem
        /// </summary>
        public AmountItem EmailAddressItem
        {
            get { return this.emailAddress; }
            private set { this.emailAddress = value; }
        }

        /// <summary>
        /// Gets or sets the EmailAddress
        /// </summary>
        public string EmailAddress
        {
            get
            {
                return EmailAddressItem.Text;
            }
            set
            {
                if (value != EmailAddressItem.Text)
                {
                    EmailAddressItem.Text = value;
                    this.OnPropertyChanged("EmailAddress");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Line1.
        /// </summary>
        public string Line1
        {
            get
            {
                return Line1Item.Text;
            }
            set
            {
                if (value != Line1Item.Text)
                {
                    Line1Item.Text = value;
                    this.OnPropertyChanged("Line1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Line1.
        /// </summary>
        public AmountItem Line1Item
        {
            get { return this.line1Item; }
            private set { this.line1Item = value; }
        }

        /// <summary>
        /// Gets or sets the Line2.
        /// </summary>
        public string Line2
        {
            get
            {
                return Line2Item.Text;
            }
            set
            {
                if (value != Line2Item.Text)
                {
                    Line2Item.Text = value;
                    this.OnPropertyChanged("Line2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Line2 item.
        /// </summary>
        public AmountItem Line2Item
        {
            get { return this.line2Item; }
            private set { this.line2Item = value; }
        }

        /// <summary>
        /// Gets or sets the Line3.
        /// </summary>
        public string Line3
        {
            get
            {
                return Line3Item.Text;
            }
            set
            {
                if (value != Line3Item.Text)
                {
                    Line3Item.Text = value;
                    this.OnPropertyChanged("Line3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Line3 item.
        /// </summary>
        public AmountItem Line3Item
        {
            get { return this.line3Item; }
            private set { this.line3Item = value; }
        }

        /// <summary>
        /// Gets or sets the Line4.
        /// </summary>
        public string Line4
        {
            get
            {
                return Line4Item.Text;
            }
            set
            {
                if (value != Line4Item.Text)
                {
                    Line4Item.Text = value;
                    this.OnPropertyChanged("Line4");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Line4 item.
        /// </summary>
        public AmountItem Line4Item
        {
            get { return this.line4Item; }
            private set { this.line4Item = value; }
        }

        /// <summary>
        /// Gets or sets the StateItem.
        /// </summary>
        public AmountItem StateItem
        {
            get { return this.stateItem; }
            private set { this.stateItem = value; }
        }

        /// <summary>
        /// Gets or sets the State.
        /// </summary>
        public string State
        {
            get
            {
                return StateItem.Text;
            }
            set
            {
                if (value != StateItem.Text)
                {
                    StateItem.Text = value;
                    this.OnPropertyChanged("State");
                }
            }
        }

        /// <summary>
        /// Gets or sets the SuburbItem.
        /// </summary>
        public AmountItem SuburbItem
        {
            get { return this.suburbItem; }
            private set { this.suburbItem = value; }
        }

        /// <summary>
        /// Gets or sets the Suburb.
        /// </summary>
        public string Suburb
        {
            get
            {
                return SuburbItem.Text;
            }
            set
            {
                if (value != SuburbItem.Text)
                {
                    SuburbItem.Text = value;
                    this.OnPropertyChanged("Suburb");
                }
            }
        }

        /// <summary>
        /// Gets or sets the PostcodeItem.
        /// </summary>
        public AmountItem PostcodeItem
        {
            get { return this.postcode; }
            private set { this.postcode = value; }
        }

        /// <summary>
        /// Gets or sets the Postcode.
        /// </summary>
        public string Postcode
        {
            get
            {
                return PostcodeItem.Text;
            }
            set
            {
                if (value != PostcodeItem.Text)
                {
                    PostcodeItem.Text = value;
                    this.OnPropertyChanged("Postcode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Overseas.
        /// </summary>
        public AmountItem OverseasItem
        {
            get { return this.overseas; }
            private set { this.overseas = value; }
        }

        /// <summary>
        /// Gets or sets the Overseas.
        /// </summary>
        public bool IsOverseasAddress
        {
            get
            {
                return this.data.rp.RPOversea.Value == "true";
            }

            set
            {
                var strValue = value ? "true" : "false";
                if (this.data.rp.RPOversea.Value != strValue)
                {
                    this.data.rp.RPOversea.Value = strValue;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Overseas.
        /// </summary>
        public bool NotOverseasAddress
        {
            get
            {
                return this.data.rp.RPOversea.Value != "true";
            }

            set
            {
                var strValue = value ? "false" : "true";
                if (this.data.rp.RPOversea.Value != strValue)
                {
                    this.data.rp.RPOversea.Value = strValue;
                }
            }
        }

        /// <summary>
        /// Gets or sets the CountryName.
        /// </summary>
        public string CountryName
        {
            get
            {
                return CountryNameItem.Text;
            }
            set
            {
                if (value != CountryNameItem.Text)
                {
                    CountryNameItem.Text = value;
                    this.OnPropertyChanged("CountryName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CountryName.
        /// </summary>
        public AmountItem CountryNameItem
        {
            get { return this.countryName; }
            private set { this.countryName = value; }
        }

        /// <summary>
        /// Gets or sets the CountryCode.
        /// </summary>
        public string CountryCode
        {
            get
            {
                return CountryCodeItem.Text;
            }
            set
            {
                if (value != CountryCodeItem.Text)
                {
                    CountryCodeItem.Text = value;
                    this.OnPropertyChanged("CountryCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CountryCode.
        /// </summary>
        public AmountItem CountryCodeItem
        {
            get { return this.countryCode; }
            private set { this.countryCode = value; }
        }

        /// <summary>
        /// Gets or sets the Data.
        /// </summary>
        public LodgeObj Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        #endregion

        #region IForm interface
        /// <summary>
        /// Notification that the BAS page has changed
        /// </summary>
        public void BASChanged(BAS_Fsm Fsm)
        {
        }

        /// <summary>
        /// Validate data in the form
        /// </summary>
        /// <returns>True if ok</returns>
        public bool Validate()
        {
            return true;
        }

        /// <summary>
        /// Reset the form
        /// </summary>
        public void Reset()
        {
        }

        /// <summary>
        /// Save the form
        /// </summary>
        public void Save()
        {
        }

        #endregion

        #region Method

        /// <summary>
        /// handler for the loaded event for the organisation page
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">arguments</param>
        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            ParentController.FormLoaded(this);
            BasFormModelFactory.BasFormViewModel.AddUI("Organisation", (FrameworkElement)sender);
        }

        /// <summary>
        /// Update data in the collection
        /// </summary>
        public void UpdateData()
        {
            this.GetOrganizationDetails();
        }   

        /// <summary>
        /// Get the organization details from the datacollection
        /// </summary>
        public void GetOrganizationDetails()
        {
            this.Data = FactoryLodgeObj.GetLodgeObj();
            LodgeObj currentobj = this.Data;
            if(currentobj != null)
            {
                this.TradingNameItem = new AmountItem(currentobj.rp.RPOrgNameText);
                this.BranchCodeItem = new AmountItem(currentobj.rp.RPBranchCode);
                this.TaxFileNumberItem = new AmountItem(currentobj.rp.RPTaxFileNumberId);
                this.AreaCodeItem = new AmountItem(currentobj.rp.RPTelAreaCode);
                this.MinimalNumberItem = new AmountItem(currentobj.rp.RPTelNumber);
                this.EmailAddressItem = new AmountItem(currentobj.rp.RPEmailAddr);
                this.Line1Item = new AmountItem(currentobj.rp.RPAddrLine1);
                this.Line2Item = new AmountItem(currentobj.rp.RPAddrLine2);
                this.Line3Item = new AmountItem(currentobj.rp.RPAddrLine3);
                this.Line4Item = new AmountItem(currentobj.rp.RPAddrLine4);
                this.StateItem = new AmountItem(currentobj.rp.RPState);
                this.SuburbItem = new AmountItem(currentobj.rp.RPLocality);
                this.PostcodeItem = new AmountItem(currentobj.rp.RPPostcode);
                this.OverseasItem = new AmountItem(currentobj.rp.RPOversea);
                this.CountryNameItem = new AmountItem(currentobj.rp.RPCountry);
                this.CountryCodeItem = new AmountItem(currentobj.rp.RPCountryCode);
            }
        }
        #endregion
    }
}
