/*
 * Supplies one shared declaration view model, created lazily under a lock, and hooks each view's
 * Loaded event to its OnLoaded handler.
 */
using System.Windows;
using Views;
using Helper.Factory;


namespace BasViewModels.Factories
{
    class DeclarationModelFactory:IFactory
    {
        public object CreateViewModel(DependencyObject sender)
        {
            // A sender that is not a FrameworkElement throws here; the null check only skips a
            // null sender.
            var v = (FrameworkElement) sender;
            if (v != null)
            {
                v.Loaded += new RoutedEventHandler(DeclarationViewModel.OnLoaded);
            }
            return DeclarationViewModel;
            
        }

        public static DeclarationViewModel DeclarationViewModel
        {
            get
            {
                lock(Lock)
                {
                if (_viewModel != null) return _viewModel;
                _viewModel = new DeclarationViewModel();
                return _viewModel;
                    }
            }
        }

        private static  DeclarationViewModel _viewModel = null;
        private static readonly object Lock=new object();
    }
}
