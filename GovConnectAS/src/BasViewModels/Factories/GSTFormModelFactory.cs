/*
 * Holds two factories, each keeping one lazily created view model. Its static Make and
 * CreateViewModel share that instance, and CreateViewModel also hooks the given view's Loaded
 * event to it.
 */
using System.Windows;
using BasViewModels;
using Helper.Factory;
using Views;
using BasViewModels.Controller;

namespace BasViewModels.Factories
{
    class FactoryGSTForm : IFactory
    {
        public static GSTFormViewModel view_model = null;
        
        public static IFormModel Make()
        {          
            if (view_model == null) view_model = new GSTFormViewModel();
            return view_model;
        }

        public object CreateViewModel(DependencyObject sender)
        {
            if (view_model == null) view_model = new GSTFormViewModel();

            // The sender must be a GSTForm view, because the cast gives null for anything else.
            var Tab = sender as GSTForm;

            Tab.Loaded += view_model.LoadedEvent;

            return view_model;
        }
    }

    class FactoryGST1 : IFactory
    {
        public static GST1ViewModel view_model = null;

        public static GST1ViewModel Make()
        {
            if (view_model == null) view_model = new GST1ViewModel();

            return view_model;
        }

        public object CreateViewModel(DependencyObject sender)
        {
            // Goes through Make so that both paths create the instance in the same way.
            Make();

            var Tab = sender as GST1;

            Tab.Loaded += view_model.LoadedEvent;

            return view_model;
        }
    }
}
