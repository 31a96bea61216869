/*
 * Maps a one-letter form variant code to a short display name, either "BAS x" or "IAS x". The
 * table is filled once by the static constructor and then only read. Lookups are exact and
 * case-sensitive, so "a" does not match "A".
 */
using System.Collections.Generic;

namespace BasViewModels
{
    public sealed class ShortFormName
    {
        private static Dictionary<string, string> ShortFormNameCollection = null;

        static ShortFormName()
        {
            if (null == ShortFormNameCollection)
            {
                // Holds 21 codes; only B, I, J and N map to the IAS prefix.
                ShortFormNameCollection = new Dictionary<string, string>(32);
                ShortFormNameCollection["A"] = "BAS A";
                ShortFormNameCollection["B"] = "IAS B";
                ShortFormNameCollection["C"] = "BAS C";
                ShortFormNameCollection["D"] = "BAS D";
                ShortFormNameCollection["F"] = "BAS F";
                ShortFormNameCollection["G"] = "BAS G";
                ShortFormNameCollection["H"] = "BAS H";
                ShortFormNameCollection["I"] = "IAS I";
                ShortFormNameCollection["J"] = "IAS J";
                ShortFormNameCollection["N"] = "IAS N";
                ShortFormNameCollection["P"] = "BAS P";
                ShortFormNameCollection["Q"] = "BAS Q";
                ShortFormNameCollection["R"] = "BAS R";
                ShortFormNameCollection["S"] = "BAS S";
                ShortFormNameCollection["T"] = "BAS T";
                ShortFormNameCollection["U"] = "BAS U";
                ShortFormNameCollection["V"] = "BAS V";
                ShortFormNameCollection["W"] = "BAS W";
                ShortFormNameCollection["X"] = "BAS X";
                ShortFormNameCollection["Y"] = "BAS Y";
                ShortFormNameCollection["Z"] = "BAS Z";
            }
        }

        public static string GetShortFormName(string term)
        {
            // The Dictionary indexer throws KeyNotFoundException for a code not in the table and
            // ArgumentNullException for null.
            return ShortFormNameCollection[term];
        }
    }
}
