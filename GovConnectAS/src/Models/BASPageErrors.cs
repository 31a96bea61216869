/*
 * Keeps a static list of form pages that currently fail validation and publishes it to the errors
 * view model and tab. Add takes an entry from the fixed PageLookup table into the list, or updates
 * the failures of the entry already there. RemovePage drops one and republishes, while CleanUp
 * drops one silently. The list starts as null, so Add creates it on demand, while ReportErrors
 * reads its Count and needs Add or Create to have run first. Add and CleanUp don't republish, so
 * callers must call ReportErrors afterwards for the tab flag and view to catch up.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BasViewModels;
using BasViewModels.Factories;
using System.Windows.Data;

namespace Models
{
    using ValidEdit;
    using System.Windows.Controls;
	using System.Collections.ObjectModel;

    internal class BASPageErrors
    {
        private static List<PageFailed> ErrorPages;
        private static System.ComponentModel.ICollectionView FailedPagesView;

        /// <summary>
        /// Each tag appears once here, which keeps SingleOrDefault in Add from throwing; these
        /// instances themselves, not copies, go into ErrorPages.
        /// </summary>
        private static List<PageFailed> PageLookup = new List<PageFailed>()
        {
	        new PageFailed() { PageName = "FBT",
							   TagId = ViewTag.Fbt,
							   UrlPage = new Uri("/Views/FBTForm.xaml", UriKind.Relative) },

            new PageFailed() {PageName = "PAYG withholding", 
	                          TagId = ViewTag.PaygW, 
	                          UrlPage = new Uri("/Views/PaygW.xaml", UriKind.Relative) },

            new PageFailed() {PageName = "PAYG Income",
	                          TagId = ViewTag.PaygIncome,
	                          UrlPage = new Uri("/Views/PaygIncome.xaml", UriKind.Relative) },

            new PageFailed() { PageName = "PAYG Income Option 1",
	                          TagId = ViewTag.PaygIOption1,
	                          UrlPage = new Uri("/Views/PaygIQOption1.xaml", UriKind.Relative)},

            new PageFailed() { PageName = "PAYG Income Option 2",
	                           TagId = ViewTag.PaygIOption2,
	                           UrlPage = new Uri("/Views/PaygIQOption2.xaml", UriKind.Relative)},

            new PageFailed() { PageName = "GST", 
							   TagId = ViewTag.Gst,
							   UrlPage = new Uri("/Views/GSTForm.xaml", UriKind.Relative) },

            new PageFailed() { PageName = "Full BAS/GST Option 1",
								 TagId = ViewTag.GstOption1,
								 UrlPage = new Uri("/Views/GSTOption1.xaml", UriKind.Relative) },

            new PageFailed() { PageName = "Simpler BAS/GST Option 2",
                               TagId = ViewTag.GstOption2,
								UrlPage = new Uri("/Views/GSTOption2.xaml", UriKind.Relative) },

            new PageFailed() { PageName = "GST Option 3",
                               TagId = ViewTag.GstOption3,
                               UrlPage = new Uri("/Views/GSTOption3.xaml", UriKind.Relative) },

            new PageFailed() { PageName = "Pay Summary",
                               TagId = ViewTag.PaySummary,
								UrlPage = new Uri("/Views/PaySummary.xaml", UriKind.Relative) },

            new PageFailed() { PageName = "Refund",
                              TagId = ViewTag.RefundSummary,
								UrlPage = new Uri("/Views/RefundSummary.xaml", UriKind.Relative) },
            new PageFailed() { PageName = "Reporting Party Details",
                              TagId = ViewTag.ReportDetails,
								UrlPage = new Uri("/Views/ReportView.xaml", UriKind.Relative) },

			new PageFailed() { PageName = "Reporting Party", 
                              TagId = ViewTag.Summary,
								UrlPage = new Uri("/Views/Summary.xaml", UriKind.Relative) },

            new PageFailed() { PageName = "Sales Workingsheet", 
                              TagId = ViewTag.SalesWorkSheet,
								UrlPage = new Uri("/Views/SalesWorksheet.xaml", UriKind.Relative) },

             new PageFailed() { PageName = "Purchase Workingsheet", 
                              TagId = ViewTag.PurchaseWorkSheet, 
								UrlPage = new Uri("/Views/PurchaseWorksheet.xaml", UriKind.Relative)  }
        };
        public static void Create()
        {
            // Replacing the list forgets every failed page, but the lookup entries keep their last
            // failures until Add overwrites them.
            ErrorPages = new List<PageFailed>();
        }
        public static void RemovePage(ViewTag TagId)
        {
            if (ErrorPages != null)
            {
                // Add never inserts a second entry for a tag, so at most one page matches.
                var page = ErrorPages.SingleOrDefault(p => p.TagId == TagId);
                if (page != null)
                {
                    ErrorPages.Remove(page);
                    ReportErrors();
                }
            }
        }
        public static void CleanUp(ViewTag TagId)
        {
            if (ErrorPages != null)
            {
                PageFailed PageFailed = ErrorPages.Find(p => p.TagId == TagId);
                if (PageFailed != null) ErrorPages.Remove(PageFailed);
            }
        }
        public static void Add(ViewTag TagId, ObservableCollection<ValidationFailure> ValidationErrors)
        {
            if (ErrorPages == null) Create();

            PageFailed failed = ErrorPages.SingleOrDefault(p => p.TagId == TagId);
            if (failed != null)
            {
                failed.ValidationErrors = ValidationErrors;
            }
            else
            {
                // A tag with no PageLookup entry, such as BASErrors, is ignored without any error.
                PageFailed lookup = PageLookup.SingleOrDefault(x => x.TagId == TagId);
                if (lookup != null)
                {
                    // The failures are stored on the shared lookup entry, and even an empty
                    // collection keeps the page listed until RemovePage or CleanUp takes it off.
                    lookup.ValidationErrors = ValidationErrors;
                    ErrorPages.Add(lookup);
                }
            }
        }
        public static void ReportErrors()
        {
            // WPF returns one default view per source collection, so a new list after Create gives
            // the errors view a new view object.
            FailedPagesView = CollectionViewSource.GetDefaultView(ErrorPages);
            FactoryBASErrors.view_model.ErrorPages = FailedPagesView;
            TabProxy tb = FactoryBASTabs.FindTabProxy(ViewTag.BASErrors);
            // The errors tab is flagged whenever at least one page is listed, whatever its
            // failures.
            if (ErrorPages.Count > 0)
            {   
                tb.HasError = true;
            }
            else tb.HasError = false;
        }
    }
}
