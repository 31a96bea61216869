/*
 * Make and CreateViewModel share one PaygwViewModel, created lazily without locking.
 * CreateViewModel requires a PaygW sender, or the cast throws. It subscribes LoadedEvent on every
 * call, so repeated calls for one page add repeated handlers.
 */
using System.Windows;
using Helper;
using Views;

namespace BasViewModels.Factories
{
    class FactoryPaygW : Helper.Factory.IFactory
    {
        public static Controller.IFormModel Make()
        {
            if(view_model == null)
                view_model = new PaygwViewModel();
            return view_model;
        }

        public static PaygwViewModel view_model = null;
        public object CreateViewModel(DependencyObject sender)
        {
            if (view_model == null)
                view_model = new PaygwViewModel();
            PaygW paygw = (PaygW)sender;
            paygw.Loaded += new RoutedEventHandler(view_model.LoadedEvent);

            return view_model;
        }
    }
}
