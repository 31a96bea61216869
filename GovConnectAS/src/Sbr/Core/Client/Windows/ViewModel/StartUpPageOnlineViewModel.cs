/*
 * Holds one bindable UserControl for the online start-up page: assigning StartUpPageOnlineView
 * stores the control and notifies bindings, and Initialise does nothing.
 */
namespace Sbr.Core.Client.Windows.ViewModel
{
#region Imports
using System.Net.Sockets;
using System.Windows;
using BasViewModels;
using BasViewModels.Factories;
using Helper.Common;
using Sbr.Core.Client.Windows.Converters;
using Sbr.Windows.Client.Util;
using SoftwareSubscriptionService;
using System.Windows.Controls;
#endregion

    /// <summary>
    /// Start Up Page Online View Model
    /// </summary>
    public class StartUpPageOnlineViewModel : ViewModelBase
    {
        #region Private Members
        
        /// <summary>
        /// The start up page view
        /// </summary>
        private UserControl startUpPageOnlineView;
        
        /// <summary>
        /// Gets or sets the start up page online view.
        /// </summary>
        /// <value>The start up page online view.</value>
        public UserControl StartUpPageOnlineView
        {
            get { return startUpPageOnlineView; }
            set
            {
                // Notifies on every assignment, even of the same control, without comparing
                // values.
                startUpPageOnlineView = value;
                OnPropertyChanged("StartUpPageOnlineView");
            }
        }
        /// <summary>
        /// Initialises this instance.
        /// </summary>
        public void Initialise()
        {        
        }
        #endregion //Private Members
    }
}
