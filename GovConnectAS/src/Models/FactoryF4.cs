/*
 * Supplies the reason code choices for a selection list, building them on the first call and
 * returning the same cached list afterwards.
 */
using System.Collections.Generic;

namespace Models
{
    internal class FactoryF4
    {
        private static List<ReasonCode> choices = null;

        public static List<ReasonCode> GetF4List()
        {
            if (choices != null)
                return choices;

            // The blank first entry gives the list an empty choice; callers share one list, so
            // changes to it are seen by all.
            choices = new List<ReasonCode>
            {
                new ReasonCode { Code = string.Empty, Description = string.Empty },
                new ReasonCode { Code = "22", Description = "Current business structure not continuing" },
                new ReasonCode { Code = "30", Description = "Change in fringe benefits for employees" },
                new ReasonCode { Code = "31", Description = "Change in employees with fringe benefits" },
                new ReasonCode { Code = "32", Description = "Fringe benefits rebate now claimed" }
            };

            return choices;
        }
    }
}
