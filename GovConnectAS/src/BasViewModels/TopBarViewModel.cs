/*
 * Holds the relative URI of the top bar page to display and notifies bindings when it changes. The
 * constructor passes NewTopBar to FactoryTopBars.MakeTopBars as the callback for switching bars,
 * then starts on the navigation bar view.
 */
using System;
using Sbr.Core.Client.Windows.ViewModel;
using Models;
using BasViewModels.Factories;

namespace BasViewModels
{
  /// <summary>
  /// The ViewModel class for the NavBarView of the STBWPFControl.
  /// </summary>
  public class TopBarViewModel : ViewModelBase
  {
    private Uri _selectedPage;
    public Uri SelectedPage
    {
      get { return _selectedPage; }
      set
      {
        // Uri equality compares values, so assigning an equal URI again raises no PropertyChanged.
        if (_selectedPage != value)
        {
          _selectedPage = value;
          OnPropertyChanged("SelectedPage");
        }
      }
    }

    /// <summary>
    /// Methos loads the new top bar associated with the ongoing BAS activity.
    /// Each activity Type has a seperate toobar associated with it.
    /// </summary>
    /// <param name="NewPage">location of the Topbar to be leaded form the BasViewModels.Models.TopBars</param>
    private void NewTopBar(Uri NewPage)
    {
      // Assigning through the SelectedPage setter lets bound views be notified of the new bar.
      SelectedPage = NewPage;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public TopBarViewModel()
    {
      // Create each of the possible toobars
      FactoryTopBars.MakeTopBars(NewTopBar);

      // set first one startup
      SelectedPage = new System.Uri("/Views/NavBarView.xaml", UriKind.Relative);
    }
  }
}
