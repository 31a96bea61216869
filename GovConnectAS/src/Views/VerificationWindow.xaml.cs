/*
 * Window that hosts the customer verification pages in its frame customerFrame; App hands the
 * frame's navigation service to the verification view model.
 */
using System.Windows;

namespace Views
{
    /// <summary>
    /// Interaction logic for VerificationWindow.xaml
    /// </summary>
    public partial class VerificationWindow : Window
    {
        public VerificationWindow()
        {
            InitializeComponent();
        }
    }
}
