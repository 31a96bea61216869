/*
 * Provides the single StartUpViewModel, created lazily under a lock, like StartUpHostFactory:
 * every FrameworkElement passed to CreateViewModel has the model's OnLoaded and OnUnloaded wired
 * to its Loaded and Unloaded events.
 */
using System.Windows;
using Helper.Factory;

namespace BasViewModels.Factories
{
    internal class StartUpFactory : IFactory
    {
        private static StartUpViewModel _viewModel = null;
        private static readonly object Lock = new object();

        public object CreateViewModel(DependencyObject sender)
        {
            var ui = sender as FrameworkElement;
            if (ui != null)
            {
                ui.Loaded += StartUpViewModel.OnLoaded;
                ui.Unloaded += StartUpViewModel.OnUnloaded;
            }

            return StartUpViewModel;
        }

        public static StartUpViewModel StartUpViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null)
                        return _viewModel;

                    _viewModel = new StartUpViewModel();
                    return _viewModel;
                }
            }
        }
    }
}
