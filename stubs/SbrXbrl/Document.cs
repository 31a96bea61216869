/*
 * Stand-in for the SBR XBRL library (document part): a document per report holding the elements
 * that report carries (from the catalogue); it makes contexts and units, validates the facts,
 * writes them as an XBRL instance file that names its schema (Produce) and reads such a file back
 * (Consume).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Au.Gov.Sbr.Xbrl.Error;
using Au.Gov.Sbr.Xbrl.Metadata;
using Au.Gov.Sbr.Xbrl.Session;

namespace Au.Gov.Sbr.Xbrl.Document
{
    public static class SBRDocumentFactory
    {
        /// <summary>A new, empty document for a report named in the catalogue, such as "Lodge Request".</summary>
        public static SBRDocument GetInstance(string reportName)
        {
            ReportDef report;
            if (!SBRSession.Catalogue.Reports.TryGetValue(reportName, out report))
                throw new SBRException("Unknown report '" + reportName + "'");
            return new SBRDocument(report);
        }
    }

    public class SBRDocument
    {
        private static readonly XNamespace xbrli = "http://www.xbrl.org/2003/instance";
        private static readonly XNamespace xbrldi = "http://xbrl.org/2006/xbrldi";
        private static readonly XNamespace link = "http://www.xbrl.org/2003/linkbase";
        private static readonly XNamespace iso4217 = "http://www.xbrl.org/2003/iso4217";
        private static readonly XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly XNamespace xlink = "http://www.w3.org/1999/xlink";
        private static readonly string[] xbrlAttributes = { "id", "contextRef", "unitRef", "decimals", "precision" };

        private readonly Dictionary<string, SBRUnit> units = new Dictionary<string, SBRUnit>();
        private bool autoContext;

        internal SBRDocument(ReportDef report)
        {
            ReportName = report.Name;
            ChildElementsMap = new Dictionary<string, SBRElement>();
            foreach (ElementDef def in report.Elements)
                ChildElementsMap[def.Key] = new SBRElement(def, null);
            Elements = ChildElementsMap.Values.ToList();
            ContextsMap = new Dictionary<string, SBRContext>();
        }

        public string ReportName { get; }
        /// <summary>The report's elements and tuples, keyed {namespace}local.</summary>
        public IDictionary<string, SBRElement> ChildElementsMap { get; }
        public IList<SBRElement> Elements { get; }
        public IDictionary<string, SBRContext> ContextsMap { get; }

        /// <summary>The facts (tuple items included), grouped by context id, in document order.</summary>
        public IDictionary<string, IList<SBRElement>> ElementsByContextId
        {
            get
            {
                Dictionary<string, IList<SBRElement>> map = new Dictionary<string, IList<SBRElement>>();
                foreach (SBRElement fact in Facts(Elements))
                {
                    IList<SBRElement> list;
                    if (!map.TryGetValue(fact.Context.Id, out list)) map[fact.Context.Id] = list = new List<SBRElement>();
                    list.Add(fact);
                }
                return map;
            }
        }

        /// <summary>A tuple item given a value but no context takes the context of its tuple or of a sibling.</summary>
        public void EnableAutoContextSettingForTupleItems() { autoContext = true; }

        public SBRPeriod CreateDurationPeriod(string start, string end) { return new SBRDurationPeriod(start, end); }

        public SBRDimensionDomain CreateDimensionDomain(string dimension, string domain) { return new SBRDimensionDomain(dimension, domain); }

        /// <summary>Makes a context and adds it to ContextsMap; an id already there throws SBRException.</summary>
        public SBRContext CreateContext(string id, string entityId, string schemeUri, SBRPeriod period, IList<SBRDimensionDomain> dimensionDomains)
        {
            if (ContextsMap.ContainsKey(id))
                throw new SBRException("Context '" + id + "' already exists");
            SBRContext context = new SBRContext(id, entityId, schemeUri, period, dimensionDomains);
            ContextsMap[id] = context;
            return context;
        }

        public SBRUnit CreateSimpleUnit(string id, SBRUnit_StandardMeasure measure)
        {
            return units[id] = new SBRUnit(id, "xbrli:" + measure.ToString().ToLowerInvariant());
        }

        /// <summary>Finds required facts without a value, nils where not nillable, values that don't fit their type or enumeration, and facts without a context.</summary>
        public IList<SBRValidationError> Validate()
        {
            List<SBRValidationError> errors = new List<SBRValidationError>();
            Check(Elements, null, errors);
            return errors;
        }

        /// <summary>Validates; without errors, writes the instance (a relative file goes to the INSTANCE_OUTPUT_DIR folder).</summary>
        public IList<SBRValidationError> Produce(FileInfo file, bool validateAgainstSchema)
        {
            IList<SBRValidationError> errors = Validate();
            if (errors.Count > 0) return errors;
            string path = SBRSession.InstancePath(file);
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                Write().Save(path);
            }
            catch (Exception e)
            {
                throw new SBRException("Cannot write '" + path + "': " + e.Message, e);
            }
            return errors;
        }

        /// <summary>Reads an instance file into the elements, ContextsMap and ElementsByContextId; throws SBRException on a file it can't read.</summary>
        public void Consume(FileInfo file, bool validateAgainstSchema)
        {
            string path = SBRSession.InstancePath(file);
            try
            {
                XElement root = XDocument.Load(path).Root;
                if (root.Name != xbrli + "xbrl") throw new SBRException("not an XBRL instance");
                foreach (XElement x in root.Elements(xbrli + "context"))
                    ContextsMap[(string)x.Attribute("id")] = ReadContext(x);
                foreach (XElement x in root.Elements(xbrli + "unit"))
                    units[(string)x.Attribute("id")] = new SBRUnit((string)x.Attribute("id"), x.Element(xbrli + "measure").Value.Trim());
                foreach (XElement x in root.Elements().Where(x => x.Name.Namespace != xbrli && x.Name.Namespace != link))
                    ReadFact(ChildElementsMap, x);
            }
            catch (Exception e)
            {
                throw new SBRException("Cannot read instance '" + path + "': " + e.Message, e);
            }
        }

        private static IEnumerable<SBRElement> Facts(IEnumerable<SBRElement> elements)
        {
            foreach (SBRElement e in elements.SelectMany(e => e.Instances).Where(e => e.HasContent))
            {
                if (e.IsTuple)
                    foreach (SBRElement fact in Facts(e.ChildElementsMap.Values)) yield return fact;
                else if (e.Context != null)
                    yield return e;
            }
        }

        private void Check(IEnumerable<SBRElement> elements, SBRElement tuple, List<SBRValidationError> errors)
        {
            foreach (SBRElement element in elements)
            {
                bool hasValue = false;
                foreach (SBRElement e in element.Instances.Where(e => e.HasContent))
                {
                    if (e.IsTuple)
                    {
                        hasValue = true;
                        Check(e.ChildElementsMap.Values, e, errors);
                        continue;
                    }
                    if (e.Context == null && autoContext && tuple != null)
                        e.Context = tuple.Context ?? tuple.ChildElementsMap.Values.Select(c => c.Context).FirstOrDefault(c => c != null);
                    hasValue |= !e.IsNil && e.Value != "";
                    if (e.Context == null)
                        errors.Add(new SBRValidationError("SBR.CONTEXT", e.QualifiedName + " has a value but no context"));
                    if (e.IsNil && !e.IsNillable)
                        errors.Add(new SBRValidationError("SBR.NIL", e.QualifiedName + " can't be nil"));
                    else if (!e.IsNil && !FitsType(e.Type, e.Value))
                        errors.Add(new SBRValidationError("SBR.TYPE", e.QualifiedName + ": '" + e.Value + "' is not a valid " + e.Type));
                    else if (!e.IsNil && e.IsEnumeratedType && !e.EnumeratedValues.Contains(e.Value))
                        errors.Add(new SBRValidationError("SBR.ENUM", e.QualifiedName + ": '" + e.Value + "' is not one of " + string.Join(", ", e.EnumeratedValues)));
                }
                if (element.Def.IsRequired && !hasValue)
                    errors.Add(new SBRValidationError("SBR.REQUIRED", element.QualifiedName + " is required"));
            }
        }

        private static bool FitsType(string type, string value)
        {
            decimal d;
            ulong n;
            DateTime t;
            switch (type)
            {
                case "monetaryItemType":
                case "decimalItemType":
                    return decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d);
                case "positiveIntegerItemType":
                    return ulong.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out n) && n > 0;
                case "booleanItemType":
                    return value == "true" || value == "false" || value == "1" || value == "0";
                case "dateItemType":
                    return DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out t);
                case "dateTimeItemType":
                    return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out t);
                default:
                    return true;
            }
        }

        private XDocument Write()
        {
            Dictionary<string, string> prefixes = new Dictionary<string, string>();
            Func<string, string> prefix = ns =>
            {
                string p;
                if (!prefixes.TryGetValue(ns, out p))
                    prefixes[ns] = p = SBRSession.Catalogue.Prefixes.Where(kv => kv.Value == ns).Select(kv => kv.Key).FirstOrDefault() ?? "ns" + prefixes.Count;
                return p;
            };
            Func<string, string> qname = clark => clark.StartsWith("{") ? prefix(clark.Substring(1, clark.IndexOf('}') - 1)) + ":" + clark.Substring(clark.IndexOf('}') + 1) : clark;
            Dictionary<string, SBRUnit> used = new Dictionary<string, SBRUnit>();
            List<XElement> facts = WriteFacts(Elements, prefix, used).ToList();

            IEnumerable<SBRContext> contexts = ContextsMap.Values.Concat(Facts(Elements).Select(f => f.Context)).GroupBy(c => c.Id).Select(g => g.First());
            XElement root = new XElement(xbrli + "xbrl",
                new XAttribute(XNamespace.Xmlns + "xbrli", xbrli), new XAttribute(XNamespace.Xmlns + "xbrldi", xbrldi),
                new XAttribute(XNamespace.Xmlns + "link", link), new XAttribute(XNamespace.Xmlns + "iso4217", iso4217),
                new XAttribute(XNamespace.Xmlns + "xsi", xsi), new XAttribute(XNamespace.Xmlns + "xlink", xlink),
                new XElement(link + "schemaRef", new XAttribute(xlink + "type", "simple"),
                    new XAttribute(xlink + "href", string.Format(SBRSession.Catalogue.Schema, ReportName.ToLowerInvariant().Replace(' ', '.')))));
            foreach (SBRContext c in contexts.ToList())
            {
                XElement entity = new XElement(xbrli + "entity",
                    new XElement(xbrli + "identifier", new XAttribute("scheme", c.EntityScheme), c.EntityIdentifier));
                if (c.Segment.DimensionDomains.Count > 0)
                    entity.Add(new XElement(xbrli + "segment", c.Segment.DimensionDomains.Select(dd =>
                        new XElement(xbrldi + "explicitMember", new XAttribute("dimension", qname(dd.Dimension)), dd.Domain == null ? "" : qname(dd.Domain)))));
                SBRDurationPeriod duration = c.Period as SBRDurationPeriod;
                XElement period = duration != null
                    ? new XElement(xbrli + "period", new XElement(xbrli + "startDate", duration.DurationStart), new XElement(xbrli + "endDate", duration.DurationEnd))
                    : new XElement(xbrli + "period", new XElement(xbrli + "instant", ((SBRInstantPeriod)c.Period).Instant));
                root.Add(new XElement(xbrli + "context", new XAttribute("id", c.Id), entity, period));
            }
            foreach (SBRUnit u in used.Values)
                root.Add(new XElement(xbrli + "unit", new XAttribute("id", u.Id), new XElement(xbrli + "measure", u.Measure)));
            root.Add(facts);
            foreach (KeyValuePair<string, string> p in prefixes)
                root.Add(new XAttribute(XNamespace.Xmlns + p.Value, p.Key));
            return new XDocument(root);
        }

        private static IEnumerable<XElement> WriteFacts(IEnumerable<SBRElement> elements, Func<string, string> prefix, Dictionary<string, SBRUnit> used)
        {
            foreach (SBRElement e in elements.SelectMany(e => e.Instances).Where(e => e.HasContent))
            {
                prefix(e.Def.Namespace);
                XElement x = new XElement(XName.Get(e.Name, e.Def.Namespace));
                if (e.IsTuple)
                {
                    x.Add(WriteFacts(e.ChildElementsMap.Values, prefix, used).ToList());
                    yield return x;
                    continue;
                }
                x.Add(new XAttribute("contextRef", e.Context.Id));
                if (e.IsNumericType)
                {
                    SBRUnit unit = e.Unit ?? (e.IsMonetaryType ? new SBRUnit("AUD", "iso4217:AUD") : new SBRUnit("pure", "xbrli:pure"));
                    used[unit.Id] = unit;
                    x.Add(new XAttribute("unitRef", unit.Id));
                    if (!e.IsNil)
                        x.Add(e.Decimals != null ? new XAttribute("decimals", e.Decimals) : new XAttribute("precision", e.Precision ?? "INF"));
                }
                foreach (SBRUserDefinedAttribute a in e.UserDefinedAttributes)
                    x.Add(new XAttribute(a.Name, a.Value));
                if (e.IsNil) x.Add(new XAttribute(xsi + "nil", "true"));
                else x.Add(e.Value);
                yield return x;
            }
        }

        private static SBRContext ReadContext(XElement x)
        {
            Func<string, string> clark = q =>
            {
                if (q.Trim().Length == 0) return null;
                string[] parts = q.Trim().Split(':');
                return "{" + x.GetNamespaceOfPrefix(parts[0]).NamespaceName + "}" + parts[1];
            };
            XElement entity = x.Element(xbrli + "entity");
            XElement identifier = entity.Element(xbrli + "identifier");
            XElement segment = entity.Element(xbrli + "segment");
            List<SBRDimensionDomain> dims = segment == null ? new List<SBRDimensionDomain>() : segment.Elements(xbrldi + "explicitMember")
                .Select(m => new SBRDimensionDomain(clark((string)m.Attribute("dimension")), clark(m.Value))).ToList();
            XElement period = x.Element(xbrli + "period");
            SBRPeriod p = period.Element(xbrli + "instant") != null
                ? (SBRPeriod)new SBRInstantPeriod(period.Element(xbrli + "instant").Value.Trim())
                : new SBRDurationPeriod(period.Element(xbrli + "startDate").Value.Trim(), period.Element(xbrli + "endDate").Value.Trim());
            return new SBRContext((string)x.Attribute("id"), identifier.Value.Trim(), (string)identifier.Attribute("scheme"), p, dims);
        }

        // The first fact of an element fills the element itself; later ones make occurrences.
        private void ReadFact(IDictionary<string, SBRElement> map, XElement x)
        {
            SBRElement template;
            if (!map.TryGetValue(x.Name.ToString(), out template))
                throw new SBRException(x.Name + " is not an element of " + ReportName);
            SBRElement e = template.Instances.FirstOrDefault(i => !i.Loaded) ?? template.CreateOccurrences(1)[0];
            e.Loaded = true;
            if (e.IsTuple)
            {
                foreach (XElement child in x.Elements()) ReadFact(e.ChildElementsMap, child);
                return;
            }
            e.Context = ContextsMap[(string)x.Attribute("contextRef")];
            if ((string)x.Attribute(xsi + "nil") == "true") e.IsNil = true;
            else e.Value = x.Value;
            string unitRef = (string)x.Attribute("unitRef");
            if (unitRef != null) e.Unit = units[unitRef];
            e.Decimals = (string)x.Attribute("decimals");
            e.Precision = (string)x.Attribute("precision");
            foreach (XAttribute a in x.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace == XNamespace.None && !xbrlAttributes.Contains(a.Name.LocalName)))
                e.UserDefinedAttributes.Add(new SBRUserDefinedAttribute(a.Name.LocalName, a.Value));
        }
    }
}
