/*
 * Lays out a single statement line: a label, a short code, and a numeric field bound to the
 * DataContext property named by BoundPropertyName. When the row loads, SetLabelNames copies the
 * label, code and tool tip into the text blocks, and SetSource builds the field's binding.
 * Changing IsEditable rebuilds that binding, switching between a validated, comma-stripping text
 * binding and a read-only binding handed to the numeric field. Bindings capture the DataContext at
 * the moment they are built, so a later DataContext change is not followed until SetSource runs
 * again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ValidEdit;
using System.Windows.Threading;
using System.ComponentModel.Design;
using NumericBox;
using Sbr.Core.Client.Windows.PelvetroData;

namespace UserControls
{
    /// <summary>
    /// The AmountRow is intended to be used to deliver a consistent layout for line items that deliver a numeric value.
    /// </summary>
    public partial class AmountRow : UserControl
    {
        #region Dependency Properties
        /// <summary>
        /// Value that is bound to the label text
        /// </summary>
        public string FieldLabel
        {
            get { return (string)GetValue(FieldLabelProperty); }
            set { SetValue(FieldLabelProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Label.   This enables animation, styling, binding, etc...
        public static readonly DependencyProperty FieldLabelProperty =
            DependencyProperty.Register("FieldLabel", typeof(string), typeof(AmountRow), new UIPropertyMetadata(String.Empty));
       
        /// <summary>
        /// Value that is bound to the Actual Line textBlock text
        /// </summary>
        public string Code
        {
            get { return (string)GetValue(CodeProperty); }
            set { SetValue(CodeProperty, value); }
        }

        public static readonly DependencyProperty CodeProperty =
            DependencyProperty.Register("Code", typeof(string), typeof(AmountRow), new UIPropertyMetadata(String.Empty));
       
        /// <summary>
        /// Determines whether the numeric typed field is read only or editable.
        /// </summary>
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        /// <summary>
        /// The DependencyProperty for bool IsEditable
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register("IsEditable", typeof(bool), typeof(AmountRow), 
            new FrameworkPropertyMetadata(true,
                new PropertyChangedCallback(OnIsEditableChanged)));
 
        /// <summary>
        /// Reapplies the source binding of the field.
        /// </summary>
        /// <param name="d">The control which contains the target property.  Will be an AmountRow object.</param>
        /// <param name="e">The event arguments for the editable changed event.</param>
        private static void OnIsEditableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Fires on every change of IsEditable, including one set in markup before the row has
            // loaded, so SetSource runs with whatever DataContext and BoundPropertyName exist at
            // that moment.
            var amountRow = (AmountRow)d;
            amountRow.SetSource();
        }

        private string boundPropertyName;        
        private string codeToolTip;

        #endregion

        #region Public methods

        /// <summary>
        /// Set the source binding for the label depending on which property name is provided.
        /// </summary>
        /// <param name="PropertyName"></param>
        public void BindLabel(string PropertyName)
        {
            //check if it's already bound
            var expr = RowLabel.GetBindingExpression(TextBlock.TextProperty);

            //clear the error
            if (expr != null)
                Validation.ClearInvalid(RowLabel.GetBindingExpression(TextBlock.TextProperty));

            // Old bindings and errors are cleared first so the label is never bound twice.
            // SetLabelNames, run on Loaded, assigns RowLabel.Text directly, which replaces a
            // one-way binding, so BindLabel must be called after the row has loaded for its
            // binding to stay.
            BindingOperations.ClearAllBindings(RowLabel);
            RowLabel.DataContext = this.DataContext;

            var theBinding = new Binding(PropertyName);
            theBinding.Source = this.DataContext;
            theBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            theBinding.Mode = BindingMode.OneWay;

            // set it on the label
            RowLabel.SetBinding(TextBlock.TextProperty, theBinding);
        }

        public void SetLabelNames()
        {
            // FieldLabel, LabelTextAlignment and Code are copied once rather than bound, so later
            // changes show only if this method runs again; the tool tip is replaced only when
            // CodeToolTip has been set.
            RowLabel.Text = this.FieldLabel;
            RowLabel.TextAlignment = LabelTextAlignment;
            ShortLabel.Text = this.Code;
            if(CodeToolTip != null)
                ShortLabel.ToolTip = this.CodeToolTip;
        }

        /// <summary>
        /// Binds the Fields tool tip to the ValidationErrors collection held by the parent ViewModel.
        /// </summary>
        private void BindingValidationErrors()
        {
            // The ValidationErrors path resolves against NumberField's DataContext, which
            // SetSource sets just before calling this. Code goes to
            // ValidationErrorsLookupConverter as its parameter, and the validators key their
            // failures by field codes such as "5B".
            var validationBinding = new Binding("ValidationErrors");
			validationBinding.Converter = new ValidationErrorsLookupConverter();
            validationBinding.ConverterParameter = Code;
            validationBinding.Mode = BindingMode.OneWay;
            NumberField.SetBinding(ValidField.ValidationErrorsProperty, validationBinding);            
        }

        /// <summary>
        /// Sets the binding for the field depending on wether the source is gettable and settable or just gettable.
        /// </summary>
        public void SetSource()
        {
            Binding theBinding = new Binding(BoundPropertyName);
            theBinding.Source = this.DataContext;
            // NumberField's DataContext is set here too, so the relative ValidationErrors binding
            // below resolves against the same object as the value binding.
            NumberField.DataContext = this.DataContext;
            if (this.IsEditable)
            {
                //if this is already bound, then
                var expr = NumberField.GetBindingExpression(TextBox.TextProperty);

                //clear the error
                if (expr != null)
                    Validation.ClearInvalid(NumberField.GetBindingExpression(TextBox.TextProperty));                

                // Errors and bindings from an earlier SetSource are removed before rebinding, so
                // reloading the row or toggling IsEditable does not stack bindings.
                BindingOperations.ClearAllBindings(NumberField);

                //binding on the validation errors.
                BindingValidationErrors();
                // ValidatesOnTargetUpdated makes the IDataErrorInfo check also run when the source
                // pushes a value into the field, so errors show as soon as the row binds, not only
                // after typing.
                theBinding.ValidationRules.Add(new System.Windows.Controls.DataErrorValidationRule() { ValidatesOnTargetUpdated = true });
                
                // binding on the newValidEdit framework
                theBinding.ValidatesOnDataErrors = true;
                NumberField.IsReadOnly = false;
                // The source is updated on every keystroke, and CommaConverter strips commas on
                // the way back, so "1,000" reaches the source as "1000".
                theBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                theBinding.NotifyOnValidationError = true;
                theBinding.ValidatesOnExceptions = true;

                // converter
                theBinding.Converter = new CommaConverter();

                // set it on the value textbox
                NumberField.SetBinding(TextBox.TextProperty, theBinding);
            }
            else
            {
                // Read-only rows give the binding to NumberField.NumberBinding instead of binding
                // TextBox.Text.
                NumberField.IsReadOnly = true;
                NumberField.NumberBinding = theBinding;
            }                                               
        }

        #endregion
        
        #region Public properties

        public string BoundPropertyName
        {
            // The getter is private, so outside code can only set the name; it has to be set
            // before the row loads or before IsEditable changes, because SetSource reads it then.
            private get { return boundPropertyName; }
            set { boundPropertyName = value; }
        }

		TextAlignment labelTextAlignment;
        public TextAlignment LabelTextAlignment
        {
            get { return labelTextAlignment; }
            set { labelTextAlignment = value; }
        }

        public string CodeToolTip
        {
            private get { return codeToolTip; }
            set { codeToolTip = value; }
        }
        #endregion

        #region Default Constructor
        public AmountRow()
        {
		    // Right alignment is the default that SetLabelNames applies unless LabelTextAlignment
		    // is changed before the row loads.
		    LabelTextAlignment = TextAlignment.Right;
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(AmountRow_Loaded);
        }

        /// <summary>
        /// Loaded can fire again if the row is removed from the tree and added back; each time the
        /// labels are reapplied and the binding is rebuilt.
        /// </summary>
        void AmountRow_Loaded(object sender, RoutedEventArgs e)
        {
            SetLabelNames();
            SetSource();
        }
        #endregion

    }
}
