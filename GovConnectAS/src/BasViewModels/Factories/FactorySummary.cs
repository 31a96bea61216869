/*
 * Keeps one SummaryViewModel, created lazily and without a lock, shared by Make and
 * CreateViewModel. CreateViewModel expects a Summary view and hooks its Loaded event to the model.
 */
using System.Windows;
using BasViewModels.Controller;
using Helper.Factory;
using Util;
using Views;

namespace BasViewModels.Factories
{
    class FactorySummary : IFactory
    {
        public static SummaryViewModel view_model = null;
         
        public static IFormModel Make()
        {
            if (view_model == null) view_model = new SummaryViewModel();
            return view_model;
        }

        public object CreateViewModel(DependencyObject sender)
        {
            if (view_model == null) view_model = new SummaryViewModel();

            var Tab = sender as Summary;

            Tab.Loaded += view_model.LoadedEvent;

            return view_model;
        }
    }
}
