/*
 * View model for the fringe benefits tax section. ReadData pulls the three liability amounts and
 * the variation reason code from the shared lodge object and moves the reason choice view to the
 * stored code. Save writes the amounts back, takes the payable amount from F3 or F1, and stores
 * the selected reason code. The visibility and editability flags come from the lodge fields'
 * attributes, so ReadData re-announces them after each load, and BASChanged reloads and then saves
 * at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using ValidBAS.Validators;
using ValidEdit;

namespace BasViewModels
{
    class FBTFormViewModel : FormValidate, Controller.IFormModel
    {
        private Xbrl.LodgeObj _data;
        /// <summary>
        /// Filled once per instance from FactoryF4. Choice is the default collection view over this
        /// same list, so positions in the view match list indexes.
        /// </summary>
        List<Models.ReasonCode> ReasonList = Models.FactoryF4.GetF4List();
        private string _ReasonText;
        private string _f1;
        private string _f2;
        private string _f3;
        private ICollectionView _choice;
        /// <summary>
        /// Like IsEditable as set in ReadData, this is true only when the report's process status
        /// is "DSP".
        /// </summary>
        public bool IsReportEditable { get { return (_data.rep.RepProcessStatus.Value == "DSP"); } }
        public ICollectionView Choice { get { return _choice; } set { _choice = value; } }
        public string F1
        {
            get { return _f1; }
            set
            {
                if (_f1 != value)
                {
                    _f1 = value;
                    OnPropertyChanged("F1");
                }
            }
        }
        public string F2
        {
            get { return _f2; }
            set
            {
                if (_f2 != value)
                {
                    _f2 = value;
                    OnPropertyChanged("F2");
                }
            }
        }
        public string F3
        {
            get { return _f3; }
            set
            {
                if (_f3 != value)
                {
                    _f3 = value;
                    OnPropertyChanged("F3");
                }
            }
        }
        /// <summary>
        /// These flags and IsReportEditable dereference _data, so they can be read only after
        /// ReadData has loaded it.
        /// </summary>
        public bool IsF1Editable { get { return (_data.fbt.FBT_CC_LiabilityAmount.bEditable && IsEditable); } }
        public bool IsF1Visible { get { return _data.fbt.FBT_CC_LiabilityAmount.bVisible; } }

        public bool IsF2Editable { get { return (_data.fbt.FBT_BE_LiabilityAmount.bEditable && IsEditable); } }
        public bool IsF2Visible { get { return _data.fbt.FBT_BE_LiabilityAmount.bVisible; } }

        public bool IsF3Editable { get { return (_data.fbt.FBT_BV_LiabilityAmount.bEditable && IsEditable); } }
        public bool IsF3Visible { get { return _data.fbt.FBT_BV_LiabilityAmount.bVisible; } }

        public bool IsF4Editable { get { return (_data.fbt.FBTLiabilityVariationReasonCode.bEditable && IsEditable); } }
        public bool IsF4Visible { get { return (_data.fbt.FBTLiabilityVariationReasonCode.bVisible); } }

        public string ReasonText { get { return _ReasonText; } set { if (_ReasonText != value) { _ReasonText = value; OnPropertyChanged("ReasonText"); } } }
        #region constructor
        public FBTFormViewModel()
        {
            MyViewTag = Models.ViewTag.Fbt;
            ValidateViewModel = new ValidBAS.Validators.ValidateFBTVM(this);
            Choice = CollectionViewSource.GetDefaultView(ReasonList);
            // Keeps ReasonText equal to the description of the current reason whenever the
            // selection moves.
            Choice.CurrentChanged += new EventHandler(Choice_CurrentChanged);
            Controller.ParentController.Register(this);
        }

        void Choice_CurrentChanged(object sender, EventArgs e)
        {
            var rc = Choice.CurrentItem as Models.ReasonCode;
            if (rc != null)
            {
                // A null current item, such as a position before the first entry, leaves
                // ReasonText unchanged.
                ReasonText = rc.Description;
            }
        }
        #endregion
        /// <summary>
        /// Save to member fields of object of F-form and the scratch pad to the LodgeObject when user
        /// clicks the 'Next' or 'Previous' button
        /// </summary>
        public void Save()
        {
            if (_data != null)
            {
                if (IsEditable)
                {
                    _data.fbt.FBT_CC_LiabilityAmount.Value = F1;
                    _data.fbt.FBT_BE_LiabilityAmount.Value = F2;
                    _data.fbt.FBT_BV_LiabilityAmount.Value = F3;
                  
                    // The payable amount takes F3 when it has text and F1 otherwise. For example,
                    // F1 "500" with F3 empty gives "500", and F3 "450" gives "450" whatever F1
                    // holds.
                    if (!string.IsNullOrEmpty(F3)) 
                    {
                        _data.fbt.FBTPayableAmount.Value = F3;
                    }
                    else
                    {
                        _data.fbt.FBTPayableAmount.Value = F1;
                    }

                    Models.ReasonCode selectedItem = Choice.CurrentItem as Models.ReasonCode;
                    if (selectedItem.Code.Length > 0)
                    {
                        _data.fbt.FBTLiabilityVariationReasonCode.Value = selectedItem.Code;
                    }
                    else
                    {
                        // An empty code is stored as null, so no reason code is recorded.
                        _data.fbt.FBTLiabilityVariationReasonCode.Value = null;
                    }
                }
            }
        }
        private void ReadData()
        {
            _data = Models.FactoryLodgeObj.GetLodgeObj();
            // Save writes nothing unless this is true.
            IsEditable = (_data.rep.RepProcessStatus.Value == "DSP");
            F1 = _data.fbt.FBT_CC_LiabilityAmount.Value;
            F2 = _data.fbt.FBT_BE_LiabilityAmount.Value;
            F3 = _data.fbt.FBT_BV_LiabilityAmount.Value;

            // by default no code selected
            string code = _data.fbt.FBTLiabilityVariationReasonCode.Value;

            // When the stored code is empty or not in the list, FindIndex returns -1 and the blank
            // first choice is taken.
            int index = ReasonList.FindIndex(reasonCode => reasonCode.Code == code);
            Choice.MoveCurrentToPosition(Math.Max(index, 0));
            // These properties have no setters, so their changes are raised by hand after _data is
            // replaced.
            OnPropertyChanged("IsF1Editable");
            OnPropertyChanged("IsF1Visible");
            OnPropertyChanged("IsF2Editable");
            OnPropertyChanged("IsF2Visible");
            OnPropertyChanged("IsF3Editable");
            OnPropertyChanged("IsF3Visible");
            OnPropertyChanged("IsF4Editable");
            OnPropertyChanged("IsF4Visible");
        }

        public void BASChanged(Controller.BAS_Fsm Fsm)
        {
            ReadData();
            // Saving straight after the reload writes the loaded values back, recomputing the
            // payable amount and the reason code from the current selection.
            Save();
        }


        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            SetFormValidation(this, Models.ViewTag.Fbt);
            ReadData();
            Factories.BasFormModelFactory.BasFormViewModel.AddUI("FBT", sender as FrameworkElement);

        }

    }
}
