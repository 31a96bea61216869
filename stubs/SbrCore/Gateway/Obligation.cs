/*
 * Stand-in for the government's SBR gateway (not the original): one activity statement
 * obligation the gateway keeps for an ABN, with the facts it prefills.
 */
using System.Collections.Generic;

namespace Sbr.Core.Services.Model
{
    public class Obligation
    {
        public string Abn { get; set; }
        /// <summary>Period, due dates and lodgement time as yyyy-MM-dd (receipt: ISO date-time).</summary>
        public string PeriodStart { get; set; }
        public string PeriodEnd { get; set; }
        public string LodgmentDue { get; set; }
        public string PaymentDue { get; set; }
        public string GovernmentGeneratedId { get; set; }
        public string Name { get; set; }
        public string TypeVariation { get; set; }
        /// <summary>Process status code: DSP while open, RCVD once lodged.</summary>
        public string Status { get; set; }
        public string ReceiptId { get; set; }
        public string ReceiptDatetime { get; set; }
        public List<ObligationFact> Facts { get; set; }
    }

    /// <summary>
    /// A prefilled fact: its context segment (RP, RP.GST, RP.PAYGI.CC ...), element {namespace}name
    /// and value (null: a nil fact, a label still to be filled in); Visible and Editable ("true",
    /// "false" or null) become the fact's isVisible and isEditable attributes. A tuple holds its
    /// item facts in Parts, which take the tuple's segment.
    /// </summary>
    public class ObligationFact
    {
        public string Segment { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Visible { get; set; }
        public string Editable { get; set; }
        public List<ObligationFact> Parts { get; set; }
    }
}
