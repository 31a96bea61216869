/*
 * Holds the payable amounts, keeps their total in the report's payable field through Amount_8A,
 * and passes it to the parent through SumChanged. Amounts 1A, 1E, 6A, 7, 7A and 7C live in local
 * fields until Save copies them into the lodge object. Amounts 1C, 4, 5A and 8A read and write the
 * lodge object directly. Any amount change, and any Label_8A change, runs Sum8A again, which calls
 * SumChanged, so the delegate must be assigned before ReadData or any setter runs. BASChanged
 * reads again and, for EvalLodge, saves; IDataErrorInfo reports an empty 1E or 5A.
 */
#region Using Directives

using System;
using System.ComponentModel;
using NumericBox;
using YesNoField;
using ValidEdit;
using m = Util.Money;
using System.Windows;
using Helper.Common;
using ValidBAS.Validators;
#endregion

namespace BasViewModels
{
    #region PaySummaryViewModel
    /// <summary>
    /// 
    /// </summary>
    internal class PaySummaryViewModel : FormValidate,
    Controller.IFormModel, IDataErrorInfo
    {
       #region Constructor
        /// <summary>
        /// 
        /// </summary>
        public PaySummaryViewModel()
        {
            ValidateViewModel = new ValidBAS.Validators.ValidatePaySummayVM(this);
            MyViewTag = Models.ViewTag.Summary;
            // Starts editable until ReadData sets IsEditable from the process status.
            IsEditable = true;

            Controller.ParentController.Register(this);
        }
        #endregion

        #region IViewModel Members

        /// <summary>
        /// 
        /// </summary>
        public void Save()
        {
            // Read-only reports skip both the copy and the new sum. Amounts 1C, 4 and 5A are not
            // listed because their setters already wrote the lodge object.
            if (IsEditable && _data != null)
            {
                _data.gst.GSTPayableAmount.Value = Amount_1A;
                _data.paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount.Value = Amount_7;
                _data.gst.GSTFuelTaxOverClaimedCreditsAmount.Value = Amount_7C;
                _data.gst.GSTDeferredLiabOnImportDutyAmt.Value = Amount_7A;
                _data.fbt.FBTPayableAmount.Value = Amount_6A;
                _data.gst.GSTLuxCarTaxLiabilityAmount.Value = Amount_1E;
                // Summing after the copy stores the new total in RepStmtSumPayableAmt through
                // Amount_8A and reports it, so the saved payable field matches the saved amounts.
                Sum8A();
            }
        }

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

        #endregion
        #region Exist
        /// <summary>
        /// 
        /// </summary>
        public bool Exist1A
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.gst.GSTPayableAmount); }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Editable1A
        {
            // Editable flags need the field's own editability and an editable report; a status
            // other than "DSP" makes them all false.
            get { return Xbrl.LodgeObj.IsFieldEditable(_data.gst.GSTPayableAmount) && this.IsEditable; }
        }
        /// <summary>
        /// 
        /// </summary>
        public bool IsReportEditable
        {
            // Reads the status live from the lodge object, unlike IsEditable, which changes only
            // when ReadData runs.
            get { return _data.rep.RepProcessStatus.Value == "DSP"; }
        }
        /// <summary>
        /// 
        /// </summary>
        public bool Exist1C
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.gst.GSTWineEqTaxLiabilityAmount); }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Editable1C
        {
            get { return Xbrl.LodgeObj.IsFieldEditable(_data.gst.GSTWineEqTaxLiabilityAmount) && this.IsEditable; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist1E
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.gst.GSTLuxCarTaxLiabilityAmount); }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Editable1E
        {
            get { return Xbrl.LodgeObj.IsFieldEditable(_data.gst.GSTLuxCarTaxLiabilityAmount) && this.IsEditable; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist4
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.paygw.PAYGW_WithheldTotalAmount); }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist5A
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.paygi.PAYGI_IncTaxInstalPayableAmount); }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Editable5A
        {
            get { return Xbrl.LodgeObj.IsFieldEditable(_data.paygi.PAYGI_IncTaxInstalPayableAmount) && this.IsEditable; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist6A
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.fbt.FBTPayableAmount); }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Editable6A
        {
            get { return Xbrl.LodgeObj.IsFieldEditable(_data.fbt.FBTPayableAmount) && this.IsEditable; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist_7
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount); }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist7A
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.gst.GSTDeferredLiabOnImportDutyAmt); }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool IsEditable7A
        {
            // Reads the field's bEditable flag directly rather than going through IsFieldEditable
            // like the other Editable properties.
            get { return _data.gst.GSTDeferredLiabOnImportDutyAmt.bEditable && IsEditable; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist7C
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.gst.GSTFuelTaxOverClaimedCreditsAmount); }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool Exist8A
        {
            get { return Xbrl.LodgeObj.IsFieldVisible(_data.rep.RepStmtSumPayableAmt); }
        }
        #endregion

        #region Visible and Amounts

        /// <summary>
        /// 
        /// </summary>
        public string Amount_1A
        {
            get { return _Amount_1A; }
            set
            {
                // This setter has no equality check: every assignment, even of the same value,
                // runs Sum8A and raises a notice. ReadData's assignment therefore always
                // recomputes and reports the total.
                _Amount_1A = value;

                Sum8A();
                this.OnPropertyChanged("Amount_1A");
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_1C
        {
            get { return _data.gst.GSTWineEqTaxLiabilityAmount.Value; }
            set
            {
                // Written to the lodge object at once; Save does not copy this amount.
                if (_data.gst.GSTWineEqTaxLiabilityAmount.Value != value)
                {
                    _data.gst.GSTWineEqTaxLiabilityAmount.Value = value;
                    Sum8A();
                    this.OnPropertyChanged("Amount_1C");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Label_8A
        {
            get { return this._Label_8A; }
            set
            {
                // Changing the label also runs Sum8A again, although the label is not one of the
                // summed values.
                if (_Label_8A != value)
                {
                    _Label_8A = value;
                    Sum8A();
                    this.OnPropertyChanged("Label_8A");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_1E
        {
            get { return _Amount_1E; }
            set
            {
                if (_Amount_1E != value)
                {
                    _Amount_1E = value;
                    Sum8A();
                    this.OnPropertyChanged("Amount_1E");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_4
        {
            get { return _data.paygw.PAYGW_WithheldTotalAmount.Value; }
            set
            {
                // Amount 4 is written only here, straight into the PAYGW field; it is part of the
                // total but not part of Save.
                if (_data.paygw.PAYGW_WithheldTotalAmount.Value != value)
                {
                    _data.paygw.PAYGW_WithheldTotalAmount.Value = value;
                    Sum8A();
                    this.OnPropertyChanged("Amount_4");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_5A
        {
            get { return _data.paygi.PAYGI_IncTaxInstalPayableAmount.Value; }
            set
            {
                if (_data.paygi.PAYGI_IncTaxInstalPayableAmount.Value != value)
                {
                    _data.paygi.PAYGI_IncTaxInstalPayableAmount.Value = value;
                    Sum8A();
                    this.OnPropertyChanged("Amount_5A");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_6A
        {
            get { return _Amount_6A; }

            set
            {
                if (_Amount_6A != value)
                {
                    _Amount_6A = value;
                    Sum8A();
                    this.OnPropertyChanged("Amount_6A");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_7
        {
            get { return _Amount_7; }
            set
            {
                if (_Amount_7 != value)
                {
                    _Amount_7 = value;
                    Sum8A();
                    this.OnPropertyChanged("Amount_7");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_7A
        {
            get { return _Amount_7A; }
            set
            {
                if (_Amount_7A != value)
                {
                    _Amount_7A = value;
                    Sum8A();
                    this.OnPropertyChanged("Amount_7A");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_7C
        {
            get { return _Amount_7C; }
            set
            {
                if (_Amount_7C != value)
                {
                    _Amount_7C = value;
                    Sum8A();
                    this.OnPropertyChanged("Amount_7C");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Amount_8A
        {
            get { return _data.rep.RepStmtSumPayableAmt.Value; }
            set
            {
                // Writes straight to RepStmtSumPayableAmt and raises a notice only on a real
                // change; Sum8A is the usual caller.
                if (_data.rep.RepStmtSumPayableAmt.Value != value)
                {
                    _data.rep.RepStmtSumPayableAmt.Value = value;
                    OnPropertyChanged("Amount_8A");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public ReportSumChanged SumChanged
        {
            // Holds one delegate, replaced on assignment; Sum8A calls it with no null check, so it
            // must be set before any amount or label changes.
            get { return _sumChanged; }
            set { _sumChanged = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public delegate void ReportSumChanged(Int64 Amount);
        #endregion

        #region Summation
        /// <summary>
        /// 
        /// </summary>
        public void Sum8A()
        {
            // Zeroes Util.Money and passes it the nine payable amounts, reading backing fields and
            // lodge fields directly; these are the same values the getters return. When the sum is
            // valid, the AmountString goes to Amount_8A and so into the report, and the Amount
            // goes to the parent. Otherwise the parent gets 0 and the payable field keeps its
            // previous value. Example: a valid total of 500 against a refund total of 200 gives a
            // net of 300.
            m.SetZero();
            //label 1A
            m.Add(_Amount_1A);
            //label 1C
            m.Add(_data.gst.GSTWineEqTaxLiabilityAmount.Value);

            //label 1E
            m.Add(_Amount_1E);

            //label 4
            m.Add(_data.paygw.PAYGW_WithheldTotalAmount.Value);

            //label 5A
            m.Add(_data.paygi.PAYGI_IncTaxInstalPayableAmount.Value);

            //label 6A
            m.Add(_Amount_6A);

            //label 7
            m.Add(_Amount_7);

            //label 7A
            m.Add(_Amount_7A);

            //label 7C
            m.Add(_Amount_7C);

            if (Util.Money.IsValid)
            {
                Amount_8A = Util.Money.AmountString;
                SumChanged(Util.Money.Amount);
                // Raised again after SumChanged so that bindings read the payable field once more
                // after the parent's handler has written it.
                OnPropertyChanged("Amount_8A");
            }
            else
            {
                // An invalid sum is reported as 0, so the net result treats invalid payable input
                // as nothing payable.
                SumChanged(0);
            }
        }
        #endregion

        #region IDataErrorInfo Members
        /// <summary>
        /// 
        /// </summary>
        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string this[string name]
        {


            get
            {
                
                // Only Amount_1E and Amount_5A are checked, and only against string.Empty: a null
                // amount gives no message while "" gives one. Every other name returns null.
                string s = null;

                if (name == "Amount_1E")
                {
                    if (Amount_1E == string.Empty)
                    {
                        s = "1E Cannot be empty";
                    }
                }

                if (name == "Amount_5A")
                {
                    if (Amount_5A == string.Empty)
                    {
                        s = "5A  Cannot be empty";
                    }
                }
                return s;
            }
        }
        #endregion

        #region Private membersPay
        /// <summary>
        /// 
        /// </summary>
        Xbrl.LodgeObj _data = Models.FactoryLodgeObj.GetLodgeObj();

        /// <summary>
        /// 
        /// </summary>
        string _Amount_1A;

        /// <summary>
        /// 
        /// </summary>
        string _Amount_1E;

        /// <summary>
        /// 
        /// </summary>
        string _Amount_6A;

        /// <summary>
        /// 
        /// </summary>
        string _Amount_7;

        /// <summary>
        /// 
        /// </summary>
        string _Amount_7A;

        /// <summary>
        /// 
        /// </summary>
        string _Amount_7C;

        /// <summary>
        /// 
        /// </summary>
        string _Label_8A;

        /// <summary>
        /// 
        /// </summary>
        ReportSumChanged _sumChanged;
        #endregion

        public void ReadData()
        {
            // Fetches the lodge object again, so the amounts below come from whatever GetLodgeObj
            // currently returns.
            _data = Models.FactoryLodgeObj.GetLodgeObj();
            OnPropertyChanged("IsEditable7A");
            IsEditable = _data.rep.RepProcessStatus.Value == "DSP";
            // Setting Label_8A to "" runs Sum8A whenever the label was null or different, which
            // already requires SumChanged to be assigned.
            Label_8A = "";
            // Amount_1A always runs Sum8A again; the other setters do so only for changed values.
            // Amount_5A is assigned its own lodge value, so that line changes nothing.
            Amount_1A = _data.gst.GSTPayableAmount.Value;
            Amount_1E = _data.gst.GSTLuxCarTaxLiabilityAmount.Value;
            Amount_6A = _data.fbt.FBTPayableAmount.Value;
            Amount_7 = _data.paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount.Value;
            Amount_7A = _data.gst.GSTDeferredLiabOnImportDutyAmt.Value;
            Amount_7C = _data.gst.GSTFuelTaxOverClaimedCreditsAmount.Value;
            Amount_5A = _data.paygi.PAYGI_IncTaxInstalPayableAmount.Value;
            // These getters read the lodge object and have no setters that raise notices, so the
            // notices are raised by hand after the reload.
            OnPropertyChanged("Exist1A");
            OnPropertyChanged("Exist8A");
            OnPropertyChanged("Exist4");
            OnPropertyChanged("PaygWExist");
            OnPropertyChanged("FbtExist");
            OnPropertyChanged("PaygIExist");
            OnPropertyChanged("Exist1E");
            OnPropertyChanged("Exist1C");
            OnPropertyChanged("Exist7A");
            OnPropertyChanged("Exist7C");
            OnPropertyChanged("Amount_1A");
            OnPropertyChanged("Amount_5A");
            OnPropertyChanged("Amount_4");

            // The final Sum8A makes the total reflect lodge fields whose setters are not called
            // here, such as 1C and 4, and refreshes the parent.
            this.Sum8A();
            OnPropertyChanged("Amount_8A");

        }

        public void BASChanged(Controller.BAS_Fsm Fsm)
        {
            // The reload comes before the EvalLodge save, so Save writes the values just read plus
            // the recomputed total.
            ReadData();

            if (Controller.BAS_Fsm.EvalLodge == Fsm)
            {
                Save();
            }
        }

        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            ReadData();
            // Validation is attached with the Summary tag, the same tag the parent and the refund
            // model use, after the data has been loaded.
            SetFormValidation(this, Models.ViewTag.Summary);
        }
    }
    #endregion//PaySummary
}
