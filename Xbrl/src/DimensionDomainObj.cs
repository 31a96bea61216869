/*
 * Holds one dimension domain as a count and three strings behind plain get/set properties, with no
 * checks or defaults, so a new instance has DomainCount 0 and null strings until a caller fills
 * them.
 */
namespace Xbrl
{
    public class DimensionDomainObj
    {
        private int _DomainCount;
        private string _ReportParty;
        private string _Obligation;
        private string _EstMethod;

        public int DomainCount
        {
            get { return this._DomainCount; }
            set { this._DomainCount = value; }
        }
        public string ReportParty
        {
            get { return this._ReportParty; }
            set { this._ReportParty = value; }
        }
        public string Obligation
        {
            get { return this._Obligation; }
            set { this._Obligation = value; }
        }
        public string EstMethod
        {
            get { return this._EstMethod; }
            set { this._EstMethod = value; }
        }
    }
}
