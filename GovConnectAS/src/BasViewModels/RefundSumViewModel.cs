/*
 * Holds the refundable amounts of the statement, keeps their total as Amount_8B and reports it to
 * the parent through the SumChanged delegate. ReadData reloads the lodge object, copies four GST
 * amounts into local fields and recomputes the total. Amount_5B and Amount_6B instead read and
 * write the lodge object directly. Every amount setter that sees a new value runs Sum8B again, so
 * SumChanged must be assigned before any amount is set or ReadData runs. Save copies the local
 * amounts back, and BASChanged reads again and, for EvalLodge, saves.
 */
#region Using Directives

using System;
using Helper.Common;
using System.ComponentModel;
using NumericBox;
using YesNoField;
using ValidEdit;
using m = Util.Money;
using System.Windows;
using System.Windows.Controls;
using ValidBAS.Validators;
#endregion

namespace BasViewModels
{
    #region Report Viewmodel
    /// <summary>
    /// 
    /// </summary>
    internal class RefundSumViewModel : FormValidate,
    Controller.IFormModel, IDataErrorInfo
    {
        #region Constructor
        /// <summary>
        /// 
        /// </summary>
        public RefundSumViewModel()
            : base()
        {
            ValidateViewModel = new ValidBAS.Validators.ValidateRefundSumVM(this);
            MyViewTag = Models.ViewTag.Summary;
            // Starts editable; ReadData later sets IsEditable from the report's process status.
            IsEditable = true;

            Controller.ParentController.Register(this);
            // Starting from an empty string rather than null means a later assignment of "" raises
            // no change.
            Label_8B = "";
        }
        #endregion

        #region IFormModel Members
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Fsm"></param>
        public void BASChanged(Controller.BAS_Fsm Fsm)
        {
            ReadData();

            // ReadData always runs first, so a save on EvalLodge writes the values just reloaded
            // from the lodge object.
            if (Controller.BAS_Fsm.EvalLodge == Fsm)
            {
                Save();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void Save()
        {
            // Skipped entirely when read-only. Only the amounts held in local fields are copied;
            // 5B and 6B were already written to the lodge object by their setters.
            if (IsEditable && _data != null)
            {
                _data.gst.GSTClaimableCreditsAmount.Value = Amount_1B;
                _data.gst.GSTWineEqTaxClaimableCreditsAmount.Value = Amount_1D;
                _data.gst.GSTLuxCarTaxClaimableCreditsAmount.Value = Amount_1F;
                _data.gst.GSTFuelTaxClaimableCreditsAmount.Value = Amount_7D;
                _data.rep.RepStmtSumRefundableAmt.Value = Amount_8B;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            

            ReadData();
            SetFormValidation(this, Models.ViewTag.Summary);
        }
        #endregion

        #region Properties
        /// <summary>
        /// 
        /// </summary>
        public bool GstExist
        {
            get { return _data.gst.bExist; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool PaygIExist
        {
            get { return _data.paygi.bExist; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool PaygWExist
        {
            get { return _data.paygw.bExist; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool FbtExist
        {
            get { return _data.fbt.bExist; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist1F
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.gst.GSTLuxCarTaxClaimableCreditsAmount); }
        }

        private bool Is1BVisible()
        {
            // 1B is hidden when GST exists and GSTSelRepOpt contains the character "3" anywhere,
            // as in "3" or "13". Without GST it stays visible.
            return !(GstExist && _data.gst.GSTSelRepOpt.Value.Contains("3"));
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist1B
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.gst.GSTClaimableCreditsAmount) &&  Is1BVisible();  }
        }

        /// <summary>
        /// 
        /// </summary>
        private bool Is5BVisible()
        {
            // With PAYGI present, 5B shows only once PAYGI_IncTaxLiabVarReasonCode has a value; an
            // empty or null code hides it. Without PAYGI it stays visible.
            return !(PaygIExist && string.IsNullOrEmpty(_data.paygi.PAYGI_IncTaxLiabVarReasonCode.Value));
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist5B
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.paygi.PAYGI_IncTaxInstalClaimableAmount) && Is5BVisible();  }
        }
        #region Editable

        /// <summary>
        /// 
        /// </summary>
        public bool Editable6B
        {
            // Each Editable flag needs both the field's own editability and an editable report, so
            // a status other than "DSP" locks every field.
            get { return Xbrl.LodgeObj.IsFieldEditable(_data.fbt.FBTClaimableCreditsAmount) && IsEditable; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist6B
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.fbt.FBTClaimableCreditsAmount); }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Editable7D
        {
            get { return Xbrl.LodgeObj.IsFieldEditable(_data.gst.GSTFuelTaxClaimableCreditsAmount) && this.IsEditable; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Editable5B
        {
            get { return Xbrl.LodgeObj.IsFieldEditable(_data.paygi.PAYGI_IncTaxInstalClaimableAmount) && IsEditable; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Editable1F
        {
            get { return Xbrl.LodgeObj.IsFieldEditable(_data.gst.GSTLuxCarTaxClaimableCreditsAmount) && IsEditable; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Editable1D
        {
            get { return Xbrl.LodgeObj.IsFieldEditable(_data.gst.GSTWineEqTaxClaimableCreditsAmount) && IsEditable; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Editable1B
        {
            get { return Xbrl.LodgeObj.IsFieldEditable(_data.gst.GSTClaimableCreditsAmount) && IsEditable; }
        }
        #endregion

        #region Exist
        /// <summary>
        /// 
        /// </summary>
        public bool Exist1D
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.gst.GSTWineEqTaxClaimableCreditsAmount); }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist7D
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.gst.GSTFuelTaxClaimableCreditsAmount); }
        }
        #endregion


        #region Visible and Amounts
        /// <summary>
        /// 
        /// </summary>
        public string Amount_1D
        {
            get { return _Amount_1D; }
            set
            {
                // Equal values return early, so assigning the same amount again neither recomputes
                // the total nor raises a notice.
                if (_Amount_1D != value)
                {
                    _Amount_1D = value;
                    // Sum8B runs before the notice, so by the time the view sees the new amount
                    // the total has already been recomputed and reported to the parent.
                    Sum8B();
                    this.OnPropertyChanged("Amount_1D");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_1F
        {
            get { return _Amount_1F; }
            set
            {
                if (_Amount_1F != value)
                {
                    _Amount_1F = value;
                    Sum8B();
                    this.OnPropertyChanged("Amount_1F");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_5B
        {
            get { return _data.paygi.PAYGI_IncTaxInstalClaimableAmount.Value; }
            set
            {
                // The amount is stored straight in the lodge object rather than a local field, so
                // the edit is there without Save.
                if (_data.paygi.PAYGI_IncTaxInstalClaimableAmount.Value != value)
                {
                    _data.paygi.PAYGI_IncTaxInstalClaimableAmount.Value = value;
                    Sum8B();
                    this.OnPropertyChanged("Amount_5B");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_6B
        {
            get { return _data.fbt.FBTClaimableCreditsAmount.Value; }
            set
            {
                // Like 5B, this amount lives in the lodge object's FBT field, so Save does not
                // copy it.
                if (_data.fbt.FBTClaimableCreditsAmount.Value != value)
                {
                    _data.fbt.FBTClaimableCreditsAmount.Value = value;
                    Sum8B();
                    this.OnPropertyChanged("Amount_6B");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_7D
        {
            get { return _Amount_7D; }
            set
            {
                if (_Amount_7D != value)
                {
                    _Amount_7D = value;
                    Sum8B();
                    this.OnPropertyChanged("Amount_7D");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_1B
        {
            get { return _Amount_1B; }
            set
            {
                if (_Amount_1B != value)
                {
                    _Amount_1B = value;
                    Sum8B();
                    this.OnPropertyChanged("Amount_1B");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_8B
        {
            // The shown total is read from RepStmtSumRefundableAmt, the same report field that
            // SummaryViewModel's BASSumChanged writes when the status is DSP.
            get { return _data.rep.RepStmtSumRefundableAmt.Value; }
            set
            {
                if (_data.rep.RepStmtSumRefundableAmt.Value != value)
                {
                    _data.rep.RepStmtSumRefundableAmt.Value = value;
                    OnPropertyChanged("Amount_8B");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public ReportSumChanged SumChanged
        {
            // Holds a single delegate, replaced on assignment rather than combined; Sum8B calls it
            // without a null check, so it must be set before any total is computed.
            get { return _sumChanged; }
            set { _sumChanged = value; }
        }
        /// <summary>
        /// 
        /// </summary>

        public delegate void ReportSumChanged(Int64 Amount);
        #endregion

        /// <summary>
        /// 
        /// </summary>
        public void Sum8B()
        {
            // Zeroes Util.Money and passes it the six refundable amounts in turn. If it reports
            // IsValid, Amount_8B gets its AmountString and the parent gets its Amount; otherwise
            // the parent gets 0 and Amount_8B is not assigned. For example, a valid total of 150
            // sends 150 to SummaryViewModel, which then recomputes the net result.
            m.SetZero();

            //label 1B
            m.Add(Amount_1B);

            //label 1D
            m.Add(Amount_1D);

            //label 1F
            m.Add(Amount_1F);

            //label 6B
            m.Add(Amount_6B);

            //label 5B
            m.Add(Amount_5B);

            //label 7D
            m.Add(Amount_7D);

            
            if (Util.Money.IsValid)
            {
                Amount_8B = Util.Money.AmountString;
                SumChanged(Util.Money.Amount);
                // Raised again after SumChanged so that bindings read Amount_8B once more after
                // the parent's handler has written the report's refundable field.
                OnPropertyChanged("Amount_8B");
            }
            else
            {
                SumChanged(0);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Label_8B
        {
            get { return _Label_8B; }
            set 
            {
                if (_Label_8B != value)
                {
                    _Label_8B = value;
                    OnPropertyChanged("Label_8B");
                }
            }
        }

        #region IDataErrorInfo Members
        /// <summary>
        /// 
        /// </summary>
        public string Error
        {
            // There is no object-level error: the class reports none through IDataErrorInfo.
            get { return null; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string this[string name]
        {
            // Returns null for every property name, so bindings get no field messages from this
            // indexer.
            get
            {
                string s = null;

                return s;
            }
        }
        #endregion
        #endregion
        #region Private membersRefund
        /// <summary>
        /// 
        /// </summary>
        string _Amount_1D;

        /// <summary>
        /// 
        /// </summary>
        string _Amount_1F;

        /// <summary>
        /// 
        /// </summary>
        string _Amount_1B;

        /// <summary>
        /// 
        /// </summary>
        string _Amount_7D;

        /// <summary>
        /// 
        /// </summary>
        string _Amount_8B;

        /// <summary>
        /// 
        /// </summary>
        ReportSumChanged _sumChanged;

        /// <summary>
        /// 
        /// </summary>
        string _Label_8B;

        /// <summary>
        /// 
        /// </summary>
        Xbrl.LodgeObj _data = Models.FactoryLodgeObj.GetLodgeObj();
        #endregion

        public bool Exist8B
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.rep.RepStmtSumRefundableAmt); }
        }

        public void ReadData()
        {
            // Fetches the lodge object again, so the amounts below and any later Save use whatever
            // GetLodgeObj currently returns.
            _data = Models.FactoryLodgeObj.GetLodgeObj();
            IsEditable = _data.rep.RepProcessStatus.Value == "DSP";
            // Each assignment runs Sum8B only if the value differs from the local field, so these
            // lines may or may not recompute the total.
            Amount_1B = _data.gst.GSTClaimableCreditsAmount.Value;
            Amount_1D = _data.gst.GSTWineEqTaxClaimableCreditsAmount.Value;
            Amount_1F = _data.gst.GSTLuxCarTaxClaimableCreditsAmount.Value;
            Amount_7D = _data.gst.GSTFuelTaxClaimableCreditsAmount.Value;
            // These getters read the lodge object and have no setters that could raise notices, so
            // the notices are raised here by hand after the reload.
            OnPropertyChanged("Exist8B");
            OnPropertyChanged("Amount_8B");

            OnPropertyChanged("PaygWExist");
            OnPropertyChanged("FbtExist");
            OnPropertyChanged("PaygIExist");

            OnPropertyChanged("Exist7D");
            OnPropertyChanged("Exist1F");
            OnPropertyChanged("Exist1B");
            OnPropertyChanged("Exist5B");

            // The explicit Sum8B refreshes the total and the parent even when none of the four
            // local amounts changed, for example when only 5B or 6B differ in the reloaded object.
            Sum8B();
            OnPropertyChanged("Amount_8B");
        }
    }
    #endregion//RefundSum
}
