/*
 * Presents one lodgement's statement summary to a WPF view through property bindings, reading and
 * writing values directly on the LodgeObj passed in through Data. Each payable-amount setter marks
 * the payable side as modified, and each refundable-amount setter marks the refundable side. Each
 * then raises change notifications so the view re-reads the matching total, Summary9, IsA and IsB.
 * Those getters recompute only once their side is marked and store the result back into the
 * report, so until an edit they show the totals that came with the data. Enabled and editable
 * flags combine a section's bExist with LodgeObj's visibility and editability checks. Data must be
 * set before nearly anything else is read, since most members dereference _data or _report.
 */
using System;
using Xbrl;

namespace BasViewModels
{
    /// <summary>
    /// Every notification names its property with a string literal, so renaming a property means
    /// updating each OnPropertyChanged call that names it, including those raised from other
    /// setters.
    /// </summary>
    internal class ReportViewModel : ViewModelBase
    {

        /// <summary>
        /// Wrappers over the report detail elements, rebuilt on every Data assignment and null
        /// until then, so the detail properties below throw NullReferenceException if read before
        /// Data is set.
        /// </summary>
        private AmountItem _documentIdItem;
        private AmountItem _formNameItem;
        private AmountItem _formTypeItem;
        private AmountItem _lodgementDueDateItem;
        private AmountItem _paymentDueDateItem;
        private AmountItem _sequenceNumberItem;
        private AmountItem _statementStatusItem;
        private AmountItem _hoursItem;
        private AmountItem _minutesItem;

        /// <summary>
        /// Raises a change only when a different RepObj is assigned; Data assigns it from the
        /// lodgement's rep, and the revision and cash-method properties read through it.
        /// </summary>
        public Xbrl.RepObj Report
        {
            get
            {
                return _report;
            }
            set
            {
                if (_report != value)
                {
                    _report = value;
                    OnPropertyChanged("Report");
                }
            }
        }
        /// <summary>
        /// Write-only entry point that loads a lodgement. It keeps the whole LodgeObj for the
        /// section properties, hands its rep to Report, rebuilds every detail wrapper and clears
        /// both modified flags. Only Report raises a change here; the summary, flag and detail
        /// properties announce nothing.
        /// </summary>
        public Xbrl.LodgeObj Data
        {
            set
            {
                _data = value;
                Report = _data.rep;
                // RPGovtGenId comes from the rp section, while every other wrapped element comes
                // from the report itself.
                _documentIdItem = new AmountItem(_data.rp.RPGovtGenId);
                _formNameItem = new AmountItem(Report.RepName);
                _formTypeItem = new AmountItem(Report.RepTypeVarCode);
                _lodgementDueDateItem = new AmountItem(Report.RepLodgementDue);
                _paymentDueDateItem = new AmountItem(Report.RepPaymentDue);
                _sequenceNumberItem = new AmountItem(Report.RepStmtPeriodSequence);
                _statementStatusItem = new AmountItem(Report.RepProcessStatus);
                _hoursItem = new AmountItem(Report.RepCompletionHours);
                _minutesItem = new AmountItem(Report.RepCompletionMinutes);
                // Clearing the flags makes Summary8A, Summary8B and Summary9 return the totals
                // held in the loaded report instead of recomputing them from fields that have not
                // been edited.
                _isAModified = false;
                _isBModified = false;
            }
        }

