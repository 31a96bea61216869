/*
 * Supplies a single shared ReportDetailsViewModel and wires its LoadedEvent to each ReportDetails
 * view that asks for it.
 */
using System.Windows;
using System.Windows.Controls;
using BasViewModels.Controller;


using Views;

namespace BasViewModels.Factories
{
    internal class FactoryReportingDetails : Helper.Factory.IFactory
    {

        // singleton 
        #region ViewModel

        static public ReportDetailsViewModel view_model = null;

        /// <summary>
        /// Returns the instance typed as IFormModel; CreateViewModel repeats the same null check
        /// itself instead of calling Make, and both paths share view_model.
        /// </summary>
        static public IFormModel Make()
        {
            if (view_model == null) view_model = new ReportDetailsViewModel();
            return view_model;
        }
        #endregion ViewModel

        #region IFactory members

        /// <summary>
		/// Create the viewmodel.
		/// </summary>
		/// <returns></returns>
        public object CreateViewModel(DependencyObject sender)
        {
		// The sender must be a ReportDetails view or the cast throws; every call adds one more
		// Loaded handler to that view.
		if (view_model == null) view_model = new ReportDetailsViewModel();
		((ReportDetails)sender).Loaded += new RoutedEventHandler(view_model.LoadedEvent);
		return view_model;
		}

        #endregion
    }
}
