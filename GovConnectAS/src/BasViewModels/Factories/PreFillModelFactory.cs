/*
 * Returns one PrefillViewModel for every caller, creating it on the first CreateViewModel call and
 * reusing the static instance afterwards, without locking.
 */
using System.Windows;
using Helper.Commands;
using Helper.Factory;
using Models;

namespace BasViewModels.Factories
{
    public class PreFillModelFactory : IFactory
    {
        static PrefillViewModel view_model;

        #region IFactory Members

        public object CreateViewModel(DependencyObject sender)
        {
            return view_model ?? (view_model = new PrefillViewModel());
        }

        #endregion
    }
}
