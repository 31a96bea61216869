/*
 * Stand-in for the SBR XBRL library (metadata part): elements (items and tuples) with their
 * type, nillable flag, enumerations, labels and value, and contexts, periods, dimension domains
 * and units.
 */
using System;
using System.Collections.Generic;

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
        public SBRUnit_StandardMeasure Measure { get; }

        public SBRUnit(string id, SBRUnit_StandardMeasure measure) { Id = id; Measure = measure; }
    }

    public class SBRUserDefinedAttribute
    {
        public string Name { get; }
        public string Value { get; }

        public SBRUserDefinedAttribute(string name, string value) { Name = name; Value = value; }
    }

    public class SBRElement
    {
        public string Name { get { throw new NotImplementedException(); } }
        public string Type { get { throw new NotImplementedException(); } }
        public string Value { get; set; }
        public decimal NumericValue { get; set; }
        public bool IsNil { get; set; }
        public bool IsNillable { get { throw new NotImplementedException(); } }
        public string Precision { get; set; }
        public string Decimals { get; set; }
        public SBRUnit Unit { get; set; }
        public SBRContext Context { get; set; }
        public bool IsMonetaryType { get { throw new NotImplementedException(); } }
        public bool IsNumericType { get { throw new NotImplementedException(); } }
        public bool IsFractionNumericType { get { throw new NotImplementedException(); } }
        public bool IsEnumeratedType { get { throw new NotImplementedException(); } }
        public IList<string> EnumeratedValues { get { throw new NotImplementedException(); } }
        public IList<string> Labels { get { throw new NotImplementedException(); } }
        public IList<SBRUserDefinedAttribute> UserDefinedAttributes { get { throw new NotImplementedException(); } }
        public bool IsInTuple { get { throw new NotImplementedException(); } }
        public IList<string> BaseTupleNames { get { throw new NotImplementedException(); } }
        public IDictionary<string, SBRElement> ChildElementsMap { get { throw new NotImplementedException(); } }

        public IList<SBRElement> CreateOccurrences(int count) { throw new NotImplementedException(); }
    }
}
