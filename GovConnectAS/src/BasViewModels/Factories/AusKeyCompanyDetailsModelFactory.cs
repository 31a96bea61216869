/*
 * Supplies the single AusKeyCompanyDetailsViewModel that every view shares. The static property
 * creates it lazily under a lock. CreateViewModel subscribes the view model's OnLoaded to the
 * view's Loaded event, then returns the same instance.
 */
using System.Windows;
using Helper.Factory;

namespace BasViewModels.Factories
{
    public class AusKeyCompanyDetailsModelFactory : IFactory
    {
        #region Singleton

        private static AusKeyCompanyDetailsViewModel _viewModel = null;
        private static readonly object Lock = new object();

        #endregion

        #region IFactory Members
        /// <summary>
        /// Create view model
        /// </summary>
        public object CreateViewModel(DependencyObject sender)
        {
            var element = sender as FrameworkElement;
            // Each FrameworkElement passed in gets its own subscription. Other senders get the
            // view model without the hook.
            if (element != null) element.Loaded += AusKeyCompanyDetailsViewModel.OnLoaded;
            return AusKeyCompanyDetailsViewModel;
        }

        #endregion IFactory Members

        /// <summary>
        /// ViewModel property
        /// </summary>
        public static AusKeyCompanyDetailsViewModel AusKeyCompanyDetailsViewModel
        {
            get
            {
                lock (Lock)
                {
                    // Checked inside the lock, so concurrent first calls cannot create two
                    // instances.
                    if (_viewModel != null) return _viewModel;

                    _viewModel = new AusKeyCompanyDetailsViewModel();

                    return _viewModel;
                }
            }
        }
    }
}
