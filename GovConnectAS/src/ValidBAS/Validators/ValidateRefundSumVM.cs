/*
 * Checks the refund summary amounts 1B, 5B and 6B on the RefundSumViewModel it is given, and
 * stores the result on that view model as a new ValidationErrors collection. Validate builds the
 * whole list in one pass and assigns it at the end, so errors from an earlier run are dropped
 * rather than merged.
 */
using Helper.Factory;
using System.Collections.ObjectModel;
using BasViewModels.Controller;
using System.Windows;
using System.Windows.Controls;
using BasViewModels;
using Util;
using Views;
using BasViewModels.Factories;
using ValidEdit;
namespace ValidBAS.Validators
{
    class ValidateRefundSumVM:IFormValidate
    {
        #region FormVieweModel Properties
        /// <summary>
        /// Supplied once through the constructor; Validate reads and writes this same instance.
        /// </summary>
        private BasViewModels.RefundSumViewModel formViewModel;
        private BasViewModels.RefundSumViewModel FormViewModel
        {
            get { return formViewModel; }
            set { formViewModel = value; }
        }

        #endregion
        public ValidateRefundSumVM(BasViewModels.RefundSumViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        /// <summary>
        /// Validates the editable amounts 1B, 5B and 6B.
        /// </summary>
        public void Validate()
        {
            //create the error collection
            ObservableCollection<ValidationFailure> ValidationErrors = new ObservableCollection<ValidationFailure>();
            long amount;

            // amount 1B
            if (formViewModel.Exist1B && formViewModel.Editable1B)
            {
                // A field is checked only when it both exists and is editable. Null or empty text
                // gives the empty error; otherwise the text is parsed as a whole number, so "0"
                // passes while "-20" in 5B adds one failure keyed "5B" for a negative amount, and
                // "12.5" one for text that is not a whole number.
                if (string.IsNullOrEmpty(formViewModel.Amount_1B))
                {
                    ValidationErrors.Add(new ValidationFailure("1B", "Amount can't be empty"));
                }
                else
                {
                    if (!long.TryParse(formViewModel.Amount_1B, out amount))
                        ValidationErrors.Add(new ValidationFailure("1B", "Amount must be a whole number"));
                    else if (amount < 0)
                        ValidationErrors.Add(new ValidationFailure("1B", "Amount can't be negative"));

                }
            }
            // 5B and 6B go through the same two checks, so each field records at most one failure.
            if (formViewModel.Exist5B && formViewModel.Editable5B)
            {
                if (string.IsNullOrEmpty(formViewModel.Amount_5B))
                {
                    ValidationErrors.Add(new ValidationFailure("5B", "Amount can't be empty"));
                }
                else
                {
                    if (!long.TryParse(formViewModel.Amount_5B, out amount))
                        ValidationErrors.Add(new ValidationFailure("5B", "Amount must be a whole number"));
                    else if (amount < 0)
                        ValidationErrors.Add(new ValidationFailure("5B", "Amount can't be negative"));

                }
            }
            if (formViewModel.Exist6B && formViewModel.Editable6B)
            {
                if (string.IsNullOrEmpty(formViewModel.Amount_6B))
                {
                    ValidationErrors.Add(new ValidationFailure("6B", "Amount can't be empty"));
                }
                else
                {
                    if (!long.TryParse(formViewModel.Amount_6B, out amount))
                        ValidationErrors.Add(new ValidationFailure("6B", "Amount must be a whole number"));
                    else if (amount < 0)
                        ValidationErrors.Add(new ValidationFailure("6B", "Amount can't be negative"));

                }
            }
            // set it on the view model
            formViewModel.ValidationErrors = ValidationErrors;
        }
    }
}
