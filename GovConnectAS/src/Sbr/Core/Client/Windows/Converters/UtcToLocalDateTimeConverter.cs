/*
 * Converts bound DateTime values from UTC to local time for display. Any other value yields
 * Binding.DoNothing, and ConvertBack always does nothing, so two-way bindings never write back.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Sbr.Core.Client.Windows.Converters
{
    [ValueConversion(typeof(DateTime), typeof(DateTime))]
    public class UtcToLocalDateTimeConverter : IValueConverter
    {
        public static readonly UtcToLocalDateTimeConverter Default = new UtcToLocalDateTimeConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime)
            {
                // ToLocalTime treats a DateTime of Unspecified kind as UTC and returns Local
                // values unchanged.
                return ((DateTime)value).ToLocalTime();
            }

            return Binding.DoNothing;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
