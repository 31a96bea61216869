/*
 * Code-behind for the credential selection page. It wires events on the credential combo box and
 * passes the credential chosen in it and the radio button choices for party and form type to the
 * shared view model from AusKeyModelFactory.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;


using BasViewModels.Factories;

namespace Views
{
    /// <summary>
    /// Interaction logic for AusKey.xaml
    /// </summary>
    public partial class AusKeyView : Page
    {
        public AusKeyView()
        {
            InitializeComponent();

            // Of the four handlers wired here, SourceUpdated and SelectionChanged do something; the
            // drop-down handlers are empty.
            this.CredentialComboBox.SourceUpdated +=
                new EventHandler<DataTransferEventArgs>(CredentialComboBox_SourceUpdated);
            this.CredentialComboBox.SelectionChanged +=
                new SelectionChangedEventHandler(CredentialComboBox_SelectionChanged);
            this.CredentialComboBox.DropDownOpened +=
                new EventHandler(CredentialComboBox_DropDownOpened);
            this.CredentialComboBox.DropDownClosed +=
                new EventHandler(CredentialComboBox_DropDownClosed);

        }
        void CredentialComboBox_DropDownClosed(object sender, EventArgs e)
        {
            
        }

        void CredentialComboBox_DropDownOpened(object sender, EventArgs e)
        {
            
        }

        void CredentialComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            AusKeyModelFactory.AusKeyViewModel.SelectedCommand.Execute(CredentialComboBox.SelectedItem);
        }

        /// <summary>
        /// SourceUpdated is raised only for bindings that have NotifyOnSourceUpdated set. The
        /// handler then writes the combo box's ItemsSource binding back to its source.
        /// </summary>
        void CredentialComboBox_SourceUpdated(object sender, DataTransferEventArgs e)
        {

            ComboBox combo = (ComboBox)sender;

            // Push the items source back to the bound viewmodel property
            combo.GetBindingExpression(ComboBox.ItemsSourceProperty).UpdateSource();
        }


        #region RadioButton Selection Events
        /// <summary>
        /// Each handler sets its flag to true on Checked. No Unchecked handler is wired, so this
        /// page never sends false for the other button in a group.
        /// </summary>
        private void reportingParty_Checked(object sender, RoutedEventArgs e)
        {
            AusKeyModelFactory.AusKeyViewModel.IsReportingPartyChecked = true;
        }

        private void intermediary_Checked(object sender, RoutedEventArgs e)
        {
            AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked = true;
        }

        private void SimplerBAS_Checked(object sender, RoutedEventArgs e)
        {
            AusKeyModelFactory.AusKeyViewModel.IsSimplerBASChecked = true;
        }

        private void FullBAS_Checked(object sender, RoutedEventArgs e)
        {
            AusKeyModelFactory.AusKeyViewModel.IsFullBASChecked = true;
        }
        #endregion
    }
}
