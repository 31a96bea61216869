/*
 * Attached property holding the validation failures of one field. The rows bind it to the view
 * model's ValidationErrors through ValidationErrorsLookupConverter; the field's tool tip then lists
 * the messages of its own failures, or is cleared when there are none.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace ValidEdit
{
    public static class ValidField
    {
        public static readonly DependencyProperty ValidationErrorsProperty =
            DependencyProperty.RegisterAttached("ValidationErrors", typeof(IEnumerable<ValidationFailure>), typeof(ValidField),
                new FrameworkPropertyMetadata(null, OnValidationErrorsChanged));

        public static IEnumerable<ValidationFailure> GetValidationErrors(DependencyObject d)
        {
            return (IEnumerable<ValidationFailure>)d.GetValue(ValidationErrorsProperty);
        }

        public static void SetValidationErrors(DependencyObject d, IEnumerable<ValidationFailure> value)
        {
            d.SetValue(ValidationErrorsProperty, value);
        }

        private static void OnValidationErrorsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as FrameworkElement;
            if (element == null) return;
            var errors = e.NewValue as IEnumerable<ValidationFailure>;
            element.ToolTip = errors != null && errors.Any()
                ? string.Join("\n", errors.Select(f => f.ErrorMessage))
                : null;
        }
    }
}
