// Stand-in for the AUSkey keystore library (see README, "Stand-ins"): the credentials a keystore holds.
using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;

// The stand-in of the device credential service (stubs/HostedServices) hands a device credential's PKCS#12 on as it is.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("HostedServices")]

namespace Abr.AuskeyManager.KeyStore
{
    /// <summary>
    /// A credential of a keystore: its details and its certificate with private key as PKCS#12 bytes
    /// protected by the keystore password.
    /// </summary>
    public abstract class AbrCredential
    {
        internal AbrKeyStore KeyStore;
        internal string alias;
        internal byte[] Pkcs12;

        public string Abn { get; internal set; }
        public string LegalName { get; internal set; }
        public string SerialNumber { get; internal set; }
        public DateTime NotBefore { get; internal set; }
        public DateTime NotAfter { get; internal set; }

        public string Alias()
        {
            return alias;
        }

        /// <summary>True while the credential is valid and its validity ends within the renewal timeout.</summary>
        public bool IsReadyForRenewal()
        {
            DateTime now = DateTime.Now;
            return now >= NotBefore && now < NotAfter
                && (NotAfter - now).TotalSeconds <= KeyStore.Properties.RenewalTimeoutSeconds;
        }

        /// <summary>Opens the certificate with its private key; a wrong password throws CryptographicException.</summary>
        public X509Certificate2 PrivateKey(SecureString password, X509KeyStorageFlags flags)
        {
            return new X509Certificate2(Pkcs12, AbrKeyStore.PlainText(password), flags);
        }
    }

    public class AbrUserCredential : AbrCredential
    {
        public string GivenNames { get; internal set; }
        public string FamilyName { get; internal set; }
        public string PersonId { get; internal set; }
    }

    public class AbrDeviceCredential : AbrCredential
    {
    }
}
