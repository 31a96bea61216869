/*
 * Holds the GST option 3 form fields G21, G22 and G23 as strings, plus a G24 variation reason
 * picked from a collection view over the reason list. The constructor registers the view model
 * with the parent controller. Each page load or BAS change runs ReadData, which fetches the lodge
 * object, copies the amounts in, moves the reason view to the stored code and raises the
 * editability notifications. Save writes the values back only when the form is editable and data
 * has been read. Picking a reason copies its description into ReasonText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Helper.Commands;
using System.Windows;
using Helper.Common;
using Xbrl;
using ValidBAS.Validators;

using BasViewModels.Controller;

using System.Windows.Data;
using Models;

namespace BasViewModels
{
    internal class GSTOption3ViewModel : FormValidate , IFormModel
	{
        #region Local properties

        /// <summary>
        /// Lodge object fetched by ReadData; it stays null until the first read, and Save checks
        /// for that.
        /// </summary>
        private Xbrl.LodgeObj _data;
		public bool IsReportEditable
		{
			// The same "DSP" status test that ReadData uses to set IsEditable.
			get { return _data.rep.RepProcessStatus.Value == "DSP"; }
		}

		private string _ReasonText;

        /// <summary>
        /// View over ReasonList whose current item is the chosen G24 reason, read by Save and by
        /// Choice_CurrentChanged.
        /// </summary>
        private ICollectionView _choice;
        public ICollectionView  Choice { get { return _choice;} set { _choice = value; } }
        private string _g21;
		public string G21
		{
			get { return _g21; }
			set { if (_g21 != value) { _g21 = value; OnPropertyChanged("G21"); } }
		}

		public bool IsG21Editable
		{
			get { return _data.gst.GST_CC_LiabilityAmount.bEditable; }
		}

		private string _g22;
		public string G22
		{
			get { return _g22; }
			set { if (_g22 != value) { _g22 = value; OnPropertyChanged("G22"); } }
		}

		public bool IsG22Editable
		{
			get { return _data.gst.GST_BE_LiabilityAmount.bEditable; }
		}


		private string _g23;
		public string G23
		{
			get { return _g23; }
			set { if (_g23 != value) { _g23 = value; OnPropertyChanged("G23"); } }
		}

		public bool IsG23Editable
		{
			get { return _data.gst.GST_BV_LiabilityAmount.bEditable; }
		}
		public string ReasonText
		{
			get { return _ReasonText; }
			set { if (_ReasonText != value) { _ReasonText = value; OnPropertyChanged("ReasonText"); } }
		}

		public bool IsG24Editable
		{
			get { return _data.gst.GSTLiabVarReasonCode.bEditable; }
		}

        /// <summary>
        /// Runs on every move of the current item, including ReadData's MoveCurrentToPosition, so
        /// restoring a stored code also restores ReasonText; a null or non-ReasonCode current item
        /// leaves the text as it was.
        /// </summary>
        private void Choice_CurrentChanged(object sender, EventArgs e)
        {
            ReasonCode selectedReason = Choice.CurrentItem  as ReasonCode;
            
            if (selectedReason != null)
            {
                ReasonText = selectedReason.Description;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this list already exists when
        /// Choice is built over it.
        /// </summary>
        List<ReasonCode> ReasonList = FactoryG24.GetG24List();

		#endregion local properties

        public GSTOption3ViewModel()
		{

            IsEditable = true;
            Choice = CollectionViewSource.GetDefaultView(ReasonList);
            MyViewTag = Models.ViewTag.GstOption3;  
            // Subscribed after the view is created, so any current-item change from here on
            // updates ReasonText.
            Choice.CurrentChanged += new EventHandler(Choice_CurrentChanged);          
            ValidateViewModel = new ValidateGSTOption3VM(this);
            ParentController.Register(this);
		}

		public void Save()
		{
			if (IsEditable && _data != null)
			{
				_data.gst.GST_CC_LiabilityAmount.Value = this.G21;
				_data.gst.GST_BE_LiabilityAmount.Value = this.G22;
				_data.gst.GST_BV_LiabilityAmount.Value = this.G23;
                // The claimable-credits existence flag follows G23: non-empty sets it true, and
                // null or empty sets it false.
                if (!string.IsNullOrEmpty(this.G23))
                {
                    _data.gst.GSTClaimableCreditsAmount.bExist = true;
                }
                else
                {
                    _data.gst.GSTClaimableCreditsAmount.bExist = false;
                }
                ReasonCode selectedReason = Choice.CurrentItem as ReasonCode;
                // Only a non-empty code is written; an empty code leaves the previously stored G24
                // value in place.
                if (selectedReason.Code.Length > 0)
                {
                    _data.gst.GSTLiabVarReasonCode.Value = selectedReason.Code;
                }
			}
		}

		private void ReadData()
		{
			_data = FactoryLodgeObj.GetLodgeObj();
			// Recomputed on every read, so a report whose status has left "DSP" stops Save from
			// writing back.
			this.IsEditable = _data.rep.RepProcessStatus.Value == "DSP";
			this.G21 = _data.gst.GST_CC_LiabilityAmount.Value;
			this.G22 = _data.gst.GST_BE_LiabilityAmount.Value;
			this.G23 = _data.gst.GST_BV_LiabilityAmount.Value;
			
            string g24 = _data.gst.GSTLiabVarReasonCode.Value;
            // Choice is the default view over this same list, so the list index is used as the
            // view position; an empty or unknown code takes the blank first choice.
            int idx = ReasonList.FindIndex(reasonCode => reasonCode.Code == g24);
            Choice.MoveCurrentToPosition(Math.Max(idx, 0));
			
			#region notifications

			//to reset editable
			OnPropertyChanged("IsG21Editable");
			OnPropertyChanged("IsG22Editable");
			OnPropertyChanged("IsG23Editable");
			OnPropertyChanged("IsG24Editable");

			#endregion
		}

        public void BASChanged(BAS_Fsm Fsm)
        {
            ReadData();
           

        }

        #region Event Handlers

        /// <summary>
        /// sender must be a FrameworkElement; after reading the data, the page is registered with
        /// the form view model under "GST".
        /// </summary>
        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            ReadData();

            SetFormValidation(this, Models.ViewTag.Gst);
            Factories.BasFormModelFactory.BasFormViewModel.AddUI("GST", (FrameworkElement)sender);
        }

        #endregion
	}
}
