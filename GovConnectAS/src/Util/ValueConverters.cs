/*
 * Binding converters for display. One maps a bool to a visibility name and back, one inverts a
 * bool in both directions, and one strips escaped and literal HTML wrapper tags and tabs from
 * text.
 */
using System;
using System.Windows.Data;
using System.Windows.Shapes;
using System.Windows.Controls;
using Path = System.Windows.Shapes.Path;
using System.Printing;
using System.IO;
using Xbrl;
using System.Linq;
using Models;


namespace Util
{
    /// <summary>
    /// A converter that turns a bool into a visibility name
    /// </summary>
    [ValueConversion(typeof(bool), typeof(string))]
    public class VisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // value must be a boxed bool; null or any other type throws.
            return (bool)value ? "Visible" : "Collapsed";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any text containing "Visible" maps back to true, so "Visible" gives true while
            // "Collapsed" or "Hidden" give false.
            return value.ToString().Contains("Visible") ? true : false;
        }
    }

    [ValueConversion(typeof(bool), typeof(bool))]
    public class ReverseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !(bool)value;
        }
    }

    [ValueConversion(typeof(string), typeof(string))]
    public class CleanTagConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A non-string value throws InvalidCastException here; null and empty strings pass
            // through unchanged below.
            var vs = (string)value;
            if (string.IsNullOrEmpty(vs))
            {
                return value;
            }

            // Entities are decoded before tags are removed, so "&lt;p&gt;Hi&lt;/p&gt;" first
            // becomes "<p>Hi</p>" and then "Hi".
            vs = vs.Replace("&lt;", "<");
            vs = vs.Replace("&#60;", "<");
            vs = vs.Replace("&gt;", ">");
            vs = vs.Replace("&#62;", ">");
            // Matching is exact and case-sensitive, so "<P>" or "<p class=x>" stay in the text.
            vs = vs.Replace("<html>", "");
            vs = vs.Replace("<body>", "");
            vs = vs.Replace("<p>", "");
            vs = vs.Replace("</p>", "");
            vs = vs.Replace("</body>", "");
            vs = vs.Replace("</html>", "");
            vs = vs.Replace('\t'.ToString(), "");
            return vs;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cleaning cannot be undone, so the value passes back unchanged.
            return value;
        }
    }
}
