/*
 * Defines the typed messages a client exchanges with the store service. Each operation has a
 * request class whose public fields become the ordered elements of a wrapped SOAP body, and a
 * response class whose single field, or no field, carries the reply. CustomException is a data
 * contract that raises change notifications, so a listener such as a data-bound view is told when
 * a member is set. The CompletedEventArgs classes carry the outcome of an event-based asynchronous
 * call: the proxy hands them an object array whose first element is the response wrapper, and
 * Result rethrows any recorded error or cancellation before returning it. Requests and responses
 * share only the entity types they reference, such as OnyxCustomer, CustomerOrder, EstoreCategory
 * and Result, and nothing here keeps state between calls.
 */
namespace EStore {
    
    
    /// <summary>
    /// Represents the entity type 'CustomException'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/QuadeZo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.SerializableAttribute()]
    public class CustomException : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this field out of binary serialization. It is used only by the data
        /// contract serializer, which reads and writes it through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization succeed on a stream that lacks this field,
        /// leaving it null. The same rule applies to the three fields below.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private string ExceptionMessageField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private global::System.Exception InnerExceptionField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string StackTraceField;

        [global::System.Runtime.Serialization.OptionalField()]
        private string TitleField;
        
        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Holds any XML elements the deserializer did not map to a member. When the object is
            // sent again, those elements are written back instead of being dropped.
            // Browsable(false) hides the property from property grids.
            get {
                return this.extensionDataField;
            }
            // The data contract serializer assigns this during deserialization. Replacing it by
            // hand discards whatever unknown elements were kept.
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ExceptionMessage property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExceptionMessage {
            get {
                return this.ExceptionMessageField;
            }
            // Compares references, not contents. Assigning the same instance, or null over null,
            // raises nothing. A different string instance with equal text still counts as a change
            // and raises PropertyChanged for ExceptionMessage.
            set {
                if ((object.ReferenceEquals(this.ExceptionMessageField, value) != true)) {
                    // The field is stored before the event is raised, so handlers that read the
                    // property inside the callback see the new value.
                    this.ExceptionMessageField = value;
                    this.RaisePropertyChanged("ExceptionMessage");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the InnerException property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Exception InnerException {
            get {
                return this.InnerExceptionField;
            }
            // A change here means a different Exception instance. Altering the existing instance's
            // own state raises no notification, because the reference is unchanged.
            set {
                if ((object.ReferenceEquals(this.InnerExceptionField, value) != true)) {
                    this.InnerExceptionField = value;
                    this.RaisePropertyChanged("InnerException");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the StackTrace property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StackTrace {
            get {
                return this.StackTraceField;
            }
            set {
                // Follows the same reference rule as the other setters: only swapping in another
                // string instance, or null for non-null, notifies listeners.
                if ((object.ReferenceEquals(this.StackTraceField, value) != true)) {
                    this.StackTraceField = value;
                    this.RaisePropertyChanged("StackTrace");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the Title property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                // The name passed to RaisePropertyChanged must match the property name exactly.
                // Binding listeners match on that text, and a mismatch means they never refresh.
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate to a local before the null check. If the last subscriber
            // detaches on another thread between the check and the call, the local copy is still
            // non-null and the call cannot fail on a null delegate.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event field is null, and the method does nothing.
            if ((propertyChanged != null)) {
                // Passes this object as the sender and a new PropertyChangedEventArgs carrying the
                // name. Every setter here passes one specific property name, never null or empty.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'RetrieveCustomerDetails'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveCustomerDetails", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RetrieveCustomerDetailsRequest {
        
        /// <summary>
        /// Gets or sets the value of the CustomerID message body member.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CustomerID;
        
        /// <summary>
        /// Gets or sets the value of the PIN message body member.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int PIN;
        
        /// <summary>
        /// The parameterless constructor leaves both CustomerID and PIN at 0. Those zeros are what
        /// goes on the wire if the fields are never assigned.
        /// </summary>
        public RetrieveCustomerDetailsRequest() {
        }
        
        /// <summary>
        /// Fills the body in wire order: CustomerID is element Order 0 and PIN is Order 1 inside
        /// the RetrieveCustomerDetails wrapper. Changing either Order value changes the XML the
        /// service receives.
        /// </summary>
        public RetrieveCustomerDetailsRequest(int CustomerID, int PIN) {
            this.CustomerID = CustomerID;
            // PIN travels as an integer in this message. IsValidSBRCustomerRequest carries its PIN
            // as a string, so callers must supply the two differently.
            this.PIN = PIN;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'RetrieveCustomerDetailsResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveCustomerDetailsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RetrieveCustomerDetailsResponse {
        
        /// <summary>
        /// Gets or sets the value of the RetrieveCustomerDetailsResult message body member.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.OnyxCustomer RetrieveCustomerDetailsResult;
        
        /// <summary>
        /// Until it is set, RetrieveCustomerDetailsResult is null. Code reading the customer should
        /// check for null before using it.
        /// </summary>
        public RetrieveCustomerDetailsResponse() {
        }
        
        /// <summary>
        /// Stores the returned OnyxCustomer as the only body member of the
        /// RetrieveCustomerDetailsResponse wrapper.
        /// </summary>
        public RetrieveCustomerDetailsResponse(global::EStore.OnyxCustomer RetrieveCustomerDetailsResult) {
            this.RetrieveCustomerDetailsResult = RetrieveCustomerDetailsResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'GetEStoreProductCategories'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetEStoreProductCategories", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetEStoreProductCategoriesRequest {
        /// <summary>
        /// Members are written in Order 0, 1, 2: Mode, then ParentCategoryID, then FullDepth. Mode
        /// is free text, and nothing in this class checks its value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Mode;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int ParentCategoryID;
        
        /// <summary>
        /// FullDepth is a plain bool, so a request built with the parameterless constructor sends
        /// false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool FullDepth;
        
        public GetEStoreProductCategoriesRequest() {
        }
        
        /// <summary>
        /// For example, new GetEStoreProductCategoriesRequest("X", 12, true) sends Mode X,
        /// ParentCategoryID 12 and FullDepth true, in that order. The parameterless constructor
        /// leaves them as null, 0 and false.
        /// </summary>
        public GetEStoreProductCategoriesRequest(string Mode, int ParentCategoryID, bool FullDepth) {
            this.Mode = Mode;
            this.ParentCategoryID = ParentCategoryID;
            this.FullDepth = FullDepth;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'GetEStoreProductCategoriesResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetEStoreProductCategoriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetEStoreProductCategoriesResponse {
        
        /// <summary>
        /// An array of categories. The field can be null when no array was received, so guard it
        /// before iterating or reading Length.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.EstoreCategory[] GetEStoreProductCategoriesResult;
        
        public GetEStoreProductCategoriesResponse() {
        }
        
        public GetEStoreProductCategoriesResponse(global::EStore.EstoreCategory[] GetEStoreProductCategoriesResult) {
            this.GetEStoreProductCategoriesResult = GetEStoreProductCategoriesResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'GetCategoryDetailsForCategoryID'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDetailsForCategoryID", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetCategoryDetailsForCategoryIDRequest {
        
        /// <summary>
        /// A single integer key. A request built without arguments sends CategoryID 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CategoryID;
        
        public GetCategoryDetailsForCategoryIDRequest() {
        }
        
        public GetCategoryDetailsForCategoryIDRequest(int CategoryID) {
            this.CategoryID = CategoryID;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'GetCategoryDetailsForCategoryIDResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryDetailsForCategoryIDResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetCategoryDetailsForCategoryIDResponse {
        
        /// <summary>
        /// Returns one EstoreCategory, whereas GetEStoreProductCategoriesResponse returns an array
        /// of the same type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.EstoreCategory GetCategoryDetailsForCategoryIDResult;
        
        public GetCategoryDetailsForCategoryIDResponse() {
        }
        
        public GetCategoryDetailsForCategoryIDResponse(global::EStore.EstoreCategory GetCategoryDetailsForCategoryIDResult) {
            this.GetCategoryDetailsForCategoryIDResult = GetCategoryDetailsForCategoryIDResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'GetProductCategoryDetailsForCategoryID'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetProductCategoryDetailsForCategoryID", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetProductCategoryDetailsForCategoryIDRequest {
        
        /// <summary>
        /// Takes the same single CategoryID input as GetCategoryDetailsForCategoryIDRequest. Its
        /// reply, however, is an array of EStoreCategoryDetails rather than one EstoreCategory.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CategoryID;
        
        public GetProductCategoryDetailsForCategoryIDRequest() {
        }
        
        public GetProductCategoryDetailsForCategoryIDRequest(int CategoryID) {
            this.CategoryID = CategoryID;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'GetProductCategoryDetailsForCategoryIDResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetProductCategoryDetailsForCategoryIDResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetProductCategoryDetailsForCategoryIDResponse {
        
        /// <summary>
        /// An array of detail records. It can be null, so check it before indexing into it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.EStoreCategoryDetails[] GetProductCategoryDetailsForCategoryIDResult;
        
        public GetProductCategoryDetailsForCategoryIDResponse() {
        }
        
        public GetProductCategoryDetailsForCategoryIDResponse(global::EStore.EStoreCategoryDetails[] GetProductCategoryDetailsForCategoryIDResult) {
            this.GetProductCategoryDetailsForCategoryIDResult = GetProductCategoryDetailsForCategoryIDResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'ProcessOrder'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ProcessOrder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ProcessOrderRequest {
        
        /// <summary>
        /// Gets or sets the value of the objCustOrder message body member.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.CustomerOrder objCustOrder;
        
        /// <summary>
        /// With this constructor objCustOrder stays null until assigned, and the request then
        /// carries no order.
        /// </summary>
        public ProcessOrderRequest() {
        }
        
        /// <summary>
        /// Stores a reference to the caller's CustomerOrder. Changes made to that object after
        /// construction but before the message is serialized are included in what is sent.
        /// </summary>
        public ProcessOrderRequest(global::EStore.CustomerOrder objCustOrder) {
            this.objCustOrder = objCustOrder;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'ProcessOrderResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ProcessOrderResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ProcessOrderResponse {
        /// <summary>
        /// ProcessOrder reports its outcome as an EStore.Result. IsValidSBRCustomer,
        /// CreatePendingOrder, ProcessRSDNOrder and ProcessPendingPayment return the same type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.Result ProcessOrderResult;
        
        public ProcessOrderResponse() {
        }
        
        public ProcessOrderResponse(global::EStore.Result ProcessOrderResult) {
            this.ProcessOrderResult = ProcessOrderResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'IsValidSBRCustomer'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="IsValidSBRCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class IsValidSBRCustomerRequest {
        
        /// <summary>
        /// The wire layout is the same as RetrieveCustomerDetailsRequest's CustomerID and PIN pair,
        /// except that PIN at Order 1 is a string here.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CustomerID;
        
        /// <summary>
        /// As a string, PIN is sent as text exactly as given, leading zeros included. A null PIN is
        /// sent as a nil element rather than as 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string PIN;
        
        public IsValidSBRCustomerRequest() {
        }
        
        public IsValidSBRCustomerRequest(int CustomerID, string PIN) {
            this.CustomerID = CustomerID;
            this.PIN = PIN;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'IsValidSBRCustomerResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="IsValidSBRCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class IsValidSBRCustomerResponse {
        
        /// <summary>
        /// Validation comes back as a Result object, not a bool. Callers read its members to learn
        /// the outcome.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.Result IsValidSBRCustomerResult;
        
        public IsValidSBRCustomerResponse() {
        }
        
        public IsValidSBRCustomerResponse(global::EStore.Result IsValidSBRCustomerResult) {
            this.IsValidSBRCustomerResult = IsValidSBRCustomerResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'CreateOnyxCustomer'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateOnyxCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CreateOnyxCustomerRequest {
        
        /// <summary>
        /// Order 0 is the customer record and Order 1 is the UpdatedBy text. Both sit inside the
        /// CreateOnyxCustomer wrapper element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.OnyxCustomer objCustomer;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string UpdatedBy;
        
        public CreateOnyxCustomerRequest() {
        }
        
        /// <summary>
        /// Stores the OnyxCustomer reference and the UpdatedBy text as given. A null for either is
        /// sent as a nil element.
        /// </summary>
        public CreateOnyxCustomerRequest(global::EStore.OnyxCustomer objCustomer, string UpdatedBy) {
            this.objCustomer = objCustomer;
            this.UpdatedBy = UpdatedBy;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'CreateOnyxCustomerResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreateOnyxCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CreateOnyxCustomerResponse {
        
        /// <summary>
        /// The reply is a bare int. A response built with the parameterless constructor holds 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CreateOnyxCustomerResult;
        
        public CreateOnyxCustomerResponse() {
        }
        
        public CreateOnyxCustomerResponse(int CreateOnyxCustomerResult) {
            this.CreateOnyxCustomerResult = CreateOnyxCustomerResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'UpdateCustomer'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UpdateCustomerRequest {
        
        /// <summary>
        /// Carries the same two members as CreateOnyxCustomerRequest, but under the UpdateCustomer
        /// wrapper element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.OnyxCustomer objCustomer;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string UpdatedBy;
        
        public UpdateCustomerRequest() {
        }
        
        public UpdateCustomerRequest(global::EStore.OnyxCustomer objCustomer, string UpdatedBy) {
            this.objCustomer = objCustomer;
            this.UpdatedBy = UpdatedBy;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'UpdateCustomerResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UpdateCustomerResponse {
        
        /// <summary>
        /// Creating a customer returns an int, while updating one returns a string, so callers
        /// handle the two results differently.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string UpdateCustomerResult;
        
        public UpdateCustomerResponse() {
        }
        
        public UpdateCustomerResponse(string UpdateCustomerResult) {
            this.UpdateCustomerResult = UpdateCustomerResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'UpdateEstoreCategory'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateEstoreCategory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UpdateEstoreCategoryRequest {
        
        /// <summary>
        /// The field name objEstoreCatg is also the XML element name, because no Name is set on the
        /// attribute. Renaming the field therefore changes the wire format.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.EstoreCategory objEstoreCatg;
        
        public UpdateEstoreCategoryRequest() {
        }
        
        public UpdateEstoreCategoryRequest(global::EStore.EstoreCategory objEstoreCatg) {
            this.objEstoreCatg = objEstoreCatg;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'UpdateEstoreCategoryResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateEstoreCategoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UpdateEstoreCategoryResponse {
        
        /// <summary>
        /// Has no body members, so the reply is only an empty wrapper element. A completed call
        /// returns no data; failures show up only as faults or exceptions raised by the proxy.
        /// </summary>
        public UpdateEstoreCategoryResponse() {
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'UpdateEstoreCategoryDetails'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateEstoreCategoryDetails", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UpdateEstoreCategoryDetailsRequest {
        
        /// <summary>
        /// Uses the same member name, objEstoreCatg, as UpdateEstoreCategoryRequest, but holds an
        /// EStoreCategoryDetails rather than an EstoreCategory.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.EStoreCategoryDetails objEstoreCatg;
        
        public UpdateEstoreCategoryDetailsRequest() {
        }
        
        public UpdateEstoreCategoryDetailsRequest(global::EStore.EStoreCategoryDetails objEstoreCatg) {
            this.objEstoreCatg = objEstoreCatg;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'UpdateEstoreCategoryDetailsResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="UpdateEstoreCategoryDetailsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UpdateEstoreCategoryDetailsResponse {
        
        /// <summary>
        /// Empty like UpdateEstoreCategoryResponse. A successful call yields nothing to read.
        /// </summary>
        public UpdateEstoreCategoryDetailsResponse() {
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'CalculateEStorePromotion'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CalculateEStorePromotion", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CalculateEStorePromotionRequest {
        
        /// <summary>
        /// PromoCode is sent as given at Order 0, and Amount follows at Order 1.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string PromoCode;
        
        /// <summary>
        /// decimal keeps base-10 amounts exact, so 19.95 is sent as exactly 19.95 rather than as
        /// the nearest binary double.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public decimal Amount;
        
        public CalculateEStorePromotionRequest() {
        }
        
        /// <summary>
        /// Both values are copied in unchanged. Nothing here rejects an empty code or a zero or
        /// negative amount.
        /// </summary>
        public CalculateEStorePromotionRequest(string PromoCode, decimal Amount) {
            this.PromoCode = PromoCode;
            this.Amount = Amount;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'CalculateEStorePromotionResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CalculateEStorePromotionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CalculateEStorePromotionResponse {
        
        /// <summary>
        /// The promotion outcome comes back as an EstorePromotion object. It is null until
        /// assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.EstorePromotion CalculateEStorePromotionResult;
        
        public CalculateEStorePromotionResponse() {
        }
        
        public CalculateEStorePromotionResponse(global::EStore.EstorePromotion CalculateEStorePromotionResult) {
            this.CalculateEStorePromotionResult = CalculateEStorePromotionResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'GetCustomerMemberships'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerMemberships", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetCustomerMembershipsRequest {
        
        /// <summary>
        /// Only a customer id is sent. A request built without arguments sends 0.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CustomerID;
        
        public GetCustomerMembershipsRequest() {
        }
        
        public GetCustomerMembershipsRequest(int CustomerID) {
            this.CustomerID = CustomerID;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'GetCustomerMembershipsResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerMembershipsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetCustomerMembershipsResponse {
        
        /// <summary>
        /// Keys and values are typed object, so a caller must cast each entry to the concrete types
        /// the reply contains. Within one Dictionary each key appears at most once.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::System.Collections.Generic.Dictionary<object, object> GetCustomerMembershipsResult;
        
        public GetCustomerMembershipsResponse() {
        }
        
        public GetCustomerMembershipsResponse(global::System.Collections.Generic.Dictionary<object, object> GetCustomerMembershipsResult) {
            this.GetCustomerMembershipsResult = GetCustomerMembershipsResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'CreatePendingOrder'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreatePendingOrder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CreatePendingOrderRequest {
        
        /// <summary>
        /// Uses the same body member name, objCustOrder, as ProcessOrderRequest. Only the wrapper
        /// name CreatePendingOrder tells the two messages apart.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.CustomerOrder objCustOrder;
        
        public CreatePendingOrderRequest() {
        }
        
        public CreatePendingOrderRequest(global::EStore.CustomerOrder objCustOrder) {
            this.objCustOrder = objCustOrder;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'CreatePendingOrderResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="CreatePendingOrderResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CreatePendingOrderResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.Result CreatePendingOrderResult;
        
        public CreatePendingOrderResponse() {
        }
        
        public CreatePendingOrderResponse(global::EStore.Result CreatePendingOrderResult) {
            this.CreatePendingOrderResult = CreatePendingOrderResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'ProcessRSDNOrder'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ProcessRSDNOrder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ProcessRSDNOrderRequest {
        
        /// <summary>
        /// Sends CustomerID at Order 0 and the Program text at Order 1. Unlike ProcessOrderRequest,
        /// no CustomerOrder is sent.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int CustomerID;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Program;
        
        public ProcessRSDNOrderRequest() {
        }
        
        /// <summary>
        /// Stores both values as given. A null Program is sent as a nil element.
        /// </summary>
        public ProcessRSDNOrderRequest(int CustomerID, string Program) {
            this.CustomerID = CustomerID;
            this.Program = Program;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'ProcessRSDNOrderResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ProcessRSDNOrderResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ProcessRSDNOrderResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.Result ProcessRSDNOrderResult;
        
        public ProcessRSDNOrderResponse() {
        }
        
        public ProcessRSDNOrderResponse(global::EStore.Result ProcessRSDNOrderResult) {
            this.ProcessRSDNOrderResult = ProcessRSDNOrderResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'ProcessPendingPayment'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ProcessPendingPayment", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ProcessPendingPaymentRequest {
        
        /// <summary>
        /// Sends a whole CustomerOrder under the ProcessPendingPayment wrapper. This is the third
        /// request that carries this type.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.CustomerOrder objCustOrder;
        
        public ProcessPendingPaymentRequest() {
        }
        
        public ProcessPendingPaymentRequest(global::EStore.CustomerOrder objCustOrder) {
            this.objCustOrder = objCustOrder;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'ProcessPendingPaymentResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ProcessPendingPaymentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ProcessPendingPaymentResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::EStore.Result ProcessPendingPaymentResult;
        
        public ProcessPendingPaymentResponse() {
        }
        
        public ProcessPendingPaymentResponse(global::EStore.Result ProcessPendingPaymentResult) {
            this.ProcessPendingPaymentResult = ProcessPendingPaymentResult;
        }
    }
    
    /// <summary>
    /// The request is wrapped using the EStore Operation Contract 'GetRegionsByCountry'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetRegionsByCountry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetRegionsByCountryRequest {
        
        /// <summary>
        /// Country is free text. The parameterless constructor leaves it null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Country;
        
        public GetRegionsByCountryRequest() {
        }
        
        public GetRegionsByCountryRequest(string Country) {
            this.Country = Country;
        }
    }
    
    /// <summary>
    /// The response is wrapped using the EStore Operation Contract 'GetRegionsByCountryResponse'.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetRegionsByCountryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetRegionsByCountryResponse {
        
        /// <summary>
        /// Regions come back as string-to-string pairs, with each key present at most once. The
        /// field can be null when no dictionary was received.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public global::System.Collections.Generic.Dictionary<string, string> GetRegionsByCountryResult;
        
        public GetRegionsByCountryResponse() {
        }
        
        public GetRegionsByCountryResponse(global::System.Collections.Generic.Dictionary<string, string> GetRegionsByCountryResult) {
            this.GetRegionsByCountryResult = GetRegionsByCountryResult;
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous RetrieveCustomerDetails call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RetrieveCustomerDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The raw values the proxy collected for this call. Index 0 holds the
        /// RetrieveCustomerDetailsResponse.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Forwards the error, the cancellation flag and the caller's state object to
        /// AsyncCompletedEventArgs, which exposes them as Error, Cancelled and UserState.
        /// </summary>
        public RetrieveCustomerDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public global::EStore.RetrieveCustomerDetailsResponse Result {
            get {
                // Throws before results is touched if the call failed, as a
                // TargetInvocationException wrapping Error, or was cancelled, as an
                // InvalidOperationException. So results[0] is read only for a call that completed
                // normally.
                base.RaiseExceptionIfNecessary();
                // Returns the whole response wrapper; the customer itself is in its
                // RetrieveCustomerDetailsResult field. The cast throws InvalidCastException if
                // index 0 holds another type, and yields null if index 0 is null.
                return ((global::EStore.RetrieveCustomerDetailsResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous GetEStoreProductCategories call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetEStoreProductCategoriesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Index 0 of this array holds the GetEStoreProductCategoriesResponse.
        /// </summary>
        private object[] results;
        
        public GetEStoreProductCategoriesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public global::EStore.GetEStoreProductCategoriesResponse Result {
            get {
                // Reading Result on a failed or cancelled call throws here. Handlers should check
                // Error and Cancelled first, or catch the exception.
                base.RaiseExceptionIfNecessary();
                // The category array is in the wrapper's GetEStoreProductCategoriesResult field,
                // which may itself be null.
                return ((global::EStore.GetEStoreProductCategoriesResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous GetCategoryDetailsForCategoryID call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetCategoryDetailsForCategoryIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the proxy's results for this call, with the response wrapper at index 0.
        /// </summary>
        private object[] results;
        
        public GetCategoryDetailsForCategoryIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public global::EStore.GetCategoryDetailsForCategoryIDResponse Result {
            get {
                // Rethrows the recorded failure or cancellation before any result is returned.
                base.RaiseExceptionIfNecessary();
                // Unwraps nothing further: callers read the single category from
                // GetCategoryDetailsForCategoryIDResult on the returned object.
                return ((global::EStore.GetCategoryDetailsForCategoryIDResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous GetProductCategoryDetailsForCategoryID call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetProductCategoryDetailsForCategoryIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Index 0 holds the GetProductCategoryDetailsForCategoryIDResponse.
        /// </summary>
        private object[] results;
        
        public GetProductCategoryDetailsForCategoryIDCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public global::EStore.GetProductCategoryDetailsForCategoryIDResponse Result {
            get {
                // Throws first when Error is set or Cancelled is true, so a failed call never
                // reaches the cast below.
                base.RaiseExceptionIfNecessary();
                // The details array is in GetProductCategoryDetailsForCategoryIDResult, which can
                // be null.
                return ((global::EStore.GetProductCategoryDetailsForCategoryIDResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous ProcessOrder call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ProcessOrderCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Index 0 holds the ProcessOrderResponse delivered when the asynchronous ProcessOrder call
        /// completes.
        /// </summary>
        private object[] results;
        
        public ProcessOrderCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public global::EStore.ProcessOrderResponse Result {
            get {
                // Throws first if the order call failed or was cancelled. Code that only logs the
                // outcome should read Error and Cancelled instead of Result.
                base.RaiseExceptionIfNecessary();
                // The order outcome is in the ProcessOrderResult field of the returned wrapper.
                return ((global::EStore.ProcessOrderResponse)(this.results[0]));
            }
        }
    }
}
