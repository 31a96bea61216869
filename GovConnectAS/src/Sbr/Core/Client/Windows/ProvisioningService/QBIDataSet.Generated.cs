/*
 * Declares QBIDataSet's table layer: one private field per table, five DataRelation fields, and a
 * nested DataTable subclass for each table field. Every table constructor sets TableName; most
 * stop there, so a new instance starts with no columns. Seven classes also run BeginInit,
 * InitClass and EndInit, where InitClass creates int columns, adds them to Columns and keeps
 * references that column properties return. InitVars refreshes those references by looking the
 * columns up by name in the current Columns collection, so the fields only hold columns that exist
 * at that moment; in name-only classes it has nothing to do.
 */
namespace Sbr.Core.Client.Windows.ProvisioningService {
    
    public partial class QBIDataSet {
        
        /// <summary>
        /// Table fields start null, and no declaration here creates a table, so each field stays
        /// null until it is given an instance of its nested class. Every field from here to
        /// tableOnlineQBIAccountsInfo has a nested class of the same name below, declared in the
        /// same order.
        /// </summary>
        private OnlineQBIAccountDataTable tableOnlineQBIAccount;
        
        private OnlineQBIUserDataTable tableOnlineQBIUser;
        
        private OnlineQBIUserAccessDataTable tableOnlineQBIUserAccess;
        
        private OnlineQBIUserRoleDataTable tableOnlineQBIUserRole;
        
        /// <summary>
        /// The _OLD suffix is part of this table's name, so it and tableOnlineQbiUserAccessFolder
        /// are two separate tables with two separate names.
        /// </summary>
        private OnlineQBIUserAccessFolder_OLDDataTable tableOnlineQBIUserAccessFolder_OLD;
        
        private OnlineQBIFolderIndexDataTable tableOnlineQBIFolderIndex;
        
        private OnyxCustomerDataTable tableOnyxCustomer;
        
        /// <summary>
        /// Its class is one of the seven that build a column: it holds a single int CategoryID
        /// column from construction on.
        /// </summary>
        private ReferenceTypeDataTable tableReferenceType;
        
        private OnlineQbiTerminalServersDataTable tableOnlineQbiTerminalServers;
        
        private OnlineQbiServerDataTable tableOnlineQbiServer;
        
        private OnlineQBIPaymentHistoryDataTable tableOnlineQBIPaymentHistory;
        
        /// <summary>
        /// Its class builds one int column, OnlineQBIUserID, spelled with the same casing as the
        /// column in the book user table.
        /// </summary>
        private OnlineQBIPaymentUserDetailsDataTable tableOnlineQBIPaymentUserDetails;
        
        private OnlineQbiPPAccountsDataTable tableOnlineQbiPPAccounts;
        
        private OnlineQbiCCDetailsDataTable tableOnlineQbiCCDetails;
        
        private OnlineQBIUserExpiryDataTable tableOnlineQBIUserExpiry;
        
        private OnlineQbiUserProductDataTable tableOnlineQbiUserProduct;
        
        private ProductDataTable tableProduct;
        
        private OnyxOrderProductDataTable tableOnyxOrderProduct;
        
        private OnyxOrderDataTable tableOnyxOrder;
        
        /// <summary>
        /// Its class builds the same single int CategoryID column as the ReferenceType table, in
        /// the same steps.
        /// </summary>
        private OnlineQBITypeDataTable tableOnlineQBIType;
        
        /// <summary>
        /// Its class builds OnlineQBiUserId, whose casing differs from the OnlineQBIUserID column
        /// of other tables; InitVars looks it up by this spelling.
        /// </summary>
        private OnlineQbiBankDataApplicationDataTable tableOnlineQbiBankDataApplication;
        
        private OnlineQbiBankDataApplicationNotesDataTable tableOnlineQbiBankDataApplicationNotes;
        
        private OnlineQbiYodleeDataTable tableOnlineQbiYodlee;
        
        private OnlineQbiUserSessionsDataTable tableOnlineQbiUserSessions;
        
        private OnlineQbiUserSessionDetailsDataTable tableOnlineQbiUserSessionDetails;
        
        private OnlineQbiUserAccessFolderDataTable tableOnlineQbiUserAccessFolder;
        
        private OnlineSMSCreditsDataTable tableOnlineSMSCredits;
        
        private OnlineQBIPosTerminalDataTable tableOnlineQBIPosTerminal;
        
        private OnlineQBIPosBusinessDataTable tableOnlineQBIPosBusiness;
        
