/*
 * Keeps one RefundSumViewModel, built on the first Make or CreateViewModel call and returned to
 * every later caller.
 */
using System.Windows;
using BasViewModels.Controller;
using Helper.Factory;

namespace BasViewModels.Factories
{
    class FactoryRefundSum : IFactory
    {
        public static RefundSumViewModel view_model = null;
        public static IFormModel Make()
        {
            if(view_model == null)view_model= new RefundSumViewModel();
            return view_model;
        }

        public object CreateViewModel(DependencyObject sender)
        {
            Make();
            return view_model;
        }
    }
}
