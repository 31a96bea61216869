/*
 * Code-behind for the start-up page. On load it gives buttonBrowse focus within myGrid and stops
 * the main window from being resized; on unload it makes the window resizable again. The typed
 * password goes to the shared AusKeyViewModel, and the box is emptied when that model clears it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BasViewModels;
using BasViewModels.Factories;

namespace Views
{
  /// <summary>
  /// Interaction logic for StartUpPage.xaml
  /// </summary>
  public partial class StartUpPage : Page
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public StartUpPage()
    {
      this.InitializeComponent();
      AusKeyModelFactory.AusKeyViewModel.PropertyChanged += (s, e) => { if (e.PropertyName == "Password" && AusKeyModelFactory.AusKeyViewModel.Password == null) password.Clear(); };
    }

    private void password_PasswordChanged(object sender, RoutedEventArgs e)
    {
      AusKeyModelFactory.AusKeyViewModel.Password = password.Password;
    }

    private void Page_Loaded(object sender, RoutedEventArgs e)
    {
      FocusManager.SetFocusedElement(myGrid, buttonBrowse);
      
      Application.Current.MainWindow.ResizeMode = ResizeMode.NoResize;
    }

    private void Page_Unloaded(object sender, RoutedEventArgs e)
    {
      Application.Current.MainWindow.ResizeMode = ResizeMode.CanResize;
    }

  }
}
