/*
 * Builds the ordered list of form tabs for the editor from the shared lodgement object returned by
 * FactoryLodgeObj.GetLodgeObj. It adds one tab for each obligation the lodgement holds, plus fixed
 * Report Details, Summary, Organisation Details and Errors tabs. The two static lists are shared
 * state: GetTabList replaces TabList and clears EvalList, and GetEvalList then builds EvalList
 * from TabList on first use. FindTabProxy, SetTabHasError, GetErrorIndex and GetEvalList all read
 * TabList, so GetTabList must run before any of them.
 */
using System;
using System.Collections.Generic;

using BasViewModels.Factories;
using Models;
using Xbrl;

/// <summary>
/// List of all available BAS View (tabs) in the BAS application
/// </summary>
public class FactoryBASTabs
{
    /// <summary>
    /// Null means the evaluation subset is not built yet, so the next GetEvalList call builds it
    /// from the current TabList.
    /// </summary>
    public static List<TabProxy> EvalList = null;
	/// <summary>
	/// Stays null until GetTabList runs, and each later call replaces it with a new list.
	/// </summary>
	public static List<TabProxy> TabList = null;

	#region Populating Tab List
	
	/// <summary>
    /// The Summary Tab is always enabled
    /// </summary>
    /// <returns></returns>
    public static bool IsSummaryTab()
    {
        return true;
    }
    
    
    /// <summary>
    /// Create Interface of GST
    /// </summary>
    /// <returns>TabProxy object</returns>
    public static TabProxy GetGSTTab()
	{
		TabProxy tabOut = null;
		LodgeObj Obj = FactoryLodgeObj.GetLodgeObj();
		// The generic GST tab is used when the process status is "DSP" or when no reporting option
		// element exists; the option value is only read after this check.
		if (("DSP" == Obj.rep.RepProcessStatus.Value)
            || false == Obj.gst.GSTSelRepOpt.bExist)
		{
            tabOut = new TabProxy()
            {
                TabName = "GST",
                IForm = BasViewModels.Factories.FactoryGSTForm.Make(),
                ViewTagId = ViewTag.Gst,
                UrlPage = new Uri("/Views/GSTForm.xaml", UriKind.Relative)
            }; 
			return tabOut;
		}
		// Special case: option "0" is treated as option 1
		if ("0" ==  Obj.gst.GSTSelRepOpt.Value) 
		{
			 // The value is written back into the shared lodgement object, so later readers of
			 // GSTSelRepOpt also see "1".
			 Obj.gst.GSTSelRepOpt.Value = "1";
		}

        // GST option 1
		if (Obj.gst.GSTSelRepOpt.Value.Contains("1"))
        {
            tabOut = new TabProxy()
            {
                TabName = "Full BAS",
                IForm = BasViewModels.Factories.FactoryGST1.Make(),
                ViewTagId = ViewTag.GstOption1,
                UrlPage = new Uri("/Views/GST1.xaml", UriKind.Relative)
            };
            return tabOut;
        }
		
        // GST option 2
		if (Obj.gst.GSTSelRepOpt.Value.Contains("2"))
		{
			tabOut = new TabProxy()
			{
				TabName = "Simpler BAS",
				IForm = BasViewModels.Factories.FactoryGSTOption2.Make(),
				ViewTagId = ViewTag.GstOption2,
                UrlPage = new Uri("/Views/GSTOption2.xaml", UriKind.Relative)
			};
            return tabOut;
		}
		
        // GST option 3
		if (Obj.gst.GSTSelRepOpt.Value.Contains("3"))
		{
			tabOut = new TabProxy()
			{
				TabName = "GST Instalment",
				IForm = FactoryGSTOption3.Make(),
				ViewTagId = ViewTag.GstOption3,
                UrlPage = new Uri("/Views/GSTOption3.xaml", UriKind.Relative)
			};
            return tabOut;
		}

		// Reached only when the option holds none of the digits 1, 2 or 3, for example "4", and
		// then the result is null.
		return tabOut;
	}

