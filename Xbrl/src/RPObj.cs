/*
 * Collects the reporting party's identity, address, telephone and email items, one FieldAttr each,
 * for binding to taxonomy elements and editing as fields. The constructor gives nearly every
 * property a fresh FieldAttr whose bExist, bEditable and bVisible are false and whose Value is
 * null, so callers can test bExist to see which items were bound. The properties are plain get/set
 * with no checks, so assigning one swaps the whole FieldAttr, element binding included.
 */
namespace Xbrl
{
    public class RPObj
    {
        private FieldAttr _RPBranchCode;
        private FieldAttr _RPTaxFileNumberId;
        private FieldAttr _RPOrgNameType;
        private FieldAttr _RPOrgNameText;
        private FieldAttr _RPOversea;
        /// <summary>
        /// The address items form a group by name only; nothing here requires them to be bound
        /// together or in any order.
        /// </summary>
        private FieldAttr _RPAddrUsage;
        private FieldAttr _RPAddrLine1;
        private FieldAttr _RPAddrLine2;
        private FieldAttr _RPAddrLine3;
        private FieldAttr _RPAddrLine4;
        private FieldAttr _RPLocality;
        private FieldAttr _RPPostcode;
        private FieldAttr _RPState;
        private FieldAttr _RPCountry;
        private FieldAttr _RPTelUsageCode;
        private FieldAttr _RPTelServiceLine;
        private FieldAttr _RPTelAreaCode;
        private FieldAttr _RPTelNumber;
        private FieldAttr _RPEmailAddr;
        private FieldAttr _RPCountryCode;
        private FieldAttr _RPEmailUsage;
        private FieldAttr _RPGovtGenId;
        /// <summary>
        /// Unlike the other fields, this one gets no instance in the constructor and stays null
        /// until assigned.
        /// </summary>
        private FieldAttr _RPLodgeReceiptDateTime;

        /// <summary>
        /// Assigning replaces the instance, so any other reference to the old FieldAttr keeps
        /// pointing at it and no longer affects this object.
        /// </summary>
        public FieldAttr RPBranchCode
        {
            get { return this._RPBranchCode; }
            set { this._RPBranchCode = value; }
        }
        public FieldAttr RPTaxFileNumberId
        {
            get { return this._RPTaxFileNumberId; }
            set { this._RPTaxFileNumberId = value; }
        }
        public FieldAttr RPOrgNameType
        {
            get { return this._RPOrgNameType; }
            set { this._RPOrgNameType = value; }
        }
        public FieldAttr RPOrgNameText
        {
            get { return this._RPOrgNameText; }
            set { this._RPOrgNameText = value; }
        }
        public FieldAttr RPOversea
        {
            get { return this._RPOversea; }
            set { this._RPOversea = value; }
        }
        public FieldAttr RPAddrUsage
        {
            get { return this._RPAddrUsage; }
            set { this._RPAddrUsage = value; }
        }
        public FieldAttr RPAddrLine1
        {
            get { return this._RPAddrLine1; }
            set { this._RPAddrLine1 = value; }
        }
        public FieldAttr RPAddrLine2
        {
            get { return this._RPAddrLine2; }
            set { this._RPAddrLine2 = value; }
        }
        public FieldAttr RPAddrLine3
        {
            get { return this._RPAddrLine3; }
            set { this._RPAddrLine3 = value; }
        }
        public FieldAttr RPAddrLine4
        {
            get { return this._RPAddrLine4; }
            set { this._RPAddrLine4 = value; }
        }
        public FieldAttr RPLocality
        {
            get { return this._RPLocality; }
            set { this._RPLocality = value; }
        }
        public FieldAttr RPPostcode
        {
            get { return this._RPPostcode; }
            set { this._RPPostcode = value; }
        }
        public FieldAttr RPState
        {
            get { return this._RPState; }
            set { this._RPState = value; }
        }
        public FieldAttr RPCountry
        {
            get { return this._RPCountry; }
            set { this._RPCountry = value; }
        }
        public FieldAttr RPTelUsageCode
        {
            get { return this._RPTelUsageCode; }
            set { this._RPTelUsageCode = value; }
        }
        public FieldAttr RPTelServiceLine
        {
            get { return this._RPTelServiceLine; }
            set { this._RPTelServiceLine = value; }
        }
        public FieldAttr RPTelAreaCode
        {
            get { return this._RPTelAreaCode; }
            set { this._RPTelAreaCode = value; }
        }
        public FieldAttr RPTelNumber
        {
            get { return this._RPTelNumber; }
            set { this._RPTelNumber = value; }
        }
        public FieldAttr RPEmailAddr
        {
            get { return this._RPEmailAddr; }
            set { this._RPEmailAddr = value; }
        }
        public FieldAttr RPCountryCode
        {
            get { return this._RPCountryCode; }
            set { this._RPCountryCode = value; }
        }
        public FieldAttr RPEmailUsage
        {
            get { return this._RPEmailUsage; }
            set { this._RPEmailUsage = value; }
        }
        public FieldAttr RPGovtGenId
        {
            get { return this._RPGovtGenId; }
            set { this._RPGovtGenId = value; }
        }
        /// <summary>
        /// May return null, since the constructor leaves this item unset; callers must check before
        /// reading bExist or Value.
        /// </summary>
        public FieldAttr RPLodgeReceiptDateTime
        {
            get { return this._RPLodgeReceiptDateTime; }
            set { this._RPLodgeReceiptDateTime = value; }
        }

        

        /// <summary>
        /// Each new FieldAttr is unbound, with a null element, so calling Validate on it before
        /// SetFieldAttribute returns false with the caught exception's message.
        /// </summary>
        public RPObj()
        {
            // The order of creation has no effect; the instances are independent and share no
            // state.
            this.RPBranchCode = new FieldAttr();
            this.RPTaxFileNumberId = new FieldAttr();
            this.RPOrgNameType = new FieldAttr();
            this.RPOrgNameText = new FieldAttr();
            this.RPOversea = new FieldAttr();

            // Address items are created separately so each can bind to its own element.
            this.RPAddrUsage = new FieldAttr();
            this.RPAddrLine1 = new FieldAttr();
            this.RPAddrLine2 = new FieldAttr();
            this.RPAddrLine3 = new FieldAttr();
            this.RPAddrLine4 = new FieldAttr();
            this.RPLocality = new FieldAttr();
            this.RPPostcode = new FieldAttr();
            this.RPState = new FieldAttr();
            this.RPCountry = new FieldAttr();

            // Telephone items are separate, so binding the number does not bind the area code.
            this.RPTelUsageCode = new FieldAttr();
            this.RPTelServiceLine = new FieldAttr();
            this.RPTelAreaCode = new FieldAttr();
            this.RPTelNumber = new FieldAttr();

            // Email, country code and government id items; RPLodgeReceiptDateTime is the one
            // property not created here.
            this.RPEmailAddr = new FieldAttr();
            this.RPCountryCode = new FieldAttr();
            this.RPEmailUsage = new FieldAttr();
            this.RPGovtGenId = new FieldAttr();
        }
    }
}
