/*
 * Reads an XML statement file exported by desktop accounting software into one lodgement of
 * prefilled tax-office fields, and can later total and copy those fields. ImportQB checks the
 * file's software tag, business number and period against the context, then runs the branch check
 * followed by the PAYG withholding, PAYG instalment, GST and FBT readers, each only for a section
 * whose bExist flag is set. Every reader walks the child elements of one section tag and then of
 * its summary tag, writing text into FieldAttr values through a family of setters that respect the
 * field's bExist and bEditable flags. SumUp reads those values back as unsigned integers to fill
 * the three statement totals on rep. Copy calls Copy on matching fields of two lodgements, section
 * by section, where both have the section.
 */
using System;
using System.Linq;
using System.Xml;

namespace Xbrl
{
    /// <summary>
    /// One lodgement: a context, a reporting party, a statement summary and the tax sections, each
    /// a separate object whose FieldAttr members carry the value plus the bExist, bEditable and
    /// bVisible flags that every method here checks before it reads or writes.
    /// </summary>
    public class LodgeObj
    {
        #region Global_Fields
        /// <summary>
        /// Holds the option string given to the constructor; it is exposed unchanged through
        /// strInstanceType and is not read anywhere else in this class.
        /// </summary>
        private String strInstance;
        /// <summary>
        /// Supplies EntityId, StartDate and EndDate, the values that ImportQB compares with the
        /// file before it imports anything.
        /// </summary>
        private CtxObj obj_ctx;
        /// <summary>
        /// Supplies RPBranchCode, whose Value must hold an integer because ImportRP parses it with
        /// Int32.Parse.
        /// </summary>
        private RPObj obj_rp;
        private GAObj obj_ga;
        private INTObj obj_int;
        /// <summary>
        /// Receives the three statement totals from SumUp; ImportGST also reads and may write
        /// RepCashAcctMethodUsed here, and CopyREP copies five of its fields.
        /// </summary>
        private RepObj obj_Rep;
        /// <summary>
        /// The GST, PAYG, FBT and intermediary section objects all follow one pattern: a
        /// section-level bExist gates every import, sum and copy step for that section.
        /// </summary>
        private GSTObj obj_gst;
        private FBTObj obj_fbt;
        private PAYGWObj obj_paygw;
        private PAYGIObj obj_paygi;
        private DeclObj obj_decl;
        private GSTWS ws_gst;
        #endregion

        #region Get/Set Fields

        public string strInstanceType
        {
            get { return strInstance; }
            set { strInstance = value; }
        }

        public CtxObj ctx
        {
            get { return obj_ctx; }
            set { obj_ctx = value; }
        }

        public RPObj rp
        {
            get { return obj_rp; }
            set { obj_rp = value; }
        }

        public GAObj ga
        {
            get { return obj_ga; }
            set { obj_ga = value; }
        }

        public INTObj intm
        {
            get { return obj_int; }
            set { obj_int = value; }
        }

        public RepObj rep
        {
            get { return obj_Rep; }
            set { obj_Rep = value; }
        }

        public GSTObj gst
        {
            get { return obj_gst; }
            set { obj_gst = value; }
        }

        public FBTObj fbt
        {
            get { return obj_fbt; }
            set { obj_fbt = value; }
        }

        public PAYGWObj paygw
        {
            get { return obj_paygw; }
            set { obj_paygw = value; }
        }

        public PAYGIObj paygi
        {
            get { return obj_paygi; }
            set { obj_paygi = value; }
        }

        public DeclObj decl
        {
            get { return obj_decl; }
            set { obj_decl = value; }
        }

        public GSTWS GSTWorkSheet
        {
            get { return ws_gst; }
            set { ws_gst = value; }
        }
        #endregion

        #region Public_Methods

        /// <summary>
        /// All section objects are created here, so each property is non-null until a caller
        /// assigns a new value. Import, sum and copy all dereference these objects without checking
        /// for null, so a caller that assigns null will cause those steps to throw.
        /// </summary>
        public LodgeObj(string strInstanceOption)
        {
            strInstanceType = strInstanceOption;
            rp = new RPObj();
            rep = new RepObj();
            ga = new GAObj();
            intm = new INTObj();
            gst = new GSTObj();
            fbt = new FBTObj();
            paygi = new PAYGIObj();
            paygw = new PAYGWObj();
            decl = new DeclObj();
            ctx = new CtxObj();
            GSTWorkSheet = new GSTWS();
        }
        #endregion

        #region Private_Methods
        /// <summary>
        /// Turns a field into a number for SumUp: an absent field, or an empty or null Value,
        /// counts as zero. Convert.ToUInt64 throws on text that is not a whole non-negative number,
        /// so a Value of "-5" or "12.50" stops SumUp with an exception rather than being skipped.
        /// </summary>
        private UInt64 getValue(FieldAttr field)
        {
            UInt64 iVal = (UInt64) 0;
            if (field.bExist && (field.Value != "" && field.Value != null))
                iVal = Convert.ToUInt64(field.Value);
            return iVal;
        }

        /// <summary>
        /// Writes the number back as plain decimal text without checking bExist or bEditable, so
        /// SumUp always overwrites the total fields.
        /// </summary>
        private void setValue(FieldAttr field, UInt64 lgValue)
        {
            field.Value = Convert.ToString(lgValue);
        }
        #endregion

        #region Dynamic_RA_Display_methods
        /// <summary>
        /// Lets the display code show a value only for fields that exist in this lodgement; an
        /// absent field yields null, not an empty string.
        /// </summary>
        public static string GetFieldValue(FieldAttr field)
        {
            if (field.bExist == true)
                return field.Value;
            else
                return null;
        }

        /// <summary>
        /// Returns the field's Label as tooltip text under the same rule as GetFieldValue: null
        /// when the field does not exist.
        /// </summary>
        public static string GetToolTip(FieldAttr field)
        {
            if (field.bExist == true)
                return field.Label;
            else
                return null;
        }

