/*
 * Shows a labelled yes/no question either as two editable radio buttons or as a read-only
 * YesNoBox, depending on IsEditable. FieldLabel, BoundPropertyName and YesMargin are set from
 * outside and read only on Loaded. At that point SetLabelNames fills the label, and SetSource
 * binds the chosen widget to the BoundPropertyName property of the current DataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using YesNoField;

namespace UserControls
{
    /// <summary>
    /// Interaction logic for RadioButtonRow.xaml
    /// </summary>
    public partial class RadioButtonRow
    {
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        /// <summary>
        /// Defaults to true, so a row shows radio buttons unless a caller sets it false before
        /// Loaded.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register("IsEditable", typeof(bool), typeof(RadioButtonRow), new FrameworkPropertyMetadata(true, OnIsEditableChanged));

        static void OnIsEditableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (RadioButtonRow)d;
        }


        private string boundPropertyName;
        private string codeToolTip;
        private string fieldLabel;

        private Thickness yesMargin;

        public void SetLabelNames()
        {
            RowLabel.Text = FieldLabel;
        }

        private void Behavior_DataContextChanged(object sender,
                                                 System.Windows.DependencyPropertyChangedEventArgs e)
        {

            SetLabelNames();
        }

        /// <summary>
        /// These properties have private getters, so markup or callers can write the values but
        /// only the control itself reads them.
        /// </summary>
        public string BoundPropertyName
        {
            private get { return boundPropertyName; }
            set { boundPropertyName = value; }
        }
        public string CodeToolTip
        {
            private get { return codeToolTip; }
            set { codeToolTip = value; }
        }
        public Thickness YesMargin
        {
            private get { return this.yesMargin; }
            set { this.yesMargin = value; }
        }
        public string FieldLabel
        {
            private get { return fieldLabel; }
            set { fieldLabel = value; }
        }


        private void BindingRadio(RadioButton radioB, bool Yes)
        {
            //Ignore Validation so the validation errors aren't thrown on load.
            if(radioB.GetBindingExpression(ToggleButton.IsCheckedProperty) != null)
                Validation.ClearInvalid(radioB.GetBindingExpression(ToggleButton.IsCheckedProperty));
            BindingOperations.ClearAllBindings(radioB);
            // Both radio buttons bind this same property through YesBoolConverter, with
            // ConverterParameter true for rbYes and false for rbNo. The source is the DataContext
            // at this moment, so a later DataContext change does not move the binding.
            var binding = new Binding(BoundPropertyName);
            binding.Source = this.DataContext;
            string groupName = Yes ? "rbYes" : "rbNo";
            // The Yes and No buttons of one row share the counter value, so the first editable row
            // gets groups rbYes0 and rbNo0 and the next gets rbYes1 and rbNo1; because the counter
            // is static, no two rows share a group name.
            groupName += YesNoCounter.ToString();
            radioB.GroupName = groupName;
            binding.Converter = new Util.YesBoolConverter();
            binding.ConverterParameter = Yes;
            binding.Mode = BindingMode.TwoWay;
            radioB.SetBinding(ToggleButton.IsCheckedProperty, binding);
        }
        public bool IsYesNo
        {
            get
            {
                return !IsEditable;
            }
        }

        private void BindYesNo()
        {
            //Ignore Validation so the validation errors aren't thrown on load.
            if (yesNoBox.GetBindingExpression(YesNoBox.IsYesProperty) != null)
                Validation.ClearInvalid(yesNoBox.GetBindingExpression(YesNoBox.IsYesProperty));
            BindingOperations.ClearAllBindings(yesNoBox);

            var binding = new Binding(BoundPropertyName);
            binding.Source = this.DataContext;
            binding.Mode = BindingMode.OneWay;
            yesNoBox.SetBinding(YesNoBox.IsYesProperty, binding);
        }


        private static int YesNoCounter = 0;
        // determine the new toggle state of the widgets
        //***********************************************************************
        public void SetSource()
        {
            rbYes.Margin = YesMargin;


            // Only one of the two widget sets stays visible; the other is collapsed rather than
            // removed.
            if (IsEditable)
            {
                yesNoBox.Visibility = Visibility.Collapsed;
                BindingRadio(rbYes, true);
                BindingRadio(rbNo, false);
                ++YesNoCounter;
            }
            else
            {
                RadioStackPanel.Visibility = Visibility.Collapsed;
                BindYesNo();
            }

        }

        public RadioButtonRow()
        {
            InitializeComponent();
            // Binding waits for Loaded so that properties set in markup and the inherited
            // DataContext are in place. Loaded can fire more than once, which rebinds the row and
            // advances the counter each time.
            this.Loaded += RadioButtonRow_Loaded;

        }

        void RadioButtonRow_Loaded(object sender, RoutedEventArgs e)
        {
            SetLabelNames();
            SetSource();
        }
    }
}
