/*
 * Validates the 1A amount of a pay summary form only when that field exists and the report is
 * editable: empty gives one failure, text that is not a whole number another, negative a third.
 * Each call replaces the form's ValidationErrors with a new collection, so old failures are
 * cleared even when the check is skipped.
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
                long amount1A;
                // Text that is not a whole number, such as "12.5" or "1,000", is reported as a
                // failure.
                if (String.IsNullOrEmpty(formViewModel.Amount_1A))
                {
                    failures.Add(new ValidEdit.ValidationFailure(title, "Amount can't be empty"));
                }
                else if (!Int64.TryParse(formViewModel.Amount_1A, out amount1A))
                {
                    failures.Add(new ValidEdit.ValidationFailure(title, "Amount must be a whole number"));
                }
                else if (amount1A < 0)
                {
                    failures.Add(new ValidEdit.ValidationFailure(title, "Amount can't be negative"));
                }
            }
            /// attach the validationerrors to the viewmodel
            formViewModel.ValidationErrors = failures;
        }

     }
}
