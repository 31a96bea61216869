/*
 * Groups six FieldAttr values for one section with a presence flag. The constructor creates every
 * field object, so readers never meet a null field, and bExist stays false until a caller sets it.
 */
namespace Xbrl
{
    public class FBTObj
    {
        public bool bExist {get; set;}
        
        public FieldAttr FBT_CC_LiabilityAmount { get; set; }
        public FieldAttr FBT_BE_LiabilityAmount { get; set; }
        public FieldAttr FBT_BV_LiabilityAmount { get; set; }
        public FieldAttr FBTPayableAmount { get; set; }
        public FieldAttr FBTClaimableCreditsAmount { get; set; }
        public FieldAttr FBTLiabilityVariationReasonCode { get; set; }
        
        public FBTObj()
        {
            FBTPayableAmount = new FieldAttr();
            FBTClaimableCreditsAmount = new FieldAttr();
            FBTLiabilityVariationReasonCode = new FieldAttr();
            FBT_CC_LiabilityAmount = new FieldAttr();
            FBT_BE_LiabilityAmount = new FieldAttr();
            FBT_BV_LiabilityAmount = new FieldAttr();
            bExist = false;
        }
    }
}
