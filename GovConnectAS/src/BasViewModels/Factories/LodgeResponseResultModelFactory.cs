/*
 * Hands every caller one lazily created LodgeResponseResultViewModel. The instance is built under
 * a lock, so concurrent first reads still produce a single instance. CreateViewModel returns it
 * after hooking its OnLoaded handler to the requesting element's Loaded event.
 */
using System.Windows;
using Helper.Commands;
using Helper.Factory;
namespace BasViewModels.Factories
{
  internal class LodgeResponseResultModelFactory : IFactory
  {
    private static LodgeResponseResultViewModel _viewModel = null;
    public static LodgeResponseResultViewModel LodgeResponseResultViewModel
        {
      get
            {
                lock (Lock)
                {
                if (_viewModel != null) return _viewModel;

                    _viewModel = new LodgeResponseResultViewModel();
                    return _viewModel;
                }
            }
            }
    private static readonly object Lock = new object();
    #region IFactory Members

    public object CreateViewModel(DependencyObject sender)
    {
      FrameworkElement uiElement = (FrameworkElement)sender;

      // A null sender casts to null and skips the hook. Each call with the same element adds
      // another Loaded subscription.
      if (uiElement != null)
      {
        uiElement.Loaded += new RoutedEventHandler(LodgeResponseResultViewModel.OnLoaded);
      }

      return LodgeResponseResultViewModel;
    }
    #endregion
  }
}
