/*
 * Validates the GST option 3 form. G21 must be present whenever the report is editable, and the
 * estimated annual net GST in G22 and a variation reason chosen in Choice must be given together.
 * Failures collect in a new list that replaces the view model's ValidationErrors on every call.
 */
using System.Collections.ObjectModel;

using ValidEdit;

namespace ValidBAS.Validators
{
    internal class ValidateGSTOption3VM : IFormValidate
    {
        BasViewModels.GSTOption3ViewModel _formViewModel;
        BasViewModels.GSTOption3ViewModel formViewModel { get { return _formViewModel; } set { _formViewModel = value; } }
        public ValidateGSTOption3VM(BasViewModels.GSTOption3ViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        #region Overrides and methods

        /// <summary>
        /// Create the collection of Validation Errors
        /// Add this class to the observable collection
        /// </summary>
        public void Validate()
        {
            ObservableCollection<ValidEdit.ValidationFailure> failures = new ObservableCollection<ValidEdit.ValidationFailure>();


            if (formViewModel.IsReportEditable)
            {
                if (string.IsNullOrEmpty(formViewModel.G21)) failures.Add(new ValidEdit.ValidationFailure("G21", "Amount can't be empty"));
                try
                {
                    // When either of these has a value, both are required
                    bool hasEstimatedNetGstForYear = !string.IsNullOrEmpty(formViewModel.G22);
                    // Position 0 of the choice view counts as no reason chosen; any other position
                    // means a variation was adopted.
                    bool variationAdopted = (formViewModel.Choice.CurrentPosition != 0);

                    // For example, G22 "4400" with position 0 flags G24, and G22 empty with
                    // position 2 flags G22. Both set or both absent adds nothing.
                    if (hasEstimatedNetGstForYear && !variationAdopted)
                    {
                        failures.Add(new ValidEdit.ValidationFailure("G24", "Require Reason code for variation"));
                    }
                    else if (!hasEstimatedNetGstForYear && variationAdopted)
                    {
                        failures.Add(new ValidEdit.ValidationFailure("G22", "Require Estimated net GST for the year"));
                    }
                }
                catch (System.Exception e)
                {
                    // An exception raised while reading G22 or Choice, for instance when no choice
                    // view is set, becomes a failure carrying its message instead of escaping
                    // Validate.
                    failures.Add(new ValidEdit.ValidationFailure("Error:", e.Message));
                }
            }
            formViewModel.ValidationErrors = failures;
        }
        #endregion
    }
}
