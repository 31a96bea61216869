/*
 * Lazily creates one GSTOption2ViewModel, kept in a public static field, and hands it out from
 * Make or from CreateViewModel. CreateViewModel also subscribes the model's LoadedEvent to the
 * given GSTOption2 view's Loaded event.
 */
#region Using Directives

using Helper.Common;
using Helper.Factory;
using Helper.Commands;
using System.Windows;
using Models;
using BasViewModels.Controller;
#endregion

namespace BasViewModels.Factories
{
    internal class FactoryGSTOption2:IFactory
    {
        public static IFormModel Make()
        {
            if (null == view_model)
                view_model = new GSTOption2ViewModel();

            return view_model;
        }
        public object CreateViewModel(DependencyObject sender)
        {
            if (null == view_model)
                view_model = new GSTOption2ViewModel();

            // The sender must be a GSTOption2 view, or this cast throws InvalidCastException.
            Views.GSTOption2 view = (Views.GSTOption2)sender;
            // Each call adds another subscription, so the same view passed twice runs LoadedEvent
            // twice per load.
            view.Loaded += new RoutedEventHandler(view_model.LoadedEvent);
            return view_model;
        }

        public static GSTOption2ViewModel view_model=null;
    }
}
