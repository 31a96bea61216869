/*
 * Shares one BASFormViewModel among all BAS form views and attaches its LoadedEvent to each view
 * that asks for it.
 */
using System.Windows;
using System.Windows.Controls;
using BasViewModels.Controller;
using BasViewModels;

using Helper.Factory;

using Views;

namespace BasViewModels.Factories
{
    internal class FactoryBASForm : IFactory
    {
        // singleton model
        #region ViewModel

        static public BASFormViewModel view_model = null;

        /// <summary>
        /// Creates the view model on the first call with no lock, unlike the response factories;
        /// view_model is a public field, so setting it to null makes the next call build a new one.
        /// </summary>
        static public object Make()
        {
        if (view_model == null) view_model = new BASFormViewModel();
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
        // The sender must be a BASFormView; any other type makes the cast on the next line throw
        // InvalidCastException.
        Make();
		((BASFormView)sender).Loaded += new RoutedEventHandler(view_model.LoadedEvent);
		return view_model;
		}

        #endregion
    }
}
