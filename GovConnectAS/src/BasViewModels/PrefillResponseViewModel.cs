/*
 * Holds a prefill response for display. Setting Document parses the raw response into a lodgement
 * object and publishes it as Data. The OK and Exit commands send navigation messages through the
 * mediator. Parsing runs only inside the Document setter, so Data changes only when a different
 * document string arrives or Data is set directly. The statement type passed to the parser
 * defaults to "Simpler" and can be replaced from the current user's registry.
 */
using System;
using Helper;
using Helper.Common;
using Helper.Commands;
using Xbrl;
using Models;
using System.Xml.Schema;
using BasViewModels.Controller;
using System.Windows;
using BasViewModels.Factories;

namespace BasViewModels
{
    public class PrefillResponseViewModel : ViewModelBase
    {
        private RelayCommand _okCommand;
        private RelayCommand _exitCommand;
        private string _document = null;
        private Xbrl.LodgeObj _data = null;
        private bool _isNextVisible = false;

        public NavigationViewModel NavigationView
        {
            get
            {
                return NavigationModelFactory.NavigationViewModel;
            }
        }

        public System.Windows.Input.ICommand OkCommand
        {
            get
            {
                // Created on first read and cached, so every binding gets the same command
                // instance.
                if (_okCommand != null)
                    return _okCommand;

                _okCommand = new RelayCommand(p => NextPage());
                return _okCommand;
            }
        }

        public System.Windows.Input.ICommand ExitCommand
        {
            get
            {
                if (_exitCommand != null)
                    return _exitCommand;

                _exitCommand = new RelayCommand(p => Exit());
                return _exitCommand;
            }
        }

        public Xbrl.LodgeObj Data
        {
            get { return _data; }
            set
            {
                // Raises the change notice only when a different reference is stored. DoParse
                // writes the field directly and raises the notice itself.
                if (this._data != value)
                {
                    this._data = value;
                    OnPropertyChanged("Data");
                }
            }
        }

        public string Document
        {
            get
            {
                return _document;
            }
            set
            {
                // An identical string is ignored, so assigning the same response twice does not
                // parse it again.
                if (_document != value)
                {
                    _document = value;
                    DoParse();
                }
            }
        }

        public bool IsNextVisible
        {
            get { return _isNextVisible; }
            set
            {
                if (_isNextVisible == value)
                    return;
                _isNextVisible = value;
                OnPropertyChanged("IsNextVisible");
            }
        }

        public void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // sender is stored as LastVisual only if it is a FrameworkElement; otherwise null is
            // stored.
            ToolBarModelFactory.ToolBarViewModel.LastVisual = sender as FrameworkElement;
            Models.FactoryTopBars.Register(Models.TopBarTag.NavTopBar);
        }

        public void GoToPrelodgeRequestPage()
        {
            NextPage();
        }

        /// <summary>
        /// Requests the actions page first and then resets the lodgement state; neither message
        /// carries a payload.
        /// </summary>
        private void NextPage()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ShowLodgeRequestPage, null);

            Mediator.NotifyColleagues(ViewModelMessages.RxNewBASPrelodge, null);

        }

        private void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        private void DoParse()
        {
            try
            {
                // basType stays "Simpler" when the registry key is absent; when the key exists,
                // its BASType value replaces it.
                var instance = BASInstance.Instance;
                string basType = "Simpler";

              
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Pelvetro\\GovConn");
                    if (key != null)
                    {
                        basType = Convert.ToString(key.GetValue("BASType"));
                        key.Close();
                    }

                _data = instance.ParseLodgeResponse(_document, "Prefill Response", basType);
                OnPropertyChanged("Data");

            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                Data = null;
            }
        }
    }
}
