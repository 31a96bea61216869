namespace BasViewModels.Controller
{
    using System.Collections.Generic;
    using Helper;
    using BasViewModels.Factories;
    using Models;
    using Sbr.Windows.Client.Util;

    /// <summary>
    /// Central controller.
    /// Used to control mvvm aspects such as validation
    /// bas lodgement and the like
    /// </summary>
    public static class ParentController
    {
        /// <summary>
        /// Registered IFormModel objects
        /// </summary>
        private static List<IFormModel> IFormModels = new List<IFormModel>();

        /// <summary>
        /// Set during initialization and on page change
        /// </summary>
        private static IFormModel _IForm;

        /// <summary>
        /// Validate is called from the sending form
        /// </summary>
        public static void ValidateCurrent()
        {
            if (_IForm != null)
            {
                _IForm.Validate();
            }
        }  

        /// <summary>
        /// Form has been loaded
        /// </summary>
        /// <param name="aIFormModel">IFormModel</param>
        public static void FormLoaded(IFormModel aIFormModel)
        {
            if (_IForm != null && aIFormModel != _IForm)
            {
                _IForm.Save();
                _IForm.Validate();
            }

            if (aIFormModel != null)
                _IForm = aIFormModel;
        }

        /// <summary>
        /// Register a form with the parent controller
        /// </summary>
        /// <param name="aIFormModel">aIFormModel</param>
        public static void Register(IFormModel aIFormModel)
        {
            var form = IFormModels.Find(x => x == aIFormModel);
            if(form == null)
            {
                IFormModels.Add(aIFormModel);
            }
            _IForm = aIFormModel;
        }

        /// <summary>
        /// Validate all aspects of the data
        /// </summary>
        /// <returns>True = ok</returns>
        public static bool Validate()
        {
            bool success = true;
            int count = 0;

            if (_IForm != null)
            {
                _IForm.Save();
            }
            // Remove tab warnings
            Models.KeeperTabs.RemoveTabWarnings();
            BASChanged(BAS_Fsm.EvalLodge);
            List<TabProxy> tabProxies = FactoryBASTabs.GetEvalList();

            Models.BASPageErrors.Create();

            // Validate all forms
            foreach (TabProxy tab in tabProxies)
            {
                if (tab.IForm != null)
                {
                    tab.IForm.Save();
                    if (!tab.IForm.Validate())
                        ++count;
                    
                    // If form was not registered then flag an error
                    IFormModel aIFormModel = IFormModels.Find(x => x == tab.IForm);
                    if (aIFormModel == null)
                    {
                        tab.HasError = true;
                    }
                }
            }
            Models.BASPageErrors.ReportErrors();
            success = (count == 0);
            return success;
        }

        /// <summary>
        /// Invoked when some event may affect the BAS page
        /// </summary>
        /// <param name="Fsm">Event</param>
        public static void BASChanged(BAS_Fsm Fsm)
        {
            List<TabProxy> tabProxies = FactoryBASTabs.GetEvalList();
            foreach (TabProxy aTab in tabProxies)
            {
               if (aTab != null)
                {
                    if (aTab.IForm != null)
                    {
                        aTab.IForm.BASChanged(Fsm);

                        // Now reset form
                        aTab.IForm.Reset();
                    }
                }
            }
        }
    }
}
