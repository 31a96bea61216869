/*
 * Stand-in for the SBR XBRL library (session part): keeps the configuration properties, the
 * remote URI map and the tracing level for the process, and loads the element catalogue through
 * the report property file given to Init.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace Au.Gov.Sbr.Xbrl.Session
{
    public enum ConfigurationProperty { INSTANCE_OUTPUT_DIR }

    public enum TraceLevel { OFF, FATAL, ERROR, WARN, INFO, DEBUG, ALL }

    public static class SBRSession
    {
        private static Catalogue catalogue;

        public static IDictionary<ConfigurationProperty, string> ConfigurationProperties { get; set; } = new Dictionary<ConfigurationProperty, string>();
        private static IDictionary<string, string> RemoteURIMap { get; set; } = new Dictionary<string, string>();
        private static string TraceFile { get; set; }
        private static TraceLevel TracingLevel { get; set; } = TraceLevel.WARN;

        public static void SetRemoteURIMap(IDictionary<string, string> map) { RemoteURIMap = map; }

        public static void SetTracingLevel(string traceFile, TraceLevel level)
        {
            TraceFile = traceFile;
            TracingLevel = level;
        }

        /// <summary>Reads the report property file (throws SBRException when it can't).</summary>
        public static void Init(string propertiesFile) { catalogue = Catalogue.Load(propertiesFile); }

        // Without Init, the catalogue comes through the SdkXbrlApiPropertiesDir setting.
        internal static Catalogue Catalogue
        {
            get
            {
                if (catalogue == null)
                    Init(Path.Combine(ConfigurationManager.AppSettings["SdkXbrlApiPropertiesDir"] ?? "SbrXbrl", "Report_Property_File.xml"));
                return catalogue;
            }
        }

        // A relative instance file is taken from the instance output folder.
        internal static string InstancePath(FileInfo file)
        {
            string dir;
            ConfigurationProperties.TryGetValue(ConfigurationProperty.INSTANCE_OUTPUT_DIR, out dir);
            return Catalogue.LocalPath(file.ToString(), dir == null ? null : Catalogue.LocalPath(dir, null));
        }
    }
}
