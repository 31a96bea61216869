/*
 * Lazily creates one shared sales worksheet view model and hands it to each sales worksheet view,
 * hooking the view's Loaded event to it.
 */
using System.Windows;
using Helper.Factory;
using Views;

namespace BasViewModels.Factories
{
    class FactorySalesWorksheet:IFactory
    {
        public static SalesWorksheetViewModel Make()
        {
            if (view_model == null)
                view_model = new SalesWorksheetViewModel();
            return view_model;
        }

        public object CreateViewModel(DependencyObject sender)
        {   Make();
            // Sender must be a SalesWorksheet; every call adds another Loaded handler.
            SalesWorksheet v = (SalesWorksheet) sender;
            v.Loaded += new RoutedEventHandler(view_model.LoadedEvent);
            return view_model;
        }

        public static SalesWorksheetViewModel view_model = null;
    }
}
