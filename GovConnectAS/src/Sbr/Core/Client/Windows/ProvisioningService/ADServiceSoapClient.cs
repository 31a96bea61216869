namespace Sbr.Core.Client.Windows.ProvisioningService {
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ADServiceSoapClient : System.ServiceModel.ClientBase<Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap>, Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap {
        public ADServiceSoapClient() {
        }
        
        public ADServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ADServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ADServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ADServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.GetClientsOfUserWithCashbookAccessResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.GetClientsOfUserWithCashbookAccess(Sbr.Core.Client.Windows.ProvisioningService.GetClientsOfUserWithCashbookAccessRequest request) {
            return base.Channel.GetClientsOfUserWithCashbookAccess(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.UserDetail[] GetClientsOfUserWithCashbookAccess(string UserID) {
            Sbr.Core.Client.Windows.ProvisioningService.GetClientsOfUserWithCashbookAccessRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.GetClientsOfUserWithCashbookAccessRequest();
            inValue.UserID = UserID;
            Sbr.Core.Client.Windows.ProvisioningService.GetClientsOfUserWithCashbookAccessResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).GetClientsOfUserWithCashbookAccess(inValue);
            return retVal.GetClientsOfUserWithCashbookAccessResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.GetCBUserDetailsResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.GetCBUserDetails(Sbr.Core.Client.Windows.ProvisioningService.GetCBUserDetailsRequest request) {
            return base.Channel.GetCBUserDetails(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.UserDetail[] GetCBUserDetails(string[] UserIDs) {
            Sbr.Core.Client.Windows.ProvisioningService.GetCBUserDetailsRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.GetCBUserDetailsRequest();
            inValue.UserIDs = UserIDs;
            Sbr.Core.Client.Windows.ProvisioningService.GetCBUserDetailsResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).GetCBUserDetails(inValue);
            return retVal.GetCBUserDetailsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.GetClientNameAndIDsForClientsResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.GetClientNameAndIDsForClients(Sbr.Core.Client.Windows.ProvisioningService.GetClientNameAndIDsForClientsRequest request) {
            return base.Channel.GetClientNameAndIDsForClients(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.UserDetail[] GetClientNameAndIDsForClients(string[] AccountIDs) {
            Sbr.Core.Client.Windows.ProvisioningService.GetClientNameAndIDsForClientsRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.GetClientNameAndIDsForClientsRequest();
            inValue.AccountIDs = AccountIDs;
            Sbr.Core.Client.Windows.ProvisioningService.GetClientNameAndIDsForClientsResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).GetClientNameAndIDsForClients(inValue);
            return retVal.GetClientNameAndIDsForClientsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.GetCashbookEnabledUsersForClientsResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.GetCashbookEnabledUsersForClients(Sbr.Core.Client.Windows.ProvisioningService.GetCashbookEnabledUsersForClientsRequest request) {
            return base.Channel.GetCashbookEnabledUsersForClients(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.UserDetail[] GetCashbookEnabledUsersForClients(int AccountID) {
            Sbr.Core.Client.Windows.ProvisioningService.GetCashbookEnabledUsersForClientsRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.GetCashbookEnabledUsersForClientsRequest();
            inValue.AccountID = AccountID;
            Sbr.Core.Client.Windows.ProvisioningService.GetCashbookEnabledUsersForClientsResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).GetCashbookEnabledUsersForClients(inValue);
            return retVal.GetCashbookEnabledUsersForClientsResult;
        }

        public bool IsAffliatePartnerAccount(int OnyxID) {
            return base.Channel.IsAffliatePartnerAccount(OnyxID);
        }

        public int GetCustomerType(int OnyxID) {
            return base.Channel.GetCustomerType(OnyxID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.GetPelvetroOnlineProductsForCustomerIDAndRoleIDResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.GetPelvetroOnlineProductsForCustomerIDAndRoleID(Sbr.Core.Client.Windows.ProvisioningService.GetPelvetroOnlineProductsForCustomerIDAndRoleIDRequest request) {
            return base.Channel.GetPelvetroOnlineProductsForCustomerIDAndRoleID(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiProduct[] GetPelvetroOnlineProductsForCustomerIDAndRoleID(int OnyxID, string Country, int RoleID, System.Nullable<bool> PurchaseStatus, System.Nullable<bool> RenewalStatus, System.Nullable<bool> ManageUser) {
            Sbr.Core.Client.Windows.ProvisioningService.GetPelvetroOnlineProductsForCustomerIDAndRoleIDRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.GetPelvetroOnlineProductsForCustomerIDAndRoleIDRequest();
            inValue.OnyxID = OnyxID;
            inValue.Country = Country;
            inValue.RoleID = RoleID;
            inValue.PurchaseStatus = PurchaseStatus;
            inValue.RenewalStatus = RenewalStatus;
            inValue.ManageUser = ManageUser;
            Sbr.Core.Client.Windows.ProvisioningService.GetPelvetroOnlineProductsForCustomerIDAndRoleIDResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).GetPelvetroOnlineProductsForCustomerIDAndRoleID(inValue);
            return retVal.GetPelvetroOnlineProductsForCustomerIDAndRoleIDResult;
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIOnyxOrder[] GetOnyxOrders(int CustomerID) {
            return base.Channel.GetOnyxOrders(CustomerID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.PelvetroOneDashBoardResponse GetPelvetroOneDashBoard(Sbr.Core.Client.Windows.ProvisioningService.PelvetroOneDashBoardRequest Request) {
            return base.Channel.GetPelvetroOneDashBoard(Request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.PelvetroOneUserIDResponse GetUserIDByUserName(Sbr.Core.Client.Windows.ProvisioningService.PelvetroOneUserIDRequest Request) {
            return base.Channel.GetUserIDByUserName(Request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.PelvetroOneUserIDResponse GetLoginUserIDByUserName(Sbr.Core.Client.Windows.ProvisioningService.PelvetroOneUserIDRequest Request) {
            return base.Channel.GetLoginUserIDByUserName(Request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.ResetPelvetroUserPasswordResponse ResetPelvetroUserPassword(Sbr.Core.Client.Windows.ProvisioningService.ResetPelvetroUserPasswordRequest Request) {
            return base.Channel.ResetPelvetroUserPassword(Request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.GetServicesVersionResponse GetServicesVersion(Sbr.Core.Client.Windows.ProvisioningService.GetServicesVersionRequest request) {
            return base.Channel.GetServicesVersion(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.PelvetroOneLogOnResponse PelvetroOneLogon(Sbr.Core.Client.Windows.ProvisioningService.PelvetroOneLogOnRequest request) {
            return base.Channel.PelvetroOneLogon(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.BookAndProductsResponse GetBookAndProductsByAccount(Sbr.Core.Client.Windows.ProvisioningService.BookAndProductsRequest Request) {
            return base.Channel.GetBookAndProductsByAccount(Request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBITypes[] GetTypeList() {
            return base.Channel.GetTypeList();
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBITypes[] GetTypeListByCategoryID(int CategoryID) {
            return base.Channel.GetTypeListByCategoryID(CategoryID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.CreateBankDataApplicationResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.CreateBankDataApplication(Sbr.Core.Client.Windows.ProvisioningService.CreateBankDataApplicationRequest request) {
            return base.Channel.CreateBankDataApplication(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateBankDataApplication(int onyxId, int UserId, string BSB, string AccountNumber, string AccountName, int BankId, int AccountTypeId, int BankFeedStatusId, bool DirectBankFeed, System.DateTime FormRecdDate, System.Nullable<int> ImageId, string CreatedBy) {
            Sbr.Core.Client.Windows.ProvisioningService.CreateBankDataApplicationRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.CreateBankDataApplicationRequest();
            inValue.onyxId = onyxId;
            inValue.UserId = UserId;
            inValue.BSB = BSB;
            inValue.AccountNumber = AccountNumber;
            inValue.AccountName = AccountName;
            inValue.BankId = BankId;
            inValue.AccountTypeId = AccountTypeId;
            inValue.BankFeedStatusId = BankFeedStatusId;
            inValue.DirectBankFeed = DirectBankFeed;
            inValue.FormRecdDate = FormRecdDate;
            inValue.ImageId = ImageId;
            inValue.CreatedBy = CreatedBy;
            Sbr.Core.Client.Windows.ProvisioningService.CreateBankDataApplicationResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).CreateBankDataApplication(inValue);
            return retVal.CreateBankDataApplicationResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.UpdateBankDataApplicationResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.UpdateBankDataApplication(Sbr.Core.Client.Windows.ProvisioningService.UpdateBankDataApplicationRequest request) {
            return base.Channel.UpdateBankDataApplication(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output UpdateBankDataApplication(int BankDataApplicationId, int onyxId, int UserId, string BSB, string AccountNumber, string AccountName, int BankId, int AccountTypeId, int BankFeedStatusId, System.DateTime FormRecdDate, System.Nullable<int> ImageId, bool DirectBankFeed, bool IsDeleted, System.DateTime ChangeDate, string ChangedBy, string Notes) {
            Sbr.Core.Client.Windows.ProvisioningService.UpdateBankDataApplicationRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.UpdateBankDataApplicationRequest();
            inValue.BankDataApplicationId = BankDataApplicationId;
            inValue.onyxId = onyxId;
            inValue.UserId = UserId;
            inValue.BSB = BSB;
            inValue.AccountNumber = AccountNumber;
            inValue.AccountName = AccountName;
            inValue.BankId = BankId;
            inValue.AccountTypeId = AccountTypeId;
            inValue.BankFeedStatusId = BankFeedStatusId;
            inValue.FormRecdDate = FormRecdDate;
            inValue.ImageId = ImageId;
            inValue.DirectBankFeed = DirectBankFeed;
            inValue.IsDeleted = IsDeleted;
            inValue.ChangeDate = ChangeDate;
            inValue.ChangedBy = ChangedBy;
            inValue.Notes = Notes;
            Sbr.Core.Client.Windows.ProvisioningService.UpdateBankDataApplicationResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).UpdateBankDataApplication(inValue);
            return retVal.UpdateBankDataApplicationResult;
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output DeleteBankDataApplication(string ChangedBy, int BankDataApplicationId) {
            return base.Channel.DeleteBankDataApplication(ChangedBy, BankDataApplicationId);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIBankDataApplicationNotes[] GetBankDataApplicationNotesByBankDataId(int BankDataId) {
            return base.Channel.GetBankDataApplicationNotesByBankDataId(BankDataId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.InsertImageResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.InsertImage(Sbr.Core.Client.Windows.ProvisioningService.InsertImageRequest request) {
            return base.Channel.InsertImage(request);
        }

        public int InsertImage(int OnyxID, string CreatedBy, byte[] ImageData) {
            Sbr.Core.Client.Windows.ProvisioningService.InsertImageRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.InsertImageRequest();
            inValue.OnyxID = OnyxID;
            inValue.CreatedBy = CreatedBy;
            inValue.ImageData = ImageData;
            Sbr.Core.Client.Windows.ProvisioningService.InsertImageResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).InsertImage(inValue);
            return retVal.InsertImageResult;
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIBankDataApplication[] GetBankDataApplicationByUserId(int userId) {
            return base.Channel.GetBankDataApplicationByUserId(userId);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIBankDataApplication[] GetBankDataApplicationByAccountId(int AccountId) {
            return base.Channel.GetBankDataApplicationByAccountId(AccountId);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIBankDataApplication[] GetBankDataApplicationByAccountId_Fix(int AccountId) {
            return base.Channel.GetBankDataApplicationByAccountId_Fix(AccountId);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIBankDataApplication[] BankDataApplicationSearching(string SQLStr) {
            return base.Channel.BankDataApplicationSearching(SQLStr);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIBankDataApplicationHistory[] GetQBIBankDataApplicationHistory() {
            return base.Channel.GetQBIBankDataApplicationHistory();
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIBankDataApplication[] GetBankDataApplicationListByApplicationId(int applicationId) {
            return base.Channel.GetBankDataApplicationListByApplicationId(applicationId);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIBankDataApplication[] GetBankDataApplicationListByApplicationId_Fix(int applicationId) {
            return base.Channel.GetBankDataApplicationListByApplicationId_Fix(applicationId);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIDataSet.OnlineQbiBankDataApplicationDataTable GetBankDataApplication(int UserId, string BSB, string AccountNumber) {
            return base.Channel.GetBankDataApplication(UserId, BSB, AccountNumber);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateYodlee(int ApplicationId, int ItemAccountId, int YodleeStatusId, System.DateTime CreateDate, string CreatedBy) {
            return base.Channel.CreateYodlee(ApplicationId, ItemAccountId, YodleeStatusId, CreateDate, CreatedBy);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output UpdateYodlee(int YodleeId, int ApplicationId, int ItemAccountId, int YodleeStatusId, System.DateTime ChangeDate, string ChangedBy) {
            return base.Channel.UpdateYodlee(YodleeId, ApplicationId, ItemAccountId, YodleeStatusId, ChangeDate, ChangedBy);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiYodlee[] GetQbiYodlee() {
            return base.Channel.GetQbiYodlee();
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiYodlee[] GetQbiYodleeByApplicationId(int ApplicationId) {
            return base.Channel.GetQbiYodleeByApplicationId(ApplicationId);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiYodlee[] GetQbiYodleeByYodleeId(int YodleeId) {
            return base.Channel.GetQbiYodleeByYodleeId(YodleeId);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiYodlee[] GetQbiYodleeByItemAccountIdAndApplicationId(int ItemAccountId, int ApplicationId) {
            return base.Channel.GetQbiYodleeByItemAccountIdAndApplicationId(ItemAccountId, ApplicationId);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output UpdateYodleeStatus(int ItemAccountId, int YodleeStatusId, string UpdatedBy) {
            return base.Channel.UpdateYodleeStatus(ItemAccountId, YodleeStatusId, UpdatedBy);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output UpdateBankApplicationDataStatus(int BankDataApplicationId, int BankFeedStatusId, string UpdatedBy) {
            return base.Channel.UpdateBankApplicationDataStatus(BankDataApplicationId, BankFeedStatusId, UpdatedBy);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIUser GetUserWithPendingProducts(int OnlineQbiUserID) {
            return base.Channel.GetUserWithPendingProducts(OnlineQbiUserID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIAccount GetAccountDetailsWithoutUsers(int AccountID) {
            return base.Channel.GetAccountDetailsWithoutUsers(AccountID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIUserAccessFolder[] GetFolderSharesForSessionID(int OnlineQbiSessionID) {
            return base.Channel.GetFolderSharesForSessionID(OnlineQbiSessionID);
        }

        public string GetUserIDsForOnlineQbiUserIDs(string OnlineQbiUserIDs) {
            return base.Channel.GetUserIDsForOnlineQbiUserIDs(OnlineQbiUserIDs);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output DisableAndMergeOnyxCustomers(string userID, string OperatorID, int SourceOnyxID, int DistOnyxID) {
            return base.Channel.DisableAndMergeOnyxCustomers(userID, OperatorID, SourceOnyxID, DistOnyxID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBiSession GetLatestSessionDetailsForSessionID(string SessionID) {
            return base.Channel.GetLatestSessionDetailsForSessionID(SessionID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIUser[] GetUsersBySessionID(string SessionID) {
            return base.Channel.GetUsersBySessionID(SessionID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateDBUser_Request(Sbr.Core.Client.Windows.ProvisioningService.QBIAccount objAccount, Sbr.Core.Client.Windows.ProvisioningService.QBIUser objUser, string OperatorID, ref int NewUserID, ref int NewUserProductID) {
            return base.Channel.CreateDBUser_Request(objAccount, objUser, OperatorID, ref NewUserID, ref NewUserProductID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateUser_Request(int OnyxID, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string MobileNumber, string Country, string OperatorID, int LinkedRegistrationID, string ProductNumber) {
            return base.Channel.CreateUser_Request(OnyxID, FirstName, LastName, UserStatusID, UserRoleID, EmailAddress, MobileNumber, Country, OperatorID, LinkedRegistrationID, ProductNumber);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.UpdateSessionDetailsResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.UpdateSessionDetails(Sbr.Core.Client.Windows.ProvisioningService.UpdateSessionDetailsRequest request) {
            return base.Channel.UpdateSessionDetails(request);
        }

        public int UpdateSessionDetails(int OnlineQbiSessionID, string ReferenceID, System.Nullable<int> StepID, System.DateTime StartDate, System.DateTime EndDate, string Status, bool statusID) {
            Sbr.Core.Client.Windows.ProvisioningService.UpdateSessionDetailsRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.UpdateSessionDetailsRequest();
            inValue.OnlineQbiSessionID = OnlineQbiSessionID;
            inValue.ReferenceID = ReferenceID;
            inValue.StepID = StepID;
            inValue.StartDate = StartDate;
            inValue.EndDate = EndDate;
            inValue.Status = Status;
            inValue.statusID = statusID;
            Sbr.Core.Client.Windows.ProvisioningService.UpdateSessionDetailsResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).UpdateSessionDetails(inValue);
            return retVal.UpdateSessionDetailsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.UpdateSessionResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.UpdateSession(Sbr.Core.Client.Windows.ProvisioningService.UpdateSessionRequest request) {
            return base.Channel.UpdateSession(request);
        }

        public int UpdateSession(System.Nullable<int> OnlineQbiSessionID, string SessionID, System.Nullable<int> OnlineQbiUserID, int RequestType, int StatusID) {
            Sbr.Core.Client.Windows.ProvisioningService.UpdateSessionRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.UpdateSessionRequest();
            inValue.OnlineQbiSessionID = OnlineQbiSessionID;
            inValue.SessionID = SessionID;
            inValue.OnlineQbiUserID = OnlineQbiUserID;
            inValue.RequestType = RequestType;
            inValue.StatusID = StatusID;
            Sbr.Core.Client.Windows.ProvisioningService.UpdateSessionResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).UpdateSession(inValue);
            return retVal.UpdateSessionResult;
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output InsertUserAccessFolderShares(string SharedFileList, string UserList, int AccountID, string SessionID, int RequestType, int UpdateOnlineQbiUserID, string CreatedBy) {
            return base.Channel.InsertUserAccessFolderShares(SharedFileList, UserList, AccountID, SessionID, RequestType, UpdateOnlineQbiUserID, CreatedBy);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIUserAccessFolder[] GetLatestFolderSharesStatusForSessionID(string SessionID) {
            return base.Channel.GetLatestFolderSharesStatusForSessionID(SessionID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBiSession[] GetSessionsForQbiUserIDAndCreateDate(int OnlineQbiUserID, System.DateTime CreateDate) {
            return base.Channel.GetSessionsForQbiUserIDAndCreateDate(OnlineQbiUserID, CreateDate);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBiSession[] GetSessionsForAccountIDAndCreateDate(int AccountID, System.DateTime CreateDate) {
            return base.Channel.GetSessionsForAccountIDAndCreateDate(AccountID, CreateDate);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output LogAddUserToServiceRequest(int OnlineQbiUserID, string ProductNumber, string InsertedBy) {
            return base.Channel.LogAddUserToServiceRequest(OnlineQbiUserID, ProductNumber, InsertedBy);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIUser GetUserByUserProductID(int OnlineQbiUserProductID) {
            return base.Channel.GetUserByUserProductID(OnlineQbiUserProductID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.ValidSMSAccessResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.ValidSMSAccess(Sbr.Core.Client.Windows.ProvisioningService.ValidSMSAccessRequest request) {
            return base.Channel.ValidSMSAccess(request);
        }

        public bool ValidSMSAccess(System.Nullable<int> OnyxID) {
            Sbr.Core.Client.Windows.ProvisioningService.ValidSMSAccessRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.ValidSMSAccessRequest();
            inValue.OnyxID = OnyxID;
            Sbr.Core.Client.Windows.ProvisioningService.ValidSMSAccessResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).ValidSMSAccess(inValue);
            return retVal.ValidSMSAccessResult;
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiProduct[] GetProductsByClassID(int CustomerID, int ClassID) {
            return base.Channel.GetProductsByClassID(CustomerID, ClassID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBISMSCredits GetSMSCreditsForAccountID(int AccountID) {
            return base.Channel.GetSMSCreditsForAccountID(AccountID);
        }

        public bool isExistingSMSAccount(int AccountID, string ProductNumber) {
            return base.Channel.isExistingSMSAccount(AccountID, ProductNumber);
        }

        public string[] GetActivePosSqlInstances() {
            return base.Channel.GetActivePosSqlInstances();
        }

        public string[] GetPosSqlInstanceByOnyxID(int onyxId) {
            return base.Channel.GetPosSqlInstanceByOnyxID(onyxId);
        }

        public string GetPOSFolderUNCPath(int AccountID) {
            return base.Channel.GetPOSFolderUNCPath(AccountID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiProduct[] GetBundleProductsByProductNumber(string ProductNumber) {
            return base.Channel.GetBundleProductsByProductNumber(ProductNumber);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiProduct[] GetProductByClassID(string Country, int ClassID) {
            return base.Channel.GetProductByClassID(Country, ClassID);
        }

        public bool AddPOSTerminal(int AccountId, string TerminalName, string CreatedBy) {
            return base.Channel.AddPOSTerminal(AccountId, TerminalName, CreatedBy);
        }

        public bool DeletePOSTerminal(int TerminalId, string OperatorID) {
            return base.Channel.DeletePOSTerminal(TerminalId, OperatorID);
        }

        public bool UpdatePOSTerminal(Sbr.Core.Client.Windows.ProvisioningService.QBITerminal terminal, string OperatorID) {
            return base.Channel.UpdatePOSTerminal(terminal, OperatorID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIServer GetFirstServer(int ServerType, string Country) {
            return base.Channel.GetFirstServer(ServerType, Country);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIServer GetFirstServerByIsV2(int ServerType, string Country, bool isV2) {
            return base.Channel.GetFirstServerByIsV2(ServerType, Country, isV2);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBiSession GetLatestSessionBySessionID_RequestType(string SessionID, int RequestType) {
            return base.Channel.GetLatestSessionBySessionID_RequestType(SessionID, RequestType);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBITerminal[] GetTerminalsByOnyxID(int OnyxId) {
            return base.Channel.GetTerminalsByOnyxID(OnyxId);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBITerminal GetTerminalByID(int terminalId) {
            return base.Channel.GetTerminalByID(terminalId);
        }

        public bool HasSMSProduct(int AccountID) {
            return base.Channel.HasSMSProduct(AccountID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiProduct[] GetProductsByAccountID(int AccountID) {
            return base.Channel.GetProductsByAccountID(AccountID);
        }

        public bool HasPOSProduct(int AccountID) {
            return base.Channel.HasPOSProduct(AccountID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output EnableUserProductAccess(string UserId) {
            return base.Channel.EnableUserProductAccess(UserId);
        }

        public bool IsUserInactive(string UserId) {
            return base.Channel.IsUserInactive(UserId);
        }

        public void UpdateUserADStatus(string UserId, bool Activate_Deactivate_Flag, string GroupList) {
            base.Channel.UpdateUserADStatus(UserId, Activate_Deactivate_Flag, GroupList);
        }

        public System.Data.DataTable GetQuotaByFolderName(string FolderName) {
            return base.Channel.GetQuotaByFolderName(FolderName);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.CompanyFile[] GetBackupLog(string UserID, string Country) {
            return base.Channel.GetBackupLog(UserID, Country);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output InsertAccountProduct(int AccountID, string ProductNumber, string Note, string InsertBy) {
            return base.Channel.InsertAccountProduct(AccountID, ProductNumber, Note, InsertBy);
        }

        public bool InsertProductDowngrade(string ProductIDs, string OperatorID) {
            return base.Channel.InsertProductDowngrade(ProductIDs, OperatorID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIADReplication GetADReplicationStatus() {
            return base.Channel.GetADReplicationStatus();
        }

        public bool StartADReplication() {
            return base.Channel.StartADReplication();
        }

        public bool EndADReplication() {
            return base.Channel.EndADReplication();
        }

        public bool AddADReplicationRequest() {
            return base.Channel.AddADReplicationRequest();
        }

        public int AuthenticateRABankData(string UserID, string Password) {
            return base.Channel.AuthenticateRABankData(UserID, Password);
        }

        public int IsValidIKCForBankData(string IKC) {
            return base.Channel.IsValidIKCForBankData(IKC);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output AuthenticateRABankDataLogin(string Username, string Password) {
            return base.Channel.AuthenticateRABankDataLogin(Username, Password);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateUserForBankData(Sbr.Core.Client.Windows.ProvisioningService.QBIAccount qAccount, string UserName, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string MobileNumber, string Password, string OperatorID) {
            return base.Channel.CreateUserForBankData(qAccount, UserName, FirstName, LastName, UserStatusID, UserRoleID, EmailAddress, MobileNumber, Password, OperatorID);
        }

        public bool InsertTransactionLimit(int AccountID, int TransationLimit, System.DateTime ExpiryDate) {
            return base.Channel.InsertTransactionLimit(AccountID, TransationLimit, ExpiryDate);
        }

        public bool IsBankDataProductExist(int AccountID) {
            return base.Channel.IsBankDataProductExist(AccountID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIAccountProduct[] GetBankDataAccountProducts(int AccountID) {
            return base.Channel.GetBankDataAccountProducts(AccountID);
        }

        public bool InsertBankDataProductDowngrade(int OnlineQbiAccountProductID, string NewProductCode, string OperatorID) {
            return base.Channel.InsertBankDataProductDowngrade(OnlineQbiAccountProductID, NewProductCode, OperatorID);
        }

        public bool DeleteAccountProducts(string OnlineQBIAccountProductIDs) {
            return base.Channel.DeleteAccountProducts(OnlineQBIAccountProductIDs);
        }

        public bool UpdateTransactionLimit(int AccountID, int TransactionLimit) {
            return base.Channel.UpdateTransactionLimit(AccountID, TransactionLimit);
        }

        public bool RemoveProductDowngrade(string OnlineQBIAccountProductIDs, string OperatorID) {
            return base.Channel.RemoveProductDowngrade(OnlineQBIAccountProductIDs, OperatorID);
        }

        public bool InsertV2Account(int AccountID) {
            return base.Channel.InsertV2Account(AccountID);
        }

        public int GetV2Account(int AccountID) {
            return base.Channel.GetV2Account(AccountID);
        }

        public int GetV2AccountByUserID(string UserID) {
            return base.Channel.GetV2AccountByUserID(UserID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.RknOnlineMessage[] GetRknOnlineProdMessageList(string Country) {
            return base.Channel.GetRknOnlineProdMessageList(Country);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.RknOnlineMessage[] GetRknOnlineMessageListByProduct(string Country, string ProductName) {
            return base.Channel.GetRknOnlineMessageListByProduct(Country, ProductName);
        }

        public bool UpdatePelvetroOneUserMapping(int UserMappingID, int OnlineQBIUserID, string CreatedBy) {
            return base.Channel.UpdatePelvetroOneUserMapping(UserMappingID, OnlineQBIUserID, CreatedBy);
        }

        public int GetPelvetroOneUserMappingByUserID(int OnlineQBIUserID) {
            return base.Channel.GetPelvetroOneUserMappingByUserID(OnlineQBIUserID);
        }

        public bool DeleteBankFeeds(string OnlineqbiBankDataApplicationIDs, string OperatorID) {
            return base.Channel.DeleteBankFeeds(OnlineqbiBankDataApplicationIDs, OperatorID);
        }

        public bool HasPelvetroOneBankData(int AccountID) {
            return base.Channel.HasPelvetroOneBankData(AccountID);
        }

        public bool HasMonthlyProduct(int AccountID) {
            return base.Channel.HasMonthlyProduct(AccountID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.GetQBIUserByUserIDResponse GetQBIUserByUserID(Sbr.Core.Client.Windows.ProvisioningService.GetQBIUserByUserIDRequest request) {
            return base.Channel.GetQBIUserByUserID(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.GetQBIUserProductInformationResponse GetQBIUserProductInformation(Sbr.Core.Client.Windows.ProvisioningService.GetQBIUserProductInformationRequest request) {
            return base.Channel.GetQBIUserProductInformation(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.SaveDiskQuotaMapResponse SaveDiskQuotaMap(Sbr.Core.Client.Windows.ProvisioningService.SaveDiskQuotaMapRequest request) {
            return base.Channel.SaveDiskQuotaMap(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.GetUserQuotaInformationResponse GetUserQuotaInformation(Sbr.Core.Client.Windows.ProvisioningService.GetUserQuotaInformationRequest request) {
            return base.Channel.GetUserQuotaInformation(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.GetDiskQuotaServersResponse GetDiskQuotaServers(Sbr.Core.Client.Windows.ProvisioningService.GetDiskQuotaServersRequest request) {
            return base.Channel.GetDiskQuotaServers(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.LogOnResponse Logon(Sbr.Core.Client.Windows.ProvisioningService.LogOnRequest request) {
            return base.Channel.Logon(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.GetBackupLogResponse GetBackupLogs(Sbr.Core.Client.Windows.ProvisioningService.GetBackupLogRequest request) {
            return base.Channel.GetBackupLogs(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.PelvetroCashbookSubscriptionResponse PelvetroCashbookSubscription(Sbr.Core.Client.Windows.ProvisioningService.PelvetroCashbookSubscriptionRequest request) {
            return base.Channel.PelvetroCashbookSubscription(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.GetRAHDashboardUserInformationResponse GetRAHDashboardUserInformation(Sbr.Core.Client.Windows.ProvisioningService.GetRAHDashboardUserInformationRequest request) {
            return base.Channel.GetRAHDashboardUserInformation(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.GetStorageDowngradeListResponse GetStorageDowngradeListInformation(Sbr.Core.Client.Windows.ProvisioningService.GetStorageDowngradeLisRequest request) {
            return base.Channel.GetStorageDowngradeListInformation(request);
        }

        public string _serviceDetails() {
            return base.Channel._serviceDetails();
        }

        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }

        public System.Data.DataSet GetGroups() {
            return base.Channel.GetGroups();
        }

        public System.Data.DataSet SearchGroup(string SearchString) {
            return base.Channel.SearchGroup(SearchString);
        }

        public bool UserExists(string country, string userName) {
            return base.Channel.UserExists(country, userName);
        }

        public System.Data.DataSet SearchADUser(string country, string SearchValue, int SearchOption) {
            return base.Channel.SearchADUser(country, SearchValue, SearchOption);
        }
        
        public System.Data.DataSet SearchADUserByIsV2(string country, string SearchValue, int SearchOption) {
            return base.Channel.SearchADUserByIsV2(country, SearchValue, SearchOption);
        }
        
        public System.Data.DataSet SearchUsersByName(string UserName, string Country, bool isExact) {
            return base.Channel.SearchUsersByName(UserName, Country, isExact);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output EnableUser(string userID, string OperatorID) {
            return base.Channel.EnableUser(userID, OperatorID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output DisableUser(string userID, string OperatorID) {
            return base.Channel.DisableUser(userID, OperatorID);
        }

        public bool UnlockAccount(string userID) {
            return base.Channel.UnlockAccount(userID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateAccount(int OnyxID, int AccountType, int AccountStatus, string Country, string OperatorID) {
            return base.Channel.CreateAccount(OnyxID, AccountType, AccountStatus, Country, OperatorID);
        }
        public Sbr.Core.Client.Windows.ProvisioningService.Output UpdateAccount(Sbr.Core.Client.Windows.ProvisioningService.QBIAccount qAccount, string OperatorID) {
            return base.Channel.UpdateAccount(qAccount, OperatorID);
        }
        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateDBUser(int OnyxID, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string Country, string OperatorID, ref int NewUserID) {
            return base.Channel.CreateDBUser(OnyxID, FirstName, LastName, UserStatusID, UserRoleID, EmailAddress, Country, OperatorID, ref NewUserID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateADUser(string UserID, string OperatorID) {
            return base.Channel.CreateADUser(UserID, OperatorID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateADUserByIsV2(string UserID, bool isV2, string OperatorID) {
            return base.Channel.CreateADUserByIsV2(UserID, isV2, OperatorID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateUser(int OnyxID, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string MobileNumber, string Country, string OperatorID, ref int NewUserID, int LinkedRegistrationID, string ProductNumber) {
            return base.Channel.CreateUser(OnyxID, FirstName, LastName, UserStatusID, UserRoleID, EmailAddress, MobileNumber, Country, OperatorID, ref NewUserID, LinkedRegistrationID, ProductNumber);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateUserByIsV2(int OnyxID, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string MobileNumber, string Country, string OperatorID, ref int NewUserID, int LinkedRegistrationID, string ProductNumber, bool isV2) {
            return base.Channel.CreateUserByIsV2(OnyxID, FirstName, LastName, UserStatusID, UserRoleID, EmailAddress, MobileNumber, Country, OperatorID, ref NewUserID, LinkedRegistrationID, ProductNumber, isV2);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.TrialUser1 Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.CreateUser1(Sbr.Core.Client.Windows.ProvisioningService.TrialUser request) {
            return base.Channel.CreateUser1(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateUser1(int OnyxID, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string MobileNumber, string Country, string OperatorID, ref int NewUserID, int LinkedRegistrationID, string ProductNumber, int ExpiryInMonths) {
            Sbr.Core.Client.Windows.ProvisioningService.TrialUser inValue = new Sbr.Core.Client.Windows.ProvisioningService.TrialUser();
            inValue.OnyxID = OnyxID;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.UserStatusID = UserStatusID;
            inValue.UserRoleID = UserRoleID;
            inValue.EmailAddress = EmailAddress;
            inValue.MobileNumber = MobileNumber;
            inValue.Country = Country;
            inValue.OperatorID = OperatorID;
            inValue.NewUserID = NewUserID;
            inValue.LinkedRegistrationID = LinkedRegistrationID;
            inValue.ProductNumber = ProductNumber;
            inValue.ExpiryInMonths = ExpiryInMonths;
            Sbr.Core.Client.Windows.ProvisioningService.TrialUser1 retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).CreateUser1(inValue);
            NewUserID = retVal.NewUserID;
            return retVal.TrialUserResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.TrialUserIsV21 Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.CreateUser2(Sbr.Core.Client.Windows.ProvisioningService.TrialUserIsV2 request) {
            return base.Channel.CreateUser2(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateUser2(int OnyxID, string FirstName, string LastName, int UserStatusID, int UserRoleID, string EmailAddress, string MobileNumber, string Country, string OperatorID, ref int NewUserID, int LinkedRegistrationID, string ProductNumber, int ExpiryInMonths, bool isV2) {
            Sbr.Core.Client.Windows.ProvisioningService.TrialUserIsV2 inValue = new Sbr.Core.Client.Windows.ProvisioningService.TrialUserIsV2();
            inValue.OnyxID = OnyxID;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.UserStatusID = UserStatusID;
            inValue.UserRoleID = UserRoleID;
            inValue.EmailAddress = EmailAddress;
            inValue.MobileNumber = MobileNumber;
            inValue.Country = Country;
            inValue.OperatorID = OperatorID;
            inValue.NewUserID = NewUserID;
            inValue.LinkedRegistrationID = LinkedRegistrationID;
            inValue.ProductNumber = ProductNumber;
            inValue.ExpiryInMonths = ExpiryInMonths;
            inValue.isV2 = isV2;
            Sbr.Core.Client.Windows.ProvisioningService.TrialUserIsV21 retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).CreateUser2(inValue);
            NewUserID = retVal.NewUserID;
            return retVal.TrialUserIsV2Result;
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output ChangeUserDetails(string UserID, string FirstName, string LastName, string EmailAddress, string OperatorID) {
            return base.Channel.ChangeUserDetails(UserID, FirstName, LastName, EmailAddress, OperatorID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsExResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.ChangeUserDetailsEx(Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsExRequest request) {
            return base.Channel.ChangeUserDetailsEx(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output ChangeUserDetailsEx(string UserID, string FirstName, string LastName, string EmailAddress, string MobileNumber, int RoleId, string OperatorID, string ProductNumber, System.Nullable<System.DateTime> ExpiryDate) {
            Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsExRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsExRequest();
            inValue.UserID = UserID;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.EmailAddress = EmailAddress;
            inValue.MobileNumber = MobileNumber;
            inValue.RoleId = RoleId;
            inValue.OperatorID = OperatorID;
            inValue.ProductNumber = ProductNumber;
            inValue.ExpiryDate = ExpiryDate;
            Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsExResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).ChangeUserDetailsEx(inValue);
            return retVal.ChangeUserDetailsExResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsExV2Response Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.ChangeUserDetailsExV2(Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsExV2Request request) {
            return base.Channel.ChangeUserDetailsExV2(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output ChangeUserDetailsExV2(string UserID, string FirstName, string LastName, string EmailAddress, string MobileNumber, int RoleId, string OperatorID, string ProductNumber, System.Nullable<System.DateTime> ExpiryDate, string Country) {
            Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsExV2Request inValue = new Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsExV2Request();
            inValue.UserID = UserID;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.EmailAddress = EmailAddress;
            inValue.MobileNumber = MobileNumber;
            inValue.RoleId = RoleId;
            inValue.OperatorID = OperatorID;
            inValue.ProductNumber = ProductNumber;
            inValue.ExpiryDate = ExpiryDate;
            inValue.Country = Country;
            Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsExV2Response retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).ChangeUserDetailsExV2(inValue);
            return retVal.ChangeUserDetailsExV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsCCResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.ChangeUserDetailsCC(Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsCCRequest request) {
            return base.Channel.ChangeUserDetailsCC(request);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output ChangeUserDetailsCC(string UserID, string FirstName, string LastName, string EmailAddress, string MobileNumber, int RoleId, string OperatorID, string ProductNumber, System.Nullable<System.DateTime> ExpiryDate, int ProductID) {
            Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsCCRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsCCRequest();
            inValue.UserID = UserID;
            inValue.FirstName = FirstName;
            inValue.LastName = LastName;
            inValue.EmailAddress = EmailAddress;
            inValue.MobileNumber = MobileNumber;
            inValue.RoleId = RoleId;
            inValue.OperatorID = OperatorID;
            inValue.ProductNumber = ProductNumber;
            inValue.ExpiryDate = ExpiryDate;
            inValue.ProductID = ProductID;
            Sbr.Core.Client.Windows.ProvisioningService.ChangeUserDetailsCCResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).ChangeUserDetailsCC(inValue);
            return retVal.ChangeUserDetailsCCResult;
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateDefaultCompanyShare(int OnyxID, string allowedUsers, string OperatorID) {
            return base.Channel.CreateDefaultCompanyShare(OnyxID, allowedUsers, OperatorID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateDefaultCompanyShareByIsV2(int OnyxID, string allowedUsers, bool isV2, string OperatorID) {
            return base.Channel.CreateDefaultCompanyShareByIsV2(OnyxID, allowedUsers, isV2, OperatorID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateCompanyShare(int OnyxID, string CompanyFile, string UserName, string allowedUsers, string OperatorID) {
            return base.Channel.CreateCompanyShare(OnyxID, CompanyFile, UserName, allowedUsers, OperatorID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CreateCompanyShareByIsV2(int OnyxID, string CompanyFile, string UserName, string allowedUsers, bool isV2, string OperatorID) {
            return base.Channel.CreateCompanyShareByIsV2(OnyxID, CompanyFile, UserName, allowedUsers, isV2, OperatorID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output GetUser(string UserName, string Country) {
            return base.Channel.GetUser(UserName, Country);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output CheckOnyxId(int OnyxID) {
            return base.Channel.CheckOnyxId(OnyxID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBIAccount GetOnyxDetails(int OnyxID) {
            return base.Channel.GetOnyxDetails(OnyxID);
        }
        
        public System.Data.DataSet ReferenceType(int CategoryID) {
            return base.Channel.ReferenceType(CategoryID);
        }
        
        public System.Data.DataSet GetUserList(int OnyxID) {
            return base.Channel.GetUserList(OnyxID);
        }
        
        public object[] GetUsersForAccountID(int AccountID) {
            return base.Channel.GetUsersForAccountID(AccountID);
        }
        
        public bool DBUserExists(string UserID) {
            return base.Channel.DBUserExists(UserID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBIUserEx GetUserDetails(string UserID) {
            return base.Channel.GetUserDetails(UserID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBIUserEx GetUserDetailsWithoutProducts(string UserID) {
            return base.Channel.GetUserDetailsWithoutProducts(UserID);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.GetUserDetailsByOnyxID1 Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.GetUserDetails1(Sbr.Core.Client.Windows.ProvisioningService.GetUserDetailsByOnyxID request) {
            return base.Channel.GetUserDetails1(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIUserEx GetUserDetails1(int OnyxID) {
            Sbr.Core.Client.Windows.ProvisioningService.GetUserDetailsByOnyxID inValue = new Sbr.Core.Client.Windows.ProvisioningService.GetUserDetailsByOnyxID();
            inValue.OnyxID = OnyxID;
            Sbr.Core.Client.Windows.ProvisioningService.GetUserDetailsByOnyxID1 retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).GetUserDetails1(inValue);
            return retVal.GetUserDetailsByOnyxIDResult;
        }

        public System.Data.DataTable GetUserGroups(string UserID) {
            return base.Channel.GetUserGroups(UserID);
        }
        
        public bool IsMemberOfV2GroupByUserID(string UserID, string Country) {
            return base.Channel.IsMemberOfV2GroupByUserID(UserID, Country);
        }

        public string[] FileList(string UserName, string Country) {
            return base.Channel.FileList(UserName, Country);
        }

        public string[] FileListByUserID(string UserID) {
            return base.Channel.FileListByUserID(UserID);
        }

        public System.Data.DataTable FileInfoListByUserID(string UserID) {
            return base.Channel.FileInfoListByUserID(UserID);
        }
        
        public string[] SharedFileList(string GroupName) {
            return base.Channel.SharedFileList(GroupName);
        }
        
        public string[] SharedFileListByGroupPath(string GroupPath) {
            return base.Channel.SharedFileListByGroupPath(GroupPath);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBIAccount GetAccountDetails(int OnyxID) {
            return base.Channel.GetAccountDetails(OnyxID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBIAccount GetAccountDetailsWithRequest(int OnyxID, bool IsIncludeUsers, bool IsIncludeUserProducts) {
            return base.Channel.GetAccountDetailsWithRequest(OnyxID, IsIncludeUsers, IsIncludeUserProducts);
        }
        
        public bool CheckOnlineQbiAccount(int OnyxID) {
            return base.Channel.CheckOnlineQbiAccount(OnyxID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output GrantUserShareAccess(string UserID, int OnyxID, string OperatorID, string GroupPath) {
            return base.Channel.GrantUserShareAccess(UserID, OnyxID, OperatorID, GroupPath);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output RemoveShareAccess(string UserID, string GroupPath, string OperatorID) {
            return base.Channel.RemoveShareAccess(UserID, GroupPath, OperatorID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output ChangePassword(string UserID, string EmailAddress, string Password) {
            return base.Channel.ChangePassword(UserID, EmailAddress, Password);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output ResetPassword(string UserID, string EmailAddress) {
            return base.Channel.ResetPassword(UserID, EmailAddress);
        }
        
        public System.Data.DataSet TSSessions(string Server) {
            return base.Channel.TSSessions(Server);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output LogOffTSSession(int SessionID, string Server) {
            return base.Channel.LogOffTSSession(SessionID, Server);
        }
        
        public System.Data.DataSet GetGroupMembers(string GroupName) {
            return base.Channel.GetGroupMembers(GroupName);
        }
        
        public System.Data.DataSet GetGroupMembersByGroupPath(string GroupPath) {
            return base.Channel.GetGroupMembersByGroupPath(GroupPath);
        }
        
        public string[] GetLogFiles(string UserID) {
            return base.Channel.GetLogFiles(UserID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output ChangeFileServer(int AccountID, string eFileServer, string nFileServer, int SleepTime) {
            return base.Channel.ChangeFileServer(AccountID, eFileServer, nFileServer, SleepTime);
        }
        
        public string GetCurrentFileServer(int AccountID) {
            return base.Channel.GetCurrentFileServer(AccountID);
        }
        
        public string GetShortcutTarget(string shortcut) {
            return base.Channel.GetShortcutTarget(shortcut);
        }
        
        public bool ValidateLogin(int OnyxID, int PIN) {
            return base.Channel.ValidateLogin(OnyxID, PIN);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QbiProduct GetProduct(string ProductNumber, int OnyxID, int OrderType, string PromoCode) {
            return base.Channel.GetProduct(ProductNumber, OnyxID, OrderType, PromoCode);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.GetProductByID1 Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.GetProduct1(Sbr.Core.Client.Windows.ProvisioningService.GetProductByID request) {
            return base.Channel.GetProduct1(request);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QbiProduct GetProduct1(string ProductNumber) {
            Sbr.Core.Client.Windows.ProvisioningService.GetProductByID inValue = new Sbr.Core.Client.Windows.ProvisioningService.GetProductByID();
            inValue.ProductNumber = ProductNumber;
            Sbr.Core.Client.Windows.ProvisioningService.GetProductByID1 retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).GetProduct1(inValue);
            return retVal.GetProductByIDResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.GetProductWithRenewalMode1 Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.GetProduct2(Sbr.Core.Client.Windows.ProvisioningService.GetProductWithRenewalMode request) {
            return base.Channel.GetProduct2(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiProduct GetProduct2(string ProductNumber, bool showRenewal) {
            Sbr.Core.Client.Windows.ProvisioningService.GetProductWithRenewalMode inValue = new Sbr.Core.Client.Windows.ProvisioningService.GetProductWithRenewalMode();
            inValue.ProductNumber = ProductNumber;
            inValue.showRenewal = showRenewal;
            Sbr.Core.Client.Windows.ProvisioningService.GetProductWithRenewalMode1 retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).GetProduct2(inValue);
            return retVal.GetProductWithRenewalModeResult;
        }

        public string[] GetTerminalServers() {
            return base.Channel.GetTerminalServers();
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIServer[] GetTerminalServersByCountry(string Country) {
            return base.Channel.GetTerminalServersByCountry(Country);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBIServer[] GetTerminalServersByCountryAndIsV2(string Country, bool isV2) {
            return base.Channel.GetTerminalServersByCountryAndIsV2(Country, isV2);
        }

        public string[] GetDatabaseServers() {
            return base.Channel.GetDatabaseServers();
        }

        public int SaveOrder(Sbr.Core.Client.Windows.ProvisioningService.QBIOrder Order, string OperatorID) {
            return base.Channel.SaveOrder(Order, OperatorID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBIServer GetServer(string ServerName) {
            return base.Channel.GetServer(ServerName);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.SavePendingQBiUserResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.SavePendingQBiUser(Sbr.Core.Client.Windows.ProvisioningService.SavePendingQBiUserRequest request) {
            return base.Channel.SavePendingQBiUser(request);
        }

        public int SavePendingQBiUser(int RegoTypeID, System.Nullable<int> OrderId, string IKC, Sbr.Core.Client.Windows.ProvisioningService.QBIUserEx qUser, string OperatorID) {
            Sbr.Core.Client.Windows.ProvisioningService.SavePendingQBiUserRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.SavePendingQBiUserRequest();
            inValue.RegoTypeID = RegoTypeID;
            inValue.OrderId = OrderId;
            inValue.IKC = IKC;
            inValue.qUser = qUser;
            inValue.OperatorID = OperatorID;
            Sbr.Core.Client.Windows.ProvisioningService.SavePendingQBiUserResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).SavePendingQBiUser(inValue);
            return retVal.SavePendingQBiUserResult;
        }
        
        public bool IsQBiUserEmailExists(string EmailAddress) {
            return base.Channel.IsQBiUserEmailExists(EmailAddress);
        }
        
        public bool SaveCustomer(Sbr.Core.Client.Windows.ProvisioningService.QBIAccount qAccount) {
            return base.Channel.SaveCustomer(qAccount);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output AuthenticateUser(string UserID, string Password) {
            return base.Channel.AuthenticateUser(UserID, Password);
        }
        
        public bool IsUserExpired(string UserID) {
            return base.Channel.IsUserExpired(UserID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBIOrder[] GetOrders(int AccountID) {
            return base.Channel.GetOrders(AccountID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBIOrder GetOrder(int PaymentID) {
            return base.Channel.GetOrder(PaymentID);
        }
        
        public bool DeletePaymentUser(int PaymentUserID, string OperatorID) {
            return base.Channel.DeletePaymentUser(PaymentUserID, OperatorID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output IsValidIKC(string IKC) {
            return base.Channel.IsValidIKC(IKC);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output AllocateIKC(Sbr.Core.Client.Windows.ProvisioningService.QBIActivation IKCActivation) {
            return base.Channel.AllocateIKC(IKCActivation);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output DeletePrintFile(string userID) {
            return base.Channel.DeletePrintFile(userID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBiPPAccount GetOnlineAccountsForPPID(int PPID) {
            return base.Channel.GetOnlineAccountsForPPID(PPID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBiPPAccount GetOnlineAccountsForPPIDWithoutUsers(int PPID) {
            return base.Channel.GetOnlineAccountsForPPIDWithoutUsers(PPID);
        }
        
        public bool IsPPAccount(int OnyxID) {
            return base.Channel.IsPPAccount(OnyxID);
        }
        
        public bool IsAccreditedPartner(int OnyxID) {
            return base.Channel.IsAccreditedPartner(OnyxID);
        }
        
        public int CreateNewOnyxCustomer(Sbr.Core.Client.Windows.ProvisioningService.QBIAccount Customer) {
            return base.Channel.CreateNewOnyxCustomer(Customer);
        }
        
        public string GetReferralPPID(int CustomerID) {
            return base.Channel.GetReferralPPID(CustomerID);
        }
        
        public object[] GetOwners(int AccountID) {
            return base.Channel.GetOwners(AccountID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBIUserEx GetOwner(int AccountID) {
            return base.Channel.GetOwner(AccountID);
        }
        
        public object[] GetUsersDueForRenewalByAccountID(int AccountID, System.DateTime StartDate, System.DateTime EndDate, int Status) {
            return base.Channel.GetUsersDueForRenewalByAccountID(AccountID, StartDate, EndDate, Status);
        }
        
        public object[] GetUsersByOrderID(int OrderID) {
            return base.Channel.GetUsersByOrderID(OrderID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBICCDetail GetCCDetailsForAccountID(int AccountID) {
            return base.Channel.GetCCDetailsForAccountID(AccountID);
        }
        
        public bool SaveCCDetails(Sbr.Core.Client.Windows.ProvisioningService.QBICCDetail qCCDetail) {
            return base.Channel.SaveCCDetails(qCCDetail);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output ProcessPayment(int CustomerID, Sbr.Core.Client.Windows.ProvisioningService.ProductCart[] Products, Sbr.Core.Client.Windows.ProvisioningService.PaymentDetail PaymentDetail, int ClientID) {
            return base.Channel.ProcessPayment(CustomerID, Products, PaymentDetail, ClientID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output ProcessPaymentRenewal(int CustomerID, Sbr.Core.Client.Windows.ProvisioningService.ProductCart[] Products, Sbr.Core.Client.Windows.ProvisioningService.PaymentDetail PaymentDetail, int ClientID) {
            return base.Channel.ProcessPaymentRenewal(CustomerID, Products, PaymentDetail, ClientID);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output ProcessPaymentWithInsertBy(int CustomerID, Sbr.Core.Client.Windows.ProvisioningService.ProductCart[] Products, Sbr.Core.Client.Windows.ProvisioningService.PaymentDetail PaymentDetail, int ClientID, string InsertBy) {
            return base.Channel.ProcessPaymentWithInsertBy(CustomerID, Products, PaymentDetail, ClientID, InsertBy);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output ProcessPaymentWithOrderType(int CustomerID, Sbr.Core.Client.Windows.ProvisioningService.ProductCart[] Products, Sbr.Core.Client.Windows.ProvisioningService.PaymentDetail PaymentDetail, int ClientID, int OrderType) {
            return base.Channel.ProcessPaymentWithOrderType(CustomerID, Products, PaymentDetail, ClientID, OrderType);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output ProcessPaymentWithOrderTypeInsertBy(int CustomerID, Sbr.Core.Client.Windows.ProvisioningService.ProductCart[] Products, Sbr.Core.Client.Windows.ProvisioningService.PaymentDetail PaymentDetail, int ClientID, int OrderType, string InsertBy) {
            return base.Channel.ProcessPaymentWithOrderTypeInsertBy(CustomerID, Products, PaymentDetail, ClientID, OrderType, InsertBy);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBIAccount[] GetAccountsExpiringOnDay(System.DateTime ExpiryDate) {
            return base.Channel.GetAccountsExpiringOnDay(ExpiryDate);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.InsertMonthlyPaymentLogResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.InsertMonthlyPaymentLog(Sbr.Core.Client.Windows.ProvisioningService.InsertMonthlyPaymentLogRequest request) {
            return base.Channel.InsertMonthlyPaymentLog(request);
        }

        public System.Nullable<int> InsertMonthlyPaymentLog(int NewOrderNumber, int ParentOrderNumber) {
            Sbr.Core.Client.Windows.ProvisioningService.InsertMonthlyPaymentLogRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.InsertMonthlyPaymentLogRequest();
            inValue.NewOrderNumber = NewOrderNumber;
            inValue.ParentOrderNumber = ParentOrderNumber;
            Sbr.Core.Client.Windows.ProvisioningService.InsertMonthlyPaymentLogResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).InsertMonthlyPaymentLog(inValue);
            return retVal.InsertMonthlyPaymentLogResult;
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.QBIOrderEx[] GetMonthlyPayments(int AccountID, int PaymentStatus, System.DateTime StartDate, System.DateTime EndDate) {
            return base.Channel.GetMonthlyPayments(AccountID, PaymentStatus, StartDate, EndDate);
        }
        
        public Sbr.Core.Client.Windows.ProvisioningService.Output UpdateUserExpiryDate(object[] arrUsers, string Country) {
            return base.Channel.UpdateUserExpiryDate(arrUsers, Country);
        }
        
        public object[] GetAdministrators(int AccountID) {
            return base.Channel.GetAdministrators(AccountID);
        }
        
        public void SendMonthlyPaymentEmail(int OrderNumber) {
            base.Channel.SendMonthlyPaymentEmail(OrderNumber);
        }

        public void UpdateUserExpiryBatch() {
            base.Channel.UpdateUserExpiryBatch();
        }

        public void UpdateUserExpiryBatch2() {
            base.Channel.UpdateUserExpiryBatch2();
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiProduct[] GetPelvetroOnlineProductsForKnownCustomerID(int CustomerID, string Country, bool PurchaseStatus, bool RenewalStatus, int OrderType, string PromoCode) {
            return base.Channel.GetPelvetroOnlineProductsForKnownCustomerID(CustomerID, Country, PurchaseStatus, RenewalStatus, OrderType, PromoCode);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiProduct[] GetPelvetroOnlineProducts(string Country, bool PurchaseStatus, bool RenewalStatus) {
            return base.Channel.GetPelvetroOnlineProducts(Country, PurchaseStatus, RenewalStatus);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QbiProduct[] GetRenewalProducts(int CustomerID, string Country, int RenewalMode) {
            return base.Channel.GetRenewalProducts(CustomerID, Country, RenewalMode);
        }

        public bool SetUpUserProductForRenewal(int OnlineQbiUserID, string ProductNumber, int RenewalType, bool isCurrent, string CreatedBy) {
            return base.Channel.SetUpUserProductForRenewal(OnlineQbiUserID, ProductNumber, RenewalType, isCurrent, CreatedBy);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output InsertProductInOnyx(string ProductNumber, int OnyxId, System.DateTime StartDate, System.DateTime ExpiryDate, string QbiUserID, string InsertBy) {
            return base.Channel.InsertProductInOnyx(ProductNumber, OnyxId, StartDate, ExpiryDate, QbiUserID, InsertBy);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.UpdateProductInOnyxResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.UpdateProductInOnyx(Sbr.Core.Client.Windows.ProvisioningService.UpdateProductInOnyxRequest request) {
            return base.Channel.UpdateProductInOnyx(request);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output UpdateProductInOnyx(int ProductID, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> ExpiryDate, System.Nullable<int> StatusId, string UpdateBy) {
            Sbr.Core.Client.Windows.ProvisioningService.UpdateProductInOnyxRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.UpdateProductInOnyxRequest();
            inValue.ProductID = ProductID;
            inValue.StartDate = StartDate;
            inValue.ExpiryDate = ExpiryDate;
            inValue.StatusId = StatusId;
            inValue.UpdateBy = UpdateBy;
            Sbr.Core.Client.Windows.ProvisioningService.UpdateProductInOnyxResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).UpdateProductInOnyx(inValue);
            return retVal.UpdateProductInOnyxResult;
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output ProcessActivationAndDeactivationOfUserProducts() {
            return base.Channel.ProcessActivationAndDeactivationOfUserProducts();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sbr.Core.Client.Windows.ProvisioningService.GetCashbookLicenceExpiryResponse Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap.GetCashbookLicenceExpiry(Sbr.Core.Client.Windows.ProvisioningService.GetCashbookLicenceExpiryRequest request) {
            return base.Channel.GetCashbookLicenceExpiry(request);
        }

        public System.Nullable<System.DateTime> GetCashbookLicenceExpiry(string UserID) {
            Sbr.Core.Client.Windows.ProvisioningService.GetCashbookLicenceExpiryRequest inValue = new Sbr.Core.Client.Windows.ProvisioningService.GetCashbookLicenceExpiryRequest();
            inValue.UserID = UserID;
            Sbr.Core.Client.Windows.ProvisioningService.GetCashbookLicenceExpiryResponse retVal = ((Sbr.Core.Client.Windows.ProvisioningService.ADServiceSoap)(this)).GetCashbookLicenceExpiry(inValue);
            return retVal.GetCashbookLicenceExpiryResult;
        }

        public Sbr.Core.Client.Windows.ProvisioningService.QBICBUser GetDetailsOfCashBookUser(string UserID) {
            return base.Channel.GetDetailsOfCashBookUser(UserID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output IsAuthenticatedAndHasCashbookAccess(string UserID, string Password) {
            return base.Channel.IsAuthenticatedAndHasCashbookAccess(UserID, Password);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output IsAuthenticatedAndHasCashbookAccessByCountry(string UserID, string Password, string Country) {
            return base.Channel.IsAuthenticatedAndHasCashbookAccessByCountry(UserID, Password, Country);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output AddServiceToUser(string UserID, Sbr.Core.Client.Windows.ProvisioningService.QbiProduct qProduct, string OperatorID, int LinkedRegistrationID) {
            return base.Channel.AddServiceToUser(UserID, qProduct, OperatorID, LinkedRegistrationID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output DisableService(string UserID, string ProductNumber, string OperatorID) {
            return base.Channel.DisableService(UserID, ProductNumber, OperatorID);
        }

        public Sbr.Core.Client.Windows.ProvisioningService.Output EnableService(string UserID, string ProductNumber, string OperatorID) {
            return base.Channel.EnableService(UserID, ProductNumber, OperatorID);
        }
    }
}
