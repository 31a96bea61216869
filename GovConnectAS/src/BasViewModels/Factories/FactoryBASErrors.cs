/*
 * Keeps one BASErrorsViewModel in a static field, created by whichever of CreateViewModel or Make
 * runs first. CreateViewModel also attaches the model's LoadedEvent to the BASErrors view's Loaded
 * event. BASErrorsViewModel only reads the field and never creates it.
 */
using System.Windows;
using BasViewModels.Controller;
using Helper.Factory;

namespace BasViewModels.Factories
{
internal class FactoryBASErrors : IFactory
{
    public static BASErrorsViewModel view_model = null;

    public object CreateViewModel(DependencyObject sender)
    {
        if (view_model == null)
        {
            view_model = new BASErrorsViewModel();
        }

            Views.BASErrors bas_errors = sender as Views.BASErrors;
            bas_errors.Loaded += new RoutedEventHandler(view_model.LoadedEvent);

            return view_model;
    }

    public static BASErrorsViewModel BASErrorsViewModel
    {
        get { return view_model; }
    }

    public static IFormModel Make()
    {
        if (view_model == null)
        {
            view_model = new BASErrorsViewModel();
        }

        return null;
    }
}

}
