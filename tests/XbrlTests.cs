/*
 * Tests the XBRL request builders and parsers end to end through temporary files. Lodge, list and
 * prefill requests are written by the SBR builder classes. They are then read back either with
 * BASInstance's parsers or by querying the raw XML by element name. Other tests feed hand-written
 * list responses and accounting-export files to the parsers and to LodgeObj.ImportQB, and check
 * the totals produced by SumUp. The collection attribute stops these tests from running in
 * parallel with others of the same collection, which matters because the helpers reuse fixed file
 * names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xbrl;
using Xunit;

namespace Tests
{
    // Part 002 (Xbrl) through its own classes, on the SBR XBRL stand-in (stubs/SbrXbrl).
    [Collection("SBR gateway")]
    public class XbrlTests
    {
        /// <summary>
        /// Shared entity and quarter: every builder here is given these values, and the read-back
        /// contexts are compared against the same constants.
        /// </summary>
        const string Abn = "12345678901", Start = "2024-07-01", End = "2024-09-30";

        /// <summary>
        /// Every path returned by a request builder goes through this before any file access, so a
        /// backslash-separated path still opens where the separator is '/'.
        /// </summary>
        static string Local(string path) { return path.Replace('\\', Path.DirectorySeparatorChar); }

        static string Fact(string path, string localName)
        {
            // Matching on the local name ignores the namespace prefix of each fact; First returns
            // the earliest match in document order and throws if the name is absent, which fails
            // the test instead of yielding an empty value.
            return XDocument.Parse(File.ReadAllText(Local(path))).Descendants().First(e => e.Name.LocalName == localName).Value;
        }

        /// <summary>
        /// Enables the GST, PAYGW, PAYGI, FBT and declaration sections through bExist and fills
        /// them with string values; the round-trip assertions repeat these same strings.
        /// </summary>
        static LodgeObj NewLodge()
        {
            var lodge = new LodgeObj(BASInstance.LODGE_REQ);
            lodge.rp.RPBranchCode.Value = "1";
            lodge.rp.RPGovtGenId.Value = "40001";
            lodge.rp.RPOrgNameText.Value = "Acme Pty Ltd";
            lodge.gst.bExist = true;
            lodge.gst.GSTIncomeWholeAmt.Value = "11000";
            lodge.gst.GSTPayableAmount.Value = "1000";
            lodge.gst.GST_BV_LiabilityAmount.Value = "2500";
            lodge.paygw.bExist = true;
            lodge.paygw.PAYGWWageAndSalariesPlusOtherAmount.Value = "5000";
            lodge.paygw.PAYGW_W2Amount.Value = "900";
            lodge.paygw.PAYGW_DNOABNAmount.Value = "120";
            lodge.paygw.PAYGW_WithheldTotalAmount.Value = "1020";
            lodge.paygi.bExist = true;
            lodge.paygi.PAYGI_IncTaxSelRepOptionCode.Value = "1";
            lodge.paygi.PAYGI_IncTaxInstalIncomeAmount.Value = "20000";
            lodge.paygi.PAYGI_CC_TaxRateDestRate.Value = "4.75";
            lodge.paygi.PAYGI_IncTaxLiabVarReasonCode.Value = "21";
            lodge.paygi.PAYGI_IncTaxLiabVarReasonCode.Value = null; // cleared as the PAYG option pages do: written as nil
            lodge.fbt.bExist = true;
            lodge.fbt.FBTPayableAmount.Value = "300";
            lodge.fbt.FBT_BV_LiabilityAmount.Value = "1200";
            lodge.decl.bExist = true;
            lodge.decl.DECL_StmtTypeCode.Value = "TrueAndCorrect";
            lodge.decl.DECL_StmtAcceptedInd.Value = "true";
            return lodge;
        }

        /// <summary>
        /// Writes the lodgement to the named request file and parses that file into a fresh
        /// LodgeObj, so anything the writer drops or the parser misreads shows as a mismatch.
        /// </summary>
        static LodgeObj RoundTrip(LodgeObj lodge, string file)
        {
            string path = new SBRLodgeBAS(Abn, Start, End).CreateLodgeRequest(file, BASInstance.LODGE_REQ, lodge);
            return BASInstance.Instance.ParseLodgeRequest(Local(path), BASInstance.LODGE_REQ);
        }

        [Fact]
        public void LodgeRequestReadsBackWithTheSameValues()
        {
            LodgeObj back = RoundTrip(NewLodge(), "xbrltests.lodge.request.xml");

            // The entity scheme is expected back as the short name "abn".
            Assert.Equal(new[] { Abn, "abn", Start, End }, new[] { back.ctx.EntityId, back.ctx.EntityScheme, back.ctx.StartDate, back.ctx.EndDate });
            Assert.Equal("Acme Pty Ltd", back.rp.RPOrgNameText.Value);
            Assert.Equal(new[] { "11000", "1000", "2500" }, new[] { back.gst.GSTIncomeWholeAmt.Value, back.gst.GSTPayableAmount.Value, back.gst.GST_BV_LiabilityAmount.Value });
            Assert.Equal(new[] { "5000", "900", "120" }, new[] { back.paygw.PAYGWWageAndSalariesPlusOtherAmount.Value, back.paygw.PAYGW_W2Amount.Value, back.paygw.PAYGW_DNOABNAmount.Value });
            Assert.Equal(new[] { "1", "20000", "4.75" }, new[] { back.paygi.PAYGI_IncTaxSelRepOptionCode.Value, back.paygi.PAYGI_IncTaxInstalIncomeAmount.Value, back.paygi.PAYGI_CC_TaxRateDestRate.Value });
            // NewLodge set the reason code and then cleared it to null, so the read-back is
            // expected to flag it through bNil rather than carry a value.
            Assert.True(back.paygi.PAYGI_IncTaxLiabVarReasonCode.bNil);
            Assert.Equal(new[] { "300", "1200" }, new[] { back.fbt.FBTPayableAmount.Value, back.fbt.FBT_BV_LiabilityAmount.Value });
        }

        [Fact]
        public void InvalidValueFailsTheRequest()
        {
            LodgeObj lodge = NewLodge();
            lodge.decl.DECL_StmtTypeCode.Value = "Maybe"; // outside the enumeration
            // A declaration code outside its enumeration makes the lodge builder return null
            // instead of a path.
            Assert.Null(new SBRLodgeBAS(Abn, Start, End).CreateLodgeRequest("xbrltests.invalid.request.xml", BASInstance.LODGE_REQ, lodge));

            // An unknown status still yields a returned path, since Local would throw on null, but
            // no file may exist at that path.
            string list = new SBRListBAS("abn", Abn, Start, End).CreateListRequest("xbrltests.invalid.list.request.xml", "Bogus", "1");
            Assert.False(File.Exists(Local(list)));
        }

        [Fact]
        public void ListAndPrefillRequestsCarryTheirValues()
        {
            string list = new SBRListBAS("abn", Abn, Start, End).CreateListRequest("xbrltests.list.request.xml", "Unlodged", "1");
            // The expected values pair in order with the element names looked up by Fact.
            Assert.Equal(new[] { Abn, Start, End, "Unlodged" },
                new[] { "identifier", "startDate", "endDate", "Report.Statement.SearchCriteriaGroupStatus.Code" }.Select(n => Fact(list, n)));

            string prefill = new SBRPrefillBAS("tfn", "123456782", Start, End).CreatePrefillRequest("xbrltests.prefill.request.xml", "1", "40001");
            Assert.Equal(new[] { "123456782", Start, "40001" },
                new[] { "identifier", "startDate", "BusinessDocument.GovernmentGeneratedIdentifier.Text" }.Select(n => Fact(prefill, n)));
            // The prefill instance must carry the tfn scheme in full as the identifier's scheme
            // attribute.
            Assert.Contains("scheme=\"http://www.ato.gov.au/tfn\"", File.ReadAllText(Local(prefill)));
        }

        /// <summary>
        /// Two contexts with different schemes and periods, each referenced by exactly one
        /// Statement, so each entry's scheme and dates depend on resolving that statement's own
        /// contextRef.
        /// </summary>
        const string ListResponse = @"<xbrli:xbrl xmlns:xbrli='http://www.xbrl.org/2003/instance' xmlns:pyin='http://sbr.gov.au/icls/py/pyin/pyin.02.00.data'
  xmlns:ls='http://sbr.gov.au/rprt/ato/as/as.0001.list.response.02.00.report'>
  <xbrli:context id='S1'><xbrli:entity><xbrli:identifier scheme='http://www.ato.gov.au/abn'>12345678901</xbrli:identifier></xbrli:entity>
    <xbrli:period><xbrli:startDate>2024-07-01</xbrli:startDate><xbrli:endDate>2024-09-30</xbrli:endDate></xbrli:period></xbrli:context>
  <xbrli:context id='S2'><xbrli:entity><xbrli:identifier scheme='http://www.ato.gov.au/tfn'>123456782</xbrli:identifier></xbrli:entity>
    <xbrli:period><xbrli:startDate>2024-04-01</xbrli:startDate><xbrli:endDate>2024-06-30</xbrli:endDate></xbrli:period></xbrli:context>
  <ls:Statement><pyin:BusinessDocument.GovernmentGeneratedIdentifier.Text contextRef='S1'>111</pyin:BusinessDocument.GovernmentGeneratedIdentifier.Text>
    <pyin:Report.ProcessStatus.Code contextRef='S1'>DSP</pyin:Report.ProcessStatus.Code></ls:Statement>
  <ls:Statement><pyin:BusinessDocument.GovernmentGeneratedIdentifier.Text contextRef='S2'>222</pyin:BusinessDocument.GovernmentGeneratedIdentifier.Text>
    <pyin:Report.ProcessStatus.Code contextRef='S2'>FIN</pyin:Report.ProcessStatus.Code></ls:Statement>
</xbrli:xbrl>";

        [Fact]
        public void ListResponseGivesOneEntryPerStatement()
        {
            string path = Path.Combine(Path.GetTempPath(), "xbrltests.list.response.xml");
            File.WriteAllText(path, ListResponse);
            IDictionary<string, ReportEntry> entries = BASInstance.Instance.ParseListResponse(path);

            // Entries are keyed by the government-generated identifier; the keys are sorted so the
            // assertion doesn't depend on dictionary order.
            Assert.Equal(new[] { "111", "222" }, entries.Keys.OrderBy(k => k));
            // The status code comes back translated: DSP is expected as "New" and FIN as
            // "Processed".
            Assert.Equal(new[] { "New", "abn", Start, End }, new[] { entries["111"].ProcessStatus, entries["111"].EntityScheme, entries["111"].PeriodStart, entries["111"].PeriodEnd });
            Assert.Equal(new[] { "Processed", "tfn", "123456782" }, new[] { entries["222"].ProcessStatus, entries["222"].EntityScheme, entries["222"].EntityId });

            File.WriteAllText(path, "<notXbrl/>");
            // Content that isn't an XBRL instance makes the parser return null, not an empty
            // dictionary.
            Assert.Null(BASInstance.Instance.ParseListResponse(path));
        }

        static string WriteAccountsExport(bool withGstSummary, string abn = Abn, string start = Start, string end = End)
        {
            // Every call overwrites the same temp file, so edits a test makes to the returned file
            // hold only until the helper is called again.
            string path = Path.Combine(Path.GetTempPath(), "xbrltests.qbeas.xml");
            // The export has no PAYGI section, and GSTSummary is included only on request, which
            // is the switch the failure case uses.
            File.WriteAllText(path, "<BAS><SoftwareNameStr>Pelvetro Accounts</SoftwareNameStr><ABN>" + abn + "</ABN>" +
                "<PeriodFromDate>" + start + "</PeriodFromDate><PeriodToDate>" + end + "</PeriodToDate><Branch>001</Branch>" +
                "<ITW><TotalPaymentsWithholdingAmt>777</TotalPaymentsWithholdingAmt></ITW>" +
                "<ITWSummary><PAYGTaxWithheldPayableAmt>46905</PAYGTaxWithheldPayableAmt></ITWSummary>" +
                "<GST><GSTTotalSalesAmt>1194544</GSTTotalSalesAmt></GST>" +
                (withGstSummary ? "<GSTSummary><GSTPayableAmt>21296</GSTPayableAmt></GSTSummary>" : "") +
                "<FBTI><FBTVariedInstalmentAmt>23280</FBTVariedInstalmentAmt></FBTI>" +
                "<FBTISummary><FBTInstalmentPayableAmt>1000</FBTInstalmentPayableAmt></FBTISummary></BAS>");
            return path;
        }

        [Fact]
        public void ImportQBFillsTheLodgementAndKeepsThePaygiWarning()
        {
            LodgeObj lodge = RoundTrip(NewLodge(), "xbrltests.import.request.xml");
            // The import only overwrites editable labels, so W2 is made editable here while G1 is
            // left as it was to show the difference.
            lodge.paygw.PAYGW_W2Amount.bEditable = true;
            string msg;

            Assert.True(lodge.ImportQB(WriteAccountsExport(true), out msg));
            // The missing PAYGI section doesn't fail the import; it returns true and passes back
            // this warning.
            Assert.Equal("WARNING: PAYGI is not enabled in Pelvetro Accounts", msg);
            Assert.Equal(new[] { "777", "46905", "21296", "1000" },
                new[] { lodge.paygw.PAYGW_W2Amount.Value, lodge.paygw.PAYGW_WithheldTotalAmount.Value, lodge.gst.GSTPayableAmount.Value, lodge.fbt.FBTPayableAmount.Value });
            Assert.Equal("11000", lodge.gst.GSTIncomeWholeAmt.Value); // not editable: keeps the prefill value

            // Without GSTSummary the import returns false and names the missing node.
            Assert.False(lodge.ImportQB(WriteAccountsExport(false), out msg));
            Assert.Equal("ERROR: GSTSummary node does not exist in RA data file", msg);

            // A file's accounting method, where the prefill has none, is passed over.
            string file = WriteAccountsExport(true);
            File.WriteAllText(file, File.ReadAllText(file).Replace("<GST>", "<GST><GSTAccountingMethodCode>01</GSTAccountingMethodCode>"));
            // msg is the assertion message, so a failure reports why the import refused the file.
            Assert.True(lodge.ImportQB(file, out msg), msg);

            // Removing the start date fails the import; only the end of the message is checked.
            File.WriteAllText(file, File.ReadAllText(file).Replace("<PeriodFromDate>" + Start + "</PeriodFromDate>", ""));
            Assert.False(lodge.ImportQB(file, out msg));
            Assert.EndsWith("RA File does not have the period dates!", msg);
        }

        [Fact]
        public void ImportQBFillsTheEditableLabelsOfAPrefilledStatementOfTheSameBranch()
        {
            // The sample statement's prefill (branch 1, from the prefill request) and the accounts export of its ABN, period and branch 001.
            LodgeObj lodge = SbrGatewayTests.Prefill("95471173493", "40012345682", "2026-07-01", "2026-09-30");
            string msg;

            // "Simpler" is passed as ImportQB's extra argument. Each of the six export amounts
            // lands in its own label, for example GSTTotalSalesAmt 1194544 in GSTIncomeWholeAmt
            // and FBTVariedInstalmentAmt 23280 in FBT_BV_LiabilityAmount.
            Assert.True(lodge.ImportQB(WriteAccountsExport(true, "95471173493", "2026-07-01", "2026-09-30"), out msg, "Simpler"), msg);
            Assert.Equal(new[] { "1194544", "777", "23280", "21296", "46905", "1000" }, new[] { lodge.gst.GSTIncomeWholeAmt.Value, lodge.paygw.PAYGW_W2Amount.Value,
                lodge.fbt.FBT_BV_LiabilityAmount.Value, lodge.gst.GSTPayableAmount.Value, lodge.paygw.PAYGW_WithheldTotalAmount.Value, lodge.fbt.FBTPayableAmount.Value });
        }

        [Fact]
        public void RequestInstancesNameTheirSchemaForTheValidationUri()
        {
            // BusinessDocumentViewModel's file constructor reads //link:schemaRef/@xlink:href.
            string list = new SBRListBAS("abn", Abn, Start, End).CreateListRequest("xbrltests.schema.list.request.xml", "Unlodged", "1");
            string lodge = new SBRLodgeBAS(Abn, Start, End).CreateLodgeRequest("xbrltests.schema.lodge.request.xml", BASInstance.LODGE_REQ, NewLodge());
            XNamespace link = "http://www.xbrl.org/2003/linkbase", xlink = "http://www.w3.org/1999/xlink";
            // Only the file name after the last '/' of each href is compared, so the schema
            // location may change without breaking the test; Single requires exactly one schemaRef
            // per instance.
            Assert.Equal(new[] { "as.0001.list.request.02.00.report.xsd", "as.0001.lodge.request.02.00.report.xsd" },
                new[] { list, lodge }.Select(f => XDocument.Load(Local(f)).Descendants(link + "schemaRef").Single().Attribute(xlink + "href").Value.Split('/').Last()));
        }

        [Fact]
        public void SumUpAddsPayableAndRefundableAndTakesTheNet()
        {
            var lodge = new LodgeObj(BASInstance.LODGE_REQ);
            // The chained assignment sets bExist on all four sections at once.
            lodge.gst.bExist = lodge.paygi.bExist = lodge.fbt.bExist = lodge.paygw.bExist = true;
            lodge.gst.GSTPayableAmount.Value = "21296";
            lodge.gst.GSTLuxCarTaxLiabilityAmount.Value = "12";
            lodge.gst.GSTClaimableCreditsAmount.Value = "23812";
            lodge.paygi.PAYGI_IncTaxInstalPayableAmount.Value = "500";
            lodge.fbt.FBTClaimableCreditsAmount.Value = "100";
            lodge.paygw.PAYGW_WithheldTotalAmount.Value = "9999"; // label 4, payable

            lodge.SumUp();

            // The expected payable sum is 21296 + 12 + 500 + 9999 = 31807. The refundable sum is
            // 23812 + 100 = 23912, and the net is 31807 − 23912 = 7895.
            Assert.Equal(new[] { "31807", "23912", "7895" }, new[] { lodge.rep.RepStmtSumPayableAmt.Value, lodge.rep.RepStmtSumRefundableAmt.Value, lodge.rep.RepStmtSumNetAmt.Value });
        }
    }
}
