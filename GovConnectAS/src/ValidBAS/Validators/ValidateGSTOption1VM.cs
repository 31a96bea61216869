/*
 * Validates the full BAS GST page (GST1ViewModel): while the report is editable, G1, G2, G3, G10
 * and G11 must be given and none may be negative. Each call replaces the view model's
 * ValidationErrors with a new list.
 */
using System.Collections.ObjectModel;
using BasViewModels;
using ValidEdit;

namespace ValidBAS.Validators
{
    internal class ValidateGSTOption1VM : IFormValidate
    {
        private GST1ViewModel formViewModel { get; set; }

        public ValidateGSTOption1VM(GST1ViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        public void Validate()
        {
            ObservableCollection<ValidationFailure> failures = new ObservableCollection<ValidationFailure>();
            if (formViewModel.IsReportEditable)
            {
                Check(failures, "G1", formViewModel.G1);
                Check(failures, "G2", formViewModel.G2);
                Check(failures, "G3", formViewModel.G3);
                Check(failures, "G10", formViewModel.G10);
                Check(failures, "G11", formViewModel.G11);
            }
            formViewModel.ValidationErrors = failures;
        }

        private static void Check(ObservableCollection<ValidationFailure> failures, string field, string amount)
        {
            if (string.IsNullOrEmpty(amount))
                failures.Add(new ValidationFailure(field, "Amount can't be empty"));
            else if (Util.NumericAmount.ToValidAmount(amount).Amount < 0)
                failures.Add(new ValidationFailure(field, "Amount can't be negative"));
        }
    }
}
