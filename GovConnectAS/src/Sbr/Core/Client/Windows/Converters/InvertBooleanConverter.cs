/*
 * Negates a boolean in both directions, so a true source shows as false and an edited false goes
 * back as true. The (bool) unboxing throws on a null or non-boolean value. Default is a shared
 * instance usable without declaring a resource.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Sbr.Core.Client.Windows.Converters
{
    /// <summary>
    ///   Inverts a boolean value (True -> False, False -> True)
    /// </summary>
    [ValueConversion(typeof (bool), typeof (bool))]
    public class InvertBooleanConverter : IValueConverter
    {
        #region Methods

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }

        #endregion

        #endregion

        #region Fields

        public static readonly InvertBooleanConverter Default = new InvertBooleanConverter();

        #endregion
    }

}
