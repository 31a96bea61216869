namespace Sbr.Core.Client.Windows.Properties
{
    /// <summary>
    /// Texts the views bind to; the XAML creates an instance as a resource and binds its paths.
    /// </summary>
    public class Resources
    {
        public static string BaseformOkButtonText { get { return "OK"; } }

        public static string BaseformCancelButtonText { get { return "Cancel"; } }

        public static string HistoryresponseTemporarydocumentsLabel { get { return "Temporary documents"; } }
    }

    /// <summary>
    /// Texts the code uses.
    /// </summary>
    internal static class Strings
    {
        internal static string FileUtil_DefaultContentType { get { return "application/octet-stream"; } }
    }
}
