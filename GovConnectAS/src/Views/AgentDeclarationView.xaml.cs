/*
 * Code-behind for the agent declaration page; its constructor only loads the XAML layout of
 * buttons and input fields.
 */
using System.Windows;
using System.Windows.Controls;
using Sbr.Core.Client.Windows.ViewModel;


namespace Views
{
    /// <summary>
    /// Interaction logic for AgentDeclarationView.xaml
    /// </summary>
    public partial class AgentDeclarationView : Page
    {
        public AgentDeclarationView()
        {
            InitializeComponent();
        }
    }
}
