/*
 * Computes the GST sales worksheet. SScratchPad is a static facade over the shared sales record,
 * which holds G1–G9 as strings, and it derives G5, G6, G8 and G9 through the shared Util.Money
 * accumulator. SalesWorksheetViewModel exposes G4–G9 to the form, and each setter recomputes the
 * next derived value, so one change ripples G4 → G5 → G6 → G8 → G9. ReadData loads G1–G3 from the
 * lodge object, and Save copies G9 into the GST payable amount when the worksheet is in use.
 */
using System.ComponentModel;
using System.Windows;
using ValidEdit;


namespace BasViewModels
{
    /// <summary>
    /// All scratch pad (G1 ~ G9) strings are empty the first time sales worksheet is displayed. 
    /// It can be the same mechanism with F-form servie type.
    /// </summary>
    public class SScratchPad
    {
        /// <summary>
        /// Every G property reads and writes through this record, so it must be assigned before any
        /// of them is touched. The view model assigns it from the lodge object.
        /// </summary>
        public static Xbrl.SalesWS sales = null;

        #region G
        /// <summary>
        /// G1 - GST total sales: 1A
        /// </summary>
        public static string G1
        {
            get { return sales.g1; }
            set { sales.g1 = value; }
        }
        public static long G1Amount
        {
            // Parses G1 into a whole amount; G5Amount and G6Amount below do the same for their
            // fields.
            get { Util.ValidAmount va = Util.NumericAmount.ToValidAmount(G1); return va.Amount; }
        }

        /// <summary>
        /// G2 - GST export sales: A1
        /// </summary>
        public static string G2
        {
            get { return sales.g2; }
            set { sales.g2 = value; }
        }

        /// <summary>
        /// G3 - GST no-tax sales: F1
        /// </summary>
        public static string G3
        {
            get { return sales.g3; }
            set { sales.g3 = value; }
        }

        /// <summary>
        /// G4 - GST news paper: F2
        /// </summary>
        public static string G4
        {
            get { return sales.g4; }
            set { sales.g4 = value; }
        }

        /// <summary>
        /// G5 - Total tax-exempt sales sum(G2 + G3 + G4)
        /// </summary>
        public static string G5
        {
            get { return sales.g5; }
            set { sales.g5 = value; }
        }
        public static long G5Amount
        {
            get { Util.ValidAmount va = Util.NumericAmount.ToValidAmount(G5); return va.Amount; }
        }
        /// <summary>
        /// G6 - Total tax-free sales(G1 - G5)
        /// </summary>
        public static string G6
        {
            get { return sales.g6; }
            set { sales.g6 = value; }
        }
        public static long G6Amount
        {
            get { Util.ValidAmount va = Util.NumericAmount.ToValidAmount(G6); return va.Amount; }
        }

        /// <summary>
        /// G7 - GST free sales
        /// </summary>
        public static string G7
        {
            get { return sales.g7; }
            set { sales.g7 = value; }
        }

        /// <summary>
        /// G8 - GST free sales
        /// </summary>
        public static string G8
        {
            get { return sales.g8; }
            set { sales.g8 = value; }
        }

        /// <summary>
        /// G9 - GST amount
        /// </summary>
        public static string G9
        {
            get { return sales.g9; }
            set { sales.g9 = value; }
        }

        /// <summary>
        /// We save all the data when user saves. And the following are used to
        /// 
        ///     a) to show the calculated values
        ///     b) to validation check the enterered and calculated data
        /// </summary>
        public static string MakeG5() { Util.Money.SetZero(); Util.Money.Add(G2); Util.Money.Add(G3); Util.Money.Add(G4); return Util.Money.AmountString; }
        /// <summary>
        /// MakeG6 starts the accumulator from G1 and subtracts G5, while MakeG5 resets it and adds
        /// G2, G3 and G4. All these helpers share Util.Money, so each one reads AmountString before
        /// the next one starts.
        /// </summary>
        public static string MakeG6() { Util.Money.Set(G1); Util.Money.Sub(G5); return Util.Money.AmountString; }
        /// <summary>
        /// G8 is rebuilt from zero as G6 plus G7.
        /// </summary>
        public static string MakeG8() { Util.Money.SetZero(); Util.Money.Add(G6); Util.Money.Add(G7); return Util.Money.AmountString; }
        /// <summary>
        /// G9 is one eleventh of G8 by integer division, which truncates toward zero. G8 "1100"
        /// gives "100", "1105" also gives "100", and "-1105" gives "-100". A G8 that ToValidAmount
        /// marks invalid gives an empty string.
        /// </summary>
        public static string MakeG9() { Util.ValidAmount va = Util.NumericAmount.ToValidAmount(G8); if (va.Valid) { long amount = va.Amount; if (amount != 0) amount /= 11; return amount.ToString(); } else return string.Empty; }
        #endregion
    }

    /// <summary>
    /// Binds the sales worksheet form to SScratchPad. G1–G3 have no properties here and change only
    /// through ReadData.
    /// </summary>
    internal class SalesWorksheetViewModel : FormValidate, Controller.IFormModel, IDataErrorInfo
    {
        #region private member fields
        private Xbrl.LodgeObj _data;

