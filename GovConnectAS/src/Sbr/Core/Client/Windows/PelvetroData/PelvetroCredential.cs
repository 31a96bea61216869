namespace Sbr.Core.Client.Windows.PelvetroData
{
    using Abr.AuskeyManager.KeyStore;
    using Sbr.Core.Client.Windows.AusKeyDeviceCredentialService;
    using Sbr.Core.Client.Windows.AuthenticationService;
    using System;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using Sbr.Core.Services;
    using Sbr.Windows.Client.Util;

    /// <summary>
    /// This class is for the PelvetroCredential
    /// </summary>
    public class PelvetroCredential
    {
        #region properitesDeclaration

        /// <summary>
        /// Gets or sets the formName.
        /// </summary>
        public static string FormName;

        /// <summary>
        /// Gets or sets the Abn
        /// </summary>
        private string abn;

        /// <summary>
        /// Gets or sets the firstName
        /// </summary>
        private string givenNames;

        /// <summary>
        /// Gets or sets the lastName
        /// </summary>
        private string familyName;

        /// <summary>
        /// Gets or sets the DeviceOrganisationName
        /// </summary>
        private string deviceOrganisationName;

        /// <summary>
        /// Gets or sets the UserOrganisationName
        /// </summary>
        private string userOrganisationName;

        /// <summary>
        /// Gets or sets the AbnText
        /// </summary>
        private string abnText;

        /// <summary>
        /// Gets or Sets the fullName
        /// </summary>
        private string fullName;

        /// <summary>
        /// Gets or Sets the personid
        /// </summary>
        private string personId;

        /// <summary>
        /// Gets or sets the notAfter
        /// </summary>
        private string notAfter;

        /// <summary>
        /// Gets or sets the not before
        /// </summary>
        private string notBefore;

        /// <summary>
        /// Gets or sets the credentialtype
        /// </summary>
        private string credentialType;

        /// <summary>
        /// Gets or sets the serialNo
        /// </summary>
        private string serialNo;

        /// <summary>
        /// Gets or sets the alias
        /// </summary>
        private string alias;

        /// <summary>
        /// Gets or Sets the user AbrKeyStore
        /// </summary>
        private AbrKeyStore userKeyStore;

        /// <summary>
        /// Gets or sets the user credential
        /// </summary>
        private AbrUserCredential userCredential;

        #endregion Properties Declaration

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PelvetroCredential" /> class.
        /// </summary>
        /// <param name="userCredential">User public credential</param>
        /// <param name="userKS">Ks CredentialKeyStore</param>
        public PelvetroCredential(AbrUserCredential userCredential, AbrKeyStore userKS)
        {
            this.ABN = userCredential != null ? userCredential.Abn : string.Empty;
            this.GivenNames = userCredential != null ? userCredential.GivenNames : string.Empty;
            this.DeviceOrganisationName = userCredential != null ? userCredential.LegalName : string.Empty;
            this.UserOrganisationName = userCredential != null ? userCredential.LegalName : string.Empty;
            this.FamilyName = userCredential != null ? userCredential.FamilyName : string.Empty;
            this.AbnText = "ABN: " + (userCredential != null ? userCredential.Abn : string.Empty);
            this.Fullname = userCredential != null ? userCredential.GivenNames + " " + userCredential.FamilyName : string.Empty;
            this.PersonId = userCredential != null ? userCredential.PersonId : string.Empty;
            this.NotAfter = userCredential != null ? userCredential.NotAfter.ToLongDateString() : string.Empty;
            this.NotBefore = userCredential != null ? userCredential.NotBefore.ToLongDateString() : string.Empty;
            this.CredentialType = "U";
            this.SerialNo = userCredential != null ? userCredential.SerialNumber : string.Empty;
            this.Alias = userCredential != null ? userCredential.Alias() : string.Empty;
            this.UserKeyStore = userKS;
            this.UserCredential = userCredential;
        }
        #endregion //constructor
        #region Properties

        /// <summary>
        /// Gets or Sets the Abn
        /// </summary>
        public string ABN
        {
            get { return this.abn; }
            set { this.abn = value; }
        }

        /// <summary>
        /// Gets or Sets the firstName
        /// </summary>
        public string GivenNames
        {
            get { return this.givenNames; }
            set { this.givenNames = value; }
        }

        /// <summary>
        /// Gets or Sets the lastName
        /// </summary>
        public string FamilyName
        {
            get { return this.familyName; }
            set { this.familyName = value; }
        }

        /// <summary>
        /// Gets or Sets the DeviceOrganisationName
        /// </summary>
        public string DeviceOrganisationName
        {
            get { return this.deviceOrganisationName; }
            set { this.deviceOrganisationName = value; }
        }

        /// <summary>
        /// Gets or Sets the UserOrganisationName
        /// </summary>
        public string UserOrganisationName
        {
            get { return this.userOrganisationName; }
            set { this.userOrganisationName = value; }
        }

        /// <summary>
        /// Gets or Sets the AbnText
        /// </summary>
        public string AbnText
        {
            get { return this.abnText; }
            set { this.abnText = value; }
        }

        /// <summary>
        /// Gets or Sets the fullName
        /// </summary>
        public string Fullname
        {
            get { return this.fullName; }
            set { this.fullName = value; }
        }

        /// <summary>
        /// Gets or Sets the personid
        /// </summary>
        public string PersonId
        {
            get { return this.personId; }
            set { this.personId = value; }
        }

        /// <summary>
        /// Gets or Sets the notAfter
        /// </summary>
        public string NotAfter
        {
            get { return this.notAfter; }
            set { this.notAfter = value; }
        }

        /// <summary>
        /// Gets or Sets the notBefore
        /// </summary>
        public string NotBefore
        {
            get { return this.notBefore; }
            set { this.notBefore = value; }
        }

        /// <summary>
        /// Gets or Sets the credentialType
        /// </summary>
        public string CredentialType
        {
            get { return this.credentialType; }
            set { this.credentialType = value; }
        }

        /// <summary>
        /// Gets or Sets the serialNo
        /// </summary>
        public string SerialNo
        {
            get { return this.serialNo; }
            set { this.serialNo = value; }
        }

        /// <summary>
        /// Gets or Sets the alias
        /// </summary>
        public string Alias
        {
            get { return this.alias; }
            set { this.alias = value; }
        }

        /// <summary>
        /// Gets or Sets the userCredentialKeyStore
        /// </summary>
        public AbrKeyStore UserKeyStore
        {
            get { return this.userKeyStore; }
            set { this.userKeyStore = value; }
        }

        /// <summary>
        /// Gets or Sets the usercredential
        /// </summary>
        public AbrUserCredential UserCredential
        {
            get { return this.userCredential; }
            set { this.userCredential = value; }
        }

        #endregion Properties

        public static bool StartUpHostLodgingBySoftwareID { get; set; }
        public static string KeyStoreFileLocation { get; set; }

        public static AbrKeyStore GetAbrKeyStore(string filePath)
        {
            AbrKeyStore abrKeyStore = null;
            try
            {
                var orgName = AssemblyInformation.Company;
                var softwareProduct = AssemblyInformation.Product;
                var softwareProductVersion = AssemblyInformation.Version;
                AbrProperties.SetSoftwareInfo(orgName, softwareProduct, softwareProductVersion, DateTime.Now.ToString());
                AbrProperties abrProperties = new AbrProperties
                {
                    IsLoadingAllCredentials = true
                };

                abrProperties.LoadFromDefaultPreferencesFile();
                var keyStoreStream = System.IO.File.OpenRead(filePath);
                using (keyStoreStream)
                {
                    abrKeyStore = new AbrKeyStore(keyStoreStream, abrProperties);
                }
            }
            catch (Exception ex)
            {
                var strmsg = ex.Message;
                throw;
            }
            KeyStoreFileLocation = filePath;
            return abrKeyStore;
        }

        public static bool IsOnline()
        {
            bool isonline = false;
            bool.TryParse(ConfigurationManager.AppSettings["Online"], out isonline);
            return isonline;
        }

        /// <summary>
        /// Gets or sets the device credential for this installation.
        /// </summary>
        private static X509Certificate2 _DeviceCredential = null;

        public static X509Certificate2 GetDeviceCredential()
        {
            if (_DeviceCredential == null)
            {

                _DeviceCredential = GetAuskeyDeviceCredentialPrivateKey(
                    new SoftwareInformationType
                    {
                        OrganisationNameDetailsOrganisationalNameText = AssemblyInformation.Company,
                        SoftwareInformationProductNameText = AssemblyInformation.Product,
                        SoftwareInformationProductVersionText = AssemblyInformation.Version
                    }
                    );
            }
            return _DeviceCredential;
        }

        private static X509Certificate2 GetDescryptedKey(string encryptedString, string password)
        {
            var bytes = Convert.FromBase64String(encryptedString);
            int offSet = 0;

            CheckPasswordPrefix(bytes, password, out offSet);
            var remainingContents = bytes.Skip(offSet);
            var certificatedata = remainingContents.ToArray();
            return new X509Certificate2(certificatedata);
        }

        private static void CheckPasswordPrefix(byte[] encryptedBytes, string password, out int offset)
        {
            var rawcount = System.Text.Encoding.UTF8.GetByteCount(password);
            var passwordbytes = encryptedBytes.Take(rawcount).ToArray();
            var textpassword = System.Text.Encoding.UTF8.GetString(passwordbytes);
            if (textpassword != password)
                throw new Exception("Incorrect password to decrypt the message");
            offset = rawcount;
        }

        private static bool IsAuthenticated(out string error)
        {
            AuthenticationServiceClient client = new AuthenticationServiceClient();
            bool isloggedin = client.IsLoggedIn();
            error = null;
            if(!isloggedin)
            {
                isloggedin = client.LogIn(out error, "YOUR_USERNAME", "YOUR_PASSWORD");
            }
            return isloggedin;
        }

        private static string GetAuskeyDeviceCredentialEncryption(SoftwareInformationType softwareInformation, out string error)
        {
            string encryptedCertificate = null;
            error = null;
            AuskeyDeviceCredentialRequest request = new AuskeyDeviceCredentialRequest();

            request.CredentialDto = new AuskeyDeviceCredentialDto();
            request.CredentialDto.CredentialType = AuskeyDeviceCredentialTypeDto.RA;
            request.CredentialDto.SoftwareInfoOrganisationName = softwareInformation.OrganisationNameDetailsOrganisationalNameText;
            request.CredentialDto.SoftwareInfoProductName = softwareInformation.SoftwareInformationProductNameText;
            request.CredentialDto.SoftwareInfoVersion = softwareInformation.SoftwareInformationProductVersionText;
            AuskeyDeviceCredentialServiceClient client = new AuskeyDeviceCredentialServiceClient();

           AuskeyDeviceCredentialResponse response= client.GetAuskeyDeviceCredential(request);
            if (response.ValidationErrors.Any())
            {
                error = string.Format("{0} - {1}", response.ValidationErrors[0].Id, response.ValidationErrors[0].ErrorMessage);
            }
            else
            {
                encryptedCertificate = response.CredentialDto.EncryptedKey;
            }
            return encryptedCertificate;
        }

        private static X509Certificate2 GetAuskeyDeviceCredentialPrivateKey(SoftwareInformationType softwareInformation)
        {
            X509Certificate2 cert = null;
            try
            {
                string decryptepassword = ConfigurationManager.AppSettings["DecryptePassword"];
                string error = null;
                bool isloggedin = IsAuthenticated(out error);
                if (isloggedin)
                {
                    var encryptedCert = GetAuskeyDeviceCredentialEncryption(softwareInformation, out error);
                    if (string.IsNullOrEmpty(error))
                    {
                        cert = GetDescryptedKey(encryptedCert, decryptepassword);
                    }
                    else
                        throw new Exception(error);
                }
                else
                    throw new Exception(error);
            }
            catch(Exception ex)
            {
                var message = ex.Message;
                throw;
            }
            return cert;            
        }
    }
}