	/// <summary>
	/// Populate the tab list with all they View Model 
	/// and the View Templates.
	/// </summary>
	/// <returns></returns>
	public static List<TabProxy> GetTabList()
	{
		// The evaluation list is rebuilt from the new tab list
		EvalList = null;
		
        LodgeObj Obj = FactoryLodgeObj.GetLodgeObj();
		TabList = new List<TabProxy>();

        // Report Details (ReportDetails)
        TabProxy _mTab = new TabProxy()
		{
			TabName = "Report Details",
			IForm = FactoryReportingDetails.Make(),
			ViewTagId = ViewTag.ReportDetails,
            UrlPage = new Uri("/Views/ReportView.xaml", UriKind.Relative)
		};
        TabList.Add(_mTab);

		// Create GST
		if (Obj.gst.bExist)
		{
			// GetGSTTab decides which of the four GST variants becomes this tab.
			_mTab = GetGSTTab();
            if (_mTab != null) TabList.Add(_mTab);
		}

		// Create FBT
		if (Obj.fbt.bExist)
		{
			_mTab = new TabProxy()
			{
				TabName = "FBT",
				IForm = FactoryFBTForm.Make(),
				ViewTagId = ViewTag.Fbt,
                UrlPage = new Uri("/Views/FBTForm.xaml", UriKind.Relative)
			};
            TabList.Add(_mTab);
		}

		// Create PAYG Withholding
		if (Obj.paygw.bExist)
		{
			_mTab = new TabProxy()
			{
				TabName = "PAYG withholding",
				IForm = FactoryPaygW.Make(),
				ViewTagId = ViewTag.PaygW,
                UrlPage = new Uri("/Views/PaygW.xaml", UriKind.Relative)
			};
            TabList.Add(_mTab);
		}

		// Create PAYG Income 
		if (Obj.paygi.bExist)
		{
			_mTab = new TabProxy()
			{
				TabName = "PAYG Income",
				IForm = FactoryPaygIncome.Make(),
				ViewTagId = ViewTag.PaygIncome,
                UrlPage = new Uri("/Views/PaygIncome.xaml", UriKind.Relative)
			};
            TabList.Add(_mTab);

		}

        // Create Intermediary 
		if (BasViewModels.Factories.IntermediaryModelFactory.IntermediaryViewModel.Intermediary.bExist)
        {
            // When the intermediary view model has an intermediary, it replaces the one on the
            // lodgement object before the check below.
            Obj.intm = BasViewModels.Factories.IntermediaryModelFactory.IntermediaryViewModel.Intermediary;
        }
        // The tab needs both an intermediary on the lodgement and the intermediary box ticked in
        // the AusKey view model.
        if (Obj.intm.bExist && BasViewModels.Factories.AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked) 
        {
            _mTab = new TabProxy() 
			{
				TabName = "Intermediary",
				IForm = IntermediaryModelFactory.Make(),
				ViewTagId = ViewTag.Intermediary,
                UrlPage = new Uri("/Views/IntermediaryUserControl.xaml", UriKind.Relative)
			};
            TabList.Add(_mTab);
		}

        // Create Summary
        if (IsSummaryTab())
        {
            _mTab = new TabProxy()
            {
                TabName = "Summary",
                IForm = FactorySummary.Make(),
                ViewTagId = ViewTag.Summary,
                UrlPage = new Uri("/Views/Summary.xaml", UriKind.Relative)
            };
            // IsSummaryTab always returns true, so the Summary tab is always added at this point.
            TabList.Add(_mTab);
        }

        // Create Government Agency
        if (Obj.ga.bExist)
        {
            _mTab = new TabProxy()
            {
                TabName = "Government Agency",
                IForm = GovernmentModelFactory.Make(),
                ViewTagId = ViewTag.GovernmentAgency,
                UrlPage = new Uri("/Views/GovernmentUserControl.xaml", UriKind.Relative)
            };
            TabList.Add(_mTab);
        }

        // Create Organisation Details
        

        _mTab = new TabProxy()
        {
            TabName = "Organisation Details",
            IForm = OrganizationModelFactory.Make(),
            ViewTagId = ViewTag.OrganizationDetails,
            UrlPage = new Uri("/Views/OrganizationUserControl.xaml", UriKind.Relative)
        };
        TabList.Add(_mTab);

        // Create Errors if any
        _mTab = new TabProxy()
        {
            TabName = "Errors",
            IForm = FactoryBASErrors.Make(),
            ViewTagId = ViewTag.BASErrors,
            UrlPage = new Uri("/Views/BASErrors.xaml", UriKind.Relative)
        };
        // The Errors tab is added last, so while this order holds GetErrorIndex returns
        // TabList.Count - 1.
        TabList.Add(_mTab);

		return TabList;
    }

