/*
 * Holds the statement's header items, due dates, completion time and summary totals as one
 * FieldAttr each, all created empty by the constructor so none is null. Values arrive through the
 * FieldAttr binding and editing steps. The only logic here is IsCashAccounting, which reads the
 * bound value of the cash accounting item.
 */
using System;

namespace Xbrl
{
    public  class RepObj
    {
        private FieldAttr _RepName;
        private FieldAttr _RepTypeVarCode;
        private FieldAttr _RepLodgementDue;
        private FieldAttr _RepPaymentDue;
        private FieldAttr _RepRevisionInd;
        private FieldAttr _RepStmtPeriodSequence;
        private FieldAttr _RepProcessStatus;
        private FieldAttr _RepCashAcctMethodUsed;
        private FieldAttr _RepCompletionHours;
        private FieldAttr _RepCompletionMinutes;
        private FieldAttr _RepLodgementReceiptDatetime;
        /// <summary>
        /// The summary amounts are kept as separate items; nothing here computes the net from
        /// payable and refundable, so each holds only what was bound or entered.
        /// </summary>
        private FieldAttr _RepStmtSumPayableAmt;
        private FieldAttr _RepStmtSumRefundableAmt;
        private FieldAttr _RepStmtSumNetAmt;

        public FieldAttr RepName
        {
            get { return this._RepName; }
            set { this._RepName = value; }
        }
        public FieldAttr RepTypeVarCode
        {
            get { return this._RepTypeVarCode; }
            set { this._RepTypeVarCode = value; }
        }
        public FieldAttr RepLodgementDue
        {
            get { return this._RepLodgementDue; }
            set { this._RepLodgementDue = value; }
        }
        public FieldAttr RepPaymentDue
        {
            get { return this._RepPaymentDue; }
            set { this._RepPaymentDue = value; }
        }
        public FieldAttr RepRevisionInd
        {
            get { return this._RepRevisionInd; }
            set { this._RepRevisionInd = value; }
        }
        public FieldAttr RepStmtPeriodSequence
        {
            get { return this._RepStmtPeriodSequence; }
            set { this._RepStmtPeriodSequence = value; }
        }
        public FieldAttr RepProcessStatus
        {
            get { return this._RepProcessStatus; }
            set { this._RepProcessStatus = value; }
        }
        public FieldAttr RepCashAcctMethodUsed
        {
            get { return this._RepCashAcctMethodUsed; }
            set { this._RepCashAcctMethodUsed = value; }
        }
        public FieldAttr RepCompletionHours
        {
            get { return this._RepCompletionHours; }
            set { this._RepCompletionHours = value; }
        }
        public FieldAttr RepCompletionMinutes
        {
            get { return this._RepCompletionMinutes; }
            set { this._RepCompletionMinutes = value; }
        }
        public FieldAttr RepLodgementReceiptDatetime
        {
            get { return this._RepLodgementReceiptDatetime; }
            set { this._RepLodgementReceiptDatetime = value; }
        }
        public FieldAttr RepStmtSumPayableAmt
        {
            get { return this._RepStmtSumPayableAmt; }
            set { this._RepStmtSumPayableAmt = value; }
        }
        public FieldAttr RepStmtSumRefundableAmt
        {
            get { return this._RepStmtSumRefundableAmt; }
            set { this._RepStmtSumRefundableAmt = value; }
        }
        public FieldAttr RepStmtSumNetAmt
        {
            get { return this._RepStmtSumNetAmt; }
            set { this._RepStmtSumNetAmt = value; }
        }
        
        /// <summary>
        /// Unlike in RPObj, every property gets an instance here, so IsCashAccounting can read
        /// RepCashAcctMethodUsed without a null check unless a caller assigns null.
        /// </summary>
        public RepObj()
        {
            RepName = new FieldAttr();
            RepTypeVarCode = new FieldAttr();
            // The two due dates are separate items with no ordering check between them.
            RepLodgementDue = new FieldAttr();
            RepPaymentDue = new FieldAttr();
            RepRevisionInd = new FieldAttr();
            RepStmtPeriodSequence = new FieldAttr();
            RepProcessStatus = new FieldAttr();
            RepCashAcctMethodUsed = new FieldAttr();
            // Completion time is split into separate hour and minute items, each bound and checked
            // on its own.
            RepCompletionHours = new FieldAttr();
            RepCompletionMinutes = new FieldAttr();
            RepLodgementReceiptDatetime = new FieldAttr();
            RepStmtSumPayableAmt = new FieldAttr();
            RepStmtSumRefundableAmt = new FieldAttr();
            RepStmtSumNetAmt = new FieldAttr();

        }
        /// <summary>
        /// True only when the item exists and its value is exactly the lowercase text true; string
        /// == compares characters exactly, so True, 1, an empty value or an item never bound all
        /// give false.
        /// </summary>
        public Boolean IsCashAccounting
        {
            get { return this.RepCashAcctMethodUsed.bExist && this.RepCashAcctMethodUsed.Value == "true"; }
           }
    }
}
