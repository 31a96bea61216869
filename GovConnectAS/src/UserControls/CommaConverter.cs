/*
 * Lets a number typed with thousands separators reach the bound source without them: values pass
 * unchanged to the view, and on the way back surrounding spaces and every comma are removed.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace UserControls
{
    [ValueConversion(typeof(string), typeof(string))]
    public class CommaConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return value;
            }
            else
            {
                string text = (string)value;

                if (string.IsNullOrEmpty(text))
                {
                    return text;
                }
                else
                {
                    // " 1,234,567 " becomes "1234567"; null and empty strings are returned as they
                    // are. The value is cast to string, so the converter expects text.
                    return text.Trim().Replace(",", "");
                }                    
            }
        }

        #endregion
    }
}
