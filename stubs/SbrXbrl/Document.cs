/*
 * Stand-in for the SBR XBRL library (document part): a document per report holding that
 * report's elements; it makes contexts and units, validates, writes an XBRL instance (Produce)
 * and reads one back (Consume).
 */
using System;
using System.Collections.Generic;
using System.IO;
using Au.Gov.Sbr.Xbrl.Error;
using Au.Gov.Sbr.Xbrl.Metadata;

namespace Au.Gov.Sbr.Xbrl.Document
{
    public static class SBRDocumentFactory
    {
        public static SBRDocument GetInstance(string reportName) { throw new NotImplementedException(); }
    }

    public class SBRDocument
    {
        public IDictionary<string, SBRElement> ChildElementsMap { get { throw new NotImplementedException(); } }
        public IList<SBRElement> Elements { get { throw new NotImplementedException(); } }
        public IDictionary<string, SBRContext> ContextsMap { get { throw new NotImplementedException(); } }
        public IDictionary<string, IList<SBRElement>> ElementsByContextId { get { throw new NotImplementedException(); } }

        public void EnableAutoContextSettingForTupleItems() { throw new NotImplementedException(); }

        public SBRPeriod CreateDurationPeriod(string start, string end) { return new SBRDurationPeriod(start, end); }

        public SBRDimensionDomain CreateDimensionDomain(string dimension, string domain) { return new SBRDimensionDomain(dimension, domain); }

        public SBRContext CreateContext(string id, string entityId, string schemeUri, SBRPeriod period, IList<SBRDimensionDomain> dimensionDomains)
        {
            throw new NotImplementedException();
        }

        public SBRUnit CreateSimpleUnit(string id, SBRUnit_StandardMeasure measure) { throw new NotImplementedException(); }

        public IList<SBRValidationError> Validate() { throw new NotImplementedException(); }

        public IList<SBRValidationError> Produce(FileInfo file, bool validate) { throw new NotImplementedException(); }

        public void Consume(FileInfo file, bool validate) { throw new NotImplementedException(); }
    }
}
