/*
 * Checks the PAYG withholding form before lodgement. It reads per-field editability from the
 * shared lodge object and requires each of W1, W2, W4 and W3 to be filled when both the report and
 * that field are editable. The resulting failure list goes back to the view model. The view model
 * is fixed at construction, and Validate can run any number of times.
 */
using System.Collections.ObjectModel;

using ValidEdit;

namespace ValidBAS.Validators
{
    internal class ValidatePaygWVM : IFormValidate
    {
        /// <summary>
        /// This field is static, so every instance shares one lodge object. Each construction
        /// replaces it with whatever the factory returns at that moment.
        /// </summary>
        private static Xbrl.LodgeObj _data = null;
        BasViewModels.PaygwViewModel _formViewModel;
        BasViewModels.PaygwViewModel formViewModel { get { return _formViewModel; } set { _formViewModel = value; } }
        public ValidatePaygWVM(BasViewModels.PaygwViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
            _data = Models.FactoryLodgeObj.GetLodgeObj();
        }

        #region Overrides and methods

        /// <summary>
        /// Create the collection of Validation Errors
        /// Add this class to the observable collection
        /// </summary>
        public void Validate()
        {
            ObservableCollection<ValidEdit.ValidationFailure> failures = new ObservableCollection<ValidEdit.ValidationFailure>();

            // A read-only report gives an empty list, and that empty list still overwrites earlier
            // failures.
            if (formViewModel.IsReportEditable)
            {

                if (string.IsNullOrEmpty(formViewModel.W1) && _data.paygw.PAYGWWageAndSalariesPlusOtherAmount.bEditable)
                {
                    failures.Add(new ValidEdit.ValidationFailure("W1", "Amount can't be empty"));
                }
                if (string.IsNullOrEmpty(formViewModel.W2) && _data.paygw.PAYGW_W2Amount.bEditable)
                {
                    failures.Add(new ValidEdit.ValidationFailure("W2", "Amount can't be empty"));
                }
                if (string.IsNullOrEmpty(formViewModel.W4) && _data.paygw.PAYGW_DNOABNAmount.bEditable)
                {
                    failures.Add(new ValidEdit.ValidationFailure("W4", "Amount can't be empty"));
                }
                if (string.IsNullOrEmpty(formViewModel.W3) && _data.paygw.PAYGW_W3Amount.bEditable)
                {
                    failures.Add(new ValidEdit.ValidationFailure("W3", "Amount can't be empty"));
                }
            }
            // The list is always assigned, even when empty, so fields that have been fixed lose
            // their old errors.
            formViewModel.ValidationErrors = failures;
        }
        #endregion
    }
}
