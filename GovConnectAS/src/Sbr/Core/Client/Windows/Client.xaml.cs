/*
 * Code-behind for the main client window: the constructor loads the XAML layout, and
 * KeystorePassword copies the text typed in the macPassword box into a new SecureString one
 * character at a time, giving key-store code a password object built from the window's current
 * entry.
 */
using Abr.AuskeyManager.KeyStore;
using Sbr.Core.Client.Windows.ViewModel;
using Sbr.Core.Services;
using Sbr.Core.Util;
using System.IO.Packaging;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Schema;
using System.Printing;
using System.Windows.Xps.Packaging;
using Views;
using GuiBas;
using Xbrl;
using ValidBAS.Validators;
using BasViewModels;
using Models;

namespace Sbr.Core.Client.Windows
{
	/// <summary>
	/// Interaction logic for Client.xaml
	/// </summary>
	public partial class Client : Window
    {
		#region Form Controls

		public Client()
		{
			InitializeComponent();
		}

		#endregion

        #region for WPF
        public System.Security.SecureString KeystorePassword()
        {
            SecureString ss = new SecureString();
            char c;

            string temp = macPassword.Password;

            // An empty password box gives an empty SecureString, because the loop body never runs.
            for (int i = 0; i < temp.Length; i++)
            {
                c = temp[i];
                ss.AppendChar(c);
            }

            return ss;
        }
        #endregion
    }
}
