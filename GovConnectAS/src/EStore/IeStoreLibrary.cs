namespace EStore {
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="EStore.IeStoreLibrary")]
    public interface IeStoreLibrary {
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/RetrieveCustomerDetails", ReplyAction="http://tempuri.org/IeStoreLibrary/RetrieveCustomerDetailsResponse")]
        RetrieveCustomerDetailsResponse RetrieveCustomerDetails(RetrieveCustomerDetailsRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/RetrieveCustomerDetails", ReplyAction="http://tempuri.org/IeStoreLibrary/RetrieveCustomerDetailsResponse")]
        System.IAsyncResult BeginRetrieveCustomerDetails(RetrieveCustomerDetailsRequest request, System.AsyncCallback callback, object asyncState);
        
        RetrieveCustomerDetailsResponse EndRetrieveCustomerDetails(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/GetEStoreProductCategories", ReplyAction="http://tempuri.org/IeStoreLibrary/GetEStoreProductCategoriesResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/GetEStoreProductCategoriesCustomExceptionFault", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        GetEStoreProductCategoriesResponse GetEStoreProductCategories(GetEStoreProductCategoriesRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/GetEStoreProductCategories", ReplyAction="http://tempuri.org/IeStoreLibrary/GetEStoreProductCategoriesResponse")]
        System.IAsyncResult BeginGetEStoreProductCategories(GetEStoreProductCategoriesRequest request, System.AsyncCallback callback, object asyncState);
        
        GetEStoreProductCategoriesResponse EndGetEStoreProductCategories(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/GetCategoryDetailsForCategoryID", ReplyAction="http://tempuri.org/IeStoreLibrary/GetCategoryDetailsForCategoryIDResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/GetCategoryDetailsForCategoryIDCustomExceptionFau" +
            "lt", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        GetCategoryDetailsForCategoryIDResponse GetCategoryDetailsForCategoryID(GetCategoryDetailsForCategoryIDRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/GetCategoryDetailsForCategoryID", ReplyAction="http://tempuri.org/IeStoreLibrary/GetCategoryDetailsForCategoryIDResponse")]
        System.IAsyncResult BeginGetCategoryDetailsForCategoryID(GetCategoryDetailsForCategoryIDRequest request, System.AsyncCallback callback, object asyncState);
        
        GetCategoryDetailsForCategoryIDResponse EndGetCategoryDetailsForCategoryID(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/GetProductCategoryDetailsForCategoryID", ReplyAction="http://tempuri.org/IeStoreLibrary/GetProductCategoryDetailsForCategoryIDResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/GetProductCategoryDetailsForCategoryIDCustomExce" +
            "ptionFault", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        GetProductCategoryDetailsForCategoryIDResponse GetProductCategoryDetailsForCategoryID(GetProductCategoryDetailsForCategoryIDRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/GetProductCategoryDetailsForCategoryID", ReplyAction="http://tempuri.org/IeStoreLibrary/GetProductCategoryDetailsForCategoryIDResponse")]
        System.IAsyncResult BeginGetProductCategoryDetailsForCategoryID(GetProductCategoryDetailsForCategoryIDRequest request, System.AsyncCallback callback, object asyncState);
        
        GetProductCategoryDetailsForCategoryIDResponse EndGetProductCategoryDetailsForCategoryID(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/ProcessOrder", ReplyAction="http://tempuri.org/IeStoreLibrary/ProcessOrderResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/ProcessOrderCustomExceptionFault", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        ProcessOrderResponse ProcessOrder(ProcessOrderRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/ProcessOrder", ReplyAction="http://tempuri.org/IeStoreLibrary/ProcessOrderResponse")]
        System.IAsyncResult BeginProcessOrder(ProcessOrderRequest request, System.AsyncCallback callback, object asyncState);
        
        ProcessOrderResponse EndProcessOrder(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/IsValidSBRCustomer", ReplyAction="http://tempuri.org/IeStoreLibrary/IsValidSBRCustomerResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/IsValidSBRCustomerCustomExceptionFault", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        IsValidSBRCustomerResponse IsValidSBRCustomer(IsValidSBRCustomerRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/IsValidSBRCustomer", ReplyAction="http://tempuri.org/IeStoreLibrary/IsValidSBRCustomerResponse")]
        System.IAsyncResult BeginIsValidSBRCustomer(IsValidSBRCustomerRequest request, System.AsyncCallback callback, object asyncState);
        
        IsValidSBRCustomerResponse EndIsValidSBRCustomer(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/CreateOnyxCustomer", ReplyAction="http://tempuri.org/IeStoreLibrary/CreateOnyxCustomerResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/CreateOnyxCustomerCustomExceptionFault", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        CreateOnyxCustomerResponse CreateOnyxCustomer(CreateOnyxCustomerRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/CreateOnyxCustomer", ReplyAction="http://tempuri.org/IeStoreLibrary/CreateOnyxCustomerResponse")]
        System.IAsyncResult BeginCreateOnyxCustomer(CreateOnyxCustomerRequest request, System.AsyncCallback callback, object asyncState);
        
        CreateOnyxCustomerResponse EndCreateOnyxCustomer(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/UpdateCustomer", ReplyAction="http://tempuri.org/IeStoreLibrary/UpdateCustomerResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/UpdateCustomerCustomExceptionFault", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        UpdateCustomerResponse UpdateCustomer(UpdateCustomerRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/UpdateCustomer", ReplyAction="http://tempuri.org/IeStoreLibrary/UpdateCustomerResponse")]
        System.IAsyncResult BeginUpdateCustomer(UpdateCustomerRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateCustomerResponse EndUpdateCustomer(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/UpdateEstoreCategory", ReplyAction="http://tempuri.org/IeStoreLibrary/UpdateEstoreCategoryResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/UpdateEstoreCategoryCustomExceptionFaul" +
            "t", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        UpdateEstoreCategoryResponse UpdateEstoreCategory(UpdateEstoreCategoryRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/UpdateEstoreCategory", ReplyAction="http://tempuri.org/IeStoreLibrary/UpdateEstoreCategoryResponse")]
        System.IAsyncResult BeginUpdateEstoreCategory(UpdateEstoreCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateEstoreCategoryResponse EndUpdateEstoreCategory(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/UpdateEstoreCategoryDetails", ReplyAction="http://tempuri.org/IeStoreLibrary/UpdateEstoreCategoryDetailsResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/UpdateEstoreCategoryDetailsCustomExceptionFault" +
            "", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        UpdateEstoreCategoryDetailsResponse UpdateEstoreCategoryDetails(UpdateEstoreCategoryDetailsRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/UpdateEstoreCategoryDetails", ReplyAction="http://tempuri.org/IeStoreLibrary/UpdateEstoreCategoryDetailsResponse")]
        System.IAsyncResult BeginUpdateEstoreCategoryDetails(UpdateEstoreCategoryDetailsRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateEstoreCategoryDetailsResponse EndUpdateEstoreCategoryDetails(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/CalculateEStorePromotion", ReplyAction="http://tempuri.org/IeStoreLibrary/CalculateEStorePromotionResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/CalculateEStorePromotionCustomExceptionFau" +
            "lt", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        CalculateEStorePromotionResponse CalculateEStorePromotion(CalculateEStorePromotionRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/CalculateEStorePromotion", ReplyAction="http://tempuri.org/IeStoreLibrary/CalculateEStorePromotionResponse")]
        System.IAsyncResult BeginCalculateEStorePromotion(CalculateEStorePromotionRequest request, System.AsyncCallback callback, object asyncState);
        
        CalculateEStorePromotionResponse EndCalculateEStorePromotion(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/GetCustomerMemberships", ReplyAction="http://tempuri.org/IeStoreLibrary/GetCustomerMembershipsResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/GetCustomerMembershipsCustomExceptionFault" +
            "", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        GetCustomerMembershipsResponse GetCustomerMemberships(GetCustomerMembershipsRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/GetCustomerMemberships", ReplyAction="http://tempuri.org/IeStoreLibrary/GetCustomerMembershipsResponse")]
        System.IAsyncResult BeginGetCustomerMemberships(GetCustomerMembershipsRequest request, System.AsyncCallback callback, object asyncState);
        
        GetCustomerMembershipsResponse EndGetCustomerMemberships(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/CreatePendingOrder", ReplyAction="http://tempuri.org/IeStoreLibrary/CreatePendingOrderResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/CreatePendingOrderCustomExceptionFault" +
            "", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        CreatePendingOrderResponse CreatePendingOrder(CreatePendingOrderRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/CreatePendingOrder", ReplyAction="http://tempuri.org/IeStoreLibrary/CreatePendingOrderResponse")]
        System.IAsyncResult BeginCreatePendingOrder(CreatePendingOrderRequest request, System.AsyncCallback callback, object asyncState);
        
        CreatePendingOrderResponse EndCreatePendingOrder(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/ProcessRSDNOrder", ReplyAction="http://tempuri.org/IeStoreLibrary/ProcessRSDNOrderResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/ProcessRSDNOrderCustomExceptionFault", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        ProcessRSDNOrderResponse ProcessRSDNOrder(ProcessRSDNOrderRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/ProcessRSDNOrder", ReplyAction="http://tempuri.org/IeStoreLibrary/ProcessRSDNOrderResponse")]
        System.IAsyncResult BeginProcessRSDNOrder(ProcessRSDNOrderRequest request, System.AsyncCallback callback, object asyncState);
        
        ProcessRSDNOrderResponse EndProcessRSDNOrder(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/ProcessPendingPayment", ReplyAction="http://tempuri.org/IeStoreLibrary/ProcessPendingPaymentResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/ProcessPendingPaymentCustomExceptionFault" +
            "", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        ProcessPendingPaymentResponse ProcessPendingPayment(ProcessPendingPaymentRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/ProcessPendingPayment", ReplyAction="http://tempuri.org/IeStoreLibrary/ProcessPendingPaymentResponse")]
        System.IAsyncResult BeginProcessPendingPayment(ProcessPendingPaymentRequest request, System.AsyncCallback callback, object asyncState);
        
        ProcessPendingPaymentResponse EndProcessPendingPayment(System.IAsyncResult result);
        
        [OperationContractAttribute(Action="http://tempuri.org/IeStoreLibrary/GetRegionsByCountry", ReplyAction="http://tempuri.org/IeStoreLibrary/GetRegionsByCountryResponse")]
        [FaultContractAttribute(typeof(CustomException), Action="http://tempuri.org/IeStoreLibrary/GetRegionsByCountryCustomExceptionFault", Name="CustomException", Namespace="http://schemas.datacontract.org/2004/07/PelvetroOnlineLibrary")]
        GetRegionsByCountryResponse GetRegionsByCountry(GetRegionsByCountryRequest request);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IeStoreLibrary/GetRegionsByCountry", ReplyAction="http://tempuri.org/IeStoreLibrary/GetRegionsByCountryResponse")]
        System.IAsyncResult BeginGetRegionsByCountry(GetRegionsByCountryRequest request, System.AsyncCallback callback, object asyncState);
        
        GetRegionsByCountryResponse EndGetRegionsByCountry(System.IAsyncResult result);
    }
}
