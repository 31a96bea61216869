namespace Sbr.Core.Client.Windows.SoftwareSubscriptionService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseBase", Namespace="http://schemas.datacontract.org/2004/07/SoftwareIdGenerator.Messages.Bases")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SoftwareSubscriptionResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ValidateSoftwareIdResponse))]
    public partial class ResponseBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidationError[] ValidationErrorsField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidationError[] ValidationErrors {
            get {
                return this.ValidationErrorsField;
            }
            set {
                if ((object.ReferenceEquals(this.ValidationErrorsField, value) != true)) {
                    this.ValidationErrorsField = value;
                    this.RaisePropertyChanged("ValidationErrors");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateSoftwareIdResponse", Namespace="http://schemas.datacontract.org/2004/07/SoftwareIdGenerator.Messages.Responses")]
    public partial class ValidateSoftwareIdResponse : Sbr.Core.Client.Windows.SoftwareSubscriptionService.ResponseBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdResponseDto ValidateSoftwareIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdResponseDto ValidateSoftwareId {
            get {
                return this.ValidateSoftwareIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ValidateSoftwareIdField, value) != true)) {
                    this.ValidateSoftwareIdField = value;
                    this.RaisePropertyChanged("ValidateSoftwareId");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoftwareSubscriptionResponse", Namespace="http://schemas.datacontract.org/2004/07/SoftwareIdGenerator.Messages.Responses")]
    public partial class SoftwareSubscriptionResponse : Sbr.Core.Client.Windows.SoftwareSubscriptionService.ResponseBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionIdDto SoftwareSubscriptionField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionIdDto SoftwareSubscription {
            get {
                return this.SoftwareSubscriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftwareSubscriptionField, value) != true)) {
                    this.SoftwareSubscriptionField = value;
                    this.RaisePropertyChanged("SoftwareSubscription");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationError", Namespace="http://schemas.datacontract.org/2004/07/SoftwareIdGenerator.Messages")]
    public partial class ValidationError : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SoftwareSubscriptionService.ISoftwareSubscriptionService")]
    public interface ISoftwareSubscriptionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoftwareSubscriptionService/GetNewSoftwareSubscriptionId", ReplyAction="http://tempuri.org/ISoftwareSubscriptionService/GetNewSoftwareSubscriptionIdRespon" +
            "se")]
        Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionResponse GetNewSoftwareSubscriptionId(Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoftwareSubscriptionService/GetNewSoftwareSubscriptionId", ReplyAction="http://tempuri.org/ISoftwareSubscriptionService/GetNewSoftwareSubscriptionIdRespon" +
            "se")]
        System.IAsyncResult BeginGetNewSoftwareSubscriptionId(Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionRequest request, System.AsyncCallback callback, object asyncState);
        
        Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionResponse EndGetNewSoftwareSubscriptionId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISoftwareSubscriptionService/ValidateSoftwareId", ReplyAction="http://tempuri.org/ISoftwareSubscriptionService/ValidateSoftwareIdResponse")]
        Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdResponse ValidateSoftwareId(Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISoftwareSubscriptionService/ValidateSoftwareId", ReplyAction="http://tempuri.org/ISoftwareSubscriptionService/ValidateSoftwareIdResponse")]
        System.IAsyncResult BeginValidateSoftwareId(Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdRequest request, System.AsyncCallback callback, object asyncState);
        
        Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdResponse EndValidateSoftwareId(System.IAsyncResult result);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISoftwareSubscriptionServiceChannel : Sbr.Core.Client.Windows.SoftwareSubscriptionService.ISoftwareSubscriptionService, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetNewSoftwareSubscriptionIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetNewSoftwareSubscriptionIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ValidateSoftwareIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ValidateSoftwareIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SoftwareSubscriptionServiceClient : System.ServiceModel.ClientBase<Sbr.Core.Client.Windows.SoftwareSubscriptionService.ISoftwareSubscriptionService>, Sbr.Core.Client.Windows.SoftwareSubscriptionService.ISoftwareSubscriptionService {
        
        private BeginOperationDelegate onBeginGetNewSoftwareSubscriptionIdDelegate;
        
        private EndOperationDelegate onEndGetNewSoftwareSubscriptionIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetNewSoftwareSubscriptionIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginValidateSoftwareIdDelegate;
        
        private EndOperationDelegate onEndValidateSoftwareIdDelegate;
        
        private System.Threading.SendOrPostCallback onValidateSoftwareIdCompletedDelegate;

        public event System.EventHandler<GetNewSoftwareSubscriptionIdCompletedEventArgs> GetNewSoftwareSubscriptionIdCompleted;
        
        public event System.EventHandler<ValidateSoftwareIdCompletedEventArgs> ValidateSoftwareIdCompleted;
        
        public SoftwareSubscriptionServiceClient() {
        }
        
        public SoftwareSubscriptionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SoftwareSubscriptionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SoftwareSubscriptionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SoftwareSubscriptionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionResponse GetNewSoftwareSubscriptionId(Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionRequest request) {
            return base.Channel.GetNewSoftwareSubscriptionId(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNewSoftwareSubscriptionId(Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNewSoftwareSubscriptionId(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionResponse EndGetNewSoftwareSubscriptionId(System.IAsyncResult result) {
            return base.Channel.EndGetNewSoftwareSubscriptionId(result);
        }
        
        private System.IAsyncResult OnBeginGetNewSoftwareSubscriptionId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionRequest request = ((Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionRequest)(inValues[0]));
            return this.BeginGetNewSoftwareSubscriptionId(request, callback, asyncState);
        }
        
        private object[] OnEndGetNewSoftwareSubscriptionId(System.IAsyncResult result) {
            Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionResponse retVal = this.EndGetNewSoftwareSubscriptionId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNewSoftwareSubscriptionIdCompleted(object state) {
            if ((this.GetNewSoftwareSubscriptionIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetNewSoftwareSubscriptionIdCompleted(this, new GetNewSoftwareSubscriptionIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNewSoftwareSubscriptionIdAsync(Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionRequest request) {
            this.GetNewSoftwareSubscriptionIdAsync(request, null);
        }
        
        public void GetNewSoftwareSubscriptionIdAsync(Sbr.Core.Client.Windows.SoftwareSubscriptionService.SoftwareSubscriptionRequest request, object userState) {
            if ((this.onBeginGetNewSoftwareSubscriptionIdDelegate == null)) {
                this.onBeginGetNewSoftwareSubscriptionIdDelegate = new BeginOperationDelegate(this.OnBeginGetNewSoftwareSubscriptionId);
            }
            if ((this.onEndGetNewSoftwareSubscriptionIdDelegate == null)) {
                this.onEndGetNewSoftwareSubscriptionIdDelegate = new EndOperationDelegate(this.OnEndGetNewSoftwareSubscriptionId);
            }
            if ((this.onGetNewSoftwareSubscriptionIdCompletedDelegate == null)) {
                this.onGetNewSoftwareSubscriptionIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNewSoftwareSubscriptionIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetNewSoftwareSubscriptionIdDelegate, new object[] {
                        request}, this.onEndGetNewSoftwareSubscriptionIdDelegate, this.onGetNewSoftwareSubscriptionIdCompletedDelegate, userState);
        }
        
        public Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdResponse ValidateSoftwareId(Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdRequest request) {
            return base.Channel.ValidateSoftwareId(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateSoftwareId(Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateSoftwareId(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdResponse EndValidateSoftwareId(System.IAsyncResult result) {
            return base.Channel.EndValidateSoftwareId(result);
        }
        
        private System.IAsyncResult OnBeginValidateSoftwareId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdRequest request = ((Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdRequest)(inValues[0]));
            return this.BeginValidateSoftwareId(request, callback, asyncState);
        }
        
        private object[] OnEndValidateSoftwareId(System.IAsyncResult result) {
            Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdResponse retVal = this.EndValidateSoftwareId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateSoftwareIdCompleted(object state) {
            if ((this.ValidateSoftwareIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateSoftwareIdCompleted(this, new ValidateSoftwareIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateSoftwareIdAsync(Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdRequest request) {
            this.ValidateSoftwareIdAsync(request, null);
        }
        
        public void ValidateSoftwareIdAsync(Sbr.Core.Client.Windows.SoftwareSubscriptionService.ValidateSoftwareIdRequest request, object userState) {
            if ((this.onBeginValidateSoftwareIdDelegate == null)) {
                this.onBeginValidateSoftwareIdDelegate = new BeginOperationDelegate(this.OnBeginValidateSoftwareId);
            }
            if ((this.onEndValidateSoftwareIdDelegate == null)) {
                this.onEndValidateSoftwareIdDelegate = new EndOperationDelegate(this.OnEndValidateSoftwareId);
            }
            if ((this.onValidateSoftwareIdCompletedDelegate == null)) {
                this.onValidateSoftwareIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateSoftwareIdCompleted);
            }
            base.InvokeAsync(this.onBeginValidateSoftwareIdDelegate, new object[] {
                        request}, this.onEndValidateSoftwareIdDelegate, this.onValidateSoftwareIdCompletedDelegate, userState);
        }
    }
}
