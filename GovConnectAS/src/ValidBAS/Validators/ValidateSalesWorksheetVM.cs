/*
 * Checks the sales worksheet figures for an empty G5 and a negative G6Amount, both read from
 * SScratchPad. It publishes the failures by replacing the view model's ValidationErrors with a
 * fresh collection, which stays empty when both checks pass.
 */
using System.Collections.ObjectModel;
using System;
using ValidEdit;
using BasViewModels;


namespace ValidBAS.Validators
{
    using BasViewModels;

    class ValidateSalesWorksheetVM : IFormValidate
    {
        private SalesWorksheetViewModel _formViewModel;

        private SalesWorksheetViewModel formViewModel
        {
            get { return _formViewModel; }
            set { _formViewModel = value; }
        }

        public ValidateSalesWorksheetVM(SalesWorksheetViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        public void Validate()
        {
            ObservableCollection<ValidationFailure> failures = new ObservableCollection<ValidationFailure>();

            // Null and the empty string both count as missing.
            if (String.IsNullOrEmpty(SScratchPad.G5)) failures.Add(new ValidationFailure("G5", "Amount can't be empty"));
            if(SScratchPad.G6Amount < 0)
            {
                failures.Add(new ValidationFailure("G6", "Amount can't be negative"));
            }

            formViewModel.ValidationErrors = failures;
        }
    }
}
