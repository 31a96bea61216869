/*
 * Builds and manages the choice among up to three GST reporting options for the current lodgment.
 * FactoryGSTList creates one tab per option the GST data allows, each with its own form model, and
 * turns the stored 1-based option number into a list position. GSTFormViewModel presents that list
 * as a collection view. Moving the current item saves the outgoing option's form, shows the new
 * option's page and stores the new option number back into the lodgment. Validation and BAS
 * changes are passed on to the selected option's form model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using Models;
using Helper;
using System.Windows.Data;
using Xbrl;


namespace BasViewModels
{
    public class FactoryGSTList
    {
        #region GSTList
        /// <summary>
        /// Rebuilt by every GetGSTList call and null before the first one. Until then First throws,
        /// and FindIndex throws for any option other than 0.
        /// </summary>
        public static List<Models.TabProxy> GSTList;
        #endregion GSTList

        #region Selected
        /// <summary>
        /// Zero-based position of the stored option in GSTList, or −1 for none.
        /// </summary>
        public static int Selected = -1;
        #endregion Selected

        /// <summary>
        /// FindIndex take the option (1 index based) and finds the matching Option in GSTList and returns
        /// the zero based index
        /// </summary>
        /// <param name="SelectedOption"></param>
        /// <returns></returns>
        public static int FindIndex(int SelectedOption)
        {
            if (SelectedOption == 0)
                return -1;
            // Maps option n to tag value GstOption1 + n − 1; for example option 3 becomes
            // GstOption1 + 2. The result is a position in the filtered list. So when only two tabs
            // exist, the tab carrying that tag is at index 1, and a tag not in the list gives −1.
            SelectedOption = (int)Models.ViewTag.GstOption1 + (SelectedOption - 1);
            ViewTag OptionTag = (Models.ViewTag)SelectedOption;
            return GSTList.FindIndex(t => t.ViewTagId == OptionTag);
        }

        public static List<TabProxy> GetGSTList()
        {
            Xbrl.LodgeObj d = Models.FactoryLodgeObj.GetLodgeObj();
            // A fresh list on each call. Tabs are added in the fixed order option 1, 2, 3, which
            // decides their positions.
            GSTList = new List<Models.TabProxy>();

           Models.TabProxy tb;
           
           if (d.gst.Option1Exist)
            {
                tb = new TabProxy { TabName = "Full BAS", IForm = Factories.FactoryGSTOption1.Make(), ViewTagId = Models.ViewTag.GstOption1, UrlPage = new Uri("/Views/GSTOption1.xaml", UriKind.Relative) };

                GSTList.Add(tb);
            }

            if (d.gst.Option2Exist)
            {
                tb = new TabProxy { TabName = "Simpler BAS", IForm = Factories.FactoryGSTOption2.Make(), ViewTagId = Models.ViewTag.GstOption2, UrlPage = new Uri("/Views/GSTOption2.xaml", UriKind.Relative) };

                GSTList.Add(tb);
            }

            if (d.gst.Option3Exist)
            {
                tb = new TabProxy { TabName = "GST Instalment", IForm = Factories.FactoryGSTOption3.Make(), ViewTagId = Models.ViewTag.GstOption3, UrlPage = new Uri("/Views/GSTOption3.xaml", UriKind.Relative) };

                GSTList.Add(tb);
            }

            Int32 si;
            // A missing or non-numeric stored option sets Selected to −1.
            Boolean b = Int32.TryParse(d.gst.GSTSelRepOpt.Value, out si);
            if (b)
            {
                Selected = FindIndex(si);
            }
            else
            {
                Selected = -1;
            }
            return GSTList;
        }
        public static TabProxy First()
        {
            // Null when no option exists.
            return GSTList.FirstOrDefault();
        }
    }

    /// <summary>
    /// Form view model for the GST section
    /// </summary>
    public class GSTFormViewModel : FormValidate, BasViewModels.Controller.IFormModel
    {
        private bool _hasChildren = false;

        /// <summary>
        /// True when more than one option exists. Init sets it and BindGST reads it, so Init must
        /// run first.
        /// </summary>
        public bool HasChildren
        {
            get
            {
                return _hasChildren;
            }

            set
            {
                if (_hasChildren != value)
                {
                    _hasChildren = value;
                    OnPropertyChanged("HasChildren");
                }
            }
        }


        #region SelectedPage

        private Uri _selectedPage;

        public Uri SelectedPage
        {
            get
            {
                return _selectedPage;
            }

            set
            {
                _selectedPage = value;
                OnPropertyChanged("SelectedPage");
            }
        }
        #endregion SelectedPage

        private LodgeObj _data;

        #region GSTChoice
        private ICollectionView _GSTChoice;
        public ICollectionView GSTChoice
        {
            get
            {
                return _GSTChoice;
            }
            set
            {
                _GSTChoice = value;
            }
        }
        #endregion GSTChoice

        #region GSTSelected
        private TabProxy _GSTSelected;
        public TabProxy GSTSelected
        {
            get { return _GSTSelected; }
            set { _GSTSelected = value; }
        }
        #endregion GSTSelected

        #region Validate
        public override Boolean Validate()
        {
            Boolean bResult = true;
            if (IsEditable)
            {
                // Clears the GST tab's error flag before revalidating, so an earlier failure does
                // not linger.
                TabProxy tb = KeeperTabs.Find(ViewTag.Gst);
                tb.HasError = false;

                // Section-level checks run first, and the selected option's form is validated only
                // when they pass. A read-only report always passes.
                Boolean b = base.Validate();

                if (!b)
                {
                    return false;
                }

                if (GSTSelected != null)
                    return GSTSelected.IForm.Validate();
            }
            return bResult;
        }
        #endregion Validate

        #region GSTSelect

        private void GSTSelect_CurrentChanged(object sender, EventArgs e)
        {
            // The outgoing option saves its own data before GSTSelected is overwritten.
            if (GSTSelected != null)
            {
                GSTSelected.IForm.Save();
            }
            GSTSelected = GSTChoice.CurrentItem as TabProxy;
            if (GSTSelected != null)
            {
                SelectedPage = GSTSelected.UrlPage;

            }
            // Stores the new option number; for example, choosing the first option writes "1".
            Save();
        }
        #endregion GSTSelect
        #region BindGST
        void BindGST()
        {
            GSTChoice = CollectionViewSource.GetDefaultView(FactoryGSTList.GetGSTList());
            // Position −1 leaves the view with no current item. The handler is attached only after
            // positioning, so this initial move does not trigger a save.
            GSTChoice.MoveCurrentToPosition(FactoryGSTList.Selected);
            OnPropertyChanged("GSTChoice");
            GSTChoice.CurrentChanged += new EventHandler(GSTSelect_CurrentChanged);
            // With several options the stored choice is shown. With one or none, the first tab's
            // page is shown and GSTSelected is not changed here.
            if (HasChildren)
            {
                if (FactoryGSTList.Selected != -1)
                {
                    GSTSelected = GSTChoice.CurrentItem as TabProxy;
                    SelectedPage = GSTSelected.UrlPage;

                }
            }
            else
            {
                TabProxy tb = FactoryGSTList.First();
                if(tb != null)
                {
                    SelectedPage = tb.UrlPage;
                }
            }

            KeeperTabs.Register(ViewTag.Gst, FactoryGSTList.GSTList );

        }
        #endregion BindGST

        #region Save
        public void Save()
        {
            if (IsEditable)
            {
                if (GSTSelected != null)
                {
                    ViewTag vt = GSTSelected.ViewTagId;

                    Int32 vv = (Int32)vt;

                    // The inverse of FindIndex: the tag's offset from GstOption1, plus one, is the
                    // 1-based option number stored in GSTSelRepOpt. For example, GstOption1 gives
                    // "1".
                    vv -= (Int32)Models.ViewTag.GstOption1; // index based
                    vv++;   // make one based

                    _data.gst.GSTSelRepOpt.Value = vv.ToString();
                }
            }
        }
        #endregion Save

        #region BASChanged
        /// <summary>
        /// Handler for changing BAS. Reloads the data for that BAS if necessary
        /// </summary>
        /// <param name="Fsm">New BAS_Fsm (varies period and year)</param>
        public void BASChanged(Controller.BAS_Fsm Fsm)
        {
            // Reloads the lodgment and rebuilds the option list and view before forwarding the
            // change to the newly selected option's form.
            Init();
            BindGST();
            if (GSTSelected != null)
                GSTSelected.IForm.BASChanged(Fsm);
        }
        #endregion BASChanged
    

        #region UpdateSelection
        private void UpdateSelection()
        {
        }

        #endregion UpaySelection
        #region Init
        void Init()
        {
            _data = Models.FactoryLodgeObj.GetLodgeObj();
            // Only status "DSP" allows validating and saving the chosen option.
            IsEditable = _data.rep.RepProcessStatus.Value == "DSP";

            UpdateSelection();
            // More than one available option lets the user choose. Otherwise the single option's
            // page is shown directly.
            HasChildren = _data.gst.NumberOfOption > 1;
        }
        #endregion Init

        #region ReadData
        private void ReadData()
        {
            Init();
        }
        #endregion ReadData

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public GSTFormViewModel()
        {
            MyViewTag = ViewTag.Gst;
            // Init runs before BindGST because BindGST depends on HasChildren.
            Init();
            BindGST();
            ValidateViewModel = new ValidBAS.Validators.ValidateGSTFormVM(this);

            Controller.ParentController.Register(this);
        }
        #endregion Constructors

        #region LoadedEvent
        public void LoadedEvent(object sender, System.Windows.RoutedEventArgs e)
        {
            // Reloads only the lodgment flags; the option list is not rebuilt here. The view is
            // added under "GST", and the sender must be a FrameworkElement.
            SetFormValidation(this, Models.ViewTag.Gst);
            ReadData();

            Factories.BasFormModelFactory.BasFormViewModel.AddUI("GST", (System.Windows.FrameworkElement)sender);
        }
        #endregion LoadedEvent
    }
}
