/*
 * Supplies the GST instalment variation reason codes (G24) for a selection list, building them on
 * the first call and returning the same cached list afterwards, like FactoryF4.
 */
using System.Collections.Generic;

namespace Models
{
    internal class FactoryG24
    {
        private static List<ReasonCode> choices = null;

        public static List<ReasonCode> GetG24List()
        {
            if (choices != null)
                return choices;

            choices = new List<ReasonCode>
            {
                new ReasonCode { Code = string.Empty, Description = string.Empty },
                new ReasonCode { Code = "22", Description = "Current business structure not continuing" },
                new ReasonCode { Code = "23", Description = "Significant change in trading conditions" },
                new ReasonCode { Code = "24", Description = "Internal business restructure" },
                new ReasonCode { Code = "25", Description = "Change in legislation or product mix" }
            };

            return choices;
        }
    }
}
