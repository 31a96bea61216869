/*
 * Holds eight FieldAttr values for one section, mostly as code and amount pairs, plus a presence
 * flag. The constructor gives every property a new FieldAttr, so none is null, and bExist stays
 * false until a caller marks the section present.
 */
namespace Xbrl
{
    public class PAYGWObj
    {
        public bool bExist {get; set;}
        
        public FieldAttr PAYGWWageAndSalariesPlusOtherAmount { get; set; }
        public FieldAttr PAYGW_WithheldTotalAmount { get; set; }
        public FieldAttr PAYGW_DNOABNCode { get; set; }
        public FieldAttr PAYGW_DNOABNAmount { get; set; }
        public FieldAttr PAYGW_W2Code { get; set; }
        public FieldAttr PAYGW_W2Amount { get; set; }
        public FieldAttr PAYGW_W3Code { get; set; }
        public FieldAttr PAYGW_W3Amount { get; set; }
        
        public PAYGWObj()
        {
            PAYGWWageAndSalariesPlusOtherAmount = new FieldAttr();
            PAYGW_WithheldTotalAmount = new FieldAttr();
            PAYGW_DNOABNCode = new FieldAttr();
            PAYGW_DNOABNAmount = new FieldAttr();
            PAYGW_W2Code = new FieldAttr();
            PAYGW_W2Amount = new FieldAttr();
            PAYGW_W3Code = new FieldAttr();
            PAYGW_W3Amount = new FieldAttr();
            bExist = false;
        }
    }
}
