/*
 * Stand-in for the government's SBR gateway (not the original): one activity statement
 * obligation the gateway keeps for an ABN.
 */
using System;
using System.Collections.Generic;

namespace Sbr.Core.Services.Model
{
    public class Obligation
    {
        public string Abn { get; set; }
        public DateTime PeriodStart { get; set; }
        public DateTime PeriodEnd { get; set; }
        public DateTime DueDate { get; set; }
        public string GovernmentGeneratedId { get; set; }
        public string Status { get; set; }
        public string ReceiptId { get; set; }
        /// <summary>Prefilled amounts keyed by their XBRL element name.</summary>
        public Dictionary<string, string> Prefill { get; set; }
    }
}
