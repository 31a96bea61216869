/*
 * Checks the reporting details form. Validate builds a fresh failure list and adds one failure for
 * Minutes when its converted value exceeds 59. It then assigns the list to the view model, so an
 * empty or in-range Minutes value clears any earlier errors.
 */
using System.Collections.ObjectModel;
using Views;

namespace ValidBAS.Validators
{
    class ValidateReportingDetailsVM : IFormValidate
    {
        BasViewModels.ReportDetailsViewModel formViewModel;
        public ValidateReportingDetailsVM(BasViewModels.ReportDetailsViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }
        public void Validate()
        {
            ObservableCollection<ValidEdit.ValidationFailure> failures = new ObservableCollection<ValidEdit.ValidationFailure>();
            if (!string.IsNullOrEmpty(formViewModel.Minutes))
            {
                long min = Util.StringToLong.GetAmount(formViewModel.Minutes);
                if ( min > 59)
                    failures.Add(new ValidEdit.ValidationFailure("Minutes", "are > 59"));
            }
       
            this.formViewModel.ValidationErrors = failures;
        }
    }
   
}
