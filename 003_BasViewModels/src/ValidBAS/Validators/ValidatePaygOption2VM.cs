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
        private PaygOption2ViewModel vd;

        private PaygOption2ViewModel formViewModel
        {
            get { return vd; }
            set { vd = value; }
        }

        public ValidatePaygOption2VM(PaygOption2ViewModel formViewModel)
        {
            this.formViewModel = formViewModel;
        }

        public void Validate()
        {
            ObservableCollection<ValidationFailure> seq = new ObservableCollection<ValidationFailure>();

            if (formViewModel.IsReportEditable)
            {
                // When option 2 isn't selected, the empty collection is published before
                // returning.
                if (!formViewModel.IsPaygIOption2) { formViewModel.ValidationErrors = seq; return; }

                if(String.IsNullOrEmpty(formViewModel.T1))seq.Add(new ValidationFailure("T1", "Amount can't be empty"));

                try
                {
                    string rater = formViewModel.T3.Trim();
                    // A rate of "0" counts as no rate, so " 0 " trims to "0" and then becomes
                    // empty.
                    if (rater == "0") rater = "";

                    // Here empty is true when a varied rate was entered, and range is true when a
                    // choice other than position 0 is selected.
                    bool empty = !String.IsNullOrEmpty(rater);
                    bool range = !(formViewModel.Choice.CurrentPosition == 0);

                    if (empty && !range)
                    {
                        seq.Add(new ValidationFailure("T4", "Require reason for variation if varied rate field is not empty"));
                    }
                    else if(!empty && range)
                    {
                        seq.Add(new ValidationFailure("T3", "Require Varied instalment rate"));
                    }
                }
                catch (Exception ez)
                {
                    seq.Add(new ValidationFailure("Error:", ez.Message));
                }
            }
            formViewModel.ValidationErrors = seq;
        }
    }
}
