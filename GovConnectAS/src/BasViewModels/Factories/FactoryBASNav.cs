/*
 * Supplies one shared BASNavViewModel to every navigation bar, created on first use.
 */
namespace BasViewModels.Factories
{
    internal class FactoryBASNav
    {
        static public BASNavViewModel view_model = null;

        static public object Make()
        {
            if (view_model == null) view_model = new BASNavViewModel();
            return view_model;
        }
    }
}
