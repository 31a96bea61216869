/*
 * Gives XAML one shared LandingPageViewModel through IFactory, created lazily under a lock on
 * first property access. Each CreateViewModel call subscribes the requesting element's Loaded
 * event to that view model's OnLoaded and returns the same instance.
 */
using System.Windows;
using Helper.Factory;

namespace BasViewModels.Factories
{
  internal class LandingPageFactory : IFactory
  {
    private static LandingPageViewModel _viewModel = null;
    private static readonly object Lock = new object();

    public object CreateViewModel(DependencyObject sender)
    {
      FrameworkElement elem = sender as FrameworkElement;
      if (elem != null)
      {
        elem.Loaded += LandingPageViewModel.OnLoaded;
      }
      return LandingPageViewModel;
    }

    public static LandingPageViewModel LandingPageViewModel
    {
      get
      {
        lock (Lock)
        {
          if (_viewModel != null)
          {
            return _viewModel;
          }

          _viewModel = new LandingPageViewModel();

          return _viewModel;
        }
      }
    }
  }
}
