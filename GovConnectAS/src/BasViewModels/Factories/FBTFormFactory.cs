/*
 * Lazily creates one shared view model per form type and hands it to views. Make builds the
 * instance on first use, and CreateViewModel returns that same instance. For the purchase
 * worksheet and GST option 1, CreateViewModel also subscribes the model's LoadedEvent to the
 * view's Loaded event, so the model reads its data when the view appears.
 */
using Helper.Factory;
using System.Windows;

namespace BasViewModels.Factories
{
    class FactoryPurchaseWorkSheet : IFactory
    {
        public static PurchaseWorksheetViewModel view_model = null;
        public static PurchaseWorksheetViewModel Make()
        {
            if (view_model == null)
                view_model = new PurchaseWorksheetViewModel();
            return view_model;
        }

        public object CreateViewModel(DependencyObject sender)
        {
            Make();
            var temp = sender as Views.PurchaseWorksheet;
            // Each call adds a further handler to the view passed in.
            temp.Loaded += view_model.LoadedEvent;

            return view_model;
        }
    }

    class FactoryPaySummary : IFactory
    {
        public static PaySummaryViewModel view_model = null;
        public static Controller.IFormModel Make()
        {
            if (view_model == null)
                view_model = new PaySummaryViewModel();
            return view_model;
        }

        public object CreateViewModel(DependencyObject sender)
        {
            // Creates the same single instance as Make but attaches no Loaded handler.
            if (view_model == null)
                view_model = new PaySummaryViewModel();
            return view_model;
        }
    }

    class FactoryGSTOption1 : IFactory
    {
        public static GSTOption1ViewModel view_model = null;
        public static Controller.IFormModel Make()
        {
            if (view_model == null)
                view_model = new GSTOption1ViewModel();
            return view_model;
        }

        public object CreateViewModel(DependencyObject sender)
        {
            Make();
            var temp = sender as Views.GSTOption1;
            temp.Loaded += view_model.LoadedEvent;
            return view_model;
        }
    }
}
