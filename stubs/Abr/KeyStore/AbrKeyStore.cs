// Stand-in for the AUSkey keystore library (see README, "Stand-ins"): reads, changes and writes a keystore file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Abr.AuskeyManager.KeyStore
{
    /// <summary>
    /// A keystore file:
    /// &lt;keystore salt="base64" passwordHash="base64"&gt;
    ///   &lt;credential type="user|device" alias abn legalName givenNames familyName personId serialNumber
    ///     notBefore notAfter&gt;base64 PKCS#12&lt;/credential&gt; ...
    /// &lt;/keystore&gt;
    /// passwordHash is PBKDF2 (SHA-1, 10000 rounds) of the keystore password with salt; every PKCS#12
    /// is protected by the keystore password.
    /// </summary>
    public class AbrKeyStore
    {
        private const int Rounds = 10000;

        private byte[] salt;
        private byte[] passwordHash;
        private readonly List<AbrCredential> credentials = new List<AbrCredential>();

        public AbrProperties Properties { get; private set; }

        public AbrKeyStore(Stream stream, AbrProperties properties)
        {
            Properties = properties;
            var doc = new XmlDocument();
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            if (root.LocalName != "keystore")
                throw new InvalidDataException("Not a keystore file.");
            salt = Convert.FromBase64String(root.GetAttribute("salt"));
            passwordHash = Convert.FromBase64String(root.GetAttribute("passwordHash"));
            foreach (XmlElement e in root.GetElementsByTagName("credential"))
            {
                AbrCredential credential;
                if (e.GetAttribute("type") == "device")
                    credential = new AbrDeviceCredential();
                else
                    credential = new AbrUserCredential
                    {
                        GivenNames = e.GetAttribute("givenNames"),
                        FamilyName = e.GetAttribute("familyName"),
                        PersonId = e.GetAttribute("personId")
                    };
                credential.KeyStore = this;
                credential.alias = e.GetAttribute("alias");
                credential.Abn = e.GetAttribute("abn");
                credential.LegalName = e.GetAttribute("legalName");
                credential.SerialNumber = e.GetAttribute("serialNumber");
                credential.NotBefore = XmlConvert.ToDateTime(e.GetAttribute("notBefore"), XmlDateTimeSerializationMode.Local);
                credential.NotAfter = XmlConvert.ToDateTime(e.GetAttribute("notAfter"), XmlDateTimeSerializationMode.Local);
                credential.Pkcs12 = Convert.FromBase64String(e.InnerText);
                if (properties.IsLoadingAllCredentials || credential.NotAfter > DateTime.Now)
                    credentials.Add(credential);
            }
        }

        public IEnumerable<AbrCredential> GetCredentials()
        {
            return credentials.ToList();
        }

        public IEnumerable<AbrCredential> GetCurrentUserCredentials()
        {
            return credentials.OfType<AbrUserCredential>().Cast<AbrCredential>().ToList();
        }

        public bool IsCorrectPassword(SecureString password)
        {
            return Hash(PlainText(password), salt).SequenceEqual(passwordHash);
        }

        /// <summary>Re-protects every certificate with the new password; a wrong old password throws.</summary>
        public void ChangePassword(SecureString oldPassword, SecureString newPassword)
        {
            if (!IsCorrectPassword(oldPassword))
                throw new CryptographicException("The keystore password is incorrect.");
            string oldText = PlainText(oldPassword), newText = PlainText(newPassword);
            var reprotected = credentials.Select(c =>
                new X509Certificate2(c.Pkcs12, oldText, X509KeyStorageFlags.Exportable).Export(X509ContentType.Pkcs12, newText)).ToList();
            for (int i = 0; i < credentials.Count; i++)
                credentials[i].Pkcs12 = reprotected[i];
            salt = new byte[16];
            using (var rng = new RNGCryptoServiceProvider())
                rng.GetBytes(salt);
            passwordHash = Hash(newText, salt);
        }

        public void Save(Stream stream)
        {
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("keystore");
                w.WriteAttributeString("salt", Convert.ToBase64String(salt));
                w.WriteAttributeString("passwordHash", Convert.ToBase64String(passwordHash));
                foreach (AbrCredential c in credentials)
                {
                    var user = c as AbrUserCredential;
                    w.WriteStartElement("credential");
                    w.WriteAttributeString("type", user != null ? "user" : "device");
                    w.WriteAttributeString("alias", c.alias);
                    w.WriteAttributeString("abn", c.Abn);
                    w.WriteAttributeString("legalName", c.LegalName);
                    if (user != null)
                    {
                        w.WriteAttributeString("givenNames", user.GivenNames);
                        w.WriteAttributeString("familyName", user.FamilyName);
                        w.WriteAttributeString("personId", user.PersonId);
                    }
                    w.WriteAttributeString("serialNumber", c.SerialNumber);
                    w.WriteAttributeString("notBefore", XmlConvert.ToString(c.NotBefore, XmlDateTimeSerializationMode.Utc));
                    w.WriteAttributeString("notAfter", XmlConvert.ToString(c.NotAfter, XmlDateTimeSerializationMode.Utc));
                    w.WriteString(Convert.ToBase64String(c.Pkcs12));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        internal static byte[] Hash(string password, byte[] salt)
        {
            using (var kdf = new Rfc2898DeriveBytes(password, salt, Rounds))
                return kdf.GetBytes(32);
        }

        internal static string PlainText(SecureString secure)
        {
            if (secure == null)
                return string.Empty;
            IntPtr p = Marshal.SecureStringToGlobalAllocUnicode(secure);
            try
            {
                return Marshal.PtrToStringUni(p);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(p);
            }
        }
    }
}
