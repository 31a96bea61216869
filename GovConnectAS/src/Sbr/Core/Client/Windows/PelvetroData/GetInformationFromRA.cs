namespace Sbr.Core.Client.Windows.PelvetroData
{
    using System.Configuration;

    /// <summary>
    /// Reads the reporting party's details that registration (RA) gave this installation from
    /// the appSettings RAOrganisationName, RAABN and RASoftwareId; a missing key gives an empty
    /// string.
    /// </summary>
    public class GetInformationFromRA
    {
        public string GetOrganisationName()
        {
            return ConfigurationManager.AppSettings["RAOrganisationName"] ?? string.Empty;
        }

        public string GetABN()
        {
            return ConfigurationManager.AppSettings["RAABN"] ?? string.Empty;
        }

        public string GetSoftwareId()
        {
            return ConfigurationManager.AppSettings["RASoftwareId"] ?? string.Empty;
        }
    }
}
