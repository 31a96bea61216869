/*
 * Picks out of a view model's ValidationErrors the failures of one field, named by the converter
 * parameter (a field code such as "G1"). No collection or no code gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace ValidEdit
{
    public class ValidationErrorsLookupConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var errors = value as IEnumerable<ValidationFailure>;
            var code = parameter as string;
            if (errors == null || string.IsNullOrEmpty(code))
                return new List<ValidationFailure>();
            return errors.Where(f => f.PropertyName == code).ToList();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
