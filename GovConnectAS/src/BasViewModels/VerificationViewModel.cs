/*
 * Drives the customer verification dialog: the user enters a customer ID and PIN, and Finish
 * checks them against a remote customer service through IsValidCustomer. A verified pair is saved
 * to an XML file in user, assembly and roaming isolated storage, with the PIN AES-encrypted and
 * Base64-encoded, and RetrievePreference reads it back. IsOk records the outcome, and CloseView
 * closes the Window captured by OnWindowLoaded. Rejections reported by the service are shown as
 * message boxes chosen by the returned status code.
 */
using System;
using System.Windows;
using System.ServiceModel;
using System.IO.IsolatedStorage;
using Helper.Commands;
using Helper.Factory;
using BasViewModels.Factories;
using System.Windows.Navigation;
using Views;
using System.Text;
using System.Xml;
using System.Security.Cryptography;
using System.IO;

namespace BasViewModels
{
    public class VerificationViewModel : ViewModelBase
    {
        private  Uri _selectedPage;
        private readonly NavigationService _navigationService;
        #region
        public Views.CustomerDetailsPage VerificationPage { get; set; }

        public Visibility IsOkVisible
        {
            get
            {
                // Hidden rather than Collapsed, so the button keeps its layout space while the ID
                // or PIN is empty.
                return CanExecute() ? Visibility.Visible : Visibility.Hidden;
            }
        }
        #region CanExecute
        private bool CanExecute()
        {
            bool result = true;
            // Checks the stored _pin, not the Pin getter, which never returns the entered value.
            if (string.IsNullOrEmpty(_id) || string.IsNullOrEmpty(_pin))
            {
                result = false;
            }

            return result;

        }
        #endregion

        public System.Windows.Input.ICommand OkCommand
        {
            get
            {
                if (_okCommand != null)
                {
                    return _okCommand;
                }

                // Commands are created on first access and reused afterwards.
                _okCommand = new RelayCommand(p => Finish());
                return _okCommand;
            }
        }
        public System.Windows.Input.ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand != null)
                {
                    return _cancelCommand;
                }

