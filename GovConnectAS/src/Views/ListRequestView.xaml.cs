/*
 * Code-behind for the request-listing page. On load it places the ABN field according to the view
 * model's online state and locks the main window's size, and on unload it allows resizing again.
 * Both date pickers report bad input with the same warning. The three radio buttons each set a
 * flag on the shared view model from ListRequestModelFactory.
 */
using System.Windows;
using System.Windows.Controls;
using BasViewModels.Factories;

namespace Views
{
  /// <summary>
  /// Interaction logic for ListRequestView.xaml
  /// </summary>
  public partial class ListRequestView : Page
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public ListRequestView()
    {
      InitializeComponent();
    }

    private void Page_Loaded(object sender, RoutedEventArgs e)
    {
      // The cast assumes DataContext already holds a ListRequestViewModel when Loaded fires;
      // another type throws InvalidCastException.
      BasViewModels.ListRequestViewModel modelView = (BasViewModels.ListRequestViewModel)this.DataContext;
      if (!modelView.isOnlineWithSoftwareId())
      {
        // When isOnlineWithSoftwareId is false, the ABN label and box sit in grid columns 1 and 2;
        // otherwise they move to columns 3 and 4.
        Grid.SetColumn(labelAbn, 1);
        Grid.SetColumn(textBoxAbn, 2);
      }
      else
      {
        Grid.SetColumn(labelAbn, 3);
        Grid.SetColumn(textBoxAbn, 4);
      }

      Application.Current.MainWindow.ResizeMode = ResizeMode.NoResize;
    }

    private void Page_Unloaded(object sender, RoutedEventArgs e)
    {
      Application.Current.MainWindow.ResizeMode = ResizeMode.CanResize;
    }

    private void textBox2_DateValidationError(object sender, DatePickerDateValidationErrorEventArgs e)
    {
      MessageView.Show("Incorrect date format. Please ensure the date entered uses the format DD/MM/YYYY.",
        "GovConnect Warning", MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.OK);
    }

    private void textBox3_DateValidationError(object sender, DatePickerDateValidationErrorEventArgs e)
    {
      MessageView.Show("Incorrect date format. Please ensure the date entered uses the format DD/MM/YYYY.",
        "GovConnect Warning", MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.OK);
    }

    private void unlodged_Checked(object sender, RoutedEventArgs e)
    {
      ListRequestModelFactory.ListRequestViewModel.IsUnlodgedChecked = true;
    }

    private void history_Checked(object sender, RoutedEventArgs e)
    {
      ListRequestModelFactory.ListRequestViewModel.IsHistoryChecked = true;
    }

    private void all_Checked(object sender, RoutedEventArgs e)
    {
      ListRequestModelFactory.ListRequestViewModel.IsAllChecked = true;
    }
  }



}
