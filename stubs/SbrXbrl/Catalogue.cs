/*
 * Stand-in for the SBR XBRL library: the element catalogue. Reads the plain data file named in
 * Report_Property_File.xml (prefixes, groups of elements, reports made of groups; see the head of
 * data/ReportElements.txt) into element definitions per report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Au.Gov.Sbr.Xbrl.Error;

namespace Au.Gov.Sbr.Xbrl
{
    internal class ElementDef
    {
        public string Namespace, Name, Type;
        public bool IsNillable = true, IsRequired;
        public List<string> EnumeratedValues = new List<string>();
        public List<string> Labels = new List<string>();
        public List<ElementDef> Children = new List<ElementDef>();
        public string Key { get { return "{" + Namespace + "}" + Name; } }
        public bool IsTuple { get { return Type == "tuple"; } }

        public ElementDef Clone(ISet<string> required)
        {
            ElementDef def = (ElementDef)MemberwiseClone();
            def.IsRequired = required.Contains(Key);
            def.Children = Children.Select(c => c.Clone(required)).ToList();
            return def;
        }
    }

    internal class ReportDef
    {
        public string Name;
        public List<ElementDef> Elements = new List<ElementDef>();
    }

    internal class Catalogue
    {
        public Dictionary<string, string> Prefixes = new Dictionary<string, string>();
        public Dictionary<string, ReportDef> Reports = new Dictionary<string, ReportDef>();
        /// <summary>The schema an instance names in its schemaRef; {0} is the report name in lower case, words joined by dots.</summary>
        public string Schema;

        // Windows paths from the callers: backslashes become this system's separator; a relative
        // path is taken from baseDir.
        internal static string LocalPath(string path, string baseDir)
        {
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            return baseDir == null || Path.IsPathRooted(path) ? path : Path.Combine(baseDir, path);
        }

        public static Catalogue Load(string propertiesFile)
        {
            try
            {
                string file = LocalPath(propertiesFile, AppDomain.CurrentDomain.BaseDirectory);
                XElement root = XDocument.Load(file).Root;
                string name = root.Elements("Property").First(p => (string)p.Attribute("name") == "ElementCatalogue").Attribute("value").Value;
                return Parse(File.ReadAllLines(LocalPath(name, Path.GetDirectoryName(file))));
            }
            catch (Exception e)
            {
                throw new SBRException("Cannot read the report properties from '" + propertiesFile + "': " + e.Message, e);
            }
        }

        private static Catalogue Parse(string[] lines)
        {
            Catalogue cat = new Catalogue();
            Dictionary<string, List<ElementDef>> groups = new Dictionary<string, List<ElementDef>>();
            List<ElementDef> group = null;
            List<ElementDef> parents = new List<ElementDef>();
            foreach (string line in lines)
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#")) continue;
                int indent = (line.Length - line.TrimStart().Length) / 2;
                string[] words = text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (indent == 0 && words[0] == "prefix") cat.Prefixes[words[1]] = words[2];
                else if (indent == 0 && words[0] == "group") groups[words[1]] = group = new List<ElementDef>();
                else if (indent == 0 && words[0] == "report") cat.AddReport(text.Substring(6), groups);
                else if (indent == 0 && words[0] == "schema") cat.Schema = words[1];
                else
                {
                    ElementDef def = cat.ParseElement(text);
                    if (indent == 1) group.Add(def); else parents[indent - 2].Children.Add(def);
                    while (parents.Count >= indent) parents.RemoveAt(parents.Count - 1);
                    parents.Add(def);
                }
            }
            return cat;
        }

        private ElementDef ParseElement(string text)
        {
            ElementDef def = new ElementDef();
            int quote = text.IndexOf('"');
            if (quote >= 0)
            {
                def.Labels.Add(text.Substring(quote + 1, text.LastIndexOf('"') - quote - 1));
                text = text.Substring(0, quote);
            }
            string[] words = text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            string[] qname = words[0].Split(':');
            def.Namespace = Prefixes[qname[0]];
            def.Name = qname[1];
            def.Type = words[1];
            foreach (string word in words.Skip(2))
            {
                if (word == "notnil") def.IsNillable = false;
                else if (word.StartsWith("enum=")) def.EnumeratedValues.AddRange(word.Substring(5).Split('|'));
            }
            if (def.Labels.Count == 0)
                def.Labels.Add(Regex.Replace(def.Name.Replace('.', ' '), "([a-z])([A-Z])", "$1 $2"));
            return def;
        }

        private void AddReport(string text, Dictionary<string, List<ElementDef>> groups)
        {
            string[] parts = text.Split('=', ';');
            ReportDef report = new ReportDef { Name = parts[0].Trim() };
            HashSet<string> required = new HashSet<string>();
            if (parts.Length > 2)
                foreach (string word in parts[2].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Skip(1))
                    required.Add("{" + Prefixes[word.Split(':')[0]] + "}" + word.Split(':')[1]);
            foreach (string g in parts[1].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                report.Elements.AddRange(groups[g].Select(d => d.Clone(required)));
            Reports[report.Name] = report;
        }
    }
}
