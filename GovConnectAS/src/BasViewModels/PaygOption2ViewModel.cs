/*
 * Drives the screen where a varied instalment is worked out: income T1 times a rate, taken from T3
 * when it has text and otherwise from T2, divided by 100 and truncated, gives T11. ReadData copies
 * the lodgement object's paygi fields into the properties on load and whenever BASChanged fires.
 * Save writes them back, with the option code fixed at 2, only while the form is editable.
 * Changing T1 or T3 recalculates T11, and T11 reports each new value through the AmountChanged
 * delegate. The reason list is shown through a collection view whose current item supplies both
 * ReasonText and the saved reason code.
 */
namespace BasViewModels {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;

    using BasViewModels.Controller;

    using Helper.Common;

    using Models;

    using Util;

    using ValidBAS.Validators;

    using Xbrl;

    /// <summary>
    /// This class defines the ViewModel of PaygOption2 (Different PAYG instalment amount that notified by the ATO) in the BAS GovConnect client.
    /// </summary>
    internal class PaygOption2ViewModel : FormValidate, IFormModel, IDataErrorInfo {
        /// <summary>
        /// The _data is usually for storing instance of the data object.
        /// </summary>
        private LodgeObj _data;

        /// <summary>
        /// The _T1 before message.
        /// </summary>
        private string _T1BeforeMsg;

        /// <summary>
        /// The _T1 after message.
        /// </summary>
        private string _T1AfterMsg;

        /// <summary>
        /// The _T2 before message.
        /// </summary>
        private string _T2BeforeMsg;

        /// <summary>
        /// The _T2 after message.
        /// </summary>
        private string _T2AfterMsg;

        /// <summary>
        /// The _ reason text.
        /// </summary>
        private string _ReasonText;

        /// <summary>
        /// The _t 1.
        /// </summary>
        private string _t1;

        /// <summary>
        /// The _t 2.
        /// </summary>
        private string _t2;

        /// <summary>
        /// The _t 3.
        /// </summary>
        private string _t3;

        /// <summary>
        /// The _t 11.
        /// </summary>
        private string _t11;

        /// <summary>
        /// Displays list of ReasonCode for the Choice.
        /// </summary>
        public List<ReasonCode> ReasonList = FactoryT4.GetT4List();

        /// <summary>
        /// The _ Choice.
        /// </summary>
        private ICollectionView _Choice;

        /// <summary>
        /// The _ amount changed.
        /// </summary>
        private ReportAmountChanged _AmountChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="PaygOption2ViewModel"/> class.
        /// </summary>
        public PaygOption2ViewModel()
        {
            // The form starts editable until ReadData resets the flag from the report's process
            // status.
            IsEditable = true;

            MyViewTag = ViewTag.PaygIOption2;
            ValidateViewModel = new ValidatePaygOption2VM(this);

            // The default view tracks a current item over ReasonList, and that current item is
            // what Save stores and what ReasonText shows.
            Choice = CollectionViewSource.GetDefaultView(ReasonList);

            // The handler is subscribed before any data is read, so the first
            // MoveCurrentToPosition in ReadData already updates ReasonText.
            Choice.CurrentChanged += this.Choice_CurrentChanged;  
            ParentController.Register(this);
        }

        /// <summary>
        /// The choice_ current changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        void Choice_CurrentChanged(object sender, EventArgs e)
        {
            // Only a non-null ReasonCode updates ReasonText, so when the view has no current item
            // the previous text stays.
            ReasonCode Rc = Choice.CurrentItem as ReasonCode;
            if (Rc != null)
            {
                ReasonText = Rc.Description;
            }
        }

