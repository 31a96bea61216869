/*
 * Carries two FieldAttr values and context and entity strings for one section. The constructor
 * fixes strContextId to "INT", and strEntityId and strEntityScheme stay null until a caller fills
 * them.
 */
namespace Xbrl
{
    public class INTObj
    {
        public bool bExist {get; set;}

        public FieldAttr INT_RepSubmissionDate { get; set; }
        public FieldAttr INT_TaxAgentNumberId { get; set; }
       
        public string strContextId;
        public string strEntityId;
        public string strEntityScheme;

        public INTObj()
        {
            bExist = false;
            INT_RepSubmissionDate = new FieldAttr();
            INT_TaxAgentNumberId = new FieldAttr();
        
            strContextId = "INT";
        }
    }
}