        private OnlineQBIPaymentTerminalProductDataTable tableOnlineQBIPaymentTerminalProduct;
        
        private OnlinePelvetroOneBookDataTable tableOnlinePelvetroOneBook;
        
        /// <summary>
        /// Its class builds the int BookID column.
        /// </summary>
        private OnlinePelvetroOneBookProductDataTable tableOnlinePelvetroOneBookProduct;
        
        /// <summary>
        /// Its class builds two int columns, BookID and then OnlineQBIUserID, so they sit at
        /// ordinals 0 and 1.
        /// </summary>
        private OnlinePelvetroOneBookUserDataTable tableOnlinePelvetroOneBookUser;
        
        private OnlinePelvetroOneAccountProductDataTable tableOnlinePelvetroOneAccountProduct;
        
        private OnlineQBIUserImageDataTable tableOnlineQBIUserImage;
        
        private OnlinePelvetroOneDiscountDataTable tableOnlinePelvetroOneDiscount;
        
        private OnlineQBIBankDataApplicationHistoryDataTable tableOnlineQBIBankDataApplicationHistory;
        
        private OnlineQbiAccountProductDataTable tableOnlineQbiAccountProduct;
        
        private OnlineQBIADReplicationDataTable tableOnlineQBIADReplication;
        
        /// <summary>
        /// Its class builds a BookID int column, the third table here with a column of that name.
        /// </summary>
        private OnlinePelvetroOneBookManageDataTable tableOnlinePelvetroOneBookManage;
        
        private BelmerexOnlineMessageDataTable tableBelmerexOnlineMessage;
        
        private RAOnlineBankDataAccountDataTable tableRAOnlineBankDataAccount;
        
        private OnlineQBIAccountsInfoDataTable tableOnlineQBIAccountsInfo;
        
        /// <summary>
        /// A DataRelation links a parent table's column to a child table's column so that rows can
        /// be reached through GetChildRows and GetParentRow. Relation fields start null like the
        /// table fields; this one's name pairs the book product table with the book table.
        /// </summary>
        private global::System.Data.DataRelation relationFK_tOnlinePelvetroOneBookProduct_tOnlinePelvetroOneBook1;
        
        /// <summary>
        /// Its name pairs the book user table with the book table; BookID is an int column of the
        /// book user table.
        /// </summary>
        private global::System.Data.DataRelation relationFK_tOnlinePelvetroOneBookUser_tOnlinePelvetroOneBook1;
        
        /// <summary>
        /// Keeps the relation named FK__tOnlineQB__Categ__5CE8A839 as it stands; any lookup through
        /// the DataSet's Relations collection by name goes through that string.
        /// </summary>
        private global::System.Data.DataRelation relationFK__tOnlineQB__Categ__5CE8A839;
        
        /// <summary>
        /// Its name pairs the bank-data application table with the user table; the application
        /// table carries the OnlineQBiUserId int column.
        /// </summary>
        private global::System.Data.DataRelation relationFK_tOnlineQbiBankDataApplication_tOnlineQBIUser;
        
        /// <summary>
        /// Its name pairs the book user table with the user table; the book user table carries
        /// OnlineQBIUserID at ordinal 1.
        /// </summary>
        private global::System.Data.DataRelation relationFK_tOnlinePelvetroOneBookUser_tOnlineQBIUser;
        
        [global::System.Serializable()]
        public partial class OnlineQBIAccountDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over this member when Just My Code is
            /// on. The constructor only names the table and adds no columns, so a row made by
            /// NewRow has an empty ItemArray until columns are added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIAccountDataTable() {
                // TableName drops the DataTable suffix of the class name, so
                // OnlineQBIAccountDataTable becomes "OnlineQBIAccount". The name is the key under
                // which a DataSet's Tables collection finds the table, and in DataSet XML each row
                // is written as an element with this name.
                this.TableName = "OnlineQBIAccount";
            }
            
