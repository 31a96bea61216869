/*
 * Edits the withheld-tax amounts W1 to W5 of the shared lodgement object. ReadData copies them
 * from that object, sets the form's editable flag from the report status, and announces the
 * per-field flags. Any change to W2, W3 or W4 recomputes W5 as their total. Save writes all five
 * back, but only when the form is editable. The model registers with its parent controller at
 * construction and re-reads its data on BASChanged and on the view's Loaded event.
 */
using System.Windows;
using Util;
using Models;
using System.ComponentModel;
using Xbrl;
using BasViewModels.Controller;

namespace BasViewModels
{
	class PaygwViewModel : FormValidate, IFormModel, IDataErrorInfo
    {
        private LodgeObj _data;

        /// <summary>
        /// Reads the status directly rather than the IsEditable flag set in ReadData, though both
        /// use the same test.
        /// </summary>
        public bool IsReportEditable
        {
            get { return (_data.rep.RepProcessStatus.Value == "DSP"? true : false); }
        }

        /// <summary>
        /// Each field is editable only if its own flag allows it and the whole form is editable;
        /// visibility depends on the field flag alone.
        /// </summary>
        public bool IsW1Editable
        {
            get {
                return _data.paygw.PAYGWWageAndSalariesPlusOtherAmount.bEditable && IsEditable; }
        }

        public bool IsW1Visible
        {
            get { return _data.paygw.PAYGWWageAndSalariesPlusOtherAmount.bVisible; }
        }

        public bool IsW2Editable
        {
            get {
                return _data.paygw.PAYGW_W2Amount.bEditable && IsEditable; }
        }

        public bool IsW2Visible
        {
            get { return _data.paygw.PAYGW_W2Amount.bVisible; }
        }

        public bool IsW3Editable
        {
            get {
                return _data.paygw.PAYGW_W3Amount.bEditable && IsEditable; }
        }

        public bool IsW3Visible
        {
            get { return _data.paygw.PAYGW_W3Amount.bVisible; }
        }

        public bool IsW4Editable
        {
            get {
                return _data.paygw.PAYGW_DNOABNAmount.bEditable && IsEditable; }
        }

        public bool IsW4Visible
        {
            get { return _data.paygw.PAYGW_DNOABNAmount.bVisible; }
        }

        public bool IsW5Editable
        {
            get { 
                return _data.paygw.PAYGW_WithheldTotalAmount.bEditable && IsEditable; }
        }

        public bool IsW5Visible
        {
            get { return _data.paygw.PAYGW_WithheldTotalAmount.bVisible; }
        }

        #region Properties used in Binding
        private string _w1;
        public string W1
        {
            get { return _w1; }
            set
            {
                // Assigning an equal value raises nothing. W1 is not part of the W5 total.
                if (_w1 != value)
                {
                    _w1 = value;
                    OnPropertyChanged("W1");
                }
            }
        }

        /// <summary>
        /// Set only in ReadData; raises no change notification.
        /// </summary>
        private bool _isSummary9;

        public bool IsSummary9
        {
            get { return _isSummary9; }
            set { _isSummary9 = value; }
        }

        private string _w2;
        public string W2
        {
            get { return _w2; }

            set
            {
                if (_w2 != value)
                {
                    _w2 = value;
                    OnPropertyChanged("W2");
                    // Example: W2 "100", W3 "20" and W4 "5" make W5 their total, 125.
                    SumW5();

                }
            }
        }

        private string _w3;
        public string W3
        {
            get { return _w3; }
            set
            {
                if (_w3 != value)
                {
                    _w3 = value;
                    OnPropertyChanged("W3");
                    SumW5();
                }
            }
        }

        private string _w4;
        public string W4
        {
            get { return _w4; }
            set
            {
                if (_w4 != value)
                {
                    _w4 = value;
                    OnPropertyChanged("W4");
                    SumW5();
                }
            }
        }

        private string _w5;
        public string W5
        {
            get { return _w5; }
            set
            {
                if (_w5 != value)
                {
                    _w5 = value;
                    OnPropertyChanged("W5");
                }
            }
        }

        private string _codeName_Total;

        public string CodeName_Total
        {
            get { return _codeName_Total; }
            set
            {
                if (_codeName_Total != value)
                {
                    _codeName_Total = value;
                    OnPropertyChanged("CodeName_Total");
                }
            }
        }


