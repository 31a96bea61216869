/*
 * Modal about box. It takes the main window as owner so the CenterOwner startup location centres
 * it there, and pressing OK closes it with a true dialog result.
 */
using System.Windows;
using System.Windows.Controls;
using Sbr.Core.Client.Windows.PelvetroData;
using Helper.Common;

namespace Views
{
    /// <summary>
    /// Interaction logic for AboutView.xaml
    /// </summary>
    public partial class AboutView : Window
    {
        public AboutView()
        {
            InitializeComponent();
            this.Owner = Application.Current.MainWindow;
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
