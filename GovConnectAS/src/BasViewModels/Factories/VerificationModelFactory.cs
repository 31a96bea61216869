/*
 * CreateViewModel returns whatever has been assigned to the static VerificationViewModel property;
 * it creates nothing, so the result is null until something sets it.
 */
using System.Windows;
using Helper.Factory;

namespace BasViewModels.Factories
{
    public class VerificationModelFactory : IFactory
    {
        static VerificationModelFactory()
        {
            VerificationViewModel = null;
        }

        public static VerificationViewModel VerificationViewModel { get; set; }

        #region IFactory Members

        public object CreateViewModel(DependencyObject sender)
        {
            return VerificationViewModel;
        }

        #endregion
    }
}
