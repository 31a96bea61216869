/*
 * Adds up the values of a multi-binding for a totals cell and returns the sum as text, or null
 * when none of the values is a number.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Util
{
    public class SumConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            bool hasResult = false;
            long retVal = 0;
            foreach (object value in values)
            {
                // Nulls are skipped, a non-string value fails the cast and is skipped by the
                // catch, and text that does not parse as an integer, such as "" or "1,000", adds
                // nothing; "10", null, "abc", "5" total "15".
                if (value == null)
                    continue;
                try
                {
                    string number = (string)value;
                    long longNumber;
                    if (long.TryParse(number, out longNumber))
                    {
                        retVal += longNumber;
                        hasResult = true;
                    }
                }
                catch (Exception ex)
                {
                    // ignore it
                }
            }
            // hasResult tells a real total of zero from no input at all: inputs that parse and sum
            // to zero give "0", while nothing parsed gives null.
            return (hasResult?retVal.ToString():null);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
