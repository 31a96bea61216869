/*
 * Checks a PAYG income view model and stores the result on it. A failure is recorded only when no
 * option is selected and the model has children. Each run replaces the whole error collection, so
 * a passing run clears earlier errors.
 */
using System.Collections.ObjectModel;
using System.Windows;
using BasViewModels;
using ValidEdit;

namespace ValidBAS.Validators
{
    class ValidatePaygIncomeVM : IFormValidate
    {
        private PaygIncomeViewModel _formViewModel;
        private PaygIncomeViewModel formViewModel
        {
            get { return _formViewModel; }
            set { _formViewModel = value; }
                    
        }

        public ValidatePaygIncomeVM(PaygIncomeViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        public void Validate()
        {
            var validationErrors = new ObservableCollection<ValidationFailure>();

            if (formViewModel.PaygISelected == null)
                if (formViewModel.HasChildren)
                    validationErrors.Add(new ValidationFailure("Payg Income", "No PAYG options selected "));
            formViewModel.ValidationErrors = validationErrors;
        }
    }
}
