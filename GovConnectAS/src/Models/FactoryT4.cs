/*
 * Supplies the PAYG instalment variation reason codes (T4) for a selection list, building them on
 * the first call and returning the same cached list afterwards, like FactoryF4.
 */
using System.Collections.Generic;

namespace Models
{
    internal class FactoryT4
    {
        private static List<ReasonCode> choices = null;

        public static List<ReasonCode> GetT4List()
        {
            if (choices != null)
                return choices;

            choices = new List<ReasonCode>
            {
                new ReasonCode { Code = string.Empty, Description = string.Empty },
                new ReasonCode { Code = "21", Description = "Change in investments" },
                new ReasonCode { Code = "22", Description = "Current business structure not continuing" },
                new ReasonCode { Code = "23", Description = "Significant change in trading conditions" },
                new ReasonCode { Code = "24", Description = "Internal business restructure" },
                new ReasonCode { Code = "25", Description = "Change in legislation or product mix" },
                new ReasonCode { Code = "26", Description = "Financial market changes" },
                new ReasonCode { Code = "27", Description = "Use of income tax losses" }
            };

            return choices;
        }
    }
}
