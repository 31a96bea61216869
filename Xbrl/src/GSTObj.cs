/*
 * Holds one section's fields as FieldAttr objects and works out reporting-option state from two of
 * them: the selected option code and the text listing the available options. The OptionNExist
 * properties decide whether option N can be offered, the OptionN properties read or make the
 * selection, and ClearForOption2 sets four amounts to zero. All of them read field objects created
 * in the constructor, so no field object is null, though a field's Value can still be null. bExist
 * starts false and is left for callers to set.
 */
using System;
using System.Linq;

namespace Xbrl
{
    public class GSTObj
    {
        /// <summary>
        /// The constructor only sets this to false; callers mark the section as present.
        /// </summary>
        public bool bExist {get; set;}
        public FieldAttr GSTSelRepOpt { get; set; }
        public FieldAttr GSTAvailRepOpt { get; set; }
        public FieldAttr GSTLiabVarReasonCode { get; set; }
        public FieldAttr GSTIncomeWholeAmt { get; set; }
        public FieldAttr GSTExemptSalesAmt { get; set; }
        public FieldAttr GSTIncomeIncludedInd { get; set; }
        public FieldAttr GSTExportSalesAmount { get; set; }
        public FieldAttr GSTExpCapitalAmount { get; set; }
        public FieldAttr GSTExpNonCapitalAmount { get; set; }
        public FieldAttr GST_CC_LiabilityAmount { get; set; }
        public FieldAttr GST_BE_LiabilityAmount { get; set; }
        public FieldAttr GST_BV_LiabilityAmount { get; set; }
        public FieldAttr GST_CAL_LiabilityAmount { get; set; }
        public FieldAttr GSTPayableAmount { get; set; }
        public FieldAttr GSTClaimableCreditsAmount { get; set; }
        public FieldAttr GSTWineEqTaxLiabilityAmount { get; set; }
        public FieldAttr GSTWineEqTaxClaimableCreditsAmount { get; set; }
        public FieldAttr GSTLuxCarTaxLiabilityAmount { get; set; }
        public FieldAttr GSTLuxCarTaxClaimableCreditsAmount { get; set; }
        public FieldAttr GSTFuelTaxOverClaimedCreditsAmount { get; set; }
        public FieldAttr GSTFuelTaxClaimableCreditsAmount { get; set; }
        public FieldAttr GSTDeferredLiabOnImportDutyAmt { get; set; }
        public FieldAttr GSTLiabInstalTotalAmt { get; set; }

        /// <summary>
        /// This is fixed at 1 whatever the available-options text holds, unlike
        /// PAYGIObj.NumberOfOption, which counts the comma-separated entries.
        /// </summary>
        public int NumberOfOption
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// A locked selection wins: if the selected code cannot be edited and is "1", option 1
        /// counts as available even when the available-options text lacks it. Otherwise the text is
        /// searched for the character '1' anywhere, so "1,3" makes options 1 and 3 available and 2
        /// not, and null text means not available.
        /// </summary>
        public bool Option1Exist
        {
            get
            {
                if (!this.GSTSelRepOpt.bEditable && GSTSelRepOpt.Value == "1")
                    return true;
                else
                {
                    // In .NET Framework 4.5, string has no Contains that takes a char, so this
                    // call binds to LINQ's Enumerable.Contains through the System.Linq import and
                    // scans the characters.
                    if (GSTAvailRepOpt.Value != null)
                        return GSTAvailRepOpt.Value.Contains('1');
                    else
                        return false;
                }
            }
        }
        /// <summary>
        /// This is selected only when the code is exactly "1". Assigning true writes "1"; assigning
        /// false does nothing, so Option1 = false while the code is "1" leaves it "1". An option is
        /// cleared only by setting another option to true.
        /// </summary>
        public bool Option1
        {
            get
            {
                return GSTSelRepOpt.Value == "1";
            }
            set
            {
                if (value)
                {
                    GSTSelRepOpt.Value = "1";
                }
            }
        }
        /// <summary>
        /// This follows the same locked-selection-then-text rule as Option1Exist, for the character
        /// '2'.
        /// </summary>
        public bool Option2Exist
        {
            get
            {
                if (!this.GSTSelRepOpt.bEditable && GSTSelRepOpt.Value == "2")
                    return true;
                else
                {
                    if (GSTAvailRepOpt.Value != null)
                        return GSTAvailRepOpt.Value.Contains('2');
                    else
                        return false;
                }
            }
        }
        public bool Option2
        {
            get
            {
                return GSTSelRepOpt.Value == "2";
            }
            set
            {
                if (value)
                {
                    
                    GSTSelRepOpt.Value = "2";
                }
            }
        }
        public bool Option3Exist
        {
            get
            {
                if (!this.GSTSelRepOpt.bEditable && GSTSelRepOpt.Value == "3")
                    return true;
                else
                {
                    if (GSTAvailRepOpt.Value != null)
                        return GSTAvailRepOpt.Value.Contains('3');
                    else
                        return false;
                }
            }
        }
        public bool Option3
        {
            get
            {
                return GSTSelRepOpt.Value == "3";
            }
            set
            {
                if (value)
                {
                    GSTSelRepOpt.Value = "3";
                }
            }
        }

        /// <summary>
        /// Sets four amount fields to the string "0" and leaves the selected code and the other
        /// amounts alone; setting Option2 does not call it, so callers must call it themselves.
        /// </summary>
        public void ClearForOption2()
        {
            GSTExportSalesAmount.Value = "0";
            GSTExemptSalesAmt.Value = "0";
            GSTExpCapitalAmount.Value = "0";
            GSTExpNonCapitalAmount.Value = "0";
        }
        /// <summary>
        /// Every FieldAttr is created here so the option properties and ClearForOption2 can use
        /// them without null checks.
        /// </summary>
        public GSTObj()
        {
            GSTSelRepOpt = new FieldAttr();
            GSTAvailRepOpt = new FieldAttr();
            GSTLiabVarReasonCode = new FieldAttr();
            GSTIncomeWholeAmt = new FieldAttr();
            GSTExemptSalesAmt = new FieldAttr();
            GSTIncomeIncludedInd = new FieldAttr();
            GSTExportSalesAmount = new FieldAttr();
            GSTExpCapitalAmount = new FieldAttr();
            GSTExpNonCapitalAmount = new FieldAttr();
            GSTPayableAmount = new FieldAttr();
            GSTClaimableCreditsAmount = new FieldAttr();
            GSTWineEqTaxLiabilityAmount = new FieldAttr();
            GSTWineEqTaxClaimableCreditsAmount = new FieldAttr();
            GSTLuxCarTaxLiabilityAmount = new FieldAttr();
            GSTLuxCarTaxClaimableCreditsAmount = new FieldAttr();
            GSTFuelTaxOverClaimedCreditsAmount = new FieldAttr();
            GSTFuelTaxClaimableCreditsAmount = new FieldAttr();
            GSTDeferredLiabOnImportDutyAmt = new FieldAttr();
            GSTLiabInstalTotalAmt = new FieldAttr();
            GST_CC_LiabilityAmount = new FieldAttr();
            GST_BE_LiabilityAmount = new FieldAttr();
            GST_BV_LiabilityAmount = new FieldAttr();
            GST_CAL_LiabilityAmount = new FieldAttr();
            bExist = false;
        }
    }
}
