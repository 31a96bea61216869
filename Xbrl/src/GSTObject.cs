/*
 * Plain data holders that group the fields of a lodgement into separate objects: GAObj for agency
 * reference, address and bank account fields, DeclObj for the declaration, and GSTWS, which owns
 * one SalesWS and one PurchasesWS. None of the classes computes or validates anything, and every
 * property is a direct get/set over a private field. Constructors put each member into a known
 * starting state: FieldAttr members get fresh instances and worksheet figures get empty strings,
 * so members can be read straight after construction without a null check until a caller assigns
 * null. Nothing here enforces an order of calls, and callers fill the members and set the flags.
 */
using System.Windows;

namespace Xbrl
{
    /// <summary>
    /// Every FieldAttr member is reached through a public property with no checks, so a caller may
    /// replace any of them or set it to null. The only state beyond these members is the bExist
    /// flag.
    /// </summary>
    public class GAObj {
	    /// <summary>
	    /// Backs bExist. The constructor sets it false, and only code outside this class changes
	    /// it.
	    /// </summary>
	    private bool _IsExist;
	    private FieldAttr _GA_CustomerRefNumber;

	    private FieldAttr _GA_BPayBillerCode;
	    private FieldAttr _GA_GovtAgencyBranchCode;
	    /// <summary>
	    /// The address group runs from _GA_AddrOverseasInd to _GA_AddrCountryCode. It holds the
	    /// indicator, usage code, attention line, up to four address lines, locality, postcode,
	    /// state and country fields, each as its own FieldAttr.
	    /// </summary>
	    private FieldAttr _GA_AddrOverseasInd;
	    private FieldAttr _GA_AddrUsageCode;
	    private FieldAttr _GA_AddrAttentionTo;
	    private FieldAttr _GA_AddrLine1;

	    private FieldAttr _GA_AddrLine2;
	    private FieldAttr _GA_AddrLine3;
	    private FieldAttr _GA_AddrLine4;
	    private FieldAttr _GA_AddrLocalityName;
	    private FieldAttr _GA_AddrPostcode;
	    private FieldAttr _GA_AddrStateOrTerritory;

	    private FieldAttr _GA_AddrCountryName;
	    private FieldAttr _GA_AddrCountryCode;

        /// <summary>
        /// These four members hold the institution name, branch number, account number and account
        /// name as separate FieldAttr values, each replaceable on its own.
        /// </summary>
        private FieldAttr _GA_FinancialInstName;
	    private FieldAttr _GA_BankStateBranchNumber;
	    private FieldAttr _GA_FinancialInstAcctNumber;
	    private FieldAttr _GA_FinancialInstAcctName;

