/*
 * Lazily creates the single LodgeRequestViewModel and returns it to every view that asks. Unlike
 * the other factories, it hooks no Loaded event, so the view model's state lasts across views.
 */
using System.Windows;
using Helper.Factory;

namespace BasViewModels.Factories
{
    internal class LodgeRequestModelFactory : IFactory
    {
        #region Singleton

        private static LodgeRequestViewModel _requestViewModel = null;
        private static readonly object Lock = new object();

        #endregion

        #region IFactory Members
        /// <summary>
        /// Create view model
        /// </summary>
        public object CreateViewModel(DependencyObject sender)
        {
            return LodgeRequestViewModel;
        }

        #endregion IFactory Members

        /// <summary>
        /// ViewModelInstance property
        /// </summary>
        public static LodgeRequestViewModel LodgeRequestViewModel
        {
            get
            {
                lock (Lock)
                {
                    // The check and creation happen under the lock, so two threads asking at once
                    // still share one instance.
                    if (_requestViewModel != null) return _requestViewModel;

                    _requestViewModel = new LodgeRequestViewModel();

                    return _requestViewModel;
                }
            }
        }
    }
}
