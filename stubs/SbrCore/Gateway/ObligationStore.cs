/*
 * Stand-in for the government's SBR gateway (not the original): the obligations it keeps, one
 * XML file per ABN (<abn>.xml) in the folder named by the SbrGatewayDataDir setting (default: the
 * SbrGateway folder beside the program). Files are read on every request, and a lodgement is
 * written back to its file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Sbr.Core.Services.Model;

namespace Sbr.Core.Cache
{
    public class ObligationStore
    {
        public const string DataDirSetting = "SbrGatewayDataDir";

        public ObligationStore(string folder)
        {
            Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
        }

        public static ObligationStore FromSettings()
        {
            return new ObligationStore(ConfigurationManager.AppSettings[DataDirSetting] ?? "SbrGateway");
        }

        public string Folder { get; private set; }

        private string FileOf(string abn)
        {
            return Path.Combine(Folder, abn + ".xml");
        }

        /// <summary>The ABN's obligations; none when the ABN has no file.</summary>
        public IList<Obligation> ForAbn(string abn)
        {
            if (string.IsNullOrEmpty(abn) || abn.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || !File.Exists(FileOf(abn)))
                return new List<Obligation>();
            return XDocument.Load(FileOf(abn)).Root.Elements("Obligation").Select(o => new Obligation
            {
                Abn = abn,
                GovernmentGeneratedId = (string)o.Attribute("id"),
                PeriodStart = (string)o.Attribute("start"),
                PeriodEnd = (string)o.Attribute("end"),
                LodgmentDue = (string)o.Attribute("due"),
                PaymentDue = (string)o.Attribute("paymentDue"),
                Name = (string)o.Attribute("name"),
                TypeVariation = (string)o.Attribute("variation"),
                Status = (string)o.Attribute("status"),
                ReceiptId = (string)o.Attribute("receipt"),
                ReceiptDatetime = (string)o.Attribute("received"),
                Facts = o.Elements("Fact").Select(f => ReadFact(f, (string)f.Attribute("segment"))).ToList()
            }).ToList();
        }

        /// <summary>A Fact element (and a tuple's facts inside it); one without text is a nil fact.</summary>
        private static ObligationFact ReadFact(XElement f, string segment)
        {
            return new ObligationFact
            {
                Segment = segment,
                Name = (string)f.Attribute("name"),
                Value = f.Value.Length == 0 ? null : f.Value,
                Visible = (string)f.Attribute("visible"),
                Editable = (string)f.Attribute("editable"),
                Parts = f.Elements("Fact").Select(p => ReadFact(p, segment)).ToList()
            };
        }

        /// <summary>Writes the obligation's status and receipt back to its ABN's file.</summary>
        public void Save(Obligation obligation)
        {
            XDocument doc = XDocument.Load(FileOf(obligation.Abn));
            XElement o = doc.Root.Elements("Obligation").Single(e => (string)e.Attribute("id") == obligation.GovernmentGeneratedId);
            o.SetAttributeValue("status", obligation.Status);
            o.SetAttributeValue("receipt", obligation.ReceiptId);
            o.SetAttributeValue("received", obligation.ReceiptDatetime);
            doc.Save(FileOf(obligation.Abn));
        }
    }
}
