/*
 * Validates the 1A amount of a pay summary form only when that field exists and the report is
 * editable: empty gives one failure, negative another. Each call replaces the form's
 * ValidationErrors with a new collection, so old failures are cleared even when the check is
 * skipped.
 */
using System;
using System.Collections.ObjectModel;
using ValidEdit;

namespace ValidBAS.Validators
{
     internal class ValidatePaySummayVM : IFormValidate
    {
        private BasViewModels.PaySummaryViewModel formViewModel
        {
            get;
            set;
        }

        public ValidatePaySummayVM(BasViewModels.PaySummaryViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        public void Validate()
        {
            ObservableCollection<ValidEdit.ValidationFailure> failures = new ObservableCollection<ValidEdit.ValidationFailure>();
            if (formViewModel.Exist1A && formViewModel.IsReportEditable)
            {
                const string title = "1A";
                // Int64.Parse accepts only an optional sign and digits with surrounding spaces;
                // "12.5" or "1,000" throw FormatException, which is not caught here.
                if (String.IsNullOrEmpty(formViewModel.Amount_1A))
                {
                    failures.Add(new ValidEdit.ValidationFailure(title, "Amount can't be empty"));
                }
                else if (Int64.Parse(formViewModel.Amount_1A) < 0)
                {
                    failures.Add(new ValidEdit.ValidationFailure(title, "Amount can't be negative"));
                }
            }
            /// attach the validationerrors to the viewmodel
            formViewModel.ValidationErrors = failures;
        }

     }
}
