/*
 * Hands every view the one PrefillRequestViewModel, created on first request under a lock so that
 * concurrent first calls still yield a single instance. Each FrameworkElement passed to
 * CreateViewModel also gets the view model's OnLoaded attached to its Loaded event. A sender of
 * any other type gets no handler but still receives the instance.
 */
using System.Windows;
using BasViewModels.Controller;
using Helper;
using Helper.Commands;
using Helper.Common;
using Models;
using Helper.Factory;

namespace BasViewModels.Factories
{
    internal class PrefillRequestModelFactory : IFactory
    {
        private static PrefillRequestViewModel _viewModel = null;
        private static readonly object Lock = new object();

        public object CreateViewModel(DependencyObject sender)
        {
            var ui = sender as FrameworkElement;
            if (ui != null)
            {
                ui.Loaded += PrefillRequestViewModel.OnLoaded;
            }
            return PrefillRequestViewModel;
        }

        public static PrefillRequestViewModel PrefillRequestViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null)
                        return _viewModel;

                    _viewModel = new PrefillRequestViewModel();
                    return _viewModel;
                }
            }
        }
    }
}
