/*
 * Text box for an amount. Editable rows bind its Text themselves; read-only rows hand their
 * binding to NumberBinding, which binds Text one way. Its failures come through
 * ValidEdit.ValidField.ValidationErrorsProperty.
 */
using System.Windows.Controls;
using System.Windows.Data;

namespace NumericBox
{
    public class NumericField : TextBox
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
