/*
 * Backs the GST purchases worksheet. Amounts G10 to G20 are stored as strings in one PurchasesWS
 * record, reached through the static PScratchPad, and the view model's setters recompute dependent
 * totals in a chain. G13, G14 or G15 rebuild G16; G12 or G16 rebuild G17; G17 or G18 rebuild G19;
 * G19 rebuilds G20, which Save copies to the GST section as the claimable credit. All arithmetic
 * goes through the static Money accumulator, so each Make method resets or seeds it before adding.
 * ReadData must run before any property is touched, because it points PScratchPad at the current
 * lodgment's worksheet.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using System.ComponentModel;


using Helper.Common;

using Helper;
using ValidEdit;
using YesNoField;
using Util;

using Xbrl;


namespace BasViewModels
{
    #region PScratchPad's properties

    /// <summary>
    /// Every property reads or writes the matching field of purchase. It therefore throws
    /// NullReferenceException until purchase is assigned, and all view model instances share the
    /// same worksheet.
    /// </summary>
    class PScratchPad
    {
        static public PurchasesWS purchase;

        #region G10
        static public String G10
        {
            get
            {
                return purchase.g10;
            }
            set
            {
                purchase.g10 = value;
            }
        }
        #endregion G10

        #region G11
        static public String G11
        {
            get
            {
                return purchase.g11;
            }
            set
            {
                purchase.g11 = value;
            }
        }
        #endregion G11

        #region G12
        static public String G12
        {
            get
            {
                return purchase.g12;

            }
            set
            {
                  purchase.g12 = value;
            }
        }


        /// <summary>
        /// Int64 value of G12, as parsed by NumericAmount.ToValidAmount.
        /// </summary>
        static public Int64 G12Amount
        {
            get
            {
                ValidAmount v = Util.NumericAmount.ToValidAmount(G12);
                return v.Amount;
            }
        }
        #endregion G12

        #region G13
        static public String G13
        {
            get
            {
                return purchase.g13;
            }
            set
            {
                purchase.g13 = value;
            }
        }
        #endregion G13

        #region G14
        static public String G14
        {
            get
            {
                return purchase.g14;

            }
            set
            {
                purchase.g14 = value;
            }
        }
        #endregion G14

        #region G15
        static public String G15
        {
            get
            {
                return purchase.g15;

            }
            set
            {
                purchase.g15 = value;
            }
        }
        #endregion G15

        #region G16
        static public String G16
        {
            get
            {
                return purchase.g16;

            }
            set
            {
                purchase.g16 = value;
            }
        }


        static public Int64 G16Amount
        {
            get
            {
                ValidAmount v = Util.NumericAmount.ToValidAmount(G16);
                return v.Amount;

            }
        }

        #endregion G16

        #region G17
        static public String G17
        {
            get
            {
                return purchase.g17;

            }
            set
            {
                purchase.g17 = value;
            }
        }
        #endregion G17

        #region G18
        static public String G18
        {
            get
            {
                return purchase.g18;

            }
            set
            {
                purchase.g18 = value;
            }
        }
        #endregion G18

        #region G19
        static public String G19
        {
            get
            {
                return purchase.g19;
            }
            set
            {
                purchase.g19 = value;
            }
        }
        #endregion G19

        #region G20
        static public String G20
        {
            get
            {
                return purchase.g20;

            }
            set
            {
                purchase.g20 = value;
            }
        }
        #endregion G20

        #region MakeG16
        /// <summary>
        /// G16 = G13 + G14 + G15; for example 100, 50 and 0 give 150. SetZero is needed because
        /// Money still holds the previous calculation.
        /// </summary>
        static public String MakeG16()
        {

            Money.SetZero();
            Money.Add(G13);
            Money.Add(G14);
            Money.Add(G15);

            return Money.AmountString;
        }
        #endregion MakeG16

        #region MakeG17
        /// <summary>
        /// G17 = G12 − G16, seeded with Set instead of SetZero; for example G12 of 1000 and G16 of
        /// 150 give 850. The result can be negative.
        /// </summary>
        static public String MakeG17()
        {
            Money.Set(G12);
            Money.Sub(G16);
            return Money.AmountString;
        }
        #endregion MakeG17

        #region MakeG19
        /// <summary>
        /// G19 = G17 + G18; for example 850 and 250 give 1100.
        /// </summary>
        static public String MakeG19()
        {
            Money.SetZero();
            Money.Add(G17);
            Money.Add(G18);

            return Money.AmountString;
        }
        #endregion MakeG19

        #region MakeG20
        /// <summary>
        /// G20 is G19 divided by 11 in Int64 arithmetic, which truncates toward zero: 1100 gives
        /// 100, 1105 also gives 100, and −1105 gives −100. When G19 does not parse as a valid
        /// amount, an empty string is returned and G20 becomes empty.
        /// </summary>
        static public String MakeG20()
        {
            ValidAmount v = Util.NumericAmount.ToValidAmount(G19);
            if (v.Valid)
            {
                Int64 g20value = v.Amount;
                if (g20value != 0)
                    g20value /= 11;
                return g20value.ToString();
            }
            else
                return String.Empty;
        }
        #endregion MakeG20
    }
    #endregion PScratchPad's properties

    #region MakeG12
    /// <summary>
    /// Takes both amounts as arguments instead of reading PScratchPad; for example 600 and 400 give
    /// 1000. It still uses the shared Money accumulator.
    /// </summary>
    public class MakeG12
    {
        static public String Calculate(String G10Amount, String G11Amount)
        {
            Money.SetZero();
            Money.Add(G10Amount);  // G10
            Money.Add(G11Amount);  // G11
            return Money.AmountString;
        }
    }
    #endregion MakeG12

    #region PurchaseWorksheetViewModel
    /// <summary>
    /// Class for logic behind the purchase worksheet view
    /// </summary>
    class PurchaseWorksheetViewModel : FormValidate, BasViewModels.Controller.IFormModel, IDataErrorInfo
    {
        /// <summary>
        /// The lodgment object from FactoryLodgeObj. Every ReadData replaces it, and Save writes
        /// into it.
        /// </summary>
        private LodgeObj _data;

        #region G10
        public string G10
        {
            get
            {
                return PScratchPad.G10;
            }
            // The G10 and G11 setters always notify and never recompute G12. G12 is derived from
            // them only in ReadData.
            set
            {
                {
                    PScratchPad.G10 = value;
                    OnPropertyChanged("G10");
                }
            }
        }
        #endregion G10

        #region G11
        public string G11
        {
            get
            {
                return PScratchPad.G11;
            }
            set
            {
                {
                    PScratchPad.G11 = value;
                    OnPropertyChanged("G11");
                }
            }
        }
        #endregion G11

        #region G12
        public string G12
        {
            get
            {
                return PScratchPad.G12;
            }
            set
            {
                // The equality check stops the chain when a value is unchanged. This also ends the
                // cascade once the totals settle.
                if (PScratchPad.G12 != value)
                {
                    PScratchPad.G12 = value;
                    OnPropertyChanged("G12");
                    MakeG17();
                }
            }
        }
        #endregion G12

        #region G13
        public string G13
        {
            get
            {
                return PScratchPad.G13;
            }
            set
            {
                if (PScratchPad.G13 != value)
                {
                    PScratchPad.G13 = value;
                    OnPropertyChanged("G13");
                    // Assigning through the G16 property rather than PScratchPad is what carries
                    // the change on into G17, G19 and G20.
                    G16 = PScratchPad.MakeG16();
                }
            }
        }
        #endregion G13

        #region G14
        public string G14
        {
            get
            {
                return PScratchPad.G14;
            }
            set
            {
                if (PScratchPad.G14 != value)
                {
                    PScratchPad.G14 = value;
                    OnPropertyChanged("G14");
                    G16 = PScratchPad.MakeG16();
                }
            }
        }
        #endregion G14

        #region G15
        public string G15
        {
            get
            {
                return PScratchPad.G15;
            }
            set
            {
                if (PScratchPad.G15 != value)
                {
                    PScratchPad.G15 = value;
                    OnPropertyChanged("G15");
                    G16 = PScratchPad.MakeG16();
                }
            }
        }
        #endregion G15

        #region G16
        public string G16
        {
            get
            {
                return PScratchPad.G16;
            }
            set
            {
                if (PScratchPad.G16 != value)
                {
                    PScratchPad.G16 = value;
                    OnPropertyChanged("G16");
                    // Refresh G17
                    MakeG17();
                }
            }
        }

        /// <summary>
        /// Recomputes G17, then runs Validate when G17 is negative.
        /// </summary>
        private void MakeG17()
        {
            G17 = PScratchPad.MakeG17();
            if (Util.NumericAmount.ToValidAmount(G17).Amount < 0)
            {
                Validate();
            }

        }
        #endregion G16

        #region G17
        public string G17
        {
            get
            {
                return PScratchPad.G17;
            }
            set
            {
                if (PScratchPad.G17 != value)
                {
                    PScratchPad.G17 = value;
                    OnPropertyChanged("G17");
                    G19 = PScratchPad.MakeG19();
                }
            }
        }
        #endregion G17

        #region G18
        public string G18
        {
            get
            {
                return PScratchPad.G18;
            }
            set
            {
                if (PScratchPad.G18 != value)
                {
                    PScratchPad.G18 = value;
                    OnPropertyChanged("G18");
                    G19 = PScratchPad.MakeG19();
                }
                
            }
        }
        #endregion G18

        #region G19
        public string G19
        {
            get
            {
                return PScratchPad.G19;
            }
            set
            {
                if (PScratchPad.G19 != value)
                {
                    PScratchPad.G19 = value;
                    OnPropertyChanged("G19");
                    G20 = PScratchPad.MakeG20();
                }
            }
        }
        #endregion G19

        #region G20
        public string G20
        {
            get
            {
                return PScratchPad.G20;
            }
            set
            {
                if (PScratchPad.G20 != value)
                {
                    PScratchPad.G20 = value;
                    OnPropertyChanged("G20");
                }
            }
        }
        #endregion G20

        #region Error
        /// <summary>
        /// IDataErrorInfo reports no errors: Error and every indexer lookup return null. Data-error
        /// validation on bound fields therefore always passes, and failures reach the view only
        /// through ValidationErrors.
        /// </summary>
        public string Error
        {
            get
            {
                return null;
            }
        }
        #endregion Error

        #region this[string name]
        public string this[string name]
        {
            get
            {
                string result = null;
                return result;
            }
        }
        #endregion this[string name]

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public PurchaseWorksheetViewModel()
        {
            // IsEditable starts true and is then overwritten by ReadData from the report status.
            IsEditable = true;
            MyViewTag = Models.ViewTag.PurchaseWorkSheet;
            ReadData();
            ValidateViewModel = new ValidBAS.Validators.ValidatePurchaseWorksheetVM(this);
            Controller.ParentController.Register(this);
        }
        #endregion Constructor

        #region Public Methods
        #region Validate
        /// <summary>
        /// The validator replaces ValidationErrors, and IsBad follows the error count. Returns true
        /// exactly when the list is empty.
        /// </summary>
        public override bool Validate()
        {
            ValidateViewModel.Validate();
            if (this.ValidationErrors.Count > 0)
                IsBad = true;
            else
                IsBad = false;
            return !IsBad;
        }
        #endregion Validate

        #region Save
        public void Save()
        {
            // Writes only for an editable report with loaded data. G20 is copied as its stored
            // string, so an empty G20 writes an empty value.
            if (IsEditable && _data != null)
            {
                _data.gst.GSTClaimableCreditsAmount.Value = PScratchPad.G20;
            }
        }
        #endregion Save

        #region ReadData
        private void ReadData()
        {

            // Replaces both _data and the static worksheet reference, so any earlier
            // PurchaseWorksheetViewModel now edits the same new worksheet.
            _data = Models.FactoryLodgeObj.GetLodgeObj();
            PScratchPad.purchase = _data.GSTWorkSheet.purchaseWS;

            // Only the status "DSP" makes the worksheet editable; any other status leaves it
            // read-only.
            IsEditable = _data.rep.RepProcessStatus.Value == "DSP";
            SetFormValidation(null, Models.ViewTag.Gst);

            // G10 and G11 are loaded before G12, which is their sum. Setting G12 through its
            // property starts the G17, G19, G20 recalculation when the sum differs from the stored
            // value.
            G10 = _data.gst.GSTExpCapitalAmount.Value;
            G11 = _data.gst.GSTExpNonCapitalAmount.Value;
            G12 = MakeG12.Calculate(G10, G11);
        }
        #endregion ReadData

        #region BASChanged
        /// <summary>
        /// Handler for changing BAS. Reloads the data for that BAS if necessary
        /// </summary>
        /// <param name="Fsm">New BAS_Fsm (varies period and year)</param>
        public void BASChanged(Controller.BAS_Fsm Fsm)
        {
            ReadData();
        }
        #endregion BASChanged

        #region CalGST
        public void CalGST()
        {
            // Reloads the current lodgment before saving, so G20 is written into that lodgment's
            // GST section rather than an earlier one.
            ReadData();
            Save();
        }
        #endregion CalGST

        #region LoadedEvent
        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            // The sender must be a FrameworkElement or the cast below throws. The view is added to
            // the BAS form under "Purchase".
            SetFormValidation(this, Models.ViewTag.Gst);
            ReadData();

            Factories.BasFormModelFactory.BasFormViewModel.AddUI("Purchase", (FrameworkElement)sender);
        }
        #endregion LoadedEvent

        #endregion Public Methods
    }
    #endregion PurchaseWorksheetViewModel
}