            /// <summary>
            /// InitVars refreshes cached column fields; this table keeps none, so the body is empty
            /// and a call has no effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIUserDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Names the user table and adds no columns; the column-bearing book user and payment
            /// detail tables carry OnlineQBIUserID values of their own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIUserDataTable() {
                // Renaming the table later, while it belongs to a DataSet, to a name another table
                // there already uses throws DuplicateNameException; setting it here is safe from
                // that because the new instance belongs to no DataSet yet.
                this.TableName = "OnlineQBIUser";
            }
            
            /// <summary>
            /// Empty for the same reason as the other name-only tables: there is no column
            /// reference to look up again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIUserAccessDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the user access table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIUserAccessDataTable() {
                // "OnlineQBIUserAccess" is a distinct key from "OnlineQBIUserAccessFolder_OLD" and
                // "OnlineQbiUserAccessFolder"; a lookup by name matches the whole string, not a
                // prefix.
                this.TableName = "OnlineQBIUserAccess";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIUserRoleDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the user role table by name only; its Columns collection stays empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIUserRoleDataTable() {
                this.TableName = "OnlineQBIUserRole";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIUserAccessFolder_OLDDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the table whose name keeps the _OLD suffix; nothing here builds columns
            /// for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIUserAccessFolder_OLDDataTable() {
                // The underscore and suffix belong to the table name, so code reaching this table
                // through the DataSet by name must pass "OnlineQBIUserAccessFolder_OLD" in full.
                this.TableName = "OnlineQBIUserAccessFolder_OLD";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIFolderIndexDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the folder index table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIFolderIndexDataTable() {
                this.TableName = "OnlineQBIFolderIndex";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnyxCustomerDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the customer table by name only; Columns.Count is 0 after construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnyxCustomerDataTable() {
                this.TableName = "OnyxCustomer";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class ReferenceTypeDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Cached reference to the CategoryID column. InitClass fills it during construction,
            /// and InitVars may replace it by looking the name up again.
            /// </summary>
            private global::System.Data.DataColumn columnCategoryID;
            
            /// <summary>
            /// Builds the table inside BeginInit and EndInit so the column setup runs as one
            /// initialization; after the constructor returns, Columns.Count is 1 and Columns[0] is
            /// CategoryID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ReferenceTypeDataTable() {
                // TableName is set first, before any column exists, so the table already has its
                // name when InitClass adds the column.
                this.TableName = "ReferenceType";
                // BeginInit opens the DataTable's ISupportInitialize bracket and must be paired
                // with the EndInit two lines down.
                this.BeginInit();
                // The only call site of InitClass, so the column is created once per instance;
                // adding a second column named CategoryID to the same table would throw
                // DuplicateNameException.
                this.InitClass();
                // EndInit closes the bracket opened by BeginInit and completes whatever
                // initialization the table deferred in between.
                this.EndInit();
            }
            
            /// <summary>
            /// Returns the cached field rather than a fresh lookup, so once InitVars has run on a
            /// table with no CategoryID column, this property returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            
            /// <summary>
            /// Sets columnCategoryID again from the table's current Columns by name, so the field
            /// follows the column actually in the table after its columns have changed, rather than
            /// the object InitClass created.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // DataColumnCollection's string indexer returns null, not an exception, when no
                // column has that name, so a missing column turns the field null without any
                // error.
                this.columnCategoryID = base.Columns["CategoryID"];
            }
            
            /// <summary>
            /// Creates the column and adds it; only the constructor calls this, inside the
            /// BeginInit/EndInit pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // The arguments are the column name, the data type Int32, a null expression so
                // values are stored rather than computed, and MappingType.Element so WriteXml
                // writes the value as a child element, not an attribute. AllowDBNull keeps its
                // default of true, so a new row holds DBNull here until a value is set.
                this.columnCategoryID = new global::System.Data.DataColumn("CategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                // After the Add, the cached field and Columns[0] are the same object; a DataColumn
                // belongs to one table only, so adding this one to another table throws
                // ArgumentException.
                base.Columns.Add(this.columnCategoryID);
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiTerminalServersDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the terminal servers table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiTerminalServersDataTable() {
                // "OnlineQbiTerminalServers" and "OnlineQbiServer" are separate keys; neither
                // lookup finds the other table.
                this.TableName = "OnlineQbiTerminalServers";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiServerDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the server table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiServerDataTable() {
                this.TableName = "OnlineQbiServer";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIPaymentHistoryDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the payment history table by name only; its rows have no fields until
            /// columns are added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIPaymentHistoryDataTable() {
                this.TableName = "OnlineQBIPaymentHistory";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIPaymentUserDetailsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Cached reference to the OnlineQBIUserID column, set by InitClass and reset by
            /// InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnOnlineQBIUserID;
            
            /// <summary>
            /// Same build sequence as the ReferenceType table: name, then BeginInit, InitClass and
            /// EndInit, ending with one Int32 column at ordinal 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIPaymentUserDetailsDataTable() {
                // The name is set before the bracket so the column is added to a table that
                // already has its final name.
                this.TableName = "OnlineQBIPaymentUserDetails";
                // Opens the initialization bracket that EndInit closes below; the two calls stay
                // paired on every path because nothing between them branches.
                this.BeginInit();
                this.InitClass();
                // Completes initialization; from here the table's single column is reachable both
                // through OnlineQBIUserIDColumn and through Columns["OnlineQBIUserID"].
                this.EndInit();
            }
            
            /// <summary>
            /// Hands out the cached reference; it is non-null after construction and becomes null
            /// only if InitVars runs when no column of this name is present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OnlineQBIUserIDColumn {
                get {
                    return this.columnOnlineQBIUserID;
                }
            }
            
            /// <summary>
            /// Looks the column up again by name, so if the column has been removed and a new one
            /// added under the same name, the field points at the new column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // A null result from the indexer is stored as is; callers of OnlineQBIUserIDColumn
                // then receive null.
                this.columnOnlineQBIUserID = base.Columns["OnlineQBIUserID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Int32 storage with no expression and element mapping; a new row starts with
                // DBNull in this column, since nothing here sets a default value or disallows
                // null.
                this.columnOnlineQBIUserID = new global::System.Data.DataColumn("OnlineQBIUserID", typeof(int), null, global::System.Data.MappingType.Element);
                // Adding makes the column part of this table's schema; a second column with the
                // same name in this table would be rejected with DuplicateNameException.
                base.Columns.Add(this.columnOnlineQBIUserID);
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiPPAccountsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the PP accounts table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiPPAccountsDataTable() {
                this.TableName = "OnlineQbiPPAccounts";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiCCDetailsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the CC details table by name only; no columns are defined for it here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiCCDetailsDataTable() {
                this.TableName = "OnlineQbiCCDetails";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIUserExpiryDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the user expiry table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIUserExpiryDataTable() {
                this.TableName = "OnlineQBIUserExpiry";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiUserProductDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the user product table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiUserProductDataTable() {
                // "OnlineQbiUserProduct" is a different key from "Product"; the two tables are
                // separate entries in the DataSet.
                this.TableName = "OnlineQbiUserProduct";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class ProductDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the product table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ProductDataTable() {
                this.TableName = "Product";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnyxOrderProductDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the order product table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnyxOrderProductDataTable() {
                this.TableName = "OnyxOrderProduct";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnyxOrderDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the order table by name only; its name is a separate key from the order
            /// product table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnyxOrderDataTable() {
                this.TableName = "OnyxOrder";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBITypeDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Cached reference to this table's own CategoryID column, a different DataColumn
            /// object from the one in the ReferenceType table even though both share the name and
            /// type.
            /// </summary>
            private global::System.Data.DataColumn columnCategoryID;
            
            /// <summary>
            /// Builds the table like the ReferenceType table: named, then one Int32 column added
            /// inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBITypeDataTable() {
                // Set before BeginInit so the table carries its name throughout the column setup.
                this.TableName = "OnlineQBIType";
                this.BeginInit();
                // Runs once per instance; calling InitClass again would try to add a second
                // CategoryID and throw DuplicateNameException.
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Returns the cached column reference without checking Columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CategoryIDColumn {
                get {
                    return this.columnCategoryID;
                }
            }
            
            /// <summary>
            /// Resets the field from Columns by name; a table without a CategoryID column leaves
            /// the field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnCategoryID = base.Columns["CategoryID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Same column definition as the other CategoryID column: Int32 storage, no
                // expression, written as a child element in XML, nulls allowed by default.
                this.columnCategoryID = new global::System.Data.DataColumn("CategoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryID);
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiBankDataApplicationDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Cached reference to the OnlineQBiUserId column, using this exact casing.
            /// </summary>
            private global::System.Data.DataColumn columnOnlineQBiUserId;
            
            /// <summary>
            /// Builds the table with one Int32 column inside BeginInit and EndInit; after
            /// construction Columns.Count is 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiBankDataApplicationDataTable() {
                // The table name is "OnlineQbiBankDataApplication", with lower-case "bi", while
                // the history table's name below uses "QBI".
                this.TableName = "OnlineQbiBankDataApplication";
                this.BeginInit();
                // Only call site of InitClass, so exactly one OnlineQBiUserId column exists after
                // construction.
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Returns the cached field as set by InitClass or the last InitVars call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OnlineQBiUserIdColumn {
                get {
                    return this.columnOnlineQBiUserId;
                }
            }
            
            /// <summary>
            /// Looks the column up by the spelling "OnlineQBiUserId" and stores whatever the
            /// indexer returns, null included.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnOnlineQBiUserId = base.Columns["OnlineQBiUserId"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Int32 column with no expression and element mapping; values start as DBNull in
                // new rows.
                this.columnOnlineQBiUserId = new global::System.Data.DataColumn("OnlineQBiUserId", typeof(int), null, global::System.Data.MappingType.Element);
                // After this Add, Columns[0] and columnOnlineQBiUserId are the same object.
                base.Columns.Add(this.columnOnlineQBiUserId);
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiBankDataApplicationNotesDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the application notes table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiBankDataApplicationNotesDataTable() {
                this.TableName = "OnlineQbiBankDataApplicationNotes";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiYodleeDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs this table by name only; its Columns collection stays empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiYodleeDataTable() {
                this.TableName = "OnlineQbiYodlee";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiUserSessionsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the user sessions table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiUserSessionsDataTable() {
                this.TableName = "OnlineQbiUserSessions";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiUserSessionDetailsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the session details table by name only; its name is a separate key from
            /// "OnlineQbiUserSessions".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiUserSessionDetailsDataTable() {
                this.TableName = "OnlineQbiUserSessionDetails";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiUserAccessFolderDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the current user access folder table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiUserAccessFolderDataTable() {
                // Differs from the _OLD table's name both in its casing ("Qbi" against "QBI") and
                // in having no suffix.
                this.TableName = "OnlineQbiUserAccessFolder";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineSMSCreditsDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the SMS credits table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineSMSCreditsDataTable() {
                this.TableName = "OnlineSMSCredits";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIPosTerminalDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the POS terminal table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIPosTerminalDataTable() {
                this.TableName = "OnlineQBIPosTerminal";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIPosBusinessDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the POS business table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIPosBusinessDataTable() {
                this.TableName = "OnlineQBIPosBusiness";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIPaymentTerminalProductDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the payment terminal product table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIPaymentTerminalProductDataTable() {
                this.TableName = "OnlineQBIPaymentTerminalProduct";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlinePelvetroOneBookDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the book table by name only; it has no BookID column of its own here,
            /// unlike the three book tables that build one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlinePelvetroOneBookDataTable() {
                this.TableName = "OnlinePelvetroOneBook";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlinePelvetroOneBookProductDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Cached reference to the BookID column of the book product table.
            /// </summary>
            private global::System.Data.DataColumn columnBookID;
            
            /// <summary>
            /// Named first, then one Int32 BookID column built inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlinePelvetroOneBookProductDataTable() {
                // Set before the initialization bracket opens.
                this.TableName = "OnlinePelvetroOneBookProduct";
                this.BeginInit();
                // The only call to InitClass for this instance, so BookID is added once.
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Returns the cached BookID column; null only after an InitVars call finds no column
            /// of that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BookIDColumn {
                get {
                    return this.columnBookID;
                }
            }
            
            /// <summary>
            /// Sets the field again from Columns by name, following any column now stored under
            /// "BookID".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnBookID = base.Columns["BookID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Int32 storage, no expression, child-element XML mapping; new rows hold DBNull in
                // BookID until set.
                this.columnBookID = new global::System.Data.DataColumn("BookID", typeof(int), null, global::System.Data.MappingType.Element);
                // Adds the column at ordinal 0.
                base.Columns.Add(this.columnBookID);
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlinePelvetroOneBookUserDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Cached reference to this table's BookID column, the one built first.
            /// </summary>
            private global::System.Data.DataColumn columnBookID;
            
            /// <summary>
            /// Cached reference to this table's OnlineQBIUserID column, the one built second.
            /// </summary>
            private global::System.Data.DataColumn columnOnlineQBIUserID;
            
            /// <summary>
            /// Builds two Int32 columns in one BeginInit/EndInit bracket; after construction
            /// Columns.Count is 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlinePelvetroOneBookUserDataTable() {
                // Set before the columns are built, like the other column-bearing tables.
                this.TableName = "OnlinePelvetroOneBookUser";
                this.BeginInit();
                // Adds both columns in a fixed order, so ItemArray of a new row has length 2 with
                // BookID first.
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Returns the cached BookID reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BookIDColumn {
                get {
                    return this.columnBookID;
                }
            }
            
            /// <summary>
            /// Returns the cached OnlineQBIUserID reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn OnlineQBIUserIDColumn {
                get {
                    return this.columnOnlineQBIUserID;
                }
            }
            
            /// <summary>
            /// Looks up both columns by name, one by one; if only one name is present, that field
            /// gets the column and the other becomes null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                // Resets the BookID reference from the live collection.
                this.columnBookID = base.Columns["BookID"];
                // Resets the OnlineQBIUserID reference from the live collection, independently of
                // the lookup above.
                this.columnOnlineQBIUserID = base.Columns["OnlineQBIUserID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // First column: Int32 BookID, no expression, element mapping, nulls allowed.
                this.columnBookID = new global::System.Data.DataColumn("BookID", typeof(int), null, global::System.Data.MappingType.Element);
                // Added first, so BookID lands at ordinal 0.
                base.Columns.Add(this.columnBookID);
                // Second column: Int32 OnlineQBIUserID with the same settings as BookID.
                this.columnOnlineQBIUserID = new global::System.Data.DataColumn("OnlineQBIUserID", typeof(int), null, global::System.Data.MappingType.Element);
                // Added second, at ordinal 1; adding it before BookID would swap the two ordinals
                // and the layout of ItemArray.
                base.Columns.Add(this.columnOnlineQBIUserID);
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlinePelvetroOneAccountProductDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs this account product table by name only; it is a separate table from
            /// "OnlineQbiAccountProduct".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlinePelvetroOneAccountProductDataTable() {
                this.TableName = "OnlinePelvetroOneAccountProduct";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIUserImageDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the user image table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIUserImageDataTable() {
                this.TableName = "OnlineQBIUserImage";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlinePelvetroOneDiscountDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the discount table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlinePelvetroOneDiscountDataTable() {
                this.TableName = "OnlinePelvetroOneDiscount";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIBankDataApplicationHistoryDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the application history table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIBankDataApplicationHistoryDataTable() {
                // Uses "QBI" in upper case, unlike "OnlineQbiBankDataApplication"; the two are
                // separate keys.
                this.TableName = "OnlineQBIBankDataApplicationHistory";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQbiAccountProductDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the account product table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQbiAccountProductDataTable() {
                this.TableName = "OnlineQbiAccountProduct";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIADReplicationDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the replication table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIADReplicationDataTable() {
                this.TableName = "OnlineQBIADReplication";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlinePelvetroOneBookManageDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Cached reference to the BookID column of the book manage table.
            /// </summary>
            private global::System.Data.DataColumn columnBookID;
            
            /// <summary>
            /// Named first, then one Int32 BookID column built inside BeginInit and EndInit;
            /// Columns.Count is 1 afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlinePelvetroOneBookManageDataTable() {
                // Set before the initialization bracket opens.
                this.TableName = "OnlinePelvetroOneBookManage";
                this.BeginInit();
                // Creates BookID once; this table shares the column name with the book product and
                // book user tables, but each table holds its own DataColumn.
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Returns the cached reference without consulting Columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn BookIDColumn {
                get {
                    return this.columnBookID;
                }
            }
            
            /// <summary>
            /// Resets the field by name; a missing column yields null here, as in the other tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnBookID = base.Columns["BookID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Same column definition as the other BookID columns: Int32, no expression,
                // child-element mapping.
                this.columnBookID = new global::System.Data.DataColumn("BookID", typeof(int), null, global::System.Data.MappingType.Element);
                // Adds the column at ordinal 0.
                base.Columns.Add(this.columnBookID);
            }
        }
        
        [global::System.Serializable()]
        public partial class BelmerexOnlineMessageDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the message table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BelmerexOnlineMessageDataTable() {
                this.TableName = "BelmerexOnlineMessage";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class RAOnlineBankDataAccountDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the bank-data account table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public RAOnlineBankDataAccountDataTable() {
                this.TableName = "RAOnlineBankDataAccount";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
        
        [global::System.Serializable()]
        public partial class OnlineQBIAccountsInfoDataTable : global::System.Data.DataTable {
            
            /// <summary>
            /// Constructs the accounts info table by name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OnlineQBIAccountsInfoDataTable() {
                // "OnlineQBIAccountsInfo" starts with "OnlineQBIAccount", but a lookup by name
                // matches whole names, so each of the two tables is found only under its own full
                // name.
                this.TableName = "OnlineQBIAccountsInfo";
            }
            
            /// <summary>
            /// No column fields, so there is nothing to look up again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
            }
        }
    }
}
