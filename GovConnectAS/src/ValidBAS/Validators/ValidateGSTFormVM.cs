/*
 * Checks a GST form view model and stores the result on it. A failure is recorded only when no
 * option is selected and the form offers more than one. Each run replaces the whole error
 * collection, so a passing run clears earlier errors.
 */
using System.Collections.ObjectModel;
using BasViewModels;
using ValidEdit;

namespace ValidBAS.Validators
{
    class ValidateGSTFormVM : IFormValidate
    {
        private GSTFormViewModel formViewModel { get; set; }

        public ValidateGSTFormVM(GSTFormViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        public void Validate()
        {
            var validationErrors = new ObservableCollection<ValidationFailure>();

            if (formViewModel.GSTSelected == null)
                if (formViewModel.HasChildren)
                    validationErrors.Add(new ValidationFailure("GST", "No GST options selected "));
            formViewModel.ValidationErrors = validationErrors;
        }
    }
}