	    /// <summary>
	    /// A plain flag with no side effects. Setting it neither clears nor fills any FieldAttr
	    /// member, so the flag and the contents of the fields can disagree.
	    /// </summary>
	    public bool bExist
	    {
		    get { return _IsExist; }
            set { _IsExist = value; }
	    }
	    public FieldAttr GA_CustomerRefNumber
	    {
            get { return _GA_CustomerRefNumber; }
		    set { _GA_CustomerRefNumber = value; }
	    }
	    public FieldAttr GA_BPayBillerCode
	    {
		    get { return _GA_BPayBillerCode; }
            set { _GA_BPayBillerCode = value; }
	    }
	    public FieldAttr GA_GovtAgencyBranchCode
	    {
		    get { return _GA_GovtAgencyBranchCode; }
            set { _GA_GovtAgencyBranchCode = value; }
	    }
	    public FieldAttr GA_AddrOverseasInd
	    {
		    get { return _GA_AddrOverseasInd; }
            set { _GA_AddrOverseasInd = value; }
	    }
	    public FieldAttr GA_AddrUsageCode
	    {
		    get { return _GA_AddrUsageCode; }
            set { _GA_AddrUsageCode = value; }
	    }
	    public FieldAttr GA_AddrAttentionTo
	    {
		    get { return _GA_AddrAttentionTo; }
            set { _GA_AddrAttentionTo = value; }
	    }
	    public FieldAttr GA_AddrLine1
	    {
		    get { return _GA_AddrLine1; }
            set { _GA_AddrLine1 = value; }
        }
	    public FieldAttr GA_AddrLine2
	    {
		    get { return _GA_AddrLine2; }
            set { _GA_AddrLine2 = value; }
	    }
	    public FieldAttr GA_AddrLine3
	    {
		    get { return _GA_AddrLine3; }
            set { _GA_AddrLine3 = value; }
	    }
	    public FieldAttr GA_AddrLine4
	    {
		    get { return _GA_AddrLine4; }
            set { _GA_AddrLine4 = value; }
	    }
	    public FieldAttr GA_AddrLocalityName
	    {
		    get { return _GA_AddrLocalityName; }
            set { _GA_AddrLocalityName = value; }
	    }
	    public FieldAttr GA_AddrPostcode
	    {
		    get { return _GA_AddrPostcode; }
            set { _GA_AddrPostcode = value; }
	    }
	    public FieldAttr GA_AddrStateOrTerritory
	    {
		    get { return _GA_AddrStateOrTerritory; }
            set { _GA_AddrStateOrTerritory = value; }
	    }
	    public FieldAttr GA_AddrCountryName
	    {
		    get { return _GA_AddrCountryName; }
            set { _GA_AddrCountryName = value; }
	    }
	    public FieldAttr GA_AddrCountryCode
	    {
		    get { return _GA_AddrCountryCode; }
            set { _GA_AddrCountryCode = value; }
	    }
	    public FieldAttr GA_FinancialInstName
	    {
		    get { return _GA_FinancialInstName; }
            set { _GA_FinancialInstName = value; }
	    }
	    public FieldAttr GA_BankStateBranchNumber
	    {
		    get { return _GA_BankStateBranchNumber; }
            set { _GA_BankStateBranchNumber = value; }
	    }
	    public FieldAttr GA_FinancialInstAcctNumber
	    {
		    get { return _GA_FinancialInstAcctNumber; }
            set { _GA_FinancialInstAcctNumber = value; }
	    }
	    public FieldAttr GA_FinancialInstAcctName
	    {
		    get { return _GA_FinancialInstAcctName; }
            set { _GA_FinancialInstAcctName = value;}
	    }
	    /// <summary>
	    /// Creates nineteen distinct FieldAttr instances, one per member. No two fields share an
	    /// object, so writing through one property never shows up in another unless a caller later
	    /// assigns the same instance to both.
	    /// </summary>
	    public GAObj()
	    {
		    this.bExist = false;
		    GA_CustomerRefNumber = new FieldAttr();
		    GA_BPayBillerCode = new FieldAttr();
		    GA_GovtAgencyBranchCode = new FieldAttr();
		    GA_AddrOverseasInd = new FieldAttr();
		    GA_AddrUsageCode = new FieldAttr();
		    GA_AddrAttentionTo = new FieldAttr();
		    GA_AddrLine1 = new FieldAttr();
		    GA_AddrLine2 = new FieldAttr();
		    GA_AddrLine3 = new FieldAttr();
		    GA_AddrLine4 = new FieldAttr();
		    GA_AddrLocalityName = new FieldAttr();
		    GA_AddrPostcode = new FieldAttr();
            GA_AddrStateOrTerritory = new FieldAttr();
		    GA_AddrCountryName = new FieldAttr();
		    GA_AddrCountryCode = new FieldAttr();
		    GA_FinancialInstName	 = new FieldAttr();
		    GA_BankStateBranchNumber = new FieldAttr();
		    GA_FinancialInstAcctNumber = new FieldAttr();
		    GA_FinancialInstAcctName	 = new FieldAttr();
	    }

    }

    /// <summary>
    /// Follows the same pattern as GAObj on a smaller scale: an existence flag plus four FieldAttr
    /// members for statement type, acceptance indicator, signature date and signatory text.
    /// </summary>
    public class DeclObj {
	    private bool _IsExist;
	    private FieldAttr _DECL_StmtTypeCode;
	    private FieldAttr _DECL_StmtAcceptedInd;
	    private FieldAttr _DECL_SignatureDate;
	    private FieldAttr _DECL_SignatoryIdText;