        //G5, G6, and G9 are calculated whenever new data is loaded
        /// <summary>
        /// Points G1 ~ G9 in SalesWorksheet form
        /// </summary>
        public string G4
        {
            get { return SScratchPad.G4; }
            set
            {
                // The equality check stops the cascade once a recomputed value matches the stored
                // one.
                if (SScratchPad.G4 != value)
                {
                    SScratchPad.G4 = value;
                    OnPropertyChanged("G4");
                    // Assigning through the G5 property, not SScratchPad, triggers its cascade to
                    // G6, G8 and G9.
                    G5 = SScratchPad.MakeG5();
                }
            }
        }

        public string G5
        {
            get { return SScratchPad.G5; }
            set
            {
                if (SScratchPad.G5 != value)
                {
                    SScratchPad.G5 = value;
                    OnPropertyChanged("G5");
                    G6 = SScratchPad.MakeG6();
                    // Validate runs only when the new G6 is negative.
                    if (SScratchPad.G6Amount < 0)
                    {
                        Validate();
                    }
                    
                }
            }
        }

        public string G6
        {
            get { return SScratchPad.G6; }
            set
            {
                if (SScratchPad.G6 != value)
                {
                    SScratchPad.G6 = value;
                    OnPropertyChanged("G6");
                    G8 = SScratchPad.MakeG8();
                }
            }
        }

        public string G7
        {
            get { return SScratchPad.G7; }
            set
            {
                if (SScratchPad.G7 != value)
                {
                    SScratchPad.G7 = value;
                    OnPropertyChanged("G7");
                    // A change to G7 refreshes G8 and, through G8, also G9.
                    G8 = SScratchPad.MakeG8();
                }
            }
        }

        public string G8
        {
            get { return SScratchPad.G8; }
            set
            {
                if (SScratchPad.G8 != value)
                {
                    SScratchPad.G8 = value;
                    OnPropertyChanged("G8");
                    G9 = SScratchPad.MakeG9();
                }
            }
        }

        public string G9
        {
            get { return SScratchPad.G9; }
            set
            {
                if (SScratchPad.G9 != value)
                {
                    SScratchPad.G9 = value;
                    OnPropertyChanged("G9");
                }
            }
        }
        #endregion

        /// <summary>
        /// IDataErrorInfo reports no errors here; problems are reported through Validate and
        /// ValidationErrors.
        /// </summary>
        public string Error { get { return null; } }

        public string this[string name]
        {
            get { return null; }
        }

        #region constructor
        public SalesWorksheetViewModel()
        {
            // The model stays editable until ReadData applies the report's status.
            IsEditable = true;

            MyViewTag = Models.ViewTag.SalesWorkSheet;
            _data = Models.FactoryLodgeObj.GetLodgeObj();
            // With no lodge object yet, sales stays unset, and the G properties cannot be read
            // until ReadData assigns it.
            if (_data != null)
            {
                SScratchPad.sales = _data.GSTWorkSheet.salesWS;
            }

            ValidateViewModel = new ValidBAS.Validators.ValidateSalesWorksheetVM(this);

            Controller.ParentController.Register(this);
        }
        #endregion

        public override bool Validate()
        {
            ValidateViewModel.Validate();

            // IsBad becomes true when the validator left any failures and false otherwise, and the
            // return value is its inverse.
            if (ValidationErrors.Count > 0)
                IsBad = true;
            else
                IsBad = false;

            return !IsBad;
        }

        /// <summary>
        /// Save the GST amount (G9) of the scratch pad when the worksheet is used
        /// </summary>
        public void Save()
        {
            // Nothing is written for a read-only report, when there is no lodge object, or when
            // the worksheet is not marked as used.
            if (IsEditable && _data!=null)
            {
                if (_data.GSTWorkSheet.IsUsed) _data.gst.GSTPayableAmount.Value = SScratchPad.G9;
            }

        }

        private void ReadData()
        {
            // all data should be already present from the import/open sbr file
            _data = Models.FactoryLodgeObj.GetLodgeObj();
            SScratchPad.sales = _data.GSTWorkSheet.salesWS;
            // This runs on every read, so the editable state follows the report's current status.
            IsEditable = (_data.rep.RepProcessStatus.Value == "DSP"); // report is write-able yet

            // G1–G3 go straight to the scratch pad without change notifications; the G5 assignment
            // below is what refreshes the derived fields.
            SScratchPad.G1 = _data.gst.GSTIncomeWholeAmt.Value;
            SScratchPad.G2 = _data.gst.GSTExportSalesAmount.Value;
            SScratchPad.G3 = _data.gst.GSTExemptSalesAmt.Value;
            G5 = SScratchPad.MakeG5();
            // Needed when G1 changed but G2–G4 did not. In that case G5 stays equal, and its
            // setter would not recompute G6.
            G6 = SScratchPad.MakeG6();
        }

        /// <summary>
        /// When user chooses opens/import a file(BAS changed event), reads the data from SBR file and writes them to SalesWs.
        /// </summary>
        public void BASChanged(Controller.BAS_Fsm Fsm)
        {
            ReadData();
        }

        public void CalGST()
        {
            // Reloads before saving so G9 is recomputed from the current G1–G3 before it is copied
            // into the GST payable amount.
            ReadData();
            Save();
        }

        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            // Validation is set up under the Gst tag, and the rendered view is registered with the
            // BAS form model under "Sales".
            SetFormValidation(this, Models.ViewTag.Gst);
            ReadData();
            Factories.BasFormModelFactory.BasFormViewModel.AddUI("Sales", sender as FrameworkElement);
        }
    }
}
