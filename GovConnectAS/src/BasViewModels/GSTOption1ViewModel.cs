/*
 * Drives the GST option 1 tab strip by binding a filtered view over the tab list and validating
 * and saving through the shared GST1 model. GST1 calls back whenever its GST answer or worksheet
 * choice changes, and that reapplies the filter. Loading the view or a BAS change rereads the
 * editable state and resets the current tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows;
using Models;
using Xbrl;
using BasViewModels.Controller;


namespace BasViewModels
{
    class GSTOption1ViewModel : FormValidate, IFormModel
    {
        // --[PUBLIC PROPERTIES]-----------------------------------------
     
        public static List<Models.TabProxy> GSTOption1List;

        public ICollectionView Option1Tabs { get; set; }
        public Models.TabProxy TabProxySelected { get; set; }

        //----[MEMBERS]------------------------------------
        private Models.TabProxy OldTab;
        
        //---[PRIVATE METHODS]--------------------------------------------
        private void TabSelect_CurrentChanged(object sender, EventArgs e)
        {
            // OldTab keeps the last non-null selection, because a null current item leaves it
            // unchanged.
            TabProxySelected = Option1Tabs.CurrentItem as Models.TabProxy;
            if (TabProxySelected != null)
            {
                OldTab = TabProxySelected;
            }
        }
        /// <summary>
        /// The full BAS tab always stays. With GST_Yes false both worksheets are hidden; with
        /// GST_Yes true they show only when GST1.UseWorkSheet is true. The value must be a
        /// TabProxy.
        /// </summary>
        public bool FilterWorksheet(object value)
        {
            bool MustInclude = true;
            Models.TabProxy t = value as Models.TabProxy;
          
            if (!FactoryGSTOption1Tabs.GST1.GST_Yes)
            {
                if (t.ViewTagId != ViewTag.Gst1)
                {
                    MustInclude = false;
                }
            }
            else
            {
                if (t.ViewTagId != ViewTag.Gst1)
                {
                    MustInclude = FactoryGSTOption1Tabs.GST1.UseWorkSheet;
                }
            }

            return MustInclude;
        }

        private void BindTabs()
        {
          
            GSTOption1List = FactoryGSTOption1Tabs.GetGSTOption1List();
            Option1Tabs = CollectionViewSource.GetDefaultView
                        (GSTOption1List);
            KeeperTabs.Register(ViewTag.GstOption1, GSTOption1List);
           
           // Moving to the first tab before subscribing keeps this initial move from reaching
           // TabSelect_CurrentChanged.
           Option1Tabs.MoveCurrentToPosition(0);
           Option1Tabs.CurrentChanged += new EventHandler(TabSelect_CurrentChanged);
        }

        private void ReportGSTYesChanged()
        {
            // Removing before adding keeps a single copy of the predicate, and assigning Filter
            // makes the view re-run it over every tab.
            Option1Tabs.Filter -= FilterWorksheet;
            Option1Tabs.Filter += FilterWorksheet;
            OnPropertyChanged("Option1Tabs");
        }
        private void WorkSheetChanged()
        {
            ReportGSTYesChanged();
        }
        // ----[PUBLIC METHODS]----------------------------------

        public GSTOption1ViewModel()
        {
            IsEditable = true;
            BindTabs();
            // These are assignments, so any handler set earlier on the shared GST1 model is
            // replaced by this instance.
            FactoryGSTOption1Tabs.GST1.GSTYesChanged = new GST1ViewModel.ReportGSTYesChanged(ReportGSTYesChanged);
            FactoryGSTOption1Tabs.GST1.WorkSheetChanged = new GST1ViewModel.ReportWorkSheetChanged(WorkSheetChanged);

            ParentController.Register(this);
        }
        public override bool Validate()
        {
            bool res = true;

            if (IsEditable)
            {
                TabProxy t = FactoryBASTabs.FindTabProxy(ViewTag.Gst);
                // A GST1 failure flags the Gst tab of the BAS strip and returns at once, so the
                // worksheets are not checked.
                if (!FactoryGSTOption1Tabs.GST1.Validate())
                {
                    t.HasError = true;
                     return false;
                }
                if (FactoryGSTOption1Tabs.GST1.UseWorkSheet)
                {
                    // A failing worksheet only gets its tab flagged, and the returned value stays
                    // true.
                    t = FactoryGSTOption1Tabs.FindTab(ViewTag.PurchaseWorkSheet);
                    if (!t.IForm.Validate()) t.HasError = true;

                    t = FactoryGSTOption1Tabs.FindTab(ViewTag.SalesWorkSheet);
                    if (!t.IForm.Validate()) t.HasError = true;

                }
                   

            }
            return res;
        }
        public void Save()
        {
            if (IsEditable)
            {
                FactoryGSTOption1Tabs.GST1.Save();
            }
        }
        private void ReadData()
        {
            LodgeObj lo = FactoryLodgeObj.GetLodgeObj();
            // Editing is allowed only while the report status is DSP.
            IsEditable = lo.rep.RepProcessStatus.Value == "DSP" ? true : false;

            // Stepping to another position and back to 0 makes CurrentChanged fire even when the
            // first tab was already current: from 0 it goes to 1 then 0, and from 2 to 1 then 0.
            int t = Option1Tabs.CurrentPosition;
            if (t > 0) t--;
            else t = 1;
            Option1Tabs.MoveCurrentToPosition(t);
            Option1Tabs.MoveCurrentToPosition(0);
            ReportGSTYesChanged();
        }
        public void BASChanged(BAS_Fsm Fsm)
        {

            ReadData();
        }
        public void LoadedEvent(object sender, RoutedEventArgs e)
        {
            ReadData();
            BasViewModels.Factories.BasFormModelFactory.BasFormViewModel.AddUI("GST", (FrameworkElement)sender);
        }
    }
}
