/*
 * Hands out one shared ToolBarViewModel, created lazily under a lock on first access.
 * CreateViewModel ignores its sender, so every toolbar gets the same instance and therefore shares
 * LastVisual and its other state.
 */
using System.Windows;
using Helper.Factory;

namespace BasViewModels.Factories
{
    internal class ToolBarModelFactory : IFactory
    {
        public object CreateViewModel(DependencyObject sender)
        {

            return  ToolBarViewModel;
        }

        private static ToolBarViewModel _viewModel = null;
        private static readonly object Lock = new object();

        public static ToolBarViewModel ToolBarViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null) return _viewModel;
                    _viewModel = new ToolBarViewModel();
                    return _viewModel;
                }
            }
        }
    }
}
