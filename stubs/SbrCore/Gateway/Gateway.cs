/*
 * Stand-in for the government's SBR gateway (not the original): answers the four clients in
 * process. It keeps activity statement obligations per ABN (ObligationStore), reads each request's
 * XBRL instance and writes each answer's instance through the SBR XBRL library, and reports its
 * findings as message events. List: the ABN's obligations inside the requested period that match
 * the search criteria (Unlodged, Historical, All). PreFill: the named obligation with its prefilled
 * facts (with their isVisible and isEditable attributes) and the branch the request names.
 * PreLodge: checks that the ABN and period name an open obligation and the instance is valid.
 * Lodge: the same checks, then records the lodgement and answers with a receipt.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Configuration;
using System.Xml;
using Au.Gov.Sbr.Xbrl.Document;
using Au.Gov.Sbr.Xbrl.Error;
using Au.Gov.Sbr.Xbrl.Metadata;
using Sbr.Core.Cache;
using Sbr.Core.Interactions;
using Sbr.Core.Services.Model;
using Sbr.Core.Util;

namespace Sbr.Core.Services.Responder
{
    public class Gateway
    {
        public static readonly Gateway Instance = new Gateway();

        private const string PYIN = "{http://sbr.gov.au/icls/py/pyin/pyin.02.00.data}";
        private const string PYDE = "{http://sbr.gov.au/icls/py/pyde/pyde.02.00.data}";
        private const string BRANCH = "OrganisationDetails.OrganisationBranch.Code";
        private const string GOVERNMENT_ID = "BusinessDocument.GovernmentGeneratedIdentifier.Text";
        private const string SEARCH_CRITERIA = "Report.Statement.SearchCriteriaGroupStatus.Code";
        private const string STATEMENT = "{http://sbr.gov.au/rprt/ato/as/as.0001.list.response.02.00.report}Statement";
        private const string ABN_SCHEME = "http://www.ato.gov.au/abn";
        private const string OPEN = "DSP";
        private const string LODGED = "RCVD";

        private const string PARTY = "{http://sbr.gov.au/dims/RprtPyType.02.00.dims}";
        private const string OBLIGATION = "{http://sbr.gov.au/dims/TaxOblgtn.02.00.dims}";
        private const string METHOD = "{http://sbr.gov.au/dims/LiabEstMethod.02.00.dims}";

        /// <summary>Segment parts (RP.PAYGI.CC) and the dimension and domain each stands for.</summary>
        private static readonly Dictionary<string, string[]> Domains = new Dictionary<string, string[]>
        {
            { "RP", new[] { PARTY + "ReportPartyTypeDimension", PARTY + "ReportingParty" } },
            { "GA", new[] { PARTY + "ReportPartyTypeDimension", PARTY + "GovernmentAgency" } },
            { "GST", new[] { OBLIGATION + "TaxObligationTypeDimension", OBLIGATION + "GST" } },
            { "FBT", new[] { OBLIGATION + "TaxObligationTypeDimension", OBLIGATION + "FBT" } },
            { "PAYGI", new[] { OBLIGATION + "TaxObligationTypeDimension", OBLIGATION + "PAYGI" } },
            { "PAYGW", new[] { OBLIGATION + "TaxObligationTypeDimension", OBLIGATION + "PAYGW" } },
            { "CC", new[] { METHOD + "LiabilityEstimationMethodDimension", METHOD + "CommissionerChosen" } },
            { "BV", new[] { METHOD + "LiabilityEstimationMethodDimension", METHOD + "BusinessVariation" } },
            { "BE", new[] { METHOD + "LiabilityEstimationMethodDimension", METHOD + "BusinessEstimation" } },
            { "CAL", new[] { METHOD + "LiabilityEstimationMethodDimension", METHOD + "Calculation" } }
        };

        /// <summary>The binding an endpoint name stands for: ".Mtom" names pick the MTOM encoding.</summary>
        public static Binding Binding(string endpointConfigurationName)
        {
            // Each endpoint gets a default BasicHttpBinding, whatever binding and
            // bindingConfiguration the config gives it. Only the suffix changes it:
            // "List.02.Port.Mtom" gets MTOM encoding, and "List.02.Port" keeps text encoding.
            // WCF's ClientBase(string) constructor would instead read the binding from the named
            // config endpoint.
            var binding = new BasicHttpBinding();
            if (endpointConfigurationName.EndsWith(".Mtom"))
                binding.MessageEncoding = WSMessageEncoding.Mtom;
            return binding;
        }

        /// <summary>The address that the program's config gives the endpoint name; nothing listens on it.</summary>
        public static EndpointAddress Address(string endpointConfigurationName)
        {
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            foreach (ChannelEndpointElement endpoint in client.Endpoints)
                if (endpoint.Name == endpointConfigurationName)
                    return new EndpointAddress(endpoint.Address);
            throw new InvalidOperationException("No endpoint named '" + endpointConfigurationName + "' in the config.");
        }

        private ObligationStore Store
        {
            get { return ObligationStore.FromSettings(); }
        }

        public StandardBusinessDocumentMessageType List(StandardBusinessDocumentMessageType request)
        {
            var events = new MessageEvents();
            SBRDocument document = ReadRequest(request, "List Request", events);
            string rp = document == null ? null : ReportingParty(document, events);
            if (rp == null)
                return Reply(request, events, null, null);

            SBRContext context = document.ContextsMap[rp];
            var period = (SBRDurationPeriod)context.Period;
            string criteria = FactValue(document, rp, SEARCH_CRITERIA);
            List<Obligation> found = Store.ForAbn(context.EntityIdentifier)
                .Where(o => string.CompareOrdinal(o.PeriodStart, period.DurationStart) >= 0 && string.CompareOrdinal(o.PeriodEnd, period.DurationEnd) <= 0)
                .Where(o => criteria == "Unlodged" ? o.Status == OPEN : criteria == "Historical" ? o.Status != OPEN : true)
                .ToList();

            var answer = new ResponseInstance("List Response");
            if (found.Count > 0)
            {
                IList<SBRElement> statements = answer.Document.ChildElementsMap[STATEMENT].CreateOccurrences(found.Count);
                for (int i = 0; i < found.Count; i++)
                {
                    Obligation o = found[i];
                    SBRContext ctx = answer.Context("RP" + (i + 1), o, "RP");
                    IDictionary<string, SBRElement> facts = statements[i].ChildElementsMap;
                    answer.Set(facts, PYIN + GOVERNMENT_ID, o.GovernmentGeneratedId, ctx);
                    answer.Set(facts, PYIN + "Report.Name.Text", o.Name, ctx);
                    answer.Set(facts, PYIN + "Report.TypeVariation.Code", o.TypeVariation, ctx);
                    answer.Set(facts, PYIN + "Report.ProcessStatus.Code", o.Status, ctx);
                    answer.Set(facts, PYIN + "PaymentRecord.Due.Date", o.PaymentDue, ctx);
                    answer.Set(facts, PYIN + "Lodgment.Due.Date", o.LodgmentDue, ctx);
                }
            }
            events.Add(MessageEventMaximumSeverityCodeType.Information, "SBR.GW.LIST.OK", "{Count} activity statement(s) found for ABN {ABN}",
                "Count", found.Count.ToString(), "ABN", context.EntityIdentifier);
            return Reply(request, events, InstanceFile.Write(answer.Document), null);
        }

        public StandardBusinessDocumentMessageType PreFill(StandardBusinessDocumentMessageType request)
        {
            var events = new MessageEvents();
            SBRDocument document = ReadRequest(request, "Prefill Request", events);
            string rp = document == null ? null : ReportingParty(document, events);
            if (rp == null)
                return Reply(request, events, null, null);

            string abn = document.ContextsMap[rp].EntityIdentifier;
            string id = FactValue(document, rp, GOVERNMENT_ID);
            Obligation o = Store.ForAbn(abn).FirstOrDefault(x => x.GovernmentGeneratedId == id);
            if (o == null)
            {
                events.Error("SBR.GW.PREFILL.UNKNOWN", "No activity statement {Id} is held for ABN {ABN}", "Id", id, "ABN", abn);
                return Reply(request, events, null, null);
            }

            var answer = new ResponseInstance("Prefill Response");
            SBRContext ctx = answer.Context("RP", o, "RP");
            IDictionary<string, SBRElement> facts = answer.Document.ChildElementsMap;
            answer.Set(facts, PYIN + GOVERNMENT_ID, o.GovernmentGeneratedId, ctx);
            answer.Set(facts, PYIN + "Report.Name.Text", o.Name, ctx);
            answer.Set(facts, PYIN + "Report.TypeVariation.Code", o.TypeVariation, ctx);
            answer.Set(facts, PYIN + "Report.ProcessStatus.Code", o.Status, ctx);
            answer.Set(facts, PYIN + "Lodgment.Due.Date", o.LodgmentDue, ctx);
            answer.Set(facts, PYIN + "PaymentRecord.Due.Date", o.PaymentDue, ctx);
            answer.Set(facts, PYDE + BRANCH, FactValue(document, rp, BRANCH), ctx);
            foreach (IGrouping<string, ObligationFact> segment in o.Facts.GroupBy(f => f.Segment))
            {
                SBRContext segmentContext = segment.Key == "RP" ? ctx : answer.Context(segment.Key, o, segment.Key);
                foreach (ObligationFact fact in segment)
                    answer.Set(facts, fact, segmentContext);
            }
            events.Add(MessageEventMaximumSeverityCodeType.Information, "SBR.GW.PREFILL.OK", "Activity statement {Id} prefilled", "Id", o.GovernmentGeneratedId);
            return Reply(request, events, InstanceFile.Write(answer.Document), o.GovernmentGeneratedId);
        }

        public StandardBusinessDocumentMessageType PreLodge(StandardBusinessDocumentMessageType request)
        {
            var events = new MessageEvents();
            Obligation o = CheckLodgement(request, "Prelodge Request", events);
            if (o == null)
                return Reply(request, events, null, null);

            var answer = new ResponseInstance("Prelodge Response");
            SBRContext ctx = answer.Context("RP", o, "RP");
            answer.Set(answer.Document.ChildElementsMap, PYIN + GOVERNMENT_ID, o.GovernmentGeneratedId, ctx);
            answer.Set(answer.Document.ChildElementsMap, PYIN + "Report.ProcessStatus.Code", o.Status, ctx);
            events.Add(MessageEventMaximumSeverityCodeType.Information, "SBR.GW.PRELODGE.OK", "Activity statement {Id} is ready to lodge", "Id", o.GovernmentGeneratedId);
            return Reply(request, events, InstanceFile.Write(answer.Document), o.GovernmentGeneratedId);
        }

        public StandardBusinessDocumentMessageType Lodge(StandardBusinessDocumentMessageType request, out NonRepudiationType receipt)
        {
            receipt = null;
            var events = new MessageEvents();
            Obligation o = CheckLodgement(request, "Lodge Request", events);
            if (o == null)
                return Reply(request, events, null, null);

            DateTime received = DateTime.UtcNow;
            o.Status = LODGED;
            o.ReceiptId = Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant();
            o.ReceiptDatetime = received.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
            Store.Save(o);
            receipt = new NonRepudiationType();

            var answer = new ResponseInstance("Lodge Response");
            SBRContext ctx = answer.Context("RP", o, "RP");
            IDictionary<string, SBRElement> facts = answer.Document.ChildElementsMap;
            answer.Set(facts, PYIN + GOVERNMENT_ID, o.GovernmentGeneratedId, ctx);
            answer.Set(facts, PYIN + "Report.ProcessStatus.Code", o.Status, ctx);
            answer.Set(facts, PYIN + "Lodgment.Receipt.Datetime", o.ReceiptDatetime, ctx);
            events.Add(MessageEventMaximumSeverityCodeType.Information, "SBR.GW.LODGE.OK", "Activity statement {Id} lodged, receipt {Receipt}",
                "Id", o.GovernmentGeneratedId, "Receipt", o.ReceiptId);
            return Reply(request, events, InstanceFile.Write(answer.Document), o.GovernmentGeneratedId);
        }

        /// <summary>
        /// The open obligation that a (pre)lodge request's ABN, period and government id name, or
        /// null with the reasons added as error events.
        /// </summary>
        private Obligation CheckLodgement(StandardBusinessDocumentMessageType request, string reportName, MessageEvents events)
        {
            SBRDocument document = ReadRequest(request, reportName, events);
            string rp = document == null ? null : ReportingParty(document, events);
            if (rp == null)
                return null;

            SBRContext context = document.ContextsMap[rp];
            var period = (SBRDurationPeriod)context.Period;
            string id = FactValue(document, rp, GOVERNMENT_ID);
            Obligation o = Store.ForAbn(context.EntityIdentifier).FirstOrDefault(x => x.PeriodStart == period.DurationStart && x.PeriodEnd == period.DurationEnd
                && (string.IsNullOrEmpty(id) || x.GovernmentGeneratedId == id));
            if (o == null)
                events.Error("SBR.GW.LODGE.NOOBLIGATION", "No activity statement is held for ABN {ABN} for the period {Start} to {End}",
                    "ABN", context.EntityIdentifier, "Start", period.DurationStart, "End", period.DurationEnd);
            else if (o.Status != OPEN)
                events.Error("SBR.GW.LODGE.LODGED", "Activity statement {Id} was lodged already (receipt {Receipt})", "Id", o.GovernmentGeneratedId, "Receipt", o.ReceiptId);
            return events.HasErrors ? null : o;
        }

        /// <summary>The request's first instance read as the named report, or null with the reasons added as error events.</summary>
        private static SBRDocument ReadRequest(StandardBusinessDocumentMessageType request, string reportName, MessageEvents events)
        {
            StandardBusinessDocumentBodyType body = request.StandardBusinessDocumentBody;
            if (body == null || body.BusinessDocumentInstances == null || body.BusinessDocumentInstances.Length == 0
                || body.BusinessDocumentInstances[0].BusinessDocumentInstanceText == null)
            {
                events.Error("SBR.GW.NOINSTANCE", "The message carries no business document instance");
                return null;
            }
            SBRDocument document;
            try
            {
                document = InstanceFile.Read(reportName, body.BusinessDocumentInstances[0].BusinessDocumentInstanceText);
            }
            catch (SBRException exception)
            {
                events.Error("SBR.GW.UNREADABLE", "The instance is not a readable {Report}: {Reason}", "Report", reportName, "Reason", exception.Message);
                return null;
            }
            foreach (SBRValidationError error in document.Validate())
                events.Error(error.ErrorCode, error.DetailedDescription);
            return events.HasErrors ? null : document;
        }

        /// <summary>The id of the context with the reporting party as its only dimension, or null with an error event.</summary>
        private static string ReportingParty(SBRDocument document, MessageEvents events)
        {
            foreach (KeyValuePair<string, SBRContext> pair in document.ContextsMap)
            {
                IList<SBRDimensionDomain> dims = pair.Value.Segment.DimensionDomains;
                if (dims.Count == 1 && dims[0].Domain.ToString() == Domains["RP"][1] && pair.Value.EntityScheme.ToString() == ABN_SCHEME)
                    return pair.Key;
            }
            events.Error("SBR.GW.NOPARTY", "The instance has no reporting party context identified by an ABN");
            return null;
        }

        private static string FactValue(SBRDocument document, string contextId, string localName)
        {
            IList<SBRElement> elements;
            if (!document.ElementsByContextId.TryGetValue(contextId, out elements))
                return null;
            SBRElement element = elements.FirstOrDefault(e => e.Name == localName);
            return element == null ? null : element.Value;
        }

        /// <summary>
        /// The reply: the request's message type with "request" turned into "response", the
        /// findings as its message event and, when there is one, the answer instance as its only
        /// business document.
        /// </summary>
        private static StandardBusinessDocumentMessageType Reply(StandardBusinessDocumentMessageType request, MessageEvents events, XmlElement answer, string governmentId)
        {
            StandardBusinessDocumentHeaderType requestHeader = request.StandardBusinessDocumentHeader;
            DateTime now = DateTime.UtcNow;
            now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, DateTimeKind.Utc);
            var header = new StandardBusinessDocumentHeaderType
            {
                MessageTypeText = (requestHeader.MessageTypeText ?? "").Replace("request", "response"),
                Receiver = requestHeader.Receiver,
                MessageTimestamps = new[] { new MessageTimestampType { MessageTimestampGenerationSourceCode = MessageTimestampGenerationSourceCodeType.MESSAGERECEIVER, MessageTimestampGenerationDatetime = now } },
                MessageEvent = events.ToMessageEvent()
            };
            var reply = new StandardBusinessDocumentMessageType { StandardBusinessDocumentHeader = header };
            if (answer == null)
                return reply;

            BusinessDocumentType asked = requestHeader.BusinessDocuments == null ? null : requestHeader.BusinessDocuments.FirstOrDefault();
            header.BusinessDocuments = new[]
            {
                new BusinessDocumentType
                {
                    BusinessDocumentSequenceNumber = "1",
                    BusinessDocumentCreationDatetime = now,
                    BusinessDocumentValidationUniformResourceIdentifierText = SchemaRef(answer),
                    BusinessDocumentBusinessGeneratedIdentifierText = asked == null ? null : asked.BusinessDocumentBusinessGeneratedIdentifierText,
                    BusinessDocumentGovernmentGeneratedIdentifierText = governmentId
                }
            };
            reply.StandardBusinessDocumentBody = new StandardBusinessDocumentBodyType
            {
                BusinessDocumentInstances = new[] { new BusinessDocumentInstanceType { BusinessDocumentSequenceNumber = "1", BusinessDocumentInstanceText = answer } }
            };
            return reply;
        }

        private static string SchemaRef(XmlElement instance)
        {
            XmlElement schemaRef = instance.GetElementsByTagName("schemaRef", "http://www.xbrl.org/2003/linkbase").OfType<XmlElement>().FirstOrDefault();
            return schemaRef == null ? null : schemaRef.GetAttribute("href", "http://www.w3.org/1999/xlink");
        }

        /// <summary>An answer instance being built: its document and the contexts and facts put in it.</summary>
        private class ResponseInstance
        {
            private SBRUnit _pure;

            public ResponseInstance(string reportName)
            {
                Document = SBRDocumentFactory.GetInstance(reportName);
                Document.EnableAutoContextSettingForTupleItems();
            }

            public SBRDocument Document { get; private set; }

            /// <summary>Elements given a fact so far: the same element again (in another context) takes a new occurrence.</summary>
            private readonly HashSet<SBRElement> _used = new HashSet<SBRElement>();

            /// <summary>Puts an obligation's fact (a nil one too, or a tuple with its parts) in the context, with its isVisible and isEditable attributes.</summary>
            public void Set(IDictionary<string, SBRElement> elements, ObligationFact fact, SBRContext context)
            {
                SBRElement element = elements[fact.Name];
                if (!_used.Add(element))
                    element = element.CreateOccurrences(1)[0];
                foreach (ObligationFact part in fact.Parts)
                    Set(element.ChildElementsMap, part, context);
                if (element.IsTuple)
                    return;
                if (fact.Value == null)
                {
                    element.IsNil = true;
                    element.Context = context;
                }
                else
                    Set(element, fact.Value, context);
                if (fact.Visible != null)
                    element.UserDefinedAttributes.Add(new SBRUserDefinedAttribute("isVisible", fact.Visible));
                if (fact.Editable != null)
                    element.UserDefinedAttributes.Add(new SBRUserDefinedAttribute("isEditable", fact.Editable));
            }

            /// <summary>A context for the obligation's ABN and period with the segment's dimensions.</summary>
            public SBRContext Context(string id, Obligation o, string segment)
            {
                IList<SBRDimensionDomain> dims = segment.Split('.').Select(part => Document.CreateDimensionDomain(Domains[part][0], Domains[part][1])).ToList();
                return Document.CreateContext(id, o.Abn, ABN_SCHEME, Document.CreateDurationPeriod(o.PeriodStart, o.PeriodEnd), dims);
            }

            /// <summary>Puts a fact in the context; numbers get whole-number decimals, and non-monetary ones the pure unit.</summary>
            public void Set(IDictionary<string, SBRElement> elements, string name, string value, SBRContext context)
            {
                if (value != null)
                    Set(elements[name], value, context);
            }

            private void Set(SBRElement element, string value, SBRContext context)
            {
                if (element.IsMonetaryType || element.IsNumericType)
                {
                    element.Decimals = "0";
                    element.NumericValue = decimal.Parse(value, CultureInfo.InvariantCulture);
                    if (!element.IsMonetaryType)
                        element.Unit = _pure ?? (_pure = Document.CreateSimpleUnit("u1", SBRUnit_StandardMeasure.PURE));
                }
                else
                {
                    element.Value = value;
                }
                element.Context = context;
            }
        }
    }
}