        /// <summary>
        /// A field is editable on screen only when it exists and its own bEditable flag is set;
        /// either flag false gives false.
        /// </summary>
        public static bool IsFieldEditable(FieldAttr field)
        {
            if ((field.bExist == true) && (field.bEditable == true))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Visibility needs both bExist and bVisible, mirroring IsFieldEditable.
        /// </summary>
        public static bool IsFieldVisible(FieldAttr field)
        {
            if ((field.bExist == true) && (field.bVisible == true))
                return true;
            else
                return false;
        }


        #endregion

        #region Summup_Methods

        /// <summary>
        /// Builds the statement totals from the GST, PAYG withholding, PAYG instalment and FBT
        /// sections; the withheld total is payable only. Payable and refundable amounts are summed
        /// separately and stored, then the net is the gap between them. For example, with GST
        /// payable 21296, luxury car tax 12 and GST refund 23812, payable is 21308, refundable is
        /// 23812 and the net is 2504.
        /// </summary>
        public void SumUp()
        {
            UInt64 lgPayableAmount = (UInt64)0;
            UInt64 lgRefundableAmount = (UInt64)0;

            UInt64 lgNetAmount = (UInt64)0;

            // Each section contributes only when its bExist is true; inside a section, missing or
            // empty fields add zero through getValue.
            if (gst.bExist == true)
            {
                lgPayableAmount += getValue(gst.GSTPayableAmount);
                lgPayableAmount += getValue(gst.GSTWineEqTaxLiabilityAmount);
                lgPayableAmount += getValue(gst.GSTLuxCarTaxLiabilityAmount);
                lgPayableAmount += getValue(gst.GSTDeferredLiabOnImportDutyAmt);
                lgPayableAmount += getValue(gst.GSTFuelTaxOverClaimedCreditsAmount);
            }

            if (paygw.bExist == true)
            {
                lgPayableAmount += getValue(paygw.PAYGW_WithheldTotalAmount);
            }

            if (paygi.bExist == true)
            {
                lgPayableAmount += getValue(paygi.PAYGI_IncTaxInstalPayableAmount);
                lgPayableAmount += getValue(paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount);
            }

            if (fbt.bExist == true)
            {
                lgPayableAmount += getValue(fbt.FBTPayableAmount);
            }

            // The payable total is written before the refundable amounts are summed, so
            // RepStmtSumPayableAmt holds its value even if a refundable field later fails to parse
            // and throws.
            setValue(rep.RepStmtSumPayableAmt, lgPayableAmount);

            if (gst.bExist == true)
            {
                lgRefundableAmount += getValue(gst.GSTClaimableCreditsAmount);
                lgRefundableAmount += getValue(gst.GSTWineEqTaxClaimableCreditsAmount);
                lgRefundableAmount += getValue(gst.GSTLuxCarTaxClaimableCreditsAmount);
                lgRefundableAmount += getValue(gst.GSTFuelTaxClaimableCreditsAmount);
            }

            if (paygi.bExist == true)
            {
                // Only the instalment claimable amount is refundable on the PAYG instalment side;
                // the deferred company or super fund amount counted above is payable only.
                lgRefundableAmount += getValue(paygi.PAYGI_IncTaxInstalClaimableAmount);
            }

            if (fbt.bExist == true)
            {
                lgRefundableAmount += getValue(fbt.FBTClaimableCreditsAmount);
            }

            setValue(rep.RepStmtSumRefundableAmt, lgRefundableAmount);

            //Total amount to be Paid
            if (lgPayableAmount > lgRefundableAmount)
            {
                // The subtraction is always taken from the larger sum, so the unsigned result
                // cannot wrap; equal sums give zero.
                lgNetAmount = lgPayableAmount - lgRefundableAmount;
            }
            else
            {
                lgNetAmount = lgRefundableAmount - lgPayableAmount;
            }
            // The net is stored as a magnitude only; whether it is owed or refunded must be read
            // by comparing RepStmtSumPayableAmt with RepStmtSumRefundableAmt.
            setValue(rep.RepStmtSumNetAmt, lgNetAmount);
        }
        #endregion

        #region Import_Methods
        /// <summary>
        /// Sets a summary total from the file even when the field is not editable; only bExist is
        /// checked. Empty text leaves the old value in place. The text must parse as a long, so
        /// "46905" is stored while "469.05" throws a FormatException that ImportQB turns into a
        /// failure message.
        /// </summary>
        private static void ForceSetFieldValue(FieldAttr field, string innerText, string nodeName)
        {
            if (field.bExist == true)
            {
                if (innerText.Length > 0)
                {
                    // A negative number, for example "-10", throws with the field's display name
                    // so the caller can report which box was wrong.
                    if (long.Parse(innerText) < 0)
                    {
                        string sErrMsg = string.Format("RA Field '{0}' can't be negative value ({1})", nodeName, innerText);
                        throw new Exception(sErrMsg);
                    }
                    field.Value = innerText;
                }
            }
        }

        /// <summary>
        /// Behaves the same as ForceSetFieldValue: existence is required, editability is ignored,
        /// empty text is skipped and negatives throw. The GST, PAYG instalment and FBT summary
        /// readers call this one.
        /// </summary>
        private static void ForceSetFieldValuePos(FieldAttr field, string innerText, string nodeName)
        {
            if (field.bExist == true)
            {
                if (innerText.Length > 0)
                {
                    if (long.Parse(innerText) < 0)
                    {
                        string sErrMsg = string.Format("RA Field '{0}' can't be negative value ({1})", nodeName, innerText);
                        throw new Exception(sErrMsg);
                    }
                    field.Value = innerText;
                }
            }
        }

        /// <summary>
        /// Imports an amount box only when the field both exists and is editable, so prefilled
        /// read-only amounts keep their prefill value. Empty text is skipped, and negative or
        /// non-integer text throws in the same way as the forced setters.
        /// </summary>
        private static void SetFieldValuePos(FieldAttr field, string innerText, string nodeName)
        {
            if ((field.bExist == true) && (field.bEditable == true))
            {
                if (innerText.Length > 0)
                {
                    if (long.Parse(innerText) < 0)
                    {
                        string sErrMsg = string.Format("RA Field '{0}' can't be negative value ({1})", nodeName, innerText);
                        throw new Exception(sErrMsg);
                    }
                    field.Value = innerText;
                }
            }
        }

        /// <summary>
        /// Used for codes and rates, so no numeric check is made; text is copied as is, including
        /// an empty string, but only into existing editable fields.
        /// </summary>
        private static void SetFieldValue(FieldAttr field, string innerText)
        {
            if ((field.bExist == true) && (field.bEditable == true))
                field.Value = innerText;
        }

        /// <summary>
        /// Compares the branch number in the file's first Branch element with the prefilled branch
        /// code. Both sides are parsed as integers, so "001" in the file matches "1" in the
        /// prefill.
        /// </summary>
        private bool ImportRP(XmlDocument xmlDoc, ref string Msg)
        {
            XmlNodeList Branch_list = xmlDoc.GetElementsByTagName("Branch");
            if (Branch_list.Count == 0)
            {
                Msg += "RA File does not have Branch Code!";
                return false;
            }
            // The prefill branch is the starting value, so when the Branch element has no child
            // the comparison below passes and only a note is left in Msg.
            int ra_branch = Int32.Parse(rp.RPBranchCode.Value);
            if (Branch_list[0].FirstChild == null)
            {
                Msg = Msg + "Branch number was not specified in RA";
            }
            else
            {
                // A non-numeric branch text makes Int32.Parse throw; ImportQB's catch reports the
                // exception message instead of this method's text.
                ra_branch = Int32.Parse(Branch_list[0].FirstChild.InnerText);
            }
            int ato_branch = Int32.Parse(rp.RPBranchCode.Value);
            // A mismatch returns false with both numbers in Msg, which stops ImportQB before any
            // section is read.
            if (ra_branch != ato_branch)
            {
                Msg = Msg + String.Format("RA export data (Branch Code={0}) does not match with ATO prefill server (Branch Code={1})",
                    ra_branch, rp.RPBranchCode.Value);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the W1 to W4 boxes from the first ITW element into editable PAYGW fields, then the
        /// withheld total from ITWSummary. A missing ITW section is an error, unlike the PAYG
        /// instalment reader, which only warns.
        /// </summary>
        private bool ImportPAYGW(XmlDocument xmlDoc, ref string Msg)
        {
            /*
             *	W1	TotalSalaryWagesPaymentsAmt	W1 Total salary, wages and other payments
             *	W2	TotalPaymentsWithholdingAmt	W2 Amount withheld from payments shown at W1
             *	W3	OtherAmountsWithheldAmt	W3 Other amounts withheld
             *	W4	NoABNWithheldAmt	W4 Amount withheld where no ABN is quoted
             *	W5	PAYGWithholdingVariationAmt	W5 PAYG withholding varied amount for the month
             * +	PAYGTaxWithheldPayableAmt	4 PAYG tax withheld
             * 
             *  */
            /*			<ITW>
                                <TotalSalaryWagesPaymentsAmt>123000</TotalSalaryWagesPaymentsAmt>
                                <TotalPaymentsWithholdingAmt>450</TotalPaymentsWithholdingAmt>
                                <OtherAmountsWithheldAmt>45222</OtherAmountsWithheldAmt>
                                <NoABNWithheldAmt>1233</NoABNWithheldAmt>
                            </ITW>
                            <ITWSummary>
                                <PAYGTaxWithheldPayableAmt>46905</PAYGTaxWithheldPayableAmt>
                            </ITWSummary>
             * */

            XmlNodeList ITW_list = xmlDoc.GetElementsByTagName("ITW");
            if (ITW_list == null || ITW_list.Count == 0)
            {
                Msg = "ERROR: PAYGW is not enabled in Pelvetro Accounts";
                return false;
            }
            // Only direct children of the first ITW element are visited; nested or repeated ITW
            // elements are not read.
            XmlNode node = ITW_list[0].FirstChild;
            for (; node != null; node = node.NextSibling)
            {
                switch (node.Name)
                {
                    case "TotalSalaryWagesPaymentsAmt":
                        SetFieldValuePos(paygw.PAYGWWageAndSalariesPlusOtherAmount, node.InnerText, "W1 Total salary, wages and other payments");
                        break;
                    case "TotalPaymentsWithholdingAmt":
                        SetFieldValuePos(paygw.PAYGW_W2Amount, node.InnerText, "W2 Amount withheld from payments shown at W1");
                        break;
                    case "OtherAmountsWithheldAmt":
                        SetFieldValuePos(paygw.PAYGW_W3Amount, node.InnerText, "W3 Other amounts withheld");
                        break;
                    case "NoABNWithheldAmt":
                        SetFieldValuePos(paygw.PAYGW_DNOABNAmount, node.InnerText, "W4 Amount withheld where no ABN is quoted");
                        break;
                    // Unknown elements, such as a W5 element that has no case here, are written to
                    // the console and skipped so that extra tags do not fail the import.
                    default:
                        Console.WriteLine("{0}={1} was not handled", node.Name, node.InnerText);
                        break;
                }
            }
            // The summary section is looked up separately from the detail section; its first
            // element's children are walked in the same way.
            ITW_list = xmlDoc.GetElementsByTagName("ITWSummary");
            if (ITW_list.Count > 0)
            {
                node = ITW_list[0].FirstChild;
            }
            else
            {
                Msg = "ERROR: ITWSummary node does not exist in RA data file";
                return false;
            }
            for (; node != null; node = node.NextSibling)
            {
                switch (node.Name)
                {
                    case "PAYGTaxWithheldPayableAmt":
                        // The withheld total is forced in even when the field is read-only,
                        // because it is a total the file computes; the W boxes above change only
                        // when editable.
                        ForceSetFieldValue(paygw.PAYGW_WithheldTotalAmount, node.InnerText, "4 PAYG tax withheld");
                        break;
                    default:
                        Console.WriteLine("{0}={1} was not handled", node.Name, node.InnerText);
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the first ITI element into the PAYG instalment fields, checking the chosen option
        /// code against the options offered in prefill, then reads the payable and refundable
        /// amounts from ITISummary. When Option2 is set, the payable amount is finally recomputed
        /// from rate and income, so it replaces whatever the summary supplied.
        /// </summary>
        private bool ImportPAYGI(XmlDocument xmlDoc, ref string Msg)
        {
            /*
             * 	T1	PAYGInstalmentIncomeAmt	T1 PAYG instalment income
             * 	T2	PAYGCalculatedInstalmentIncomeAmt	T2 Calculated instalment income
             * 	T3	CommissionerInstalmentRateNum	T3 Company/Fund/Trust estimation method
             * 	T4	PAYGVariedInstalmentRateNum	T4 Your varied rate for the quarter
             *  T5	<PAYGATOCalculatedInstalmentAmt> 	T5 ATO instalment amount
             * 	T8	PAYGEstimatedInstalmentAmt	T8 Estimated tax for the year
             *  T9	PAYGVariedInstalmentAmt	T9 Varied amount for the quarter
             * +	PAYGIncomeTaxPayableAmt	5A PAYG income tax instalment
             * +	PAYGIncomeTaxRefundableAmt	5B Credit from PAYG income tax instalment variation
             */
            /*
             * 			<ITI>
                                <PAYGITIOptionCode>T9</PAYGITIOptionCode>
                                <PAYGInstalmentIncomeAmt>23352689</PAYGInstalmentIncomeAmt>
                                <PAYGCalculatedInstalmentIncomeAmt>23352689</PAYGCalculatedInstalmentIncomeAmt>
                                <CommissionerInstalmentRateNum>4.75</CommissionerInstalmentRateNum>
                                <PAYGVariedInstalmentRateNum>0</PAYGVariedInstalmentRateNum>
                                <PAYGATOCalculatedInstalmentAmt>1109502</PAYGATOCalculatedInstalmentAmt>
                                <PAYGEstimatedInstalmentAmt>1109502</PAYGEstimatedInstalmentAmt>
                                <PAYGVariedInstalmentAmt>0</PAYGVariedInstalmentAmt>
                            </ITI>

                            <ITISummary>
                                <PAYGIncomeTaxPayableAmt>0</PAYGIncomeTaxPayableAmt>
                                <PAYGIncomeTaxRefundableAmt>0</PAYGIncomeTaxRefundableAmt>
                            </ITISummary>
             * */

            XmlNodeList ITI_list = xmlDoc.GetElementsByTagName("ITI");
            // A file without ITI is accepted with a warning and true, leaving all PAYGI fields at
            // their prefill values.
            if (ITI_list == null || ITI_list.Count == 0)
            {
                Msg = "WARNING: PAYGI is not enabled in Pelvetro Accounts";
                return true;
            }
            XmlNode node = ITI_list[0].FirstChild;
            for (; node != null; node = node.NextSibling)
            {
                switch (node.Name)
                {
                    case "PAYGITIOptionCode":
                        string optionCode = node.InnerText;
                        string opts = paygi.PAYGI_IncTaxAvailRepOptionText.Value;
                        // The option code must appear somewhere in the available-options text;
                        // IndexOf is a substring search, so any code contained in that text
                        // passes, and empty text matches at index 0.
                        int index = opts.IndexOf(optionCode);

                        if (index == -1)
                        {
                            Msg = "ERROR!" + Environment.NewLine;
                            Msg += string.Format("Imported PAYGI option({0}) did not match with ATO's available options({1}).", node.InnerText, paygi.PAYGI_IncTaxAvailRepOptionText.Value);
                            Msg += Environment.NewLine;
                            Msg += "Go back to fix the source data and lodge again.";
                            return false;
                        }

                        // The selected option is stored only after the check passes; a failing
                        // code returns at once, so later children of ITI are not read.
                        SetFieldValue(paygi.PAYGI_IncTaxSelRepOptionCode, node.InnerText);
                        break;

                    case "PAYGVariationCode":
                        // Codes and rates use SetFieldValue, so they are stored as text with no
                        // sign or number check.
                        SetFieldValue(paygi.PAYGI_IncTaxLiabVarReasonCode, node.InnerText);
                        break;

                    case "PAYGInstalmentIncomeAmt":
                        SetFieldValuePos(paygi.PAYGI_IncTaxInstalIncomeAmount, node.InnerText, "T1 PAYG instalment income");
                        break;

                    case "CommissionerInstalmentRateNum":
                        SetFieldValue(paygi.PAYGI_CC_TaxRateDestRate, node.InnerText);
                        break;

                    case "PAYGVariedInstalmentRateNum":
                        SetFieldValue(paygi.PAYGI_BV_TaxRateDestRate, node.InnerText);
                        break;

                    //T5
                    case "PAYGATOCalculatedInstalmentAmt":
                        // T5 and the calculated income element pass the element name as the
                        // display name, so an error for them shows the tag name rather than a box
                        // label.
                        SetFieldValuePos(paygi.PAYGI_CC_LiabilityAmount, node.InnerText, node.Name);
                        break;

                    case "PAYGEstimatedInstalmentAmt":
                        SetFieldValuePos(paygi.PAYGI_BE_LiabilityAmount, node.InnerText, "T8 Estimated tax for the year");
                        break;

                    case "PAYGVariedInstalmentAmt":
                        SetFieldValuePos(paygi.PAYGI_BV_LiabilityAmount, node.InnerText, "T9 Varied amount for the quarter");
                        break;
                    case "PAYGCalculatedInstalmentIncomeAmt":
                        SetFieldValuePos(paygi.PAYGI_CAL_LiabilityAmount, node.InnerText, node.Name);
                        break;
                    default:
                        Console.WriteLine("{0}={1} was not handled", node.Name, node.InnerText);
                        break;
                }
            }
            ITI_list = xmlDoc.GetElementsByTagName("ITISummary");
            if (ITI_list.Count > 0)
            {
                node = ITI_list[0].FirstChild;
            }
            else
            {
                Msg = "ERROR: ITISummary node does not exist in RA data file";
                return false;
            }
            for (; node != null; node = node.NextSibling)
            {
                switch (node.Name)
                {
                    case "PAYGIncomeTaxPayableAmt":
                        // The 5A and 5B summary amounts are forced in regardless of editability,
                        // the same way as the other summary totals.
                        ForceSetFieldValuePos(paygi.PAYGI_IncTaxInstalPayableAmount, node.InnerText, "5A PAYG income tax instalment");
                        break;
                    case "PAYGIncomeTaxRefundableAmt":
                        ForceSetFieldValuePos(paygi.PAYGI_IncTaxInstalClaimableAmount, node.InnerText, "5B Credit from PAYG income tax instalment variation");
                        break;
                    default:
                        Console.WriteLine("{0}={1} was not handled", node.Name, node.InnerText);
                        break;
                }
            }
            //Read from PAYGI_CC_TaxRateDestRate, PAYGI_IncTaxInstalIncomeAmount to calculate  'PAYGI_IncTaxInstalPayableAmount'.

            if (paygi.Option2 == true)
            {
                // The rate is a percentage, so payable = income × rate / 100. With income 23352689
                // and rate 4.75 the product is 110925272.75, divided by 100 gives 1109252.7275,
                // and Convert.ToInt32 rounds that to 1109253.
                double dRate = Convert.ToDouble(paygi.PAYGI_CC_TaxRateDestRate.Value);
                // Income is converted with Convert.ToInt32, so an income above Int32.MaxValue
                // throws OverflowException, and an empty or null Value fails to convert.
                double dAmtCal = (Convert.ToInt32(paygi.PAYGI_IncTaxInstalIncomeAmount.Value) * dRate) / 100;
                // Convert.ToInt32 on a double rounds half to even, so 1109252.5 would become
                // 1109252, not 1109253.
                int iAmt = Convert.ToInt32(dAmtCal);
                paygi.PAYGI_IncTaxInstalPayableAmount.Value = iAmt.ToString();
            }
            return true;
        }

        /// <summary>
        /// Reads the first GST element into the GST fields, then the GSTSummary totals. When
        /// strBASType is "Simpler" (compared ignoring case), the G2, G3, G10 and G11 boxes are
        /// skipped, a reporting option of "1" is kept as "1", and an option that prefill does not
        /// offer becomes an error.
        /// </summary>
        private bool ImportGST(XmlDocument xmlDoc, ref string Msg, string strBASType = "")
        {

            bool isSimplerBas = false;

            if (strBASType.Equals("Simpler", StringComparison.OrdinalIgnoreCase))
            {
                isSimplerBas = true;
            }

            XmlNodeList GST_list = xmlDoc.GetElementsByTagName("GST");
            if (GST_list == null || GST_list.Count == 0)
            {
                Msg = "ERROR: GST is not enabled in Pelvetro Accounts";
                return false;
            }
            XmlNode node = GST_list[0].FirstChild;
            for (; node != null; node = node.NextSibling)
            {
                switch (node.Name)
                {
                    /*
                     *	1	GSTReportingOptionCode	Reporting option code
                     *	2	GSTAccountingMethodCode	GST accounting method - true=cash, false=invoice
                     *	3	TotalSalesIncludeGSTInd	Total sales includes GST indicator
                     *	G1	GSTTotalSalesAmt	G1 Total sales
                     *	G2	GSTExportSalesAmt	G2 Total export sales
                     *	G3	GSTOtherFreeSalesAmt	G3 Other GST-free sales
                     *	G10	GSTCapitalPurchasesAmt	G10 Capital Purchases
                     *	G11	GSTNonCapitalPurchasesAmt	G11 Non capital purchases
                     *	1C	GSTWETPayableAmt	1C Wine equalisation tax
                     *	1D	GSTWETRefundableAmt	1D Wine equalisation tax refundable
                     *	1E	GSTLCTPayableAmt	1E Luxury car tax
                     *	1F	GSTLCTRefundableAmt	1F Luxury car tax refundable
                     * 7c	GSTFTCPayableAmt	7C Fuel tax credit over claim 
                     * 7d	GSTFTCRefundableAmt	7D Fuel tax credit
                     *	G21	GSTATOCalculatedInstalmentAmt	G21 ATO instalment amount
                     *	G22	GSTEstimatedNetInstalmentAmt	G22 Estimated net GST for the year
                     *	G23	GSTVariedInstalmentAmt	G23 Varied amount for the quarter
                     * +	GSTPayableAmt	1A GST on sales or GST instalment
                     * +	GSTRefundAmt	1B GST on purchases
                     */
                    /* 
                     			<GST>
						        <GSTReportingOptionCode>1</GSTReportingOptionCode>
						        <GSTLiabVarReasonCode>
						        </GSTLiabVarReasonCode>
						        <GSTAccountingMethodCode>01</GSTAccountingMethodCode>
						        <TotalSalesIncludeGSTInd>Y</TotalSalesIncludeGSTInd>
						        <GSTTotalSalesAmt>1194544</GSTTotalSalesAmt>
						        <GSTExportSalesAmt>8477</GSTExportSalesAmt>
						        <GSTOtherFreeSalesAmt>59</GSTOtherFreeSalesAmt>
						        <GSTCapitalPurchasesAmt>22168</GSTCapitalPurchasesAmt>
						        <GSTNonCapitalPurchasesAmt>1647440</GSTNonCapitalPurchasesAmt>
						        <GSTWETPayableAmt>0</GSTWETPayableAmt>
						        <GSTWETRefundableAmt>0</GSTWETRefundableAmt>
						        <GSTLCTPayableAmt>12</GSTLCTPayableAmt>
						        <GSTLCTRefundableAmt>0</GSTLCTRefundableAmt>
						        <GSTFTCPayableAmt>0</GSTFTCPayableAmt>
						        <GSTFTCRefundableAmt>0</GSTFTCRefundableAmt>
					        </GST>

                            <GSTSummary>
						        <GSTPayableAmt>21296</GSTPayableAmt>
						        <GSTRefundAmt>23812</GSTRefundAmt>
						        <GSTInstalmentsRefundableAmt>0</GSTInstalmentsRefundableAmt>
					        </GSTSummary>
                     */

                    // some nodes may not appear (GSTWETPayableAmt, GSTWETRefundableAmt, .....)
                    case "GSTReportingOptionCode":
                        // Only the exact texts "1", "2" and "3" are accepted; "01" or " 1" fail
                        // here.
                        bool isInvalidOption = (node.InnerText != "1" && node.InnerText != "2" && node.InnerText != "3");
                        if (isInvalidOption)
                        {
                            Msg += string.Format("RA importing GST option({0}) is invalid. Only allows '1' to '3'. Import file may be corrupted.", node.InnerText);
                            return false;
                        }
                        else if ((gst.Option1Exist && (node.InnerText == "1")) || (gst.Option2Exist && (node.InnerText == "2")) || (gst.Option3Exist && (node.InnerText == "3")))
                        {
                            // The option is stored only when the matching OptionNExist flag says
                            // prefill offers it.
                            gst.GSTSelRepOpt.Value = node.InnerText;
                            // Outside the Simpler type an imported "1" is stored as "2"; with
                            // Simpler it stays "1". For example, a file option "1" with strBASType
                            // "" leaves GSTSelRepOpt as "2".
                            if (gst.GSTSelRepOpt.Value == "1" && !isSimplerBas)
                            {
                                gst.GSTSelRepOpt.Value = "2";
                            }
                        }
                        else
                        {
                            // An option that prefill does not offer fails only for Simpler;
                            // otherwise GSTSelRepOpt keeps its existing value and the import goes
                            // on.
                            if (isSimplerBas)
                            {
                                Msg += string.Format("RA import GST Option({0}) does not match requirement with ATO Option({1})", node.InnerText, gst.GSTSelRepOpt.Value);
                                return false;
                            }
                        }
                        break;

                    case "GSTAccountingMethodCode":
                        // Only the exact text "01" counts as the cash method; any other text is
                        // treated as accruals.
                        bool ra_cash = (node.InnerText == "01");
                        if (rep.RepCashAcctMethodUsed.bExist)
                        {
                            // A read-only method in prefill must agree with the file; an editable
                            // one is overwritten with the file's choice.
                            if (!rep.RepCashAcctMethodUsed.bEditable)
                            {
                                // A read-only method must hold "true" or "false", or the
                                // exception ends the import through ImportQB.
                                bool ato_cash = bool.Parse(rep.RepCashAcctMethodUsed.Value);
                                if (ra_cash != ato_cash)
                                {
                                    Msg += string.Format("RA GST accounting method ({0}) does not match with ATO requirement ({1})",
                                        (ra_cash == false) ? "accruals" : "cash",
                                        (ato_cash == false) ? "accruals" : "cash");
                                    return false;
                                }
                            }
                            else
                            {
                                rep.RepCashAcctMethodUsed.Value = (ra_cash == true) ? "true" : "false";
                            }
                        }

                        break;


                    case "TotalSalesIncludeGSTInd":
                        // "Y" becomes "true" and any other text "false"; the field changes only
                        // when editable, and bExist is not checked here.
                        if (gst.GSTIncomeIncludedInd.bEditable == true)
                        {
                            gst.GSTIncomeIncludedInd.Value = (node.InnerText == "Y") ? "true" : "false";
                        }
                        break;

                    case "GSTTotalSalesAmt":
                        SetFieldValuePos(gst.GSTIncomeWholeAmt, node.InnerText, "G1 Total sales");
                        break;

                    case "GSTExportSalesAmt":
                        // The four detail boxes in this group are left untouched for the Simpler
                        // type, so they keep their prefill values.
                        if (!isSimplerBas)
                        {
                            SetFieldValuePos(gst.GSTExportSalesAmount, node.InnerText, "G2 Export sales");
                        }
                        break;
                    case "GSTOtherFreeSalesAmt":
                        if (!isSimplerBas)
                        {
                            SetFieldValuePos(gst.GSTExemptSalesAmt, node.InnerText, "G3 Other GST-free sales");
                        }
                        break;
                    case "GSTCapitalPurchasesAmt":
                        if (!isSimplerBas)
                        {
                            SetFieldValuePos(gst.GSTExpCapitalAmount, node.InnerText, "G10 Capital Purchases");
                        }
                        break;
                    case "GSTNonCapitalPurchasesAmt":
                        if (!isSimplerBas)
                        {
                            SetFieldValuePos(gst.GSTExpNonCapitalAmount, node.InnerText, "G11 Non Capital Purchases");
                        }

                        break;
                    // Tax items such as wine, luxury car and fuel elements are optional in the
                    // file; when a tag is absent its field keeps its prefill value.
                    case "GSTWETPayableAmt":
                        SetFieldValuePos(gst.GSTWineEqTaxLiabilityAmount, node.InnerText, "1C Wine equalisation tax");
                        break;
                    case "GSTWETRefundableAmt":
                        SetFieldValuePos(gst.GSTWineEqTaxClaimableCreditsAmount, node.InnerText, "1D Wine Equalisation Tax Refundable");
                        break;
                    case "GSTLCTPayableAmt":
                        SetFieldValuePos(gst.GSTLuxCarTaxLiabilityAmount, node.InnerText, "1E Luxury car tax");
                        break;
                    case "GSTLCTRefundableAmt":
                        SetFieldValuePos(gst.GSTLuxCarTaxClaimableCreditsAmount, node.InnerText, "1F Luxury car tax refundable");
                        break;
                    case "GSTFTCPayableAmt":
                        SetFieldValuePos(gst.GSTFuelTaxOverClaimedCreditsAmount, node.InnerText, "7C Fuel tax credit over claim");
                        break;
                    case "GSTFTCRefundableAmt":
                        SetFieldValuePos(gst.GSTFuelTaxClaimableCreditsAmount, node.InnerText, "7D Fuel tax credit");
                        break;

                    // The G21 to G23 instalment elements fill the CAL, BE and BV liability fields;
                    // none of them are added by SumUp.
                    case "GSTVariedInstalmentAmt":
                        SetFieldValuePos(gst.GST_BV_LiabilityAmount, node.InnerText, "G23 Varied amount for the quarter");
                        break;
                    case "GSTEstimatedNetInstalmentAmt":
                        SetFieldValuePos(gst.GST_BE_LiabilityAmount, node.InnerText, "G22 Estimated net GST for the year");
                        break;
                    case "GSTATOCalculatedInstalmentAmt":
                        SetFieldValuePos(gst.GST_CAL_LiabilityAmount, node.InnerText, "G21 ATO instalment amount");
                        break;
                    default:
                        Console.WriteLine("{0}={1} was not handled", node.Name, node.InnerText);
                        break;
                }
            }

            GST_list = xmlDoc.GetElementsByTagName("GSTSummary");
            if (GST_list.Count > 0)
            {
                node = GST_list[0].FirstChild;
            }
            else
            {
                Msg = "ERROR: GSTSummary node does not exist in RA data file";
                return false;
            }
            for (; node != null; node = node.NextSibling)
            {
                switch (node.Name)
                {
                    case "GSTPayableAmt":
                        // The 1A and 1B totals are forced in regardless of editability, and they
                        // feed SumUp's payable and refundable sums.
                        ForceSetFieldValuePos(gst.GSTPayableAmount, node.InnerText, "1A GST on sales or GST instalment");
                        break;
                    case "GSTRefundAmt":
                        ForceSetFieldValuePos(gst.GSTClaimableCreditsAmount, node.InnerText, "1B GST on purchases");
                        break;
                    // This summary element is recognised and ignored, so it does not reach the
                    // console like unknown tags do.
                    case "GSTInstalmentsRefundableAmt":
                        break;
                    default:
                        Console.WriteLine("{0}={1} was not handled", node.Name, node.InnerText);
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the first FBTI element into the FBT instalment fields, then the payable and
        /// refundable amounts from FBTISummary. A missing FBTI element is an error.
        /// </summary>
        private bool ImportFBT(XmlDocument xmlDoc, ref string Msg)
        {
            /*	
         *		F1	FBTATOCalculatedInstalmentAmt	F1 ATO instalment amount
         *		F2	FBTEstimatedInstalmentAmt	F2 Estimated FBT for the year
         *		F3	FBTVariedInstalmentAmt	F3 Varied amount for the quarter
         * +	FBTInstalmentPayableAmt	2A FBT instalment amount
         * +	FBTInstalmentRefundableAmt	2B FBT refund
         * 
             *  */
            /*
                <FBTI>
                        <FBTVariationCode>Unbudgeted variation</FBTVariationCode>
                        <FBTATOCalculatedInstalmentAmt>18706</FBTATOCalculatedInstalmentAmt>
                        <FBTEstimatedInstalmentAmt>18706</FBTEstimatedInstalmentAmt>
                        <FBTVariedInstalmentAmt>23280</FBTVariedInstalmentAmt>
                    </FBTI>
                <FBTISummary>
                         <FBTInstalmentPayableAmt>1000</FBTInstalmentPayableAmt>
                         <FBTInstalmentRefundableAmt>0</FBTInstalmentRefundableAmt>
                    </FBTISummary>
             */
            XmlNodeList FBTI_list = xmlDoc.GetElementsByTagName("FBTI");

            // The same FBTI lookup is run again here only to test for presence; the walk below
            // uses the first result.
            var FBT_Disable = xmlDoc.GetElementsByTagName("FBTI");
            if (FBT_Disable == null || FBT_Disable.Count == 0)
            {
                Msg = "ERROR: FBT is not enabled in Pelvetro Accounts";
                return false;
            }
            XmlNode node = FBTI_list[0].FirstChild;

            for (; node != null; node = node.NextSibling)
            {
                switch (node.Name)
                {
                    case "FBTATOCalculatedInstalmentAmt":
                        // The ATO instalment box is written only when editable; SetFieldValuePos
                        // checks bEditable again, so both conditions must hold.
                        if (fbt.FBT_CC_LiabilityAmount.bEditable == true)
                            SetFieldValuePos(fbt.FBT_CC_LiabilityAmount, node.InnerText, "F1 ATO instalment amount");
                        break;
                    case "FBTEstimatedInstalmentAmt":
                        SetFieldValuePos(fbt.FBT_BE_LiabilityAmount, node.InnerText, "F2 Estimated FBT for the year");
                        break;
                    case "FBTVariedInstalmentAmt":
                        SetFieldValuePos(fbt.FBT_BV_LiabilityAmount, node.InnerText, "F3 Varied amount for the quarter");
                        break;
                    case "FBTVariationCode":
                        // The variation reason is free text, for example "Unbudgeted variation",
                        // so it goes through SetFieldValue without a number check.
                        SetFieldValue(fbt.FBTLiabilityVariationReasonCode, node.InnerText);
                        break;
                    default:
                        Console.WriteLine("{0}={1} was not handled", node.Name, node.InnerText);
                        break;
                }
            }
            FBTI_list = xmlDoc.GetElementsByTagName("FBTISummary");
            if (FBTI_list.Count > 0)
            {
                node = FBTI_list[0].FirstChild;
            }
            else
            {
                Msg = "ERROR: FBTISummary node does not exist in RA data file";
                return false;
            }
            for (; node != null; node = node.NextSibling)
            {
                switch (node.Name)
                {
                    case "FBTInstalmentPayableAmt":
                        // Summary amounts use the tag name as display name, so an error names the
                        // element rather than a box label.
                        ForceSetFieldValuePos(fbt.FBTPayableAmount, node.InnerText, node.Name);
                        break;
                    case "FBTInstalmentRefundableAmt":
                        ForceSetFieldValuePos(fbt.FBTClaimableCreditsAmount, node.InnerText, node.Name);
                        break;
                    default:
                        Console.WriteLine("{0}={1} was not handled", node.Name, node.InnerText);
                        break;
                }
            }
            return true;
        }
        #endregion
        
        #region Public_Methods_ImportQB_And_Copy
        /// <summary>
        /// Entry point for importing a statement file. It loads the XML, requires a SoftwareNameStr
        /// tag with one exact product name, and compares the business number and period with the
        /// context before reading any section. Sections are read in a fixed order, branch first,
        /// and the first false result stops the import. Fields set by earlier sections stay set
        /// when a later one fails.
        /// </summary>
        public Boolean ImportQB(string BasFile, out string Msg, string strBasType = "")
        {
            // This prefix stays only for failures reported in this method itself; Msg is cleared
            // before the section readers run.
            Msg = "Error!" + Environment.NewLine;
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                // Load failures, a missing SoftwareNameStr tag and a wrong product name all go to
                // the same catch, which gives one fixed instruction plus the exception detail.
                xmlDoc.Load(BasFile);
                XmlNodeList SoftwareNameStr_list = xmlDoc.GetElementsByTagName("SoftwareNameStr");
                if (SoftwareNameStr_list.Count == 0)
                {
                    throw new Exception("(Import file missing 'SoftwareNameStr' tag)");
                }
                string soft = SoftwareNameStr_list[0].FirstChild.InnerText;
                // The product name must match exactly, including case and spacing.
                if (soft != "Pelvetro Accounts")
                {
                    string emsg = string.Format("(Import file 'SoftwareNameStr' tag value ({0}) is not 'Pelvetro Accounts')", soft);
                    throw new Exception(emsg);

                }
            }
            catch (Exception e)
            {
                Msg = Msg + "GovConnect cannot load the Pelvetro Accounts BAS (qBEAS.xml) file. To resolve, go to Pelvetro Accounts’ Simplified BAS, ensure the SBR preference for lodgement is selected and then click on Lodge.";
                Msg = Msg + Environment.NewLine + "Detail: " + e.Message + Environment.NewLine;
                return false;
            }

            XmlNodeList ABN_list = xmlDoc.GetElementsByTagName("ABN");
            if (ABN_list.Count == 0)
            {
                Msg += "RA File does not have ABN!";
                return false;
            }
            // The business number is compared as text with ctx.EntityId, so any difference in
            // spacing or formatting counts as a mismatch.
            string ra_abn = ABN_list[0].FirstChild.InnerText;
            if (ra_abn != ctx.EntityId)
            {
                Msg += String.Format("RA data (ABN={0}) does not match with data from ATO via SBR (ABN={1})",
                    ra_abn, ctx.EntityId);
                return false;
            }
            XmlNodeList PeriodFromDate_List = xmlDoc.GetElementsByTagName("PeriodFromDate");
            XmlNodeList PeriodToDate_List = xmlDoc.GetElementsByTagName("PeriodToDate");
            if (PeriodFromDate_List.Count == 0 || PeriodToDate_List.Count == 0)
            {
                Msg += "RA File does not have the period dates!";
                return false;
            }
            string ra_startDate = PeriodFromDate_List[0].FirstChild.InnerText;
            string ra_endDate = PeriodToDate_List[0].FirstChild.InnerText;
            // Both period bounds are compared as raw strings with the context, so the file and
            // prefill must use the same date text format for the check to pass.
            if (ra_startDate == ctx.StartDate && ra_endDate == ctx.EndDate)
            {
                Console.WriteLine("Date Range check ok");
            }
            else
            {
                Msg += String.Format("RA date range({0} to {1}) does not match with ATO prefill data ({2} to {3})",
                    ra_startDate, ra_endDate, ctx.StartDate, ctx.EndDate);
                return false;

            }

            try
            {
                // Branch checking always runs; the other sections run only when the lodgement has
                // them, so a file section that prefill does not expect is never read.
                Msg = null;
                if (!ImportRP(xmlDoc, ref Msg))
                    return false;
                // Each reader adds to Msg, so a PAYGI warning survives the later readers.
                if (paygw.bExist == true)
                    if (!ImportPAYGW(xmlDoc, ref Msg))
                        return false;
                if (paygi.bExist == true)
                    if (!ImportPAYGI(xmlDoc, ref Msg))
                        return false;
                if (gst.bExist == true)
                    if (!ImportGST(xmlDoc, ref Msg, strBasType))
                        return false;
                if (fbt.bExist == true)
                    if (!ImportFBT(xmlDoc, ref Msg))
                        return false;

            }
            catch (Exception e)
            {
                // Parse errors and the negative-value exceptions from the setters land here, and
                // their message is added to what the failing reader had put in Msg.
                Msg = Msg + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The statement summary is copied field by field: due dates and the three totals that
        /// SumUp computes.
        /// </summary>
        private void CopyREP(RepObj new_rep)
        {
            rep.RepLodgementDue.Copy(new_rep.RepLodgementDue);
            rep.RepPaymentDue.Copy(new_rep.RepPaymentDue);
            rep.RepStmtSumNetAmt.Copy(new_rep.RepStmtSumNetAmt);
            rep.RepStmtSumPayableAmt.Copy(new_rep.RepStmtSumPayableAmt);
            rep.RepStmtSumRefundableAmt.Copy(new_rep.RepStmtSumRefundableAmt);
        }

        /// <summary>
        /// Only the submission date and agent number of the intermediary section take part in
        /// copying.
        /// </summary>
        private void CopyINT(INTObj new_intm)
        {
            intm.INT_RepSubmissionDate.Copy(new_intm.INT_RepSubmissionDate);
            intm.INT_TaxAgentNumberId.Copy(new_intm.INT_TaxAgentNumberId);
        }

        /// <summary>
        /// Every GST amount, code and option field that the import and SumUp use is included, so
        /// both lodgements agree on the totals' inputs.
        /// </summary>
        private void CopyGST(GSTObj new_gst)
        {
            gst.GST_BE_LiabilityAmount.Copy(new_gst.GST_BE_LiabilityAmount);
            gst.GST_BV_LiabilityAmount.Copy(new_gst.GST_BV_LiabilityAmount);
            gst.GST_CAL_LiabilityAmount.Copy(new_gst.GST_CAL_LiabilityAmount);
            gst.GST_CC_LiabilityAmount.Copy(new_gst.GST_CC_LiabilityAmount);
            gst.GSTClaimableCreditsAmount.Copy(new_gst.GSTClaimableCreditsAmount);
            gst.GSTDeferredLiabOnImportDutyAmt.Copy(new_gst.GSTDeferredLiabOnImportDutyAmt);
            gst.GSTExemptSalesAmt.Copy(new_gst.GSTExemptSalesAmt);
            gst.GSTExpCapitalAmount.Copy(new_gst.GSTExpCapitalAmount);
            gst.GSTExpNonCapitalAmount.Copy(new_gst.GSTExpNonCapitalAmount);
            gst.GSTExportSalesAmount.Copy(new_gst.GSTExportSalesAmount);
            gst.GSTFuelTaxClaimableCreditsAmount.Copy(new_gst.GSTFuelTaxClaimableCreditsAmount);
            gst.GSTFuelTaxOverClaimedCreditsAmount.Copy(new_gst.GSTFuelTaxOverClaimedCreditsAmount);
            gst.GSTIncomeIncludedInd.Copy(new_gst.GSTIncomeIncludedInd);
            gst.GSTIncomeWholeAmt.Copy(new_gst.GSTIncomeWholeAmt);
            gst.GSTLiabInstalTotalAmt.Copy(new_gst.GSTLiabInstalTotalAmt);
            gst.GSTLiabVarReasonCode.Copy(new_gst.GSTLiabVarReasonCode);
            gst.GSTLuxCarTaxClaimableCreditsAmount.Copy(new_gst.GSTLuxCarTaxClaimableCreditsAmount);
            gst.GSTLuxCarTaxLiabilityAmount.Copy(new_gst.GSTLuxCarTaxLiabilityAmount);
            gst.GSTPayableAmount.Copy(new_gst.GSTPayableAmount);
            gst.GSTSelRepOpt.Copy(new_gst.GSTSelRepOpt);
            gst.GSTWineEqTaxClaimableCreditsAmount.Copy(new_gst.GSTWineEqTaxClaimableCreditsAmount);
            gst.GSTWineEqTaxLiabilityAmount.Copy(new_gst.GSTWineEqTaxLiabilityAmount);
        }

        /// <summary>
        /// The FBT instalment amounts, the variation reason and the two summary amounts are copied.
        /// </summary>
        private void CopyFBT(FBTObj new_fbt)
        {
            fbt.FBT_BE_LiabilityAmount.Copy(new_fbt.FBT_BE_LiabilityAmount);
            fbt.FBT_BV_LiabilityAmount.Copy(new_fbt.FBT_BV_LiabilityAmount);
            fbt.FBT_CC_LiabilityAmount.Copy(new_fbt.FBT_CC_LiabilityAmount);
            fbt.FBTClaimableCreditsAmount.Copy(new_fbt.FBTClaimableCreditsAmount);
            fbt.FBTLiabilityVariationReasonCode.Copy(new_fbt.FBTLiabilityVariationReasonCode);
            fbt.FBTPayableAmount.Copy(new_fbt.FBTPayableAmount);
        }

        /// <summary>
        /// Rates, rate type codes and the message texts around amounts and rates are copied along
        /// with the amounts, so the PAYGI display text stays consistent with the values.
        /// </summary>
        private void CopyPAYGI(PAYGIObj new_paygi)
        {
            paygi.PAYGI_BE_LiabilityAmount.Copy(new_paygi.PAYGI_BE_LiabilityAmount);
            paygi.PAYGI_BV_LiabilityAmount.Copy(new_paygi.PAYGI_BV_LiabilityAmount);
            paygi.PAYGI_BV_TaxRateDestRate.Copy(new_paygi.PAYGI_BV_TaxRateDestRate);
            paygi.PAYGI_BV_TaxRateTypeCode.Copy(new_paygi.PAYGI_BV_TaxRateTypeCode);
            paygi.PAYGI_CAL_LiabilityAmount.Copy(new_paygi.PAYGI_CAL_LiabilityAmount);
            paygi.PAYGI_CC_LiabilityAmount.Copy(new_paygi.PAYGI_CC_LiabilityAmount);
            paygi.PAYGI_CC_TaxRateDestRate.Copy(new_paygi.PAYGI_CC_TaxRateDestRate);
            paygi.PAYGI_CC_TaxRateTypeCode.Copy(new_paygi.PAYGI_CC_TaxRateTypeCode);
            paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount.Copy(new_paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount);
            paygi.PAYGI_IncTaxInstalClaimableAmount.Copy(new_paygi.PAYGI_IncTaxInstalClaimableAmount);
            paygi.PAYGI_IncTaxInstalIncomeAmount.Copy(new_paygi.PAYGI_IncTaxInstalIncomeAmount);
            paygi.PAYGI_IncTaxInstalPayableAmount.Copy(new_paygi.PAYGI_IncTaxInstalPayableAmount);
            paygi.PAYGI_IncTaxLiabVarReasonCode.Copy(new_paygi.PAYGI_IncTaxLiabVarReasonCode);
            paygi.PAYGI_IncTaxMsgAfterAmountText.Copy(new_paygi.PAYGI_IncTaxMsgAfterAmountText);
            paygi.PAYGI_IncTaxMsgAfterRateText.Copy(new_paygi.PAYGI_IncTaxMsgAfterRateText);
            paygi.PAYGI_IncTaxMsgBeforeAmountText.Copy(new_paygi.PAYGI_IncTaxMsgBeforeAmountText);
            paygi.PAYGI_IncTaxMsgBeforeRateText.Copy(new_paygi.PAYGI_IncTaxMsgBeforeRateText);
            paygi.PAYGI_IncTaxSelRepOptionCode.Copy(new_paygi.PAYGI_IncTaxSelRepOptionCode);
        }

        /// <summary>
        /// Each W amount is copied together with its code field.
        /// </summary>
        private void CopyPAYGW(PAYGWObj new_paygw)
        {
            paygw.PAYGW_DNOABNAmount.Copy(new_paygw.PAYGW_DNOABNAmount);
            paygw.PAYGW_DNOABNCode.Copy(new_paygw.PAYGW_DNOABNCode);
            paygw.PAYGW_W2Amount.Copy(new_paygw.PAYGW_W2Amount);
            paygw.PAYGW_W2Code.Copy(new_paygw.PAYGW_W2Code);
            paygw.PAYGW_W3Amount.Copy(new_paygw.PAYGW_W3Amount);
            paygw.PAYGW_W3Code.Copy(new_paygw.PAYGW_W3Code);
            paygw.PAYGW_WithheldTotalAmount.Copy(new_paygw.PAYGW_WithheldTotalAmount);
            paygw.PAYGWWageAndSalariesPlusOtherAmount.Copy(new_paygw.PAYGWWageAndSalariesPlusOtherAmount);
        }

        /// <summary>
        /// Copies section by section with another lodgement through each field's Copy method. The
        /// statement summary is always included; every other section takes part only when both
        /// lodgements have it, so a section present on one side alone is left as it is. Any
        /// exception is turned into a false result with its message.
        /// </summary>
        public bool Copy(LodgeObj newLodge, out string Msg)
        {
            try
            {
                // rep has no bExist check here, so both lodgements must carry all five summary
                // fields or the Copy call throws into the catch below.
                CopyREP(newLodge.rep);

                if (intm.bExist == true && newLodge.intm.bExist == true)
                {
                    CopyINT(newLodge.intm);
                }
                if (gst.bExist == true && newLodge.gst.bExist == true)
                {
                    CopyGST(newLodge.gst);
                }
                if (fbt.bExist == true && newLodge.fbt.bExist == true)
                {
                    CopyFBT(newLodge.fbt);
                }
                if (paygi.bExist == true && newLodge.paygi.bExist == true)
                {
                    CopyPAYGI(newLodge.paygi);
                }
                if (paygw.bExist == true && newLodge.paygw.bExist == true)
                {
                    CopyPAYGW(newLodge.paygw);
                }
                // Msg is null on success, so callers can tell success from a failure with text.
                Msg = null;
                return true;
            }
            catch (Exception e)
            {
                // Fields copied before the exception keep their new values; the copy is not
                // undone.
                Msg = e.Message;
                return false;
            }
        }
        #endregion


    }
}
