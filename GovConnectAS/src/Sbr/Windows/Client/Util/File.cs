/*
 * Maps file extensions to content types using a string table embedded in the assembly, loaded once
 * when the singleton is first used. The constructor takes the first manifest resource whose name
 * ends with the map name and copies every key and value into the dictionary. If no such resource
 * is found, the table stays empty and every lookup returns the default type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using Sbr.Core.Client.Windows.Properties;

namespace Sbr.Windows.Client.Util
{
    public class File
    {
        private static readonly string ContentTypeMapResource = "ExtensionContentTypeMap.resources";

        // Singleton
        private static readonly File _instance = new File();
        public static File Instance
        {
            get { return _instance; }
        }

        private Dictionary<string, string> table = new Dictionary<string, string>();

        private File()
        {
            // Find the location of the extensions mapping resource
            string[] resources = Assembly.GetExecutingAssembly().GetManifestResourceNames();
            string foundResource = null;
            foreach (var resource in resources)
            {
                if (resource.EndsWith(ContentTypeMapResource))
                {
                    foundResource = resource;
                    break;
                }
            }

            // Create the mapping table from the extensions mapping resource if it was found
            if (foundResource != null)
            {
                using (var rr = new ResourceReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(foundResource)))
                {
                    var entries = rr.GetEnumerator();
                    while (entries.MoveNext())
                    {
                        table.Add(entries.Key as string, entries.Value as string);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the text after the last dot, so "report.pdf" uses "pdf". A name with no dot
        /// uses the whole name, because LastIndexOf returns -1. Keys match case-sensitively, and a
        /// miss returns the default content type string.
        /// </summary>
        public string GetContentType(string filename)
        {
            string contentType;
            var foundit = table.TryGetValue(filename.Substring(filename.LastIndexOf('.') + 1), out contentType);
            if (foundit) return contentType;
            else return Strings.FileUtil_DefaultContentType;
        }
    }
}
