/*
 * Holds the GST section's fields (G1, G2, G3, G10, G11), the GST-included choice and the worksheet
 * switch, loading them from the shared lodge object and writing them back on Save. The view's
 * Loaded handler reads the data, registers the form for validation and records the view, and
 * BASChanged reloads it. Per-field emptiness checks come through IDataErrorInfo, while tab-level
 * checks run through the GST option 1 validator created in the constructor. Two callbacks let
 * other code react when the worksheet or GST-included choice changes.
 */
using System.ComponentModel;
using System.Windows;
using BasViewModels.Controller;
using Xbrl;
using Models;
using BasViewModels.Factories;
using ValidBAS.Validators;

namespace BasViewModels
{
    public class GST1ViewModel : FormValidate, IFormModel, IDataErrorInfo
    {
        /// <summary>
        /// ValidateViewModel is created here so that inherited validation can run; setting GST_Yes
        /// also raises the IsWorksheet notification.
        /// </summary>
        public GST1ViewModel()
        {
            IsEditable = true;
            MyViewTag = ViewTag.GstOption1;
            GST_Yes = true;
            ValidateViewModel = new ValidateGSTOption1VM(this);
            ParentController.Register(this);
        }
        public delegate void ReportWorkSheetChanged();
        public ReportWorkSheetChanged WorkSheetChanged { get; set; }



        /// <summary>
        /// The backing field is static, so every instance shares one setting, which starts as true;
        /// the callback fires only on a real change.
        /// </summary>
        public bool UseWorkSheet
        {
            get { return _UseWorkSheet; }
            set
            {
                if (_UseWorkSheet != value)
                {
                    _UseWorkSheet = value;
                    OnPropertyChanged("UseWorkSheet");
                    if (WorkSheetChanged != null)
                    {
                        WorkSheetChanged();
                    }

                }
            }
        }
        /// <summary>
        /// Loads the lodge object on first use; true only when the report process status equals
        /// "DSP", the same test ReadData uses for IsEditable.
        /// </summary>
        public bool IsReportEditable
        {
            get
            {
                if (_data == null)
                    ReadData();
                return (_data.rep.RepProcessStatus.Value == "DSP");
            }
        }
        #region "IDataInfo"

        public string G1Label
        {
            get { return _g1Label; }
            set
            {
                if (_g1Label != value)
                {
                    _g1Label = value;
                    OnPropertyChanged("G1Label");
                }
            }
        }
        public string G1
        {
            get { return _g1; }
            set
            {
                if (_g1 != value)
                {
                    _g1 = value;
                    OnPropertyChanged("G1");
                }
            }
        }
        public string G2
        {
            get { return _g2; }
            set
            {
                if (_g2 != value)
                {
                    _g2 = value;
                    OnPropertyChanged("G2");
                }
            }
        }
        public string G3
        {
            get { return _g3; }
            set
            {
                if (_g3 != value)
                {
                    _g3 = value;
                    OnPropertyChanged("G3");
                }
            }
        }
        public string G10
        {
            get { return _g10; }
            set
            {
                if (_g10 != value)
                {
                    _g10 = value;
                    OnPropertyChanged("G10");
                }
            }
        }
        public string G11
        {
            get { return _g11; }
            set
            {
                if (_g11 != value)
                {
                    _g11 = value;
                    OnPropertyChanged("G11");
                }
            }
        }
        public delegate void ReportGSTYesChanged();
        public ReportGSTYesChanged GSTYesChanged { get; set; }

