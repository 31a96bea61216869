/*
 * Declares the data contracts and completion arguments for calls to an EStore service. Result
 * carries a Message string and a Status flag. OnyxCustomer, CustomerOrder, EstoreCategory,
 * EStoreCategoryDetails and EstorePromotion declare no members, so under their contract names they
 * carry no data. Each CompletedEventArgs class keeps the object array it is given when its
 * asynchronous call finishes, and AsyncCompletedEventArgs keeps the error, cancelled flag and user
 * state. Reading Result first raises any failure or cancellation, then casts the array's first
 * element to that call's response type; all eleven completion classes follow this pattern and
 * differ only in name and response type.
 */
namespace EStore {
    
    /// <summary>
    /// Represents the entity type 'Result'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Result", Namespace="http://schemas.datacontract.org/2004/07/QuadeZo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.SerializableAttribute()]
    public class Result : object {
        
        /// <summary>
        /// OptionalField lets formatter-based serialization, which the Serializable attribute
        /// enables, read data that lacks this field; Message is then left null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private string MessageField;
        
        /// <summary>
        /// Also optional, so data without it leaves Status false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private bool StatusField;
        
        /// <summary>
        /// Gets or sets the value of the Message property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            // The data members are the properties, not these fields, so the contract uses the
            // names Message and Status; the accessors read and write the fields with no checks.
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Status property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Status {
            // A plain bool, so an absent value and an explicit false look the same to the caller.
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents the entity type 'OnyxCustomer'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OnyxCustomer", Namespace="http://schemas.datacontract.org/2004/07/QuadeZo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.SerializableAttribute()]
    public class OnyxCustomer : object {
    }
    
    /// <summary>
    /// Represents the entity type 'CustomerOrder'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CustomerOrder", Namespace="http://schemas.datacontract.org/2004/07/QuadeZo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.SerializableAttribute()]
    public class CustomerOrder : object {
    }
    
    /// <summary>
    /// Represents the entity type 'EstoreCategory'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EstoreCategory", Namespace="http://schemas.datacontract.org/2004/07/QuadeZo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.SerializableAttribute()]
    public class EstoreCategory : object {
    }
    
    /// <summary>
    /// Represents the entity type 'EStoreCategoryDetails'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EStoreCategoryDetails", Namespace="http://schemas.datacontract.org/2004/07/QuadeZo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.SerializableAttribute()]
    public class EStoreCategoryDetails : object {
    }
    
    /// <summary>
    /// Represents the entity type 'EstorePromotion'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EstorePromotion", Namespace="http://schemas.datacontract.org/2004/07/QuadeZo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.SerializableAttribute()]
    public class EstorePromotion : object {
    }
    
    /// <summary>
    /// Holds the result of an asynchronous IsValidSBRCustomer call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class IsValidSBRCustomerCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The values the call completed with; Result reads only element 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The exception, cancelled flag and user state go to AsyncCompletedEventArgs, which
        /// exposes them as Error, Cancelled and UserState.
        /// </summary>
        public IsValidSBRCustomerCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public global::EStore.IsValidSBRCustomerResponse Result {
            get {
                // Throws instead of returning when the call failed or was cancelled, so a handler
                // that wants no exception checks Error and Cancelled before reading Result.
                base.RaiseExceptionIfNecessary();
                // A null or empty array, or a first element of another type, fails here with the
                // matching runtime exception.
                return ((global::EStore.IsValidSBRCustomerResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous CreateOnyxCustomer call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CreateOnyxCustomerCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CreateOnyxCustomerCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array reference is stored as given, so later changes to its contents show
            // through Result.
            this.results = results;
        }
        
        public global::EStore.CreateOnyxCustomerResponse Result {
            get {
                // Failure or cancellation raises an exception here rather than yielding a
                // response.
                base.RaiseExceptionIfNecessary();
                // Element 0 is taken as CreateOnyxCustomerResponse; any further elements are
                // ignored.
                return ((global::EStore.CreateOnyxCustomerResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous UpdateCustomer call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UpdateCustomerCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public UpdateCustomerCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Each read of Result repeats the check and the cast; nothing is cached between reads.
        /// </summary>
        public global::EStore.UpdateCustomerResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                // After a successful call, a null element 0 comes back as a null response rather
                // than an exception.
                return ((global::EStore.UpdateCustomerResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous UpdateEstoreCategory call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UpdateEstoreCategoryCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Adds no state beyond the results array; everything else lives in the base class.
        /// </summary>
        public UpdateEstoreCategoryCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public global::EStore.UpdateEstoreCategoryResponse Result {
            get {
                // Raises the stored error or the cancellation before the array is touched, so a
                // failed call never reaches the cast.
                base.RaiseExceptionIfNecessary();
                return ((global::EStore.UpdateEstoreCategoryResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous UpdateEstoreCategoryDetails call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UpdateEstoreCategoryDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public UpdateEstoreCategoryDetailsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same order as the other completion classes: the check first, then the cast of element 0.
        /// </summary>
        public global::EStore.UpdateEstoreCategoryDetailsResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((global::EStore.UpdateEstoreCategoryDetailsResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous CalculateEStorePromotion call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CalculateEStorePromotionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CalculateEStorePromotionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reading Result on a cancelled call throws even when the array holds a value.
        /// </summary>
        public global::EStore.CalculateEStorePromotionResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                // The response is element 0 cast to CalculateEStorePromotionResponse.
                return ((global::EStore.CalculateEStorePromotionResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous GetCustomerMemberships call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetCustomerMembershipsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The caller's user state passes to the base unchanged, so a handler can match this
        /// completion to the call that started it.
        /// </summary>
        public GetCustomerMembershipsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public global::EStore.GetCustomerMembershipsResponse Result {
            get {
                // A failed call surfaces here as an exception; the response is never returned
                // alongside an error.
                base.RaiseExceptionIfNecessary();
                return ((global::EStore.GetCustomerMembershipsResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous CreatePendingOrder call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class CreatePendingOrderCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CreatePendingOrderCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reading Result throws, rather than returning null, when the call failed or was
        /// cancelled.
        /// </summary>
        public global::EStore.CreatePendingOrderResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((global::EStore.CreatePendingOrderResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous ProcessRSDNOrder call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ProcessRSDNOrderCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ProcessRSDNOrderCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Both steps run on every read, so the exception repeats each time Result is read after a
        /// failure.
        /// </summary>
        public global::EStore.ProcessRSDNOrderResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((global::EStore.ProcessRSDNOrderResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous ProcessPendingPayment call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ProcessPendingPaymentCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ProcessPendingPaymentCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public global::EStore.ProcessPendingPaymentResponse Result {
            // The same check runs first, so an unsuccessful call throws instead of returning a
            // response.
            get {
                base.RaiseExceptionIfNecessary();
                // Element 0 is cast to ProcessPendingPaymentResponse; a value of another type
                // throws InvalidCastException.
                return ((global::EStore.ProcessPendingPaymentResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Holds the result of an asynchronous GetRegionsByCountry call.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetRegionsByCountryCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRegionsByCountryCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The response is element 0 of the array, read only after the error and cancellation check
        /// succeeds.
        /// </summary>
        public global::EStore.GetRegionsByCountryResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((global::EStore.GetRegionsByCountryResponse)(this.results[0]));
            }
        }
    }
}
