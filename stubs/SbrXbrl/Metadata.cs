/*
 * Stand-in for the SBR XBRL library (metadata part): elements (items and tuples) with their
 * type, nillable flag, enumerations, labels and value, and contexts, periods, dimension domains
 * and units.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Au.Gov.Sbr.Xbrl.Metadata
{
    public enum SBRPeriod_PeriodType { INSTANT, DURATION }

    public enum SBRUnit_StandardMeasure { PURE }

    public abstract class SBRPeriod
    {
        public abstract SBRPeriod_PeriodType PeriodType { get; }
    }

    public class SBRDurationPeriod : SBRPeriod
    {
        public string DurationStart { get; }
        public string DurationEnd { get; }
        public override SBRPeriod_PeriodType PeriodType { get { return SBRPeriod_PeriodType.DURATION; } }

        public SBRDurationPeriod(string start, string end) { DurationStart = start; DurationEnd = end; }
    }

    public class SBRInstantPeriod : SBRPeriod
    {
        public string Instant { get; }
        public override SBRPeriod_PeriodType PeriodType { get { return SBRPeriod_PeriodType.INSTANT; } }

        public SBRInstantPeriod(string instant) { Instant = instant; }
        public override string ToString() { return Instant; }
    }

    public class SBRDimensionDomain
    {
        public string Dimension { get; }
        public string Domain { get; }

        public SBRDimensionDomain(string dimension, string domain) { Dimension = dimension; Domain = domain; }
    }

    public class SBRSegment
    {
        public IList<SBRDimensionDomain> DimensionDomains { get; }

        public SBRSegment(IList<SBRDimensionDomain> dimensionDomains) { DimensionDomains = dimensionDomains; }
    }

    public class SBRContext
    {
        public string Id { get; }
        public string EntityIdentifier { get; }
        public string EntityScheme { get; }
        public SBRPeriod Period { get; }
        public SBRSegment Segment { get; }

        public SBRContext(string id, string entityId, string scheme, SBRPeriod period, IList<SBRDimensionDomain> dims)
        {
            Id = id; EntityIdentifier = entityId; EntityScheme = scheme; Period = period;
            Segment = new SBRSegment(dims ?? new List<SBRDimensionDomain>());
        }
    }

    public class SBRUnit
    {
        public string Id { get; }
        /// <summary>Measure as written in an instance, for example xbrli:pure or iso4217:AUD.</summary>
        public string Measure { get; }

        public SBRUnit(string id, string measure) { Id = id; Measure = measure; }
    }

    public class SBRUserDefinedAttribute
    {
        public string Name { get; }
        public string Value { get; }

        public SBRUserDefinedAttribute(string name, string value) { Name = name; Value = value; }
    }

    public class SBRElement
    {
        internal readonly ElementDef Def;
        internal readonly SBRElement Parent;
        internal readonly List<SBRElement> Occurrences = new List<SBRElement>();
        internal bool Loaded;
        private string _value;
        private bool _isNil;

        internal SBRElement(ElementDef def, SBRElement parent)
        {
            Def = def;
            Parent = parent;
            ChildElementsMap = new Dictionary<string, SBRElement>();
            foreach (ElementDef child in def.Children)
                ChildElementsMap[child.Key] = new SBRElement(child, this);
            UserDefinedAttributes = new List<SBRUserDefinedAttribute>();
        }

        /// <summary>Local name; the namespace is in QualifiedName.</summary>
        public string Name { get { return Def.Name; } }
        public string QualifiedName { get { return Def.Key; } }
        public string Type { get { return Def.Type; } }
        public string Value
        {
            get { return _value; }
            set { _value = value; if (value != null) _isNil = false; }
        }
        public decimal NumericValue
        {
            get { return decimal.Parse(_value, NumberStyles.Number, CultureInfo.InvariantCulture); }
            set { Value = value.ToString(CultureInfo.InvariantCulture); }
        }
        public bool IsNil
        {
            get { return _isNil; }
            set { _isNil = value; if (value) _value = null; }
        }
        public bool IsNillable { get { return Def.IsNillable; } }
        public string Precision { get; set; }
        public string Decimals { get; set; }
        public SBRUnit Unit { get; set; }
        public SBRContext Context { get; set; }
        public bool IsTuple { get { return Def.IsTuple; } }
        public bool IsMonetaryType { get { return Type == "monetaryItemType"; } }
        public bool IsNumericType { get { return IsMonetaryType || Type == "decimalItemType" || Type == "positiveIntegerItemType"; } }
        public bool IsFractionNumericType { get { return Type == "fractionItemType"; } }
        public bool IsEnumeratedType { get { return Def.EnumeratedValues.Count > 0; } }
        public IList<string> EnumeratedValues { get { return Def.EnumeratedValues; } }
        public IList<string> Labels { get { return Def.Labels; } }
        /// <summary>Attributes of the fact beyond the XBRL ones (for example isEditable, isVisible).</summary>
        public IList<SBRUserDefinedAttribute> UserDefinedAttributes { get; }
        public bool IsInTuple { get { return Parent != null; } }
        /// <summary>Qualified names of the tuples holding this element, outermost first.</summary>
        public IList<string> BaseTupleNames
        {
            get
            {
                List<string> names = new List<string>();
                for (SBRElement p = Parent; p != null; p = p.Parent) names.Insert(0, p.QualifiedName);
                return names;
            }
        }
        /// <summary>For a tuple, its items (and inner tuples) keyed {namespace}local.</summary>
        public IDictionary<string, SBRElement> ChildElementsMap { get; }

        /// <summary>Adds count more occurrences of this element (each with its own value, context and, for a tuple, its own children).</summary>
        public IList<SBRElement> CreateOccurrences(int count)
        {
            List<SBRElement> created = new List<SBRElement>();
            for (int i = 0; i < count; i++) created.Add(new SBRElement(Def, Parent));
            Occurrences.AddRange(created);
            return created;
        }

        /// <summary>This element and the occurrences made from it, in order.</summary>
        internal IEnumerable<SBRElement> Instances { get { return new[] { this }.Concat(Occurrences); } }

        /// <summary>An item with a value (or nil), or a tuple holding one.</summary>
        internal bool HasContent { get { return IsTuple ? ChildElementsMap.Values.Any(c => c.Instances.Any(i => i.HasContent)) : IsNil || Value != null; } }
    }
}
