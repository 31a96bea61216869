namespace BasViewModels.Factories
{
    using System.Windows;
    using Helper.Factory;
    using Views;

    /// <summary>
    /// Factory to make IFormModel objects
    /// </summary>
    internal class FactoryFBTForm : IFactory
    {
        #region Locals
        /// <summary>
        /// Shared instance of the view model
        /// </summary>
        public static FBTFormViewModel view_model = null;
        #endregion

        #region Class methods

        /// <summary>
        /// method to make IFormModel object
        /// </summary>
        /// <returns>IFormModel</returns>
        public static Controller.IFormModel Make()
        {
            if (view_model == null)
                view_model = new FBTFormViewModel();
            return view_model;
        }

        /// <summary>
        /// create a view model
        /// </summary>
        /// <param name="sender">the callee</param>
        ///<returns>the data context</returns>
        public object CreateViewModel(DependencyObject sender)
        {
            if (view_model == null)
                view_model = new FBTFormViewModel();
            FBTForm view = (FBTForm)sender;
            view.Loaded += view_model.LoadedEvent;
            return view_model;
        }
        #endregion
    }
}
