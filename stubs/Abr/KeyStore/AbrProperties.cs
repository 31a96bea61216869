// Stand-in for the AUSkey keystore library (see README, "Stand-ins"): the options a keystore is opened with.
using System;
using System.IO;
using System.Xml;

namespace Abr.AuskeyManager.KeyStore
{
    /// <summary>
    /// Options for opening a keystore. The default preferences file is AUSkey\preferences.xml under the
    /// roaming application data folder: &lt;preferences keyStorePath="..." renewalTimeoutSeconds="..."/&gt;.
    /// </summary>
    public class AbrProperties
    {
        private static string softwareOrganisation, softwareProduct, softwareVersion, softwareTimestamp;

        private string keyStorePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AUSkey", "keystore.xml");

        /// <summary>True loads every credential of the file; false only those whose validity has not ended.</summary>
        public bool IsLoadingAllCredentials { get; set; }

        /// <summary>A credential is ready for renewal once its validity ends within this many seconds.</summary>
        public int RenewalTimeoutSeconds { get; set; } = 30 * 24 * 60 * 60;

        public static void SetSoftwareInfo(string organisation, string product, string version, string timestamp)
        {
            softwareOrganisation = organisation;
            softwareProduct = product;
            softwareVersion = version;
            softwareTimestamp = timestamp;
        }

        public void LoadFromDefaultPreferencesFile()
        {
            LoadFromPreferencesFile(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AUSkey", "preferences.xml"));
        }

        public void LoadFromPreferencesFile(string file)
        {
            if (!File.Exists(file))
                return;
            var doc = new XmlDocument();
            doc.Load(file);
            XmlElement root = doc.DocumentElement;
            if (root.HasAttribute("keyStorePath"))
                keyStorePath = root.GetAttribute("keyStorePath");
            if (root.HasAttribute("renewalTimeoutSeconds"))
                RenewalTimeoutSeconds = XmlConvert.ToInt32(root.GetAttribute("renewalTimeoutSeconds"));
        }

        public string UserKeyStorePath()
        {
            return keyStorePath;
        }
    }
}
