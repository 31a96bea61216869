/*
 * Calls the parent controller's Validate, then assigns a new failure collection, created on every
 * call, to the form's ValidationErrors.
 */
using System.Collections.ObjectModel;
using BasViewModels;


namespace ValidBAS.Validators
{
    internal class ValidateBASFormVM
    {
        private BASFormViewModel formViewModel
        {
            get;
            set;
        }

        public ValidateBASFormVM(BASFormViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        public void Validate()
        {
            ObservableCollection<ValidEdit.ValidationFailure> failures =
                  new ObservableCollection<ValidEdit.ValidationFailure>();
            if (BasViewModels.Controller.ParentController.Validate())
            {
            }
            /// attach the validationerrors to the viewmodel
            formViewModel.ValidationErrors = failures;
        }
    }
}
