/*
 * Combines the payable and refundable totals of two child view models into the statement's net
 * result, and picks which page the view shows: payment or refund. The constructor builds both
 * children through their factories and hooks their SumChanged delegates to PaySumChanged and
 * RefundSumChanged. Only then does it let the children read data, because their summing calls that
 * delegate. Each change to a child's total records the amount, rewrites the report's summary
 * fields through BASSumChanged and picks the page again. Save, Reset, BASChanged and Validate pass
 * through to both children, and Validate also adds a check that spans both of them.
 */
#region NameSpaces

using System;
using ValidEdit;
using System.Windows;
using Helper.Common;

#endregion

namespace BasViewModels
{
    #region SummaryViewModel

    /// <summary>
    /// 
    /// </summary>
    internal class SummaryViewModel : FormValidate,
    Controller.IFormModel
    {
        #region Constructor
        /// <summary>
        /// 
        /// </summary>
        public SummaryViewModel()
        {
            IsEditable = true;
            _data = Models.FactoryLodgeObj.GetLodgeObj();

            MyViewTag = Models.ViewTag.Summary;
            if (PaySumChild == null)
            {
                Factories.FactoryPaySummary.Make();
                PaySumChild = Factories.FactoryPaySummary.view_model;
                // The delegate must be assigned before ReadData, because reading sets amounts
                // whose setters run Sum8A, and Sum8A calls SumChanged directly with no null check.
                PaySumChild. SumChanged = new PaySummaryViewModel.
                    ReportSumChanged(this.PaySumChanged);
                PaySumChild.ReadData();
            }

            if (RefundSumChild == null)
            {
                Factories.FactoryRefundSum.Make();
                RefundSumChild = Factories.FactoryRefundSum.view_model;
                // Same ordering rule as for the pay child: the refund child's ReadData ends in
                // Sum8B, which calls SumChanged.
                RefundSumChild.SumChanged = new RefundSumViewModel.
                    ReportSumChanged(this.RefundSumChanged);
                RefundSumChild.ReadData();
            }

            Controller.ParentController.Register(this);
        }
        #endregion

        #region IFormModel impementation
        /// <summary>
        /// 
        /// </summary>
        public void Save()
        {
            // Nothing is written while the report is read-only; IsEditable is refreshed from the
            // process status on every ReadData.
            if (IsEditable)
            {
                PaySumChild.Save();
                RefundSumChild.Save();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // s starts true, so a read-only model, or one with no children, validates as passing.
            bool s = true;
            int numElements = 0;

            if (IsEditable)
            {
                if (PaySumChild != null)
                {
                    numElements++;
                    // The pay result is assigned rather than combined because it is checked first;
                    // the refund result is then ANDed into it.
                    s = PaySumChild.Validate();
                }

                if (RefundSumChild != null)
                {
                    numElements++;
                    s = s && this.RefundSumChild.Validate();
                }

                // The check across both children runs only when both exist and each passed its own
                // checks. Example: 7C and 7D both visible and both empty gives one failure for
                // this page and returns false; if either is filled or either is hidden, nothing is
                // added here.
                if (numElements == 2 && s)
                {
                    IsBad = false;
                    if (PaySumChild.Exist7C && RefundSumChild.Exist7D)
                    {
                        if (
                            string.IsNullOrEmpty(PaySumChild.Amount_7C)
                            && string.IsNullOrEmpty(RefundSumChild.Amount_7D)
                        )
                        {
                            ValidationErrors.Clear();
                            IsBad = true;
                            this.ValidationErrors.Add
                                (
                                    new ValidationFailure
                                    (
                                        "7C", "and 7D amount can't be both empty"
                                    )
                                );

                            Models.BASPageErrors.CleanUp(MyViewTag);
                            Models.BASPageErrors.Add(MyViewTag, ValidationErrors);
                            s = false;
                        }
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// 
        /// </summary>
        private void ReadData()
        {
            _data = Models.FactoryLodgeObj.GetLodgeObj();
            // The report is editable only when the process status is exactly "DSP". Any other
            // value makes Save skip, and makes BASSumChanged show the stored net amount instead of
            // computing it.
            IsEditable = _data.rep.RepProcessStatus.Value == "DSP";


            // The page is chosen here only on the summary tab; otherwise the choice waits for the
            // next change to a child's total.
            if (Models.FactorySummaryTabs.IsSummary)
            {
                MakePayOrRefund();
            }

            PaySumChild.ReadData();
            RefundSumChild.ReadData();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Fsm"></param>
        public void BASChanged(Controller.BAS_Fsm Fsm)
        {
            // Reads first so that IsEditable and the page match the new state before each child
            // reacts; each child then reads again and saves on EvalLodge.
            ReadData();
            PaySumChild.BASChanged(Fsm);
            RefundSumChild.BASChanged(Fsm);
        }

        /// <summary>
        /// 
        /// </summary>
        public void Reset()
        {
            PaySumChild.Reset();
            RefundSumChild.Reset();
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
            // The loaded element is handed to the shared BAS form view model under the key
            // "PayOrRefund".
            Factories.BasFormModelFactory.BasFormViewModel.AddUI("PayOrRefund", (FrameworkElement)sender);
        }
        #endregion

        #region Properties
        /// <summary>
        /// 
        /// </summary>
        public Uri SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                // Uri's inequality operator compares by value, so when MakePayOrRefund rebuilds
                // the same path no change is raised.
                if (_selectedPage != value)
                {
                    _selectedPage = value;
                    OnPropertyChanged("SelectedPage");
                }
            }
        }
        

        /// <summary>
        /// 
        /// </summary>
        public string Summary_9
        {
            get { return _Summary_9; }

            set
            {
                if (_Summary_9 != value)
                {
                    _Summary_9 = value;
                    this.OnPropertyChanged("Summary_9");
                }
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// 
        /// </summary>
        private void BASSumChanged()
        {
            // With status DSP the two totals and their signed difference, PayAmount minus
            // RefundAmount, are written to the report. For example, pay 500 and refund 200 store
            // net "300"; pay 200 and refund 500 store net "-300".
            if (_data.rep.RepProcessStatus.Value == "DSP")
            {
                _data.rep.RepStmtSumRefundableAmt.Value = RefundAmount.ToString();
                _data.rep.RepStmtSumPayableAmt.Value = PayAmount.ToString();
                Int64 d;
                if (PayAmount > RefundAmount)
                {
                    d = PayAmount - RefundAmount;
                    _data.rep.RepStmtSumNetAmt.Value = d.ToString();
                }
                else
                {
                    d = PayAmount - RefundAmount;
                    _data.rep.RepStmtSumNetAmt.Value = d.ToString();
                }

                // Summary_9 always shows the magnitude, so both examples above display "300" and
                // the sign is kept only in the stored net amount.
                Summary_9 = System.Math.Abs(d).ToString();
            }
            else
            {
                // For a read-only report the stored net amount is shown as it is, so it can carry
                // a minus sign.
                Summary_9 = _data.rep.RepStmtSumNetAmt.Value;
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="Amount"></param>
        private void PaySumChanged(Int64 Amount)
        {
            // A child also reports 0 when its Money is not valid, so invalid input counts as zero
            // in the net result.
            PayAmount = Amount;
            BASSumChanged();
            MakePayOrRefund();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Amount"></param>
        private void RefundSumChanged(Int64 Amount)
        {
            RefundAmount = Amount;
            BASSumChanged();
            MakePayOrRefund();
        }
        #endregion

        #region Private member functions
        /// <summary>
        /// 
        /// </summary>
        private void MakePayOrRefund()
        {
            // IsPayment receives none of the totals held here; the page depends only on what it
            // returns.
            if (Models.FactoryLodgeObj.IsPayment())
                SelectedPage = new Uri("/Views/PAYBAS.xaml", UriKind.Relative);
            else
                SelectedPage = new Uri("/Views/RefundBAS.xaml", UriKind.Relative);
        }
        #endregion

        #region Private members
        /// <summary>
        /// 
        /// </summary>
        private RefundSumViewModel RefundSumChild;

        /// <summary>
        /// 
        /// </summary>
        private PaySummaryViewModel PaySumChild;

        /// <summary>
        /// 
        /// </summary>
        private bool _isEditable;

        /// <summary>
        /// 
        /// </summary>
        long RefundAmount;

        /// <summary>
        /// 
        /// </summary>
        long PayAmount;

        /// <summary>
        /// 
        /// </summary>
        private string _Summary_9;

        /// <summary>
        /// 
        /// </summary>
        Xbrl.LodgeObj _data = Models.FactoryLodgeObj.GetLodgeObj();

        /// <summary>
        /// 
        /// </summary>
        private Uri _selectedPage;
        #endregion

    }
    #endregion //Summary
}
