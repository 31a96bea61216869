namespace BasViewModels.Factories
{
    using System.Windows;
    using Controller;
    using Helper.Factory;

    /// <summary>
    /// Description of BasFormModelFactory from which is used
    /// to obtain client data as well as the Ui being altered
    /// </summary>
    internal class BasFormModelFactory : IFactory
    {
        #region Locals
        /// <summary>
        /// The one and only instance of this class
        /// </summary>
        private static BASFormViewModel _viewModel = null;

        /// <summary>
        /// object to lock on
        /// </summary>
        private static readonly object Lock = new object();
        #endregion // locals

        #region View Model Factory

        /// <summary>
        /// View model object to return
        /// </summary>
        /// <param name="sender">Caller</param>
        /// <returns>View Model object</returns>
        public object CreateViewModel(DependencyObject sender)
        {
            FrameworkElement element = (FrameworkElement)sender;
            if (null != element)
            {
                element.Loaded += BasFormViewModel.LoadedEvent;
            }

            return BasFormViewModel;
        }

        /// <summary>
        /// Gets or sets the viewModel
        /// </summary>
        public static BASFormViewModel BasFormViewModel
        {
            get
            {
                lock (BasFormModelFactory.Lock)
                {
                    if (_viewModel != null)
                        return _viewModel;

                    _viewModel = (BASFormViewModel)Factories.FactoryBASForm.Make();
                    return _viewModel;
                }
            }
        }

        #endregion
    }
}
