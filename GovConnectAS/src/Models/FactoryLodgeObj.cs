/*
 * Holds the one lodgement object shared by the view models through static members. Assigning Data
 * also fills a missing report name, first from the form-name lookup by type code, then with a
 * fixed default. GetLodgeObj throws until something has been assigned.
 */
using Xbrl;
using Util;
using System;

namespace Models
{
    class FactoryLodgeObj
    {
        public static bool IsPayment()
        {
            bool enabled = true;

            // With no data, payment stays enabled. Refundable 500 against payable 200 disables it;
            // equal amounts keep it enabled.
            if (lodgeobj != null)
            {
                long refundableAmt = lodgeobj.rep.RepStmtSumRefundableAmt.Value.ToValidAmount().Amount;
                long payableAmt = lodgeobj.rep.RepStmtSumPayableAmt.Value.ToValidAmount().Amount;

                if (refundableAmt > payableAmt)
                {
                    enabled = false;
                }
            }

            return enabled;
        }

        public static LodgeObj Data
        {
            get { return lodgeobj; }
            set
            {
                lodgeobj = value;
                if (String.IsNullOrEmpty(lodgeobj.rep.RepName.Value))
                {
                    if (!String.IsNullOrEmpty(lodgeobj.rep.RepTypeVarCode.Value))
                    {
                        try
                        {
                            // A lookup failure is swallowed, and the fixed default below then
                            // applies.
                            lodgeobj.rep.RepName.Value = Models.FormName.GetFormName(lodgeobj.rep.RepTypeVarCode.Value);
                        }
                        catch (Exception)
                        {
                            // just catch it
                        }
                    }

                    if (String.IsNullOrEmpty(lodgeobj.rep.RepName.Value))
                    {
                        lodgeobj.rep.RepName.Value = "Activity Statement";
                    }
                }
            }
        }

        public static LodgeObj GetLodgeObj()
        {
            if (lodgeobj == null)
            {
                throw new Exception("Null object reference");
            }
            return lodgeobj;
        }


        public FactoryLodgeObj(){
        }

        /// <summary>
        /// Assigning this field directly skips the report-name defaulting done by the Data setter.
        /// </summary>
        public static LodgeObj lodgeobj = null;
    }
}
