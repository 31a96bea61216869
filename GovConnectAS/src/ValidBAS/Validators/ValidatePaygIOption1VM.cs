/*
 * Checks PAYG instalment option 1 fields when the report is editable, requiring the estimated tax
 * and the variation reason to be given together. Failures, including any exception, are collected
 * into a new collection assigned to the form's ValidationErrors.
 */
using System;
using System.Collections.ObjectModel;
using BasViewModels;

namespace ValidBAS.Validators
{
    internal class ValidatePaygIOption1VM : IFormValidate
    {
        private PaygOption1ViewModel formViewModel
        {
            get;
            set;
        }

        public ValidatePaygIOption1VM(PaygOption1ViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        public void Validate()
        {
            ObservableCollection<ValidEdit.ValidationFailure> failures =
                  new ObservableCollection<ValidEdit.ValidationFailure>();
            if (formViewModel.IsReportEditable)
            {
                try
                {
                    // When option 1 is not selected, any earlier errors are cleared before returning.
                    if (!formViewModel.IsPaygIOption1)
                    {
                        formViewModel.ValidationErrors = failures;
                        return;
                    }

                    // A null Estimated makes Trim throw, which the catch turns into an "Error:"
                    // failure. " 0 " trims to "0" and counts as empty, but "00" does not.
                    string data = formViewModel.Estimated.Trim();
                    if (data == "0")
                        data = "";
                    bool haveData = !String.IsNullOrEmpty(data);
                    // Position 0 of the choice list is treated as no reason selected.
                    bool reasonSelected = (formViewModel.Choice.CurrentPosition != 0);

                    // Amount without reason fails as T4, reason without amount fails as T8; both
                    // present or both absent pass.
                    if ((haveData) && (!reasonSelected))
                    {
                        failures.Add(new ValidEdit.ValidationFailure("T4", "Require reason for variation if varied amount field is not empty"));
                    }
                    else if ((!haveData) && (reasonSelected))
                    {
                        failures.Add(new ValidEdit.ValidationFailure("T8", "Require Estimated PAYG income tax for the year"));
                    }
                }
                catch (Exception ex)
                {
                    failures.Add(new ValidEdit.ValidationFailure("Error:", ex.Message));
                }
            }
            /// attach the validationerrors to the viewmodel
            formViewModel.ValidationErrors = failures;
        }
    }
}