	    public bool bExist
	    {
		    get { return _IsExist; }
            set { _IsExist = value; }
	    }
	    public FieldAttr DECL_StmtTypeCode
	    {
		    get { return _DECL_StmtTypeCode; }
            set { _DECL_StmtTypeCode = value; }
	    }
	    public FieldAttr DECL_StmtAcceptedInd
	    {
		    get { return _DECL_StmtAcceptedInd; }
		    set { _DECL_StmtAcceptedInd = value; }
	    }
	    public FieldAttr DECL_SignatureDate
	    {
		    get { return _DECL_SignatureDate; }
		    set { _DECL_SignatureDate = value; }
	    }
	    public FieldAttr DECL_SignatoryIdText
	    {
		    get { return _DECL_SignatoryIdText; }
		    set { _DECL_SignatoryIdText = value; }
	    }
	    /// <summary>
	    /// bExist starts false and each of the four members gets its own new FieldAttr, so a fresh
	    /// DeclObj never exposes a null member.
	    /// </summary>
	    public DeclObj()
	    {
		    this.bExist = false;
		    DECL_StmtTypeCode = new FieldAttr();
		    DECL_StmtAcceptedInd = new FieldAttr();
		    DECL_SignatureDate = new FieldAttr();
		    DECL_SignatoryIdText = new FieldAttr();
	    }
    }

    /// <summary>
    /// Holds sales worksheet figures g1 to g9 as raw strings. Nothing here parses, totals or checks
    /// them, so a value such as "1,000" or "abc" is stored exactly as given, and any numeric
    /// handling falls to the code that reads them.
    /// </summary>
    public class SalesWS
    {
        /// <summary>
        /// Each gN property wraps a private field whose name spells out the label, for example g1
        /// over g1_TotalSales and g2 over g2_ExportSales. Only the short name is exposed.
        /// </summary>
        private string g1_TotalSales;
        public string g1
        {
            get { return g1_TotalSales; }
            set { g1_TotalSales = value; }
        }
        private string g2_ExportSales;
        public string g2
        {
            get { return g2_ExportSales; }
            set { g2_ExportSales = value; }
        }
        private string g3_CapitalSalesFreeEx;
        public string g3
        {
            get { return g3_CapitalSalesFreeEx; }
            set { g3_CapitalSalesFreeEx = value; }
        }
        private string g4_OtherSalesFree;
        public string g4
        {
            get { return g4_OtherSalesFree; }
            set { g4_OtherSalesFree = value; }
        }

        private string g5_CapitalSalesInput;
        public string g5
        {
            get { return g5_CapitalSalesInput; }
            set { g5_CapitalSalesInput = value; }
        }
        private string g6_OtherSalesInput;
        public string g6
        {
            get { return g6_OtherSalesInput; }
            set { g6_OtherSalesInput = value; }
        }
        private string g7_AdjSales;
        public string g7
        {
            get { return g7_AdjSales; }
            set { g7_AdjSales = value; }
        }
        private string g8_AdjSalesTax;
        public string g8
        {
            get { return g8_AdjSalesTax; }
            set { g8_AdjSalesTax = value; }
        }
        /// <summary>
        /// g9 holds a note for the sales adjustment rather than an amount, but it is stored as a
        /// string like the others and follows the same empty start.
        /// </summary>
        private string g9_AdjSalesNote;
        public string g9
        {
            get { return g9_AdjSalesNote; }
            set { g9_AdjSalesNote = value; }
        }
        /// <summary>
        /// Sets all nine values to string.Empty rather than leaving them null, so an unfilled
        /// figure reads as an empty string. A setter can still store null later, because none of
        /// the properties checks its input.
        /// </summary>
        public SalesWS()
        {
            g1 = string.Empty;
            g2 = string.Empty;
            g3 = string.Empty;
            g4 = string.Empty;
            g5 = string.Empty;
            g6 = string.Empty;
            g7 = string.Empty;
            g8 = string.Empty;
            g9 = string.Empty;
        }
    }

