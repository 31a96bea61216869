/*
 * Turns a selection index into a bool for one-way bindings: null or -1, the index a selector
 * reports when nothing is chosen, gives false; every other index gives true.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace Sbr.Core.Client.Windows.Converters
{
    [ValueConversion(typeof(int), typeof(bool))]
    public class HasSelectedConverter : IValueConverter
    {
        public static readonly HasSelectedConverter Default =
    new HasSelectedConverter();

        public object Convert(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            bool hasSelection = true;

            // The value must be a boxed int, or the cast throws. Index 0 counts as a selection and
            // gives true.
            if (value == null || (int)value == -1)
            {
                hasSelection = false;
            }

            return hasSelection;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            // Returning Binding.DoNothing leaves the bound source unchanged when the target
            // changes.
            return Binding.DoNothing;
        }
    }
}
