/*
 * Returns whatever FactoryBASForm.Make gives, and calls Make again on every view creation.
 */
using System.Windows;
using Helper.Factory;

namespace BasViewModels.Factories
{
    internal class FactoryBASBar : IFactory
    {
        #region IFactory Members

        public object CreateViewModel(DependencyObject sender)
        {
            return FactoryBASForm.Make();
        }

        #endregion
    }
}
