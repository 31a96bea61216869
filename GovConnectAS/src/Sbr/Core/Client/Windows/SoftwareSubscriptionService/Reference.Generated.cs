namespace Sbr.Core.Client.Windows.SoftwareSubscriptionService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateSoftwareIdRequest", Namespace="http://schemas.datacontract.org/2004/07/SoftwareIdGenerator.Messages.Requests")]
    public partial class ValidateSoftwareIdRequest : object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdRequestDto ValidateSoftwareIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdRequestDto ValidateSoftwareId {
            get {
                return this.ValidateSoftwareIdField;
            }
            set {
                this.ValidateSoftwareIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoftwareSubscriptionRequest", Namespace="http://schemas.datacontract.org/2004/07/SoftwareIdGenerator.Messages.Requests")]
    public partial class SoftwareSubscriptionRequest : object {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateSoftwareIdRequestDto", Namespace="http://schemas.datacontract.org/2004/07/SoftwareIdGenerator.Messages.DTO")]
    public partial class ValidateSoftwareIdRequestDto : object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PelvetroABNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareProductTypeDto ProductTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportingPartyABNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftwareIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                this.CompanyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PelvetroABN {
            get {
                return this.PelvetroABNField;
            }
            set {
                this.PelvetroABNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductName {
            get {
                return this.ProductNameField;
            }
            set {
                this.ProductNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareProductTypeDto ProductType {
            get {
                return this.ProductTypeField;
            }
            set {
                this.ProductTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductVersion {
            get {
                return this.ProductVersionField;
            }
            set {
                this.ProductVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportingPartyABN {
            get {
                return this.ReportingPartyABNField;
            }
            set {
                this.ReportingPartyABNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftwareId {
            get {
                return this.SoftwareIdField;
            }
            set {
                this.SoftwareIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateSoftwareIdResponseDto", Namespace="http://schemas.datacontract.org/2004/07/SoftwareIdGenerator.Messages.DTO")]
    public partial class ValidateSoftwareIdResponseDto : object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsExceptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsValidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                this.ErrorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsException {
            get {
                return this.IsExceptionField;
            }
            set {
                this.IsExceptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsValid {
            get {
                return this.IsValidField;
            }
            set {
                this.IsValidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoftwareSubscriptionIdDto", Namespace="http://schemas.datacontract.org/2004/07/SoftwareIdGenerator.Messages.DTO")]
    public partial class SoftwareSubscriptionIdDto : object {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoftwareProductTypeDto", Namespace="http://schemas.datacontract.org/2004/07/SoftwareIdGenerator.Messages.DTO")]
    public enum SoftwareProductTypeDto : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PelvetroAccount = 0,
    }
}
