/*
 * Backs the PAYG instalment option 1 form: the instalment (T7), estimated (T8) and varied (T9)
 * amounts and the T4 variation reason. ReadData takes the paygi section of the shared lodgement
 * object on load or on BASChanged, copies its values into the properties and selects the matching
 * reason in Choice; Save writes them back with option code "1". The visibility and editability
 * getters read flags on the paygi fields, and editing is also gated by IsEditable, which ReadData
 * sets from the "DSP" report status. AmountChanged is told the effective payable amount when the
 * instalment or varied amount is set.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using Xbrl;
using System.ComponentModel;
using ValidBAS.Validators;
using Models;
using BasViewModels.Controller;

namespace BasViewModels
{
    class PaygOption1ViewModel : FormValidate, IFormModel
    {

        /// <summary>
        /// Null until ReadData runs; every field-based Editable and Visible getter dereferences it,
        /// so they can only be read after loading.
        /// </summary>
        private PAYGIObj _paygi = null;


        private string _ReasonText;
        string _instalment, _estimated, _varied, _variedName;
        string _instalmentBeforeMsg;
        string _instalmentAfterMsg;

        public bool IsReportEditable
        {
            get
            {
                // Fetches the lodgement object on every read instead of using _paygi, so it works
                // before ReadData has run.
                LodgeObj data = FactoryLodgeObj.GetLodgeObj();
                return data.rep.RepProcessStatus.Value == "DSP";
            }
        }
        public bool IsPaygIOption1
        {
            get
            {
                return  _paygi.Option1;
            }
        }

        public bool IsT7Editable
        {
            get
            {
                // A field is editable only when its own flag allows it and the report as a whole
                // is editable; the visibility getters ignore report status.
                return _paygi.PAYGI_CC_LiabilityAmount.bEditable && IsEditable;
            }
        }
        public bool IsT7Visible
        {
            get
            {
                return _paygi.PAYGI_CC_LiabilityAmount.bVisible;
            }
        }

        public bool IsT8Editable
        {
            get
            {
                return _paygi.PAYGI_BE_LiabilityAmount.bEditable && IsEditable;
            }
        }
        public bool IsT8Visible
        {
            get
            {
                return _paygi.PAYGI_BE_LiabilityAmount.bVisible;
            }
        }

        public bool IsT9Editable
        {
            get
            {
                return _paygi.PAYGI_BV_LiabilityAmount.bEditable && IsEditable;
            }
        }
        public bool IsT9Visible
        {
            get
            {
                return _paygi.PAYGI_BV_LiabilityAmount.bVisible;
            }
        }

        public bool IsT4Editable
        {
            get
            {
                return _paygi.PAYGI_IncTaxLiabVarReasonCode.bEditable && IsEditable;
            }
        }
        public bool IsT4Visible
        {
            get
            {
                return _paygi.PAYGI_IncTaxLiabVarReasonCode.bVisible;
            }
        }

        public bool IsMsgBeforeAmtVisible
        {
            get
            {
                return _paygi.PAYGI_IncTaxMsgBeforeAmountText.bVisible;
            }
        }

        public bool IsMsgAfterAmtVisible
        {
            get
            {
                return _paygi.PAYGI_IncTaxMsgAfterAmountText.bVisible;
            }
        }

        public bool IsMsgBeforeRateVisible
        {
            get
            {
                return _paygi.PAYGI_IncTaxMsgBeforeRateText.bVisible;
            }
        }

        public bool IsMsgAfterRateVisible
        {
            get
            {
                return _paygi.PAYGI_IncTaxMsgAfterRateText.bVisible;
            }
        }

        public ICollectionView  Choice { get; set; }       

        public string ReasonText
        {
            get
            {
                return _ReasonText;
            }
            set
            {
                if (_ReasonText != value)
                {
                    _ReasonText = value;
                    OnPropertyChanged("ReasonText");
                }
            }
        }

        public string InstalmentBeforeMsg
        {
            get
            {
                return _instalmentBeforeMsg;
            }
            set
            {
                if (_instalmentBeforeMsg != value)
                {
                    _instalmentBeforeMsg = value;
                    OnPropertyChanged("InstalmentBeforeMsg");
                }
            }
        }
        public string InstalmentAfterMsg
        {
            get
            {
                return _instalmentAfterMsg;
            }
            set
            {
                if (_instalmentAfterMsg != value)
                {
                    _instalmentAfterMsg = value;
                    OnPropertyChanged("InstalmentAfterMsg");
                }
            }
        }

        public ReportAmountChanged AmountChanged { get; set; } 

        public string Instalment
        {
            get
            {
                return _instalment;
            }
            set
            {
                // Unlike the other setters there is no equality check: every assignment raises the
                // notification and calls AmountChanged, even with an unchanged value.
                _instalment = value;
                OnPropertyChanged("Instalment");
                if (AmountChanged != null)
                    AmountChanged(value);
            }
        }

        public string Estimated
        {
            get
            {
                return _estimated;
            }
            set
            {
                if (_estimated != value)
                {
                    _estimated = value;
                    OnPropertyChanged("Estimated");
                }
            }
        }

        public string Varied
        {
            get
            {
                return _varied;
            }
            set
            {
                if (_varied != value)
                {
                    _varied = value;
                    OnPropertyChanged("Varied");
                    if (AmountChanged != null)
                    {
                        // An empty varied amount falls back to the instalment, so listeners see
                        // the amount actually payable; for example Varied "" with Instalment
                        // "1200" reports "1200". A null value is passed through as null.
                        string valueChanged = value;
                        if (valueChanged == string.Empty)
                        { valueChanged = Instalment; }
                        AmountChanged(valueChanged);
                    }

                }
            }
        }

        public string VariedName
        {
            get
            {
                return _variedName;
            }
            set
            {
                if (_variedName != value)
                {
                    _variedName = value;
                    OnPropertyChanged("VariedName");
                }
            }
        }

        /// <summary>
        /// The field initializer runs before the constructor, so Choice wraps the already loaded
        /// list.
        /// </summary>
        public List<ReasonCode> ReasonList = FactoryT4.GetT4List();

        public PaygOption1ViewModel()
        {
            IsEditable = true;
            MyViewTag = ViewTag.PaygIOption1;
            ValidateViewModel = new ValidatePaygIOption1VM(this);

            // The default view tracks a current item, and its CurrentChanged event keeps
            // ReasonText in step with the selection.
            Choice = CollectionViewSource.GetDefaultView(ReasonList);
            Choice.CurrentChanged += new EventHandler(Choice_CurrentChanged);
            ParentController.Register(this);
        }

        void Choice_CurrentChanged(object sender, EventArgs e)
        {
            // A null or non-ReasonCode current item leaves ReasonText at its previous text.
            ReasonCode reasonCode = Choice.CurrentItem as ReasonCode;

            if (reasonCode != null)
            {
                ReasonText = reasonCode.Description;
            }
        }

        public void Save()
        {
            // A read-only report, or a form whose data was never read, is left untouched.
            if (IsEditable && _paygi != null)
            {
                _paygi.PAYGI_IncTaxSelRepOptionCode.Value = "1";
                _paygi.PAYGI_CC_LiabilityAmount.Value = Instalment;
                _paygi.PAYGI_BE_LiabilityAmount.Value = Estimated;
                _paygi.PAYGI_BV_LiabilityAmount.Value = Varied;
                // Uses the same rule as the AmountChanged fallback: the varied amount when
                // present, otherwise the instalment.
                if (!string.IsNullOrEmpty(Varied))
                {
                    _paygi.PAYGI_IncTaxInstalPayableAmount.Value = Varied;
                }
                else
                {
                    _paygi.PAYGI_IncTaxInstalPayableAmount.Value = Instalment;
                }

                ReasonCode code = Choice.CurrentItem as ReasonCode;
                // A reason with an empty code stores null, clearing T4 rather than saving an empty
                // code.
                if (code.Code.Length > 0)
                {
                    _paygi.PAYGI_IncTaxLiabVarReasonCode.Value = code.Code;
                }
                else
                {
                    _paygi.PAYGI_IncTaxLiabVarReasonCode.Value = null;
                }
            }
        }

        void ReadData()
        {
            LodgeObj data = FactoryLodgeObj.GetLodgeObj();
            IsEditable = data.rep.RepProcessStatus.Value == "DSP";
            _paygi = data.paygi;
            // Instalment is assigned before Varied so that Varied's empty-value fallback forwards
            // the freshly loaded instalment.
            Instalment = _paygi.PAYGI_CC_LiabilityAmount.Value;
            Estimated = _paygi.PAYGI_BE_LiabilityAmount.Value;
            Varied = _paygi.PAYGI_BV_LiabilityAmount.Value;
            string t4 = _paygi.PAYGI_IncTaxLiabVarReasonCode.Value;
            // An unmatched or null code gives -1, which Math.Max turns into position 0; for
            // example a stored code absent from the list selects the first entry.
            int nIndex = ReasonList.FindIndex(delegate(ReasonCode reasonCode) {return reasonCode.Code == t4;});
            Choice.MoveCurrentToPosition(Math.Max(nIndex, 0));
        }

        public void BASChanged(BAS_Fsm Fsm)
        {
            ReadData();
        }
        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            ReadData();
            // Validation is applied under the PaygIncome tag rather than this form's own
            // PaygIOption1 tag.
            SetFormValidation(this, ViewTag.PaygIncome);
        }
  
    }
}
