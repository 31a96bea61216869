/*
 * Validates the FBT form when the report is editable: F1 must be given, and the estimated FBT for
 * the year in F2 and a variation reason chosen in Choice must be given together. Failures collect
 * in a new list that replaces the view model's ValidationErrors on every call.
 */
using System.Collections.ObjectModel;

using ValidEdit;

namespace ValidBAS.Validators
{
    internal class ValidateFBTVM : IFormValidate
    {
        BasViewModels.FBTFormViewModel _formViewModel;
        BasViewModels.FBTFormViewModel formViewModel { get { return _formViewModel; } set { _formViewModel = value; } }
        public ValidateFBTVM(BasViewModels.FBTFormViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        public void Validate()
        {
            ObservableCollection<ValidationFailure> failures = new ObservableCollection<ValidationFailure>();

            if (formViewModel.IsReportEditable)
            {
                if (string.IsNullOrEmpty(formViewModel.F1)) failures.Add(new ValidationFailure("F1", "Amount can't be empty"));
                try
                {
                    bool hasEstimatedFbtForYear = !string.IsNullOrEmpty(formViewModel.F2);
                    // Position 0 of the choice view is the empty reason.
                    bool variationAdopted = (formViewModel.Choice.CurrentPosition != 0);

                    if (hasEstimatedFbtForYear && !variationAdopted)
                    {
                        failures.Add(new ValidationFailure("F4", "Require Reason code for variation"));
                    }
                    else if (!hasEstimatedFbtForYear && variationAdopted)
                    {
                        failures.Add(new ValidationFailure("F2", "Require Estimated FBT for the year"));
                    }
                }
                catch (System.Exception e)
                {
                    failures.Add(new ValidationFailure("Error:", e.Message));
                }
            }
            formViewModel.ValidationErrors = failures;
        }
    }
}
