/*
 * Shows and edits the report-details section of a lodgement held in a LodgeObj taken from
 * Models.FactoryLodgeObj. ReadData copies fields from that object into bindable properties
 * whenever the page loads or BASChanged is called, and Save copies completion hours and minutes
 * back. Due dates are stored as year-month-day text and shown as day/month/year through the two
 * static converters. The revision and cash-method checkboxes read and write the lodgement object
 * directly instead of keeping a copy. IDataErrorInfo reports a Minutes error only while the form
 * is editable.
 */
using ABR.SecurityTokenManager;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Util;
using ValidBAS.Validators;
using Xbrl;

namespace BasViewModels
{
    internal class ReportDetailsViewModel : FormValidate, Controller.IFormModel, System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Replaced by the constructor and by every ReadData call; the tip, enabled and checkbox
        /// properties all read through it, so they need it non-null.
        /// </summary>
        private LodgeObj _data = null;

        public LodgeObj LodgeObj
        {
            set
            {
                if (_data != value)
                {
                    _data = value;
                }
            }

            get
            {
                return _data;
            }
        }


        private string _title = null;

        private string _formName = null;
        private string _formStatus = null;

        private string _revision = null;

        /// <summary>
        /// Both due-date fields hold the year-month-day text made by WorldDateFormat; their getters
        /// convert it to day/month/year for display.
        /// </summary>
        private string _lodgementDueDate = null;

        private string _hours = null;

        private string _minutes = null;

        private string _documentId = null;

        private string _paymentDueDate = null;

        public string DocumentId
        {
            get
            {
                return _documentId;
            }
            set
            {
                if (_documentId != value)
                {
                    _documentId = value;
                    OnPropertyChanged("DocumentId");
                }
            }
        }

        public string PaymentDueDate
        {
            get
            {
                return AussiDateFormat(_paymentDueDate);
            }
            set
            {
                // Normalising before the compare means a display value handed out by the getter
                // and fed back in equals the stored text, so no change is raised.
                string test = WorldDateFormat(value);
                if (_paymentDueDate != test)
                {
                    _paymentDueDate = test;
                    OnPropertyChanged("PaymentDueDate");
                }
            }
        }

        public string GovtGenIdTip
        {
            get
            {
                return _data.rp.RPGovtGenId.Label;
            }
        }

        public string FormName
        {
            get
            {
                return _formName;
            }
            set
            {
                if (_formName != value)
                {
                    _formName = value;
                    OnPropertyChanged("FormName");
                }
            }
        }

        public string FormStatus
        {
            get
            {
                return _formStatus;
            }
            set
            {
                if (_formStatus != value)
                {
                    _formStatus = value;
                    OnPropertyChanged("FormStatus");
                }
            }
        }

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        public static string AussiDateFormat(string text)
        {
            // Null or empty passes through unchanged. Otherwise DateTime.Parse uses the current
            // culture, which still reads the stored year-month-day form, and text it cannot read
            // throws FormatException.
            if (string.IsNullOrEmpty(text))
                return text;

            DateTime date = DateTime.Parse(text);
            return date.ToString("dd/MM/yyyy");
        }

