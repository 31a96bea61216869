/*
 * Fills "{identifier}" placeholders in a message string from an array of message parameters, for
 * multi-bindings; a default shared instance is provided. Missing or unusable input yields
 * UnsetValue, or the text unchanged when only the parameters are unusable.
 */
using System;
using System.Windows.Data;
using Sbr.Core.Services;
using System.Windows;
using Sbr.Core.Client.Windows.Util;

namespace Sbr.Core.Client.Windows.Converters
{
    public class InsertParametersConverter : IMultiValueConverter
    {
        #region Public members

        public static readonly InsertParametersConverter Default = new InsertParametersConverter();


        public Object Convert(Object[] values, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // Fewer than two values, both null, or a first value that is not a string all give
            // UnsetValue, so the binding falls back to its fallback or default.
            if (values.Length < 2)
                return DependencyProperty.UnsetValue;

            if (values[0] == null && values[1] == null)
                return DependencyProperty.UnsetValue;

            if (!(values[0] is String))
                return DependencyProperty.UnsetValue;

            String result = (String)values[0];

            // Text with no "{" is returned as is, without looking at the parameters.
            if (result.IndexOf("{") == -1)
                return result;

            if (!(values[1] is MessageEventItemParameterType[]))
                return result;

            MessageEventItemParameterType[] parameters = (MessageEventItemParameterType[])values[1];

            foreach(var item in parameters)
            {
                // "Field {F1} is {F2}" with F1→"1A" and F2→"empty" gives "Field 1A is empty";
                // placeholders without a matching identifier stay, and a null text removes the
                // placeholder.
                result = result.Replace("{" + item.MessageEventItemParameterIdentifier + "}", item.MessageEventItemParameterText);
            }

            return result;
        }

        public Object[] ConvertBack(Object value, Type[] targetTypes, Object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