        /// <summary>
        /// Payable total of 1A, 1C, 1E, 4, 5A, 6A, 7, 7A and 7C. Once any of them has been set, the
        /// getter re-adds them and writes the sum into RepStmtSumPayableAmt, so reading the
        /// property also updates the report. Before that it returns the stored total as loaded.
        /// With 1A "100", 4 "250" and the rest empty, the result is "350". A value Int64.Parse
        /// rejects, such as "12.50" or "1,000", throws FormatException out of the getter.
        /// </summary>
        public string Summary8A
        {
            get
            {
                if (_isAModified)
                {
                    long amount = 0;
                    // IsNullOrEmpty catches both the null returned for an absent section and a
                    // cleared field, so such fields count as zero and never reach Int64.Parse.
                    if (!String.IsNullOrEmpty(Summary1A))
                    {
                        amount += Int64.Parse(Summary1A);
                    }
                    if (!String.IsNullOrEmpty(Summary1C))
                    {
                        amount += Int64.Parse(Summary1C);
                    }
                    if (!String.IsNullOrEmpty(Summary1E))
                    {
                        amount += Int64.Parse(Summary1E);
                    }
                    if (!String.IsNullOrEmpty(Summary4))
                    {
                        amount += Int64.Parse(Summary4);
                    }
                    if (!String.IsNullOrEmpty(Summary5A))
                    {
                        amount += Int64.Parse(Summary5A);
                    }
                    if (!String.IsNullOrEmpty(Summary6A))
                    {
                        amount += Int64.Parse(Summary6A);
                    }
                    if (!String.IsNullOrEmpty(Summary7))
                    {
                        amount += Int64.Parse(Summary7);
                    }
                    if (!String.IsNullOrEmpty(Summary7A))
                    {
                        amount += Int64.Parse(Summary7A);
                    }
                    if (!String.IsNullOrEmpty(Summary7C))
                    {
                        amount += Int64.Parse(Summary7C);
                    }

                    // Storing the sum keeps the report's payable total in step with the edited
                    // fields; Summary9, IsA and IsB then read it back through this getter.
                    _data.rep.RepStmtSumPayableAmt.Value = amount.ToString();
                }
                return _data.rep.RepStmtSumPayableAmt.Value;
            }
            // The assigned value is discarded, because the total is only ever derived from the
            // fields above.
            set
            {
            }
        }
        /// <summary>
        /// All enabled and editable flags follow one rule. They are false when the field's section
        /// lacks bExist, and otherwise return LodgeObj.IsFieldVisible or IsFieldEditable for that
        /// field. Here the section is gst.
        /// </summary>
        public bool Is1AEnabled
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldVisible(_data.gst.GSTPayableAmount));
            }
        }
        public bool Is1AEditable
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldEditable(_data.gst.GSTPayableAmount));
            }
        }
        /// <summary>
        /// Returns null when the gst section is absent, which the totals treat as zero. The setter
        /// marks the payable side modified even when the section is absent and the value is
        /// dropped. It then notifies the field, Summary8A, Summary9, IsA and IsB. Every payable
        /// field below works the same way.
        /// </summary>
        public string Summary1A
        {
            get
            {
                return _data.gst.bExist ? LodgeObj.GetFieldValue(_data.gst.GSTPayableAmount) : null;
            }
            set
            {
                // Set before the notifications so that a view re-reading Summary8A in response
                // gets a recomputed sum instead of the stored total.
                _isAModified = true;
                if (_data.gst.bExist)
                {
                    _data.gst.GSTPayableAmount.Value = value;
                }
                OnPropertyChanged("Summary1A");
                OnPropertyChanged("Summary8A");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        public bool Is1CEnabled
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldVisible(_data.gst.GSTWineEqTaxLiabilityAmount));
            }
        }
        public bool Is1CEditable
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldEditable(_data.gst.GSTWineEqTaxLiabilityAmount));
            }
        }
        public string Summary1C
        {
            get
            {
                return _data.gst.bExist ? LodgeObj.GetFieldValue(_data.gst.GSTWineEqTaxLiabilityAmount) : null;
            }
            set
            {
                _isAModified = true;
                if (_data.gst.bExist)
                {
                    _data.gst.GSTWineEqTaxLiabilityAmount.Value = value;
                }
                OnPropertyChanged("Summary1C");
                OnPropertyChanged("Summary8A");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        public bool Is1EEnabled
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldVisible(_data.gst.GSTLuxCarTaxLiabilityAmount));
            }
        }
        public bool Is1EEditable
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldEditable(_data.gst.GSTLuxCarTaxLiabilityAmount));
            }
        }
        public string Summary1E
        {
            get
            {
                return _data.gst.bExist ? LodgeObj.GetFieldValue(_data.gst.GSTLuxCarTaxLiabilityAmount) : null;
            }
            set
            {
                _isAModified = true;
                if (_data.gst.bExist)
                {
                    _data.gst.GSTLuxCarTaxLiabilityAmount.Value = value;
                }
                OnPropertyChanged("Summary1E");
                OnPropertyChanged("Summary8A");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        /// <summary>
        /// Field 4 belongs to the paygw section, so its flags and value depend on paygw.bExist
        /// rather than gst.
        /// </summary>
        public bool Is4Enabled
        {
            get
            {
                return (_data.paygw.bExist && LodgeObj.IsFieldVisible(_data.paygw.PAYGW_WithheldTotalAmount));
            }
        }
        public bool Is4Editable
        {
            get
            {
                return (_data.paygw.bExist && LodgeObj.IsFieldEditable(_data.paygw.PAYGW_WithheldTotalAmount));
            }
        }
        public string Summary4
        {
            get
            {
                return _data.paygw.bExist ? LodgeObj.GetFieldValue(_data.paygw.PAYGW_WithheldTotalAmount) : null;
            }
            set
            {
                _isAModified = true;
                if (_data.paygw.bExist)
                {
                    _data.paygw.PAYGW_WithheldTotalAmount.Value = value;
                }
                OnPropertyChanged("Summary4");
                OnPropertyChanged("Summary8A");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        /// <summary>
        /// 5A lives in the paygi section, which also holds 7 and 5B; one missing paygi section
        /// hides all three.
        /// </summary>
        public bool Is5AEnabled
        {
            get
            {
                return (_data.paygi.bExist && LodgeObj.IsFieldVisible(_data.paygi.PAYGI_IncTaxInstalPayableAmount));
            }
        }
        public bool Is5AEditable
        {
            get
            {
                return (_data.paygi.bExist && LodgeObj.IsFieldEditable(_data.paygi.PAYGI_IncTaxInstalPayableAmount));
            }
        }
        public string Summary5A
        {
            get
            {
                return _data.paygi.bExist ? LodgeObj.GetFieldValue(_data.paygi.PAYGI_IncTaxInstalPayableAmount) : null;
            }
            set
            {
                _isAModified = true;
                if (_data.paygi.bExist)
                {
                    _data.paygi.PAYGI_IncTaxInstalPayableAmount.Value = value;
                }
                OnPropertyChanged("Summary5A");
                OnPropertyChanged("Summary8A");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        /// <summary>
        /// 6A uses the fbt section, shared with the refundable 6B.
        /// </summary>
        public bool Is6AEnabled
        {
            get
            {
                return (_data.fbt.bExist && LodgeObj.IsFieldVisible(_data.fbt.FBTPayableAmount));
            }
        }
        public bool Is6AEditable
        {
            get
            {
                return (_data.fbt.bExist && LodgeObj.IsFieldEditable(_data.fbt.FBTPayableAmount));
            }
        }
        public string Summary6A
        {
            get
            {
                return _data.fbt.bExist ? LodgeObj.GetFieldValue(_data.fbt.FBTPayableAmount) : null;
            }
            set
            {
                _isAModified = true;
                if (_data.fbt.bExist)
                {
                    _data.fbt.FBTPayableAmount.Value = value;
                }
                OnPropertyChanged("Summary6A");
                OnPropertyChanged("Summary8A");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        /// <summary>
        /// Field 7 reads the paygi section, unlike 7A and 7C, which read gst.
        /// </summary>
        public bool Is7Enabled
        {
            get
            {
                return (_data.paygi.bExist && LodgeObj.IsFieldVisible(_data.paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount));
            }
        }
        public bool Is7Editable
        {
            get
            {
                return (_data.paygi.bExist && LodgeObj.IsFieldEditable(_data.paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount));
            }
        }
        public string Summary7
        {
            get
            {
                return _data.paygi.bExist ? LodgeObj.GetFieldValue(_data.paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount) : null;
            }
            set
            {
                _isAModified = true;
                if (_data.paygi.bExist)
                {
                    _data.paygi.PAYGI_IncTaxCompanySuperFundDeferLiabInstalAmount.Value = value;
                }
                OnPropertyChanged("Summary7");
                OnPropertyChanged("Summary8A");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        public bool Is7AEnabled
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldVisible(_data.gst.GSTDeferredLiabOnImportDutyAmt));
            }
        }
        public bool Is7AEditable
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldEditable(_data.gst.GSTDeferredLiabOnImportDutyAmt));
            }
        }
        public string Summary7A
        {
            get
            {
                return _data.gst.bExist ? LodgeObj.GetFieldValue(_data.gst.GSTDeferredLiabOnImportDutyAmt) : null;
            }
            set
            {
                _isAModified = true;
                if (_data.gst.bExist)
                {
                    _data.gst.GSTDeferredLiabOnImportDutyAmt.Value = value;
                }
                OnPropertyChanged("Summary7A");
                OnPropertyChanged("Summary8A");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        public bool Is7CEnabled
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldVisible(_data.gst.GSTFuelTaxOverClaimedCreditsAmount));
            }
        }
        public bool Is7CEditable
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldEditable(_data.gst.GSTFuelTaxOverClaimedCreditsAmount));
            }
        }
        public string Summary7C
        {
            get
            {
                return _data.gst.bExist ? LodgeObj.GetFieldValue(_data.gst.GSTFuelTaxOverClaimedCreditsAmount) : null;
            }
            set
            {
                _isAModified = true;
                if (_data.gst.bExist)
                {
                    _data.gst.GSTFuelTaxOverClaimedCreditsAmount.Value = value;
                }
                OnPropertyChanged("Summary7C");
                OnPropertyChanged("Summary8A");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }

        /// <summary>
        /// A view-held choice with no backing element in the lodgement; it starts false. Turning it
        /// on disables 1B through Is1BEnabled, and the extra notification makes the view re-read
        /// that flag.
        /// </summary>
        public bool IsOption3Checked
        {
            get
            {
                return _isOption3Checked;
            }
            set
            {
                if (_isOption3Checked != value)
                {
                    _isOption3Checked = value;
                    OnPropertyChanged("IsOption3Checked");
                    OnPropertyChanged("Is1BEnabled");
                }
            }
        }
        /// <summary>
        /// Unlike the other enabled flags, this is also false while IsOption3Checked is on.
        /// Is1BEditable ignores that option, so 1B can be disabled yet still report editable.
        /// </summary>
        public bool Is1BEnabled
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldVisible(_data.gst.GSTClaimableCreditsAmount) &&
                    !IsOption3Checked);
            }
        }
        public bool Is1BEditable
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldEditable(_data.gst.GSTClaimableCreditsAmount));
            }
        }
        /// <summary>
        /// Writes 1B straight into the gst section and does nothing when the section is absent.
        /// Unlike the Summary1B setter, it neither sets _isBModified nor raises a change. After
        /// Update1B("40") with no other edits, Summary8B still returns the stored total until some
        /// refundable setter runs.
        /// </summary>
        public void Update1B(string text)
        {
            if (_data.gst.bExist)
            {
                _data.gst.GSTClaimableCreditsAmount.Value = text;
            }
        }
        /// <summary>
        /// First of the six refundable amounts. This setter and those of 1D, 1F, 5B, 6B and 7D mark
        /// the refundable side modified and notify Summary8B instead of Summary8A.
        /// </summary>
        public string Summary1B
        {
            get
            {
                return _data.gst.bExist ? LodgeObj.GetFieldValue(_data.gst.GSTClaimableCreditsAmount) : null;
            }
            set
            {
                // Setting the refundable flag leaves _isAModified alone, so the payable total
                // keeps returning its loaded value.
                _isBModified = true;
                if (_data.gst.bExist)
                {
                    _data.gst.GSTClaimableCreditsAmount.Value = value;
                }
                OnPropertyChanged("Summary1B");
                OnPropertyChanged("Summary8B");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        public bool Is1DEnabled
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldVisible(_data.gst.GSTWineEqTaxClaimableCreditsAmount));
            }
        }
        public bool Is1DEditable
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldEditable(_data.gst.GSTWineEqTaxClaimableCreditsAmount));
            }
        }
        public string Summary1D
        {
            get
            {
                return _data.gst.bExist ? LodgeObj.GetFieldValue(_data.gst.GSTWineEqTaxClaimableCreditsAmount) : null;
            }
            set
            {
                _isBModified = true;
                if (_data.gst.bExist)
                {
                    _data.gst.GSTWineEqTaxClaimableCreditsAmount.Value = value;
                }
                OnPropertyChanged("Summary1D");
                OnPropertyChanged("Summary8B");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        public bool Is1FEnabled
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldVisible(_data.gst.GSTLuxCarTaxClaimableCreditsAmount));
            }
        }
        public bool Is1FEditable
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldEditable(_data.gst.GSTLuxCarTaxClaimableCreditsAmount));
            }
        }
        public string Summary1F
        {
            get
            {
                return _data.gst.bExist ? LodgeObj.GetFieldValue(_data.gst.GSTLuxCarTaxClaimableCreditsAmount) : null;
            }
            set
            {
                _isBModified = true;
                if (_data.gst.bExist)
                {
                    _data.gst.GSTLuxCarTaxClaimableCreditsAmount.Value = value;
                }
                OnPropertyChanged("Summary1F");
                OnPropertyChanged("Summary8B");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        public bool Is5BEnabled
        {
            get
            {
                return (_data.paygi.bExist && LodgeObj.IsFieldVisible(_data.paygi.PAYGI_IncTaxInstalClaimableAmount));
            }
        }
        public bool Is5BEditable
        {
            get
            {
                return (_data.paygi.bExist && LodgeObj.IsFieldEditable(_data.paygi.PAYGI_IncTaxInstalClaimableAmount));
            }
        }
        public string Summary5B
        {
            get
            {
                return _data.paygi.bExist ? LodgeObj.GetFieldValue(_data.paygi.PAYGI_IncTaxInstalClaimableAmount) : null;
            }
            set
            {
                _isBModified = true;
                if (_data.paygi.bExist)
                {
                    _data.paygi.PAYGI_IncTaxInstalClaimableAmount.Value = value;
                }
                OnPropertyChanged("Summary5B");
                OnPropertyChanged("Summary8B");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        public bool Is6BEnabled
        {
            get
            {
                return (_data.fbt.bExist && LodgeObj.IsFieldVisible(_data.fbt.FBTClaimableCreditsAmount));
            }
        }
        public bool Is6BEditable
        {
            get
            {
                return (_data.fbt.bExist && LodgeObj.IsFieldEditable(_data.fbt.FBTClaimableCreditsAmount));
            }
        }
        public string Summary6B
        {
            get
            {
                return _data.fbt.bExist ? LodgeObj.GetFieldValue(_data.fbt.FBTClaimableCreditsAmount) : null;
            }
            set
            {
                _isBModified = true;
                if (_data.fbt.bExist)
                {
                    _data.fbt.FBTClaimableCreditsAmount.Value = value;
                }
                OnPropertyChanged("Summary6B");
                OnPropertyChanged("Summary8B");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        public bool Is7DEnabled
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldVisible(_data.gst.GSTFuelTaxClaimableCreditsAmount));
            }
        }
        public bool Is7DEditable
        {
            get
            {
                return (_data.gst.bExist && LodgeObj.IsFieldEditable(_data.gst.GSTFuelTaxClaimableCreditsAmount));
            }
        }
        public string Summary7D
        {
            get
            {
                return _data.gst.bExist ? LodgeObj.GetFieldValue(_data.gst.GSTFuelTaxClaimableCreditsAmount) : null;
            }
            set
            {
                _isBModified = true;
                if (_data.gst.bExist)
                {
                    _data.gst.GSTFuelTaxClaimableCreditsAmount.Value = value;
                }
                OnPropertyChanged("Summary7D");
                OnPropertyChanged("Summary8B");
                OnPropertyChanged("Summary9");
                OnPropertyChanged("IsA");
                OnPropertyChanged("IsB");
            }
        }
        /// <summary>
        /// Refundable total of 1B, 1D, 1F, 5B, 6B and 7D, summed and stored into
        /// RepStmtSumRefundableAmt the same way Summary8A works, but only while _isBModified is
        /// set. With 1B "120", 5B "80" and the rest empty, it becomes "200". Editing only payable
        /// fields leaves it returning the loaded value.
        /// </summary>
        public string Summary8B
        {
            get
            {
                if (_isBModified)
                {
                    long amount = 0;
                    if (!String.IsNullOrEmpty(Summary1B))
                    {
                        amount += Int64.Parse(Summary1B);
                    }
                    if (!String.IsNullOrEmpty(Summary1D))
                    {
                        amount += Int64.Parse(Summary1D);
                    }
                    if (!String.IsNullOrEmpty(Summary1F))
                    {
                        amount += Int64.Parse(Summary1F);
                    }
                    if (!String.IsNullOrEmpty(Summary5B))
                    {
                        amount += Int64.Parse(Summary5B);
                    }
                    if (!String.IsNullOrEmpty(Summary6B))
                    {
                        amount += Int64.Parse(Summary6B);
                    }
                    if (!String.IsNullOrEmpty(Summary7D))
                    {
                        amount += Int64.Parse(Summary7D);
                    }

                    _data.rep.RepStmtSumRefundableAmt.Value = amount.ToString();
                }
                return _data.rep.RepStmtSumRefundableAmt.Value;
            }
            // Assignments are ignored; the refundable total is only derived.
            set
            {
            }
        }
        /// <summary>
        /// True only when both totals are present and the payable total is strictly larger; with
        /// either total empty it is false. Each read evaluates Summary8A and Summary8B again, which
        /// may rewrite the stored totals.
        /// </summary>
        public bool IsA
        {
            get
            {
                if (string.IsNullOrEmpty(Summary8A) || string.IsNullOrEmpty(Summary8B))
                {
                    return false;
                }
                // Both totals were checked non-empty, but a loaded total that is not a plain
                // integer string still throws FormatException here.
                Int64 amt8A = Int64.Parse(Summary8A);
                Int64 amt8B = Int64.Parse(Summary8B);
                return amt8A > amt8B;
            }
            set
            {
            }
        }
        /// <summary>
        /// Complement of IsA, so exactly one of the two is true. It is true when either total is
        /// empty, and it wins ties: 8A "500" and 8B "500" give IsA false and IsB true.
        /// </summary>
        public bool IsB
        {
            get
            {
                if (string.IsNullOrEmpty(Summary8A) || string.IsNullOrEmpty(Summary8B))
                {
                    return true;
                }
                Int64 amt8A = Int64.Parse(Summary8A);
                Int64 amt8B = Int64.Parse(Summary8B);
                return amt8B >= amt8A;
            }
            // Ignores assignments; the value follows the two totals.
            set
            {
            }
        }

        /// <summary>
        /// Net amount as the absolute difference of the two totals, with the direction carried by
        /// IsA and IsB instead of a sign. 8A "350" with 8B "500" gives "150", and so does 8A "500"
        /// with 8B "350". After any edit it is recomputed into RepStmtSumNetAmt; with no edits it
        /// returns the loaded value.
        /// </summary>
        public string Summary9
        {
            get
            {
                if (_isAModified || _isBModified)
                {
                    // Starts empty so that a missing total clears the stored net amount rather
                    // than leaving the previous figure.
                    string result = string.Empty;
                    if (!string.IsNullOrEmpty(Summary8A) && !string.IsNullOrEmpty(Summary8B))
                    {
                        Int64 amt8A = Int64.Parse(Summary8A);
                        Int64 amt8B = Int64.Parse(Summary8B);
                        result = Math.Abs(amt8A - amt8B).ToString();
                    }
                    _data.rep.RepStmtSumNetAmt.Value = result;
                }
                return _data.rep.RepStmtSumNetAmt.Value;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns the wrapper instance built by the last Data assignment, alongside the DocumentId
        /// text.
        /// </summary>
        public AmountItem DocumentIdItem
        {
            get
            {
                return _documentIdItem;
            }
        }

        /// <summary>
        /// Reads and writes the wrapper's Text, raising a change only when the text differs.
        /// FormName, FormType, the due dates, SequenceNumber, StatementStatus, Hours and Minutes
        /// follow the same pattern.
        /// </summary>
        public string DocumentId
        {
            get
            {
                return _documentIdItem.Text;
            }
            set
            {
                if (_documentIdItem.Text != value)
                {
                    _documentIdItem.Text = value;
                    OnPropertyChanged("DocumentId");
                }
            }
        }

        /// <summary>
        /// Returns the Label of the same RPGovtGenId element the DocumentId wrapper was built from.
        /// </summary>
        public string GovtGenIdTip
        {
            get
            {
                return _data.rp.RPGovtGenId.Label;
            }
        }


        public AmountItem FormNameItem
        {
            get
            {
                return _formNameItem;
            }
        }

        public string FormName
        {
            get
            {
                return _formNameItem.Text;
            }
            set
            {
                if (_formNameItem.Text != value)
                {
                    _formNameItem.Text = value;
                    OnPropertyChanged("FormName");
                }
            }
        }

        public AmountItem FormTypeItem
        {
            get
            {
                return _formTypeItem;
            }
        }

        public string FormType
        {
            get
            {
                return _formTypeItem.Text;
            }

            set
            {
                if (_formTypeItem.Text != value)
                {
                    _formTypeItem.Text = value;
                    OnPropertyChanged("FormType");
                }
            }
        }

        public AmountItem LodgementDueDateItem
        {
            get
            {
                return _lodgementDueDateItem;
            }
        }

        public string LodgementDueDate
        {
            get
            {
                return _lodgementDueDateItem.Text;
            }
            set
            {
                if (_lodgementDueDateItem.Text != value)
                {
                    _lodgementDueDateItem.Text = value;
                    OnPropertyChanged("LodgementDueDate");
                }
            }
        }

        public AmountItem PaymentDueDateItem
        {
            get
            {
                return _paymentDueDateItem;
            }
        }

        public string PaymentDueDate
        {
            get
            {
                return _paymentDueDateItem.Text;
            }
            set
            {
                if (_paymentDueDateItem.Text != value)
                {
                    _paymentDueDateItem.Text = value;
                    OnPropertyChanged("PaymentDueDate");
                }
            }
        }

        public AmountItem SequenceNumberItem
        {
            get
            {
                return _sequenceNumberItem;
            }
        }

        public string SequenceNumber
        {
            get
            {
                return _sequenceNumberItem.Text;
            }
            set
            {
                if (_sequenceNumberItem.Text != value)
                {
                    _sequenceNumberItem.Text = value;
                    OnPropertyChanged("SequenceNumber");
                }
            }
        }

        public AmountItem StatementStatusItem
        {
            get
            {
                return _statementStatusItem;
            }
        }

        public string StatementStatus
        {
            get
            {
                return _statementStatusItem.Text;
            }
            set
            {
                if (_statementStatusItem.Text != value)
                {
                    _statementStatusItem.Text = value;
                    OnPropertyChanged("StatementStatus");
                }
            }
        }

        public AmountItem HoursItem
        {
            get
            {
                return _hoursItem;
            }
        }

        /// <summary>
        /// Built over Report.RepCompletionHours, the same element CompletionHours reads directly.
        /// Each property raises only its own name, so a view bound to the other is not notified.
        /// </summary>
        public string Hours
        {
            get
            {
                return _hoursItem.Text;
            }
            set
            {
                if (_hoursItem.Text != value)
                {
                    _hoursItem.Text = value;
                    OnPropertyChanged("Hours");

                }
            }
        }

        public AmountItem MinutesItem
        {
            get
            {
                return _minutesItem;
            }
        }

        /// <summary>
        /// Wraps RepCompletionMinutes, which CompletionMinutes also reads directly; the
        /// notification split described for Hours applies here too.
        /// </summary>
        public string Minutes
        {
            get
            {
                return _minutesItem.Text;
            }
            set
            {
                if (_minutesItem.Text != value)
                {
                    _minutesItem.Text = value;
                    OnPropertyChanged("Minutes");
                }
            }
        }

        /// <summary>
        /// Works on _report directly, so it follows whatever RepObj Report currently holds. Hours
        /// instead keeps the wrapper built at the last Data assignment.
        /// </summary>
        public string CompletionHours
        {
            get
            {
                return _report.RepCompletionHours.Value;
            }
            set
            {
                if (_report.RepCompletionHours.Value != value)
                {
                    _report.RepCompletionHours.Value = value;
                    OnPropertyChanged("CompletionHours");
                }
            }
        }

        public string CompletionMinutes
        {
            get
            {
                return _report.RepCompletionMinutes.Value;
            }
            set
            {
                if (_report.RepCompletionMinutes.Value != value)
                {
                    _report.RepCompletionMinutes.Value = value;
                    OnPropertyChanged("CompletionMinutes");
                }
            }
        }

        /// <summary>
        /// Returns the Label of the completion-hours element; the minutes tip below does the same
        /// for its element.
        /// </summary>
        public string CompletionHoursTip
        {
            get
            {
                return _report.RepCompletionHours.Label;
            }
        }

        public string CompletionMinutesTip
        {
            get
            {
                return _report.RepCompletionMinutes.Label;
            }
        }

        /// <summary>
        /// Reads bExist and bEditable on the element directly, whereas the cash-method flag goes
        /// through LodgeObj.IsFieldEditable. An absent revision element always reads as disabled.
        /// </summary>
        public bool IsRevisionEnabled
        {
            get
            {
                return this.Report.RepRevisionInd.bExist ? this.Report.RepRevisionInd.bEditable : false;
            }
        }

        /// <summary>
        /// Yes and No form a pair over one element that stores the strings "true" and "false". Both
        /// read false when the element is absent or holds any other text, such as an empty string.
        /// Setting Yes to true or No to false both store "true", and both names are raised so the
        /// partner control updates.
        /// </summary>
        public bool IsRevisionYes
        {
            get
            {
                return this.Report.RepRevisionInd.bExist && this.Report.RepRevisionInd.Value == "true";
            }
            set
            {
                string newValue = value ? "true" : "false";
                // Comparing with the stored string means repeated assignments of the same answer
                // raise nothing.
                if (this.Report.RepRevisionInd.Value != newValue)
                {
                    this.Report.RepRevisionInd.Value = newValue;
                    OnPropertyChanged("IsRevisionYes");
                    OnPropertyChanged("IsRevisionNo");
                }

            }
        }

        public bool IsRevisionNo
        {
            get
            {
                return this.Report.RepRevisionInd.bExist && this.Report.RepRevisionInd.Value == "false";
            }
            set
            {
                // Inverted mapping: true here stores "false", and false stores "true", the same
                // string IsRevisionYes stores for true.
                string newValue = value ? "false" : "true";
                if (this.Report.RepRevisionInd.Value != newValue)
                {
                    this.Report.RepRevisionInd.Value = newValue;
                    OnPropertyChanged("IsRevisionYes");
                    OnPropertyChanged("IsRevisionNo");
                }
            }
        }
        /// <summary>
        /// Calls LodgeObj.IsFieldEditable without a bExist check, unlike the section-based flags
        /// and the revision flag.
        /// </summary>
        public bool IsCashMethodUsedEnabled
        {
            get
            {
                return LodgeObj.IsFieldEditable(this.Report.RepCashAcctMethodUsed);
            }
        }
        /// <summary>
        /// Same yes/no pairing as the revision answer, over RepCashAcctMethodUsed. Absent or
        /// unrecognised values read as neither, and each setter raises both names.
        /// </summary>
        public bool IsCashMethodUsedYes
        {
            get
            {
                return this.Report.RepCashAcctMethodUsed.bExist && this.Report.RepCashAcctMethodUsed.Value == "true";
            }
            set
            {
                string newValue = value ? "true" : "false";
                if (this.Report.RepCashAcctMethodUsed.Value != newValue)
                {
                    this.Report.RepCashAcctMethodUsed.Value = newValue;
                    OnPropertyChanged("IsCashMethodUsedYes");
                    OnPropertyChanged("IsCashMethodUsedNo");
                }

            }
        }

        public bool IsCashMethodUsedNo
        {
            get
            {
                return this.Report.RepCashAcctMethodUsed.bExist && this.Report.RepCashAcctMethodUsed.Value == "false";
            }
            set
            {
                // As with IsRevisionNo, true stores "false" and false stores "true".
                string newValue = value ? "false" : "true";
                if (this.Report.RepCashAcctMethodUsed.Value != newValue)
                {
                    this.Report.RepCashAcctMethodUsed.Value = newValue;
                    OnPropertyChanged("IsCashMethodUsedYes");
                    OnPropertyChanged("IsCashMethodUsedNo");
                }
            }
        }

        /// <summary>
        /// These flags record whether any payable or refundable amount has been set since the last
        /// Data assignment. While false, the totals and net amount are returned as loaded.
        /// </summary>
        private bool _isAModified = false;
        private bool _isBModified = false;
        /// <summary>
        /// After Data is set this is the same RepObj as _data.rep, but the public Report setter can
        /// replace it on its own.
        /// </summary>
        private Xbrl.RepObj _report;
        private Xbrl.LodgeObj _data;
        /// <summary>
        /// Kept only in the view model; it is not reset by Data and starts false.
        /// </summary>
        private bool _isOption3Checked;
    }

}
