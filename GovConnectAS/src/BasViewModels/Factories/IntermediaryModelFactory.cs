/*
 * Shares one IntermediaryViewModel, created under a lock on first use, among all intermediary
 * views. It hooks each view's Loaded event to the model's OnLoaded.
 */
using System.Windows;
using BasViewModels.Controller;
using Helper.Factory;

namespace BasViewModels.Factories
{
    class IntermediaryModelFactory : IFactory
    {
        private static IntermediaryViewModel _viewModel = null;
        static readonly object Lock = new object();

        public object CreateViewModel(DependencyObject sender)
        {
            var formTab = sender as FrameworkElement;
            if (formTab != null)
            {
                formTab.Loaded += IntermediaryViewModel.OnLoaded;
            }

            //requirement changed may need refresh   data!
            return IntermediaryViewModel;   
        }

        /// <summary>
        /// Always returns null, so callers that need the instance must use the
        /// IntermediaryViewModel property or CreateViewModel.
        /// </summary>
        public static IFormModel Make()
        {
            return null;
        }

        public static IntermediaryViewModel IntermediaryViewModel
        {
            get
            {
                // The lock keeps two first callers from creating separate instances.
                lock (Lock)
                {
                    if (_viewModel != null) return _viewModel;

                    _viewModel = new IntermediaryViewModel();
                    return _viewModel;
                }
            }

        }

    }
}
