/*
 * Computes a row's tax amount as a whole-number percentage of its amount, using either a tax code
 * or a withholding rate as the percentage, and returns the result as text. Anything it cannot
 * compute yields null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Util
{
    public class MultiplyConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // expecting values[0] =  the source value, should contain a string with long number, cannot be empty
                //           values[1] =  the taxcode
                //           values[2] =  the withholding rate
                // exactly one of the tax rate or withholding rate needs to be available

                string srcValue = null;
                string taxCode = null;
                string withHoldingRate = null;

                // check for null and also trim it
                if (values[0] != null)
                {
                    srcValue = values[0] as string;
                    srcValue = srcValue.Trim();
                }
                // A null or blank amount returns null before either rate is read.
                if (string.IsNullOrEmpty(srcValue))
                {
                    return null;
                }

                if (values[1] != null)
                {
                    taxCode = values[1] as string;
                    taxCode = taxCode.Trim();
                }

                if (values[2] != null)
                {
                    withHoldingRate = values[2] as string;
                    withHoldingRate = withHoldingRate.Trim();

                }

                // Exactly one rate must be present: both empty or both filled returns null. Both
                // were trimmed above, so the whitespace test in the second branch acts the same as
                // an empty test.
                if (string.IsNullOrEmpty(taxCode) && string.IsNullOrEmpty(withHoldingRate))
                {
                    return null;
                }
                else if (!string.IsNullOrEmpty(taxCode) && !string.IsNullOrWhiteSpace(withHoldingRate))
                {
                    return null;
                }

                // parse the source value
                long srcVal = long.Parse(srcValue);

                if (!string.IsNullOrEmpty(taxCode))
                {
                    // The rate is a percentage: amount "1000" with tax code "10" gives 0.1 × 1000
                    // = 100. The cast truncates toward zero, so a rate of "46.5" on "333" gives
                    // 154.845 and returns "154".
                    double taxDouble = double.Parse(taxCode);

                    long retVal = (long)(taxDouble * srcVal / 100.00);

                    return retVal.ToString();
                }

                // with holding code 
                double withHoldingDouble = double.Parse(withHoldingRate);

                // Same calculation using the withholding rate, reached only when no tax code is
                // present.
                long withHoldingVal = (long)(withHoldingDouble * srcVal / 100.00);

                return withHoldingVal.ToString();
            }
            catch (Exception e)
            {
                // anything goes wrong we just return nothing , validator will take care of it
            }

            // Numbers that do not parse, non-string inputs and fewer than three values all end in
            // the catch and fall through to this null.
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
