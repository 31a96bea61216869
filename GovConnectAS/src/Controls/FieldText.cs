/*
 * Text box for a text value. Editable rows bind its Text themselves; read-only rows hand their
 * binding to TextBinding, which binds Text one way. Its failures come through
 * ValidEdit.ValidField.ValidationErrorsProperty.
 */
using System.Windows.Controls;
using System.Windows.Data;

namespace TextField
{
    public class FieldText : TextBox
    {
        private Binding textBinding;

        public Binding TextBinding
        {
            get { return textBinding; }
            set
            {
                textBinding = value;
                value.Mode = BindingMode.OneWay;
                SetBinding(TextProperty, value);
            }
        }
    }
}
