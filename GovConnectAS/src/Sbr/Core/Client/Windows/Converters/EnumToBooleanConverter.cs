/*
 * Converts between an enum-valued property and one boolean per option, typically for radio
 * buttons. An option reads as checked when the bound value equals its converter parameter, and
 * checking it writes that parameter back.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Sbr.Core.Client.Windows.Converters
{
    public class EnumToBooleanConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || parameter == null) return false;
            // Uses Equals, so the parameter must be of the same type as the value; a string
            // parameter never equals an enum value.
            return value.Equals(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || parameter == null) return null;
            // Unchecking gives null rather than any enum value.
            return ((bool)value) ? parameter : null;
        }
        #endregion
    }
}
