/*
 * Binds a Yes or No radio button to one bool: the converter parameter says which button this is
 * (true for Yes), so the button is checked when the value equals it, and checking it writes that
 * value back.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Util
{
    [ValueConversion(typeof(bool), typeof(bool))]
    public class YesBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && parameter is bool && (bool)value == (bool)parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool && (bool)value ? parameter : Binding.DoNothing;
        }
    }
}