        /// <summary>
        /// This method save the UI data to the data object.
        /// </summary>
        public void Save()
        {
            // Nothing is written for a read-only form, or before ReadData has set _data.
            if (IsEditable && _data != null)
            {
                // The option code is always 2 for this screen, whatever was stored before.
                _data.paygi.PAYGI_IncTaxSelRepOptionCode.Value = "2";
                _data.paygi.PAYGI_IncTaxInstalIncomeAmount.Value = this.T1;
                _data.paygi.PAYGI_CC_TaxRateDestRate.Value = this.T2;
                _data.paygi.PAYGI_BV_TaxRateDestRate.Value = this.T3;
                // An empty T11, which CalculateT11 produces when T1 is not a valid amount, leaves
                // the stored payable amount unchanged.
                if (!string.IsNullOrEmpty(this.T11))
                {
                    _data.paygi.PAYGI_IncTaxInstalPayableAmount.Value = this.T11;
                }  
                ReasonCode rc = Choice.CurrentItem as ReasonCode;
                // A reason with an empty code is stored as null rather than as an empty string,
                // which clears the stored reason.
                if (rc.Code.Length > 0)
                {
                    _data.paygi.PAYGI_IncTaxLiabVarReasonCode.Value = rc.Code;
                }
                else
                {
                    _data.paygi.PAYGI_IncTaxLiabVarReasonCode.Value = null;
                }
            }
        }
        public bool IsReportEditable
        {
            get
            {
                // Returns true only when the process status is exactly DSP; any other value, null
                // included, gives false.
                if (_data.rep.RepProcessStatus.Value == "DSP")
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// the Accept Annual Income Base Instalment Option
        /// </summary>
        public bool IsPaygIOption2
        {
            get { return _data.paygi.Option2; }
        }

        /// <summary>
        /// Gets or sets Choice.
        /// </summary>
        public ICollectionView Choice
        {
            get { return _Choice; }
            set { _Choice = value; }
        }
        /// <summary>
        /// Gets a value indicating whether IsT1Editable.
        /// </summary>
        public bool IsT1Editable
        {
            // Each IsTnEditable needs both the field's own editable flag and the form-wide
            // IsEditable, so a read-only report locks every field whatever the field flags say.
            get { return _data.paygi.PAYGI_IncTaxInstalIncomeAmount.bEditable && IsEditable; }
        }


        /// <summary>
        /// Gets a value indicating whether IsT1Visible.
        /// </summary>
        public bool IsT1Visible
        {
            // Visibility comes from the field flag alone and does not depend on IsEditable.
            get { return _data.paygi.PAYGI_IncTaxInstalIncomeAmount.bVisible; }
        }


        /// <summary>
        /// Gets a value indicating whether IsT2Editable.
        /// </summary>
        public bool IsT2Editable
        {
            get { return _data.paygi.PAYGI_CC_TaxRateDestRate.bEditable && IsEditable; }
        }

        /// <summary>
        /// Gets a value indicating whether IsT2Visible.
        /// </summary>
        public bool IsT2Visible
        {
            get { return _data.paygi.PAYGI_CC_TaxRateDestRate.bVisible; }
        }

        /// <summary>
        /// Gets a value indicating whether IsMsgBeforeAmtVisible.
        /// </summary>
        public bool IsMsgBeforeAmtVisible
        {
            // The four message flags decide whether the text around the amount and around the rate
            // is shown; the texts themselves are loaded by ReadData.
            get { return _data.paygi.PAYGI_IncTaxMsgBeforeAmountText.bVisible; }
        }
        /// <summary>
        /// Gets a value indicating whether IsMsgAfterAmtVisible.
        /// </summary>
        public bool IsMsgAfterAmtVisible
        {
            get { return _data.paygi.PAYGI_IncTaxMsgAfterAmountText.bVisible; }
        }
        /// <summary>
        /// Gets a value indicating whether IsMsgBeforeRateVisible.
        /// </summary>
        public bool IsMsgBeforeRateVisible
        {
            get { return _data.paygi.PAYGI_IncTaxMsgBeforeRateText.bVisible; }
        }
        /// <summary>
        /// Gets a value indicating whether IsMsgAfterRateVisible.
        /// </summary>
        public bool IsMsgAfterRateVisible
        {
            get { return _data.paygi.PAYGI_IncTaxMsgAfterRateText.bVisible; }
        }

        /// <summary>
        /// If the value of ReasonText property is changed, tell the UI it should re-read the value of ReasonText.
        /// </summary>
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

        /// <summary>
        /// Gets or sets AmountChanged.
        /// </summary>
        public ReportAmountChanged AmountChanged
        {
            get { return _AmountChanged; }
            set { _AmountChanged = value; }
        }

        /// <summary>
        /// Gets or sets T1.
        /// </summary>
        public string T1 {
            get { return _t1; }
            set
            {
                // Unlike T2 and T3, T1 always raises the change and recalculates, even when the
                // value is unchanged.
                _t1 = value;
                OnPropertyChanged("T1");
                // Recalculating on every edit keeps T11 in step with the income, and an invalid
                // entry clears T11.
                CalculateT11();                
            }
        }

        /// <summary>
        /// If the value of _T1BeforeMsg property is changed, tell the UI it should re-read the value of _T1BeforeMsg.
        /// </summary>
        public string T1BeforeMsg
        {
            get { return _T1BeforeMsg; }
            set
            {
                if (_T1BeforeMsg != value)
                {
                    _T1BeforeMsg = value;
                    OnPropertyChanged("T1BeforeMsg");
                }
            }
        }

        /// <summary>
        /// If the value of T1AfterMsg property is changed, tell the UI it should re-read the value of T1AfterMsg.
        /// </summary>
        public string T1AfterMsg
        {
            get { return _T1AfterMsg; }
            set
            {
                if (_T1AfterMsg != value)
                {
                    _T1AfterMsg = value;
                    OnPropertyChanged("T1AfterMsg");
                }
            }
        }

        /// <summary>
        /// Gets or sets T2.
        /// </summary>
        public string T2
        {
            get { return _t2; }
            set
            {
                // Changing T2 recalculates T11, so the new rate takes effect at once when T3 is
                // empty.
                if (_t2 != value)
                {
                    _t2 = value;
                    OnPropertyChanged("T2");
                    this.CalculateT11();
                }
            }
        }
        /// <summary>
        /// If the value of T2BeforeMsg property is changed, tell the UI it should re-read the value of T2BeforeMsg.
        /// </summary>
        public string T2BeforeMsg
        {
            get { return _T2BeforeMsg; }
            set
            {
                if (_T2BeforeMsg != value)
                {
                    _T2BeforeMsg = value;
                    OnPropertyChanged("T2BeforeMsg");
                }
            }
        }

        /// <summary>
        /// /// If the value of T2AfterMsg property is changed, tell the UI it should re-read the value of T2AfterMsg.
        /// </summary>
        public string T2AfterMsg
        {
            get { return _T2AfterMsg; }
            set
            {
                if (_T2AfterMsg!=value)
                {
                    _T2AfterMsg= value;
                    OnPropertyChanged("T2AfterMsg");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether IsT3Editable.
        /// </summary>
        public bool IsT3Editable
        {
            get { return _data.paygi.PAYGI_BV_TaxRateDestRate.bEditable && IsEditable; }
        }
        /// <summary>
        /// Gets a value indicating whether IsT3Visible.
        /// </summary>
        public bool IsT3Visible
        {
            get { return _data.paygi.PAYGI_BV_TaxRateDestRate.bVisible; }
        }

        /// <summary>
        /// Gets or sets T3.
        /// </summary>
        public string T3
        {
            get { return _t3; }
            set
            {
                if (_t3 != value)
                {
                    _t3 = value;
                    // Trimming happens after the equality check, so a value that differs only by
                    // surrounding spaces is still stored trimmed and still raises the change.
                    if (_t3 != null)
                        _t3 = _t3.Trim();
                    OnPropertyChanged("T3");
                    // T3 overrides T2 as the rate whenever it is not empty, so clearing it makes
                    // the next T11 use T2 again.
                    this.CalculateT11();
                }
                
            }
        }
        /// <summary>
        /// Gets a value indicating whether IsT4Editable.
        /// </summary>
        public bool IsT4Editable
        {
            get { return _data.paygi.PAYGI_IncTaxLiabVarReasonCode.bEditable && IsEditable; }
        }
        /// <summary>
        /// Gets a value indicating whether IsT4Visible.
        /// </summary>
        public bool IsT4Visible
        {
            get { return _data.paygi.PAYGI_IncTaxLiabVarReasonCode.bVisible; }
        }

        /// <summary>
        /// Gets or sets T11.
        /// </summary>
        public string T11
        {
            get { return _t11; }
            set
            {
                // T11 is set on every call without an equality check, so listeners are told even
                // when the amount is the same.
                _t11 = value;
                OnPropertyChanged("T11");

                // Now that T11 has changed, we have to tell Report (which may be listening to us for this change)
                if (AmountChanged != null)
                    AmountChanged(value);
            }
        }

        /// <summary>
        /// This method calculates T11 from T1 and the rate.
        /// </summary>
        public void CalculateT11()
        {
            // T1 must pass NumericAmount's check before any arithmetic is done; otherwise T11
            // becomes empty.
            Util.ValidAmount ValueAmount1= NumericAmount.ToValidAmount(T1);
            if(ValueAmount1.Valid)
            {
                long sT1 = 0;
                decimal dT2 = 0;

                // A failed parse leaves the rate at 0, so a missing or malformed T2 gives a T11 of
                // 0 rather than an error.
                decimal.TryParse(T2, out dT2);

                sT1 = ValueAmount1.Amount;
                if (!string.IsNullOrEmpty(T3))
                {
                    // When T3 has text it replaces T2 as the rate even if it fails to parse, and
                    // in that case the rate becomes 0.
                    decimal.TryParse(T3, out dT2);
                }
                // The percentage is applied first and the fraction is then dropped. For example,
                // an income of 12345 at a rate of 3.3 gives 407.385, truncated to 407; with a T3
                // of 2.25 instead, 50000 gives 1125.
                decimal t11 = Decimal.Truncate((decimal)sT1 * dT2 / 100);
                // The truncated value is whole, so converting it to long loses nothing before it
                // is turned back into text.
                T11 = Convert.ToInt64(t11).ToString();
            }
            else
                T11 = string.Empty;

        }

        /// <summary>
        /// The form's UI data invalide checking method.
        /// </summary>
        /// <param name="name">
        /// </param>
        /// <returns>
        /// </returns>
        public string this[string name]
        {
            get
            {
                // A null result tells WPF binding that the property has no error.
                string result = null;
                // A read-only form reports no errors at all.
                if (IsEditable)
                {
                    if (name == "T1")
                    {
                        // Only an empty T1 is flagged; an invalid number is not reported here and
                        // just leaves T11 empty.
                        if (string.IsNullOrEmpty(this.T1))
                        {
                            result = "T1 Cannot be empty";
                        }
                    }
                    if (name == "T3")
                    {
                        // The check on T3 never returns an error; when T3 is empty it recalculates
                        // T11, so the amount falls back to the T2 rate.
                        if (string.IsNullOrEmpty(this.T3))
                        {
                            this.CalculateT11();
                        }
                    }
                }                

                return result;
            }
        }

        /// <summary>
        /// The form's UI data invalide checking method.
        /// </summary>
        /// <returns>The error.</returns>
        public string Error
        {
            // No form-level error is ever reported; only the per-property indexer above gives
            // messages.
            get { return null; }
        }

        /// <summary>
        /// ReadData method.
        /// </summary>
        private void ReadData()
        {
            // Each call fetches the lodgement object again, so every getter that reads _data sees
            // the latest one.
            _data = FactoryLodgeObj.GetLodgeObj();
            // Editing is allowed only while the report's process status is DSP, and both Save and
            // the indexer depend on this flag.
            IsEditable = _data.rep.RepProcessStatus.Value=="DSP" ?true : false;
            // T1's setter recalculates T11 at this point, before T2 and T3 are reloaded, so that
            // result still uses the old rates.
            this.T1 = _data.paygi.PAYGI_IncTaxInstalIncomeAmount.Value;
            this.T2 = _data.paygi.PAYGI_CC_TaxRateDestRate.Value;
            this.T3 = _data.paygi.PAYGI_BV_TaxRateDestRate.Value;
            this.T1BeforeMsg = _data.paygi.PAYGI_IncTaxMsgBeforeAmountText.Value;
            this.T1AfterMsg = _data.paygi.PAYGI_IncTaxMsgAfterAmountText.Value;
            this.T2BeforeMsg = _data.paygi.PAYGI_IncTaxMsgBeforeRateText.Value;
            this.T2AfterMsg = _data.paygi.PAYGI_IncTaxMsgAfterRateText.Value;

            // T11 is recalculated after T1, T2 and T3 are all loaded, so it reflects the stored
            // rates rather than the earlier ones.
            CalculateT11();

            var rc_ = _data.paygi.PAYGI_IncTaxLiabVarReasonCode.Value;
            // Moving to the stored code's position fires CurrentChanged, which sets ReasonText; a
            // missing code is matched against the empty code that Save stores as null, and an
            // unknown code takes the blank first choice.
            int ind = ReasonList.FindIndex(x => x.Code == (rc_ ?? string.Empty));
            this.Choice.MoveCurrentToPosition(Math.Max(ind, 0));

            //Raise event that the value of this ViewModel has changed.
            //So the UI can get the new value and bind to the new value.
            OnPropertyChanged("T1");
            OnPropertyChanged("T1BeforeMsg");
            OnPropertyChanged("T1AfterMsg");
            OnPropertyChanged("T2");
            OnPropertyChanged("T2BeforeMsg");
            OnPropertyChanged("T2AfterMsg");
            OnPropertyChanged("T3");
            OnPropertyChanged("T11");
            OnPropertyChanged("ReasonText");
            // The visibility flags read _data directly and have no setters, so these explicit
            // notifications are the only thing that refreshes them.
            OnPropertyChanged("IsT3Visible");
            OnPropertyChanged("IsT4Visible");
        }

        /// <summary>
        /// This method is notified that data has been Saved or Cancelled.
        /// It reads the new data from the data object.
        /// </summary>
        /// <param name="Fsm">
        /// The variable <c> Fsm </c> is a object representing the Finite State Machine (FSM) in the business logic layer.
        /// </param>
        public void BASChanged(BAS_Fsm Fsm) {
            // Reloads every field from the current lodgement object, which replaces any unsaved
            // values on screen.
            ReadData();
        }

        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            // The data is read before SetFormValidation runs, so the form is filled when
            // validation is attached; the tag passed is PaygIncome, not this form's own MyViewTag.
            ReadData();
            SetFormValidation(this, ViewTag.PaygIncome);
        }
    }
}
