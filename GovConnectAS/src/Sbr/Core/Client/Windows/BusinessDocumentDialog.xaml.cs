/*
 * Window that closes with a true result when its OK button is clicked.
 */
using System.Windows;

namespace Sbr.Core.Client.Windows
{
  /// <summary>
  /// Interaction logic for BusinessDocumentDialog.xaml
  /// </summary>
  public partial class BusinessDocumentDialog : Window
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public BusinessDocumentDialog()
    {
      this.InitializeComponent();
    }

    private void okButton_Click(object sender, RoutedEventArgs e)
    {
      // Setting DialogResult closes a window opened with ShowDialog and makes ShowDialog return
      // true.
      DialogResult = true;
    }

  }
}
