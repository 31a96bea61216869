/*
 * Builds and shows the intermediary part of the statement. UpdateData makes a new INTObj from the
 * AusKey view model, filling in the Tan, today's date as submission date, and the ABN as entity
 * id. It then assigns the object to Intermediary, whose setter wraps the two fields in AmountItems
 * for binding. OnLoaded registers the view with ParentController and the BAS form. Validate always
 * returns true.
 */
using System;
using System.Windows;
using Xbrl;
using BasViewModels.Controller;
using BasViewModels.Factories;
using Sbr.Core.Client.Windows.PelvetroData;

namespace BasViewModels
{
    internal class IntermediaryViewModel : ViewModelBase, IFormModel
    {
        #region Declarations
        private AmountItem _tan;
        private AmountItem _submissionDate;
        private INTObj _intermediary;
        #endregion

        #region Properties
        public INTObj Intermediary
        {
            get{return _intermediary;}
            set
            {
                // This is a reference comparison, so assigning the same object again does not
                // rebuild the items.
                if(_intermediary != value)
                {
                    _intermediary = value;
                    // Items are created only when bExist is true. Otherwise _tan and
                    // _submissionDate keep their earlier objects, or stay null if none were made.
                    GetIntermediary();     
                }
            }
        }

        public void BASChanged(BAS_Fsm Fsm)
        {
        }

        #region TAN
        /// <summary>
        /// Tan Item used by tooltip
        /// </summary>
        public AmountItem TanItem
        {
            get { return _tan; }
        }

        public string Tan
        {
            // _tan must already exist, which means an Intermediary with bExist true was assigned.
            // Without one, reading Tan throws NullReferenceException.
            get { return _tan.Text; }
            set
            {
                if (_tan.Text != value)
                {
                    _tan.Text = value;
                   
                    OnPropertyChanged("Tan");
                }
            }
        }
        #endregion Tan

        #region SubmissionDate
        public AmountItem SubmissionDateItem
        {
            get { return _submissionDate; }
        }

        public string SubmissionDate
        {
            get 
            { 
                // Every read replaces the text with today's date in yyyy-MM-dd form, so a value
                // written through the setter lasts only until the next read.
                _submissionDate.Text = DateTime.Now.ToString("yyyy-MM-dd"); 
                return _submissionDate.Text; 
            }
            set
            {
                if (_submissionDate.Text != value)
                {
                    _submissionDate.Text = value;
                    OnPropertyChanged("SubmissionDate");
                }
            }
        }
        #endregion SubmissionDate

        #endregion Properties

        #region DataValidation
        #region Error
        public bool Validate()
        {
            return true;
        }

        #endregion Error

        #region Overrides

        /// <summary>
        /// To reset Intermediary
        /// </summary>
        public void Reset()
        {
        }

        public void Save()
        {
        }

        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The view is registered with the controller first, then added to the BAS form under
            // the key "Intermediary".
            ParentController.FormLoaded(this);
            // sender must be a FrameworkElement; any other type throws InvalidCastException.
            BasFormModelFactory.BasFormViewModel.AddUI("Intermediary", (FrameworkElement)sender);
        }

        #endregion Overrides

        #endregion

		public void UpdateData()
		{
			var intermediary = new INTObj();

			//Preload Intermediary form when intermediary is mandatory.
			intermediary.bExist = AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked;

            // A null or empty Tan leaves the agent number field absent and hidden. A non-empty one
            // is shown but cannot be edited.
            if (string.IsNullOrEmpty(AusKeyModelFactory.AusKeyViewModel.Tan))
            {
                intermediary.INT_TaxAgentNumberId.bExist = false;
                intermediary.INT_TaxAgentNumberId.bEditable = false;
                intermediary.INT_TaxAgentNumberId.bVisible = false;
            }
            else
            {
                intermediary.INT_TaxAgentNumberId.bExist = true;
                intermediary.INT_TaxAgentNumberId.Value = 
                    AusKeyModelFactory.AusKeyViewModel.Tan;
                intermediary.INT_TaxAgentNumberId.bEditable = false;
                intermediary.INT_TaxAgentNumberId.bVisible = true;
				//PBI10003006. Try to get Abn if online, lodging by software id. 
				if (PelvetroCredential.IsOnline() && PelvetroCredential.StartUpHostLodgingBySoftwareID && string.IsNullOrEmpty(AusKeyModelFactory.AusKeyViewModel.Abn))
                {
                    var getPelvetroInfo = new GetInformationFromRA();
					// The chained assignment puts IntermediaryAbn into both strEntityId and the
					// AusKey Abn. strEntityId is later set again from Abn, which by then holds the
					// same value.
					AusKeyModelFactory.AusKeyViewModel.Abn =
						intermediary.strEntityId = AusKeyModelFactory.AusKeyViewModel.IntermediaryAbn;
                }
            }

            DateTime dCurr = DateTime.Now;
            // Pads to a four-digit year and two-digit month and day, for example year 7, month 3,
            // day 9 gives 0007-03-09.
            string today = String.Format("{0:0000}-{1:00}-{2:00}",dCurr.Year, dCurr.Month, dCurr.Day) ;
            intermediary.INT_RepSubmissionDate.Value = today;
            intermediary.INT_RepSubmissionDate.bExist = true;
            intermediary.INT_RepSubmissionDate.bVisible = true;
            intermediary.INT_RepSubmissionDate.bEditable = false;
            intermediary.strEntityId = AusKeyModelFactory.AusKeyViewModel.Abn;
            intermediary.strEntityScheme = "abn";

			// A new object never equals the old one, so the setter always calls GetIntermediary.
			Intermediary = intermediary;
		}

        #region Private methods
        /// <summary>
        /// Get Intermediary
        /// </summary>
        private void GetIntermediary()
        {
            if (_intermediary != null && _intermediary.bExist)
            {
                _tan  = new AmountItem(_intermediary.INT_TaxAgentNumberId);
                _submissionDate = new AmountItem(_intermediary.INT_RepSubmissionDate);
            }
        }
        #endregion
    }
}
