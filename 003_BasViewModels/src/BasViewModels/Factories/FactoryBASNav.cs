/*
 * Supplies one shared BASNavViewModel to every navigation bar, created on first use.
 */
using System.Windows;

namespace BasViewModels.Factories
{
    internal class FactoryBASNav : Helper.Factory.IFactory
    {
        static public BASNavViewModel view_model = null;

        static public object Make()
        {
            if (view_model == null) view_model = new BASNavViewModel();
            return view_model;
        }

        public object CreateViewModel(DependencyObject sender)
        {
            return Make();
        }
    }
}
