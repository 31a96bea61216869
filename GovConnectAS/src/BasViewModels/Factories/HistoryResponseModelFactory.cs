/*
 * Follows the same pattern for history responses: one HistoryResponseViewModel, created lazily
 * under a lock, is shared by every element that asks, and its OnLoaded is attached to each
 * element's Loaded event.
 */
using System.Windows;
using Helper.Factory;
using BasViewModels.Factories;


namespace BasViewModels.Factories
{
    public class HistoryResponseModelFactory : IFactory
    {
        public static bool IsSelected = false;


        #region IFactory members

        /// <summary>
        /// Create the viewmodel.
        /// </summary>
        /// <returns></returns>
        public object CreateViewModel(DependencyObject sender)
        {
            FrameworkElement frameworkElement = sender as FrameworkElement;

            if (frameworkElement != null)
            {
                // Handlers accumulate, so a second call for the same element makes OnLoaded run
                // twice per load; senders that are not FrameworkElements receive the view model
                // with no hook.
                frameworkElement.Loaded += new RoutedEventHandler(HistoryResponseViewModel.OnLoaded);
            }

            return HistoryResponseViewModel;
        }

        #endregion

        #region Create the ModelView

        private static HistoryResponseViewModel _viewModel=null;

        private static readonly object Lock = new object();

        public static HistoryResponseViewModel HistoryResponseViewModel
        {
            get
            {
                // The lock makes the check and the creation one step, so two threads asking at the
                // same moment cannot create two view models.
                lock (Lock)
                {
                    if (_viewModel != null)
                        return _viewModel;
                    _viewModel = new HistoryResponseViewModel();
                    return (_viewModel);
                }
            }
        }

        #endregion
    }
}
