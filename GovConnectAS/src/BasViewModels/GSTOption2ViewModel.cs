/*
 * Backs the GST option 2 form: the G1 amount and whether GST is included, read from and written
 * back to the gst section of the shared lodgement object from FactoryLodgeObj. ReadData pulls the
 * values when the view loads or BASChanged fires, and sets IsEditable from the report status,
 * which must be "DSP". Save copies the values back and then calls ClearForOption2. The constructor
 * registers the model with ParentController.
 */
using Xbrl;
using System.Windows.Controls;
using System.Windows;
using ValidBAS.Validators;
using Models;
using System.ComponentModel;
using BasViewModels.Factories;
using BasViewModels.Controller;

namespace BasViewModels
{
    class GSTOption2ViewModel : FormValidate, IFormModel, IDataErrorInfo
    {
        private LodgeObj _data = null;
        private string _g1;
        private bool _GST_Yes;

        public bool IsReportEditable
        {
            get
            {
                // Reads the data on demand so the status can be queried before LoadedEvent has
                // loaded anything.
                if (_data == null)
                    ReadData();
                return _data.rep.RepProcessStatus.Value == "DSP";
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

        public bool GST_Yes
        {
            get
            {
                return _GST_Yes;
            }
            set
            {
                if (_GST_Yes != value)
                {
                    _GST_Yes = value;
                    OnPropertyChanged("GST_Yes");
                }
            }
        }

        public string Error
        {
            get { return null; }
        }

        public string this[string name]
        {
            get
            {
                string result = null;

                // G1 is only required while the report is editable; a read-only report yields no
                // error for it.
                if (IsEditable)
                {
                    if (name == "G1")
                    {
                        if (string.IsNullOrEmpty(G1))
                        {
                            result = "G1 Cannot be empty";
                        }
                    }
                }

                return result;
            }
        }


        public GSTOption2ViewModel()
        {
            IsEditable = true;
            MyViewTag = ViewTag.GstOption2;
            ValidateViewModel = new ValidateGSTOption2VM(this);
            // Set on the field, so no change notification fires; ReadData later replaces it with
            // the stored flag.
            _GST_Yes = true;
            ParentController.Register(this);
         }

        public void Save()
        {
            // Does nothing until ReadData has fetched the lodgement object.
            if (_data != null)
            {
                    _data.gst.GSTIncomeWholeAmt.Value = G1;
                    _data.gst.GSTIncomeIncludedInd.Value = _GST_Yes ? "true" : "false";
                    _data.gst.ClearForOption2();
            }
        }

        private void ReadData()
        {
            _data = FactoryLodgeObj.GetLodgeObj();
            IsEditable = _data.rep.RepProcessStatus.Value == "DSP";

            G1 = _data.gst.GSTIncomeWholeAmt.Value;
            bool bGST_Yes = false;
            // A missing or non-boolean value leaves the flag false; for example "True" parses to
            // true and an empty value gives false.
            bool.TryParse(LodgeObj.GetFieldValue(_data.gst.GSTIncomeIncludedInd), out bGST_Yes);
            GST_Yes = bGST_Yes;
        }
        public void BASChanged(BAS_Fsm Fsm)
        {
            ReadData();
        }


        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            ReadData();
            // Validation is set up under the Gst tag, not this form's own GstOption2 tag.
            SetFormValidation(this, ViewTag.Gst);
            // Registers the loaded element with the BAS form under the key "GST".
            BasFormModelFactory.BasFormViewModel.AddUI("GST", (FrameworkElement)sender);
        }

    }
}
