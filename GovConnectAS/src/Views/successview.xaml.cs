/*
 * Shows the lodgement success dialog. The same file holds two code-behinds that only load their
 * XAML: a sales worksheet page and a user control that wraps a navigation frame.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views {
    /// <summary>
    /// Interaction logic for SuccessView
    /// </summary>
    public partial class SuccessView : Window {
        public SuccessView() {
            InitializeComponent();
            // Making the main window the owner keeps the dialog above it.
            Owner = Application.Current.MainWindow;
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e) {
            // Setting DialogResult closes a window opened with ShowDialog and makes that call
            // return true.
            DialogResult = true;
        }
    }

    /// <summary>
    /// Interaction logic for SalesWorksheet.xaml
    /// </summary>
    public partial class SalesWorksheet : Page {
        public SalesWorksheet() {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for BASSum.xaml
    /// </summary>
    public partial class BASSum : UserControl {
        public BASSum() {
            InitializeComponent();
        }
    }
}
