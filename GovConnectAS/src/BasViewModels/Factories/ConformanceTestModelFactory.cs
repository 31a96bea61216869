/*
 * Provides the single ConformanceTestViewModel, created lazily under a lock, and attaches its
 * OnLoaded to the Loaded event of each FrameworkElement that asks for it.
 */
using System.Windows;
using Helper.Factory;

namespace BasViewModels.Factories
{
    internal class ConformanceTestModelFactory : IFactory
    {
        private static ConformanceTestViewModel _viewModel = null;
        private static readonly object Lock = new object();

        public object CreateViewModel(DependencyObject sender)
        {
            var ui = sender as FrameworkElement;
            if (ui != null)
            {
                ui.Loaded += ConformanceTestViewModel.OnLoaded;
            }

            return ConformanceTestViewModel;
        }

        public static ConformanceTestViewModel ConformanceTestViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null)
                        return _viewModel;

                    _viewModel = new ConformanceTestViewModel();
                    return _viewModel;
                }
            }
        }
    }
}
