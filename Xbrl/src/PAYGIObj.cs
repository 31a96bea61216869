/*
 * Holds a section's FieldAttr values and works out reporting-option state from the selected option
 * code and the available-options text. NumberOfOption counts the comma-separated options, the
 * OptionNExist properties search the text for a digit, and OptionN reads or makes the selection;
 * only options 1 and 2 have properties. The constructor creates every field object, and bExist
 * stays false until a caller sets it.
 */
using System;
using System.Linq;

namespace Xbrl
{
    // Called with the new amount text when a PAYG instalment amount changes.
    public delegate void ReportAmountChanged(string amount);

    public class PAYGIObj
    {
        public bool bExist {get; set;}
        public FieldAttr PAYGI_IncTaxSelRepOptionCode { get; set; }
        public FieldAttr PAYGI_IncTaxAvailRepOptionText { get; set; }
        public FieldAttr PAYGI_CC_LiabilityAmount { get; set; }
        public FieldAttr PAYGI_BE_LiabilityAmount { get; set; }
        public FieldAttr PAYGI_BV_LiabilityAmount { get; set; }
        public FieldAttr PAYGI_CAL_LiabilityAmount { get; set; }
        public FieldAttr PAYGI_IncTaxInstalPayableAmount { get; set; }
        public FieldAttr PAYGI_IncTaxInstalClaimableAmount { get; set; }
        public FieldAttr PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount { get; set; }
        public FieldAttr PAYGI_IncTaxLiabVarReasonCode { get; set; }
        public FieldAttr PAYGI_IncTaxMsgBeforeAmountText { get; set; }
        public FieldAttr PAYGI_IncTaxMsgAfterAmountText { get; set; }
        public FieldAttr PAYGI_IncTaxInstalIncomeAmount { get; set; }
        public FieldAttr PAYGI_IncTaxMsgBeforeRateText { get; set; }
        public FieldAttr PAYGI_IncTaxMsgAfterRateText { get; set; }
        public FieldAttr PAYGI_CC_TaxRateTypeCode { get; set; }
        public FieldAttr PAYGI_CC_TaxRateDestRate { get; set; }
        public FieldAttr PAYGI_BV_TaxRateTypeCode { get; set; }
        public FieldAttr PAYGI_BV_TaxRateDestRate { get; set; }

        /// <summary>
        /// Returns 0 when the available-options text is flagged absent or is null. Otherwise it
        /// returns the number of comma-separated pieces, so "1,2" gives 2 and "2" gives 1. The
        /// pieces are only counted, not compared with the digits that Option1Exist and Option2Exist
        /// look for.
        /// </summary>
        public int NumberOfOption
        {
            get
            {
                if (!PAYGI_IncTaxAvailRepOptionText.bExist || PAYGI_IncTaxAvailRepOptionText.Value == null)
                    return 0;
                else
                {
                    return PAYGI_IncTaxAvailRepOptionText.Value.Split(',').Length;
                }
            }
        }
        
        /// <summary>
        /// Searches the available-options text for the character '1' using LINQ Contains. Unlike
        /// NumberOfOption it checks neither bExist nor null, so the text must be set before this is
        /// read; unlike GSTObj, it also ignores whether the selection is editable.
        /// </summary>
        public bool Option1Exist
        {
            get
            {
                return PAYGI_IncTaxAvailRepOptionText.Value.Contains('1');
            }
        }
        /// <summary>
        /// True only for the exact code "1". Assigning false leaves the code unchanged, so the
        /// selection is switched by setting Option2 to true.
        /// </summary>
        public bool Option1
        {
            get
            {
                return PAYGI_IncTaxSelRepOptionCode.Value == "1";
            }
            set
            {
                if (value)
                    PAYGI_IncTaxSelRepOptionCode.Value = "1";
            }
        }
        public bool Option2Exist
        {
            get
            {
                return PAYGI_IncTaxAvailRepOptionText.Value.Contains('2');
            }
        }
        public bool Option2
        {
            get
            {
                return PAYGI_IncTaxSelRepOptionCode.Value == "2";
            }
            set
            {
                if (value)
                    PAYGI_IncTaxSelRepOptionCode.Value = "2";
            }
        }
        public PAYGIObj()
        {
            PAYGI_IncTaxSelRepOptionCode = new FieldAttr();
            PAYGI_IncTaxAvailRepOptionText = new FieldAttr();
            PAYGI_IncTaxInstalPayableAmount = new FieldAttr();
            PAYGI_IncTaxInstalClaimableAmount = new FieldAttr();
            PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount = new FieldAttr();
            PAYGI_IncTaxLiabVarReasonCode = new FieldAttr();
            PAYGI_IncTaxMsgBeforeAmountText = new FieldAttr();
            PAYGI_IncTaxMsgAfterAmountText = new FieldAttr();
            PAYGI_IncTaxInstalIncomeAmount = new FieldAttr();
            PAYGI_IncTaxMsgBeforeRateText = new FieldAttr();
            PAYGI_IncTaxMsgAfterRateText = new FieldAttr();

            PAYGI_CC_LiabilityAmount = new FieldAttr();
            PAYGI_CC_TaxRateTypeCode = new FieldAttr();
            PAYGI_CC_TaxRateDestRate = new FieldAttr();
            PAYGI_BE_LiabilityAmount = new FieldAttr();
            PAYGI_BV_LiabilityAmount = new FieldAttr();
            PAYGI_BV_TaxRateTypeCode = new FieldAttr();
            PAYGI_BV_TaxRateDestRate = new FieldAttr();
            PAYGI_CAL_LiabilityAmount = new FieldAttr();
            bExist = false;
        }
    }
}
