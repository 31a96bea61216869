/*
 * Supplies one shared TopBarViewModel to every top bar; unlike the other factories it attaches no
 * Loaded handler.
 */
using System.Windows;
using System.Windows.Controls;
using BasViewModels.Controller;


using Views;

namespace BasViewModels.Factories
{
    internal class FactoryTopBar : Helper.Factory.IFactory
    {
        #region ViewModel

        static public TopBarViewModel view_model = null;

        static public object Make()
        {
            if (view_model == null) view_model = new TopBarViewModel();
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
        // The sender is ignored; Make creates the view model on first use with no lock, and later
        // calls return the same object.
        Make();
		return view_model;
		}

        #endregion


    }
}
