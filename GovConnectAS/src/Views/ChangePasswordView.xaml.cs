/*
 * Changes the password of the keystore held by the shared key view model and writes the keystore
 * back to its file. The OK handler checks the attempt counter, verifies the old password against
 * the keystore, checks both new entries against the policy and each other, then changes and saves.
 * Passwords leave the boxes as SecureString copies only for the keystore calls.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using Sbr.Core.Client.Windows.PelvetroData;

namespace Views
{
	/// <summary>
	/// Interaction logic for ChangePasswordView.xaml
	/// </summary>
	public partial class ChangePassordView : Window
	{
	    /// <summary>
	    /// Raised when a new entry fails the policy or the two entries differ; at three, the next
	    /// OK press warns and closes the dialog.
	    /// </summary>
	    private int incorrectPasswordAttempts = 0;

        public int GetIncorrectPasswordAttempts
        {
            get { return incorrectPasswordAttempts; }
            set { incorrectPasswordAttempts = value; }
        }

        /// <summary>
        /// Owning the main window lets the markup's centre-on-owner placement work; the tooltip
        /// repeats the policy IsValidPassword applies.
        /// </summary>
        public ChangePassordView()
		{
			// Required to initialize variables
			InitializeComponent();
			
            // Set owner
            this.Owner = Application.Current.MainWindow;

            // Set newPassword tooltip
            newPassword.ToolTip = "Password Policy: " + Environment.NewLine + Environment.NewLine +
                                  "o At least 8 characters long " + Environment.NewLine + Environment.NewLine +
                                  "o At least one uppercase character " + Environment.NewLine + Environment.NewLine +
                                  "o At least one number";
        }

        /// <summary>
        /// Needs eight or more characters, an ASCII digit and an ASCII capital: Harbour7 passes,
        /// harbour7 lacks a capital, Harbours lacks a digit, and null or empty fails at once.
        /// </summary>
        private bool IsValidPassword(string password)
        {
            if (string.IsNullOrEmpty(password))
            {
                return false;
            }

            //8 characters in length. 
            if (password.Length < 8)
            {
                return false;
            }

            //atleast 1 number in password.
            Regex hasNumber = new Regex(@"[0-9]+");
            if (!hasNumber.IsMatch(password))
            {
                return false;
            }

            //atleast 1 Upper-case Letter in password.
            Regex hasUpperChar = new Regex(@"[A-Z]+");
            if (!hasUpperChar.IsMatch(password))
            {
                return false;
            }

            return true;
        }

		private void buttonOK_Click(object sender, RoutedEventArgs e)
		{
            try
            {
                // Fetched on each press, so the dialog works on the keystore currently held by the
                // factory's view model.
                Abr.AuskeyManager.KeyStore.AbrKeyStore keyStore = BasViewModels.Factories.AusKeyModelFactory.AusKeyViewModel.KeyStore;
                // Checked before the old password, so the press after the third counted failure
                // closes the dialog whatever was typed.
                if (incorrectPasswordAttempts >= 3)
                {
                    MessageView.Show("You have entered an invalid password three times.\n\nPlease reselect your keystore.",
                                    "GovConnect Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                    Close();
                    // Runs after Close; DialogResult was never set, so the modal call returns
                    // false.
                    BasViewModels.Factories.StartUpFactory.StartUpViewModel.IsChangePasswordOk = false;
                }
                else if (keyStore.IsCorrectPassword(OldPassword()))
                {
                    // Each entry is checked alone, so either one failing counts as an attempt
                    // before they are compared.
                    if (!IsValidPassword(newPassword.Password) || !IsValidPassword(confirmPassword.Password))
                    {
                        MessageView.Show("\"New Password\" is invalid. The password policy is: at least 8 characters long, at least one uppercase character, at least one number.",
                                        "GovConnect Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                        incorrectPasswordAttempts++;
                        return;
                    }

                    if (!String.Equals(newPassword.Password, confirmPassword.Password))
                    {
                        MessageView.Show("\"New Password\" does not match.",
                                    "GovConnect Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                        incorrectPasswordAttempts++;
                        return;
                    }
                    else
                    {
                        try
                        {
                            keyStore.ChangePassword(OldPassword(), NewPassword());
                            MessageView.Show("Password has been successfully changed.",
                                             "GovConnect Information", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
                            // Written only after the in-memory change succeeds, to the path
                            // PelvetroCredential holds.
                            using (FileStream fs = File.Create(PelvetroCredential.KeyStoreFileLocation))
                            {
                                keyStore.Save(fs);
                            }
                            DialogResult = true;
                        }
                        catch (Exception exb)
                        {
                            // Failures from the change or the save land here; DialogResult stays
                            // unset, so the dialog stays open.
                            MessageView.Show("\"New Password\" is invalid. " + exb.Message,
                                    "GovConnect Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                        }
                    }
                }
                else
                {
                    // A wrong old password warns but leaves the counter unchanged.
                    MessageView.Show("\"Old Password\" is invalid.",
                                    "GovConnect Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
                }
            }
            catch (Exception ex)
            {
                // Catches failures from fetching the keystore or checking the old password,
                // keeping the dialog open.
                MessageView.Show(ex.Message, "GovConnect Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK);
            }
		}

        /// <summary>
        /// Copies the box text character by character into a new SecureString; every call returns a
        /// fresh instance.
        /// </summary>
        SecureString OldPassword()
        {
            char[] passwordChars = oldPassword.Password.ToCharArray();
            SecureString SecurePassword = new SecureString();

            foreach (char c in passwordChars)
            {
                SecurePassword.AppendChar(c);
            }
            return SecurePassword;
        }

        SecureString NewPassword()
        {
            char[] passwordChars = newPassword.Password.ToCharArray();
            SecureString SecurePassword = new SecureString();

            foreach (char c in passwordChars)
            {
                SecurePassword.AppendChar(c);
            }
            return SecurePassword;
        }

        SecureString ConfirmPassword()
        {
            char[] passwordChars = confirmPassword.Password.ToCharArray();
            SecureString SecurePassword = new SecureString();

            foreach (char c in passwordChars)
            {
                SecurePassword.AppendChar(c);
            }
            return SecurePassword;
        }

		private void buttonCancel_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
		}

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Gives the old password box focus within the grid's focus scope when the window
            // opens.
            FocusManager.SetFocusedElement(myGrid, oldPassword);
        }
	}
}
