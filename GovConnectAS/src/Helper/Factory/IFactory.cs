/*
 * Makes the view model for a view; the view is passed in so the factory can hook its events.
 */
using System.Windows;

namespace Helper.Factory
{
    public interface IFactory
    {
        object CreateViewModel(DependencyObject sender);
    }
}
