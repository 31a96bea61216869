/*
 * Text box for a decimal value. Editable rows bind its Text themselves; read-only rows hand their
 * binding to NumberBinding, which binds Text one way. Its failures come through
 * ValidEdit.ValidField.ValidationErrorsProperty.
 */
using System.Windows.Controls;
using System.Windows.Data;

namespace DecimalBox
{
    public class DecimalField : TextBox
    {
        private Binding numberBinding;

        public Binding NumberBinding
        {
            get { return numberBinding; }
            set
            {
                numberBinding = value;
                value.Mode = BindingMode.OneWay;
                SetBinding(TextProperty, value);
            }
        }
    }
}
