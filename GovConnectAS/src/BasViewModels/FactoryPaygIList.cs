/*
 * Builds and holds, in static fields, the list of income tax instalment option tabs for the
 * current lodgement. GetPaygIList (editable) or GetReadOnlyPaygIList loads the lodgement object
 * into _data and starts a new PaygIList. SetOption1 and SetOption2 then append tabs, and they read
 * _data through IsAnnual, so one of the Get methods must run first. Both Get methods leave
 * Selected as the index of the tab to show. AmountChanged must be set before them to reach annual
 * option view models.
 */
using Models;
using System.Collections.Generic;
using System.Linq;

namespace BasViewModels
{          
    public class FactoryPaygIList
    {
        /// <summary>
        /// Index of the tab to show, where -1 means none; each Get call overwrites it.
        /// </summary>
        public static int Selected = -1;
        public static Xbrl.ReportAmountChanged AmountChanged;
 
        private static Xbrl.LodgeObj _data = null;
        public static List<TabProxy> PaygIList = null ;

        /// <summary>
        /// Maps a stored option code to a list index. Code 0 gives -1, and code n looks for tag
        /// PaygIOption1 + (n - 1); List.FindIndex gives -1 when that tab was not added. Example:
        /// code 2 with only option 2 listed gives index 0, and with both options listed it gives
        /// index 1.
        /// </summary>
        public static int FindIndex(int SelectedOption)
        {
            if (SelectedOption == 0) return -1;

            SelectedOption = (int)ViewTag.PaygIOption1 + (SelectedOption - 1);

            var OptionTag = (ViewTag)SelectedOption;

            return PaygIList.FindIndex(t => t.ViewTagId == OptionTag);
        }

        public static bool IsAnnual()
        {
            if (_data.rep.RepTypeVarCode.Value == "N")
                return true;
            return false;
        }

        /// <summary>
        /// Annual reports get the PaygIA page, and the AmountChanged delegate is copied into the
        /// view model when it is created; other reports get the PaygIQ page and no delegate.
        /// </summary>
        public static void SetOption1()
        {
            TabProxy tp1 = null;

            if (IsAnnual())
            {
                PaygOption1ViewModel vm1 = BasViewModels.Factories.FactoryPaygIOption1.Make();
                vm1.AmountChanged = AmountChanged;

                tp1 = new TabProxy()
                {
                    TabName = "Payg Income Option 1",
                    IForm = vm1,
                    ViewTagId = ViewTag.PaygIOption1,
                    UrlPage = new System.Uri("/Views/PaygIAOption1.xaml", System.UriKind.Relative)
                };
            }
            else
            {
                tp1 = new TabProxy()
                {
                    TabName = "Payg Income Option 1",
                    IForm = BasViewModels.Factories.FactoryPaygIOption1.Make(),
                    ViewTagId = ViewTag.PaygIOption1,
                    UrlPage = new System.Uri("/Views/PaygIQOption1.xaml", System.UriKind.Relative)
                };
            }

            PaygIList.Add(tp1);
        }

        public static void SetOption2()
        {
            TabProxy tp2 = null;

            if (IsAnnual())
            {
                PaygOption2ViewModel vm2 = BasViewModels.Factories.FactoryPaygIOption2.Make();
                vm2.AmountChanged = AmountChanged;

                tp2 = new TabProxy()
                {
                    TabName = "Payg Income Option 2",
                    IForm = vm2,
                    ViewTagId = ViewTag.PaygIOption2,
                    UrlPage = new System.Uri("/Views/PaygIAOption2.xaml", System.UriKind.Relative)
                };
            }
            else
            {
                tp2 = new TabProxy()
                {
                    TabName = "Payg Income Option 2",
                    IForm = BasViewModels.Factories.FactoryPaygIOption2.Make(),
                    ViewTagId = ViewTag.PaygIOption2,
                    UrlPage = new System.Uri("/Views/PaygIQOption2.xaml", System.UriKind.Relative)
                };
            }

            PaygIList.Add(tp2);
        }

        public static List<TabProxy> GetReadOnlyPaygIList()
        {
            _data = Models.FactoryLodgeObj.GetLodgeObj();

            PaygIList = new List<TabProxy>();

            // A code of "0" is rewritten to "1" in the shared lodgement data itself, so a zero
            // code shows option 1.
            if (_data.paygi.PAYGI_IncTaxSelRepOptionCode.Value == "0")
            {
                _data.paygi.PAYGI_IncTaxSelRepOptionCode.Value = "1";
            }

            // This method adds at most one tab. "1" is tested first, so a code containing both
            // digits shows option 1.
            if (_data.paygi.PAYGI_IncTaxSelRepOptionCode.Value.Contains("1"))
            {
                SetOption1();
            }
            else if (_data.paygi.PAYGI_IncTaxSelRepOptionCode.Value.Contains("2"))
            {
                SetOption2();
            }

            Selected = PaygIList.Count > 0 ? 0 : -1;

            return PaygIList;
        }

        public static List<TabProxy> GetPaygIList()
        {
            Selected = -1;

            _data = Models.FactoryLodgeObj.GetLodgeObj();

            PaygIList = new List<TabProxy>();

            if (_data.paygi.Option1Exist  )
            {
                SetOption1();
            }

            if (_data.paygi.Option2Exist)  
            {
                SetOption2();
            }

            // A code that does not parse leaves Selected at -1, so no inner tab becomes current.
            int sel = 0;

            bool ok = int.TryParse(_data.paygi.PAYGI_IncTaxSelRepOptionCode.Value, out sel);

            if (ok)
            {
                Selected = FindIndex(sel);
            }

            return PaygIList;
        }

        /// <summary>
        /// Null when the list holds no option tab.
        /// </summary>
        public static TabProxy First()
        {
            return PaygIList.FirstOrDefault();
        }
    }
}
