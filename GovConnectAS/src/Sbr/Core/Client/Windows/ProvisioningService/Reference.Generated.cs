namespace Sbr.Core.Client.Windows.ProvisioningService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.provider.example/", ConfigurationName="ProvisioningService.ADServiceSoap")]
    public interface ADServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetClientsOfUserWithCashbookAccess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetClientsOfUserWithCashbookAccessResponse GetClientsOfUserWithCashbookAccess(GetClientsOfUserWithCashbookAccessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetCBUserDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCBUserDetailsResponse GetCBUserDetails(GetCBUserDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetClientNameAndIDsForClients", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetClientNameAndIDsForClientsResponse GetClientNameAndIDsForClients(GetClientNameAndIDsForClientsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetCashbookEnabledUsersForClients", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCashbookEnabledUsersForClientsResponse GetCashbookEnabledUsersForClients(GetCashbookEnabledUsersForClientsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsAffliatePartnerAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsAffliatePartnerAccount(int OnyxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetCustomerType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetCustomerType(int OnyxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetPelvetroOnlineProductsForCustomerIDAndRoleID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPelvetroOnlineProductsForCustomerIDAndRoleIDResponse GetPelvetroOnlineProductsForCustomerIDAndRoleID(GetPelvetroOnlineProductsForCustomerIDAndRoleIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetOnyxOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIOnyxOrder[] GetOnyxOrders(int CustomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetPelvetroOneDashBoard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PelvetroOneDashBoardResponse GetPelvetroOneDashBoard(PelvetroOneDashBoardRequest Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUserIDByUserName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PelvetroOneUserIDResponse GetUserIDByUserName(PelvetroOneUserIDRequest Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetLoginUserIDByUserName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PelvetroOneUserIDResponse GetLoginUserIDByUserName(PelvetroOneUserIDRequest Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ResetPelvetroUserPassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ResetPelvetroUserPasswordResponse ResetPelvetroUserPassword(ResetPelvetroUserPasswordRequest Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetServicesVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetServicesVersionResponse GetServicesVersion(GetServicesVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/PelvetroOneLogon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PelvetroOneLogOnResponse PelvetroOneLogon(PelvetroOneLogOnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBookAndProductsByAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BookAndProductsResponse GetBookAndProductsByAccount(BookAndProductsRequest Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetTypeList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBITypes[] GetTypeList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetTypeListByCategoryID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBITypes[] GetTypeListByCategoryID(int CategoryID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateBankDataApplication", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateBankDataApplicationResponse CreateBankDataApplication(CreateBankDataApplicationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateBankDataApplication", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateBankDataApplicationResponse UpdateBankDataApplication(UpdateBankDataApplicationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/DeleteBankDataApplication", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output DeleteBankDataApplication(string ChangedBy, int BankDataApplicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBankDataApplicationNotesByBankDataId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIBankDataApplicationNotes[] GetBankDataApplicationNotesByBankDataId(int BankDataId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/InsertImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsertImageResponse InsertImage(InsertImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBankDataApplicationByUserId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIBankDataApplication[] GetBankDataApplicationByUserId(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBankDataApplicationByAccountId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIBankDataApplication[] GetBankDataApplicationByAccountId(int AccountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBankDataApplicationByAccountId_Fix", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIBankDataApplication[] GetBankDataApplicationByAccountId_Fix(int AccountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/BankDataApplicationSearching", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIBankDataApplication[] BankDataApplicationSearching(string SQLStr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetQBIBankDataApplicationHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIBankDataApplicationHistory[] GetQBIBankDataApplicationHistory();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBankDataApplicationListByApplicationId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIBankDataApplication[] GetBankDataApplicationListByApplicationId(int applicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBankDataApplicationListByApplicationId_Fix", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIBankDataApplication[] GetBankDataApplicationListByApplicationId_Fix(int applicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBankDataApplication", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIDataSet.OnlineQbiBankDataApplicationDataTable GetBankDataApplication(int UserId, string BSB, string AccountNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateYodlee", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateYodlee(int ApplicationId, int ItemAccountId, int YodleeStatusId, System.DateTime CreateDate, string CreatedBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateYodlee", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output UpdateYodlee(int YodleeId, int ApplicationId, int ItemAccountId, int YodleeStatusId, System.DateTime ChangeDate, string ChangedBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetQbiYodlee", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiYodlee[] GetQbiYodlee();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetQbiYodleeByApplicationId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiYodlee[] GetQbiYodleeByApplicationId(int ApplicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetQbiYodleeByYodleeId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiYodlee[] GetQbiYodleeByYodleeId(int YodleeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetQbiYodleeByItemAccountIdAndApplicationId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiYodlee[] GetQbiYodleeByItemAccountIdAndApplicationId(int ItemAccountId, int ApplicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateYodleeStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output UpdateYodleeStatus(int ItemAccountId, int YodleeStatusId, string UpdatedBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateBankApplicationDataStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output UpdateBankApplicationDataStatus(int BankDataApplicationId, int BankFeedStatusId, string UpdatedBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUserWithPendingProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIUser GetUserWithPendingProducts(int OnlineQbiUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetAccountDetailsWithoutUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIAccount GetAccountDetailsWithoutUsers(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetFolderSharesForSessionID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIUserAccessFolder[] GetFolderSharesForSessionID(int OnlineQbiSessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUserIDsForOnlineQbiUserIDs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUserIDsForOnlineQbiUserIDs(string OnlineQbiUserIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/DisableAndMergeOnyxCustomers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output DisableAndMergeOnyxCustomers(string userID, string OperatorID, int SourceOnyxID, int DistOnyxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetLatestSessionDetailsForSessionID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBiSession GetLatestSessionDetailsForSessionID(string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUsersBySessionID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIUser[] GetUsersBySessionID(string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateDBUser_Request", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateDBUser_Request(QBIAccount objAccount, QBIUser objUser, string OperatorID, ref int NewUserID, ref int NewUserProductID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateUser_Request", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateUser_Request(int OnyxID, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string MobileNumber, string Country, string OperatorID, int LinkedRegistrationID, string ProductNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateSessionDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateSessionDetailsResponse UpdateSessionDetails(UpdateSessionDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateSessionResponse UpdateSession(UpdateSessionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/InsertUserAccessFolderShares", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output InsertUserAccessFolderShares(string SharedFileList, string UserList, int AccountID, string SessionID, int RequestType, int UpdateOnlineQbiUserID, string CreatedBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetLatestFolderSharesStatusForSessionID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIUserAccessFolder[] GetLatestFolderSharesStatusForSessionID(string SessionID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetSessionsForQbiUserIDAndCreateDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBiSession[] GetSessionsForQbiUserIDAndCreateDate(int OnlineQbiUserID, System.DateTime CreateDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetSessionsForAccountIDAndCreateDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBiSession[] GetSessionsForAccountIDAndCreateDate(int AccountID, System.DateTime CreateDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/LogAddUserToServiceRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output LogAddUserToServiceRequest(int OnlineQbiUserID, string ProductNumber, string InsertedBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUserByUserProductID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIUser GetUserByUserProductID(int OnlineQbiUserProductID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ValidSMSAccess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValidSMSAccessResponse ValidSMSAccess(ValidSMSAccessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetProductsByClassID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiProduct[] GetProductsByClassID(int CustomerID, int ClassID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetSMSCreditsForAccountID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBISMSCredits GetSMSCreditsForAccountID(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/isExistingSMSAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool isExistingSMSAccount(int AccountID, string ProductNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetActivePosSqlInstances", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetActivePosSqlInstances();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetPosSqlInstanceByOnyxID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetPosSqlInstanceByOnyxID(int onyxId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetPOSFolderUNCPath", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetPOSFolderUNCPath(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBundleProductsByProductNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiProduct[] GetBundleProductsByProductNumber(string ProductNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetProductByClassID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiProduct[] GetProductByClassID(string Country, int ClassID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/AddPOSTerminal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AddPOSTerminal(int AccountId, string TerminalName, string CreatedBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/DeletePOSTerminal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeletePOSTerminal(int TerminalId, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdatePOSTerminal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UpdatePOSTerminal(QBITerminal terminal, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetFirstServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIServer GetFirstServer(int ServerType, string Country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetFirstServerByIsV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIServer GetFirstServerByIsV2(int ServerType, string Country, bool isV2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetLatestSessionBySessionID_RequestType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBiSession GetLatestSessionBySessionID_RequestType(string SessionID, int RequestType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetTerminalsByOnyxID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBITerminal[] GetTerminalsByOnyxID(int OnyxId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetTerminalByID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBITerminal GetTerminalByID(int terminalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/HasSMSProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool HasSMSProduct(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetProductsByAccountID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiProduct[] GetProductsByAccountID(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/HasPOSProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool HasPOSProduct(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/EnableUserProductAccess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output EnableUserProductAccess(string UserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsUserInactive", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsUserInactive(string UserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateUserADStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateUserADStatus(string UserId, bool Activate_Deactivate_Flag, string GroupList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetQuotaByFolderName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetQuotaByFolderName(string FolderName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBackupLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CompanyFile[] GetBackupLog(string UserID, string Country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/InsertAccountProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output InsertAccountProduct(int AccountID, string ProductNumber, string Note, string InsertBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/InsertProductDowngrade", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool InsertProductDowngrade(string ProductIDs, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetADReplicationStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIADReplication GetADReplicationStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/StartADReplication", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool StartADReplication();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/EndADReplication", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool EndADReplication();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/AddADReplicationRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool AddADReplicationRequest();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/AuthenticateRABankData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int AuthenticateRABankData(string UserID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsValidIKCForBankData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int IsValidIKCForBankData(string IKC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/AuthenticateRABankDataLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output AuthenticateRABankDataLogin(string Username, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateUserForBankData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateUserForBankData(QBIAccount qAccount, string UserName, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string MobileNumber, string Password, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/InsertTransactionLimit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool InsertTransactionLimit(int AccountID, int TransationLimit, System.DateTime ExpiryDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsBankDataProductExist", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsBankDataProductExist(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBankDataAccountProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIAccountProduct[] GetBankDataAccountProducts(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/InsertBankDataProductDowngrade", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool InsertBankDataProductDowngrade(int OnlineQbiAccountProductID, string NewProductCode, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/DeleteAccountProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeleteAccountProducts(string OnlineQBIAccountProductIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateTransactionLimit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UpdateTransactionLimit(int AccountID, int TransactionLimit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/RemoveProductDowngrade", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool RemoveProductDowngrade(string OnlineQBIAccountProductIDs, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/InsertV2Account", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool InsertV2Account(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetV2Account", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetV2Account(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetV2AccountByUserID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetV2AccountByUserID(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetRknOnlineProdMessageList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RknOnlineMessage[] GetRknOnlineProdMessageList(string Country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetRknOnlineMessageListByProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RknOnlineMessage[] GetRknOnlineMessageListByProduct(string Country, string ProductName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdatePelvetroOneUserMapping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UpdatePelvetroOneUserMapping(int UserMappingID, int OnlineQBIUserID, string CreatedBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetPelvetroOneUserMappingByUserID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetPelvetroOneUserMappingByUserID(int OnlineQBIUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/DeleteBankFeeds", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeleteBankFeeds(string OnlineqbiBankDataApplicationIDs, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/HasPelvetroOneBankData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool HasPelvetroOneBankData(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/HasMonthlyProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool HasMonthlyProduct(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetQBIUserByUserID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetQBIUserByUserIDResponse GetQBIUserByUserID(GetQBIUserByUserIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetQBIUserProductInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetQBIUserProductInformationResponse GetQBIUserProductInformation(GetQBIUserProductInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SaveDiskQuotaMap", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SaveDiskQuotaMapResponse SaveDiskQuotaMap(SaveDiskQuotaMapRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUserQuotaInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUserQuotaInformationResponse GetUserQuotaInformation(GetUserQuotaInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetDiskQuotaServers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDiskQuotaServersResponse GetDiskQuotaServers(GetDiskQuotaServersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/Logon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogOnResponse Logon(LogOnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetBackupLogs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetBackupLogResponse GetBackupLogs(GetBackupLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/PelvetroCashbookSubscription", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PelvetroCashbookSubscriptionResponse PelvetroCashbookSubscription(PelvetroCashbookSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetRAHDashboardUserInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRAHDashboardUserInformationResponse GetRAHDashboardUserInformation(GetRAHDashboardUserInformationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetStorageDowngradeListInformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetStorageDowngradeListResponse GetStorageDowngradeListInformation(GetStorageDowngradeLisRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/_serviceDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string _serviceDetails();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetGroups();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SearchGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet SearchGroup(string SearchString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UserExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UserExists(string country, string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SearchADUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet SearchADUser(string country, string SearchValue, int SearchOption);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SearchADUserByIsV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet SearchADUserByIsV2(string country, string SearchValue, int SearchOption);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SearchUsersByName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet SearchUsersByName(string UserName, string Country, bool isExact);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/EnableUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output EnableUser(string userID, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/DisableUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output DisableUser(string userID, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UnlockAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool UnlockAccount(string userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateAccount(int OnyxID, int AccountType, int AccountStatus, string Country, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output UpdateAccount(QBIAccount qAccount, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateDBUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateDBUser(int OnyxID, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string Country, string OperatorID, ref int NewUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateADUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateADUser(string UserID, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateADUserByIsV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateADUserByIsV2(string UserID, bool isV2, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateUser(int OnyxID, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string MobileNumber, string Country, string OperatorID, ref int NewUserID, int LinkedRegistrationID, string ProductNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateUserByIsV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateUserByIsV2(int OnyxID, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string MobileNumber, string Country, string OperatorID, ref int NewUserID, int LinkedRegistrationID, string ProductNumber, bool isV2);
        
        [System.ServiceModel.OperationContractAttribute(Name="TrialUser", Action="http://ws.provider.example/TrialUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TrialUser1 CreateUser1(TrialUser request);
        
        [System.ServiceModel.OperationContractAttribute(Name="TrialUserIsV2", Action="http://ws.provider.example/TrialUserIsV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TrialUserIsV21 CreateUser2(TrialUserIsV2 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ChangeUserDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output ChangeUserDetails(string UserID, string FirstName, string LastName, string EmailAddress, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ChangeUserDetailsEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeUserDetailsExResponse ChangeUserDetailsEx(ChangeUserDetailsExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ChangeUserDetailsExV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeUserDetailsExV2Response ChangeUserDetailsExV2(ChangeUserDetailsExV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ChangeUserDetailsCC", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChangeUserDetailsCCResponse ChangeUserDetailsCC(ChangeUserDetailsCCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateDefaultCompanyShare", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateDefaultCompanyShare(int OnyxID, string allowedUsers, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateDefaultCompanyShareByIsV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateDefaultCompanyShareByIsV2(int OnyxID, string allowedUsers, bool isV2, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateCompanyShare", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateCompanyShare(int OnyxID, string CompanyFile, string UserName, string allowedUsers, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateCompanyShareByIsV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CreateCompanyShareByIsV2(int OnyxID, string CompanyFile, string UserName, string allowedUsers, bool isV2, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output GetUser(string UserName, string Country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CheckOnyxId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output CheckOnyxId(int OnyxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetOnyxDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIAccount GetOnyxDetails(int OnyxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ReferenceType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet ReferenceType(int CategoryID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUserList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetUserList(int OnyxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUsersForAccountID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetUsersForAccountID(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/DBUserExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DBUserExists(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUserDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIUserEx GetUserDetails(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUserDetailsWithoutProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIUserEx GetUserDetailsWithoutProducts(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Name="GetUserDetailsByOnyxID", Action="http://ws.provider.example/GetUserDetailsByOnyxID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUserDetailsByOnyxID1 GetUserDetails1(GetUserDetailsByOnyxID request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUserGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable GetUserGroups(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsMemberOfV2GroupByUserID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsMemberOfV2GroupByUserID(string UserID, string Country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/FileList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] FileList(string UserName, string Country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/FileListByUserID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] FileListByUserID(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/FileInfoListByUserID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataTable FileInfoListByUserID(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SharedFileList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] SharedFileList(string GroupName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SharedFileListByGroupPath", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] SharedFileListByGroupPath(string GroupPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetAccountDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIAccount GetAccountDetails(int OnyxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetAccountDetailsWithRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIAccount GetAccountDetailsWithRequest(int OnyxID, bool IsIncludeUsers, bool IsIncludeUserProducts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CheckOnlineQbiAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CheckOnlineQbiAccount(int OnyxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GrantUserShareAccess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output GrantUserShareAccess(string UserID, int OnyxID, string OperatorID, string GroupPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/RemoveShareAccess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output RemoveShareAccess(string UserID, string GroupPath, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ChangePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output ChangePassword(string UserID, string EmailAddress, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ResetPassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output ResetPassword(string UserID, string EmailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/TSSessions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet TSSessions(string Server);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/LogOffTSSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output LogOffTSSession(int SessionID, string Server);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetGroupMembers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetGroupMembers(string GroupName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetGroupMembersByGroupPath", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetGroupMembersByGroupPath(string GroupPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetLogFiles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetLogFiles(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ChangeFileServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output ChangeFileServer(int AccountID, string eFileServer, string nFileServer, int SleepTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetCurrentFileServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetCurrentFileServer(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetShortcutTarget", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetShortcutTarget(string shortcut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ValidateLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ValidateLogin(int OnyxID, int PIN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiProduct GetProduct(string ProductNumber, int OnyxID, int OrderType, string PromoCode);
        
        [System.ServiceModel.OperationContractAttribute(Name="GetProductByID", Action="http://ws.provider.example/GetProductByID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductByID1 GetProduct1(GetProductByID request);
        
        [System.ServiceModel.OperationContractAttribute(Name="GetProductWithRenewalMode", Action="http://ws.provider.example/GetProductWithRenewalMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductWithRenewalMode1 GetProduct2(GetProductWithRenewalMode request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetTerminalServers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetTerminalServers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetTerminalServersByCountry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIServer[] GetTerminalServersByCountry(string Country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetTerminalServersByCountryAndIsV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIServer[] GetTerminalServersByCountryAndIsV2(string Country, bool isV2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetDatabaseServers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetDatabaseServers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SaveOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int SaveOrder(QBIOrder Order, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIServer GetServer(string ServerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SavePendingQBiUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SavePendingQBiUserResponse SavePendingQBiUser(SavePendingQBiUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsQBiUserEmailExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsQBiUserEmailExists(string EmailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SaveCustomer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SaveCustomer(QBIAccount qAccount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/AuthenticateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output AuthenticateUser(string UserID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsUserExpired", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsUserExpired(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIOrder[] GetOrders(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIOrder GetOrder(int PaymentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/DeletePaymentUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeletePaymentUser(int PaymentUserID, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsValidIKC", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output IsValidIKC(string IKC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/AllocateIKC", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output AllocateIKC(QBIActivation IKCActivation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/DeletePrintFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output DeletePrintFile(string userID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetOnlineAccountsForPPID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBiPPAccount GetOnlineAccountsForPPID(int PPID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetOnlineAccountsForPPIDWithoutUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBiPPAccount GetOnlineAccountsForPPIDWithoutUsers(int PPID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsPPAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsPPAccount(int OnyxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsAccreditedPartner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsAccreditedPartner(int OnyxID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/CreateNewOnyxCustomer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int CreateNewOnyxCustomer(QBIAccount Customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetReferralPPID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetReferralPPID(int CustomerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetOwners", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetOwners(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetOwner", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIUserEx GetOwner(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUsersDueForRenewalByAccountID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetUsersDueForRenewalByAccountID(int AccountID, System.DateTime StartDate, System.DateTime EndDate, int Status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetUsersByOrderID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetUsersByOrderID(int OrderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetCCDetailsForAccountID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBICCDetail GetCCDetailsForAccountID(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SaveCCDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SaveCCDetails(QBICCDetail qCCDetail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ProcessPayment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output ProcessPayment(int CustomerID, ProductCart[] Products, PaymentDetail PaymentDetail, int ClientID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ProcessPaymentRenewal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output ProcessPaymentRenewal(int CustomerID, ProductCart[] Products, PaymentDetail PaymentDetail, int ClientID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ProcessPaymentWithInsertBy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output ProcessPaymentWithInsertBy(int CustomerID, ProductCart[] Products, PaymentDetail PaymentDetail, int ClientID, string InsertBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ProcessPaymentWithOrderType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output ProcessPaymentWithOrderType(int CustomerID, ProductCart[] Products, PaymentDetail PaymentDetail, int ClientID, int OrderType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ProcessPaymentWithOrderTypeInsertBy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output ProcessPaymentWithOrderTypeInsertBy(int CustomerID, ProductCart[] Products, PaymentDetail PaymentDetail, int ClientID, int OrderType, string InsertBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetAccountsExpiringOnDay", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIAccount[] GetAccountsExpiringOnDay(System.DateTime ExpiryDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/InsertMonthlyPaymentLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        InsertMonthlyPaymentLogResponse InsertMonthlyPaymentLog(InsertMonthlyPaymentLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetMonthlyPayments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBIOrderEx[] GetMonthlyPayments(int AccountID, int PaymentStatus, System.DateTime StartDate, System.DateTime EndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateUserExpiryDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output UpdateUserExpiryDate(object[] arrUsers, string Country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetAdministrators", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        object[] GetAdministrators(int AccountID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SendMonthlyPaymentEmail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SendMonthlyPaymentEmail(int OrderNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateUserExpiryBatch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateUserExpiryBatch();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateUserExpiryBatch2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateUserExpiryBatch2();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetPelvetroOnlineProductsForKnownCustomerID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiProduct[] GetPelvetroOnlineProductsForKnownCustomerID(int CustomerID, string Country, bool PurchaseStatus, bool RenewalStatus, int OrderType, string PromoCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetPelvetroOnlineProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiProduct[] GetPelvetroOnlineProducts(string Country, bool PurchaseStatus, bool RenewalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetRenewalProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QbiProduct[] GetRenewalProducts(int CustomerID, string Country, int RenewalMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/SetUpUserProductForRenewal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SetUpUserProductForRenewal(int OnlineQbiUserID, string ProductNumber, int RenewalType, bool isCurrent, string CreatedBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/InsertProductInOnyx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output InsertProductInOnyx(string ProductNumber, int OnyxId, System.DateTime StartDate, System.DateTime ExpiryDate, string QbiUserID, string InsertBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/UpdateProductInOnyx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateProductInOnyxResponse UpdateProductInOnyx(UpdateProductInOnyxRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/ProcessActivationAndDeactivationOfUserProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output ProcessActivationAndDeactivationOfUserProducts();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetCashbookLicenceExpiry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCashbookLicenceExpiryResponse GetCashbookLicenceExpiry(GetCashbookLicenceExpiryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/GetDetailsOfCashBookUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        QBICBUser GetDetailsOfCashBookUser(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsAuthenticatedAndHasCashbookAccess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output IsAuthenticatedAndHasCashbookAccess(string UserID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/IsAuthenticatedAndHasCashbookAccessByCountry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output IsAuthenticatedAndHasCashbookAccessByCountry(string UserID, string Password, string Country);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/AddServiceToUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output AddServiceToUser(string UserID, QbiProduct qProduct, string OperatorID, int LinkedRegistrationID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/DisableService", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output DisableService(string UserID, string ProductNumber, string OperatorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.provider.example/EnableService", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Output EnableService(string UserID, string ProductNumber, string OperatorID);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeUserDetailsCC", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class ChangeUserDetailsCCRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public string FirstName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public string LastName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public string EmailAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public string MobileNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=5)]
        public int RoleId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=6)]
        public string OperatorID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=7)]
        public string ProductNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=8)]
        public System.Nullable<System.DateTime> ExpiryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=9)]
        public int ProductID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeUserDetailsCCResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class ChangeUserDetailsCCResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public Output ChangeUserDetailsCCResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeUserDetailsEx", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class ChangeUserDetailsExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public string FirstName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public string LastName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public string EmailAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public string MobileNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=5)]
        public int RoleId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=6)]
        public string OperatorID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=7)]
        public string ProductNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=8)]
        public System.Nullable<System.DateTime> ExpiryDate;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeUserDetailsExResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class ChangeUserDetailsExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public Output ChangeUserDetailsExResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeUserDetailsExV2", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class ChangeUserDetailsExV2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public string FirstName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public string LastName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public string EmailAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public string MobileNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=5)]
        public int RoleId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=6)]
        public string OperatorID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=7)]
        public string ProductNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=8)]
        public System.Nullable<System.DateTime> ExpiryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=9)]
        public string Country;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeUserDetailsExV2Response", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class ChangeUserDetailsExV2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public Output ChangeUserDetailsExV2Result;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateBankDataApplication", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class CreateBankDataApplicationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int onyxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public int UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public string BSB;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public string AccountNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public string AccountName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=5)]
        public int BankId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=6)]
        public int AccountTypeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=7)]
        public int BankFeedStatusId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=8)]
        public bool DirectBankFeed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=9)]
        public System.DateTime FormRecdDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=10)]
        public System.Nullable<int> ImageId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=11)]
        public string CreatedBy;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateBankDataApplicationResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class CreateBankDataApplicationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public Output CreateBankDataApplicationResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBackupLogs", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetBackupLogRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBackupLogsResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetBackupLogResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCBUserDetails", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetCBUserDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public string[] UserIDs;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCBUserDetailsResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetCBUserDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public UserDetail[] GetCBUserDetailsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCashbookEnabledUsersForClients", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetCashbookEnabledUsersForClientsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int AccountID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCashbookEnabledUsersForClientsResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetCashbookEnabledUsersForClientsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public UserDetail[] GetCashbookEnabledUsersForClientsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCashbookLicenceExpiry", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetCashbookLicenceExpiryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public string UserID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCashbookLicenceExpiryResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetCashbookLicenceExpiryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public System.Nullable<System.DateTime> GetCashbookLicenceExpiryResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientNameAndIDsForClients", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetClientNameAndIDsForClientsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public string[] AccountIDs;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientNameAndIDsForClientsResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetClientNameAndIDsForClientsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public UserDetail[] GetClientNameAndIDsForClientsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientsOfUserWithCashbookAccess", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetClientsOfUserWithCashbookAccessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public string UserID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientsOfUserWithCashbookAccessResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetClientsOfUserWithCashbookAccessResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public UserDetail[] GetClientsOfUserWithCashbookAccessResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDiskQuotaServers", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetDiskQuotaServersRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDiskQuotaServersResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetDiskQuotaServersResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPelvetroOnlineProductsForCustomerIDAndRoleID", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetPelvetroOnlineProductsForCustomerIDAndRoleIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int OnyxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public string Country;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public int RoleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public System.Nullable<bool> PurchaseStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public System.Nullable<bool> RenewalStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=5)]
        public System.Nullable<bool> ManageUser;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPelvetroOnlineProductsForCustomerIDAndRoleIDResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetPelvetroOnlineProductsForCustomerIDAndRoleIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public QbiProduct[] GetPelvetroOnlineProductsForCustomerIDAndRoleIDResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductByID", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetProductByID {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public string ProductNumber;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductByIDResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetProductByID1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public QbiProduct GetProductByIDResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductWithRenewalMode", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetProductWithRenewalMode {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public string ProductNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public bool showRenewal;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductWithRenewalModeResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetProductWithRenewalMode1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public QbiProduct GetProductWithRenewalModeResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQBIUserByUserID", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetQBIUserByUserIDRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQBIUserByUserIDResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetQBIUserByUserIDResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQBIUserProductInformation", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetQBIUserProductInformationRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQBIUserProductInformationResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetQBIUserProductInformationResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRAHDashboardUserInformation", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetRAHDashboardUserInformationRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRAHDashboardUserInformationResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetRAHDashboardUserInformationResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServicesVersion", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetServicesVersionRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServicesVersionResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetServicesVersionResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStorageDowngradeListInformation", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetStorageDowngradeLisRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStorageDowngradeListInformationResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetStorageDowngradeListResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDetailsByOnyxID", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetUserDetailsByOnyxID {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int OnyxID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDetailsByOnyxIDResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetUserDetailsByOnyxID1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public QBIUserEx GetUserDetailsByOnyxIDResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserQuotaInformation", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetUserQuotaInformationRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserQuotaInformationResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class GetUserQuotaInformationResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertMonthlyPaymentLog", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class InsertMonthlyPaymentLogRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int NewOrderNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public int ParentOrderNumber;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InsertMonthlyPaymentLogResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class InsertMonthlyPaymentLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public System.Nullable<int> InsertMonthlyPaymentLogResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Logon", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class LogOnRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogonResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class LogOnResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PelvetroCashbookSubscription", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class PelvetroCashbookSubscriptionRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PelvetroCashbookSubscriptionResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class PelvetroCashbookSubscriptionResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PelvetroOneLogon", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class PelvetroOneLogOnRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PelvetroOneLogonResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class PelvetroOneLogOnResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDiskQuotaMap", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class SaveDiskQuotaMapRequest {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDiskQuotaMapResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class SaveDiskQuotaMapResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePendingQBiUser", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class SavePendingQBiUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int RegoTypeID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public System.Nullable<int> OrderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public string IKC;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public QBIUserEx qUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public string OperatorID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePendingQBiUserResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class SavePendingQBiUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int SavePendingQBiUserResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrialUser", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class TrialUser {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int OnyxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public string FirstName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public string LastName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public int UserStatusID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public int UserRoleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=5)]
        public string EmailAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=6)]
        public string MobileNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=7)]
        public string Country;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=8)]
        public string OperatorID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=9)]
        public int NewUserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=10)]
        public int LinkedRegistrationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=11)]
        public string ProductNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=12)]
        public int ExpiryInMonths;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrialUserResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class TrialUser1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public Output TrialUserResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public int NewUserID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrialUserIsV2", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class TrialUserIsV2 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int OnyxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public string FirstName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public string LastName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public int UserStatusID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public int UserRoleID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=5)]
        public string EmailAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=6)]
        public string MobileNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=7)]
        public string Country;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=8)]
        public string OperatorID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=9)]
        public int NewUserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=10)]
        public int LinkedRegistrationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=11)]
        public string ProductNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=12)]
        public int ExpiryInMonths;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=13)]
        public bool isV2;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrialUserIsV2Response", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class TrialUserIsV21 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public Output TrialUserIsV2Result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public int NewUserID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateBankDataApplication", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class UpdateBankDataApplicationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int BankDataApplicationId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public int onyxId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public int UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public string BSB;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public string AccountNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=5)]
        public string AccountName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=6)]
        public int BankId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=7)]
        public int AccountTypeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=8)]
        public int BankFeedStatusId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=9)]
        public System.DateTime FormRecdDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=10)]
        public System.Nullable<int> ImageId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=11)]
        public bool DirectBankFeed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=12)]
        public bool IsDeleted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=13)]
        public System.DateTime ChangeDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=14)]
        public string ChangedBy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=15)]
        public string Notes;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateBankDataApplicationResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class UpdateBankDataApplicationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public Output UpdateBankDataApplicationResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateProductInOnyx", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class UpdateProductInOnyxRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int ProductID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public System.Nullable<System.DateTime> StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public System.Nullable<System.DateTime> ExpiryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public System.Nullable<int> StatusId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public string UpdateBy;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateProductInOnyxResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class UpdateProductInOnyxResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public Output UpdateProductInOnyxResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateSessionDetails", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class UpdateSessionDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int OnlineQbiSessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public string ReferenceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public System.Nullable<int> StepID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public System.DateTime StartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public System.DateTime EndDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=5)]
        public string Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=6)]
        public bool statusID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateSessionDetailsResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class UpdateSessionDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int UpdateSessionDetailsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateSession", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class UpdateSessionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public System.Nullable<int> OnlineQbiSessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=1)]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=2)]
        public System.Nullable<int> OnlineQbiUserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=3)]
        public int RequestType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=4)]
        public int StatusID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateSessionResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class UpdateSessionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public int UpdateSessionResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidSMSAccess", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class ValidSMSAccessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public System.Nullable<int> OnyxID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidSMSAccessResponse", WrapperNamespace="http://ws.provider.example/", IsWrapped=true)]
    public partial class ValidSMSAccessResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.provider.example/", Order=0)]
        public bool ValidSMSAccessResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class BookAndProductsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class BookAndProductsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class CompanyFile {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class PaymentDetail {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class PelvetroOneDashBoardRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class PelvetroOneDashBoardResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class PelvetroOneUserIDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class PelvetroOneUserIDResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class ProductCart {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIADReplication {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIAccount {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIAccountProduct {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIActivation {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIBankDataApplicationHistory {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBICBUser {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBICCDetail {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIOnyxOrder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIOrder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIOrderEx {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBISMSCredits {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIServer {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBITerminal {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIUser {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIUserAccessFolder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBIUserEx {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBiPPAccount {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QBiSession {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QbiProduct {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class QbiYodlee {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class ResetPelvetroUserPasswordRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class ResetPelvetroUserPasswordResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.provider.example/")]
    public partial class RknOnlineMessage {
    }
}
