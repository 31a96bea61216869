/*
 * Provides the single StartUpHostViewModel, created lazily under a lock so that concurrent first
 * requests share one instance. Every FrameworkElement passed to CreateViewModel has the model's
 * OnLoaded and OnUnloaded wired to its Loaded and Unloaded events. The shared model is therefore
 * told each time such a view appears or goes away, while any other sender only receives the
 * instance.
 */
using System.Windows;
using BasViewModels.Factories;
using Helper;
using Helper.Commands;
using Helper.Common;
using Helper.Factory;

using Models;
using System.Security.Cryptography;

namespace BasViewModels.Factories
{
    internal class StartUpHostFactory : IFactory
    {
        private static StartUpHostViewModel _viewModel = null;
        private static readonly object Lock = new object();

        public object CreateViewModel(DependencyObject sender)
        {
            var ui = sender as FrameworkElement;
            if (ui != null)
            {
                ui.Loaded += StartUpHostViewModel.OnLoaded;
                ui.Unloaded += StartUpHostViewModel.OnUnloaded;
            }               

            return StartUpHostViewModel;
        }

        public static StartUpHostViewModel StartUpHostViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null)
                        return _viewModel;

                    _viewModel = new StartUpHostViewModel();
                    return _viewModel;
                }
            }
        }
      
    }
}