        /// <summary>
        /// True only when the form is editable and GST is marked as included.
        /// </summary>
        public bool IsWorksheet
        {
            get { return IsEditable && GST_Yes; }
        }
        public bool GST_Yes
        {
            get { return _GST_Yes; }
            set
            {
                if (_GST_Yes != value)
                {
                    _GST_Yes = value;
                    OnPropertyChanged("GST_Yes");
                    if (GSTYesChanged != null)
                        GSTYesChanged();
                }
                // Raised on every set, so bindings to IsWorksheet refresh even when GST_Yes keeps
                // its value.
                OnPropertyChanged("IsWorksheet");
            }
        }
        /// <summary>
        /// Null means no object-level error; all checks are per field through the indexer.
        /// </summary>
        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// Returns an error only for an empty field: G1, G2 and G3 are checked only while editable,
        /// G10 and G11 always. For example, on a read-only form an empty G10 still returns "G10
        /// Cannot be empty", while an empty G1 returns null.
        /// </summary>
        public string this[string name]
        {
            get
            {
                string result = null;
                if (IsEditable)
                {
                    if (name == "G1")
                    {
                        if (string.IsNullOrEmpty(G1))
                        {
                            result = "G1 Cannot be empty";
                        }
                    }
                    if (name == "G2")
                    {
                        if (string.IsNullOrEmpty(G2))
                        {
                            result = "G2 Cannot be empty";
                        }
                    }
                    if (name == "G3")
                    {
                        if (string.IsNullOrEmpty(G3))
                        {
                            result = "G3 Cannot be empty";
                        }
                    }
                }
                if (name == "G10")
                {
                    if (string.IsNullOrEmpty(G10))
                    {
                        result = "G10 Cannot be empty";
                    }
                }
                if (name == "G11")
                {
                    if (string.IsNullOrEmpty(G11))
                    {
                        result = "G11 Cannot be empty";
                    }
                }
                return result;
            }
        }
        #endregion
        #region Helper Methods
        /// <summary>
        /// Does nothing when the form is read-only or before ReadData has loaded the lodge object.
        /// The GST-included choice is stored as the text "true" or "false", which ReadData parses
        /// back.
        /// </summary>
        public void Save()
        {
            if (IsEditable && _data!=null)
            {
                _data.gst.GSTIncomeWholeAmt.Value = G1;
                _data.GSTWorkSheet.IsUsed = UseWorkSheet;

                _data.gst.GSTExportSalesAmount.Value = G2;
                _data.gst.GSTExemptSalesAmt.Value = G3;

                _data.gst.GSTExpCapitalAmount.Value = G10;
                _g11 = (_data.gst.GSTExpNonCapitalAmount.Value = G11);
                _data.gst.GSTIncomeIncludedInd.Value = _GST_Yes ? "true" : "false";
                // With the worksheet in use, the shared sales and purchase worksheet view models
                // recalculate their GST after the fields are written.
                if (UseWorkSheet)
                {
                    FactorySalesWorksheet.Make().CalGST();
                    FactoryPurchaseWorkSheet.Make().CalGST();

                }
            }
        }

        /// <summary>
        /// IsEditable is set from the report status before the fields are loaded, so the indexer's
        /// editable-only checks apply to the new data.
        /// </summary>
        private void ReadData()
        {
            _data = FactoryLodgeObj.GetLodgeObj();
            IsEditable = (_data.rep.RepProcessStatus.Value == "DSP");
            UseWorkSheet = _data.GSTWorkSheet.IsUsed;
            G1 = _data.gst.GSTIncomeWholeAmt.Value;
            G2 = _data.gst.GSTExportSalesAmount.Value;
            G3 = _data.gst.GSTExemptSalesAmt.Value;
            G10 = _data.gst.GSTExpCapitalAmount.Value;
           G11 = _data.gst.GSTExpNonCapitalAmount.Value;
           var yes = false;
           // A missing or unparsable value leaves yes false, so GST_Yes becomes false;
           // bool.TryParse ignores case, so "True" gives true.
           bool.TryParse(LodgeObj.GetFieldValue(_data.gst.GSTIncomeIncludedInd), out yes);
           GST_Yes = yes;
        }
        /// <summary>
        /// Reloads every field from the lodge object; the argument is not used.
        /// </summary>
        public void BASChanged(BAS_Fsm Fsm)
        {
            ReadData();
        }
        /// <summary>
        /// Sender must be a FrameworkElement or the cast throws. Validation is registered under the
        /// Gst tab id, while MyViewTag stays GstOption1.
        /// </summary>
        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            ReadData();
            this.SetFormValidation(this, ViewTag.Gst);
            BasFormModelFactory.BasFormViewModel.AddUI("GST", (FrameworkElement)sender);
        }
        #endregion
        #region Data
        private LodgeObj _data;
        private bool _GST_Yes;
        private string _g1Label;
        private string _g1;
        private string _g2;
        private string _g3;
        private string _g10;
        private static bool _UseWorkSheet=true;
        private string _g11;
       #endregion
    }
}
