/*
 * Hands every requesting element the one shared PrefillResponseViewModel and hooks that view
 * model's OnLoaded to the element's Loaded event. The view model is created lazily under a lock on
 * first use, so concurrent first calls still get the same instance.
 */
using System.Windows;

using Helper.Factory;
using BasViewModels.Factories;

namespace BasViewModels.Factories
{
    public class PrefillResponseModelFactory:IFactory
    {

        #region Create the ModelView

        private static PrefillResponseViewModel _viewModel = null;

        private static readonly object Lock = new object();

        public static PrefillResponseViewModel PrefillResponseViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null)
                        return _viewModel;
                    _viewModel = new PrefillResponseViewModel();
                    return (_viewModel);
                }
            }
        }

        #endregion


        public object CreateViewModel(DependencyObject sender)
        {
            FrameworkElement frameworkElement = sender as FrameworkElement;

            if (frameworkElement != null)
            {
                // Each call adds another handler, so calling CreateViewModel twice for one element
                // runs OnLoaded twice per load; a sender that is not a FrameworkElement gets the
                // view model without the hook.
                frameworkElement.Loaded += new RoutedEventHandler(PrefillResponseViewModel.OnLoaded);
            }

            return PrefillResponseViewModel;
        }
    }
}
