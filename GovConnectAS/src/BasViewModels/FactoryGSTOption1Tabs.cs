/*
 * Builds the three GST option 1 tabs (the full BAS form and its sales and purchase worksheets),
 * each paired with its view page and form model, and looks them up by tag. The shared GST1 model
 * is created once, when the type is first used, so every tab list built later points at the same
 * instance.
 */
using System;
using System.Collections.Generic;
using Models;
using BasViewModels;
using BasViewModels.Factories;

namespace BasViewModels
{
    public class FactoryGSTOption1Tabs
    {
        public  static List<Models.TabProxy> GSTOption1List;

        public static bool UseWorkSheet { get; set; }

        static ViewTag _IdNow;

        public static ViewTag IdNow
        {
            get { return _IdNow; }
            set { _IdNow = value; }
        }

    
        public static List<Models.TabProxy> GetGSTOption1List()
        {
            // Each call replaces the shared list with new tab objects, so FindTab then searches
            // only the newest list.
            GSTOption1List = new List<Models.TabProxy>();
            TabProxy t = new TabProxy
            {
                TabName = "Full BAS",
                IForm = GST1,
                ViewTagId = Models.ViewTag.Gst1,
                UrlPage = new Uri("/Views/GST1.xaml", UriKind.Relative)
            };
            GSTOption1List.Add(t);

            t = new TabProxy
            {
                TabName = "Sales Worksheet",
                IForm = FactorySalesWorksheet.Make(),
                ViewTagId = Models.ViewTag.SalesWorkSheet,
                UrlPage = new Uri("/Views/SalesWorksheet.xaml", UriKind.Relative)
            };
            GSTOption1List.Add(t);

            t = new TabProxy
            {
                TabName = "Purchase Worksheet",
                IForm = FactoryPurchaseWorkSheet.Make(),
                ViewTagId = Models.ViewTag.PurchaseWorkSheet,
                UrlPage = new Uri("/Views/PurchaseWorksheet.xaml", UriKind.Relative)
            };
            GSTOption1List.Add(t);

            return GSTOption1List;
        }

        /// <summary>
        /// Returns null when Id equals IdNow, or when no tab carries Id. GetGSTOption1List must
        /// have run first.
        /// </summary>
        public static Models.TabProxy FindTab(Models.ViewTag Id)
        {
            if (IdNow != Id)
                return GSTOption1List.Find(t => t.ViewTagId == Id);
            return null;
        }

        public static GST1ViewModel GST1 = FactoryGST1.Make();

    }
}
