namespace EStore
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ServiceModel.Channels;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IeStoreLibraryClient : System.ServiceModel.ClientBase<IeStoreLibrary>, IeStoreLibrary
    {

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginRetrieveCustomerDetailsDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndRetrieveCustomerDetailsDelegate;

        private System.Threading.SendOrPostCallback onRetrieveCustomerDetailsCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginGetEStoreProductCategoriesDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndGetEStoreProductCategoriesDelegate;

        private System.Threading.SendOrPostCallback onGetEStoreProductCategoriesCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginGetCategoryDetailsForCategoryIDDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndGetCategoryDetailsForCategoryIDDelegate;

        private System.Threading.SendOrPostCallback onGetCategoryDetailsForCategoryIDCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginGetProductCategoryDetailsForCategoryIDDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndGetProductCategoryDetailsForCategoryIDDelegate;

        private System.Threading.SendOrPostCallback onGetProductCategoryDetailsForCategoryIDCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginProcessOrderDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndProcessOrderDelegate;

        private System.Threading.SendOrPostCallback onProcessOrderCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginIsValidSBRCustomerDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndIsValidSBRCustomerDelegate;

        private System.Threading.SendOrPostCallback onIsValidSBRCustomerCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginCreateOnyxCustomerDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndCreateOnyxCustomerDelegate;

        private System.Threading.SendOrPostCallback onCreateOnyxCustomerCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginUpdateCustomerDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndUpdateCustomerDelegate;

        private System.Threading.SendOrPostCallback onUpdateCustomerCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginUpdateEstoreCategoryDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndUpdateEstoreCategoryDelegate;

        private System.Threading.SendOrPostCallback onUpdateEstoreCategoryCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginUpdateEstoreCategoryDetailsDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndUpdateEstoreCategoryDetailsDelegate;

        private System.Threading.SendOrPostCallback onUpdateEstoreCategoryDetailsCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginCalculateEStorePromotionDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndCalculateEStorePromotionDelegate;

        private System.Threading.SendOrPostCallback onCalculateEStorePromotionCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginGetCustomerMembershipsDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndGetCustomerMembershipsDelegate;

        private System.Threading.SendOrPostCallback onGetCustomerMembershipsCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginCreatePendingOrderDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndCreatePendingOrderDelegate;

        private System.Threading.SendOrPostCallback onCreatePendingOrderCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginProcessRSDNOrderDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndProcessRSDNOrderDelegate;

        private System.Threading.SendOrPostCallback onProcessRSDNOrderCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginProcessPendingPaymentDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndProcessPendingPaymentDelegate;

        private System.Threading.SendOrPostCallback onProcessPendingPaymentCompletedDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.BeginOperationDelegate onBeginGetRegionsByCountryDelegate;

        private System.ServiceModel.ClientBase<IeStoreLibrary>.EndOperationDelegate onEndGetRegionsByCountryDelegate;

        private System.Threading.SendOrPostCallback onGetRegionsByCountryCompletedDelegate;

        public event System.EventHandler<RetrieveCustomerDetailsCompletedEventArgs> RetrieveCustomerDetailsCompleted;

        public event System.EventHandler<GetEStoreProductCategoriesCompletedEventArgs> GetEStoreProductCategoriesCompleted;

        public event System.EventHandler<GetCategoryDetailsForCategoryIDCompletedEventArgs> GetCategoryDetailsForCategoryIDCompleted;

        public event System.EventHandler<GetProductCategoryDetailsForCategoryIDCompletedEventArgs> GetProductCategoryDetailsForCategoryIDCompleted;

        public event System.EventHandler<ProcessOrderCompletedEventArgs> ProcessOrderCompleted;

        public event System.EventHandler<IsValidSBRCustomerCompletedEventArgs> IsValidSBRCustomerCompleted;

        public event System.EventHandler<CreateOnyxCustomerCompletedEventArgs> CreateOnyxCustomerCompleted;

        public event System.EventHandler<UpdateCustomerCompletedEventArgs> UpdateCustomerCompleted;

        public event System.EventHandler<UpdateEstoreCategoryCompletedEventArgs> UpdateEstoreCategoryCompleted;

        public event System.EventHandler<UpdateEstoreCategoryDetailsCompletedEventArgs> UpdateEstoreCategoryDetailsCompleted;

        public event System.EventHandler<CalculateEStorePromotionCompletedEventArgs> CalculateEStorePromotionCompleted;

        public event System.EventHandler<GetCustomerMembershipsCompletedEventArgs> GetCustomerMembershipsCompleted;

        public event System.EventHandler<CreatePendingOrderCompletedEventArgs> CreatePendingOrderCompleted;

        public event System.EventHandler<ProcessRSDNOrderCompletedEventArgs> ProcessRSDNOrderCompleted;

        public event System.EventHandler<ProcessPendingPaymentCompletedEventArgs> ProcessPendingPaymentCompleted;

        public event System.EventHandler<GetRegionsByCountryCompletedEventArgs> GetRegionsByCountryCompleted;

        public IeStoreLibraryClient()
        {
        }

        public IeStoreLibraryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public IeStoreLibraryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public IeStoreLibraryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public IeStoreLibraryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        public RetrieveCustomerDetailsResponse RetrieveCustomerDetails(RetrieveCustomerDetailsRequest request)
        {
            return base.Channel.RetrieveCustomerDetails(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRetrieveCustomerDetails(RetrieveCustomerDetailsRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRetrieveCustomerDetails(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RetrieveCustomerDetailsResponse EndRetrieveCustomerDetails(System.IAsyncResult result)
        {
            return base.Channel.EndRetrieveCustomerDetails(result);
        }

        private System.IAsyncResult OnBeginRetrieveCustomerDetails(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RetrieveCustomerDetailsRequest request = ((RetrieveCustomerDetailsRequest)(inValues[0]));
            return this.BeginRetrieveCustomerDetails(request, callback, asyncState);
        }

        private object[] OnEndRetrieveCustomerDetails(System.IAsyncResult result)
        {
            RetrieveCustomerDetailsResponse retVal = this.EndRetrieveCustomerDetails(result);
            return new object[] {
                    retVal};
        }

        private void OnRetrieveCustomerDetailsCompleted(object state)
        {
            if ((this.RetrieveCustomerDetailsCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.RetrieveCustomerDetailsCompleted(this, new RetrieveCustomerDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void RetrieveCustomerDetailsAsync(RetrieveCustomerDetailsRequest request)
        {
            this.RetrieveCustomerDetailsAsync(request, null);
        }

        public void RetrieveCustomerDetailsAsync(RetrieveCustomerDetailsRequest request, object userState)
        {
            if ((this.onBeginRetrieveCustomerDetailsDelegate == null))
            {
                this.onBeginRetrieveCustomerDetailsDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginRetrieveCustomerDetails);
            }
            if ((this.onEndRetrieveCustomerDetailsDelegate == null))
            {
                this.onEndRetrieveCustomerDetailsDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndRetrieveCustomerDetails);
            }
            if ((this.onRetrieveCustomerDetailsCompletedDelegate == null))
            {
                this.onRetrieveCustomerDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRetrieveCustomerDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginRetrieveCustomerDetailsDelegate, new object[] {
                        request}, this.onEndRetrieveCustomerDetailsDelegate, this.onRetrieveCustomerDetailsCompletedDelegate, userState);
        }

        public GetEStoreProductCategoriesResponse GetEStoreProductCategories(GetEStoreProductCategoriesRequest request)
        {
            return base.Channel.GetEStoreProductCategories(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEStoreProductCategories(GetEStoreProductCategoriesRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEStoreProductCategories(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetEStoreProductCategoriesResponse EndGetEStoreProductCategories(System.IAsyncResult result)
        {
            return base.Channel.EndGetEStoreProductCategories(result);
        }

        private System.IAsyncResult OnBeginGetEStoreProductCategories(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            GetEStoreProductCategoriesRequest request = ((GetEStoreProductCategoriesRequest)(inValues[0]));
            return this.BeginGetEStoreProductCategories(request, callback, asyncState);
        }

        private object[] OnEndGetEStoreProductCategories(System.IAsyncResult result)
        {
            GetEStoreProductCategoriesResponse retVal = this.EndGetEStoreProductCategories(result);
            return new object[] {
                    retVal};
        }

        private void OnGetEStoreProductCategoriesCompleted(object state)
        {
            if ((this.GetEStoreProductCategoriesCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEStoreProductCategoriesCompleted(this, new GetEStoreProductCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetEStoreProductCategoriesAsync(GetEStoreProductCategoriesRequest request)
        {
            this.GetEStoreProductCategoriesAsync(request, null);
        }

        public void GetEStoreProductCategoriesAsync(GetEStoreProductCategoriesRequest request, object userState)
        {
            if ((this.onBeginGetEStoreProductCategoriesDelegate == null))
            {
                this.onBeginGetEStoreProductCategoriesDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginGetEStoreProductCategories);
            }
            if ((this.onEndGetEStoreProductCategoriesDelegate == null))
            {
                this.onEndGetEStoreProductCategoriesDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndGetEStoreProductCategories);
            }
            if ((this.onGetEStoreProductCategoriesCompletedDelegate == null))
            {
                this.onGetEStoreProductCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEStoreProductCategoriesCompleted);
            }
            base.InvokeAsync(this.onBeginGetEStoreProductCategoriesDelegate, new object[] {
                        request}, this.onEndGetEStoreProductCategoriesDelegate, this.onGetEStoreProductCategoriesCompletedDelegate, userState);
        }

        public GetCategoryDetailsForCategoryIDResponse GetCategoryDetailsForCategoryID(GetCategoryDetailsForCategoryIDRequest request)
        {
            return base.Channel.GetCategoryDetailsForCategoryID(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCategoryDetailsForCategoryID(GetCategoryDetailsForCategoryIDRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCategoryDetailsForCategoryID(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetCategoryDetailsForCategoryIDResponse EndGetCategoryDetailsForCategoryID(System.IAsyncResult result)
        {
            return base.Channel.EndGetCategoryDetailsForCategoryID(result);
        }

        private System.IAsyncResult OnBeginGetCategoryDetailsForCategoryID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            GetCategoryDetailsForCategoryIDRequest request = ((GetCategoryDetailsForCategoryIDRequest)(inValues[0]));
            return this.BeginGetCategoryDetailsForCategoryID(request, callback, asyncState);
        }

        private object[] OnEndGetCategoryDetailsForCategoryID(System.IAsyncResult result)
        {
            GetCategoryDetailsForCategoryIDResponse retVal = this.EndGetCategoryDetailsForCategoryID(result);
            return new object[] {
                    retVal};
        }

        private void OnGetCategoryDetailsForCategoryIDCompleted(object state)
        {
            if ((this.GetCategoryDetailsForCategoryIDCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCategoryDetailsForCategoryIDCompleted(this, new GetCategoryDetailsForCategoryIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCategoryDetailsForCategoryIDAsync(GetCategoryDetailsForCategoryIDRequest request)
        {
            this.GetCategoryDetailsForCategoryIDAsync(request, null);
        }

        public void GetCategoryDetailsForCategoryIDAsync(GetCategoryDetailsForCategoryIDRequest request, object userState)
        {
            if ((this.onBeginGetCategoryDetailsForCategoryIDDelegate == null))
            {
                this.onBeginGetCategoryDetailsForCategoryIDDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginGetCategoryDetailsForCategoryID);
            }
            if ((this.onEndGetCategoryDetailsForCategoryIDDelegate == null))
            {
                this.onEndGetCategoryDetailsForCategoryIDDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndGetCategoryDetailsForCategoryID);
            }
            if ((this.onGetCategoryDetailsForCategoryIDCompletedDelegate == null))
            {
                this.onGetCategoryDetailsForCategoryIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCategoryDetailsForCategoryIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetCategoryDetailsForCategoryIDDelegate, new object[] {
                        request}, this.onEndGetCategoryDetailsForCategoryIDDelegate, this.onGetCategoryDetailsForCategoryIDCompletedDelegate, userState);
        }

        public GetProductCategoryDetailsForCategoryIDResponse GetProductCategoryDetailsForCategoryID(GetProductCategoryDetailsForCategoryIDRequest request)
        {
            return base.Channel.GetProductCategoryDetailsForCategoryID(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProductCategoryDetailsForCategoryID(GetProductCategoryDetailsForCategoryIDRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetProductCategoryDetailsForCategoryID(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetProductCategoryDetailsForCategoryIDResponse EndGetProductCategoryDetailsForCategoryID(System.IAsyncResult result)
        {
            return base.Channel.EndGetProductCategoryDetailsForCategoryID(result);
        }

        private System.IAsyncResult OnBeginGetProductCategoryDetailsForCategoryID(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            GetProductCategoryDetailsForCategoryIDRequest request = ((GetProductCategoryDetailsForCategoryIDRequest)(inValues[0]));
            return this.BeginGetProductCategoryDetailsForCategoryID(request, callback, asyncState);
        }

        private object[] OnEndGetProductCategoryDetailsForCategoryID(System.IAsyncResult result)
        {
            GetProductCategoryDetailsForCategoryIDResponse retVal = this.EndGetProductCategoryDetailsForCategoryID(result);
            return new object[] {
                    retVal};
        }

        private void OnGetProductCategoryDetailsForCategoryIDCompleted(object state)
        {
            if ((this.GetProductCategoryDetailsForCategoryIDCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProductCategoryDetailsForCategoryIDCompleted(this, new GetProductCategoryDetailsForCategoryIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetProductCategoryDetailsForCategoryIDAsync(GetProductCategoryDetailsForCategoryIDRequest request)
        {
            this.GetProductCategoryDetailsForCategoryIDAsync(request, null);
        }

        public void GetProductCategoryDetailsForCategoryIDAsync(GetProductCategoryDetailsForCategoryIDRequest request, object userState)
        {
            if ((this.onBeginGetProductCategoryDetailsForCategoryIDDelegate == null))
            {
                this.onBeginGetProductCategoryDetailsForCategoryIDDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginGetProductCategoryDetailsForCategoryID);
            }
            if ((this.onEndGetProductCategoryDetailsForCategoryIDDelegate == null))
            {
                this.onEndGetProductCategoryDetailsForCategoryIDDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndGetProductCategoryDetailsForCategoryID);
            }
            if ((this.onGetProductCategoryDetailsForCategoryIDCompletedDelegate == null))
            {
                this.onGetProductCategoryDetailsForCategoryIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductCategoryDetailsForCategoryIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductCategoryDetailsForCategoryIDDelegate, new object[] {
                        request}, this.onEndGetProductCategoryDetailsForCategoryIDDelegate, this.onGetProductCategoryDetailsForCategoryIDCompletedDelegate, userState);
        }

        public ProcessOrderResponse ProcessOrder(ProcessOrderRequest request)
        {
            return base.Channel.ProcessOrder(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginProcessOrder(ProcessOrderRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginProcessOrder(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ProcessOrderResponse EndProcessOrder(System.IAsyncResult result)
        {
            return base.Channel.EndProcessOrder(result);
        }

        private System.IAsyncResult OnBeginProcessOrder(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ProcessOrderRequest request = ((ProcessOrderRequest)(inValues[0]));
            return this.BeginProcessOrder(request, callback, asyncState);
        }

        private object[] OnEndProcessOrder(System.IAsyncResult result)
        {
            ProcessOrderResponse retVal = this.EndProcessOrder(result);
            return new object[] {
                    retVal};
        }

        private void OnProcessOrderCompleted(object state)
        {
            if ((this.ProcessOrderCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.ProcessOrderCompleted(this, new ProcessOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ProcessOrderAsync(ProcessOrderRequest request)
        {
            this.ProcessOrderAsync(request, null);
        }

        public void ProcessOrderAsync(ProcessOrderRequest request, object userState)
        {
            if ((this.onBeginProcessOrderDelegate == null))
            {
                this.onBeginProcessOrderDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginProcessOrder);
            }
            if ((this.onEndProcessOrderDelegate == null))
            {
                this.onEndProcessOrderDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndProcessOrder);
            }
            if ((this.onProcessOrderCompletedDelegate == null))
            {
                this.onProcessOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProcessOrderCompleted);
            }
            base.InvokeAsync(this.onBeginProcessOrderDelegate, new object[] {
                        request}, this.onEndProcessOrderDelegate, this.onProcessOrderCompletedDelegate, userState);
        }

        public IsValidSBRCustomerResponse IsValidSBRCustomer(IsValidSBRCustomerRequest request)
        {
            return base.Channel.IsValidSBRCustomer(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsValidSBRCustomer(IsValidSBRCustomerRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginIsValidSBRCustomer(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IsValidSBRCustomerResponse EndIsValidSBRCustomer(System.IAsyncResult result)
        {
            return base.Channel.EndIsValidSBRCustomer(result);
        }

        private System.IAsyncResult OnBeginIsValidSBRCustomer(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            IsValidSBRCustomerRequest request = ((IsValidSBRCustomerRequest)(inValues[0]));
            return this.BeginIsValidSBRCustomer(request, callback, asyncState);
        }

        private object[] OnEndIsValidSBRCustomer(System.IAsyncResult result)
        {
            IsValidSBRCustomerResponse retVal = this.EndIsValidSBRCustomer(result);
            return new object[] {
                    retVal};
        }

        private void OnIsValidSBRCustomerCompleted(object state)
        {
            if ((this.IsValidSBRCustomerCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.IsValidSBRCustomerCompleted(this, new IsValidSBRCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void IsValidSBRCustomerAsync(IsValidSBRCustomerRequest request)
        {
            this.IsValidSBRCustomerAsync(request, null);
        }

        public void IsValidSBRCustomerAsync(IsValidSBRCustomerRequest request, object userState)
        {
            if ((this.onBeginIsValidSBRCustomerDelegate == null))
            {
                this.onBeginIsValidSBRCustomerDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginIsValidSBRCustomer);
            }
            if ((this.onEndIsValidSBRCustomerDelegate == null))
            {
                this.onEndIsValidSBRCustomerDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndIsValidSBRCustomer);
            }
            if ((this.onIsValidSBRCustomerCompletedDelegate == null))
            {
                this.onIsValidSBRCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsValidSBRCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginIsValidSBRCustomerDelegate, new object[] {
                        request}, this.onEndIsValidSBRCustomerDelegate, this.onIsValidSBRCustomerCompletedDelegate, userState);
        }

        public CreateOnyxCustomerResponse CreateOnyxCustomer(CreateOnyxCustomerRequest request)
        {
            return base.Channel.CreateOnyxCustomer(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateOnyxCustomer(CreateOnyxCustomerRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateOnyxCustomer(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreateOnyxCustomerResponse EndCreateOnyxCustomer(System.IAsyncResult result)
        {
            return base.Channel.EndCreateOnyxCustomer(result);
        }

        private System.IAsyncResult OnBeginCreateOnyxCustomer(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            CreateOnyxCustomerRequest request = ((CreateOnyxCustomerRequest)(inValues[0]));
            return this.BeginCreateOnyxCustomer(request, callback, asyncState);
        }

        private object[] OnEndCreateOnyxCustomer(System.IAsyncResult result)
        {
            CreateOnyxCustomerResponse retVal = this.EndCreateOnyxCustomer(result);
            return new object[] {
                    retVal};
        }

        private void OnCreateOnyxCustomerCompleted(object state)
        {
            if ((this.CreateOnyxCustomerCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateOnyxCustomerCompleted(this, new CreateOnyxCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CreateOnyxCustomerAsync(CreateOnyxCustomerRequest request)
        {
            this.CreateOnyxCustomerAsync(request, null);
        }

        public void CreateOnyxCustomerAsync(CreateOnyxCustomerRequest request, object userState)
        {
            if ((this.onBeginCreateOnyxCustomerDelegate == null))
            {
                this.onBeginCreateOnyxCustomerDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginCreateOnyxCustomer);
            }
            if ((this.onEndCreateOnyxCustomerDelegate == null))
            {
                this.onEndCreateOnyxCustomerDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndCreateOnyxCustomer);
            }
            if ((this.onCreateOnyxCustomerCompletedDelegate == null))
            {
                this.onCreateOnyxCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateOnyxCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginCreateOnyxCustomerDelegate, new object[] {
                        request}, this.onEndCreateOnyxCustomerDelegate, this.onCreateOnyxCustomerCompletedDelegate, userState);
        }

        public UpdateCustomerResponse UpdateCustomer(UpdateCustomerRequest request)
        {
            return base.Channel.UpdateCustomer(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateCustomer(UpdateCustomerRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateCustomer(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UpdateCustomerResponse EndUpdateCustomer(System.IAsyncResult result)
        {
            return base.Channel.EndUpdateCustomer(result);
        }

        private System.IAsyncResult OnBeginUpdateCustomer(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            UpdateCustomerRequest request = ((UpdateCustomerRequest)(inValues[0]));
            return this.BeginUpdateCustomer(request, callback, asyncState);
        }

        private object[] OnEndUpdateCustomer(System.IAsyncResult result)
        {
            UpdateCustomerResponse retVal = this.EndUpdateCustomer(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateCustomerCompleted(object state)
        {
            if ((this.UpdateCustomerCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCustomerCompleted(this, new UpdateCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UpdateCustomerAsync(UpdateCustomerRequest request)
        {
            this.UpdateCustomerAsync(request, null);
        }

        public void UpdateCustomerAsync(UpdateCustomerRequest request, object userState)
        {
            if ((this.onBeginUpdateCustomerDelegate == null))
            {
                this.onBeginUpdateCustomerDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginUpdateCustomer);
            }
            if ((this.onEndUpdateCustomerDelegate == null))
            {
                this.onEndUpdateCustomerDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndUpdateCustomer);
            }
            if ((this.onUpdateCustomerCompletedDelegate == null))
            {
                this.onUpdateCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateCustomerDelegate, new object[] {
                        request}, this.onEndUpdateCustomerDelegate, this.onUpdateCustomerCompletedDelegate, userState);
        }

        public UpdateEstoreCategoryResponse UpdateEstoreCategory(UpdateEstoreCategoryRequest request)
        {
            return base.Channel.UpdateEstoreCategory(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateEstoreCategory(UpdateEstoreCategoryRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateEstoreCategory(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UpdateEstoreCategoryResponse EndUpdateEstoreCategory(System.IAsyncResult result)
        {
            return base.Channel.EndUpdateEstoreCategory(result);
        }

        private System.IAsyncResult OnBeginUpdateEstoreCategory(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            UpdateEstoreCategoryRequest request = ((UpdateEstoreCategoryRequest)(inValues[0]));
            return this.BeginUpdateEstoreCategory(request, callback, asyncState);
        }

        private object[] OnEndUpdateEstoreCategory(System.IAsyncResult result)
        {
            UpdateEstoreCategoryResponse retVal = this.EndUpdateEstoreCategory(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateEstoreCategoryCompleted(object state)
        {
            if ((this.UpdateEstoreCategoryCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateEstoreCategoryCompleted(this, new UpdateEstoreCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UpdateEstoreCategoryAsync(UpdateEstoreCategoryRequest request)
        {
            this.UpdateEstoreCategoryAsync(request, null);
        }

        public void UpdateEstoreCategoryAsync(UpdateEstoreCategoryRequest request, object userState)
        {
            if ((this.onBeginUpdateEstoreCategoryDelegate == null))
            {
                this.onBeginUpdateEstoreCategoryDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginUpdateEstoreCategory);
            }
            if ((this.onEndUpdateEstoreCategoryDelegate == null))
            {
                this.onEndUpdateEstoreCategoryDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndUpdateEstoreCategory);
            }
            if ((this.onUpdateEstoreCategoryCompletedDelegate == null))
            {
                this.onUpdateEstoreCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateEstoreCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateEstoreCategoryDelegate, new object[] {
                        request}, this.onEndUpdateEstoreCategoryDelegate, this.onUpdateEstoreCategoryCompletedDelegate, userState);
        }

        public UpdateEstoreCategoryDetailsResponse UpdateEstoreCategoryDetails(UpdateEstoreCategoryDetailsRequest request)
        {
            return base.Channel.UpdateEstoreCategoryDetails(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateEstoreCategoryDetails(UpdateEstoreCategoryDetailsRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateEstoreCategoryDetails(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UpdateEstoreCategoryDetailsResponse EndUpdateEstoreCategoryDetails(System.IAsyncResult result)
        {
            return base.Channel.EndUpdateEstoreCategoryDetails(result);
        }

        private System.IAsyncResult OnBeginUpdateEstoreCategoryDetails(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            UpdateEstoreCategoryDetailsRequest request = ((UpdateEstoreCategoryDetailsRequest)(inValues[0]));
            return this.BeginUpdateEstoreCategoryDetails(request, callback, asyncState);
        }

        private object[] OnEndUpdateEstoreCategoryDetails(System.IAsyncResult result)
        {
            UpdateEstoreCategoryDetailsResponse retVal = this.EndUpdateEstoreCategoryDetails(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateEstoreCategoryDetailsCompleted(object state)
        {
            if ((this.UpdateEstoreCategoryDetailsCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateEstoreCategoryDetailsCompleted(this, new UpdateEstoreCategoryDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UpdateEstoreCategoryDetailsAsync(UpdateEstoreCategoryDetailsRequest request)
        {
            this.UpdateEstoreCategoryDetailsAsync(request, null);
        }

        public void UpdateEstoreCategoryDetailsAsync(UpdateEstoreCategoryDetailsRequest request, object userState)
        {
            if ((this.onBeginUpdateEstoreCategoryDetailsDelegate == null))
            {
                this.onBeginUpdateEstoreCategoryDetailsDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginUpdateEstoreCategoryDetails);
            }
            if ((this.onEndUpdateEstoreCategoryDetailsDelegate == null))
            {
                this.onEndUpdateEstoreCategoryDetailsDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndUpdateEstoreCategoryDetails);
            }
            if ((this.onUpdateEstoreCategoryDetailsCompletedDelegate == null))
            {
                this.onUpdateEstoreCategoryDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateEstoreCategoryDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateEstoreCategoryDetailsDelegate, new object[] {
                        request}, this.onEndUpdateEstoreCategoryDetailsDelegate, this.onUpdateEstoreCategoryDetailsCompletedDelegate, userState);
        }

        public CalculateEStorePromotionResponse CalculateEStorePromotion(CalculateEStorePromotionRequest request)
        {
            return base.Channel.CalculateEStorePromotion(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCalculateEStorePromotion(CalculateEStorePromotionRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCalculateEStorePromotion(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CalculateEStorePromotionResponse EndCalculateEStorePromotion(System.IAsyncResult result)
        {
            return base.Channel.EndCalculateEStorePromotion(result);
        }

        private System.IAsyncResult OnBeginCalculateEStorePromotion(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            CalculateEStorePromotionRequest request = ((CalculateEStorePromotionRequest)(inValues[0]));
            return this.BeginCalculateEStorePromotion(request, callback, asyncState);
        }

        private object[] OnEndCalculateEStorePromotion(System.IAsyncResult result)
        {
            CalculateEStorePromotionResponse retVal = this.EndCalculateEStorePromotion(result);
            return new object[] {
                    retVal};
        }

        private void OnCalculateEStorePromotionCompleted(object state)
        {
            if ((this.CalculateEStorePromotionCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.CalculateEStorePromotionCompleted(this, new CalculateEStorePromotionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CalculateEStorePromotionAsync(CalculateEStorePromotionRequest request)
        {
            this.CalculateEStorePromotionAsync(request, null);
        }

        public void CalculateEStorePromotionAsync(CalculateEStorePromotionRequest request, object userState)
        {
            if ((this.onBeginCalculateEStorePromotionDelegate == null))
            {
                this.onBeginCalculateEStorePromotionDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginCalculateEStorePromotion);
            }
            if ((this.onEndCalculateEStorePromotionDelegate == null))
            {
                this.onEndCalculateEStorePromotionDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndCalculateEStorePromotion);
            }
            if ((this.onCalculateEStorePromotionCompletedDelegate == null))
            {
                this.onCalculateEStorePromotionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCalculateEStorePromotionCompleted);
            }
            base.InvokeAsync(this.onBeginCalculateEStorePromotionDelegate, new object[] {
                        request}, this.onEndCalculateEStorePromotionDelegate, this.onCalculateEStorePromotionCompletedDelegate, userState);
        }

        public GetCustomerMembershipsResponse GetCustomerMemberships(GetCustomerMembershipsRequest request)
        {
            return base.Channel.GetCustomerMemberships(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCustomerMemberships(GetCustomerMembershipsRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCustomerMemberships(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetCustomerMembershipsResponse EndGetCustomerMemberships(System.IAsyncResult result)
        {
            return base.Channel.EndGetCustomerMemberships(result);
        }

        private System.IAsyncResult OnBeginGetCustomerMemberships(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            GetCustomerMembershipsRequest request = ((GetCustomerMembershipsRequest)(inValues[0]));
            return this.BeginGetCustomerMemberships(request, callback, asyncState);
        }

        private object[] OnEndGetCustomerMemberships(System.IAsyncResult result)
        {
            GetCustomerMembershipsResponse retVal = this.EndGetCustomerMemberships(result);
            return new object[] {
                    retVal};
        }

        private void OnGetCustomerMembershipsCompleted(object state)
        {
            if ((this.GetCustomerMembershipsCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomerMembershipsCompleted(this, new GetCustomerMembershipsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCustomerMembershipsAsync(GetCustomerMembershipsRequest request)
        {
            this.GetCustomerMembershipsAsync(request, null);
        }

        public void GetCustomerMembershipsAsync(GetCustomerMembershipsRequest request, object userState)
        {
            if ((this.onBeginGetCustomerMembershipsDelegate == null))
            {
                this.onBeginGetCustomerMembershipsDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginGetCustomerMemberships);
            }
            if ((this.onEndGetCustomerMembershipsDelegate == null))
            {
                this.onEndGetCustomerMembershipsDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndGetCustomerMemberships);
            }
            if ((this.onGetCustomerMembershipsCompletedDelegate == null))
            {
                this.onGetCustomerMembershipsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomerMembershipsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomerMembershipsDelegate, new object[] {
                        request}, this.onEndGetCustomerMembershipsDelegate, this.onGetCustomerMembershipsCompletedDelegate, userState);
        }

        public CreatePendingOrderResponse CreatePendingOrder(CreatePendingOrderRequest request)
        {
            return base.Channel.CreatePendingOrder(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreatePendingOrder(CreatePendingOrderRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreatePendingOrder(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CreatePendingOrderResponse EndCreatePendingOrder(System.IAsyncResult result)
        {
            return base.Channel.EndCreatePendingOrder(result);
        }

        private System.IAsyncResult OnBeginCreatePendingOrder(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            CreatePendingOrderRequest request = ((CreatePendingOrderRequest)(inValues[0]));
            return this.BeginCreatePendingOrder(request, callback, asyncState);
        }

        private object[] OnEndCreatePendingOrder(System.IAsyncResult result)
        {
            CreatePendingOrderResponse retVal = this.EndCreatePendingOrder(result);
            return new object[] {
                    retVal};
        }

        private void OnCreatePendingOrderCompleted(object state)
        {
            if ((this.CreatePendingOrderCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.CreatePendingOrderCompleted(this, new CreatePendingOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CreatePendingOrderAsync(CreatePendingOrderRequest request)
        {
            this.CreatePendingOrderAsync(request, null);
        }

        public void CreatePendingOrderAsync(CreatePendingOrderRequest request, object userState)
        {
            if ((this.onBeginCreatePendingOrderDelegate == null))
            {
                this.onBeginCreatePendingOrderDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginCreatePendingOrder);
            }
            if ((this.onEndCreatePendingOrderDelegate == null))
            {
                this.onEndCreatePendingOrderDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndCreatePendingOrder);
            }
            if ((this.onCreatePendingOrderCompletedDelegate == null))
            {
                this.onCreatePendingOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreatePendingOrderCompleted);
            }
            base.InvokeAsync(this.onBeginCreatePendingOrderDelegate, new object[] {
                        request}, this.onEndCreatePendingOrderDelegate, this.onCreatePendingOrderCompletedDelegate, userState);
        }

        public ProcessRSDNOrderResponse ProcessRSDNOrder(ProcessRSDNOrderRequest request)
        {
            return base.Channel.ProcessRSDNOrder(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginProcessRSDNOrder(ProcessRSDNOrderRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginProcessRSDNOrder(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ProcessRSDNOrderResponse EndProcessRSDNOrder(System.IAsyncResult result)
        {
            return base.Channel.EndProcessRSDNOrder(result);
        }

        private System.IAsyncResult OnBeginProcessRSDNOrder(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ProcessRSDNOrderRequest request = ((ProcessRSDNOrderRequest)(inValues[0]));
            return this.BeginProcessRSDNOrder(request, callback, asyncState);
        }

        private object[] OnEndProcessRSDNOrder(System.IAsyncResult result)
        {
            ProcessRSDNOrderResponse retVal = this.EndProcessRSDNOrder(result);
            return new object[] {
                    retVal};
        }

        private void OnProcessRSDNOrderCompleted(object state)
        {
            if ((this.ProcessRSDNOrderCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.ProcessRSDNOrderCompleted(this, new ProcessRSDNOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ProcessRSDNOrderAsync(ProcessRSDNOrderRequest request)
        {
            this.ProcessRSDNOrderAsync(request, null);
        }

        public void ProcessRSDNOrderAsync(ProcessRSDNOrderRequest request, object userState)
        {
            if ((this.onBeginProcessRSDNOrderDelegate == null))
            {
                this.onBeginProcessRSDNOrderDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginProcessRSDNOrder);
            }
            if ((this.onEndProcessRSDNOrderDelegate == null))
            {
                this.onEndProcessRSDNOrderDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndProcessRSDNOrder);
            }
            if ((this.onProcessRSDNOrderCompletedDelegate == null))
            {
                this.onProcessRSDNOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProcessRSDNOrderCompleted);
            }
            base.InvokeAsync(this.onBeginProcessRSDNOrderDelegate, new object[] {
                        request}, this.onEndProcessRSDNOrderDelegate, this.onProcessRSDNOrderCompletedDelegate, userState);
        }

        public ProcessPendingPaymentResponse ProcessPendingPayment(ProcessPendingPaymentRequest request)
        {
            return base.Channel.ProcessPendingPayment(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginProcessPendingPayment(ProcessPendingPaymentRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginProcessPendingPayment(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ProcessPendingPaymentResponse EndProcessPendingPayment(System.IAsyncResult result)
        {
            return base.Channel.EndProcessPendingPayment(result);
        }

        private System.IAsyncResult OnBeginProcessPendingPayment(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            ProcessPendingPaymentRequest request = ((ProcessPendingPaymentRequest)(inValues[0]));
            return this.BeginProcessPendingPayment(request, callback, asyncState);
        }

        private object[] OnEndProcessPendingPayment(System.IAsyncResult result)
        {
            ProcessPendingPaymentResponse retVal = this.EndProcessPendingPayment(result);
            return new object[] {
                    retVal};
        }

        private void OnProcessPendingPaymentCompleted(object state)
        {
            if ((this.ProcessPendingPaymentCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.ProcessPendingPaymentCompleted(this, new ProcessPendingPaymentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ProcessPendingPaymentAsync(ProcessPendingPaymentRequest request)
        {
            this.ProcessPendingPaymentAsync(request, null);
        }

        public void ProcessPendingPaymentAsync(ProcessPendingPaymentRequest request, object userState)
        {
            if ((this.onBeginProcessPendingPaymentDelegate == null))
            {
                this.onBeginProcessPendingPaymentDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginProcessPendingPayment);
            }
            if ((this.onEndProcessPendingPaymentDelegate == null))
            {
                this.onEndProcessPendingPaymentDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndProcessPendingPayment);
            }
            if ((this.onProcessPendingPaymentCompletedDelegate == null))
            {
                this.onProcessPendingPaymentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProcessPendingPaymentCompleted);
            }
            base.InvokeAsync(this.onBeginProcessPendingPaymentDelegate, new object[] {
                        request}, this.onEndProcessPendingPaymentDelegate, this.onProcessPendingPaymentCompletedDelegate, userState);
        }

        public GetRegionsByCountryResponse GetRegionsByCountry(GetRegionsByCountryRequest request)
        {
            return base.Channel.GetRegionsByCountry(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRegionsByCountry(GetRegionsByCountryRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetRegionsByCountry(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetRegionsByCountryResponse EndGetRegionsByCountry(System.IAsyncResult result)
        {
            return base.Channel.EndGetRegionsByCountry(result);
        }

        private System.IAsyncResult OnBeginGetRegionsByCountry(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            GetRegionsByCountryRequest request = ((GetRegionsByCountryRequest)(inValues[0]));
            return this.BeginGetRegionsByCountry(request, callback, asyncState);
        }

        private object[] OnEndGetRegionsByCountry(System.IAsyncResult result)
        {
            GetRegionsByCountryResponse retVal = this.EndGetRegionsByCountry(result);
            return new object[] {
                    retVal};
        }

        private void OnGetRegionsByCountryCompleted(object state)
        {
            if ((this.GetRegionsByCountryCompleted != null))
            {
                System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRegionsByCountryCompleted(this, new GetRegionsByCountryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetRegionsByCountryAsync(GetRegionsByCountryRequest request)
        {
            this.GetRegionsByCountryAsync(request, null);
        }

        public void GetRegionsByCountryAsync(GetRegionsByCountryRequest request, object userState)
        {
            if ((this.onBeginGetRegionsByCountryDelegate == null))
            {
                this.onBeginGetRegionsByCountryDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.BeginOperationDelegate(this.OnBeginGetRegionsByCountry);
            }
            if ((this.onEndGetRegionsByCountryDelegate == null))
            {
                this.onEndGetRegionsByCountryDelegate = new System.ServiceModel.ClientBase<EStore.IeStoreLibrary>.EndOperationDelegate(this.OnEndGetRegionsByCountry);
            }
            if ((this.onGetRegionsByCountryCompletedDelegate == null))
            {
                this.onGetRegionsByCountryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRegionsByCountryCompleted);
            }
            base.InvokeAsync(this.onBeginGetRegionsByCountryDelegate, new object[] {
                        request}, this.onEndGetRegionsByCountryDelegate, this.onGetRegionsByCountryCompletedDelegate, userState);
        }
    }
}
