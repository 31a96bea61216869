namespace Sbr.Core.Client.Windows.AusKeyDeviceCredentialService {
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AuskeyDeviceCredentialRequest", Namespace="http://schemas.datacontract.org/2004/07/AuskeyDeviceCredential.Messages.Requests")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public partial class AuskeyDeviceCredentialRequest : object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.AuskeyDeviceCredentialDto CredentialDtoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.AuskeyDeviceCredentialDto CredentialDto {
            get {
                return this.CredentialDtoField;
            }
            set {
                this.CredentialDtoField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AuskeyDeviceCredentialResponse", Namespace="http://schemas.datacontract.org/2004/07/AuskeyDeviceCredential.Messages.Responses")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public partial class AuskeyDeviceCredentialResponse : object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.AuskeyDeviceCredentialDto CredentialDtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.ValidationError[] ValidationErrorsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.AuskeyDeviceCredentialDto CredentialDto {
            get {
                return this.CredentialDtoField;
            }
            set {
                this.CredentialDtoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.ValidationError[] ValidationErrors {
            get {
                return this.ValidationErrorsField;
            }
            set {
                this.ValidationErrorsField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AuskeyDeviceCredentialDto", Namespace="http://schemas.datacontract.org/2004/07/AuskeyDeviceCredential.Messages.DTO")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public partial class AuskeyDeviceCredentialDto : object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.AuskeyDeviceCredentialTypeDto CredentialTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EncryptedKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftwareInfoOrganisationNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftwareInfoProductNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftwareInfoVersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.AuskeyDeviceCredentialTypeDto CredentialType {
            get {
                return this.CredentialTypeField;
            }
            set {
                this.CredentialTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EncryptedKey {
            get {
                return this.EncryptedKeyField;
            }
            set {
                this.EncryptedKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftwareInfoOrganisationName {
            get {
                return this.SoftwareInfoOrganisationNameField;
            }
            set {
                this.SoftwareInfoOrganisationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftwareInfoProductName {
            get {
                return this.SoftwareInfoProductNameField;
            }
            set {
                this.SoftwareInfoProductNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftwareInfoVersion {
            get {
                return this.SoftwareInfoVersionField;
            }
            set {
                this.SoftwareInfoVersionField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationError", Namespace="http://schemas.datacontract.org/2004/07/AuskeyDeviceCredential.Messages")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ValidationError : object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                this.ErrorMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AuskeyDeviceCredentialServiceClient : ClientBase<Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.IAuskeyDeviceCredentialService>, Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.IAuskeyDeviceCredentialService {
        
        public AuskeyDeviceCredentialServiceClient() {
        }
        
        public Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.AuskeyDeviceCredentialResponse GetAuskeyDeviceCredential(Sbr.Core.Client.Windows.AusKeyDeviceCredentialService.AuskeyDeviceCredentialRequest request) {
            return base.Channel.GetAuskeyDeviceCredential(request);
        }
    }
}
