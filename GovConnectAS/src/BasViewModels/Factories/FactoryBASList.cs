/*
 * Keeps one BASListViewModel in a public static field, created by Make on first use.
 * CreateViewModel makes sure it exists and then attaches its LoadedEvent to the Loaded event of
 * the BASList view passed in. Each view handed to the factory therefore adds another handler to
 * that one shared model.
 */
using System.Windows;
using BasViewModels.Controller;
using BasViewModels.Factories;
using Helper;
using Helper.Commands;
using Helper.Common;
using Helper.Factory;
using Models;
using System.Collections.Generic;
using System.Windows.Threading;
using static BasViewModels.BASListViewModel;
using Microsoft.Win32;
using System.Windows.Controls;
using System.Security.Policy;
using Xbrl;
using System.Xml.Serialization;

namespace BasViewModels.Factories
{
using BASDictionary = Dictionary<string, Xbrl.LodgeObj>;

internal class FactoryBASList : IFactory
{
    public static BASListViewModel view_model = null;
    public static object Make()
    {
        if (view_model == null)
            view_model = new BASListViewModel();

        return view_model;
    }

    public object CreateViewModel(DependencyObject sender)
    {
        Make();

            Views.BASListView bas_list = sender as Views.BASListView;
            bas_list.Loaded += new RoutedEventHandler(view_model.LoadedEvent);

            return view_model;
    }
}

}
