/*
 * A labelled row holding one decimal field, bound in code to the property named by
 * BoundPropertyName on the row's DataContext. Labels and the binding are rebuilt on Loaded, on a
 * data-context change, and whenever IsEditable changes. Editable rows get write-back on every
 * keystroke, validation, and error lookup by Code. Read-only rows hand the binding to the field as
 * its number binding instead of binding its text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BasViewModels;
using BasViewModels.Controller;
using ValidEdit;

namespace UserControls
{
    public partial class DecimalRow : UserControl
    {

        public static readonly DependencyProperty IsEditableProperty =
                DependencyProperty.Register("IsEditable", typeof(bool),
                typeof(DecimalRow), new FrameworkPropertyMetadata(true, OnIsEditableChanged));

        public bool IsEditable
        {
             get { return (bool)GetValue(IsEditableProperty); }
             set { SetValue(IsEditableProperty, value); }
        }

        /// <summary>
        /// Setting IsEditable, including from markup before Loaded, rebuilds the binding at once.
        /// </summary>
        private static void OnIsEditableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DecimalRow dr = (DecimalRow) d;
            dr.SetSource();
        }


        public void SetLabelNames()
        {
            // Labels are copied only when this runs, so later changes to FieldLabel, Code or
            // CodeToolTip show after the next load or data-context change.
            this.RowLabel.Text = this.FieldLabel;
            this.ShortLabel.Text = this.Code;
            // A null tooltip keeps whatever tooltip the short label already has.
            if (this.CodeToolTip != null) this.ShortLabel.ToolTip = this.CodeToolTip;
        }

        private void BindingValidationErrors()
        {
            const string propertyName = "ValidationErrors";
            // The binding has no explicit source, so it resolves ValidationErrors against the
            // field's own DataContext, which SetSource assigns first. The converter gets Code to
            // pick out this row's errors.
            Binding errorBinding = new Binding(propertyName);
            errorBinding.Converter = new ValidationErrorsLookupConverter();
            errorBinding.ConverterParameter = this.Code;
            errorBinding.Mode = BindingMode.OneWay;
            this.DecimalField.SetBinding(ValidField.ValidationErrorsProperty, errorBinding);
        }

        public void SetSource()
        {
            Binding decBind = new Binding(this.BoundPropertyName);
            decBind.Source = this.DataContext;
            // This must come before BindingValidationErrors, whose source-less binding relies on
            // this DataContext.
            this.DecimalField.DataContext = this.DataContext; //since we supply our own Binding in code

            if (IsEditable)
            {
                BindingValidationErrors();
                ValidationRule dataError = new DataErrorValidationRule();
                // Validates as soon as the value is loaded, so existing errors show before the
                // user types anything.
                dataError.ValidatesOnTargetUpdated = true;
                decBind.ValidationRules.Add(dataError);
                decBind.ValidatesOnDataErrors = true;
                DecimalField.IsReadOnly = false;
                // Every keystroke is written back to the source and validated, not only when the
                // field loses focus.
                decBind.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                decBind.NotifyOnValidationError = true;
                decBind.ValidatesOnExceptions = true;
                DecimalField.SetBinding(TextBox.TextProperty, decBind);

            }
            else
            {
                DecimalField.IsReadOnly = true;
                DecimalField.NumberBinding = decBind;
            }
        }

        private void Behavior_DataContextChanged(object sender,
            DependencyPropertyChangedEventArgs e)
        {
            SetLabelNames();
            SetSource();
        }

        private string boundPropertyName;

        public string BoundPropertyName
        {
            private get { return boundPropertyName; }
            set { boundPropertyName = value; }
        }

        private string code;

        public string Code
        {
            private get { return code; }
            set { code = value; }
        }

        private string codeToolTip;

        public string CodeToolTip
        {
            private get { return codeToolTip; }
            set { codeToolTip = value; }
        }

        private string fieldLabel;

        public string FieldLabel
        {
            private get { return fieldLabel; }
            set { fieldLabel = value; }
        }

        public DecimalRow()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(DecimalRow_Loaded);
        }

        private void DecimalRow_Loaded(object sender, RoutedEventArgs e)
        {
            SetLabelNames();
            SetSource();

        }

    }
}
