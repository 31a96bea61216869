/*
 * Hands every list request view the same ListRequestViewModel, created on first use under a lock.
 * It also hooks each view's Loaded event to the view model's static OnLoaded.
 */
using System.Windows;
using Helper.Factory;
using BasViewModels.Controller;

namespace BasViewModels.Factories
{
    class ListRequestModelFactory : IFactory
    {
        static ListRequestViewModel _viewModel = null;  //exist in a session!
      
        static readonly object Lock = new object();   
       

        public object CreateViewModel(DependencyObject sender)
        {
            var formTab = sender as FrameworkElement;
            if (formTab != null)
            {
                // Each call adds another handler, so an element passed twice gets OnLoaded twice.
                formTab.Loaded += ListRequestViewModel.OnLoaded;
            }

            //requirement changed may need refresh   data!
            return ListRequestViewModel;
        }

        /// <summary>
        /// Every read after the first calls SetVisibility before returning, so each new view
        /// refreshes the shared model's visibility.
        /// </summary>
        public static ListRequestViewModel ListRequestViewModel
        {
            get
            {
                lock (Lock)
                {
                    if (_viewModel != null)
                    {
                        //Model to ViewModel
                        _viewModel.SetVisibility();
                        //ViewModel --> to View by PropertyNotification
                        //Done within ViewModel
                        return _viewModel;
                    }
                    
                    _viewModel = new ListRequestViewModel();
                    return _viewModel;
                }
            }
        }
    }
}
