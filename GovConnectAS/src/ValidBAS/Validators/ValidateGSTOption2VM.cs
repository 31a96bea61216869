/*
 * Validates a GSTOption2ViewModel. Each call builds a fresh failure list and replaces the view
 * model's ValidationErrors with it, so an empty list clears earlier failures.
 */
using ValidEdit;
using YesNoField;
using System;
using System.Collections.ObjectModel;

namespace ValidBAS.Validators
{
    class ValidateGSTOption2VM : IFormValidate
    {
        #region Private Properties
        private BasViewModels.GSTOption2ViewModel formViewModel { get; set; }

        #endregion Private Properties

        #region Constructor
        public ValidateGSTOption2VM(BasViewModels.GSTOption2ViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }
        #endregion Constructor

        #region Validate
        public void Validate()
        {
            ObservableCollection<ValidEdit.ValidationFailure> failures = new ObservableCollection<ValidEdit.ValidationFailure>();


            // G1 is reported empty only while the report is editable, so a read-only report never
            // fails this check.
            if ((String.IsNullOrEmpty(formViewModel.G1)) && formViewModel.IsReportEditable)
                failures.Add(new ValidationFailure("G1", "Amount can't be empty"));

            formViewModel.ValidationErrors = failures;
        }

        #endregion Validate
    }
}
