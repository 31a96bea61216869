/*
 * Hands out one shared ListResponseViewModel, created lazily under a lock so concurrent first
 * calls build only one instance. CreateViewModel attaches that instance's OnLoaded to the
 * element's Loaded event on every call, so two calls for one element attach it twice. A sender
 * that is not a FrameworkElement throws InvalidCastException.
 */
using System;
using System.Windows;

namespace BasViewModels.Factories
{
    public class ListResponseModelFactory : Helper.Factory.IFactory
    {
        public object CreateViewModel(System.Windows.DependencyObject sender)
        {
            FrameworkElement element = (FrameworkElement)sender;
            if (element != null)
            {
                element.Loaded += new RoutedEventHandler(ListResponseViewModel.OnLoaded);
            }
            return ListResponseViewModel;
        }

        private static ListResponseViewModel _viewModel = null;
        private static readonly Object Lock = new Object();
        public static ListResponseViewModel ListResponseViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null)
                        return _viewModel;
                    
                    _viewModel = new ListResponseViewModel();
                    return _viewModel;
                }
            }
        }

        public static bool IsSelected = false;
    }
}
