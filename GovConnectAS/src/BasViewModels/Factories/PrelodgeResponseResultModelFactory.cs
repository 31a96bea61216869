/*
 * Hands every view the same prelodge result view model, created lazily under a lock so that
 * concurrent first calls still build only one.
 */
using System.Windows;
using Helper.Factory;

namespace BasViewModels.Factories
{
    class PrelodgeResponseResultModelFactory : IFactory
    {
        private static PrelodgeResponseResultViewModel _viewModel = null;
        private static readonly object Lock = new object();

        public static PrelodgeResponseResultViewModel PrelodgeResponseResultViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null) return _viewModel;
                    _viewModel = new PrelodgeResponseResultViewModel();
                    return _viewModel;
                }
            }
        }

        public object CreateViewModel(DependencyObject sender)
        {
            // The cast fails for a sender that is not a FrameworkElement. Each call adds another
            // Loaded handler, so a view passed twice runs OnLoaded twice per load.
            var view = (FrameworkElement)sender;
            if (view != null)
            {
                view.Loaded += PrelodgeResponseResultViewModel.OnLoaded;
            }

            return PrelodgeResponseResultViewModel;
        }
    }
}
