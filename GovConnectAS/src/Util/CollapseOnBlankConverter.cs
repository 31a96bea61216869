/*
 * Maps a value to Collapsed when it is null or its type's default, and to Visible otherwise;
 * converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Util
{
    public class CollapseOnBlankConverter : IValueConverter
    {
        public static bool IsBlank(object value)
        {
            // Only bool, string, int, double, decimal and DateTime are checked, so 0.0 collapses
            // but a long or float zero, or a whitespace string such as " ", stays visible.
            var isDefaultValue =
                value == null ||
                value is bool && (bool)value == false ||
                value is string && ((string)value).Length == 0 ||
                value is int && (int)value == 0 ||
                value is double && (double)value == 0 ||
                value is decimal && (decimal)value == 0 ||
                value is DateTime && (DateTime)value == DateTime.MinValue;

            return isDefaultValue;
        }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (IsBlank(value))
                return Visibility.Collapsed;
            else
                return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Two-way bindings using this converter fail when the target pushes a value back.
            throw new NotSupportedException("unexpected Convertback");
        }

        #endregion IValueConverter Members
    }
}
