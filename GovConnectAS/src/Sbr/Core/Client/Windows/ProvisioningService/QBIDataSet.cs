/*
 * Builds and rebinds a strongly typed DataSet that holds the provisioning tables and five named
 * links between them. InitClass creates every typed table and adds it to the base Tables
 * collection. It then builds the relations over columns of those tables, so every table must exist
 * before any relation does. InitVars works the other way: it reads the same tables and relations
 * back out of the base collections by name, stores them in typed fields, and can ask each table to
 * rebind its own column fields. Every ShouldSerialize method returns false, so no table member is
 * persisted on its own through that naming pattern.
 */
namespace Sbr.Core.Client.Windows.ProvisioningService {
    using System.Data;
    using System.Xml.Serialization;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class QBIDataSet : DataSet {
        /// <summary>
        /// Points each typed field at the table or relation of the same name now held in
        /// base.Tables and base.Relations. Lookups are by name, so the strings here must stay
        /// identical to the names used in InitClass. A name that is not found leaves the field null
        /// instead of failing. When initTable is true, each table that was found also runs its own
        /// InitVars so its column fields follow the same instance. The fields are only cached
        /// references, so they go stale if the base collections are refilled and this method has
        /// not run again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            // The cast is a direct cast. A table registered under this name but of another class
            // throws InvalidCastException, while an absent name just stores null.
            this.tableOnlineQBIAccount = ((OnlineQBIAccountDataTable)(base.Tables["OnlineQBIAccount"]));
            // With initTable false, only the dataset-level field is refreshed and the table's
            // column fields stay as they were. That is enough when the table instance itself has
            // not been replaced.
            if ((initTable == true)) {
                // This null check lets a dataset that lacks some of these tables still rebind the
                // rest instead of throwing NullReferenceException on the InitVars call.
                if ((this.tableOnlineQBIAccount != null)) {
                    this.tableOnlineQBIAccount.InitVars();
                }
            }
            // Each table block is independent of the others, so their order here does not affect
            // the result; it only mirrors the order in which InitClass adds the tables.
            this.tableOnlineQBIUser = ((OnlineQBIUserDataTable)(base.Tables["OnlineQBIUser"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIUser != null)) {
                    this.tableOnlineQBIUser.InitVars();
                }
            }
            this.tableOnlineQBIUserAccess = ((OnlineQBIUserAccessDataTable)(base.Tables["OnlineQBIUserAccess"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIUserAccess != null)) {
                    this.tableOnlineQBIUserAccess.InitVars();
                }
            }
            this.tableOnlineQBIUserRole = ((OnlineQBIUserRoleDataTable)(base.Tables["OnlineQBIUserRole"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIUserRole != null)) {
                    this.tableOnlineQBIUserRole.InitVars();
                }
            }
            // OnlineQBIUserAccessFolder_OLD and OnlineQbiUserAccessFolder, looked up further down,
            // are separate tables with separate fields. Rebinding one does not touch the other.
            this.tableOnlineQBIUserAccessFolder_OLD = ((OnlineQBIUserAccessFolder_OLDDataTable)(base.Tables["OnlineQBIUserAccessFolder_OLD"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIUserAccessFolder_OLD != null)) {
                    this.tableOnlineQBIUserAccessFolder_OLD.InitVars();
                }
            }
            this.tableOnlineQBIFolderIndex = ((OnlineQBIFolderIndexDataTable)(base.Tables["OnlineQBIFolderIndex"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIFolderIndex != null)) {
                    this.tableOnlineQBIFolderIndex.InitVars();
                }
            }
            this.tableOnyxCustomer = ((OnyxCustomerDataTable)(base.Tables["OnyxCustomer"]));
            if ((initTable == true)) {
                if ((this.tableOnyxCustomer != null)) {
                    this.tableOnyxCustomer.InitVars();
                }
            }
            this.tableReferenceType = ((ReferenceTypeDataTable)(base.Tables["ReferenceType"]));
            if ((initTable == true)) {
                if ((this.tableReferenceType != null)) {
                    this.tableReferenceType.InitVars();
                }
            }
            this.tableOnlineQbiTerminalServers = ((OnlineQbiTerminalServersDataTable)(base.Tables["OnlineQbiTerminalServers"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiTerminalServers != null)) {
                    this.tableOnlineQbiTerminalServers.InitVars();
                }
            }
            this.tableOnlineQbiServer = ((OnlineQbiServerDataTable)(base.Tables["OnlineQbiServer"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiServer != null)) {
                    this.tableOnlineQbiServer.InitVars();
                }
            }
            this.tableOnlineQBIPaymentHistory = ((OnlineQBIPaymentHistoryDataTable)(base.Tables["OnlineQBIPaymentHistory"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIPaymentHistory != null)) {
                    this.tableOnlineQBIPaymentHistory.InitVars();
                }
            }
            this.tableOnlineQBIPaymentUserDetails = ((OnlineQBIPaymentUserDetailsDataTable)(base.Tables["OnlineQBIPaymentUserDetails"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIPaymentUserDetails != null)) {
                    this.tableOnlineQBIPaymentUserDetails.InitVars();
                }
            }
            this.tableOnlineQbiPPAccounts = ((OnlineQbiPPAccountsDataTable)(base.Tables["OnlineQbiPPAccounts"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiPPAccounts != null)) {
                    this.tableOnlineQbiPPAccounts.InitVars();
                }
            }
            this.tableOnlineQbiCCDetails = ((OnlineQbiCCDetailsDataTable)(base.Tables["OnlineQbiCCDetails"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiCCDetails != null)) {
                    this.tableOnlineQbiCCDetails.InitVars();
                }
            }
            this.tableOnlineQBIUserExpiry = ((OnlineQBIUserExpiryDataTable)(base.Tables["OnlineQBIUserExpiry"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIUserExpiry != null)) {
                    this.tableOnlineQBIUserExpiry.InitVars();
                }
            }
            this.tableOnlineQbiUserProduct = ((OnlineQbiUserProductDataTable)(base.Tables["OnlineQbiUserProduct"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiUserProduct != null)) {
                    this.tableOnlineQbiUserProduct.InitVars();
                }
            }
            // Product, like the Onyx tables around it, takes part in none of the five relations
            // built in InitClass, so it is rebound only as a standalone table.
            this.tableProduct = ((ProductDataTable)(base.Tables["Product"]));
            if ((initTable == true)) {
                if ((this.tableProduct != null)) {
                    this.tableProduct.InitVars();
                }
            }
            this.tableOnyxOrderProduct = ((OnyxOrderProductDataTable)(base.Tables["OnyxOrderProduct"]));
            if ((initTable == true)) {
                if ((this.tableOnyxOrderProduct != null)) {
                    this.tableOnyxOrderProduct.InitVars();
                }
            }
            this.tableOnyxOrder = ((OnyxOrderDataTable)(base.Tables["OnyxOrder"]));
            if ((initTable == true)) {
                if ((this.tableOnyxOrder != null)) {
                    this.tableOnyxOrder.InitVars();
                }
            }
            // OnlineQBIType is the child side of the category relation fetched at the end of this
            // method, with ReferenceType as its parent through CategoryID.
            this.tableOnlineQBIType = ((OnlineQBITypeDataTable)(base.Tables["OnlineQBIType"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIType != null)) {
                    this.tableOnlineQBIType.InitVars();
                }
            }
            // OnlineQbiBankDataApplication is the child of a relation whose parent column is in
            // OnlineQBIPaymentUserDetails, not OnlineQBIUser, even though the relation's name
            // mentions the user table.
            this.tableOnlineQbiBankDataApplication = ((OnlineQbiBankDataApplicationDataTable)(base.Tables["OnlineQbiBankDataApplication"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiBankDataApplication != null)) {
                    this.tableOnlineQbiBankDataApplication.InitVars();
                }
            }
            this.tableOnlineQbiBankDataApplicationNotes = ((OnlineQbiBankDataApplicationNotesDataTable)(base.Tables["OnlineQbiBankDataApplicationNotes"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiBankDataApplicationNotes != null)) {
                    this.tableOnlineQbiBankDataApplicationNotes.InitVars();
                }
            }
            this.tableOnlineQbiYodlee = ((OnlineQbiYodleeDataTable)(base.Tables["OnlineQbiYodlee"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiYodlee != null)) {
                    this.tableOnlineQbiYodlee.InitVars();
                }
            }
            this.tableOnlineQbiUserSessions = ((OnlineQbiUserSessionsDataTable)(base.Tables["OnlineQbiUserSessions"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiUserSessions != null)) {
                    this.tableOnlineQbiUserSessions.InitVars();
                }
            }
            this.tableOnlineQbiUserSessionDetails = ((OnlineQbiUserSessionDetailsDataTable)(base.Tables["OnlineQbiUserSessionDetails"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiUserSessionDetails != null)) {
                    this.tableOnlineQbiUserSessionDetails.InitVars();
                }
            }
            this.tableOnlineQbiUserAccessFolder = ((OnlineQbiUserAccessFolderDataTable)(base.Tables["OnlineQbiUserAccessFolder"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiUserAccessFolder != null)) {
                    this.tableOnlineQbiUserAccessFolder.InitVars();
                }
            }
            this.tableOnlineSMSCredits = ((OnlineSMSCreditsDataTable)(base.Tables["OnlineSMSCredits"]));
            if ((initTable == true)) {
                if ((this.tableOnlineSMSCredits != null)) {
                    this.tableOnlineSMSCredits.InitVars();
                }
            }
            this.tableOnlineQBIPosTerminal = ((OnlineQBIPosTerminalDataTable)(base.Tables["OnlineQBIPosTerminal"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIPosTerminal != null)) {
                    this.tableOnlineQBIPosTerminal.InitVars();
                }
            }
            this.tableOnlineQBIPosBusiness = ((OnlineQBIPosBusinessDataTable)(base.Tables["OnlineQBIPosBusiness"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIPosBusiness != null)) {
                    this.tableOnlineQBIPosBusiness.InitVars();
                }
            }
            this.tableOnlineQBIPaymentTerminalProduct = ((OnlineQBIPaymentTerminalProductDataTable)(base.Tables["OnlineQBIPaymentTerminalProduct"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIPaymentTerminalProduct != null)) {
                    this.tableOnlineQBIPaymentTerminalProduct.InitVars();
                }
            }
            // OnlinePelvetroOneBook is not the parent of either book relation. Both use
            // OnlinePelvetroOneBookManage.BookID as the parent column, as InitClass shows.
            this.tableOnlinePelvetroOneBook = ((OnlinePelvetroOneBookDataTable)(base.Tables["OnlinePelvetroOneBook"]));
            if ((initTable == true)) {
                if ((this.tableOnlinePelvetroOneBook != null)) {
                    this.tableOnlinePelvetroOneBook.InitVars();
                }
            }
            this.tableOnlinePelvetroOneBookProduct = ((OnlinePelvetroOneBookProductDataTable)(base.Tables["OnlinePelvetroOneBookProduct"]));
            if ((initTable == true)) {
                if ((this.tableOnlinePelvetroOneBookProduct != null)) {
                    this.tableOnlinePelvetroOneBookProduct.InitVars();
                }
            }
            this.tableOnlinePelvetroOneBookUser = ((OnlinePelvetroOneBookUserDataTable)(base.Tables["OnlinePelvetroOneBookUser"]));
            if ((initTable == true)) {
                if ((this.tableOnlinePelvetroOneBookUser != null)) {
                    this.tableOnlinePelvetroOneBookUser.InitVars();
                }
            }
            this.tableOnlinePelvetroOneAccountProduct = ((OnlinePelvetroOneAccountProductDataTable)(base.Tables["OnlinePelvetroOneAccountProduct"]));
            if ((initTable == true)) {
                if ((this.tableOnlinePelvetroOneAccountProduct != null)) {
                    this.tableOnlinePelvetroOneAccountProduct.InitVars();
                }
            }
            this.tableOnlineQBIUserImage = ((OnlineQBIUserImageDataTable)(base.Tables["OnlineQBIUserImage"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIUserImage != null)) {
                    this.tableOnlineQBIUserImage.InitVars();
                }
            }
            this.tableOnlinePelvetroOneDiscount = ((OnlinePelvetroOneDiscountDataTable)(base.Tables["OnlinePelvetroOneDiscount"]));
            if ((initTable == true)) {
                if ((this.tableOnlinePelvetroOneDiscount != null)) {
                    this.tableOnlinePelvetroOneDiscount.InitVars();
                }
            }
            this.tableOnlineQBIBankDataApplicationHistory = ((OnlineQBIBankDataApplicationHistoryDataTable)(base.Tables["OnlineQBIBankDataApplicationHistory"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIBankDataApplicationHistory != null)) {
                    this.tableOnlineQBIBankDataApplicationHistory.InitVars();
                }
            }
            this.tableOnlineQbiAccountProduct = ((OnlineQbiAccountProductDataTable)(base.Tables["OnlineQbiAccountProduct"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQbiAccountProduct != null)) {
                    this.tableOnlineQbiAccountProduct.InitVars();
                }
            }
            this.tableOnlineQBIADReplication = ((OnlineQBIADReplicationDataTable)(base.Tables["OnlineQBIADReplication"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIADReplication != null)) {
                    this.tableOnlineQBIADReplication.InitVars();
                }
            }
            // OnlinePelvetroOneBookManage is the shared parent of the BookProduct and BookUser
            // relations. If this field ends up null, those two relations can still be found below,
            // but the typed field for their parent table is empty.
            this.tableOnlinePelvetroOneBookManage = ((OnlinePelvetroOneBookManageDataTable)(base.Tables["OnlinePelvetroOneBookManage"]));
            if ((initTable == true)) {
                if ((this.tableOnlinePelvetroOneBookManage != null)) {
                    this.tableOnlinePelvetroOneBookManage.InitVars();
                }
            }
            this.tableBelmerexOnlineMessage = ((BelmerexOnlineMessageDataTable)(base.Tables["BelmerexOnlineMessage"]));
            if ((initTable == true)) {
                if ((this.tableBelmerexOnlineMessage != null)) {
                    this.tableBelmerexOnlineMessage.InitVars();
                }
            }
            this.tableRAOnlineBankDataAccount = ((RAOnlineBankDataAccountDataTable)(base.Tables["RAOnlineBankDataAccount"]));
            if ((initTable == true)) {
                if ((this.tableRAOnlineBankDataAccount != null)) {
                    this.tableRAOnlineBankDataAccount.InitVars();
                }
            }
            // This is the last table. Every table added in InitClass has a matching block above,
            // and a table added there without one would be reachable only through base.Tables.
            this.tableOnlineQBIAccountsInfo = ((OnlineQBIAccountsInfoDataTable)(base.Tables["OnlineQBIAccountsInfo"]));
            if ((initTable == true)) {
                if ((this.tableOnlineQBIAccountsInfo != null)) {
                    this.tableOnlineQBIAccountsInfo.InitVars();
                }
            }
            // Relations are read back after all tables, by name, into fields that mirror those set
            // in InitClass. DataRelationCollection returns null for a missing name, so a misspelt
            // name here gives a null field, not an exception.
            this.relationFK_tOnlinePelvetroOneBookProduct_tOnlinePelvetroOneBook1 = base.Relations["FK_tOnlinePelvetroOneBookProduct_tOnlinePelvetroOneBook1"];
            this.relationFK_tOnlinePelvetroOneBookUser_tOnlinePelvetroOneBook1 = base.Relations["FK_tOnlinePelvetroOneBookUser_tOnlinePelvetroOneBook1"];
            // The name is used exactly as it stands. It must match, character for character, the
            // string passed when the relation was created.
            this.relationFK__tOnlineQB__Categ__5CE8A839 = base.Relations["FK__tOnlineQB__Categ__5CE8A839"];
            this.relationFK_tOnlineQbiBankDataApplication_tOnlineQBIUser = base.Relations["FK_tOnlineQbiBankDataApplication_tOnlineQBIUser"];
            // This relation and the bank-data relation above share the same parent column, so one
            // OnlineQBIPaymentUserDetails row can have children in both OnlinePelvetroOneBookUser
            // and OnlineQbiBankDataApplication.
            this.relationFK_tOnlinePelvetroOneBookUser_tOnlineQBIUser = base.Relations["FK_tOnlinePelvetroOneBookUser_tOnlineQBIUser"];
        }