        public static string WorldDateFormat(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;

            DateTime date;
            // Day-first text with one- or two-digit day and month is read the same way under any
            // culture. Anything else falls back to culture-dependent DateTime.Parse, which throws
            // on text it cannot read.
            if (!DateTime.TryParseExact(text, "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                date = DateTime.Parse(text);
            return date.ToString("yyyy-MM-dd");
        }

        public string LodgementDueDate
        {
            get
            {
                return AussiDateFormat(_lodgementDueDate);
            }
            set
            {
                string test = WorldDateFormat(value);

                if (_lodgementDueDate != test)
                {
                    _lodgementDueDate = test;
                    OnPropertyChanged("LodgementDueDate");
                }
            }
        }

        public string Hours
        {
            get
            {
                return _hours;
            }
            set
            {
                if (_hours != value)
                {
                    _hours = value;
                    OnPropertyChanged("Hours");
                }
            }
        }

        public string Minutes
        {
            get
            {
                return _minutes;
            }
            set
            {
                if (_minutes != value)
                {
                    _minutes = value;
                    OnPropertyChanged("Minutes");
                }
            }
        }

        public string CompletionHoursTip
        {
            get
            {
                return _data.rep.RepCompletionHours.Label;
            }
        }

        public string CompletionMinutesTip
        {
            get
            {
                return _data.rep.RepCompletionMinutes.Label;
            }
        }



        public bool IsRevisionEnabled
        {
            get
            {
                return LodgeObj.IsFieldEditable(_data.rep.RepRevisionInd);
            }
        }

        public string Revision
        {
            get
            {
                return _revision;
            }
            set
            {
                if (_revision != value)
                {
                    _revision = value;
                    OnPropertyChanged("Revision");
                }
            }
        }

        public bool IsRevision
        {
            get
            {
                // True only when the field exists and its value is exactly lowercase "true";
                // "True" reads as false.
                return _data.rep.RepRevisionInd.bExist && (_data.rep.RepRevisionInd.Value == "true");
            }
            set
            {
                // Writes straight into the lodgement object. Hours and Minutes, by contrast, reach
                // the model only through Save.
                string test = value ? "true" : "false";
                if (_data.rep.RepRevisionInd.Value != test)
                {
                    _data.rep.RepRevisionInd.Value = test;
                    OnPropertyChanged("IsRevision");
                }
            }
        }
        
        public bool IsCashMethodUsedEnabled
        {
            get
            {
                return LodgeObj.IsFieldEditable(_data.rep.RepCashAcctMethodUsed);
            }
        }

        public bool IsCashMethodUsedYes
        {
            get
            {
                return _data.rep.RepCashAcctMethodUsed.bExist && (_data.rep.RepCashAcctMethodUsed.Value == "true");
            }

            set
            {
                // Unlike the other setters, this one writes the value and raises a change every
                // time, even when the value is the same.
                string test = value ? "true" : "false";
                _data.rep.RepCashAcctMethodUsed.Value = test;
                OnPropertyChanged("IsCashMethodUsedYes");
            }
        }

        #region IDataErrorInfo Members

        public string Error
        {
            get { return null; }
        }

        public string this[string name]
        {
            get
            {
                string result = null;
                // Checked only while editable, so read-only forms report no error. Minutes text
                // that GetAmount turns into 75 yields the message; 59 or less, or empty text,
                // yields null.
                if (this.IsEditable)
                {
                    if (name == "Minutes")
                    {
                        if (string.IsNullOrEmpty(Minutes) == false)
                        {
                            long test = StringToLong.GetAmount(Minutes);
                            if (test > 59)
                                result = "Minutes > 59";
                        }
                    }
                }
                return result;
            }
        }

        #endregion

        public ReportDetailsViewModel()
        {
            // The fields are filled later by ReadData; here only the lodgement object is fetched
            // so the tip properties have something to read.
            _data = Models.FactoryLodgeObj.GetLodgeObj();

            this.MyViewTag = Models.ViewTag.ReportDetails;
            // Starts editable until ReadData sets it from the process status.
            this.IsEditable = true;

            ValidateViewModel = new ValidateReportingDetailsVM(this);

            BasViewModels.Controller.ParentController.Register(this);
        }

        public void Save()
        {
            // Copies back only the completion time. The checkbox setters already write straight
            // into the model, and the other values shown here are never written back.
            _data.rep.RepCompletionHours.Value = Hours;
            _data.rep.RepCompletionMinutes.Value = Minutes;
        }

        private void ReadData()
        {
            // Fetched again each time, so the page follows whichever object the factory currently
            // returns.
            _data = Models.FactoryLodgeObj.GetLodgeObj();

            // Editable only when the process status code is exactly "DSP"; any other status, empty
            // included, makes the form read-only and switches off the Minutes check.
            IsEditable = _data.rep.RepProcessStatus.Value == "DSP";

            DocumentId = _data.rp.RPGovtGenId.Value;
            FormStatus = Xbrl.ReportEntry.FormStatus.Description(_data.rep.RepProcessStatus.Value);

            Title = _data.rep.RepName.Value;

            // An empty variant code gets a fixed generic name. Any other code is looked up in
            // ShortFormName, which throws for a code missing from its table.
            if (string.IsNullOrEmpty(_data.rep.RepTypeVarCode.Value))
            {
                FormName = "Busineess Activity Form";
            }
            else
            {
                FormName = ShortFormName.GetShortFormName(_data.rep.RepTypeVarCode.Value);
            }

            LodgementDueDate = _data.rep.RepLodgementDue.Value;
            PaymentDueDate = _data.rep.RepPaymentDue.Value;

            // For example, sequence "2" gives "Revision-2", and an empty sequence gives plain
            // "Revision".
            if (string.IsNullOrEmpty(_data.rep.RepStmtPeriodSequence.Value))
            {
                Revision = "Revision";
            }
            else
            {
                Revision = "Revision-" + _data.rep.RepStmtPeriodSequence.Value;
            }

            Hours = _data.rep.RepCompletionHours.Value;
            Minutes = _data.rep.RepCompletionMinutes.Value;

            // Only the enabled flag is raised here; LoadedEvent raises the two checkbox values.
            OnPropertyChanged("IsCashMethodUsedEnabled");
        }

        public void BASChanged(Controller.BAS_Fsm Fsm)
        {
            // The argument is not used; the page simply reloads from the factory.
            ReadData();
        }

        // Give the parent frame its own journal when the page is loaded
        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            Page page = sender as Page;
            if (page != null)
            {
                // Attach it on the parent frame
                Frame frame = Util.UIHelper.FindVisualParent<Frame>(page);
                if (frame != null)
                {
                    frame.JournalOwnership = JournalOwnership.OwnsJournal;
                }
            }
            // Runs on every load, so returning to the page picks up the current lodgement data.
            ReadData();
            SetFormValidation(this, Models.ViewTag.Summary);            

            // Attach this page
            Factories.BasFormModelFactory.BasFormViewModel.AddUI("ReportDetails", (FrameworkElement)sender);

            // Both read the lodgement object directly, and ReadData does not raise them, so
            // without these lines the checkboxes would keep showing values from the previous
            // object.
            OnPropertyChanged("IsCashMethodUsedYes");
            OnPropertyChanged("IsRevision");
        }

    }
}
