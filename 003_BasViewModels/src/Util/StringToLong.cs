/*
 * Parses text to a long, returning 0 for null, non-numeric or out-of-range input.
 */
namespace Util
{
    public class StringToLong
    {        
        public static long GetAmount(string s_number)
        {
            long number;
            bool num = long.TryParse(s_number, out number);

            if (num)
            {
                return number;
            }

            return 0;
        }    
    }
}
