/*
 * Provides one GovernmentViewModel for the session, created under a lock the first time the
 * property is read. Creating a view hooks its Loaded event, and Make also refreshes the model's
 * data.
 */
using System.Windows;
using BasViewModels.Controller;
using Helper.Factory;

namespace BasViewModels.Factories
{
    public class GovernmentModelFactory : IFactory
    {
        #region private

        private static GovernmentViewModel _viewModel = null;

        static readonly object Lock = new object();

        #endregion

        public object CreateViewModel(DependencyObject sender)
        {
            var formTab = sender as FrameworkElement;

            if (formTab != null)
            {
                // Each view element gets the static OnLoaded handler.
                formTab.Loaded += GovernmentViewModel.OnLoaded;
            }

            //requirement changed may need refresh   data!
            return GovernmentViewModel; 
        }


        /// <summary>
        /// Reading the property creates the instance if needed, so UpdateData runs on every Make.
        /// Callers of Make get freshly loaded data, unlike callers of CreateViewModel.
        /// </summary>
        public static IFormModel Make()
        {
            //This function is only used by BasFormModelFactory
            if (GovernmentViewModel != null)
            {
                GovernmentViewModel.UpdateData();
            }

            return GovernmentViewModel;
        }

        public static GovernmentViewModel GovernmentViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null) return _viewModel;

                    _viewModel = new GovernmentViewModel();

                    return _viewModel;
                }
            }
        }
    }
}
