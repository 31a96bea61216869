/*
 * Maps single-letter activity statement form type codes to their display titles. The table is
 * filled once in the static constructor and read through GetFormName. Several letters share a
 * title, so the mapping cannot be reversed.
 */
using System.Collections.Generic;

namespace Models
{
    public sealed class FormName
    {

        static FormName()
        {
            // Static field initializers run before the static constructor body, so the field is
            // still null here and the table is built exactly once per application domain.
            if (null == FormNameCollection)
            {
                // Capacity 32 only presizes the table; it ends up holding 21 entries.
                FormNameCollection = new Dictionary<string, string>(32);

                FormNameCollection["A"]
                    = "Quarterly business activity statement";
                FormNameCollection["B"]
                    = "Instalment activity statement";
                FormNameCollection["C"]
                    = "Quarterly business activity statement";
                FormNameCollection["D"]
                    = "Quarterly business activity statement";
                FormNameCollection["F"]
                    = "Quarterly business activity statement";
                FormNameCollection["G"]
                    = "Monthly BAS";
                FormNameCollection["H"]
                    = "Annual GST return";
                FormNameCollection["I"]
                    = "Instalment activity statement";
                FormNameCollection["J"]
                    = "Quarterly instalment activity statement";
                FormNameCollection["N"]
                    = "Annual instalment activity statement";
                FormNameCollection["P"]
                    = "Annual GST return";
                FormNameCollection["Q"]
                    = "Annual GST report";
                FormNameCollection["R"]
                    = "Quarterly PAYG instalment notice";
                FormNameCollection["S"]
                    = "Quarterly GST instalment notice";
                FormNameCollection["T"]
                    = "Quarterly GST and PAYG instalment notice";
                FormNameCollection["U"]
                    = "Quarterly business activity statement";
                FormNameCollection["V"]
                    = "Quarterly business activity statement";
                FormNameCollection["W"]
                    = "Quarterly business activity statement";
                FormNameCollection["X"]
                    = "Quarterly business activity statement";
                FormNameCollection["Y"]
                    = "Monthly business activity statement";
                FormNameCollection["Z"]
                    = "Annual GST return";

            }
        }

        #region Fields
        private static readonly IDictionary<string, string> FormNameCollection = null;
        #endregion

        #region Methods
        /// <summary>
        /// A null or empty term gives an empty string. A letter not in the table, such as "E" or
        /// "K", throws KeyNotFoundException. Lookups are case-sensitive, so "a" throws too.
        /// </summary>
        public static string GetFormName(string term)
        {
            return string.IsNullOrEmpty(term) ? string.Empty : FormNameCollection[term];
        }
        #endregion
    }
}