        /// <summary>
        /// Builds the schema from nothing: set-level settings first, then every typed table, then
        /// the five relations. Each table must be in base.Tables before a relation uses its
        /// columns, because adding a relation whose tables belong to no DataSet or to another one
        /// throws. Tables.Add also throws DuplicateNameException when a name is already present, so
        /// this can populate an instance only once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "QBIDataSet";
            this.Prefix = "";
            // DataSetName and Namespace become the root element name and XML namespace when the
            // set is written as XML. Changing either changes what readers of that XML must expect.
            this.Namespace = "http://tempuri.org/QBIDataSet.xsd";
            // EnforceConstraints applies only to constraints the tables hold themselves. Every
            // relation below is created with createConstraints false and adds no foreign-key or
            // unique constraint.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization carry the full schema with the data, so a receiver
            // can rebuild these tables even without this typed class.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Tables.Add keeps this order, so base.Tables[0] is OnlineQBIAccount and the last
            // entry is OnlineQBIAccountsInfo. Any code that indexes tables by position depends on
            // this sequence.
            this.tableOnlineQBIAccount = new OnlineQBIAccountDataTable();
            base.Tables.Add(this.tableOnlineQBIAccount);
            this.tableOnlineQBIUser = new OnlineQBIUserDataTable();
            base.Tables.Add(this.tableOnlineQBIUser);
            this.tableOnlineQBIUserAccess = new OnlineQBIUserAccessDataTable();
            base.Tables.Add(this.tableOnlineQBIUserAccess);
            this.tableOnlineQBIUserRole = new OnlineQBIUserRoleDataTable();
            base.Tables.Add(this.tableOnlineQBIUserRole);
            this.tableOnlineQBIUserAccessFolder_OLD = new OnlineQBIUserAccessFolder_OLDDataTable();
            base.Tables.Add(this.tableOnlineQBIUserAccessFolder_OLD);
            this.tableOnlineQBIFolderIndex = new OnlineQBIFolderIndexDataTable();
            base.Tables.Add(this.tableOnlineQBIFolderIndex);
            this.tableOnyxCustomer = new OnyxCustomerDataTable();
            base.Tables.Add(this.tableOnyxCustomer);
            this.tableReferenceType = new ReferenceTypeDataTable();
            base.Tables.Add(this.tableReferenceType);
            this.tableOnlineQbiTerminalServers = new OnlineQbiTerminalServersDataTable();
            base.Tables.Add(this.tableOnlineQbiTerminalServers);
            this.tableOnlineQbiServer = new OnlineQbiServerDataTable();
            base.Tables.Add(this.tableOnlineQbiServer);
            this.tableOnlineQBIPaymentHistory = new OnlineQBIPaymentHistoryDataTable();
            base.Tables.Add(this.tableOnlineQBIPaymentHistory);
            this.tableOnlineQBIPaymentUserDetails = new OnlineQBIPaymentUserDetailsDataTable();
            base.Tables.Add(this.tableOnlineQBIPaymentUserDetails);
            this.tableOnlineQbiPPAccounts = new OnlineQbiPPAccountsDataTable();
            base.Tables.Add(this.tableOnlineQbiPPAccounts);
            this.tableOnlineQbiCCDetails = new OnlineQbiCCDetailsDataTable();
            base.Tables.Add(this.tableOnlineQbiCCDetails);
            this.tableOnlineQBIUserExpiry = new OnlineQBIUserExpiryDataTable();
            base.Tables.Add(this.tableOnlineQBIUserExpiry);
            this.tableOnlineQbiUserProduct = new OnlineQbiUserProductDataTable();
            base.Tables.Add(this.tableOnlineQbiUserProduct);
            this.tableProduct = new ProductDataTable();
            base.Tables.Add(this.tableProduct);
            this.tableOnyxOrderProduct = new OnyxOrderProductDataTable();
            base.Tables.Add(this.tableOnyxOrderProduct);
            this.tableOnyxOrder = new OnyxOrderDataTable();
            base.Tables.Add(this.tableOnyxOrder);
            this.tableOnlineQBIType = new OnlineQBITypeDataTable();
            base.Tables.Add(this.tableOnlineQBIType);
            this.tableOnlineQbiBankDataApplication = new OnlineQbiBankDataApplicationDataTable();
            base.Tables.Add(this.tableOnlineQbiBankDataApplication);
            this.tableOnlineQbiBankDataApplicationNotes = new OnlineQbiBankDataApplicationNotesDataTable();
            base.Tables.Add(this.tableOnlineQbiBankDataApplicationNotes);
            this.tableOnlineQbiYodlee = new OnlineQbiYodleeDataTable();
            base.Tables.Add(this.tableOnlineQbiYodlee);
            this.tableOnlineQbiUserSessions = new OnlineQbiUserSessionsDataTable();
            base.Tables.Add(this.tableOnlineQbiUserSessions);
            this.tableOnlineQbiUserSessionDetails = new OnlineQbiUserSessionDetailsDataTable();
            base.Tables.Add(this.tableOnlineQbiUserSessionDetails);
            this.tableOnlineQbiUserAccessFolder = new OnlineQbiUserAccessFolderDataTable();
            base.Tables.Add(this.tableOnlineQbiUserAccessFolder);
            this.tableOnlineSMSCredits = new OnlineSMSCreditsDataTable();
            base.Tables.Add(this.tableOnlineSMSCredits);
            this.tableOnlineQBIPosTerminal = new OnlineQBIPosTerminalDataTable();
            base.Tables.Add(this.tableOnlineQBIPosTerminal);
            this.tableOnlineQBIPosBusiness = new OnlineQBIPosBusinessDataTable();
            base.Tables.Add(this.tableOnlineQBIPosBusiness);
            this.tableOnlineQBIPaymentTerminalProduct = new OnlineQBIPaymentTerminalProductDataTable();
            base.Tables.Add(this.tableOnlineQBIPaymentTerminalProduct);
            this.tableOnlinePelvetroOneBook = new OnlinePelvetroOneBookDataTable();
            base.Tables.Add(this.tableOnlinePelvetroOneBook);
            this.tableOnlinePelvetroOneBookProduct = new OnlinePelvetroOneBookProductDataTable();
            base.Tables.Add(this.tableOnlinePelvetroOneBookProduct);
            this.tableOnlinePelvetroOneBookUser = new OnlinePelvetroOneBookUserDataTable();
            base.Tables.Add(this.tableOnlinePelvetroOneBookUser);
            this.tableOnlinePelvetroOneAccountProduct = new OnlinePelvetroOneAccountProductDataTable();
            base.Tables.Add(this.tableOnlinePelvetroOneAccountProduct);
            this.tableOnlineQBIUserImage = new OnlineQBIUserImageDataTable();
            base.Tables.Add(this.tableOnlineQBIUserImage);
            this.tableOnlinePelvetroOneDiscount = new OnlinePelvetroOneDiscountDataTable();
            base.Tables.Add(this.tableOnlinePelvetroOneDiscount);
            this.tableOnlineQBIBankDataApplicationHistory = new OnlineQBIBankDataApplicationHistoryDataTable();
            base.Tables.Add(this.tableOnlineQBIBankDataApplicationHistory);
            this.tableOnlineQbiAccountProduct = new OnlineQbiAccountProductDataTable();
            base.Tables.Add(this.tableOnlineQbiAccountProduct);
            this.tableOnlineQBIADReplication = new OnlineQBIADReplicationDataTable();
            base.Tables.Add(this.tableOnlineQBIADReplication);
            this.tableOnlinePelvetroOneBookManage = new OnlinePelvetroOneBookManageDataTable();
            base.Tables.Add(this.tableOnlinePelvetroOneBookManage);
            this.tableBelmerexOnlineMessage = new BelmerexOnlineMessageDataTable();
            base.Tables.Add(this.tableBelmerexOnlineMessage);
            this.tableRAOnlineBankDataAccount = new RAOnlineBankDataAccountDataTable();
            base.Tables.Add(this.tableRAOnlineBankDataAccount);
            this.tableOnlineQBIAccountsInfo = new OnlineQBIAccountsInfoDataTable();
            base.Tables.Add(this.tableOnlineQBIAccountsInfo);
            // The last argument, false, is createConstraints. The link supports navigating between
            // rows but creates no ForeignKeyConstraint or UniqueConstraint, so orphan child rows
            // and duplicate parent keys are accepted. Example: an OnlinePelvetroOneBookManage row
            // with BookID 7 has as children every OnlinePelvetroOneBookProduct row whose BookID is
            // 7. If there are none, its child row array is empty.
            this.relationFK_tOnlinePelvetroOneBookProduct_tOnlinePelvetroOneBook1 = new global::System.Data.DataRelation("FK_tOnlinePelvetroOneBookProduct_tOnlinePelvetroOneBook1", new global::System.Data.DataColumn[] {
                        this.tableOnlinePelvetroOneBookManage.BookIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnlinePelvetroOneBookProduct.BookIDColumn}, false);
            // Relations.Add requires both column sets to belong to tables of this DataSet, which
            // the table adds above guarantee.
            this.Relations.Add(this.relationFK_tOnlinePelvetroOneBookProduct_tOnlinePelvetroOneBook1);
            // Same parent column as the previous relation with a different child table. One
            // BookManage row reaches its products and its users through two separate relations.
            this.relationFK_tOnlinePelvetroOneBookUser_tOnlinePelvetroOneBook1 = new global::System.Data.DataRelation("FK_tOnlinePelvetroOneBookUser_tOnlinePelvetroOneBook1", new global::System.Data.DataColumn[] {
                        this.tableOnlinePelvetroOneBookManage.BookIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnlinePelvetroOneBookUser.BookIDColumn}, false);
            this.Relations.Add(this.relationFK_tOnlinePelvetroOneBookUser_tOnlinePelvetroOneBook1);
            // The DataRelation constructor checks that parent and child columns have matching data
            // types and throws if they differ. A type change to CategoryID on one side must
            // therefore be made on the other too.
            this.relationFK__tOnlineQB__Categ__5CE8A839 = new global::System.Data.DataRelation("FK__tOnlineQB__Categ__5CE8A839", new global::System.Data.DataColumn[] {
                        this.tableReferenceType.CategoryIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnlineQBIType.CategoryIDColumn}, false);
            this.Relations.Add(this.relationFK__tOnlineQB__Categ__5CE8A839);
            // The parent is OnlineQBIPaymentUserDetails.OnlineQBIUserIDColumn. Because no
            // constraint is created, an OnlineQbiBankDataApplication row whose OnlineQBiUserId is
            // 42 stays valid when no parent row has 42; asking it for its parent row then gives
            // null.
            this.relationFK_tOnlineQbiBankDataApplication_tOnlineQBIUser = new global::System.Data.DataRelation("FK_tOnlineQbiBankDataApplication_tOnlineQBIUser", new global::System.Data.DataColumn[] {
                        this.tableOnlineQBIPaymentUserDetails.OnlineQBIUserIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnlineQbiBankDataApplication.OnlineQBiUserIdColumn}, false);
            this.Relations.Add(this.relationFK_tOnlineQbiBankDataApplication_tOnlineQBIUser);
            // A relation's name must be unique within Relations, and InitVars looks each one up by
            // the same string. Renaming a relation here means renaming it there as well.
            this.relationFK_tOnlinePelvetroOneBookUser_tOnlineQBIUser = new global::System.Data.DataRelation("FK_tOnlinePelvetroOneBookUser_tOnlineQBIUser", new global::System.Data.DataColumn[] {
                        this.tableOnlineQBIPaymentUserDetails.OnlineQBIUserIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnlinePelvetroOneBookUser.OnlineQBIUserIDColumn}, false);
            this.Relations.Add(this.relationFK_tOnlinePelvetroOneBookUser_tOnlineQBIUser);
        }

        /// <summary>
        /// Component model and designer serialization look for a ShouldSerialize method named after
        /// a property. Returning false tells them to skip persisting the OnlineQBIAccount member on
        /// its own. The table is still in base.Tables, so it remains part of the set's own schema
        /// and data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQBIAccount() {
            return false;
        }

        /// <summary>
        /// Always false. The OnlineQBIUser table is never persisted as a separate member value,
        /// only as one of the set's tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQBIUser() {
            return false;
        }

        /// <summary>
        /// The result is a constant, so nothing about the table's state, such as being empty or
        /// null, changes the answer for OnlineQBIUserAccess.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQBIUserAccess() {
            return false;
        }

        /// <summary>
        /// Same constant false for OnlineQBIUserRole. The method takes no arguments and reads no
        /// state, so it gives the same answer at any time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQBIUserRole() {
            return false;
        }

        /// <summary>
        /// The _OLD access folder table gets the same answer as its newer counterpart, so neither
        /// is persisted on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQBIUserAccessFolder_OLD() {
            return false;
        }

        /// <summary>
        /// Constant false for OnlineQBIFolderIndex, consistent with every other table in this
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQBIFolderIndex() {
            return false;
        }

        /// <summary>
        /// OnyxCustomer is skipped as a separate member too. Its data, like every table's, is
        /// reachable only through the DataSet as a whole.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnyxCustomer() {
            return false;
        }

        /// <summary>
        /// ReferenceType is the parent of the category relation, but that does not change this
        /// answer. Relations are not consulted here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeReferenceType() {
            return false;
        }

        /// <summary>
        /// Constant false for OnlineQbiTerminalServers. Whether the table holds rows has no effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQbiTerminalServers() {
            return false;
        }

        /// <summary>
        /// OnlineQbiServer follows the same rule: it is never persisted as an individual member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQbiServer() {
            return false;
        }

        /// <summary>
        /// Constant false for OnlineQBIPaymentHistory, regardless of its contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQBIPaymentHistory() {
            return false;
        }

        /// <summary>
        /// OnlineQBIPaymentUserDetails is the parent of two relations, yet it too returns false.
        /// Its rows travel only with the set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQBIPaymentUserDetails() {
            return false;
        }

        /// <summary>
        /// Constant false for OnlineQbiPPAccounts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQbiPPAccounts() {
            return false;
        }

        /// <summary>
        /// Constant false for OnlineQbiCCDetails. The table is reachable only through the set's
        /// Tables collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQbiCCDetails() {
            return false;
        }

        /// <summary>
        /// Constant false for OnlineQBIUserExpiry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQBIUserExpiry() {
            return false;
        }

        /// <summary>
        /// Constant false for OnlineQbiUserProduct, matching the Product table that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnlineQbiUserProduct() {
            return false;
        }

        /// <summary>
        /// Product, which has no relations, returns false like the related tables do. The answer
        /// does not depend on a table's links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeProduct() {
            return false;
        }

        /// <summary>
        /// Constant false for OnyxOrderProduct.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnyxOrderProduct() {
            return false;
        }

        /// <summary>
        /// Constant false for OnyxOrder, the last of these checks. Every table checked here gets
        /// the same answer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private bool ShouldSerializeOnyxOrder() {
            return false;
        }
    }
}
