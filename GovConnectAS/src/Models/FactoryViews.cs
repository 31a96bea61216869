/*
 * Declares tags naming each BAS screen and each top bar, plus a delegate that takes a page URI,
 * for selecting views and bars.
 */
namespace Models
{    
    #region uses
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using Views;
    using Helper;
    #endregion  uses

    public delegate void MoveToBar(Uri UrlPage);

    public enum ViewTag
    {
        BASForm,
        Fbt,
        PaygW,
        Intermediary,
        OrganizationDetails,
        GovernmentAgency,
        PaygIncome,
        PaygIOption1,
        PaygIOption2,
        Summary,
        RefundSummary,
        PaySummary,
        ReportDetails,
        Gst,
        Gst1,      
        SalesWorkSheet,
        PurchaseWorkSheet,
        GstOption1,
        GstOption2,
        GstOption3,
        BASErrors,
    };

    /// <summary>
    /// NavTopBar is the bar the declaration screen registers when it loads.
    /// </summary>
    public enum TopBarTag
    {
        NavTopBar, BASTopBar
    }
}
