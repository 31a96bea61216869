/*
 * Checks the purchase worksheet figures for an empty G16 and a negative G17, both read from
 * PScratchPad. It publishes the failures by replacing the view model's ValidationErrors with a
 * fresh collection, which stays empty when both checks pass.
 */
using System.Collections.ObjectModel;
using System;
using ValidEdit;

namespace ValidBAS.Validators
{
    using BasViewModels;

    class ValidatePurchaseWorksheetVM : IFormValidate
    {
        private PurchaseWorksheetViewModel formViewModel { get; set; }

        public ValidatePurchaseWorksheetVM(PurchaseWorksheetViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        public void Validate()
        {
            ObservableCollection<ValidationFailure> failures = new ObservableCollection<ValidationFailure>();

            if (String.IsNullOrEmpty(PScratchPad.G16)) failures.Add(new ValidationFailure("G16", "Amount can't be empty"));
            if (Util.NumericAmount.ToValidAmount(PScratchPad.G17).Amount < 0)
            {
                failures.Add(new ValidationFailure("G17", "Amount can't be negative"));
            }

            formViewModel.ValidationErrors = failures;
        }
    }
}