	#endregion

	#region Finder 
	public static TabProxy FindTabProxy(ViewTag Id) 
	{
		// List.Find returns null when no tab carries the tag, for example an FBT tag when the
		// lodgement has no FBT.
		TabProxy tab  = TabList.Find(t => t.ViewTagId == Id);
		return tab;
	}

	public static List<TabProxy> GetEvalList()
	{
		// make it delay bind because lodgement list may be changed after load call
        if (null != EvalList)
		{
			return EvalList;
		}

		// Get the lodgement list.
		LodgeObj Obj = FactoryLodgeObj.GetLodgeObj();

		// Populate evaluation list with appropriate lodgements and summary tab.
		EvalList = new List<TabProxy>();
		TabProxy proxy;
		if (Obj.paygw.bExist)
		{
			proxy = FindTabProxy(ViewTag.PaygW);
            if (proxy != null) EvalList.Add(proxy);
		}
		if (Obj.paygi.bExist)
		{
			proxy = FindTabProxy(ViewTag.PaygIncome);
            if (proxy != null) EvalList.Add(proxy);
		}
		if (Obj.fbt.bExist)
		{
			proxy = FindTabProxy(ViewTag.Fbt);
            if (proxy != null) EvalList.Add(proxy);
		}
        if (Obj.gst.bExist)
        {
            proxy = FindTabProxy(ViewTag.Gst);
            // No generic GST tab means GetGSTTab returned one of the option variants, so the tag
            // is chosen from the option flags instead.
            if (null == proxy)
            {
                // The fallback is option 3 whenever neither the option 1 flag nor the option 2
                // flag is set.
                ViewTag gstviewtag = ViewTag.GstOption1;
                if (Obj.gst.Option1Exist)
                {
                    gstviewtag = ViewTag.GstOption1;
                }
                else if (Obj.gst.Option2Exist)
                {
                    gstviewtag = ViewTag.GstOption2;
                }
                else
                {
                    gstviewtag = ViewTag.GstOption3;
                }
                proxy = FindTabProxy(gstviewtag);
            }
            if (proxy != null) EvalList.Add(proxy);
        }
        // Summary always comes last, so the evaluation order is PAYG withholding, PAYG Income,
        // FBT, GST, Summary, which differs from the order of the tabs.
        proxy = FindTabProxy(ViewTag.Summary);
        if (proxy != null)
        {
            EvalList.Add(proxy);
        }
        return EvalList;
	}
	#endregion

	#region Modifiers 
    /// <summary>
    /// Set the tab HasError state
    /// </summary>
    /// <param name="Id"></param>
    /// <param name="IsBad"></param>
    public static void SetTabHasError(ViewTag Id, bool IsBad) 
	{
		TabProxy tab = FindTabProxy(Id);
		// FindTabProxy returns null for a tag that has no tab, so the caller must pass the tag of
		// a tab that is present.
		tab.HasError = IsBad;
	}

	public static int GetErrorIndex()
	{
		// Returns -1 if no Errors tab is in the list.
		return TabList.FindIndex(t => t.ViewTagId == ViewTag.BASErrors);
	}
	#endregion
}
