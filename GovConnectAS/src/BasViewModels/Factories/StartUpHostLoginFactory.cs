/*
 * Provides the single StartUpHostViewLoginModel through a static property named
 * StartUpHostViewModel, creating it lazily under a lock so that concurrent first requests get one
 * instance. CreateViewModel wires the model's OnLoaded and OnUnloaded to the Loaded and Unloaded
 * events of any FrameworkElement sender. Its lock and instance are separate from those of
 * StartUpHostFactory.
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
    internal class StartUpHostLoginFactory : IFactory
    {
        private static StartUpHostViewLoginModel _viewModel = null;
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

        public static StartUpHostViewLoginModel StartUpHostViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null)
                        return _viewModel;

                    _viewModel = new StartUpHostViewLoginModel();

                    return _viewModel;
                }
            }
        }


    }
}
