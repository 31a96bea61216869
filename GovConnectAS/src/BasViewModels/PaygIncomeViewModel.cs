/*
 * View model for the outer income tax instalment tab, which hosts the option tabs built by
 * FactoryPaygIList. Init reads the shared lodgement object and sets editability, inner tab
 * visibility and payment handling. BindPaygI then builds the option list, picks the current tab
 * and registers the list with KeeperTabs. Picking another option writes its code back through
 * Save. BASChanged repeats Init and BindPaygI and forwards the change to the chosen option.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Linq;

using Models;
using BasViewModels.Controller;
using BasViewModels.Factories;
using System.Windows.Data;

namespace BasViewModels
{
    public class PaygIncomeViewModel : FormValidate, IFormModel
    {
        #region privates
        private Uri _selectedPage;

        private string _payment;
        private bool _managePayment;

        private Xbrl.LodgeObj _data;
        #endregion privates

        // Single Payg Income option -> hide inner TabControl, 
        //Otherwise generate a list of tabs for inner TabControl
        private bool _hasChildren = false;
        /// <summary>
        /// True only when the form is editable and the lodgement has more than one option;
        /// BindPaygI picks its single-tab path from this value.
        /// </summary>
        public bool HasChildren
        {
            get { return _hasChildren; }
            set
            {
                if (_hasChildren != value)
                {
                    _hasChildren = value;
                    OnPropertyChanged("HasChildren");
                }
            }
        }

        public bool ManagePayment
        {
            get { return _managePayment; }
            set
            {
                if (_managePayment != value)
                {
                    _managePayment = value;
                    OnPropertyChanged("ManagePayment");
                }
            }
        }

        public Uri SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                if (_selectedPage != value)
                {
                    _selectedPage = value;
                    this.OnPropertyChanged("SelectedPage");
                }
            }
        }


        public ICollectionView PaygIChoice { get; set; } 

        public TabProxy PaygISelected { get; set; }
 

        public string Payment
        {
            get { return _payment; }

            set
            {
                _payment = value;
                OnPropertyChanged("Payment");
            }
        }

        //==========================================================
        public override bool Validate()
        {
            // Read-only forms always pass. When editable, the outer tab's error flag is cleared
            // first, and the result stays false if no option tab is chosen.
            bool ok = true;

            if (IsEditable)
            {
                ok = false;
                
                var tab = KeeperTabs.Find(ViewTag.PaygIncome);
                tab.HasError = false;

                //validate outer tab Payg I -> empty
                bool v0 = base.Validate();
                if (!v0)
                {
                    return false;
                }

                //Validate chosen inner tab Payg I Option
                if (PaygISelected != null)
                    return PaygISelected.IForm.Validate();
            }
            return ok;
        }


        //========================================================
        #region Events

        void PaygISelect_CurrentChanged(object sender, EventArgs e)
        {
            // Runs when the user picks another option tab: the shown page follows the pick, and
            // the new option code is saved at once.
            PaygISelected = PaygIChoice.CurrentItem as TabProxy;

            if (PaygISelected != null)
            {
                SelectedPage = PaygISelected.UrlPage;
            }

            Save();
        }

        #endregion Events


        //========================================================
        private void BindPaygI()
        {
            List<TabProxy> list_tab = null;

            if (IsEditable)
            {
                list_tab = FactoryPaygIList.GetPaygIList();
            }
            else
            {
                list_tab = FactoryPaygIList.GetReadOnlyPaygIList();
            }

            PaygIChoice = CollectionViewSource.GetDefaultView(list_tab);
            // A Selected of -1 moves before the first item, which leaves no current tab. The
            // handler is attached only afterwards, so this first move neither calls Save nor
            // changes SelectedPage.
            PaygIChoice.MoveCurrentToPosition(FactoryPaygIList.Selected);

            PaygIChoice.CurrentChanged += PaygISelect_CurrentChanged;

            // With several options, the current item is taken only when there is a real selection,
            // and setting the page is left to CurrentChanged. With one option, the first tab is
            // used and its page is shown directly.
            if (HasChildren)
            {
                if (FactoryPaygIList.Selected != -1)
                    PaygISelected = PaygIChoice.CurrentItem as TabProxy;
            }
            else
            {
                PaygISelected = FactoryPaygIList.First();
                if (PaygISelected != null)
                {
                    SelectedPage = PaygISelected.UrlPage;
                }
            }


            // Register the tab list with the outer Payg income tab
            KeeperTabs.Register(ViewTag.PaygIncome, FactoryPaygIList.PaygIList);           
        }


        //========================================================
        public void Save()
        {
            if (IsEditable)
            {
                if (PaygISelected != null)
                {
                    // Turns the tag back into the stored option code. Example: a tag whose numeric
                    // value is 8 gives 8 - 7 + 1 = 2, written as "2".
                    int value = (int)PaygISelected.ViewTagId - (int)ViewTag.PaygIOption1;

                    value++;

                    _data.paygi.PAYGI_IncTaxSelRepOptionCode.Value = value.ToString();
                }
            }
        }

        public void BASChanged(BAS_Fsm Fsm)
        {
            Init();

            //Load dynamic list of Tabs
            BindPaygI();

            //Trigger its BasChanged within submodel
            if (PaygISelected != null)
            {
                PaygISelected.IForm.BASChanged(Fsm);
            }
        }

        public void PaymentChanged(string Amount)
        {
            Payment = Amount;
        }

        private void Init()
        {
            _data = Models.FactoryLodgeObj.GetLodgeObj();

            // Only a status of "DSP" makes the form editable; otherwise HasChildren is forced to
            // false.
            IsEditable = _data.rep.RepProcessStatus.Value == "DSP";

            if (IsEditable)
            {
                HasChildren = (_data.paygi.NumberOfOption > 1);
            }
            else
            {
                HasChildren = false;
            }

            // On the summary tab the payment is not managed here. Elsewhere it starts from the
            // lodgement's payable amount and is later updated through PaymentChanged.
            if (FactoryBASTabs.IsSummaryTab())
            {
                ManagePayment = false;
            }
            else
            {
                ManagePayment = true;
                Payment = _data.rep.RepStmtSumPayableAmt.Value;
            }
        }


        public PaygIncomeViewModel()
        {
            MyViewTag = ViewTag.PaygIncome;

            // Set before BindPaygI because SetOption1 and SetOption2 copy this delegate into
            // annual option view models when they create them; if it were set later, those models
            // would hold the earlier value.
            FactoryPaygIList.AmountChanged = PaymentChanged;

            Init();
     
            this.BindPaygI();

            ValidateViewModel = new ValidBAS.Validators.ValidatePaygIncomeVM(this);

            ParentController.Register(this);
        }


        private void ReadData()
        {
            Init();
        }

        /// <summary>
        /// Runs on each load of the view: it attaches validation, rereads state through Init and
        /// registers the element under "Paygi".
        /// </summary>
        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            SetFormValidation(this, ViewTag.PaygIncome);

            ReadData();

            BasFormModelFactory.BasFormViewModel.AddUI("Paygi", sender as FrameworkElement);
        }
    }  
}