        #endregion

        /// <summary>
        /// The shared Money accumulator is reset first so earlier totals don't carry over. W5's
        /// setter then notifies only if the text actually changed.
        /// </summary>
        public void SumW5()
        {
            Money.SetZero();
            Money.Add(W2);
            Money.Add(W3);
            Money.Add(W4);
            W5 = Money.AmountString;
        }

        private void GetPaygw()
        {
            // read from the XBRLi files into the properties
            if (_data != null)
            {
                W1 = _data.paygw.PAYGWWageAndSalariesPlusOtherAmount.Value;
                // The stored total is replaced by the recomputed sum when W2 to W4 change below,
                // and in any case by the SumW5 call in ReadData.
                W5 = _data.paygw.PAYGW_WithheldTotalAmount.Value;
                W2 = _data.paygw.PAYGW_W2Amount.Value;
                W3 = _data.paygw.PAYGW_W3Amount.Value;
                W4 = _data.paygw.PAYGW_DNOABNAmount.Value;
            }
        }


        private void SetPaygw()
        {
            // Read-only forms leave the lodgement object untouched.
            if (IsEditable)
            {
                if (_data != null)
                {
                    // structure all the data ready to save...
                    _data.paygw.PAYGWWageAndSalariesPlusOtherAmount.Value = W1;
                    _data.paygw.PAYGW_W2Amount.Value = W2;
                    _data.paygw.PAYGW_W3Amount.Value = W3;
                    _data.paygw.PAYGW_DNOABNAmount.Value = W4;
                    _data.paygw.PAYGW_WithheldTotalAmount.Value = W5;
                }
            }
        }


        #region IDataErrorInfo Members

        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// Always null, so binding-level data-error checks report nothing for this model; checks
        /// come from the validator set in the constructor.
        /// </summary>
        public string this[string name]
        {
            get
            {
                string result = null;

                return result;
            }
        }
       #endregion


		public PaygwViewModel()
		{
            MyViewTag = Models.ViewTag.PaygW;  // the View in the View will get the reads and writes.

            // ReadData throws if no lodgement object has been assigned to FactoryLodgeObj, so
            // construction fails too.
            ReadData();
            ValidateViewModel = new ValidBAS.Validators.ValidatePaygWVM(this);
            // Register with the form parent
            ParentController.Register(this);
		}

        private void ReadData()
        {
            _data = FactoryLodgeObj.GetLodgeObj();

            // The summary tab labels the total "W5"; any other tab labels it "9" and sets
            // IsSummary9.
            if (FactoryBASTabs.IsSummaryTab())
            {
                CodeName_Total = "W5";
                IsSummary9 = false;
            }
            else
            {
                IsSummary9 = true;
                CodeName_Total = "9";

            }

            // Only the status code "DSP" makes the form editable.
            IsEditable =(_data.rep.RepProcessStatus.Value == "DSP"? true : false);
            OnPropertyChanged("IsW5Visible");
            GetPaygw();
            SumW5();
            // The editable and visible flags are computed properties with no notifications of
            // their own, so they are announced here after the data and IsEditable change.
            OnPropertyChanged("W1");
            OnPropertyChanged("IsW1Editable");
            OnPropertyChanged("IsW1Visible");

            OnPropertyChanged("IsW2Editable");
            OnPropertyChanged("IsW2Visible");

            OnPropertyChanged("IsW3Editable");
            OnPropertyChanged("IsW3Visible");

            OnPropertyChanged("IsW4Editable");
            OnPropertyChanged("IsW4Visible");

            OnPropertyChanged("IsW5Editable");
        }


        #region IFormModel Members

        public void Save()
        {
            // Recomputed before saving so the stored total matches W2 to W4.
            SumW5();
            SetPaygw();
        }

        public void BASChanged(BasViewModels.Controller.BAS_Fsm Fsm)
        {
            // need to update the BAS totals
            ReadData();
        }
        #endregion

        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            SetFormValidation(this, Models.ViewTag.PaygW);
            ReadData();
            // Registers the view element under "Paygw" with the shared form model.
            BasViewModels.Factories.BasFormModelFactory.BasFormViewModel.AddUI("Paygw", (FrameworkElement)sender);

        }

    }
}
