/*
 * Shows one labelled form row: a label TextBlock and a FieldText box whose text is bound in code,
 * not XAML, to the DataContext property named by BoundPropertyName. Label text, tooltip and field
 * code are plain properties set before load. On Loaded the row fills its label and builds the
 * binding. IsEditable chooses between two bindings. The editable one carries data-error and
 * exception validation plus a ValidationErrors lookup keyed by Code. The read-only one is handed
 * to FieldText.TextBinding. Changing IsEditable rebuilds the binding at once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;

using ValidEdit;

namespace UserControls
{
    /// <summary>
    /// Interaction logic for TextFieldRow.xaml
    /// </summary>
    public partial class TextFieldRow : UserControl
    {
        #region Public Properties
        #region BoundPropertyName

        /// <summary>
        /// This is a plain CLR property with a private getter, so it can be set to a fixed value
        /// but not data-bound. SetSource reads it as the binding path.
        /// </summary>
        public string BoundPropertyName
        {
            private get { return boundPropertyName; }
            set { boundPropertyName = value; }
        }

        #endregion BoundPropertyName

        #region Code

        /// <summary>
        /// Passed as the converter parameter in BindingValidationErrors, so the lookup converter
        /// can pick out this field's failures. The validators key their failures by codes such as
        /// "G1".
        /// </summary>
        public string Code
        {
            private get { return code; }
            set { code = value; }

        }
        #endregion Code

        #region CodeToolTip

        public string CodeToolTip
        {
            private get { return codeToolTip; }
            set { codeToolTip = value; }
        }
        #endregion CodeToolTip

        #region FieldLabel

        public string FieldLabel
        {
            private get { return fieldLabel; }
            set
            {
                fieldLabel = value;
            }
        }

        #endregion FieldLabel

        #region IsEditable
        /// <summary>
        /// Backed by IsEditableProperty. Setting it to a different value fires OnIsEditableChanged,
        /// which rebuilds the text binding.
        /// </summary>
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }


        static void OnIsEditableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextFieldRow o = (TextFieldRow)d;
            o.SetSource();
        }
        #endregion IsEditable
        #endregion Public Properties

        #region Control Constructor
        public TextFieldRow()
        {
            InitializeComponent();
            // Setup waits for Loaded because properties set by the parent XAML and the inherited
            // DataContext are not yet present inside the constructor. Loaded can fire again when
            // the row is reattached, and each time it rebuilds the binding.
            this.Loaded += new RoutedEventHandler(TextFieldRow_Loaded);
        }
        #endregion Control Constructor

        #region BindingValidationErrors
        private void BindingValidationErrors()
        {
            // The binding has no explicit Source, so it resolves against FieldText's DataContext,
            // which SetSource assigns before calling this. OneWay is used because the box only
            // displays these errors.
            Binding theBinding = new Binding("ValidationErrors");
            theBinding.Converter = new ValidationErrorsLookupConverter();
            theBinding.ConverterParameter = Code;
            theBinding.Mode = BindingMode.OneWay;

            FieldText.SetBinding(ValidField.ValidationErrorsProperty, theBinding);
        }
        #endregion BindingValidationErrors

        #region SetLabelNames
        public void SetLabelNames()
        {
            RowLabel.Text = FieldLabel;
            if (CodeToolTip != null)
                RowLabel.ToolTip = CodeToolTip;
        }
        #endregion SetLabelNames

        #region SetSource
        /// <summary>
        /// Rebuilds the Text binding against the current DataContext. It runs on load and whenever
        /// IsEditable changes.
        /// </summary>
        public void SetSource()
        {
            Binding theBinding = new Binding(BoundPropertyName);
            // Source is fixed to the row's DataContext at this moment, so the binding does not
            // follow later DataContext changes until SetSource runs again.
            theBinding.Source = DataContext;
            FieldText.DataContext = DataContext;

            if (IsEditable)
            {
                BindingExpression be = FieldText.GetBindingExpression(TextBox.TextProperty);

                // Clears any error state left by the previous binding before that binding is
                // removed, so stale errors are not shown after rebinding.
                if (be != null)
                    Validation.ClearInvalid(FieldText.GetBindingExpression(TextBox.TextProperty));
                // Removes every binding on FieldText, including the ValidationErrors binding,
                // which is why that binding is recreated right after.
                BindingOperations.ClearAllBindings(FieldText);

                // Bind the validation errors
                BindingValidationErrors();


                DataErrorValidationRule dataErrorValidationRule = new DataErrorValidationRule();
                // ValidatesOnTargetUpdated runs the IDataErrorInfo check when the value first
                // flows from the source into the box. A bad stored value therefore shows as an
                // error before any typing.
                dataErrorValidationRule.ValidatesOnTargetUpdated = true;
                theBinding.ValidationRules.Add(dataErrorValidationRule);
                theBinding.ValidatesOnDataErrors = true;

                FieldText.IsReadOnly = false;

                // Each keystroke is pushed to the source, so source setters and their side effects
                // run while the user types rather than on focus loss.
                theBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;

                // Raises Validation.Error events, and treats exceptions thrown by the source
                // setter or by conversion as validation errors.
                theBinding.NotifyOnValidationError = true;
                theBinding.ValidatesOnExceptions = true;

                FieldText.SetBinding(TextBox.TextProperty, theBinding);
            }
            else
            {
                FieldText.IsReadOnly = true;
                // The read-only branch hands the binding to FieldText's own TextBinding property
                // instead of binding Text directly.
                FieldText.TextBinding = theBinding;
            }
        }
        #endregion SetSource

        #region Behavior_DataContextChanged
        private void Behavior_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SetLabelNames();
            SetSource();
        }
        #endregion Behavior_DataContextChanged


        #region TextFieldRow_Loaded
        private void TextFieldRow_Loaded(object sender, RoutedEventArgs e)
        {
            SetLabelNames();
            SetSource();
        }
        #endregion TextFieldRow_Loaded

        #region Declarations and Definitions

        private string boundPropertyName;
        /// <summary>
        /// Defaults to true, so a row is editable unless something sets it otherwise. The callback
        /// fires only on an actual value change.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register("IsEditable", typeof(bool), typeof(TextFieldRow),

            new FrameworkPropertyMetadata(
            true,
            new PropertyChangedCallback(OnIsEditableChanged)));

        private string code; //The field code (G1-G20 etc

        private string codeToolTip; // The ATO Tool tip description
        private string fieldLabel; // The ATO Field label
        #endregion Declarations and Definitions
    }
}
