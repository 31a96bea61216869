/*
 * Hands WPF pages their view models, each factory keeping one shared instance per view model type
 * so every page of that type binds to the same data. CreateViewModel casts the sender to the
 * expected page type, throwing if it differs. On every call it also subscribes the view model's
 * LoadedEvent to that page's Loaded event. The pay-or-refund factory reuses the summary view
 * model, and the navigation bar factory defers to FactoryBASNav.
 */
using System.Windows;
using System.Windows.Controls;

namespace BasViewModels.Factories
{
    using BasViewModels.Controller;
    using Helper.Factory;
    using BasViewModels;

    internal class FactoryPayOrRefund : IFactory
    {
        public object CreateViewModel(DependencyObject sender)
        {
            if (FactorySummary.view_model == null) FactorySummary.Make();
            return FactorySummary.view_model;
        }
    }


    internal class FactoryPaygIOption1 : IFactory
    {
        private static PaygOption1ViewModel view_model = null;

        public static PaygOption1ViewModel Make()
        {
            // Created on first use and then kept; Make and CreateViewModel both return this one
            // instance.
            if (view_model == null) view_model = new PaygOption1ViewModel();
            return view_model;
        }
        public object CreateViewModel(DependencyObject sender)
        {
            Make();
            Page Sender = (Page)sender;
            Sender.Loaded += new RoutedEventHandler(view_model.LoadedEvent);
            return view_model;
        }
    }
    internal class FactoryPaygIncome : IFactory
    {
        public static PaygIncomeViewModel view_model = null;

        public static IFormModel Make()
        {
            if (view_model == null) view_model = new PaygIncomeViewModel();
            return view_model;
        }
        public object CreateViewModel(DependencyObject sender)
        {
            Views.PaygIncome Page = (Views.PaygIncome)sender;
            if (view_model == null)
            {
                view_model = new PaygIncomeViewModel();
            }
            // Each call adds another handler, so passing the same page twice makes LoadedEvent run
            // twice per load.
            Page.Loaded += view_model.LoadedEvent;
            return view_model;
        }
    }
    internal class FactoryNavBar : IFactory
    {
        public object CreateViewModel(DependencyObject sender)
        {
            return FactoryBASNav.Make();
        }
    }
    internal class FactoryGSTOption3 : IFactory
    {
        public static GSTOption3ViewModel view_model = null;

        public static IFormModel Make()
        {
            if (view_model == null) view_model = new GSTOption3ViewModel();
            return view_model;
        }
        public object CreateViewModel(DependencyObject sender)
        {
            if (view_model == null) view_model = new GSTOption3ViewModel();
            Views.GSTOption3 Page = (Views.GSTOption3)sender;
            Page.Loaded += view_model.LoadedEvent;
            return view_model;
        }
    }
}
