/*
 * Builds business activity statement request files with the SBR XBRL SDK and reads list and lodge
 * responses back into editable objects, all through one shared session object. To build a request,
 * the code creates contexts with AddContext from an entity, a period and a dotted dimension path
 * such as RP.GST.CC, and SetElementValue converts each field into a fact on one of those contexts.
 * The document is then validated, and the file is written only if validation finds no errors.
 * Parsing works the other way: each context's dimension domains choose the Parse method that
 * copies its facts by local name. UnitPure and _basType are instance state that these calls share.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Principal;
using Au.Gov.Sbr.Xbrl;
using Au.Gov.Sbr.Xbrl.Document;
using Au.Gov.Sbr.Xbrl.Metadata;
using Au.Gov.Sbr.Xbrl.Session;
using Au.Gov.Sbr.Xbrl.Error;

namespace Xbrl
{
    /// <summary>
    /// One object per process. The private constructor configures the SBR session once, and
    /// Instance hands out that object. Documents and context dictionaries are passed in as
    /// parameters, so one object can build several documents. UnitPure and _basType, however, are
    /// instance fields shared by every call on it.
    /// </summary>
    public class BASInstance
    {
        /// <summary>
        /// This is a file name only. The constructor joins it to the directory in the
        /// SdkXbrlApiPropertiesDir app setting before passing it to SBRSession.Init.
        /// </summary>
        public const string REPORT_PROPERTY_FILE = "Report_Property_File.xml";

        /// <summary>
        /// Instance option names. CreateLodgeRequest passes its option straight to
        /// SBRDocumentFactory.GetInstance and compares it with LODGE_REQ to decide whether a
        /// declaration must be added.
        /// </summary>
        public const string PREFILL_RESP   = "Prefill Response";
        public const string PRELODGE_REQ   = "Prelodge Request";
        public const string PRELODGE_RESP  = "Prelodge Response";
        public const string LODGE_REQ      = "Lodge Request";
        public const string LODGE_RESP     = "Lodge Response";

        #region definition for dimmension
        /// <summary>
        /// Names below use the {namespace}localName form. FilterBrace cuts everything up to the
        /// closing brace, so GetDimensionDomain compares only the local part, for example
        /// TaxObligationTypeDimension or GST.
        /// </summary>
        private const string REPORT_PARTY_DIM_PREFIX   = "{http://sbr.gov.au/dims/RprtPyType.02.00.dims}";

        private const string REPORTINGPARTY_DIMENSION  = "{http://sbr.gov.au/dims/RprtPyType.02.00.dims}ReportPartyTypeDimension";
        private const string REPORTINGPARTY_DOMAIN     = "{http://sbr.gov.au/dims/RprtPyType.02.00.dims}ReportingParty";
        private const string INTERMEDIARY_DOMAIN       = "{http://sbr.gov.au/dims/RprtPyType.02.00.dims}Intermediary";

        private const string TAXOBLIGATION_DIM_PREFIX  = "{http://sbr.gov.au/dims/TaxOblgtn.02.00.dims}";

        private const string TAXOBLIGATION_DIMENSION   = "{http://sbr.gov.au/dims/TaxOblgtn.02.00.dims}TaxObligationTypeDimension";
        private const string GST_DOMAIN                = "{http://sbr.gov.au/dims/TaxOblgtn.02.00.dims}GST";
        private const string FBT_DOMAIN                = "{http://sbr.gov.au/dims/TaxOblgtn.02.00.dims}FBT";
        private const string PAYGI_DOMAIN              = "{http://sbr.gov.au/dims/TaxOblgtn.02.00.dims}PAYGI";
        private const string PAYGW_DOMAIN              = "{http://sbr.gov.au/dims/TaxOblgtn.02.00.dims}PAYGW";

        private const string LIABESTMETHOD_DIM_PREFIX = "{http://sbr.gov.au/dims/LiabEstMethod.02.00.dims}";

        /// <summary>
        /// CreateDimensionDomain chooses among these four domains for the third dotted part of a
        /// segment: CC, BV, BE and CAL map to CommissionerChosen, BusinessVariation,
        /// BusinessEstimation and Calculation.
        /// </summary>
        private const string LIABILITYESTIMATIONMETHOD_DIMENSION = "{http://sbr.gov.au/dims/LiabEstMethod.02.00.dims}LiabilityEstimationMethodDimension";
        private const string CC_DOMAIN                 = "{http://sbr.gov.au/dims/LiabEstMethod.02.00.dims}CommissionerChosen";
        private const string BV_DOMAIN                 = "{http://sbr.gov.au/dims/LiabEstMethod.02.00.dims}BusinessVariation";
        private const string BE_DOMAIN                 = "{http://sbr.gov.au/dims/LiabEstMethod.02.00.dims}BusinessEstimation";
        private const string CAL_DOMAIN                = "{http://sbr.gov.au/dims/LiabEstMethod.02.00.dims}Calculation";
        #endregion

        #region definition for element names
        private const string TRUE        = "true";
        private const string FALSE       = "false";

        private const string ABN_SCHEME  = "http://www.ato.gov.au/abn";
        private const string TFN_SCHEME  = "http://www.ato.gov.au/tfn";

        /// <summary>
        /// Namespace prefixes. Each element constant below is a prefix joined to a local name, and
        /// the result must match a ChildElementsMap key exactly, or the dictionary lookup throws
        /// KeyNotFoundException.
        /// </summary>
        private const string PYDE    = "{http://sbr.gov.au/icls/py/pyde/pyde.02.00.data}";
        private const string PYID    = "{http://sbr.gov.au/icls/py/pyid/pyid.02.00.data}";
        private const string PYIN    = "{http://sbr.gov.au/icls/py/pyin/pyin.02.00.data}";
        private const string BAFOT   = "{http://sbr.gov.au/icls/baf/bafot/bafot.02.00.data}";
        private const string PRV     = "{http://sbr.gov.au/rprt/ato/as/as.0001.private.02.00.module}";
        private const string RVCTC1  = "{http://sbr.gov.au/icls/rvc/rvctc/rvctc1.02.00.data}";
        private const string RVCTC2  = "{http://sbr.gov.au/icls/rvc/rvctc/rvctc2.02.00.data}";
        private const string RVCTC3  = "{http://sbr.gov.au/icls/rvc/rvctc/rvctc3.02.00.data}";
        private const string BAFPR1  = "{http://sbr.gov.au/icls/baf/bafpr/bafpr1.02.00.data}";
        private const string BAFPR2  = "{http://sbr.gov.au/icls/baf/bafpr/bafpr2.02.00.data}";
        private const string ORGNAME = "{http://sbr.gov.au/comnmdle/comnmdle.organisationname1.02.00.module}";
        private const string ADDR    = "{http://sbr.gov.au/comnmdle/comnmdle.addressdetails1.02.00.module}";
        private const string TAXRATE = "{http://sbr.gov.au/comnmdle/comnmdle.taxrate1.02.00.module}";
        private const string TEL     = "{http://sbr.gov.au/comnmdle/comnmdle.electroniccontacttelephone1.02.00.module}";
        private const string EMAIL   = "{http://sbr.gov.au/comnmdle/comnmdle.electroniccontactelectronicmail1.02.00.module}";
        private const string PYLK    = "{http://sbr.gov.au/icls/py/pylk/pylk.02.00.data}";
        private const string TFND    = "{http://sbr.gov.au/rprt/ato/tfnd/tfnd.0001.lodge.request.02.00.report}";
        private const string LRLA    = "{http://sbr.gov.au/icls/lr/lrla/lrla.02.00.data}";
        private const string GFAT    = "{http://sbr.gov.au/icls/gfa/gfati/gfati.02.00.data}";
        private const string EDTE    = "{http://sbr.gov.au/icls/ed/edte/edte.02.00.data}";
        private const string PRSN    = "{http://sbr.gov.au/comnmdle/comnmdle.personstructuredname2.02.00.module}";
        private const string DECL    = "{http://sbr.gov.au/comnmdle/comnmdle.declaration1.02.00.module}";

        /// <summary>
        /// Full name of the statement tuple in a list response. ParseListResponse compares it with
        /// the first base tuple name of each fact and keeps only statement facts.
        /// </summary>
        private const string STMT    = "{http://sbr.gov.au/rprt/ato/as/as.0001.list.response.02.00.report}Statement";

        private const string ORGANISATION_DETAILS_BRANCHCODE       = PYDE + "OrganisationDetails.OrganisationBranch.Code";
        private const string SEARCH_CRITERIA_GROUP_STATUSCODE      = PYIN + "Report.Statement.SearchCriteriaGroupStatus.Code";
        private const string REPORT_SUBMISSION_DATE                = PYIN + "Report.Submission.Date";
        private const string TAX_AGENT_NUMBER                      = PYID + "Identifiers.TaxAgentNumber.Identifier";
        private const string TAX_FILE_NUMBER                       = PYID + "Identifiers.TaxFileNumber.Identifier";

        /// <summary>
        /// Constants ending in a tuple name are looked up in the document map, and their item
        /// constants are keys into the ChildElementsMap of one created occurrence of that tuple,
        /// not of the document.
        /// </summary>
        private const string ORGNAME_DETAILS_TUPLE                 = ORGNAME + "OrganisationNameDetails";
        private const string ORGNAME_DETAILS_ORGNAME_TYPE_CODE     = PYDE + "OrganisationNameDetails.OrganisationalNameType.Code";
        private const string ORGNAME_DETAILS_ORGNAME_TEXT          = PYDE + "OrganisationNameDetails.OrganisationalName.Text";

        private const string ADDRESS_DETAILS_TUPLE                 = ADDR + "AddressDetails";
        private const string ADDRESS_DETAILS_OVERSEASINDICATOR     = PYDE + "AddressDetails.OverseasAddress.Indicator";
        private const string ADDRESS_DETAILS_USAGECODE             = PYDE + "AddressDetails.Usage.Code";
        private const string ADDRESS_DETAILS_ATTENTIONTO           = PYDE + "AddressDetails.AttentionTo.Text";
        private const string ADDRESS_DETAILS_LINE1                 = PYDE + "AddressDetails.Line1.Text";
        private const string ADDRESS_DETAILS_LINE2                 = PYDE + "AddressDetails.Line2.Text";
        private const string ADDRESS_DETAILS_LINE3                 = PYDE + "AddressDetails.Line3.Text";
        private const string ADDRESS_DETAILS_LINE4                 = PYDE + "AddressDetails.Line4.Text";
        private const string ADDRESS_DETAILS_LOCALITYNAME          = PYDE + "AddressDetails.LocalityName.Text";
        private const string ADDRESS_DETAILS_POSTCODE              = PYDE + "AddressDetails.Postcode.Text";
        private const string ADDRESS_DETAILS_STATEORTERRITORYCODE  = PYDE + "AddressDetails.StateOrTerritory.Code";
        private const string ADDRESS_DETAILS_COUNTRYNAME           = PYDE + "AddressDetails.CountryName.Text";
        private const string ADDRESS_DETAILS_COUNTRYCODE           = PYDE + "AddressDetails.Country.Code";

        private const string TELEPHONE_TUPLE                       = TEL + "ElectronicContactTelephone";
        private const string TELEPHONE_USAGE_CODE                  = PYDE + "ElectronicContact.Telephone.Usage.Code";
        private const string TELEPHONE_SERVICELINE_CODE            = PYDE + "ElectronicContact.Telephone.ServiceLine.Code";
        private const string TELEPHONE_AREA_CODE                   = PYDE + "ElectronicContact.Telephone.Area.Code";
        private const string TELEPHONE_MINIMAL_NUMBER              = PYDE + "ElectronicContact.Telephone.Minimal.Number";

        private const string EMAIL_TUPLE                           = EMAIL + "ElectronicContactElectronicMail";
        private const string EMAIL_USAGE_CODE                      = PYDE + "ElectronicContact.ElectronicMail.Usage.Code";
        private const string EMAIL_ADDR_TEXT                       = PYDE + "ElectronicContact.ElectronicMail.Address.Text";

        private const string GOVERNMENT_GENERATION_IDENTIFIER_TEXT = PYIN + "BusinessDocument.GovernmentGeneratedIdentifier.Text";
        private const string REPORT_NAME_TEXT                      = PYIN + "Report.Name.Text";
        private const string REPORT_TYPEVARIATION_CODE             = PYIN + "Report.TypeVariation.Code";
        private const string LODGMENT_DUE_DATE                     = PYIN + "Lodgment.Due.Date";
        private const string PAYMENT_RECORD_DUE_DATE               = PYIN + "PaymentRecord.Due.Date";
        private const string REPORT_STMT_REV_IND                   = PYIN + "Report.Statement.Revision.Indicator";
        private const string REPORT_STMT_PERIOD_SEQ_NUMBER         = PYIN + "Report.Statement.PeriodSequence.Number";
        private const string REPORT_PROCESS_STATUS_CODE            = PYIN + "Report.ProcessStatus.Code";
        private const string ACCTG_POLICIES_CASH_ACCTG_METHOD_USED_IND = BAFOT + "AccountingPolicies.CashAccountingMethodUsed.Indicator";
        private const string REPORT_COMPLETION_HOURS_NUMBER        = PYIN + "Report.CompletionHours.Number";
        private const string REPORT_COMPLETION_MINUTES_NUMBER      = PYIN + "Report.CompletionMinutes.Number";
        private const string REPORT_STMT_SUMARY_PAYABLE_AMOUNT     = PYIN + "Report.Statement.Summary.Payable.Amount";
        private const string REPORT_STMT_SUMARY_REFUNDABLE_AMOUNT  = PYIN + "Report.Statement.Summary.Refundable.Amount";
        private const string REPORT_STMT_SUMARY_NET_AMOUNT         = PYIN + "Report.Statement.Summary.Net.Amount";

        /// <summary>
        /// When _basType is Simpler, CreateContextFacts_GST leaves out the selected and available
        /// reporting options, exempt sales, export sales and both expense amounts.
        /// </summary>
        private const string GST_SELECTED_REPORTING_OPTION_CODE    = RVCTC3 + "GoodsAndServicesTax.SelectedReportingOption.Code";
        private const string GST_AVAILABLE_REPORTING_OPTIONS_TEXT  = RVCTC3 + "GoodsAndServicesTax.AvailableReportingOptions.Text";
        private const string GST_LIABILITY_VARIATION_REASON_CODE   = RVCTC3 + "GoodsAndServicesTax.LiabilityVariationReason.Code";
        private const string INCOME_SALE_OF_GST_WHOLE_AMOUNT       = BAFPR2 + "Income.SaleOfGoodsAndServices.Whole.Amount";
        private const string GST_EXEMPT_SALES_AMOUNT               = RVCTC3 + "GoodsAndServicesTax.ExemptSales.Amount";
        private const string GST_INCOME_GST_TAX_INCLUDED_INDICATOR = BAFPR2 + "Income.SaleOfGoodsAndServices.TaxIncluded.Indicator";
        private const string GST_EXPORT_SALES_AMOUNT               = RVCTC3 + "GoodsAndServicesTax.ExportSales.Amount";
        private const string EXPENSE_CAPITAL_AMOUNT                = BAFPR1 + "Expense.Capital.Amount";
        private const string EXPENSE_NON_CAPITAL_AMOUNT            = BAFPR1 + "Expense.NonCapital.Amount";
        private const string GST_PAYABLE_AMOUNT                    = RVCTC3 + "GoodsAndServicesTax.Payable.Amount";
        private const string GST_CLAIMABLE_CREDITS_AMOUNT          = RVCTC3 + "GoodsAndServicesTax.ClaimableCredits.Amount";
        private const string GST_DEFERRED_LIABILITY_ON_IMPORT_DUTY_AMOUNT = RVCTC3 + "GoodsAndServicesTax.DeferredLiabilityOnImportDuty.Amount";
        private const string GST_LIABILITY_INSTALMENTS_TOTAL_AMOUNT = RVCTC3 + "GoodsAndServicesTax.LiabilityInstalmentsTotal.Amount";
        private const string GST_WINE_EQ_TAX_LIABILITY_AMOUNT      = RVCTC3 + "WineEqualisationTax.Liability.Amount";
        private const string GST_WINE_EQ_TAX_CLAIMABLE_CREDITS_AMOUNT = RVCTC3 + "WineEqualisationTax.ClaimableCredits.Amount";
        private const string GST_LUX_CAR_LIABILITY_AMOUNT          = RVCTC3 + "LuxuryCarTax.Liability.Amount";
        private const string GST_LUX_CAR_CLAIMABLE_CREDITS_AMOUNT  = RVCTC3 + "LuxuryCarTax.ClaimableCredits.Amount";
        private const string GST_FUELTAX_OVERCLAIMED_CREDITS_AMOUNT = RVCTC3 + "FuelTax.OverclaimedCredits.Amount";
        private const string GST_FUELTAX_CLAIMABLE_CREDITS_AMOUNT  = RVCTC3 + "FuelTax.ClaimableCredits.Amount";
        private const string GST_LIABILITY_AMOUNT                  = RVCTC3 + "GoodsAndServicesTax.Liability.Amount";

        private const string FBT_PAYABLE_AMOUNT                    = RVCTC3 + "FringeBenefitsTax.Payable.Amount";
        private const string FBT_CLAIMABLE_CREDITS_AMOUNT          = RVCTC3 + "FringeBenefitsTax.ClaimableCredits.Amount";
        private const string FBT_LIABILITY_VAR_REASON_CODE         = RVCTC3 + "FringeBenefitsTax.LiabilityVariationReason.Code";
        private const string FBT_LIABILITY_AMOUNT                  = RVCTC3 + "FringeBenefitsTax.Liability.Amount";

        private const string RENUM_WAGES_N_SALARIES_PLUSPAYMENTSOTHER_AMOUNT = LRLA + "Remuneration.WagesAndSalaries.PlusPaymentsOther.Amount";
        private const string PAYGW_INCOME_TAX_TOTAL_AMOUNT         = RVCTC2 + "IncomeTax.PayAsYouGoWithholding.Total.Amount";
        /// <summary>
        /// Tuple for one withheld payment. CreateContextFacts_PAYGW creates three occurrences, each
        /// pairing a payment type code with a withheld amount.
        /// </summary>
        private const string ITPAYGW_DETAILS_TUPLE                 = PRV + "ITPAYGWithholdingDetails";
        private const string PAYGW_PAYMENT_CODE                    = RVCTC2 + "IncomeTax.PayAsYouGoWithholding.PaymentType.Code";
        private const string PAYGW_TAXWITHHELD_AMOUNT              = RVCTC2 + "IncomeTax.PayAsYouGoWithholding.TaxWithheld.Amount";

        private const string PAYGI_SELECTED_REPORTING_OPTION_CODE  = RVCTC1 + "IncomeTax.SelectedReportingOption.Code";
        private const string PAYGI_AVAIL_REP_OPTIONS_TEXT          = RVCTC1 + "IncomeTax.AvailableReportingOptions.Text";
        private const string PAYGI_INSTAL_PAYABLE_AMOUNT           = RVCTC1 + "IncomeTax.InstalmentPayable.Amount";
        private const string PAYGI_INSTAL_CLAIMABLE_CREDITS_AMOUNT = RVCTC1 + "IncomeTax.InstalmentClaimableCredits.Amount";
        private const string PAYGI_CO_N_SUPER_DEFFERRED_LIAB_INSTAL_AMOUNT = RVCTC1 + "IncomeTax.CompanyAndSuperannuationFundDeferredLiabilityInstalment.Amount";
        private const string PAYGI_LIABILITY_VAR_REASON_CODE       = RVCTC1 + "IncomeTax.LiabilityVariationReason.Code";
        private const string PAYGI_MESSAGE_BEFORE_AMOUNT_TEXT      = RVCTC1 + "IncomeTax.MessageBeforeAmount.Text";
        private const string PAYGI_MESSAGE_AFTER_AMOUNT_TEXT       = RVCTC1 + "IncomeTax.MessageAfterAmount.Text";
        private const string PAYGI_INSTAL_INCOME_AMOUNT            = RVCTC1 + "IncomeTax.InstalmentIncome.Amount";
        private const string PAYGI_MESSAGE_BEFORE_RATE_TEXT        = RVCTC1 + "IncomeTax.MessageBeforeRate.Text";
        private const string PAYGI_MESSAGE_AFTER_RATE_TEXT         = RVCTC1 + "IncomeTax.MessageAfterRate.Text";
        private const string PAYGI_LIABILITY_AMOUNT                = RVCTC1 + "IncomeTax.Liability.Amount";
        /// <summary>
        /// Tax rate tuple for PAYGI. Occurrence 0 is filled in the CommissionerChosen context and
        /// occurrence 1 in the BusinessVariation context.
        /// </summary>
        private const string TAXRATE_TUPLE                         = TAXRATE + "TaxRate";
        private const string PAYGI_TAXRATE_TYPE_CODE               = RVCTC3 + "TaxRate.Type.Code";
        private const string PAYGI_TAXRATE_DEST_RATE               = RVCTC3 + "TaxRate.Designation.Rate";

        private const string PAYEE_TUPLE                           = TFND + "Payee";
        private const string TFN_EXEMPTIONTYPE                     = PYID + "IdentificationExemptionDetails.TFNExemptionType.Code";
        private const string BIRTH_DATE                            = PYDE + "PersonDemographicDetails.Birth.Date";
        private const string PAYROLL_NUMBER                        = LRLA + "EmploymentIdentification.PayrollNumber.Identifier";
        private const string RESIDENCY_STATUS                      = PYDE + "Residency.TaxPurposesPersonStatus.Indicator";
        private const string PAYMENT_BASIS                         = PYLK + "PaymentArrangement.PaymentBasis.Code";
        private const string TAX_FREE_THRESHOLD_INDICATOR          = GFAT + "TaxOffsetClaim.TaxFreeThreshold.Indicator";
        private const string SENIORS_TAX_OFFSET_INDICATOR          = GFAT + "TaxOffsetClaim.SeniorAustraliansTaxOffset.Indicator";
        private const string TAX_ZONE_INDICATOR                    = GFAT + "TaxOffsetClaim.Zone.Indicator";
        private const string OVERSEAS_FORCES_INDICATOR             = GFAT + "TaxOffsetClaim.OverseasForces.Indicator";
        private const string DEPENDENT_SPOUSE_INDICATOR            = GFAT + "TaxOffsetClaim.DependantSpouse.Indicator";
        private const string INVALID_INDICATOR                     = GFAT + "TaxOffsetClaim.ParentSpouseOrInvalidRelative.Indicator";
        private const string HECS_INDICATOR                        = EDTE + "StudentLoan.HigherEducationLoanProgramme.Indicator";
        private const string SFSS_INDICATOR                        = EDTE + "StudentLoan.StudentFinancialSupplementScheme.Indicator";

        private const string PERSON_NAME_DETAILS_TUPLE             = PRSN + "PersonNameDetails";
        private const string PERSON_NAME_TYPE                      = PYDE + "PersonNameDetails.PersonNameType.Code";
        private const string PERSON_NAME_CURRENCY                  = PYDE + "PersonNameDetails.Currency.Code";
        private const string PERSON_NAME_FAMILYNAME                = PYDE + "PersonNameDetails.FamilyName.Text";
        private const string PERSON_NAME_GIVENNAME                 = PYDE + "PersonNameDetails.GivenName.Text";
        private const string PERSON_NAME_OTHERNAME                 = PYDE + "PersonNameDetails.OtherGivenName.Text";

        private const string DECLARATION_TUPLE                     = DECL + "Declaration";
        private const string DECLARATION_TYPE                      = PYIN + "Declaration.StatementType.Code";
        private const string DECLARATION_ACCEPTED                  = PYIN + "Declaration.StatementAccepted.Indicator";
        private const string DECLARATION_SIGNATUREDATE             = PYIN + "Declaration.Signature.Date";
        private const string DECLARATION_SIGNATORYIDENTIFIER       = PYIN + "Declaration.SignatoryIdentifier.Text";
        #endregion

        /// <summary>
        /// Runs only once, from Instance. It reads LogDir and InstanceDir, which create folders
        /// under the user's documents folder and show a message box if that fails. It then sets
        /// tracing, initialises the session from the property file and points instance output at
        /// InstanceDir.
        /// </summary>
        private BASInstance() 
        {
            // No entries are added to this map anywhere in the class before it is handed to the
            // session.
            IDictionary<string,string> nsMapOfRemoteURIs = new Dictionary<string,string>();

            // set the Remote URI Map
            SBRSession.SetRemoteURIMap(nsMapOfRemoteURIs );
            string sTraceFilePath = String.Format( @"{0}\{1}_{2}.log", LogDir,  UserName, "SBRBAS" );
            // The trace file and trace level are set before SBRSession.Init is called. The level
            // comes from the SBRTraceLevel app setting.
            TraceLevel traceLevel = GetSBRTraceLevel( );
            SBRSession.SetTracingLevel( sTraceFilePath, traceLevel );
            // If the app setting is missing, PropertyFileDir is null and the concatenation leaves
            // only a leading backslash before the property file name.
            string PropertyFileDir = ConfigurationManager.AppSettings["SdkXbrlApiPropertiesDir"];
            string ReportPropertyFile = PropertyFileDir + "\\" + Xbrl.BASInstance.REPORT_PROPERTY_FILE;
            SBRSession.Init( ReportPropertyFile );

            // Set the Instance Directory after SBRSession.Init( string ) is called.
            IDictionary<Au.Gov.Sbr.Xbrl.Session.ConfigurationProperty,string> properties = SBRSession.ConfigurationProperties;
            // InstanceDir is cached in a static field once built, so every document produced in
            // this process goes to the same folder.
            properties[Au.Gov.Sbr.Xbrl.Session.ConfigurationProperty.INSTANCE_OUTPUT_DIR] = InstanceDir;
            SBRSession.ConfigurationProperties = properties;
        }

        private static object syncRoot = new Object();
        /// <summary>
        /// syncRoot guards construction. instance is volatile, so a thread that skips the lock in
        /// Instance still reads a fully constructed object.
        /// </summary>
        private static volatile BASInstance instance;
        /// <summary>
        /// Double-checked lazy singleton. The outer check avoids the lock once the object exists.
        /// The inner check, inside the lock, stops two threads that both saw null from each running
        /// the constructor and initialising the session twice.
        /// </summary>
        public static BASInstance Instance
        {
            get
            {
                if (instance == null) 
                {
                    lock (syncRoot) 
                    {
                        if (instance == null) 
                            instance = new BASInstance();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Maps the SBRTraceLevel app setting to a TraceLevel. The match is exact and
        /// case-sensitive: DEBUG gives TraceLevel.DEBUG, while debug, a misspelling or a missing
        /// setting all fall to the default, WARN.
        /// </summary>
        private TraceLevel GetSBRTraceLevel( )
        {
            TraceLevel traceLevel;
            switch( ConfigurationManager.AppSettings["SBRTraceLevel"] )
            {
                case "OFF":		traceLevel	= TraceLevel.OFF;		break;
                case "FATAL":	traceLevel	= TraceLevel.FATAL;		break;
                case "ERROR":	traceLevel	= TraceLevel.ERROR;		break;
                case "WARN":	traceLevel	= TraceLevel.WARN;		break;
                case "INFO":	traceLevel	= TraceLevel.INFO;		break;
                case "DEBUG":	traceLevel	= TraceLevel.DEBUG;		break;
                case "ALL":		traceLevel	= TraceLevel.ALL;		break;
                default:		traceLevel	= TraceLevel.WARN;		break;
            }
            return traceLevel;
        }

        /// <summary>
        /// Short name of the current Windows account. It is used in the trace file name and in
        /// every request and response file name below.
        /// </summary>
        public string UserName
        {
            get
            {
                string sLoginUserName = WindowsIdentity.GetCurrent( ).Name;
                string[] arrString = sLoginUserName.Split( new Char[] { '\\' } );
                int iLast = arrString.Length - 1;

                return arrString[iLast];
            }
        }

        /// <summary>
        /// Every request and response name starts with UserName, so two accounts writing to the
        /// same folder get different files. For user, this one is user.list.request.xml. Each
        /// getter re-reads the Windows identity.
        /// </summary>
        public string ListRequestFileName
        {
            get
            {
                return this.UserName + ".list.request.xml";
            }
        }

        public string ListResponseFileName
        {
            get
            {
                return this.UserName + ".list.response.xml";
            }
        }

        public string PrefillRequestFileName
        {
            get
            {
                return this.UserName + ".prefill.request.xml";
            }
        }

        public string PrefillResponseFileName
        {
            get
            {
                return this.UserName + ".prefill.response.xml";
            }
        }

        public string PrelodgeRequestFileName
        {
            get
            {
                return this.UserName + ".prelodge.request.xml";
            }
        }

        public string PrelodgeResponseFileName
        {
            get
            {
                return this.UserName + ".prelodge.response.xml";
            }
        }

        public string LodgeRequestFileName
        {
            get
            {
                return this.UserName + ".lodge.request.xml";
            }
        }

        public string LodgeResponseFileName
        {
            get
            {
                return this.UserName + ".lodge.response.xml";
            }
        }

        /// <summary>
        /// Builds the relative folder Company\Title from the entry assembly's AssemblyCompany and
        /// AssemblyTitle attributes. Without a company attribute the result is just the title. With
        /// no entry assembly it is an empty string, and any exception gives null.
        /// </summary>
        private string productDir
        {
            get
            {
                try
                {
                    string retVal	= "";
                    Assembly CurrentAssembly = System.Reflection.Assembly.GetEntryAssembly( );

                    if (CurrentAssembly != null)
                    {
                        object[] CustomAttributes = CurrentAssembly.GetCustomAttributes( typeof( System.Reflection.AssemblyCompanyAttribute ), false );
                        if (CustomAttributes != null && CustomAttributes.Length > 0)
                        {
                            // The backslash is added only together with a company name, so the
                            // title becomes a subfolder of it.
                            retVal += ((System.Reflection.AssemblyCompanyAttribute)CustomAttributes[0]).Company;
                            retVal += "\\";
                        }

                        CustomAttributes = CurrentAssembly.GetCustomAttributes( typeof( System.Reflection.AssemblyTitleAttribute ), false );
                        if (CustomAttributes != null && CustomAttributes.Length > 0)
                        {
                            retVal += ((System.Reflection.AssemblyTitleAttribute)CustomAttributes[0]).Title;
                        }
                    }
                    return retVal;
                }
                catch (Exception)
                {
                    // String concatenation in LogDir and InstanceDir appends this null as nothing,
                    // so Log or Instances ends up right after the documents folder path.
                    return (null);
                }
            }
        }

        /// <summary>
        /// Recomputed on every read: documents folder, then productDir, then Log, giving for
        /// example &lt;Documents&gt;\Company\Title\Log. The folder is created if missing. On any
        /// failure, a message box shows the path tried and the stack traces, and c:\temp is
        /// returned instead.
        /// </summary>
        public string LogDir
        {
            get
            {
                string retVal = "";
                try
                {
                    retVal = Environment.GetFolderPath( Environment.SpecialFolder.Personal );
                    retVal += "\\";
                    retVal += productDir;

                    retVal += "\\Log";

                    if( !Directory.Exists( retVal ) )
                    {
                        Directory.CreateDirectory( retVal );
                    }
                    return retVal;
                }
                catch (Exception excep)
                {
                    string sMessage = String.Format( "'{0}'\n{1}\n{2}", retVal, excep.Message, excep.StackTrace );
                    if( excep.InnerException != null )
                    {
                        sMessage += String.Format( "\n\nInner:\n{0}\n{1}", excep.InnerException.Message, excep.InnerException.StackTrace );
                    }
                    MessageBox.Show( sMessage, "Error - Creating Log Directory" );
                    // The fallback folder is neither checked nor created here.
                    return "c:\\temp";
                }
            }
        }

        /// <summary>
        /// Same layout as LogDir but ending in Instances. The path is kept in the static
        /// _InstanceDir, and once that field is non-empty the getter returns it without touching
        /// the disk.
        /// </summary>
        public string InstanceDir
        {
            get
            {
                if ( _InstanceDir != string.Empty )
                {
                    return _InstanceDir;
                }
                try
                {
                    _InstanceDir = Environment.GetFolderPath( Environment.SpecialFolder.Personal );
                    _InstanceDir += "\\";
                    _InstanceDir += productDir;
                    _InstanceDir += "\\Instances";

                    if( !Directory.Exists( _InstanceDir ) )
                    {
                        Directory.CreateDirectory( _InstanceDir );
                    }
                    return _InstanceDir;
                }
                catch (Exception excep)
                {
                    string sMessage = String.Format( "{0}\n{1}", excep.Message, excep.StackTrace );
                    if( excep.InnerException != null )
                    {
                        sMessage += String.Format( "\n\nInner:\n{0}\n{1}", excep.InnerException.Message, excep.InnerException.StackTrace );
                    }
                    MessageBox.Show( sMessage, "Error - Creating Instance Directory" );
                    _InstanceDir = "";
                    return "c:\\temp";
                }
            }
        }

        /// <summary>
        /// Static cache behind InstanceDir. An empty string means the path has not been built yet.
        /// </summary>
        private static string _InstanceDir = "";
        #region global member variables of metadata
        /// <summary>
        /// Unit with the pure measure, applied to numeric facts in SetElementValue. It is assigned
        /// only at the start of CreateLodgeRequest, from that request's document, so it stays null
        /// until the first lodge request is built.
        /// </summary>
        private SBRUnit UnitPure = null;
        #endregion

        /// <summary>
        /// Set only by ParseLodgeResponse, from its strBasType argument. CreateContextFacts_GST and
        /// ParseGST read it, and Simpler (in any case) changes both. A lodge request built after a
        /// response was parsed therefore follows that response's BAS type.
        /// </summary>
        private string _basType = "";

        #region method of SBR
        /// <summary>
        /// Returns the text after the first closing brace, so {ns}GST gives GST. With no brace, or
        /// a brace as the first character, the result is null.
        /// </summary>
        private string FilterBrace( string strIn )
        {
            string strOut = null;
            int bracePos  = strIn.IndexOf( '}' );
            if( bracePos>0 )
                strOut = strIn.Substring( bracePos+1 );

            return strOut;
        }

        /// <summary>
        /// Reads a context's segment into a DimensionDomainObj. DomainCount is the number of
        /// dimension/domain pairs, and each known dimension stores its domain's local name. A
        /// context built from RP.GST.CC yields ReportParty ReportingParty, Obligation GST,
        /// EstMethod CommissionerChosen and DomainCount 3.
        /// </summary>
        private DimensionDomainObj GetDimensionDomain( SBRContext Context )
        {
            DimensionDomainObj dimDomainObj = new DimensionDomainObj();

            dimDomainObj.DomainCount = Context.Segment.DimensionDomains.Count;

            // Unknown dimensions still count towards DomainCount but set no field. If a dimension
            // appears twice, the later domain wins.
            for( int i=0; i<dimDomainObj.DomainCount; ++i  )
            {
                string strDim = FilterBrace( Context.Segment.DimensionDomains[i].Dimension.ToString() );
                string strDom = FilterBrace( Context.Segment.DimensionDomains[i].Domain.ToString() );

                // The constant's namespace is stripped as well, so the match ignores namespaces
                // entirely and compares local names only.
                if( strDim == FilterBrace( REPORTINGPARTY_DIMENSION ) )
                {
                    dimDomainObj.ReportParty = strDom;
                }
                else if( strDim == FilterBrace( TAXOBLIGATION_DIMENSION ) )
                {
                    dimDomainObj.Obligation = strDom;
                }
                else if( strDim == FilterBrace( LIABILITYESTIMATIONMETHOD_DIMENSION ) )
                {
                    dimDomainObj.EstMethod = strDom;
                }
            }

            return dimDomainObj;
        }

        /// <summary>
        /// Turns one part of a dotted segment into a dimension/domain pair, where iNum is the
        /// part's 1-based position. Position 1 is the reporting party (RP or INT), 2 the tax
        /// obligation (GST, FBT, PAYGI, PAYGW) and 3 the estimation method (CC, BV, BE, CAL). A
        /// code not listed for its position leaves the domain null, and that null is passed to the
        /// document unchanged.
        /// </summary>
        private SBRDimensionDomain CreateDimensionDomain( int iNum, string strDomain, SBRDocument _Document )
        {
            string strDimension  = REPORTINGPARTY_DIMENSION;
            string strDimDomain = REPORTINGPARTY_DOMAIN;
            switch ( iNum )
            {
            case 1:
                strDimension = REPORTINGPARTY_DIMENSION;
                if( strDomain=="RP" )       strDimDomain = REPORTINGPARTY_DOMAIN;
                else if( strDomain=="INT")  strDimDomain = INTERMEDIARY_DOMAIN;
                else                        strDimDomain = null;
                break;
            case 2:
                strDimension = TAXOBLIGATION_DIMENSION;
                if( strDomain=="GST" )           strDimDomain = GST_DOMAIN;
                else if( strDomain=="FBT"  )     strDimDomain = FBT_DOMAIN;
                else if( strDomain=="PAYGI")     strDimDomain = PAYGI_DOMAIN;
                else if( strDomain=="PAYGW")     strDimDomain = PAYGW_DOMAIN;
                else                             strDimDomain = null;
                break;
            case 3:
                strDimension = LIABILITYESTIMATIONMETHOD_DIMENSION;
                if(      strDomain=="CC" )  strDimDomain = CC_DOMAIN;
                else if( strDomain=="BV"  ) strDimDomain = BV_DOMAIN;
                else if( strDomain=="BE"  ) strDimDomain = BE_DOMAIN;
                else if( strDomain=="CAL" ) strDimDomain = CAL_DOMAIN;
                else                        strDimDomain = null;
                break;
            // Positions beyond 3 keep the initial pair, the reporting party dimension with the
            // ReportingParty domain, whatever the text of the part.
            default:
                strDimension = REPORTINGPARTY_DIMENSION;
                break;
            }
            return _Document.CreateDimensionDomain( strDimension, strDimDomain );
        }

        /// <summary>
        /// Creates a duration context and adds it to _ContextList under strContextId.
        /// strEntitySegment is a dotted path such as RP.PAYGI.BV, giving one dimension per part, in
        /// order. Returns 0 on success, or -1 after writing the exception to the console. A
        /// repeated id makes Dictionary.Add throw, so on the -1 path the earlier context stays in
        /// the list.
        /// </summary>
        public int AddContext( string strContextId, string  strEntityId, string  strEntityScheme,
                               string strEntitySegment, string strStartDate, string strEndDate,
                               SBRDocument _Document, IDictionary<string, SBRContext> _ContextList )
        {
            try
            {
                SBRPeriod period = _Document.CreateDurationPeriod( strStartDate, strEndDate );
                
                IList<SBRDimensionDomain> dimDomList = new List<SBRDimensionDomain>();
                // RP.GST.CC splits into RP, GST and CC, and idx runs 1, 2, 3, so each part is read
                // against the dimension for its position. The order of the parts in the string
                // therefore matters.
                string [] strDimensions = strEntitySegment.Split('.');
                int idx = 0;
                foreach( string strDim in strDimensions )
                {
                    ++idx;
                    SBRDimensionDomain dimDom = CreateDimensionDomain( idx, strDim, _Document );
                    dimDomList.Add( dimDom );
                }

                // Only the exact string tfn selects the TFN scheme. Anything else, including abn
                // or TFN in capitals, gives the ABN scheme.
                string strScheme = ABN_SCHEME;
                if( strEntityScheme == "tfn" )
                {
                    strScheme = TFN_SCHEME;
                }

                SBRContext      context   = _Document.CreateContext( strContextId, strEntityId, strScheme, period, dimDomList );
                _ContextList.Add( strContextId, context );
            }
            catch (Exception excep)
            {
                Console.WriteLine( excep );
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Puts the submission date fact on an existing context. An id not in _ContextList throws
        /// KeyNotFoundException, and the value is stored as given, with no format check.
        /// </summary>
        public void AddIntSubmissionDate( string strContextId, string strSubmissionDate, SBRDocument _Document, IDictionary<string, SBRContext> _ContextList )
        {
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;

            SBRElement repSubmissionDate = _ElementsMap[REPORT_SUBMISSION_DATE];
            repSubmissionDate.Value      = strSubmissionDate;
            repSubmissionDate.Context    = _ContextList[strContextId];
        }

        /// <summary>
        /// Writes a list request. The branch code and search status go on the given context. When
        /// intm exists, the tax agent number and submission date go on the intermediary's context.
        /// The file is written only if validation finds no errors; otherwise the errors go to the
        /// console. The method returns 0 in both cases, so only the presence of the file shows
        /// success.
        /// </summary>
        public int CreateListRequest( string strContextId, string strCriteria, string strBranchCode, string strRequestFile,
                                      SBRDocument _Document, IDictionary<string, SBRContext> _ContextList, INTObj intm )
        {
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;
            _Document.EnableAutoContextSettingForTupleItems( );

            try
            {
                // Set up facts
                SBRElement branchCode    = _ElementsMap[ORGANISATION_DETAILS_BRANCHCODE];
                branchCode.Value         = strBranchCode;
                branchCode.Context       = _ContextList[strContextId];

                SBRElement statusCode    = _ElementsMap[SEARCH_CRITERIA_GROUP_STATUSCODE];
                statusCode.Value         = strCriteria;
                statusCode.Context       = _ContextList[strContextId];

                // intm.strContextId must already be in _ContextList, normally added with
                // AddContext beforehand, or the lookup throws. SetElementValue skips each field
                // whose bExist is false.
                if( intm.bExist )
                {
                    SBRContext INTContext = _ContextList[intm.strContextId];
                    IList<SBRElement> Elements = _Document.Elements;
                    SetElementValue( _ElementsMap[TAX_AGENT_NUMBER],       intm.INT_TaxAgentNumberId,   INTContext);
                    SetElementValue( _ElementsMap[REPORT_SUBMISSION_DATE], intm.INT_RepSubmissionDate,  INTContext);
                }

                // Validate the initial form before writing the data out
                IList<SBRValidationError> valError = _Document.Validate();
                if( valError.Count==0 ) 
                {
                    // No error
                    // then dump to the file
                    FileInfo fileInfo        = new FileInfo( strRequestFile );
                    // Errors returned by Produce are shown in one message box, with the
                    // descriptions separated by backslashes. The first += on a null string starts
                    // the text with the first description.
                    IList<SBRValidationError> errorList = _Document.Produce( fileInfo, false );
                    if( errorList.Count>0 )
                    {
                        string strError = null;
                        foreach( SBRValidationError error in errorList )
                        {
                            strError += error.DetailedDescription.ToString() + @"\";
                        }
                        MessageBox.Show( strError, "After Created List Request" );
                    }
                }
                else
                {
                    for(int i=0; i < valError.Count; i++)
                    {
                        Console.WriteLine("Validation error encountered");
                        Console.WriteLine("Code        : "+valError[i].ErrorCode);
                        Console.WriteLine("Description : "+valError[i].DetailedDescription);
                    }
                }
            }
            catch (Exception excep)
            {
                // Rethrows to the caller, which sees KeyNotFoundException for an unknown context
                // id or element name, and the wrapped exceptions from SetElementValue.
                throw excep;
            }
            return 0;
        }

        /// <summary>
        /// Same flow as CreateListRequest, except that the second fact is the government generated
        /// identifier of the statement to prefill, rather than the search status.
        /// </summary>
        public int CreatePrefillRequest( string strContextId, string strBranchCode, string strGovtGenId, string strRequestFile,
                                      SBRDocument _Document, IDictionary<string, SBRContext> _ContextList, INTObj intm )
        {
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;
            _Document.EnableAutoContextSettingForTupleItems( );

            try
            {
                // Set up facts
                SBRElement branchCode    = _ElementsMap[ORGANISATION_DETAILS_BRANCHCODE];
                branchCode.Value         = strBranchCode;
                branchCode.Context       = _ContextList[strContextId];

                SBRElement govtGenId     = _ElementsMap[GOVERNMENT_GENERATION_IDENTIFIER_TEXT];
                govtGenId.Value          = strGovtGenId;
                govtGenId.Context        = _ContextList[strContextId];

                if( intm.bExist )
                {
                    SBRContext INTContext = _ContextList[intm.strContextId];
                    IList<SBRElement> Elements = _Document.Elements;
                    SetElementValue( _ElementsMap[TAX_AGENT_NUMBER],       intm.INT_TaxAgentNumberId,   INTContext);
                    SetElementValue( _ElementsMap[REPORT_SUBMISSION_DATE], intm.INT_RepSubmissionDate,  INTContext);
                }

                // Validate the initial form before writing the data out
                IList<SBRValidationError> valError = _Document.Validate();
                if( valError.Count==0 ) 
                {
                    // No error
                    // then dump to the file
                    FileInfo fileInfo        = new FileInfo( strRequestFile );
                    _Document.Produce( fileInfo, false );
                }
                else
                {
                    for(int i=0; i < valError.Count; i++)
                    {
                        Console.WriteLine("Validation error encountered");
                        Console.WriteLine("Code        : "+valError[i].ErrorCode);
                        Console.WriteLine("Description : "+valError[i].DetailedDescription);
                    }
                }
            }
            catch (Exception excep)
            {
                throw excep;
            }
            return 0;
        }

        /// <summary>
        /// Writes one FieldAttr into an SBR element and binds it to a context. Nothing happens when
        /// the field's bExist is false. The element type decides the handling: empty text becomes a
        /// nil fact, numbers are parsed from the string, and most numeric types get UnitPure. Any
        /// failure is rethrown as a new Exception naming the element and value.
        /// </summary>
        private void SetElementValue( SBRElement element, FieldAttr field, SBRContext _context )
        {
            if ( !field.bExist )
                return;

            try
            {
                // An empty or zero positive integer is dropped entirely, so the element gets no
                // value and no context; a completion hours value of 0 is not reported. A
                // non-numeric value makes Convert.ToInt32 throw, which reaches the catch below.
                if( element.Type == "positiveIntegerItemType" )
                {
                    if ( field.Value.Equals(string.Empty) || Convert.ToInt32(field.Value)==0 )
                        return;
                }
                switch( element.Type )
                {
                case "stringItemType":
                    // On a nillable element an empty string sets IsNil instead of storing an empty value.
                    if( element.IsNillable && (field.Value==null || field.Value.Equals(string.Empty)) )
                        element.IsNil = true;
                    else
                        element.Value = field.Value;
                    break;
                case "decimalItemType":
                    // The unit is assigned before the nil test, so even a nil decimal fact carries
                    // UnitPure. Convert.ToDecimal uses the current culture, so the decimal
                    // separator it accepts follows the Windows regional settings.
                    element.Unit = UnitPure;
                    if( element.IsNillable && (field.Value==null || field.Value.Equals(string.Empty)) )
                        element.IsNil = true;
                    else
                    {
                        element.Decimals = "0";
                        element.NumericValue = Convert.ToDecimal( field.Value );
                    }
                    break;
                case "positiveIntegerItemType":
                    // Precision INF replaces decimals. The value is parsed as an int and widened
                    // to decimal, so 12 becomes NumericValue 12, and a value beyond the int range
                    // throws OverflowException.
                    element.Decimals     = null;
                    element.Precision    = "INF";
                    element.Unit         = UnitPure;
                    if( element.IsNillable && (field.Value==null || field.Value.Equals(string.Empty)) )
                        element.IsNil = true;
                    else
                        element.NumericValue = (decimal) Convert.ToInt32( field.Value );
                    break;
                case "monetaryItemType":
                    // Monetary values: precision is cleared and decimals set to 0, and this branch
                    // assigns no unit. Parsing again follows the current culture.
                    element.Precision    = null;
                    if( element.IsNillable && (field.Value==null || field.Value.Equals(string.Empty)) )
                        element.IsNil    = true;
                    else
                    {
                        element.Decimals     = "0";
                        element.NumericValue = Convert.ToDecimal( field.Value );
                    }
                    break;
                default:
                    // For other types, numeric ones keep the raw string as Value, with INF
                    // precision and the pure unit. The rest store the string, except that an empty
                    // value on a nillable element becomes nil.
                    if( element.IsMonetaryType || element.IsNumericType || element.IsFractionNumericType )
                    {
                        element.Precision = "INF";
                        element.Unit      = UnitPure;
                        element.Value = field.Value;
                    }
                    else
                    {
                        if( element.IsNillable )
                        {
                            if( field.Value == null || field.Value.Equals(string.Empty) )
                            {
                                element.IsNil = true;
                            }
                            else
                            {
                                element.Value = field.Value;
                            }
                        }
                        else
                        {
                            element.Value = field.Value;
                        }
                    }
                    break;
                }
                // Reached for both values and nils, so every fact written here gets the caller's
                // context. The early returns above leave the element's context untouched.
                element.Context = _context;
            }
            catch (Exception excep)
            {
                // Only the message is carried into the new exception; the original is not attached
                // as its inner exception.
                string strMsg = String.Format( "SetElementValue() failed ({0}), name={1} value={2}", excep.Message, element.Name, field.Value );
                throw new Exception( strMsg );
            }
        }

        /// <summary>
        /// Lighter variant: it copies the raw string only if the field exists, but always sets
        /// precision INF and the context, even for a missing field.
        /// </summary>
        private void SetElementValueNumeric( SBRElement element, FieldAttr field, SBRContext _context )
        {
            if ( field.bExist )
                element.Value = field.Value;
            element.Precision    = "INF";
            element.Context = _context;
        }

        /// <summary>
        /// Builds the mandatory reporting-party context RP and its facts. These are the branch
        /// code, the TFN, one occurrence each of the organisation name, address, telephone and
        /// email tuples, the government generated identifier and the report-level items. The
        /// context always uses the ABN scheme; strEntityIdScheme is not read.
        /// </summary>
        private void CreateContextFacts_RP( LodgeObj lodgeObj, SBRDocument _Document, IDictionary<string, SBRContext> _ContextList,
                                            string strEntityId, string strEntityIdScheme,
                                            string strStartDate, string strEndDate )
        {
            // If this dictionary already holds an RP context, AddContext returns -1 and the next
            // line reuses the existing context.
            AddContext( "RP", strEntityId, "abn", "RP", strStartDate, strEndDate, _Document, _ContextList );
            SBRContext ctxRP = _ContextList["RP"];

            IList<SBRElement> _Elements = _Document.Elements;
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;

            SBRElement branchCode    = _ElementsMap[ORGANISATION_DETAILS_BRANCHCODE];
            SetElementValue( branchCode, lodgeObj.rp.RPBranchCode, ctxRP );

            SBRElement tfnId        = _ElementsMap[TAX_FILE_NUMBER];
            SetElementValue( tfnId, lodgeObj.rp.RPTaxFileNumberId, ctxRP );

            SBRElement orgTuple   = _ElementsMap[ORGNAME_DETAILS_TUPLE];
            // Each tuple gets exactly one occurrence, so only one name, address, phone and email
            // can be written. Their fields are set through the occurrence's own child map.
            IList<SBRElement>       orgOccurs  = orgTuple.CreateOccurrences( 1 );
            IDictionary<string, SBRElement> orgElementMap = orgOccurs[0].ChildElementsMap;

            SetElementValue( orgElementMap[ORGNAME_DETAILS_ORGNAME_TYPE_CODE], lodgeObj.rp.RPOrgNameType, ctxRP );
            SetElementValue( orgElementMap[ORGNAME_DETAILS_ORGNAME_TEXT], lodgeObj.rp.RPOrgNameText, ctxRP );

            SBRElement addrTuple   = _ElementsMap[ADDRESS_DETAILS_TUPLE];
            IList<SBRElement>       addrOccurs  = addrTuple.CreateOccurrences( 1 );
            IDictionary<string, SBRElement> addrElementMap = addrOccurs[0].ChildElementsMap;

            SetElementValue( addrElementMap[ADDRESS_DETAILS_OVERSEASINDICATOR], lodgeObj.rp.RPOversea, ctxRP );
            SetElementValue( addrElementMap[ADDRESS_DETAILS_USAGECODE], lodgeObj.rp.RPAddrUsage, ctxRP );
            SetElementValue( addrElementMap[ADDRESS_DETAILS_LINE1], lodgeObj.rp.RPAddrLine1, ctxRP );
            SetElementValue( addrElementMap[ADDRESS_DETAILS_LINE2], lodgeObj.rp.RPAddrLine2, ctxRP );
            SetElementValue( addrElementMap[ADDRESS_DETAILS_LINE3], lodgeObj.rp.RPAddrLine3, ctxRP );
            SetElementValue( addrElementMap[ADDRESS_DETAILS_LINE4], lodgeObj.rp.RPAddrLine4, ctxRP );
            SetElementValue( addrElementMap[ADDRESS_DETAILS_LOCALITYNAME], lodgeObj.rp.RPLocality, ctxRP );
            SetElementValue( addrElementMap[ADDRESS_DETAILS_POSTCODE], lodgeObj.rp.RPPostcode, ctxRP );
            SetElementValue( addrElementMap[ADDRESS_DETAILS_STATEORTERRITORYCODE], lodgeObj.rp.RPState, ctxRP );
            SetElementValue( addrElementMap[ADDRESS_DETAILS_COUNTRYNAME], lodgeObj.rp.RPCountry, ctxRP );
            SetElementValue( addrElementMap[ADDRESS_DETAILS_COUNTRYCODE], lodgeObj.rp.RPCountryCode, ctxRP );

            SBRElement phoneTuple   = _ElementsMap[TELEPHONE_TUPLE];
            IList<SBRElement>       phoneOccurs  = phoneTuple.CreateOccurrences( 1 );
            IDictionary<string, SBRElement> phoneElementMap = phoneOccurs[0].ChildElementsMap;

            SetElementValue( phoneElementMap[TELEPHONE_USAGE_CODE],        lodgeObj.rp.RPTelUsageCode, ctxRP );
            SetElementValue( phoneElementMap[TELEPHONE_SERVICELINE_CODE],  lodgeObj.rp.RPTelServiceLine, ctxRP );
            SetElementValue( phoneElementMap[TELEPHONE_AREA_CODE],         lodgeObj.rp.RPTelAreaCode, ctxRP );
            SetElementValue( phoneElementMap[TELEPHONE_MINIMAL_NUMBER],    lodgeObj.rp.RPTelNumber, ctxRP );

            SBRElement emailTuple   = _ElementsMap[EMAIL_TUPLE];
            IList<SBRElement>       emailOccurs  = emailTuple.CreateOccurrences( 1 );
            IDictionary<string, SBRElement> emailElementMap = emailOccurs[0].ChildElementsMap;

            SetElementValue( emailElementMap[EMAIL_USAGE_CODE], lodgeObj.rp.RPEmailUsage, ctxRP );
            SetElementValue( emailElementMap[EMAIL_ADDR_TEXT],  lodgeObj.rp.RPEmailAddr, ctxRP );

            SBRElement govtGenId     = _ElementsMap[GOVERNMENT_GENERATION_IDENTIFIER_TEXT];
            SetElementValue( govtGenId, lodgeObj.rp.RPGovtGenId, ctxRP );

            // The report-level facts come from lodgeObj.rep but share the RP context.
            SetElementValue( _ElementsMap[REPORT_NAME_TEXT], lodgeObj.rep.RepName, ctxRP );
            SetElementValue( _ElementsMap[REPORT_TYPEVARIATION_CODE], lodgeObj.rep.RepTypeVarCode, ctxRP );
            SetElementValue( _ElementsMap[LODGMENT_DUE_DATE], lodgeObj.rep.RepLodgementDue, ctxRP );
            SetElementValue( _ElementsMap[PAYMENT_RECORD_DUE_DATE], lodgeObj.rep.RepPaymentDue, ctxRP );
            SetElementValue( _ElementsMap[REPORT_STMT_REV_IND], lodgeObj.rep.RepRevisionInd, ctxRP );
            SetElementValue( _ElementsMap[REPORT_STMT_PERIOD_SEQ_NUMBER], lodgeObj.rep.RepStmtPeriodSequence, ctxRP );
            SetElementValue( _ElementsMap[REPORT_PROCESS_STATUS_CODE], lodgeObj.rep.RepProcessStatus, ctxRP );
            SetElementValue( _ElementsMap[ACCTG_POLICIES_CASH_ACCTG_METHOD_USED_IND], lodgeObj.rep.RepCashAcctMethodUsed, ctxRP );
            SetElementValue( _ElementsMap[REPORT_COMPLETION_HOURS_NUMBER], lodgeObj.rep.RepCompletionHours, ctxRP );
            SetElementValue( _ElementsMap[REPORT_COMPLETION_MINUTES_NUMBER], lodgeObj.rep.RepCompletionMinutes, ctxRP );
            SetElementValue( _ElementsMap[REPORT_STMT_SUMARY_PAYABLE_AMOUNT], lodgeObj.rep.RepStmtSumPayableAmt, ctxRP );
            SetElementValue( _ElementsMap[REPORT_STMT_SUMARY_REFUNDABLE_AMOUNT], lodgeObj.rep.RepStmtSumRefundableAmt, ctxRP );
            SetElementValue( _ElementsMap[REPORT_STMT_SUMARY_NET_AMOUNT], lodgeObj.rep.RepStmtSumNetAmt, ctxRP );
        }

        /// <summary>
        /// Adds the intermediary context INT with the intermediary's own entity id and scheme, so
        /// an intermediary identified by TFN gets the TFN scheme here. The tax agent number and
        /// submission date go on this context.
        /// </summary>
        private void CreateContextFacts_INT( LodgeObj lodgeObj, SBRDocument _Document, IDictionary<string, SBRContext> _ContextList,
                                             string strEntityId, string strEntityIdScheme,
                                             string strStartDate, string strEndDate )
        {
            AddContext( "INT", strEntityId, strEntityIdScheme, "INT", strStartDate, strEndDate, _Document, _ContextList );
            SBRContext ctxINT = _ContextList["INT"];

            IList<SBRElement> _Elements = _Document.Elements;
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;

            SetElementValue( _ElementsMap[TAX_AGENT_NUMBER], lodgeObj.intm.INT_TaxAgentNumberId, ctxINT );

            // The submission date is always today's local date in year-month-day form with dashes.
            // It overwrites whatever the caller put in lodgeObj.intm and forces bExist, so
            // SetElementValue does not skip it.
            DateTime now = DateTime.Now;
            string strToday = String.Format( "{0:0000}-{1:00}-{2:00}", now.Year, now.Month, now.Day );
            lodgeObj.intm.INT_RepSubmissionDate.Value = strToday;
            lodgeObj.intm.INT_RepSubmissionDate.bExist = true;
            SetElementValue( _ElementsMap[REPORT_SUBMISSION_DATE], lodgeObj.intm.INT_RepSubmissionDate, ctxINT );
        }

        /// <summary>
        /// Adds the single declaration tuple occurrence. Its facts go on INT when an intermediary
        /// exists, otherwise on RP. The chosen context must already exist, which CreateLodgeRequest
        /// ensures by calling this last.
        /// </summary>
        private void AddContextFacts_Declaration( LodgeObj lodgeObj, SBRDocument _Document, IDictionary<string, SBRContext> _ContextList )
        {
            IList<SBRElement> _Elements = _Document.Elements;
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;

            SBRContext ctxCommon;
            if( lodgeObj.intm.bExist )
            {
                ctxCommon = _ContextList["INT"];
            }
            else
            {
                ctxCommon = _ContextList["RP"];
            }

            SBRElement declTuple      = _ElementsMap[DECLARATION_TUPLE];
            IList<SBRElement> declOccurs    = declTuple.CreateOccurrences( 1 );
            IDictionary<string, SBRElement> declElementMap = declOccurs[0].ChildElementsMap;

            SetElementValue( declElementMap[DECLARATION_TYPE], lodgeObj.decl.DECL_StmtTypeCode,  ctxCommon );
            SetElementValue( declElementMap[DECLARATION_ACCEPTED], lodgeObj.decl.DECL_StmtAcceptedInd,  ctxCommon );
            SetElementValue( declElementMap[DECLARATION_SIGNATUREDATE], lodgeObj.decl.DECL_SignatureDate,  ctxCommon );
            SetElementValue( declElementMap[DECLARATION_SIGNATORYIDENTIFIER], lodgeObj.decl.DECL_SignatoryIdText,  ctxCommon );
        }

        /// <summary>
        /// Adds the GST obligation context (segment RP.GST) and its general facts, then one
        /// liability occurrence for each estimation method that has a value. Slot order is fixed: 0
        /// CommissionerChosen, 1 BusinessEstimation, 2 BusinessVariation, 3 Calculation. Each slot
        /// gets its own three-part context, such as GST_obligation_CC with segment RP.GST.CC.
        /// </summary>
        private void CreateContextFacts_GST( LodgeObj lodgeObj, SBRDocument _Document, IDictionary<string, SBRContext> _ContextList,
                                             string strEntityId, string strEntityIdScheme,
                                             string strStartDate, string strEndDate )
        {
            // Default context
            string strContext   = "GST_obligation";
            bool   bSkipOptional = false;
            AddContext( strContext, strEntityId, "abn", "RP.GST", strStartDate, strEndDate, _Document, _ContextList );
            SBRContext ctxGST = _ContextList[strContext];

            IList<SBRElement> _Elements = _Document.Elements;
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;

            // A Simpler BAS type, compared without regard to case, leaves out the reporting
            // options, exempt and export sales and the two expense amounts. All other GST facts
            // are written in either case.
            if( _basType.Equals( "Simpler", StringComparison.OrdinalIgnoreCase ) ) bSkipOptional = true;
            if( !bSkipOptional )
            {
                SetElementValue( _ElementsMap[GST_SELECTED_REPORTING_OPTION_CODE], lodgeObj.gst.GSTSelRepOpt,       ctxGST );
                SetElementValue( _ElementsMap[GST_AVAILABLE_REPORTING_OPTIONS_TEXT],  lodgeObj.gst.GSTAvailRepOpt, ctxGST );
            }
            SetElementValue( _ElementsMap[GST_LIABILITY_VARIATION_REASON_CODE], lodgeObj.gst.GSTLiabVarReasonCode, ctxGST );
            SetElementValue( _ElementsMap[INCOME_SALE_OF_GST_WHOLE_AMOUNT],     lodgeObj.gst.GSTIncomeWholeAmt, ctxGST );
            if( !bSkipOptional )
            {
                SetElementValue( _ElementsMap[GST_EXEMPT_SALES_AMOUNT],         lodgeObj.gst.GSTExemptSalesAmt, ctxGST );
            }
            SetElementValue( _ElementsMap[GST_INCOME_GST_TAX_INCLUDED_INDICATOR], lodgeObj.gst.GSTIncomeIncludedInd, ctxGST );
            if( !bSkipOptional )
            {
                SetElementValue( _ElementsMap[GST_EXPORT_SALES_AMOUNT],           lodgeObj.gst.GSTExportSalesAmount, ctxGST );
                SetElementValue( _ElementsMap[EXPENSE_CAPITAL_AMOUNT],            lodgeObj.gst.GSTExpCapitalAmount, ctxGST );
                SetElementValue( _ElementsMap[EXPENSE_NON_CAPITAL_AMOUNT],        lodgeObj.gst.GSTExpNonCapitalAmount, ctxGST );
            }
            SetElementValue( _ElementsMap[GST_PAYABLE_AMOUNT],                lodgeObj.gst.GSTPayableAmount, ctxGST );
            SetElementValue( _ElementsMap[GST_CLAIMABLE_CREDITS_AMOUNT],      lodgeObj.gst.GSTClaimableCreditsAmount, ctxGST );
            SetElementValue( _ElementsMap[GST_DEFERRED_LIABILITY_ON_IMPORT_DUTY_AMOUNT], lodgeObj.gst.GSTDeferredLiabOnImportDutyAmt, ctxGST );
            SetElementValue( _ElementsMap[GST_LIABILITY_INSTALMENTS_TOTAL_AMOUNT],   lodgeObj.gst.GSTLiabInstalTotalAmt, ctxGST );
            SetElementValue( _ElementsMap[GST_WINE_EQ_TAX_LIABILITY_AMOUNT],        lodgeObj.gst.GSTWineEqTaxLiabilityAmount, ctxGST );
            SetElementValue( _ElementsMap[GST_WINE_EQ_TAX_CLAIMABLE_CREDITS_AMOUNT],lodgeObj.gst.GSTWineEqTaxClaimableCreditsAmount, ctxGST );
            SetElementValue( _ElementsMap[GST_LUX_CAR_LIABILITY_AMOUNT],            lodgeObj.gst.GSTLuxCarTaxLiabilityAmount, ctxGST );
            SetElementValue( _ElementsMap[GST_LUX_CAR_CLAIMABLE_CREDITS_AMOUNT],    lodgeObj.gst.GSTLuxCarTaxClaimableCreditsAmount, ctxGST );
            SetElementValue( _ElementsMap[GST_FUELTAX_OVERCLAIMED_CREDITS_AMOUNT],  lodgeObj.gst.GSTFuelTaxOverClaimedCreditsAmount, ctxGST );
            SetElementValue( _ElementsMap[GST_FUELTAX_CLAIMABLE_CREDITS_AMOUNT],    lodgeObj.gst.GSTFuelTaxClaimableCreditsAmount, ctxGST );

            // Over write context if necessary
            SBRElement liabTuple        = _ElementsMap[GST_LIABILITY_AMOUNT];
            // Four occurrences are always created. A slot whose amount is missing is never given a
            // value or a context.
            IList<SBRElement> liabOccurs = liabTuple.CreateOccurrences( 4 );
            // A method's context is added only when its amount is present, so this part adds
            // estimation contexts only for the amounts supplied.
            if ( lodgeObj.gst.GST_CC_LiabilityAmount.bExist )
            {
                strContext = "GST_obligation_CC";
                AddContext( strContext, strEntityId, "abn", "RP.GST.CC", strStartDate, strEndDate, _Document, _ContextList );
                SBRContext ctx = _ContextList[strContext];
                SetElementValue( liabOccurs[0], lodgeObj.gst.GST_CC_LiabilityAmount, ctx );
            }
            if ( lodgeObj.gst.GST_BE_LiabilityAmount.bExist )
            {
                AddContext( "GST_obligation_BE", strEntityId, "abn", "RP.GST.BE", strStartDate, strEndDate, _Document, _ContextList );
                SBRContext ctx = _ContextList["GST_obligation_BE"];
                SetElementValue( liabOccurs[1], lodgeObj.gst.GST_BE_LiabilityAmount, ctx );
            }
            if ( lodgeObj.gst.GST_BV_LiabilityAmount.bExist )
            {
                strContext = "GST_obligation_BV";
                AddContext( strContext, strEntityId, "abn", "RP.GST.BV", strStartDate, strEndDate, _Document, _ContextList );
                SBRContext ctx = _ContextList[strContext];
                SetElementValue( liabOccurs[2], lodgeObj.gst.GST_BV_LiabilityAmount, ctx );
            }
            if ( lodgeObj.gst.GST_CAL_LiabilityAmount.bExist )
            {
                strContext = "GST_obligation_CAL";
                AddContext( strContext, strEntityId, "abn", "RP.GST.CAL", strStartDate, strEndDate, _Document, _ContextList );
                SBRContext ctx = _ContextList[strContext];
                SetElementValue( liabOccurs[3], lodgeObj.gst.GST_CAL_LiabilityAmount, ctx );
            }
        }

        /// <summary>
        /// Same pattern as GST, for fringe benefits tax, with three estimation slots: 0
        /// CommissionerChosen, 1 BusinessEstimation, 2 BusinessVariation, and no Calculation.
        /// </summary>
        private void CreateContextFacts_FBT( LodgeObj lodgeObj, SBRDocument _Document, IDictionary<string, SBRContext> _ContextList,
                                             string strEntityId, string strEntityIdScheme,
                                             string strStartDate, string strEndDate )
        {
            // Default context
            string strContext = "FBT_obligation";
            AddContext( strContext, strEntityId, "abn", "RP.FBT", strStartDate, strEndDate, _Document, _ContextList );
            SBRContext ctxFBT = _ContextList[strContext];

            IList<SBRElement> _Elements = _Document.Elements;
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;

            SetElementValue( _ElementsMap[FBT_PAYABLE_AMOUNT],         lodgeObj.fbt.FBTPayableAmount, ctxFBT );
            SetElementValue( _ElementsMap[FBT_CLAIMABLE_CREDITS_AMOUNT], lodgeObj.fbt.FBTClaimableCreditsAmount, ctxFBT );
            SetElementValue( _ElementsMap[FBT_LIABILITY_VAR_REASON_CODE], lodgeObj.fbt.FBTLiabilityVariationReasonCode, ctxFBT );

            SBRElement liabTuple        = _ElementsMap[FBT_LIABILITY_AMOUNT];
            IList<SBRElement>        liabOccurs = liabTuple.CreateOccurrences( 3 );
            if( lodgeObj.fbt.FBT_CC_LiabilityAmount.bExist )
            {
                strContext = "FBT_obligation_CC";
                AddContext( strContext, strEntityId, "abn", "RP.FBT.CC", strStartDate, strEndDate, _Document, _ContextList );
                SBRContext ctx = _ContextList[strContext];
                SetElementValue( liabOccurs[0], lodgeObj.fbt.FBT_CC_LiabilityAmount, ctx );
            }
            if( lodgeObj.fbt.FBT_BE_LiabilityAmount.bExist )
            {
                strContext = "FBT_obligation_BE";
                AddContext( strContext, strEntityId, "abn", "RP.FBT.BE", strStartDate, strEndDate, _Document, _ContextList );
                SBRContext ctx = _ContextList[strContext];
                SetElementValue( liabOccurs[1], lodgeObj.fbt.FBT_BE_LiabilityAmount, ctx );
            }
            if( lodgeObj.fbt.FBT_BV_LiabilityAmount.bExist )
            {
                strContext = "FBT_obligation_BV";
                AddContext( strContext, strEntityId, "abn", "RP.FBT.BV", strStartDate, strEndDate, _Document, _ContextList );
                SBRContext ctx = _ContextList[strContext];
                SetElementValue( liabOccurs[2], lodgeObj.fbt.FBT_BV_LiabilityAmount, ctx );
            }
        }

        /// <summary>
        /// Adds the PAYGW context with the wage and withheld totals, then three withheld-payment
        /// tuple occurrences in fixed order: DNOABN, W2, W3. All of them share the PAYGW context.
        /// </summary>
        private void CreateContextFacts_PAYGW( LodgeObj lodgeObj, SBRDocument _Document, IDictionary<string, SBRContext> _ContextList,
                                               string strEntityId, string strEntityIdScheme,
                                               string strStartDate, string strEndDate )
        {
            // Default context
            string strContext = "PAYGW_obligation";
            AddContext( strContext, strEntityId, "abn", "RP.PAYGW", strStartDate, strEndDate, _Document, _ContextList );
            SBRContext ctxPAYGW = _ContextList[strContext];

            _Document.EnableAutoContextSettingForTupleItems( );
            IList<SBRElement> _Elements = _Document.Elements;
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;

            SetElementValue( _ElementsMap[RENUM_WAGES_N_SALARIES_PLUSPAYMENTSOTHER_AMOUNT], lodgeObj.paygw.PAYGWWageAndSalariesPlusOtherAmount, ctxPAYGW );
            SetElementValue( _ElementsMap[PAYGW_INCOME_TAX_TOTAL_AMOUNT], lodgeObj.paygw.PAYGW_WithheldTotalAmount, ctxPAYGW );

            // Set up tuples of withheld payments
            SBRElement payedTuple   = _ElementsMap[ITPAYGW_DETAILS_TUPLE];
            IList<SBRElement> payedOccurs  = payedTuple.CreateOccurrences( 3 );

            IDictionary<string, SBRElement> payElementMap = payedOccurs[0].ChildElementsMap;
            // The payment code is forced into the caller's lodgeObj before writing. It is still
            // written only if that code field's bExist is true, because SetElementValue checks
            // that flag.
            lodgeObj.paygw.PAYGW_DNOABNCode.Value = "DNOABN";
            SetElementValue( payElementMap[PAYGW_PAYMENT_CODE],   lodgeObj.paygw.PAYGW_DNOABNCode, ctxPAYGW );
            SetElementValue( payElementMap[PAYGW_TAXWITHHELD_AMOUNT],  lodgeObj.paygw.PAYGW_DNOABNAmount, ctxPAYGW );

            payElementMap = payedOccurs[1].ChildElementsMap;
            lodgeObj.paygw.PAYGW_W2Code.Value = "W2";
            SetElementValue( payElementMap[PAYGW_PAYMENT_CODE],   lodgeObj.paygw.PAYGW_W2Code, ctxPAYGW );
            SetElementValue( payElementMap[PAYGW_TAXWITHHELD_AMOUNT],  lodgeObj.paygw.PAYGW_W2Amount, ctxPAYGW );

            payElementMap = payedOccurs[2].ChildElementsMap;
            lodgeObj.paygw.PAYGW_W3Code.Value = "W3";
            SetElementValue( payElementMap[PAYGW_PAYMENT_CODE],   lodgeObj.paygw.PAYGW_W3Code, ctxPAYGW );
            SetElementValue( payElementMap[PAYGW_TAXWITHHELD_AMOUNT],  lodgeObj.paygw.PAYGW_W3Amount, ctxPAYGW );
        }

        /// <summary>
        /// Adds the PAYGI context and its general facts, then four estimation contexts. These
        /// contexts are always created, whether or not an amount exists, and the CC and BV contexts
        /// are also used by the tax rate tuples at the end.
        /// </summary>
        private void CreateContextFacts_PAYGI( LodgeObj lodgeObj, SBRDocument _Document, IDictionary<string, SBRContext> _ContextList,
                                               string strEntityId, string strEntityIdScheme,
                                               string strStartDate, string strEndDate )
        {
            // Default context
            string strContext = "PAYGI_obligation";
            AddContext( strContext, strEntityId, "abn", "RP.PAYGI", strStartDate, strEndDate, _Document, _ContextList );
            SBRContext ctxPAYGI = _ContextList[strContext];

            IList<SBRElement> _Elements = _Document.Elements;
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;

            SetElementValue( _ElementsMap[PAYGI_SELECTED_REPORTING_OPTION_CODE], lodgeObj.paygi.PAYGI_IncTaxSelRepOptionCode, ctxPAYGI );
            SetElementValue( _ElementsMap[PAYGI_AVAIL_REP_OPTIONS_TEXT], lodgeObj.paygi.PAYGI_IncTaxAvailRepOptionText, ctxPAYGI );
            SetElementValue( _ElementsMap[PAYGI_INSTAL_PAYABLE_AMOUNT], lodgeObj.paygi.PAYGI_IncTaxInstalPayableAmount, ctxPAYGI );
            SetElementValue( _ElementsMap[PAYGI_INSTAL_CLAIMABLE_CREDITS_AMOUNT], lodgeObj.paygi.PAYGI_IncTaxInstalClaimableAmount, ctxPAYGI );
            SetElementValue( _ElementsMap[PAYGI_CO_N_SUPER_DEFFERRED_LIAB_INSTAL_AMOUNT], lodgeObj.paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount, ctxPAYGI );
            SetElementValue( _ElementsMap[PAYGI_LIABILITY_VAR_REASON_CODE], lodgeObj.paygi.PAYGI_IncTaxLiabVarReasonCode, ctxPAYGI );
            SetElementValue( _ElementsMap[PAYGI_MESSAGE_BEFORE_AMOUNT_TEXT], lodgeObj.paygi.PAYGI_IncTaxMsgBeforeAmountText, ctxPAYGI );
            SetElementValue( _ElementsMap[PAYGI_MESSAGE_AFTER_AMOUNT_TEXT], lodgeObj.paygi.PAYGI_IncTaxMsgAfterAmountText, ctxPAYGI );
            SetElementValue( _ElementsMap[PAYGI_INSTAL_INCOME_AMOUNT], lodgeObj.paygi.PAYGI_IncTaxInstalIncomeAmount, ctxPAYGI );
            SetElementValue( _ElementsMap[PAYGI_MESSAGE_BEFORE_RATE_TEXT], lodgeObj.paygi.PAYGI_IncTaxMsgBeforeRateText, ctxPAYGI );
            SetElementValue( _ElementsMap[PAYGI_MESSAGE_AFTER_RATE_TEXT], lodgeObj.paygi.PAYGI_IncTaxMsgAfterRateText, ctxPAYGI );

            // Context for "Liability Estimation Methods as at the time of lodgement" 
            string strCC = "PAYGI_obligation_CC";
            AddContext( strCC, strEntityId, "abn", "RP.PAYGI.CC", strStartDate, strEndDate, _Document, _ContextList );
            SBRContext ctxPAYGI_CC = _ContextList[strCC];

            string strBE = "PAYGI_obligation_BE";
            AddContext( strBE, strEntityId, "abn", "RP.PAYGI.BE", strStartDate, strEndDate, _Document, _ContextList );
            SBRContext ctxPAYGI_BE = _ContextList[strBE];

            string strBV = "PAYGI_obligation_BV";
            AddContext( strBV, strEntityId, "abn", "RP.PAYGI.BV", strStartDate, strEndDate, _Document, _ContextList );
            SBRContext ctxPAYGI_BV = _ContextList[strBV];

            string strCAL = "PAYGI_obligation_CAL";
            AddContext( strCAL, strEntityId, "abn", "RP.PAYGI.CAL", strStartDate, strEndDate, _Document, _ContextList );
            SBRContext ctxPAYGI_CAL = _ContextList[strCAL];

            // Set up tuples of liability estimation methods
            SBRElement methodTuple   = _ElementsMap[PAYGI_LIABILITY_AMOUNT];
            // Liability slots: 0 CommissionerChosen, 1 BusinessEstimation, 2 BusinessVariation, 3
            // Calculation. Each slot is filled only when its amount exists.
            IList<SBRElement> methodOccurs  = methodTuple.CreateOccurrences( 4 );

            if( lodgeObj.paygi.PAYGI_CC_LiabilityAmount.bExist )
            {
                SetElementValue( methodOccurs[0], lodgeObj.paygi.PAYGI_CC_LiabilityAmount, ctxPAYGI_CC );
            }
            if( lodgeObj.paygi.PAYGI_BE_LiabilityAmount.bExist )
            {
                SetElementValue( methodOccurs[1], lodgeObj.paygi.PAYGI_BE_LiabilityAmount, ctxPAYGI_BE );
            }
            if( lodgeObj.paygi.PAYGI_BV_LiabilityAmount.bExist )
            {
                SetElementValue( methodOccurs[2], lodgeObj.paygi.PAYGI_BV_LiabilityAmount, ctxPAYGI_BV );
            }
            if( lodgeObj.paygi.PAYGI_CAL_LiabilityAmount.bExist )
            {
                SetElementValue( methodOccurs[3], lodgeObj.paygi.PAYGI_CAL_LiabilityAmount, ctxPAYGI_CAL );
            }

            // Set tax rates
            SBRElement rateTuple        = _ElementsMap[TAXRATE_TUPLE];
            // Two rate occurrences: occurrence 0 is written in the CC context and occurrence 1 in
            // the BV context. Each field is written only if its bExist is true.
            IList<SBRElement> rateOccurs       = rateTuple.CreateOccurrences( 2 );
            IDictionary<string, SBRElement> rateElementMap = rateOccurs[0].ChildElementsMap;
            SetElementValue( rateElementMap[PAYGI_TAXRATE_TYPE_CODE], lodgeObj.paygi.PAYGI_CC_TaxRateTypeCode, ctxPAYGI_CC );
            SetElementValue( rateElementMap[PAYGI_TAXRATE_DEST_RATE], lodgeObj.paygi.PAYGI_CC_TaxRateDestRate,  ctxPAYGI_CC );

            rateElementMap = rateOccurs[1].ChildElementsMap;
            SetElementValue( rateElementMap[PAYGI_TAXRATE_TYPE_CODE], lodgeObj.paygi.PAYGI_BV_TaxRateTypeCode, ctxPAYGI_BV );
            SetElementValue( rateElementMap[PAYGI_TAXRATE_DEST_RATE], lodgeObj.paygi.PAYGI_BV_TaxRateDestRate,  ctxPAYGI_BV );
        }

        /// <summary>
        /// Builds and writes a whole statement. The RP context and facts come first. Then come
        /// whichever of the intermediary, GST, FBT, PAYGW and PAYGI parts exist, and finally, for a
        /// Lodge Request only, the declaration, which needs the RP or INT context. Returns 0 after
        /// writing the file and -1 when validation fails, and rethrows any exception.
        /// </summary>
        public int CreateLodgeRequest( string strLodgeOption,
                                       string strRequestFile,
                                       LodgeObj lodgeObj,
                                       string strEntityId, string strEntityIdScheme,
                                       string strStartDate, string strEndDate,
                                       INTObj intm )
        {
            // The option is stored on lodgeObj and also selects the document type created below.
            lodgeObj.strInstanceType = strLodgeOption;

            // A passed intermediary that exists replaces lodgeObj.intm. Otherwise lodgeObj keeps
            // its own intermediary, which may still exist and be used.
            if ( intm.bExist )
            {
                lodgeObj.intm = intm;
            }

            try
            {
                // Initialise a SBR Common document
                BASInstance BASSession = BASInstance.Instance;
                SBRDocument _Document  = SBRDocumentFactory.GetInstance( strLodgeOption );
                // A fresh context list is made for each request, so ids such as RP and
                // GST_obligation are unique within this document. UnitPure is then replaced with a
                // unit from this document, and every later SetElementValue call uses it.
                IDictionary<string, SBRContext> _ContextList = new Dictionary<string, SBRContext>();

                // Get hold of single unit
                UnitPure = _Document.CreateSimpleUnit( "pure", SBRUnit_StandardMeasure.PURE );

                // Create the mandatory context
                CreateContextFacts_RP( lodgeObj, _Document, _ContextList,
                                       strEntityId, strEntityIdScheme, strStartDate, strEndDate );

                // Create the optional report entity context - Intermediary
                if( lodgeObj.intm.bExist )
                {
                    // The intermediary context uses lodgeObj.intm's entity id and scheme, not
                    // those of the reporting party.
                    CreateContextFacts_INT( lodgeObj, _Document, _ContextList,
                                            lodgeObj.intm.strEntityId, lodgeObj.intm.strEntityScheme,
                                            strStartDate, strEndDate );
                }

                // Create the optional obligations - GST
                if( lodgeObj.gst.bExist )
                {
                    CreateContextFacts_GST( lodgeObj, _Document, _ContextList,
                                            strEntityId, strEntityIdScheme, strStartDate, strEndDate );
                }

                // Create the optional obligations - FBT
                if( lodgeObj.fbt.bExist )
                {
                    CreateContextFacts_FBT( lodgeObj, _Document, _ContextList,
                                            strEntityId, strEntityIdScheme, strStartDate, strEndDate );
                }

                // Create the optional obligations - PAYGW
                if( lodgeObj.paygw.bExist )
                {
                    CreateContextFacts_PAYGW( lodgeObj, _Document, _ContextList,
                                              strEntityId, strEntityIdScheme, strStartDate, strEndDate );
                }

                // Create the optional obligations - PAYGI
                if( lodgeObj.paygi.bExist )
                {
                    CreateContextFacts_PAYGI( lodgeObj, _Document, _ContextList,
                                              strEntityId, strEntityIdScheme, strStartDate, strEndDate );
                }

                // Only an exact Lodge Request option adds the declaration. Without one, an
                // exception stops the build before validation. Prelodge and other options skip the
                // declaration.
                if( strLodgeOption==LODGE_REQ )
                {
                    if ( !lodgeObj.decl.bExist )
                    {
                        throw new Exception("CreateLodgeRequest('Lodge Request'): lodgeObj.decl.bExist must be true");
                    }
                    AddContextFacts_Declaration( lodgeObj, _Document, _ContextList );
                }

                // Validate the initial form before writing the data out
                IList<SBRValidationError> valError = _Document.Validate();
                // The validation result decides whether the file is written; -1 is returned when
                // validation or writing reports errors.
                if( valError.Count==0 ) 
                {
                    // No error
                    // then dump to the file
                    FileInfo fileInfo        = new FileInfo( strRequestFile );
                    IList<SBRValidationError> errorList = _Document.Produce( fileInfo, false );
                    if( errorList.Count>0 )
                    {
                        for(int i=0; i < errorList.Count; i++)
                        {
                            Console.WriteLine("Produce error encountered");
                            Console.WriteLine("Code        : "+errorList[i].ErrorCode);
                            Console.WriteLine("Description : "+errorList[i].DetailedDescription);
                        }
                        return -1;
                    }
                }
                else
                {
                    for(int i=0; i < valError.Count; i++)
                    {
                        Console.WriteLine("Validation error encountered");
                        Console.WriteLine("Code        : "+valError[i].ErrorCode);
                        Console.WriteLine("Description : "+valError[i].DetailedDescription);
                    }
                    return -1;
                }
            }
            catch (Exception excep)
            {
                throw excep;
            }
            return 0;
        }
        #endregion

        #region method of SBR - List Response
        /// <summary>
        /// Reads a list response into a map keyed by government generated identifier, with one
        /// ReportEntry for each context that holds Statement tuple facts. Returns null if the SDK
        /// rejects the file with SBRException; other exceptions propagate to the caller.
        /// </summary>
        public IDictionary<string, ReportEntry> ParseListResponse( string strResponseFile )
        {
            SBRDocument _Document = SBRDocumentFactory.GetInstance( "List Response" );
            IDictionary<string, SBRContext> _Contexts = new Dictionary<string, SBRContext>();

            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;
            IDictionary<string, ReportEntry> reportList = new Dictionary<string, ReportEntry>();

            FileInfo fileInfo = new FileInfo( strResponseFile );

            try
            {
                _Document.Consume( fileInfo, false );
            }
            catch( SBRException exc ) 
            {
                Console.WriteLine("An error occurred when loading : " + exc.Message );
                // The load error goes only to the console, so callers must handle a null result.
                return null;
            }

            // get all of the contexts asserted in the instance
            IDictionary<string, SBRContext> _CtxList = _Document.ContextsMap;
            IDictionary<string, IList<SBRElement>> _ElementsByContextId = _Document.ElementsByContextId;

            // parse the facts per assertion context and output
            foreach( string contextId in _ElementsByContextId.Keys  )
            {
                // A new entry is made for each context. It is kept only if the context holds at
                // least one Statement fact.
                ReportEntry report = new ReportEntry();

                SBRContext ctx = _CtxList[contextId]; // get the context

                SBRPeriod lPeriod = ctx.Period; // get the associated period object
                switch( lPeriod.PeriodType )
                {
                case SBRPeriod_PeriodType.INSTANT:
                    SBRInstantPeriod instantPeriod = (SBRInstantPeriod) _CtxList[contextId].Period;
                    break;
                // Only duration periods fill PeriodStart and PeriodEnd; an instant period leaves
                // them unset.
                case SBRPeriod_PeriodType.DURATION:
                    SBRDurationPeriod durationPeriod = (SBRDurationPeriod) _CtxList[contextId].Period;
                    report.PeriodStart = durationPeriod.DurationStart;
                    report.PeriodEnd   = durationPeriod.DurationEnd;
                    break;
                default: // FOREVER
                    Console.WriteLine("   Period type is Forever\n");
                    break;
                }

                // get the list of elements for this context
                IList<SBRElement> elementsInContext = _ElementsByContextId[contextId];

                bool statementRec = false;
                for( int i = 0; i < elementsInContext.Count; i++ )
                {
                    if( elementsInContext[i].IsInTuple) // we're interested in tuples only
                    {
                        // Facts from any other tuple are skipped. BaseTupleNames[0] is compared in
                        // full, namespace included, with STMT.
                        if( STMT == elementsInContext[i].BaseTupleNames[0].ToString() )
                        {
                            statementRec = true;

                            // Matched by local name. Any other statement fact only marks the
                            // context as a statement.
                            switch( elementsInContext[i].Name )
                            {
                            case "BusinessDocument.GovernmentGeneratedIdentifier.Text":
                                report.GovernmentGeneratedIdentifier = elementsInContext[i].Value.ToString();
                                break;
                            case "Report.TypeVariation.Code":
                                report.VariationCode = elementsInContext[i].Value;
                                break;
                            case "Report.Name.Text":
                                report.ReportName = elementsInContext[i].Value;
                                break;
                            case "Report.ProcessStatus.Code":
                                report.ProcessStatus = elementsInContext[i].Value;
                                break;
                            case "PaymentRecord.Due.Date":
                                report.PaymentDueDate = elementsInContext[i].Value;
                                break;
                            case "Lodgment.Due.Date":
                                report.LodgmentDueDate = elementsInContext[i].Value;
                                break;
                            }
                        }
                    }
                }
                if( statementRec )
                {
                    report.EntityId = ctx.EntityIdentifier.ToString();
                    // Any scheme other than the ABN URI is reported as tfn.
                    if( ctx.EntityScheme.ToString() == ABN_SCHEME )
                    {
                        report.EntityScheme = "abn";
                    }
                    else
                    {
                        report.EntityScheme = "tfn";
                    }
                    // Dictionary.Add throws if two statements in the file share an identifier.
                    reportList.Add( report.GovernmentGeneratedIdentifier, report );
                    statementRec = false;
                }
            }
            return reportList;
        }
        #endregion

        #region method of SBR - Parsing Lodge Response
        /// <summary>
        /// Copies reporting-party facts into lodgeObj.rp and lodgeObj.rep, matching on the
        /// element's local name only. When a name occurs more than once, the last one read wins.
        /// Names not listed are ignored, and domainObj is not read.
        /// </summary>
        private void ParseReportParty( LodgeObj lodgeObj, DimensionDomainObj domainObj, IList<SBRElement> contextElements )
        {
            for( int i=0; i<contextElements.Count; ++i )
            {
                switch( contextElements[i].Name )
                {
                case "OrganisationDetails.OrganisationBranch.Code":
                    lodgeObj.rp.RPBranchCode.SetFieldAttribute( contextElements[i] );
                    break;
                case "Identifiers.TaxFileNumber.Identifier":
                    lodgeObj.rp.RPTaxFileNumberId.SetFieldAttribute( contextElements[i] );
                    break;
                case "OrganisationNameDetails.OrganisationalNameType.Code":
                    lodgeObj.rp.RPOrgNameType.SetFieldAttribute( contextElements[i] );
                    break;
                case "OrganisationNameDetails.OrganisationalName.Text":
                    lodgeObj.rp.RPOrgNameText.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.OverseasAddress.Indicator":
                    lodgeObj.rp.RPOversea.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Usage.Code":
                    lodgeObj.rp.RPAddrUsage.SetFieldAttribute( contextElements[i] );
                    break; 
                case "AddressDetails.Line1.Text":
                    lodgeObj.rp.RPAddrLine1.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Line2.Text":
                    lodgeObj.rp.RPAddrLine2.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Line3.Text":
                    lodgeObj.rp.RPAddrLine3.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Line4.Text":
                    lodgeObj.rp.RPAddrLine4.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.LocalityName.Text":
                    lodgeObj.rp.RPLocality.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Postcode.Text":
                    lodgeObj.rp.RPPostcode.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.StateOrTerritory.Code":
                    lodgeObj.rp.RPState.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.CountryName.Text":
                    lodgeObj.rp.RPCountry.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Country.Code":
                    lodgeObj.rp.RPCountryCode.SetFieldAttribute( contextElements[i] );
                    break;
                case "ElectronicContact.Telephone.Usage.Code":
                    lodgeObj.rp.RPTelUsageCode.SetFieldAttribute( contextElements[i] );
                    break;
                case "ElectronicContact.Telephone.ServiceLine.Code":
                    lodgeObj.rp.RPTelServiceLine.SetFieldAttribute( contextElements[i] );
                    break;
                case "ElectronicContact.Telephone.Area.Code":
                    lodgeObj.rp.RPTelAreaCode.SetFieldAttribute( contextElements[i] );
                    break;
                case "ElectronicContact.Telephone.Minimal.Number":
                    lodgeObj.rp.RPTelNumber.SetFieldAttribute( contextElements[i] );
                    break;
                case "ElectronicContact.ElectronicMail.Usage.Code":
                    lodgeObj.rp.RPEmailUsage.SetFieldAttribute( contextElements[i] );
                    break;
                case "ElectronicContact.ElectronicMail.Address.Text":
                    lodgeObj.rp.RPEmailAddr.SetFieldAttribute( contextElements[i] );
                    break;
                case "BusinessDocument.GovernmentGeneratedIdentifier.Text":
                    lodgeObj.rp.RPGovtGenId.SetFieldAttribute( contextElements[i] );
                    break;
                case "Report.Name.Text":
                    lodgeObj.rep.RepName.SetFieldAttribute( contextElements[i] );
                    break;
                case "Report.TypeVariation.Code":
                    lodgeObj.rep.RepTypeVarCode.SetFieldAttribute( contextElements[i] );
                    break;
                case "Lodgment.Due.Date":
                    lodgeObj.rep.RepLodgementDue.SetFieldAttribute( contextElements[i] );
                    break;
                case "PaymentRecord.Due.Date":
                    lodgeObj.rep.RepPaymentDue.SetFieldAttribute( contextElements[i] );
                    break;
                case "Report.Statement.Revision.Indicator":
                    lodgeObj.rep.RepRevisionInd.SetFieldAttribute( contextElements[i] );
                    break;
                case "Report.Statement.PeriodSequence.Number":
                    lodgeObj.rep.RepStmtPeriodSequence.SetFieldAttribute( contextElements[i] );
                    break;
                case "Report.ProcessStatus.Code":
                    lodgeObj.rep.RepProcessStatus.SetFieldAttribute( contextElements[i] );
                    break;
                case "AccountingPolicies.CashAccountingMethodUsed.Indicator":
                    lodgeObj.rep.RepCashAcctMethodUsed.SetFieldAttribute( contextElements[i] );
                    break;
                case "Report.CompletionHours.Number":
                    lodgeObj.rep.RepCompletionHours.SetFieldAttribute( contextElements[i] );
                    break;
                case "Report.CompletionMinutes.Number":
                    lodgeObj.rep.RepCompletionMinutes.SetFieldAttribute( contextElements[i] );
                    break;
                // The receipt date-time is only read back. CreateContextFacts_RP writes no
                // counterpart to it.
                case "Lodgment.Receipt.Datetime":
                    lodgeObj.rep.RepLodgementReceiptDatetime.SetFieldAttribute( contextElements[i] );
                    break;
                case "Report.Statement.Summary.Payable.Amount":
                    lodgeObj.rep.RepStmtSumPayableAmt.SetFieldAttribute( contextElements[i] );
                    break;
                case "Report.Statement.Summary.Refundable.Amount":
                    lodgeObj.rep.RepStmtSumRefundableAmt.SetFieldAttribute( contextElements[i] );
                    break;
                case "Report.Statement.Summary.Net.Amount":
                    lodgeObj.rep.RepStmtSumNetAmt.SetFieldAttribute( contextElements[i] );
                    break;
                }
            }
        }

        /// <summary>
        /// Copies government agency facts into lodgeObj.ga: payment references, the agency address
        /// and bank account details. ga.bExist is set as soon as such a context is seen, even if
        /// none of its names match.
        /// </summary>
        private void ParseGovernmentAgency( LodgeObj lodgeObj, DimensionDomainObj domainObj, IList<SBRElement> contextElements )
        {
            lodgeObj.ga.bExist = true;
            for( int i=0; i<contextElements.Count; ++i )
            {
                switch( contextElements[i].Name )
                {
                case "PaymentMechanism.CustomerReference.Number":
                    lodgeObj.ga.GA_CustomerRefNumber.SetFieldAttribute( contextElements[i] );
                    break;
                case "PaymentMechanism.BpayBiller.Code":
                    lodgeObj.ga.GA_BPayBillerCode.SetFieldAttribute( contextElements[i] );
                    break;
                case "PaymentMechanism.GovernmentAgencyBranch.Code":
                    lodgeObj.ga.GA_GovtAgencyBranchCode.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.OverseasAddress.Indicator":
                    lodgeObj.ga.GA_AddrOverseasInd.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Usage.Code":
                    lodgeObj.ga.GA_AddrUsageCode.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.AttentionTo.Text":
                    lodgeObj.ga.GA_AddrAttentionTo.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Line1.Text":
                    lodgeObj.ga.GA_AddrLine1.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Line2.Text":
                    lodgeObj.ga.GA_AddrLine2.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Line3.Text":
                    lodgeObj.ga.GA_AddrLine3.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Line4.Text":
                    lodgeObj.ga.GA_AddrLine4.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.LocalityName.Text":
                    lodgeObj.ga.GA_AddrLocalityName.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Postcode.Text":
                    lodgeObj.ga.GA_AddrPostcode.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.StateOrTerritory.Code":
                    lodgeObj.ga.GA_AddrStateOrTerritory.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.CountryName.Text":
                    lodgeObj.ga.GA_AddrCountryName.SetFieldAttribute( contextElements[i] );
                    break;
                case "AddressDetails.Country.Code":
                    lodgeObj.ga.GA_AddrCountryCode.SetFieldAttribute( contextElements[i] );
                    break;
                case "FinancialInstitutionAccount.FinancialInstitutionName.Text":
                    lodgeObj.ga.GA_FinancialInstName.SetFieldAttribute( contextElements[i] );
                    break;
                case "FinancialInstitutionAccount.BankStateBranch.Number":
                    lodgeObj.ga.GA_BankStateBranchNumber.SetFieldAttribute( contextElements[i] );
                    break;
                case "FinancialInstitutionAccount.FinancialInstitutionAccount.Number":
                    lodgeObj.ga.GA_FinancialInstAcctNumber.SetFieldAttribute( contextElements[i] );
                    break;
                case "FinancialInstitutionAccount.FinancialInstitutionAccountName.Text":
                    lodgeObj.ga.GA_FinancialInstAcctName.SetFieldAttribute( contextElements[i] );
                    break;
                }
            }
        }

        /// <summary>
        /// Two-domain GST contexts carry the general facts, and three-domain contexts carry one
        /// estimation method's liability. Any other count only sets gst.bExist.
        /// </summary>
        private void ParseGST( LodgeObj lodgeObj, DimensionDomainObj domainObj, IList<SBRElement> contextElements )
        {
            // cannot get the correct flag from metadata, so set it manually
            lodgeObj.gst.bExist = true;
            if( domainObj.DomainCount==2 )
            {
                for( int i=0; i<contextElements.Count; ++i )
                {
                    string strName = contextElements[i].Name;
                    switch( strName )
                    {
                    case "GoodsAndServicesTax.SelectedReportingOption.Code":
                        lodgeObj.gst.GSTSelRepOpt.SetFieldAttribute( contextElements[i] );
                        break;
                    case "GoodsAndServicesTax.AvailableReportingOptions.Text":
                        lodgeObj.gst.GSTAvailRepOpt.SetFieldAttribute( contextElements[i] );
                        break;
                    case "GoodsAndServicesTax.LiabilityVariationReason.Code":
                        lodgeObj.gst.GSTLiabVarReasonCode.SetFieldAttribute( contextElements[i] );
                        break;
                    case "Income.SaleOfGoodsAndServices.Whole.Amount":
                        lodgeObj.gst.GSTIncomeWholeAmt.SetFieldAttribute( contextElements[i] );
                        break;
                    case "GoodsAndServicesTax.ExemptSales.Amount":
                        lodgeObj.gst.GSTExemptSalesAmt.SetFieldAttribute( contextElements[i] );
                        break;
                    case "Income.SaleOfGoodsAndServices.TaxIncluded.Indicator":
                        lodgeObj.gst.GSTIncomeIncludedInd.SetFieldAttribute( contextElements[i] );
                        break;
                    case "GoodsAndServicesTax.ExportSales.Amount":
                        lodgeObj.gst.GSTExportSalesAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "Expense.Capital.Amount":
                        lodgeObj.gst.GSTExpCapitalAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "Expense.NonCapital.Amount":
                        lodgeObj.gst.GSTExpNonCapitalAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "GoodsAndServicesTax.Payable.Amount":
                        lodgeObj.gst.GSTPayableAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "GoodsAndServicesTax.ClaimableCredits.Amount":
                        lodgeObj.gst.GSTClaimableCreditsAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "WineEqualisationTax.Liability.Amount":
                        lodgeObj.gst.GSTWineEqTaxLiabilityAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "WineEqualisationTax.ClaimableCredits.Amount":
                        lodgeObj.gst.GSTWineEqTaxClaimableCreditsAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "LuxuryCarTax.Liability.Amount":
                        lodgeObj.gst.GSTLuxCarTaxLiabilityAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "LuxuryCarTax.ClaimableCredits.Amount":
                        lodgeObj.gst.GSTLuxCarTaxClaimableCreditsAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "FuelTax.OverclaimedCredits.Amount":
                        lodgeObj.gst.GSTFuelTaxOverClaimedCreditsAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "FuelTax.ClaimableCredits.Amount":
                        lodgeObj.gst.GSTFuelTaxClaimableCreditsAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "GoodsAndServicesTax.DeferredLiabilityOnImportDuty.Amount":
                        lodgeObj.gst.GSTDeferredLiabOnImportDutyAmt.SetFieldAttribute( contextElements[i] );
                        break;
                    case "GoodsAndServicesTax.LiabilityInstalmentsTotal.Amount":
                        lodgeObj.gst.GSTLiabInstalTotalAmt.SetFieldAttribute( contextElements[i] );
                        break;
                    }
                }
                // After the general facts are read, the available options text is always cleared
                // and hidden, whatever the response held.
                lodgeObj.gst.GSTAvailRepOpt.bExist    = false;
                lodgeObj.gst.GSTAvailRepOpt.bEditable = false;
                lodgeObj.gst.GSTAvailRepOpt.bVisible  = false;
                lodgeObj.gst.GSTAvailRepOpt.Value     = "";
                // If the response had no selected option, a hidden, read-only default is made: 1,
                // or 2 when _basType is Simpler. Contexts are read in the document's order, so if
                // a three-domain GST context came first, its default of 3 is already in place and
                // this block leaves it as it is.
                if( !lodgeObj.gst.GSTSelRepOpt.bExist )
                {
                    lodgeObj.gst.GSTSelRepOpt.bExist  = true;
                    lodgeObj.gst.GSTSelRepOpt.bEditable  = false;
                    lodgeObj.gst.GSTSelRepOpt.Value      = "1";
                    lodgeObj.gst.GSTSelRepOpt.bNil       = false;
                    lodgeObj.gst.GSTSelRepOpt.bEnumeratedType = false;
                    lodgeObj.gst.GSTSelRepOpt.bVisible   = false;
                    if( _basType.Equals( "Simpler", StringComparison.OrdinalIgnoreCase ) )
                    {
                        lodgeObj.gst.GSTSelRepOpt.Value      = "2";
                    }
                }
            }
            else if( domainObj.DomainCount==3 )
            {
                for( int i=0; i<contextElements.Count; ++i )
                {
                    // Every fact in an estimation context goes to that method's liability field
                    // whatever its name, so if several are present, the last one read is kept. An
                    // unknown method is ignored.
                    switch( domainObj.EstMethod )
                    {
                    case "CommissionerChosen":
                        lodgeObj.gst.GST_CC_LiabilityAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "BusinessEstimation":
                        lodgeObj.gst.GST_BE_LiabilityAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "BusinessVariation":
                        lodgeObj.gst.GST_BV_LiabilityAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "Calculation":
                        lodgeObj.gst.GST_CAL_LiabilityAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    }
                }
                // Default selected option 3, made only when no earlier context has already set the
                // selected option.
                if( !lodgeObj.gst.GSTSelRepOpt.bExist )
                {
                    lodgeObj.gst.GSTSelRepOpt.bExist  = true;
                    lodgeObj.gst.GSTSelRepOpt.bEditable  = false;
                    lodgeObj.gst.GSTSelRepOpt.Value      = "3";
                    lodgeObj.gst.GSTSelRepOpt.bNil       = false;
                    lodgeObj.gst.GSTSelRepOpt.bEnumeratedType = false;
                    lodgeObj.gst.GSTSelRepOpt.bVisible   = false;
                }
            }
        }

        /// <summary>
        /// Same layout as ParseGST, for fringe benefits tax, but without defaults and without a
        /// Calculation method.
        /// </summary>
        private void ParseFBT( LodgeObj lodgeObj, DimensionDomainObj domainObj, IList<SBRElement> contextElements )
        {
            // cannot get the correct flag from metadata, so set it manually
            lodgeObj.fbt.bExist = true;
            if( domainObj.DomainCount==2 )
            {
                for( int i=0; i<contextElements.Count; ++i )
                {
                    switch( contextElements[i].Name )
                    {
                    case "FringeBenefitsTax.Payable.Amount":
                        lodgeObj.fbt.FBTPayableAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "FringeBenefitsTax.ClaimableCredits.Amount":
                        lodgeObj.fbt.FBTClaimableCreditsAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "FringeBenefitsTax.LiabilityVariationReason.Code":
                        lodgeObj.fbt.FBTLiabilityVariationReasonCode.SetFieldAttribute( contextElements[i] );
                        break;
                    }
                }
            }
            else if( domainObj.DomainCount==3 )
            {
                for( int i=0; i<contextElements.Count; ++i )
                {
                    switch( domainObj.EstMethod )
                    {
                    case "CommissionerChosen":
                        lodgeObj.fbt.FBT_CC_LiabilityAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "BusinessEstimation":
                        lodgeObj.fbt.FBT_BE_LiabilityAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "BusinessVariation":
                        lodgeObj.fbt.FBT_BV_LiabilityAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// General PAYGI facts come from the two-domain context. In three-domain contexts, facts
        /// are matched by method and name, and CC and BV also carry a tax rate type and a rate.
        /// </summary>
        private void ParsePAYGI( LodgeObj lodgeObj, DimensionDomainObj domainObj, IList<SBRElement> contextElements )
        {
            // cannot get the correct flag from metadata, so set it manually
            lodgeObj.paygi.bExist = true;
            if( domainObj.DomainCount==2 )
            {
                for( int i=0; i<contextElements.Count; ++i )
                {
                    string strName = contextElements[i].Name;
                    switch( strName )
                    {
                    case "IncomeTax.SelectedReportingOption.Code":
                        lodgeObj.paygi.PAYGI_IncTaxSelRepOptionCode.SetFieldAttribute( contextElements[i] );
                        break;
                    case "IncomeTax.AvailableReportingOptions.Text":
                        lodgeObj.paygi.PAYGI_IncTaxAvailRepOptionText.SetFieldAttribute( contextElements[i] );
                        break;
                    case "IncomeTax.InstalmentPayable.Amount":
                        lodgeObj.paygi.PAYGI_IncTaxInstalPayableAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "IncomeTax.InstalmentClaimableCredits.Amount":
                        lodgeObj.paygi.PAYGI_IncTaxInstalClaimableAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "IncomeTax.CompanyAndSuperannuationFundDeferredLiabilityInstalment.Amount":
                        lodgeObj.paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "IncomeTax.LiabilityVariationReason.Code":
                        lodgeObj.paygi.PAYGI_IncTaxLiabVarReasonCode.SetFieldAttribute( contextElements[i] );
                        break;
                    case "IncomeTax.MessageBeforeAmount.Text":
                        lodgeObj.paygi.PAYGI_IncTaxMsgBeforeAmountText.SetFieldAttribute( contextElements[i] );
                        break;
                    case "IncomeTax.MessageAfterAmount.Text":
                        lodgeObj.paygi.PAYGI_IncTaxMsgAfterAmountText.SetFieldAttribute( contextElements[i] );
                        break;
                    case "IncomeTax.InstalmentIncome.Amount":
                        lodgeObj.paygi.PAYGI_IncTaxInstalIncomeAmount.SetFieldAttribute( contextElements[i] );
                        break;
                    case "IncomeTax.MessageBeforeRate.Text":
                        lodgeObj.paygi.PAYGI_IncTaxMsgBeforeRateText.SetFieldAttribute( contextElements[i] );
                        break;
                    case "IncomeTax.MessageAfterRate.Text":
                        lodgeObj.paygi.PAYGI_IncTaxMsgAfterRateText.SetFieldAttribute( contextElements[i] );
                        break;
                    }
                }
            }
            else if( domainObj.DomainCount==3 )
            {
                for( int i=0; i<contextElements.Count; ++i )
                {
                    switch( domainObj.EstMethod )
                    {
                    case "CommissionerChosen":
                        // In the CommissionerChosen and BusinessVariation contexts, the tax rate
                        // facts are read alongside the liability amount.
                        switch( contextElements[i].Name )
                        {
                        case "IncomeTax.Liability.Amount":
                            lodgeObj.paygi.PAYGI_CC_LiabilityAmount.SetFieldAttribute( contextElements[i] );
                            break;
                        case "TaxRate.Type.Code":
                            lodgeObj.paygi.PAYGI_CC_TaxRateTypeCode.SetFieldAttribute( contextElements[i] );
                            break;
                        case "TaxRate.Designation.Rate":
                            lodgeObj.paygi.PAYGI_CC_TaxRateDestRate.SetFieldAttribute( contextElements[i] );
                            break;
                        }
                        break;
                    // For BusinessEstimation and Calculation, only the liability amount is read;
                    // other names are ignored.
                    case "BusinessEstimation":
                        if( contextElements[i].Name=="IncomeTax.Liability.Amount" )
                        {
                            lodgeObj.paygi.PAYGI_BE_LiabilityAmount.SetFieldAttribute( contextElements[i] );
                        }
                        break;
                    case "BusinessVariation":
                        switch( contextElements[i].Name )
                        {
                        case "IncomeTax.Liability.Amount":
                            lodgeObj.paygi.PAYGI_BV_LiabilityAmount.SetFieldAttribute( contextElements[i] );
                            break;
                        case "TaxRate.Type.Code":
                            lodgeObj.paygi.PAYGI_BV_TaxRateTypeCode.SetFieldAttribute( contextElements[i] );
                            break;
                        case "TaxRate.Designation.Rate":
                            lodgeObj.paygi.PAYGI_BV_TaxRateDestRate.SetFieldAttribute( contextElements[i] );
                            break;
                        }
                        break;
                    case "Calculation":
                        if( contextElements[i].Name=="IncomeTax.Liability.Amount" )
                        {
                            lodgeObj.paygi.PAYGI_CAL_LiabilityAmount.SetFieldAttribute( contextElements[i] );
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads withheld payments by pairing each amount with the latest payment type code seen in
        /// the same context. For example, code W2 followed by amount 500 fills PAYGW_W2Amount and
        /// sets PAYGW_W2Code to W2. This relies on each code coming before its amount in the
        /// element list. An amount before any code, or after an unknown code, is dropped.
        /// </summary>
        private void ParsePAYGW( LodgeObj lodgeObj, DimensionDomainObj domainObj, IList<SBRElement> contextElements )
        {
            // cannot get the correct flag from metadata, so set it manually
            lodgeObj.paygw.bExist = true;
            // Holds the last code read. It persists across facts, so a second amount with no code
            // of its own reuses the previous code.
            string strPaymentCode = null;
            for( int i=0; i<contextElements.Count; ++i )
            {
                string strName = contextElements[i].Name;
                switch( strName )
                {
                case "Remuneration.WagesAndSalaries.PlusPaymentsOther.Amount":
                    lodgeObj.paygw.PAYGWWageAndSalariesPlusOtherAmount.SetFieldAttribute( contextElements[i] );
                    break;
                case "IncomeTax.PayAsYouGoWithholding.Total.Amount":
                    lodgeObj.paygw.PAYGW_WithheldTotalAmount.SetFieldAttribute( contextElements[i] );
                    break;
                case "IncomeTax.PayAsYouGoWithholding.PaymentType.Code":
                    // The code itself is not stored in a field; it only routes the next amount.
                    strPaymentCode = contextElements[i].Value;
                    break;
                case "IncomeTax.PayAsYouGoWithholding.TaxWithheld.Amount":
                    // Setting the code value here lets a later lodge request write the same code.
                    // The code field's bExist is not changed.
                    switch( strPaymentCode )
                    {
                    case "W2":
                        lodgeObj.paygw.PAYGW_W2Amount.SetFieldAttribute( contextElements[i] );
                        lodgeObj.paygw.PAYGW_W2Code.Value = "W2";
                        break;
                    case "W3":
                        lodgeObj.paygw.PAYGW_W3Amount.SetFieldAttribute( contextElements[i] );
                        lodgeObj.paygw.PAYGW_W3Code.Value = "W3";
                        break;
                    case "DNOABN":
                        lodgeObj.paygw.PAYGW_DNOABNAmount.SetFieldAttribute( contextElements[i] );
                        lodgeObj.paygw.PAYGW_DNOABNCode.Value = "DNOABN";
                        break;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Routes one context's facts. One-domain contexts are party contexts. The first
        /// ReportingParty one also becomes lodgeObj.ctx, and GovernmentAgency goes to the agency
        /// parser. Two or three domains mean an obligation, routed by tax obligation type. Any
        /// other count, including 0, is ignored.
        /// </summary>
        private void ParseContextFacts( LodgeObj lodgeObj, SBRContext context, IList<SBRElement> contextElements )
        {
            DimensionDomainObj domainObj = GetDimensionDomain( context );
            switch( domainObj.DomainCount )
            {
            case 1:
                switch( domainObj.ReportParty )
                {
                case "ReportingParty":
                    // Only the first ReportingParty context is stored, but later ones still have
                    // their facts parsed into lodgeObj.rp.
                    if( !lodgeObj.ctx.bExist )
                    {
                        lodgeObj.ctx.bExist  = true;
                        lodgeObj.ctx.context = context;
                    }
                    ParseReportParty( lodgeObj, domainObj, contextElements );
                    break;
                case "GovernmentAgency":
                    ParseGovernmentAgency( lodgeObj, domainObj, contextElements );
                    break;
                default:
                    break;
                }
                break;
            // Both counts go to the same obligation parser, which checks DomainCount itself to
            // tell general facts from estimation liabilities.
            case 2:
            case 3:
                switch( domainObj.Obligation )
                {
                case "GST":
                    ParseGST( lodgeObj, domainObj, contextElements );
                    break;
                case "FBT":
                    ParseFBT( lodgeObj, domainObj, contextElements );
                    break;
                case "PAYGW":
                    ParsePAYGW( lodgeObj, domainObj, contextElements );
                    break;
                case "PAYGI":
                    ParsePAYGI( lodgeObj, domainObj, contextElements );
                    break;
                }
                break;
            default:
                break;
            }
        }

        /// <summary>
        /// Loads a response file into a new LodgeObj. strInstanceOption selects the document type.
        /// strBasType is stored in _basType before parsing, where ParseGST reads it and later lodge
        /// requests see it too. Returns null when the SDK raises SBRException on load.
        /// </summary>
        public LodgeObj ParseLodgeResponse( string strResponseFile, string strInstanceOption, string strBasType="" )
        {
            SBRDocument _Document = SBRDocumentFactory.GetInstance( strInstanceOption );
            // Stored before loading, so it changes even when loading fails. An omitted argument
            // resets it to the empty string.
            _basType = strBasType;
            IDictionary<string, SBRContext> _Contexts = new Dictionary<string, SBRContext>();
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;

            _Document.EnableAutoContextSettingForTupleItems( );

            LodgeObj lodgeObj = new LodgeObj( strInstanceOption );

            FileInfo fileInfo = new FileInfo( strResponseFile );
            try
            {
                _Document.Consume( fileInfo, false );
            }
            catch( SBRException exc ) 
            {
                Console.WriteLine("An error occurred when loading : " + exc.Message );
                return null;
            }

            // get all of the contexts asserted in the instance
            IDictionary<string, SBRContext> _CtxList = _Document.ContextsMap;
            IDictionary<string, IList<SBRElement>> _ElementsByContextId = _Document.ElementsByContextId;

            // parse the facts per assertion context and output
            IEnumerator<string> etor = _ElementsByContextId.Keys.GetEnumerator();
            while( etor.MoveNext() )
            {
                string contextId = etor.Current;

                SBRContext ctx = _CtxList[contextId]; // get the context

                SBRPeriod lPeriod = ctx.Period; // get the associated period object
                // Period values are not copied into lodgeObj; only the context's dimensions decide
                // how its facts are parsed.
                switch( lPeriod.PeriodType )
                {
                case SBRPeriod_PeriodType.INSTANT:
                    SBRInstantPeriod instantPeriod = (SBRInstantPeriod) _CtxList[contextId].Period;
                    break;
                case SBRPeriod_PeriodType.DURATION:
                    SBRDurationPeriod durationPeriod = (SBRDurationPeriod) _CtxList[contextId].Period;
                    break;
                default: // FOREVER
                    break;
                }

                // get the list of elements for this context
                IList<SBRElement> elementsInContext = _ElementsByContextId[contextId];

                // Contexts are handled in the order ElementsByContextId yields them. That order
                // decides which GST default wins and which ReportingParty context is kept.
                ParseContextFacts( lodgeObj, ctx, elementsInContext );
            }
            return lodgeObj;
        }

        /// <summary>
        /// Same as ParseLodgeResponse, but for a request file. _basType is left unchanged, so the
        /// GST defaults follow the last parsed response.
        /// </summary>
        public LodgeObj ParseLodgeRequest( string strRequestFile, string strInstanceOption )
        {
            SBRDocument _Document = SBRDocumentFactory.GetInstance( strInstanceOption );
            IDictionary<string, SBRContext> _Contexts = new Dictionary<string, SBRContext>();
            IDictionary<string, SBRElement> _ElementsMap = _Document.ChildElementsMap;

            _Document.EnableAutoContextSettingForTupleItems( );

            LodgeObj lodgeObj = new LodgeObj( strInstanceOption );

            FileInfo fileInfo = new FileInfo( strRequestFile );
            try
            {
                _Document.Consume( fileInfo, false );
            }
            catch( SBRException exc ) 
            {
                Console.WriteLine("An error occurred when loading : " + exc.Message );
                return null;
            }

            // get all of the contexts asserted in the instance
            IDictionary<string, SBRContext> _CtxList = _Document.ContextsMap;
            IDictionary<string, IList<SBRElement>> _ElementsByContextId = _Document.ElementsByContextId;

            // parse the facts per assertion context and output
            IEnumerator<string> etor = _ElementsByContextId.Keys.GetEnumerator();
            while( etor.MoveNext() )
            {
                string contextId = etor.Current;

                SBRContext ctx = _CtxList[contextId]; // get the context

                SBRPeriod lPeriod = ctx.Period; // get the associated period object
                switch( lPeriod.PeriodType )
                {
                case SBRPeriod_PeriodType.INSTANT:
                    SBRInstantPeriod instantPeriod = (SBRInstantPeriod) _CtxList[contextId].Period;
                    break;
                case SBRPeriod_PeriodType.DURATION:
                    SBRDurationPeriod durationPeriod = (SBRDurationPeriod) _CtxList[contextId].Period;
                    break;
                default: // FOREVER
                    break;
                }

                // get the list of elements for this context
                IList<SBRElement> elementsInContext = _ElementsByContextId[contextId];

                ParseContextFacts( lodgeObj, ctx, elementsInContext );
            }
            return lodgeObj;
        }
        #endregion
    }
}
