/*
 * Builds the list of summary tabs, one for payment and one for refund, each linking a view tag to
 * its page, and keeps it in a static field that the lookup and error-flag methods search.
 * GetTabList must run before those methods, and each call replaces the list with new tab objects.
 */
namespace Models
{
    using System;
    using System.Collections.Generic;

    using Xbrl;

    public class FactorySummaryTabs
    {
        public static List<TabProxy> TabList;
        public static bool IsSummary { get; set; }

        public static List<TabProxy> GetTabList()
        {
            LodgeObj lo = FactoryLodgeObj.GetLodgeObj();
            TabList = new List<TabProxy>();

            TabProxy t = new TabProxy() { TabName = "Payment", ViewTagId = ViewTag.PaySummary, UrlPage = new System.Uri("/Views/PaySummary.xaml", System.UriKind.Relative) };
            TabList.Add(t);
            t=new TabProxy(){TabName = "Refund", ViewTagId=ViewTag.RefundSummary, UrlPage=new System.Uri("/Views/RefundSummary.xaml",System.UriKind.Relative)};
            TabList.Add(t);
            return TabList;
        }

        public static TabProxy FindTabProxy(ViewTag Id)
        {
            return TabList.Find(x => x.ViewTagId == Id);
        }

        public static void SetTabHasError(ViewTag Id, bool IsBad)
        {
            TabProxy t = FindTabProxy(Id);
            t.HasError = IsBad;
        }
    }
}
