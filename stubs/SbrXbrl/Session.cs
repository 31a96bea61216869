/*
 * Stand-in for the SBR XBRL library (session part): keeps the configuration properties, the
 * remote URI map and the tracing level for the process, and reads the report property file.
 */
using System;
using System.Collections.Generic;

namespace Au.Gov.Sbr.Xbrl.Session
{
    public enum ConfigurationProperty { INSTANCE_OUTPUT_DIR }

    public enum TraceLevel { OFF, FATAL, ERROR, WARN, INFO, DEBUG, ALL }

    public static class SBRSession
    {
        public static IDictionary<ConfigurationProperty, string> ConfigurationProperties { get; set; } = new Dictionary<ConfigurationProperty, string>();

        public static void SetRemoteURIMap(IDictionary<string, string> map) { throw new NotImplementedException(); }

        public static void SetTracingLevel(string traceFile, TraceLevel level) { throw new NotImplementedException(); }

        public static void Init(string propertiesFile) { throw new NotImplementedException(); }
    }
}
