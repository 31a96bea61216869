/*
 * Provides context help: an attached HelpString property and a class-wide binding of the Help
 * command for every FrameworkElement. CanExecute enables Help on a Page or Frame only when the
 * name GetName derives is a key of PageCollection. Executed looks up the toolbar view model's
 * LastVisual in the same map and opens the compiled help file at the matching topic id.
 * Registration and the map are both set up in the static constructor, which runs on first use of
 * the class, so nothing is bound until some code touches HelpProvider.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Forms;
using Drawing = System.Drawing;
using WControls = System.Windows.Controls;

using BasViewModels.Factories;

namespace Util
{
  public static class HelpProvider
  {
    #region Fields (2)
    /// <summary>
    /// Attached String property registered without metadata, so GetHelpString returns null on
    /// elements where it was never set.
    /// </summary>
    public static readonly DependencyProperty HelpStringProperty;

    /// <summary>
    /// Maps a page name, in the form GetName produces, to a help topic id; the default comparer is
    /// case-sensitive, so keys must match the page's type or file name exactly.
    /// </summary>
    private static readonly IDictionary<string, string> PageCollection;
    #endregion

    #region Constructors (1)

    static HelpProvider()
    {
      // HelpStringProperty is used to Bind the help to a process
      HelpStringProperty = DependencyProperty.RegisterAttached("HelpString", typeof(String), typeof(HelpProvider));

      //this binds the help command to the correct section of the help file for the command
      CommandManager.RegisterClassCommandBinding(typeof(FrameworkElement), new CommandBinding(ApplicationCommands.Help, Executed, CanExecute));

      // Finaly Connect up gthe Pages and controls to the correct help files
      if (null == PageCollection)
      {
        // Several pages share a topic id; for example, all statement form pages use "07". A page
        // without a key here has Help disabled by CanExecute.
        PageCollection = new Dictionary<string, string>(26);

        // Business Details
        PageCollection["GovernmentUserControl"]      = "07";
        PageCollection["IntermediaryUserControl"]    = "07";
        PageCollection["OrganizationUserControl"]    = "07";
        PageCollection["ReportDetails"]              = "07";
        PageCollection["BASFormView"]                = "07";

        // Main Splash Screen
        PageCollection["StartUpPage"]                = "01";
        PageCollection["StartUpPageHost"]            = "01";

        // AusKey
        PageCollection["AusKeyView"]                 = "02";

        // Tax Agents / Table of relations
        PageCollection["ListRequestView"]            = "03";

        // Select Tax Agents / Table of relations
        PageCollection["ListResponseView"]           = "04";

        // Check Tax Agents fro Organization
        PageCollection["PrefillRequestView"]         = "05";

        // Enter Tax Agent for Organization
        PageCollection["PrefillResponseView"]        = "06";

        // FBT
        PageCollection["FBTForm"]                    = "07";

        // GST
        PageCollection["GST1"]                       = "07";
        PageCollection["GSTForm"]                    = "07";
        PageCollection["GSTOption1"]                 = "07";
        PageCollection["GSTOption2"]                 = "07";
        PageCollection["GSTOption3"]                 = "07";

        // PAYG Installment Amount
        PageCollection["PaygIncome"]                 = "07";
        PageCollection["PaygIAOption1"]              = "07";
        PageCollection["PaygIAOption2"]              = "07";

        // PAYG Installment Quarterly
        PageCollection["PaygIQOption1"]              = "07";
        PageCollection["PaygIQOption2"]              = "07";

        // Payg W
        PageCollection["PaygW"]                      = "07";

        // Summary
        PageCollection["Summary"]                    = "07";

        // USB tokens
        PageCollection["AusKeyDeviceView"]           = "08";

        // Landing page
        PageCollection["LandingPage"]                = "09";
      }
    }
    #endregion 

    #region Public Members
    /// <summary>
    /// Gets the Help String property.  This dependency property 
    /// indicates the help for an UI element.
    /// </summary>
    /// <param name="obj">UI Element.</param>
    /// <returns>Help string for this UI element.</returns>
    public static string GetHelpString(DependencyObject obj)
    {
      return (string)obj.GetValue(HelpStringProperty);
    }


    /// <summary>
    /// Sets the Help String property.  This dependency property 
    /// indicates the help for an UI element.
    /// </summary>
    /// <param name="obj">UI Element.</param>
    public static void SetHelpString(DependencyObject obj, String value)
    {
      obj.SetValue(HelpStringProperty, value);
    }
    #endregion

    #region Private Members
    /// <summary>
    /// Get the name of the page or controk
    /// </summary>
    /// <param name="sender">FrameworkElement / Page to get Name from</param>
    /// <returns></returns>
    private static String GetName(object sender)
    {
      // Called when Hidden Frame in Main.Xaml loads
      // or any page is loaded in ContentFrame
      // We are only setting help for pages at present so
      // we can just use the .ToString
      if (sender is Page)
      {
        // If ToString gives the full type name, "Views.ListRequestView" becomes "ListRequestView";
        // Replace removes "Views." anywhere in the text, not only at the start.
        return sender.ToString().Replace("Views.", "");
      }
      else if (sender is Frame)
      {
        // For a string such as "/Views/StartUpPageHost.xaml", removing ".xaml" gives
        // "/Views/StartUpPageHost", and the text after the last '/' is "StartUpPageHost". With no
        // '/', index is -1 and the whole string is kept.
        String name = sender.ToString().Replace(".xaml", "");
        Int32 index = name.LastIndexOf('/');
        if (index >= 0)
        {
          name = name.Substring(index + 1); 
        }
        return name;
      }
      else
      {
        return String.Empty;
      }
    }

    /// <summary>
    /// Called when the help command wants to run to update the visibility of the Help link
    /// on the toolbar
    /// </summary>
    /// <param name="sender">FrameworkElement that raised the event.</param>
    /// <param name="e">Arguments for CanExecute</param>
    private static void CanExecute(Object sender, CanExecuteRoutedEventArgs e)
    {
      if (sender is Page || sender is Frame)
      {
        // A Page or Frame enables Help only when its name is mapped, so unmapped pages disable the
        // command.
        e.CanExecute = PageCollection.Keys.Contains(GetName(sender));
      }
      else
      {
        // Only a Button claims Help here; other elements leave the command unhandled so it routes
        // on to the enclosing Page or Frame.
        e.CanExecute = sender is System.Windows.Controls.Button;
      }
    }

    /// <summary>
    /// Gets the name of the compiled help file
    /// </summary>
    /// <returns>string of help file</returns>
    private static String CompliledHelpFile()
    {
      return "ContosoGovConnect.chm";
    }

    /// <summary>
    /// Called when the help Command is executed to display help to the user
    /// </summary>
    /// <param name="sender">FrameworkElement that raised the event.</param>
    /// <param name="e">Arguments for Executed</param>
    private static void Executed(Object sender, ExecutedRoutedEventArgs e)
    {

      // The topic comes from the toolbar view model's LastVisual, not from sender; sender only
      // decides whether the lookup runs.
      var element = ToolBarModelFactory.ToolBarViewModel.LastVisual;
      if( (sender is Page) || (sender is Frame) || (sender is System.Windows.Controls.Button) )
      {
        // Called from from any Page in ContentFrame
        // also from Header when Help clicked
        // and pages and dialog for te new compiled help files.
        string topicId;
        // If LastVisual is null or neither a Page nor a Frame, GetName returns an empty name, no
        // key matches, and nothing opens.
        if (PageCollection.TryGetValue(GetName(element), out topicId))
        {
          if ( false == String.IsNullOrEmpty(topicId) )
          {
            // HelpNavigator.TopicId opens the compiled help file at the topic whose id is
            // topicId, with no parent control.
            Help.ShowHelp( null, CompliledHelpFile(), HelpNavigator.TopicId, topicId); 
          }
        }
      }
    }
    #endregion
  }
}
