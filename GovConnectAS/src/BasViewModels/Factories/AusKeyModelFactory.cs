/*
 * Hands XAML a single shared AusKeyViewModel through IFactory. CreateViewModel reads the static
 * AusKeyViewModel property, which builds the instance on first use. It then wires the calling
 * element's Loaded event to that instance's OnLoaded and returns the same instance.
 */
using System.Windows;
using Helper.Factory;

namespace BasViewModels.Factories
{
  /// <summary>
  /// AusKeyModelFactory called by xaml handles lazy loading of the AusKeyViewModel
  /// </summary>
  public class AusKeyModelFactory : IFactory
  {
    private static AusKeyViewModel _viewModel = null;
		private static readonly object Lock = new object();

    /// <summary>
    /// method returns the AusKeyViewModle Handles Lazy Loading
    /// </summary>
    public object CreateViewModel(DependencyObject sender)
    {
      var elem = sender as FrameworkElement;
      if (null != elem)
      {
        elem.Loaded += AusKeyViewModel.OnLoaded;
      }

			return AusKeyViewModel;
    }

    /// <summary>
    /// AusKeyViewModel provides access to the Ausket Key functionality
    /// </summary>
    public static AusKeyViewModel AusKeyViewModel
    {
      get
      {
        // Holding the lock across the null check and the creation means concurrent first callers
        // still get only one instance.
        lock (Lock)
        {
          if (_viewModel  != null)
          {
            return _viewModel;
          }

          _viewModel = new AusKeyViewModel();

          return _viewModel;
        }			
      }
    }
  }
}