                _cancelCommand = new RelayCommand(p => Exit());
                return _cancelCommand;
            }

        }
        #endregion



        #region Constructor

        public VerificationViewModel()
        {
            // This constructor never navigates; only the overload taking a NavigationService sends
            // it to the customer details page.
            _navigationService = null;
            _selectedPage = new Uri("/Views/CustomerDetailsPage.xaml", UriKind.Relative);
            IsOk = false;
            Window = null;
        }
        public VerificationViewModel(NavigationService navigationService)
        {
            _navigationService = navigationService;
            _selectedPage = new Uri("/Views/CustomerDetailsPage.xaml", UriKind.Relative);
            IsOk = false;
            Window = null;

            if (_navigationService != null)
            {
                _navigationService.Navigate(_selectedPage);
            }


        }
        #endregion Constructor

        #region Properties

        public Uri SelectedPage
        {
            get
            {
                return _selectedPage;
            }
            set
            {
                // Setting the page raises no change notification and does not navigate.
                if (_selectedPage != value)
                {
                    _selectedPage = value;
                }
            }
        }




        private RelayCommand _okCommand;
        private RelayCommand _cancelCommand;
        private string _id;
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;

                    OnPropertyChanged("Id");
                    // OK visibility depends on the ID, so it is re-evaluated whenever the ID
                    // changes.
                    OnPropertyChanged("IsOkVisible");
                }
            }
        }

        public string Pin
        {
            get
            {
                // The getter never exposes the PIN. It returns empty once a value has been entered
                // and null otherwise, so a binding never reads the entered PIN back.
                if (_touched)
                {
                    return string.Empty;
                }
                else
                {
                    return null;
                }

            } 
            set
            {
                // A non-null value is kept in _pin and marks the field touched. Null only clears
                // the touched flag and raises Pin so the box re-reads null; the last _pin stays in
                // place.
                if (value != null )
                {
                    _pin = value;
                    _touched = true;
                    OnPropertyChanged("IsOkVisible");


                }
                else
                {
                    _touched = false;
                    OnPropertyChanged("Pin"); 
                }
            }
        }

        private bool _touched = false;
        private string _pin;
        public bool IsOk { get; set; }


        #endregion

        #region Events

        private static void StorePreference(string id, string pin)
        {
            StreamWriter writer = null;
            try
            {
                // An empty PIN writes nothing and leaves any earlier file in place.
                if (string.IsNullOrEmpty(pin))
                {
                    return;
                }

                pin = Encrypt(pin);
                
                // This scope must match the one RetrievePreference opens, or the file will not be
                // found.
                IsolatedStorageFile iFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming | IsolatedStorageScope.User, null, null);
                iFile.CreateDirectory("GovConnect");
                // FileMode.Create replaces any earlier file, so only the latest verified customer
                // is kept.
                writer = new StreamWriter(new IsolatedStorageFileStream("GovConnect/QBCustomer.xml", FileMode.Create, iFile));
                writer.WriteLine(@"<?xml version=""1.0"" encoding=""UTF-8"" ?>");
                writer.WriteLine(@"<QBCustomer>");
                // Id is written before Pin because RetrievePreference reads the two elements in
                // that order.
                writer.WriteLine(@"<Id>" + id + "</Id>");
                writer.WriteLine(@"<Pin>" + pin + "</Pin>");
                writer.WriteLine(@"</QBCustomer>");
                writer.WriteLine();
                writer.Close();
                // Clearing the writer after a successful close stops the finally block from
                // closing it again. Any exception during writing is swallowed, so a failed save is
                // not reported.
                writer = null;
            }
            catch (Exception)
            { }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }

        }

        public static bool RetrievePreference(out int id, out string pin)
        {
            // The outputs start at 0 and empty, and a missing or unreadable file leaves them at
            // these values.
            id = 0;
            pin = string.Empty;

            XmlTextReader reader = null; 
            try
            {
                IsolatedStorageFile iFile = IsolatedStorageFile.GetStore(IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming | IsolatedStorageScope.User, null, null);
                reader = new XmlTextReader(new IsolatedStorageFileStream("GovConnect/QBCustomer.xml", FileMode.Open, iFile));
                // Skipping whitespace lets ReadElementString step over the line breaks that
                // StorePreference writes between elements.
                reader.WhitespaceHandling = WhitespaceHandling.None;
                reader.DtdProcessing = DtdProcessing.Prohibit;
                reader.MoveToContent();
                reader.ReadStartElement("QBCustomer");
                // A non-numeric Id throws, and the catch swallows it, so the method returns false
                // with pin still empty.
                id = int.Parse(reader.ReadElementString());
                pin = reader.ReadElementString();
                reader.Close();
                reader = null;

                if (!string.IsNullOrEmpty(pin))
                {
                    pin = Decrypt(pin);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }            
            }


            // Only a stored, non-empty PIN makes the result true; a missing file or empty PIN
            // gives false.
            return string.IsNullOrEmpty(pin) ? false : true;
        }

        public static bool IsValidSbrCustomer(int id, string pin, out int status)
        {
            try
            {
                EStore.IeStoreLibraryClient EStoreService = new EStore.IeStoreLibraryClient();
                EStoreService.ClientCredentials.UserName.UserName = "WebServiceUser";
                EStoreService.ClientCredentials.UserName.Password = "SERVICE_PASSWORD_PLACEHOLDER";
                EStore.IsValidSBRCustomerRequest request = new EStore.IsValidSBRCustomerRequest(id, pin);
                EStore.IsValidSBRCustomerResponse response = EStoreService.IsValidSBRCustomer(request);
                // A Message that is not an integer becomes ushort.MaxValue (65535). No case in
                // IsValidCustomer's switch matches it, so no message is shown.
                if (!int.TryParse(response.IsValidSBRCustomerResult.Message, out status))
                {
                    status = ushort.MaxValue;
                }
                EStoreService.Close();
                // The service's Status flag is the result; status only explains a false result.
                return response.IsValidSBRCustomerResult.Status;
            }
            catch (Exception ex)
            {
                // Any failure while connecting or calling is rethrown as a plain Exception. Its
                // message holds this advice followed by the original and inner messages, and
                // IsValidCustomer shows it to the user.
                string userMessage = @"There is a connection failure, please check your internet connection. And check your system date is correct. If the problem persists, contact Pelvetro support.";
                userMessage += Environment.NewLine + Environment.NewLine;
                userMessage += ex.Message;
                if (ex.InnerException != null)
                {
                    userMessage +=  Environment.NewLine + ex.InnerException.Message;
                }

                throw new Exception(userMessage);
            }

        }

        public bool IsValidCustomer(string customerId, string pin)
        {
            // Empty input, or a PIN of 255 or more characters, fails without any message.
            if (string.IsNullOrEmpty(customerId) || string.IsNullOrEmpty(pin) || pin.Length >= 255)
            {
                return false;
            }
            
            int id;
            // A non-numeric ID gets the same message as status 0.
            if (!int.TryParse(customerId, out id ))
            {
                MessageView.Show("The Customer ID provided does not match our records.\n\nPlease try again or call Pelvetro Call Centre on 1300 000 000 to obtain."
                                 , "GovConnect Warning", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning, MessageBoxResult.OK);
                return false;
            }

            bool dbReturnedState = false;
            int status;

            try
            {
                dbReturnedState = IsValidSbrCustomer(id, pin, out status);
            }
            catch (Exception ex)
            {
                // A service failure is shown with its composed message and counts as invalid.
                MessageView.Show(ex.Message, "Customer Verification Failure",
                                     System.Windows.MessageBoxButton.OK,
                                     System.Windows.MessageBoxImage.Error,
                                     MessageBoxResult.OK);
                return false;
            }

            if (!dbReturnedState)
            {
                // Status 0 means the ID was not found, 1 a wrong PIN, 2 an incompatible accounts
                // version and 3 an inactive membership; any other value fails silently.
                switch (status)
                {
                    case 0:
                        MessageView.Show("The Customer ID provided does not match our records.\n\nPlease try again or call Pelvetro Call Centre on 1300 000 000 to obtain."
                                         , "GovConnect Warning", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning, MessageBoxResult.OK);
                        break;
                    case 1:
                        MessageView.Show("The PIN provided does not match our records for this Customer ID. Please try again."
                                         , "GovConnect Warning", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning, MessageBoxResult.OK);
                        break;
                    case 2:
                        MessageView.Show("Pelvetro GovConnect is only compatible with the latest version of Pelvetro Accounts.\n\nPlease contact the " +
                                         "Pelvetro Call Centre on 1300 000 000 to see how they can assist you." 
                                         , "GovConnect Warning", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning, MessageBoxResult.OK);
                        break;
                    case 3:
                        MessageView.Show("Pelvetro GovConnect is only available to current Partner, Subscription and Advantage customers.\n\nPlease contact the Pelvetro Call Centre on 1300 000 000 to verify and/or renew your membership."
                                         , "GovConnect Warning", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning, MessageBoxResult.OK);
                        break;
                    default:
                        break;
                }

                return false;
            }

            // Only verified credentials are saved for later retrieval.
            StorePreference(id.ToString(),pin);
            return dbReturnedState;
        }
        public void Finish()
        {
            if (VerificationPage != null)
            {
                // The page enters its wait state before the blocking service call and returns to
                // normal on both outcomes.
                VerificationPage.ChangeToWait();
            }

            if (IsValidCustomer(_id, _pin))
            {
                IsOk = true;
                if (VerificationPage != null)
                {
                    VerificationPage.ChangeToNormal();
                }
                // Only a successful check closes the window; a failure leaves it open for another
                // attempt.
                CloseView();
            }
            else
            {
                IsOk = false;
                if (VerificationPage != null)
                {
                    VerificationPage.ChangeToNormal();
                }
            }
        }

        public void CloseView()
        {
            if (Window != null)
            {
                Window.Close();
            }
        }


        public Window Window { get; set; }

        public void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
            // Expects the Loaded handler to be attached to a Window; CloseView and Exit do nothing
            // until this has run.
            Window = (Window)sender;
        }

        public void Exit()
        {
            IsOk = false;
            CloseView();
        }

        //Aes encryption
        private static byte[] bytes = ASCIIEncoding.ASCII.GetBytes("KEY_PLACEHOLDER_"); 
        #region Encrypt

        /// <summary>
        /// Encrypts with AES in its default CBC mode and PKCS7 padding, using the static bytes
        /// array as both key and IV, and returns Base64. The StreamWriter writes the text as UTF-8,
        /// so a 4-character ASCII PIN gives 4 bytes, padded to one 16-byte block, which Base64
        /// turns into 24 characters.
        /// </summary>
        private static string Encrypt(string original)
        {
            // Empty input throws, so StorePreference must return before calling this with an empty
            // PIN.
            if (string.IsNullOrEmpty(original))
            {
                throw new ArgumentNullException("The string to be encrypted is empty or null.");
            }

            string result = string.Empty;

            AesCryptoServiceProvider AES = null;
            MemoryStream MemStream = null;
            CryptoStream CryptStream = null;
            StreamWriter SWriter = null;

            try
            {
                AES = new AesCryptoServiceProvider();
                MemStream = new MemoryStream();

                CryptStream = new CryptoStream(MemStream, AES.CreateEncryptor(bytes, bytes), CryptoStreamMode.Write);

                SWriter = new StreamWriter(CryptStream);
                SWriter.Write(original);
                SWriter.Flush();
                // FlushFinalBlock writes the padded last block; without it the output would lack
                // that block and could not be decrypted.
                CryptStream.FlushFinalBlock();
                SWriter.Flush();

                // GetBuffer can be longer than the written data, so only Length bytes are encoded.
                result = Convert.ToBase64String(MemStream.GetBuffer(), 0, (int)MemStream.Length);
            }
            finally
            {
                if (CryptStream != null)
                {
                    CryptStream.Close();
                }

                if (SWriter != null)
                {
                    SWriter.Close();
                }

                if (MemStream != null)
                {
                    MemStream.Close();
                }

                if (AES != null)
                {
                    AES.Clear();
                }
            }

            return result;
        }
        #endregion Encrypt

        #region Decrypt

        /// <summary>
        /// Reverses Encrypt with the same bytes as key and IV. Text that did not come from Encrypt
        /// makes the Base64 decoding or unpadding throw to the caller, and RetrievePreference
        /// catches it inside its try block.
        /// </summary>
        private static string Decrypt(string crypted)
        {
            if (string.IsNullOrEmpty(crypted))
            {
                throw new ArgumentNullException("The string to be decrypted is empty or null.");
            }

            string result = string.Empty;

            AesCryptoServiceProvider AES = null;
            MemoryStream MemStream = null;
            CryptoStream CryptStream = null;
            StreamReader SReader = null;

            try
            {
                AES = new AesCryptoServiceProvider();

                MemStream = new MemoryStream(Convert.FromBase64String(crypted));

                CryptStream = new CryptoStream(MemStream, AES.CreateDecryptor(bytes, bytes), CryptoStreamMode.Read);

                SReader = new StreamReader(CryptStream);

                // StreamReader decodes as UTF-8 by default, which matches the encoding Encrypt's
                // writer used.
                result = SReader.ReadToEnd();
            }
            finally
            {
                if (CryptStream != null)
                {
                    CryptStream.Close();
                }

                if (SReader != null)
                {
                    SReader.Close();
                }

                if (MemStream != null)
                {
                    MemStream.Close();
                }

                if (AES != null)
                {
                    AES.Clear();
                }
            }

            return result;
        }
        #endregion Decrypt

        #endregion
    }
}
