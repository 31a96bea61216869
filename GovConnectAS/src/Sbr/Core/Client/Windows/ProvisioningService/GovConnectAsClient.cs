namespace Sbr.Core.Client.Windows.ProvisioningService
{
    using System.Diagnostics;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public class QBIBankDataApplication : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int bankDataApplicationIdField;
        
        private int onyxIdField;
        
        private int userIdField;
        
        private string bSBField;
        
        private string accountNumberField;
        
        private string accountNameField;
        
        private int bankIdField;
        
        private int accountTypeIdField;
        
        private int bankFeedStatusIdField;
        
        private System.DateTime formRecdDateField;
        
        private System.Nullable<int> imageIdField;
        
        private bool directBankFeedField;
        
        private bool isDeletedField;
        
        private System.DateTime createDateField;
        
        private string createdByField;
        
        private System.Nullable<System.DateTime> changeDateField;
        
        private string changedByField;
        
        private string notesField;
        
        private string bankDescField;
        
        private string accountTypeField;
        
        private string feedStatusDescField;
        
        private int itemAccountIdField;
        
        private string onyxuserIdField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int BankDataApplicationId {
            get {
                return this.bankDataApplicationIdField;
            }
            set {
                this.bankDataApplicationIdField = value;
                this.RaisePropertyChanged("BankDataApplicationId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int OnyxId {
            get {
                return this.onyxIdField;
            }
            set {
                this.onyxIdField = value;
                this.RaisePropertyChanged("OnyxId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
                this.RaisePropertyChanged("UserId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BSB {
            get {
                return this.bSBField;
            }
            set {
                this.bSBField = value;
                this.RaisePropertyChanged("BSB");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
                this.RaisePropertyChanged("AccountNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string AccountName {
            get {
                return this.accountNameField;
            }
            set {
                this.accountNameField = value;
                this.RaisePropertyChanged("AccountName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int BankId {
            get {
                return this.bankIdField;
            }
            set {
                this.bankIdField = value;
                this.RaisePropertyChanged("BankId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int AccountTypeId {
            get {
                return this.accountTypeIdField;
            }
            set {
                this.accountTypeIdField = value;
                this.RaisePropertyChanged("AccountTypeId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int BankFeedStatusId {
            get {
                return this.bankFeedStatusIdField;
            }
            set {
                this.bankFeedStatusIdField = value;
                this.RaisePropertyChanged("BankFeedStatusId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime FormRecdDate {
            get {
                return this.formRecdDateField;
            }
            set {
                this.formRecdDateField = value;
                this.RaisePropertyChanged("FormRecdDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> ImageId {
            get {
                return this.imageIdField;
            }
            set {
                this.imageIdField = value;
                this.RaisePropertyChanged("ImageId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool DirectBankFeed {
            get {
                return this.directBankFeedField;
            }
            set {
                this.directBankFeedField = value;
                this.RaisePropertyChanged("DirectBankFeed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
                this.RaisePropertyChanged("IsDeleted");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("CreatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<System.DateTime> ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                this.RaisePropertyChanged("ChangeDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string ChangedBy {
            get {
                return this.changedByField;
            }
            set {
                this.changedByField = value;
                this.RaisePropertyChanged("ChangedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string BankDesc {
            get {
                return this.bankDescField;
            }
            set {
                this.bankDescField = value;
                this.RaisePropertyChanged("BankDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
                this.RaisePropertyChanged("AccountType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string FeedStatusDesc {
            get {
                return this.feedStatusDescField;
            }
            set {
                this.feedStatusDescField = value;
                this.RaisePropertyChanged("FeedStatusDesc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int ItemAccountId {
            get {
                return this.itemAccountIdField;
            }
            set {
                this.itemAccountIdField = value;
                this.RaisePropertyChanged("ItemAccountId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string OnyxuserId {
            get {
                return this.onyxuserIdField;
            }
            set {
                this.onyxuserIdField = value;
                this.RaisePropertyChanged("OnyxuserId");
            }
        }
        
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue;
                    newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newValue, assumed);
                }
                while ((object)(handler) != (object)(assumed));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue;
                    newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newValue, assumed);
                }
                while ((object)(handler) != (object)(assumed));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public class QBIBankDataApplicationNotes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int bankDataApplicationIdField;
        
        private string notesField;
        
        private int oldBankFeedStatusIdField;
        
        private string oldBankFeedStatusField;
        
        private int newBankFeedStatusIdField;
        
        private string newBankFeedStatusField;
        
        private int notesIdField;
        
        private int bankDataApplicationNotesIdField;
        
        private int bankDataApplicationHistoryIdField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int BankDataApplicationId {
            get {
                return this.bankDataApplicationIdField;
            }
            set {
                this.bankDataApplicationIdField = value;
                this.RaisePropertyChanged("BankDataApplicationId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
                this.RaisePropertyChanged("Notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int OldBankFeedStatusId {
            get {
                return this.oldBankFeedStatusIdField;
            }
            set {
                this.oldBankFeedStatusIdField = value;
                this.RaisePropertyChanged("OldBankFeedStatusId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OldBankFeedStatus {
            get {
                return this.oldBankFeedStatusField;
            }
            set {
                this.oldBankFeedStatusField = value;
                this.RaisePropertyChanged("OldBankFeedStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int NewBankFeedStatusId {
            get {
                return this.newBankFeedStatusIdField;
            }
            set {
                this.newBankFeedStatusIdField = value;
                this.RaisePropertyChanged("NewBankFeedStatusId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string NewBankFeedStatus {
            get {
                return this.newBankFeedStatusField;
            }
            set {
                this.newBankFeedStatusField = value;
                this.RaisePropertyChanged("NewBankFeedStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int NotesId {
            get {
                return this.notesIdField;
            }
            set {
                this.notesIdField = value;
                this.RaisePropertyChanged("NotesId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int BankDataApplicationNotesId {
            get {
                return this.bankDataApplicationNotesIdField;
            }
            set {
                this.bankDataApplicationNotesIdField = value;
                this.RaisePropertyChanged("BankDataApplicationNotesId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int BankDataApplicationHistoryId {
            get {
                return this.bankDataApplicationHistoryIdField;
            }
            set {
                this.bankDataApplicationHistoryIdField = value;
                this.RaisePropertyChanged("BankDataApplicationHistoryId");
            }
        }
        
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue;
                    newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newValue, assumed);
                }
                while ((object)(handler) != (object)(assumed));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue;
                    newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newValue, assumed);
                }
                while ((object)(handler) != (object)(assumed));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public class Output : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool statusField;
        
        private string messageField;
        
        private System.Data.DataTable messageDetailField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("Message");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.Data.DataTable MessageDetail {
            get {
                return this.messageDetailField;
            }
            set {
                this.messageDetailField = value;
                this.RaisePropertyChanged("MessageDetail");
            }
        }
        
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue;
                    newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newValue, assumed);
                }
                while ((object)(handler) != (object)(assumed));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue;
                    newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newValue, assumed);
                }
                while ((object)(handler) != (object)(assumed));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public class QBITypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int typeIDField;
        
        private int categoryIDField;
        
        private string descriptionField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int TypeID {
            get {
                return this.typeIDField;
            }
            set {
                this.typeIDField = value;
                this.RaisePropertyChanged("TypeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
                this.RaisePropertyChanged("CategoryID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue;
                    newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newValue, assumed);
                }
                while ((object)(handler) != (object)(assumed));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue;
                    newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newValue, assumed);
                }
                while ((object)(handler) != (object)(assumed));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.vendor.example/")]
    public class QBIUserProduct : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int onlineQBiUserIDField;
        
        private QbiProduct productField;
        
        private System.DateTime activationDateField;
        
        private System.DateTime expiryDateField;
        
        private int productIDField;
        
        private System.Nullable<System.DateTime> dropDeadDateField;
        
        private int productStatusField;
        
        private System.Nullable<int> onlineQbiUserProductIDField;
        
        private int quantityField;

        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int OnlineQBiUserID {
            get {
                return this.onlineQBiUserIDField;
            }
            set {
                this.onlineQBiUserIDField = value;
                this.RaisePropertyChanged("OnlineQBiUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public QbiProduct Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
                this.RaisePropertyChanged("Product");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ActivationDate {
            get {
                return this.activationDateField;
            }
            set {
                this.activationDateField = value;
                this.RaisePropertyChanged("ActivationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
                this.RaisePropertyChanged("ExpiryDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
                this.RaisePropertyChanged("ProductID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> DropDeadDate {
            get {
                return this.dropDeadDateField;
            }
            set {
                this.dropDeadDateField = value;
                this.RaisePropertyChanged("DropDeadDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int ProductStatus {
            get {
                return this.productStatusField;
            }
            set {
                this.productStatusField = value;
                this.RaisePropertyChanged("ProductStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> OnlineQbiUserProductID {
            get {
                return this.onlineQbiUserProductIDField;
            }
            set {
                this.onlineQbiUserProductIDField = value;
                this.RaisePropertyChanged("OnlineQbiUserProductID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("Quantity");
            }
        }
        
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue;
                    newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newValue, assumed);
                }
                while ((object)(handler) != (object)(assumed));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue;
                    newValue = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newValue, assumed);
                }
                while ((object)(handler) != (object)(assumed));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
