/*
 * Code-behind for a user control whose markup holds only a frame named NavFSM; the constructor
 * just builds that markup.
 */
using BasViewModels;
using Helper.Common;
using System.Windows.Controls;
using System.Security.Permissions;
using System.Windows;

namespace Views
{
	public partial class TopBarView : System.Windows.Controls.UserControl
	{
		#region Constructors

        public TopBarView()
        {
            InitializeComponent();
        }
        
        #endregion

    }
}
