/*
 * Base view model for a BAS tab's validation. A validator object checks the form, and the outcome
 * marks the tab's proxy as in error or not. Failures are posted to, or removed from, the shared
 * BASPageErrors list keyed by the tab's view tag. Derived forms must set MyViewTag and
 * ValidateViewModel before validating, and a validation command lets the view rerun the checks and
 * clear the tab's error flag.
 */
using System.Collections.ObjectModel;
using BasViewModels.Controller;
using Helper.Commands;
using Models;
using System.Windows.Input;
using ValidEdit;

namespace BasViewModels
{
    public class FormValidate : Sbr.Core.Client.Windows.ViewModel.ViewModelBase
    {
        public FormValidate()
        {
            IsEditable = true;
        }

        /// <summary>
        /// The tab proxy is looked up only on the first call; a later IsValidate may replace it
        /// with the child of the parent tab found for MyViewTag.
        /// </summary>
        public void SetFormValidation(IFormModel IForm, ViewTag TabId)
        {
            if(myTabProxy == null)
                myTabProxy = FactoryBASTabs.FindTabProxy(TabId);
            if (IForm != null)
            {
                ParentController.FormLoaded(IForm);
            }

        }
        public ICommand ValidateCommand
        {
            get
            {
                if (validateCommand == null)
                {
                    validateCommand = new DelegateCommand(LocalValidate);
                }
                return validateCommand;
            }
        }
        public ValidBAS.Validators.IFormValidate ValidateViewModel
        {
            get;set;
        }


        public ObservableCollection<ValidationFailure> ValidationErrors
        {
            get { return validationErrors; }
            set
            {
                validationErrors = value;
                OnPropertyChanged("ValidationErrors");
            }
        }
        /// <summary>
        /// Reruns validation only when failures are already recorded, so a tab with no errors stays
        /// untouched.
        /// </summary>
        public void Reset()
        {
            if (validationErrors.Count != 0)
            {

                IsValidate();
                OnPropertyChanged("ValidationErrors");
            }
        }
        public ViewTag MyViewTag
        {
            get;set;
        }
        public bool IsBad
        {
            get { return _IsBad; }
            set
            {
                if (_IsBad != value)
                {
                    _IsBad = value;
                    OnPropertyChanged("IsBad");
                }
            }
        }
        /// <summary>
        /// Returns false without validating when no parent tab is registered for MyViewTag.
        /// ValidationErrors is read after the validator runs, and a null collection counts as
        /// failure.
        /// </summary>
        public bool IsValidate()
        {
            var p = KeeperTabs.FindParent(MyViewTag);
            if (p == null)
                return false;
            myTabProxy = p.Child;
            ValidateViewModel.Validate();
            if (ValidationErrors == null)
                IsBad = true;
            else
                IsBad = ValidationErrors.Count > 0;
            myTabProxy.HasError = IsBad;
            if (IsBad)
            {
                BASPageErrors.Add(MyViewTag, ValidationErrors);
                BASPageErrors.ReportErrors();
            }
            else
            {
                BASPageErrors.RemovePage(MyViewTag);
                // Option tabs of one group share a page entry, so passing one clears them all; for
                // example, GstOption2 passing removes GstOption1, GstOption2 and GstOption3.
                switch ( MyViewTag )
                {
                case ViewTag.PaygIOption1:
                case ViewTag.PaygIOption2:
                    BASPageErrors.RemovePage(ViewTag.PaygIOption1);
                    BASPageErrors.RemovePage(ViewTag.PaygIOption2);
                    break;
                case ViewTag.GstOption1:
                case ViewTag.GstOption2:
                case ViewTag.GstOption3:
                    BASPageErrors.RemovePage(ViewTag.GstOption1);
                    BASPageErrors.RemovePage(ViewTag.GstOption2);
                    BASPageErrors.RemovePage(ViewTag.GstOption3);
                    break;
                }
            }
            return !IsBad;
        }
        /// <summary>
        /// A read-only form always passes without running its validator.
        /// </summary>
        public virtual bool Validate()
        {
            if (IsEditable)
            {
                return IsValidate();
            }
            return true;
        }
        private void LocalValidate()
        {

            // Clears the error state only when validation passes and the tab was flagged; it
            // expects myTabProxy to be already set by SetFormValidation or IsValidate.
            if (Validate() && myTabProxy.HasError)
            {
                myTabProxy.HasError = false;
                IsBad = false;
                BASPageErrors.CleanUp(MyViewTag);
            }

        }


        public bool IsEditable
        {
            get { return _isEditable; }
            set
            {
                if (_isEditable != value)
                {
                    _isEditable = value;
                    OnPropertyChanged("IsEditable");
                }
            }
        }
        private bool _isEditable;

        private DelegateCommand validateCommand;

        private bool _IsBad;
        private ObservableCollection<ValidationFailure> validationErrors = new ObservableCollection<ValidationFailure>();
        public TabProxy myTabProxy = null;

    }

}