    /// <summary>
    /// Continues the numbering from SalesWS with g10 to g20, again as raw strings with no parsing.
    /// Together the two worksheets cover g1 through g20 with no shared labels.
    /// </summary>
    public class PurchasesWS
    {
        private string g10_CapitalPurFree;
        public string g10
        {
            get { return g10_CapitalPurFree; }
            set { g10_CapitalPurFree = value; }
        }
        private string g11_OtherPurFree;
        public string g11
        {
            get { return g11_OtherPurFree; }
            set { g11_OtherPurFree=value;}
        }
        private string g12_ImportPur;
        public string g12
        {
            get { return g12_ImportPur; }
            set { g12_ImportPur=value;}
        }
        private string g13_CapitalPurInput;
        public string g13
        {
            get { return g13_CapitalPurInput; }
            set { g13_CapitalPurInput=value;}
        }
        private string g14_OtherPurInput;
        public string g14
        {
            get { return g14_OtherPurInput; }
            set { g14_OtherPurInput=value;}
        }
        private string g15_ProvInput;
        public string g15
        {
            get { return g15_ProvInput; }
            set { g15_ProvInput=value;}
        }
        private string g16_ProvOverLap;
        public string g16
        {
            get { return g16_ProvOverLap; }
            set { g16_ProvOverLap=value;}
        }
        private string g17_AdjPur;
        public string g17
        {
            get { return g17_AdjPur; }
            set { g17_AdjPur=value;}
        }
        private string g18_AdjPurTax;
        public string g18
        {
            get { return g18_AdjPurTax; }
            set { g18_AdjPurTax=value;}
        }
        private string g19_AdjPurNote;
        public string g19
        {
            get { return g19_AdjPurNote; }
            set { g19_AdjPurNote=value;}
        }
        /// <summary>
        /// g20 is the only purchases member whose field names a method rather than an amount, yet
        /// it is stored the same way and starts empty like the rest.
        /// </summary>
        private string g20_GSTAttributionMethod;
        public string g20
        {
            get { return g20_GSTAttributionMethod; }
            set { g20_GSTAttributionMethod=value;}
        }

        /// <summary>
        /// All eleven values start as string.Empty, matching SalesWS, so both worksheets begin in
        /// the same unfilled state.
        /// </summary>
        public PurchasesWS()
        {
            g10 = string.Empty;
            g11 = string.Empty;
            g12 = string.Empty; 
            g13 = string.Empty; 
            g14 = string.Empty; 
            g15 = string.Empty; 
            g16 = string.Empty; 
            g17 = string.Empty; 
            g18 = string.Empty; 
            g19 = string.Empty; 
            g20 = string.Empty;
        }

    }

    /// <summary>
    /// Owns one SalesWS and one PurchasesWS, both created in the constructor, plus an IsUsed flag
    /// kept separately from the worksheet contents.
    /// </summary>
    public class GSTWS
    {
        /// <summary>
        /// Never set by the constructor, so it starts at the bool default of false. Only callers
        /// change it, and changing it has no effect on either worksheet.
        /// </summary>
        private bool _bIsUsed;
        public bool IsUsed
        {
            get { return _bIsUsed; }
            set { _bIsUsed = value; }
        }

        private SalesWS objSaleWS;
        public SalesWS salesWS
        {
            get { return objSaleWS; }
            set { objSaleWS = value; }
        }
        private PurchasesWS objPurWS;
        public PurchasesWS purchaseWS
        {
            get { return objPurWS; }
            set { objPurWS = value; }
        }

        /// <summary>
        /// Builds both worksheets here, so salesWS and purchaseWS are non-null on a new object and
        /// each begins with every figure empty. Assigning through either setter swaps the whole
        /// worksheet object rather than copying values into the existing one.
        /// </summary>
        public GSTWS()
        {
            this.salesWS = new SalesWS();
            this.purchaseWS = new PurchasesWS();
        }
    }
}
