/*
 * Returns the NavigationViewModel held in a static property. That property starts null and stays
 * null until other code assigns it; the factory never creates one itself.
 */
using Helper.Factory;

namespace BasViewModels.Factories
{
    public class NavigationModelFactory : IFactory
    {

        public object CreateViewModel(System.Windows.DependencyObject sender)
        {
            return NavigationViewModel;
        }

        public static NavigationViewModel NavigationViewModel { get; set; }
        static NavigationModelFactory()
        {
            NavigationViewModel = null;
        }

    }
}
