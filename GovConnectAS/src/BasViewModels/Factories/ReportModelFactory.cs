/*
 * Supplies one shared ReportViewModel, created on first request under a lock so concurrent first
 * calls build a single instance. CreateViewModel ignores its sender and attaches no events.
 */
using System;

namespace BasViewModels.Factories
{
    class ReportModelFactory : Helper.Factory.IFactory
    {
        public object CreateViewModel(System.Windows.DependencyObject sender)
        {
            return ReportViewModel;
        }

        private static ReportViewModel _viewModel = null;
        private static readonly Object Lock = new Object();
        public static ReportViewModel ReportViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null)
                        return _viewModel;

                    _viewModel = new ReportViewModel();
                    return _viewModel;
                }
            }
        }
    }
}
