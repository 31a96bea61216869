/*
 * Supplies the single OrganizationViewModel shared by every caller. The static property creates it
 * lazily under a lock. CreateViewModel hooks the view's Loaded event to the view model and returns
 * it. Make refreshes its data with UpdateData before returning it as an IFormModel.
 */
using System.Windows;
using BasViewModels.Controller;
using Helper.Factory;

namespace BasViewModels.Factories
{
    public class OrganizationModelFactory : IFactory
    {
        #region Singleton

        private static OrganizationViewModel _viewModel = null;
        private static readonly object Lock = new object();

        #endregion

        #region IFactory Members
        /// <summary>
        /// create view model list
        /// </summary>
        public object CreateViewModel(DependencyObject sender)
        {
            var element = sender as FrameworkElement;
            // Only FrameworkElement senders get the Loaded hook, but every sender still receives
            // the view model.
            if (element != null) element.Loaded += OrganizationViewModel.OnLoaded;
            return OrganizationViewModel;
        }

        #endregion IFactory Members

        /// <summary>
        /// Make
        /// </summary>
        public static IFormModel Make()
        {
            // The property always returns an instance, so this check always passes and UpdateData
            // runs on every Make.
            if (OrganizationViewModel != null)
            {
                OrganizationViewModel.UpdateData();
            }
                
            return OrganizationViewModel;
        }
    
        /// <summary>
        /// viewmodel property
        /// </summary>
        public static OrganizationViewModel OrganizationViewModel
        {
            get
            {
                lock (Lock)
                {
                    // The lock makes the check and the creation one step, so concurrent first
                    // calls get the same instance.
                    if (_viewModel != null) return _viewModel;
                  
                    _viewModel = new OrganizationViewModel();
                    
                    return _viewModel;
                }
            }
        }
    }
}
