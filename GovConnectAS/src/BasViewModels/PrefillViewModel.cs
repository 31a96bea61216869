/*
 * Backs the prefill page's apply command: the constructor builds a SimpleCommand that OkApply
 * exposes, wired to ExecuteDoApplyCmd and CanExecuteDoApplyCmd.
 */
using System;
using System.Windows.Input;

namespace BasViewModels
{
    using BasViewModels;
    using BasViewModels.Factories;
    using BasViewModels.Controller;
	using System.Windows;

    public class PrefillViewModel : ViewModelBase
    {
        /// <summary>
        /// Nothing here ever changes this, so the command stays enabled.
        /// </summary>
        private Boolean canApply = true;
        private ICommand doApply = null;
        public ICommand OkApply
        {
            get { return doApply; }
        }

        public void ExecuteDoApplyCmd()
        {
            // Applying only shows a message box and changes no figures.
            MessageBox.Show("Prefill Hello");
        }
        public Boolean CanExecuteDoApplyCmd
        {
            get { return canApply; }
        }


        public PrefillViewModel()
        {
            doApply = new SimpleCommand
            {
                CanExecuteDelegate = x => CanExecuteDoApplyCmd,
                ExecuteDelegate = x => ExecuteDoApplyCmd()
            };
        }
    }
}
