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

            if (long.TryParse(s_number, out number))
            {
                return number;
            }

            return 0;
        }    
    }
}
