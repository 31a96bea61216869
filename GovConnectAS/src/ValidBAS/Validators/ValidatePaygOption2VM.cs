/*
 * Checks the PAYG instalment option 2 page and replaces the view model's ValidationErrors with the
 * failures found; a report that can't be edited gets an empty collection.
 */
using System.Collections.ObjectModel;
using System;
using ValidEdit;
using BasViewModels;

namespace ValidBAS.Validators
{
    using BasViewModels;

    class ValidatePaygOption2VM : IFormValidate
    {
        private PaygOption2ViewModel _formViewModel;

        private PaygOption2ViewModel formViewModel
        {
            get { return _formViewModel; }
            set { _formViewModel = value; }
        }

        public ValidatePaygOption2VM(PaygOption2ViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        public void Validate()
        {
            ObservableCollection<ValidationFailure> failures = new ObservableCollection<ValidationFailure>();

            if (formViewModel.IsReportEditable)
            {
                // When option 2 isn't selected, the empty collection is published before
                // returning.
                if (!formViewModel.IsPaygIOption2) { formViewModel.ValidationErrors = failures; return; }

                if(String.IsNullOrEmpty(formViewModel.T1))failures.Add(new ValidationFailure("T1", "Amount can't be empty"));

                try
                {
                    string variedRate = formViewModel.T3.Trim();
                    // A rate of "0" counts as no rate, so " 0 " trims to "0" and then becomes
                    // empty.
                    if (variedRate == "0") variedRate = "";

                    // Here hasVariedRate is true when a varied rate was entered, and reasonSelected
                    // is true when a choice other than position 0 is selected.
                    bool hasVariedRate = !String.IsNullOrEmpty(variedRate);
                    bool reasonSelected = !(formViewModel.Choice.CurrentPosition == 0);

                    if (hasVariedRate && !reasonSelected)
                    {
                        failures.Add(new ValidationFailure("T4", "Require reason for variation if varied rate field is not empty"));
                    }
                    else if(!hasVariedRate && reasonSelected)
                    {
                        failures.Add(new ValidationFailure("T3", "Require Varied instalment rate"));
                    }
                }
                catch (Exception ex)
                {
                    failures.Add(new ValidationFailure("Error:", ex.Message));
                }
            }
            formViewModel.ValidationErrors = failures;
        }
    }
}
