/*
 * Runs list, prefill, prelodge and lodge requests end to end. SBRListBAS, SBRPrefillBAS and
 * SBRLodgeBAS write each request file, Message wraps it in a standard business document message, a
 * WCF client chosen by endpoint name sends it, and Save writes the reply's first document where
 * BASInstance parses it. The data folder is recreated for each test, and the shared BASInstance
 * files and data are why the collection runs without parallelism. Prefill and Message are internal
 * so that NavTests can build statements and list messages the same way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Xml;
using ABR.SecurityTokenManager;
using Sbr.Core.Client.Windows.PelvetroData;
using Sbr.Core.List;
using Sbr.Core.Lodge;
using Sbr.Core.PreFill;
using Sbr.Core.PreLodge;
using Sbr.Core.Services;
using Sbr.Core.Signing;
using Xbrl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Requests built by part 002 (SBRListBAS, SBRPrefillBAS, SBRLodgeBAS), wrapped and sent the way
    /// NavigationViewModel does, answered by the gateway stand-in and read back by BASInstance.
    /// </summary>
    // The gateway's data folder, BASInstance's files and the program's lodgement are shared, so these run alone.
    [CollectionDefinition("SBR gateway", DisableParallelization = true)]
    public class SbrGatewayCollection { }

    [Collection("SBR gateway")]
    public class SbrGatewayTests
    {
        /// <summary>
        /// The ABN whose statements the list requests ask for.
        /// </summary>
        private const string Abn = "95471173493";
        private readonly BASInstance bas = BASInstance.Instance;

        /// <summary>
        /// xUnit makes a new instance for every test, so each test starts from an unchanged copy of
        /// the sample data.
        /// </summary>
        public SbrGatewayTests() { FreshData(); }

        /// <summary>A fresh copy of the sample obligations (tests/App.config: SbrGatewayDataDir).</summary>
        internal static void FreshData()
        {
            // The folder is deleted before it is refilled, so files changed by an earlier
            // lodgement cannot remain.
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SbrGatewayTest");
            if (Directory.Exists(data)) Directory.Delete(data, true);
            Directory.CreateDirectory(data);
            // Only the top-level files of SbrGateway are copied; subfolders are not.
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SbrGateway")))
                File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
        }

        /// <summary>A fresh statement prefilled as the prefill page does and read as LodgeRequestViewModel.DoParse reads it.</summary>
        internal static LodgeObj Prefill(string abn, string id, string start, string end)
        {
            // Prefill resets the data itself, so callers in other classes get a clean copy. Within
            // a test, anything lodged before this call is undone.
            FreshData();
            BASInstance bas = BASInstance.Instance;
            string request = new SBRPrefillBAS("abn", abn, start, end).CreatePrefillRequest(bas.PrefillRequestFileName, "1", id);
            var reply = new PreFill02Client("PreFill.02.Port").PreFillReport(new RequestPreFillReport { StandardBusinessDocumentMessage = Message("as.prefill.request", request) });
            // The reply must carry exactly one event item, and its code must contain "OK", before
            // the reply is parsed.
            Assert.Contains("OK", OnlyEvent(reply.StandardBusinessDocumentMessage).MessageEventItemErrorCode);
            return bas.ParseLodgeResponse(Save(reply.StandardBusinessDocumentMessage, bas.PrefillResponseFileName), "Prefill Response", "Simpler");
        }

        /// <summary>The message BuildHeader and BuildBusinessDocs make for one request file.</summary>
        internal static StandardBusinessDocumentMessageType Message(string messageType, string requestFile)
        {
            // The request file's root element becomes the body's only instance. Its sequence
            // number "1" matches the header's single document entry, which gets a new GUID on
            // every call, so no two messages share a generated identifier.
            var instance = new XmlDocument();
            instance.Load(requestFile);
            return new StandardBusinessDocumentMessageType
            {
                StandardBusinessDocumentHeader = new StandardBusinessDocumentHeaderType
                {
                    MessageTypeText = messageType,
                    Receiver = new PartyType { IdentificationDetailsIdentifierNameText = IdentificationDetailsIdentifierNameTextType.Item, IdentificationDetailsIdentifierDesignationText = "ato" },
                    BusinessDocuments = new[] { new BusinessDocumentType { BusinessDocumentSequenceNumber = "1", BusinessDocumentBusinessGeneratedIdentifierText = Guid.NewGuid().ToString() } }
                },
                StandardBusinessDocumentBody = new StandardBusinessDocumentBodyType
                {
                    BusinessDocumentInstances = new[] { new BusinessDocumentInstanceType { BusinessDocumentSequenceNumber = "1", BusinessDocumentInstanceText = instance.DocumentElement } }
                }
            };
        }

        /// <summary>Saves the reply's first document where the Display*Response methods put it.</summary>
        private static string Save(StandardBusinessDocumentMessageType reply, string fileName)
        {
            // Writes the first instance's XML to InstanceDir under the given name and returns the
            // path, so the parse methods read this saved copy.
            string file = Path.Combine(BASInstance.Instance.InstanceDir, fileName);
            File.WriteAllText(file, reply.StandardBusinessDocumentBody.BusinessDocumentInstances[0].BusinessDocumentInstanceText.OuterXml);
            return file;
        }

        /// <summary>The declaration DeclarationViewModel.MakeDeclaration adds before a lodgement.</summary>
        private static LodgeObj Declared(LodgeObj data)
        {
            // Changes the given object and returns that same object. Setting bExist, the accepted
            // flag, the statement type, today's date and a signatory gives the lodge request a
            // declaration.
            data.decl.bExist = true;
            data.decl.DECL_StmtAcceptedInd.Value = "true";
            data.decl.DECL_StmtTypeCode.Value = "TrueAndCorrect";
            data.decl.DECL_SignatureDate.Value = DateTime.Now.ToString("yyyy-MM-dd");
            data.decl.DECL_SignatoryIdText.Value = "Jane Citizen";
            return data;
        }

        private static MessageEventItemType OnlyEvent(StandardBusinessDocumentMessageType reply)
        {
            // Assert.Single fails unless there is exactly one event item, and returns it when
            // there is.
            return Assert.Single(reply.StandardBusinessDocumentHeader.MessageEvent.MessageEventItems);
        }

        /// <summary>
        /// Lists the fixed ABN over a fixed period with the given criteria. A client can be passed
        /// in so that a signed client can be used. The reply type is checked before the saved reply
        /// is parsed into entries keyed by identifier.
        /// </summary>
        private IDictionary<string, ReportEntry> List(string criteria, List02Client client = null)
        {
            string request = new SBRListBAS("abn", Abn, "2026-04-01", "2026-12-31").CreateListRequest(bas.ListRequestFileName, criteria, "");
            ResponseList reply = (client ?? new List02Client("List.02.Port")).List(new RequestList { StandardBusinessDocumentMessage = Message("as.list.request", request) });
            Assert.Contains(".list.response", reply.StandardBusinessDocumentMessage.StandardBusinessDocumentHeader.MessageTypeText);
            return bas.ParseListResponse(Save(reply.StandardBusinessDocumentMessage, bas.ListResponseFileName));
        }

        [Fact]
        public void ListPrefillPrelodgeLodgeThenTheStatementIsListedAsLodged()
        {
            IDictionary<string, ReportEntry> open = List("Unlodged");
            Assert.Equal(new[] { "40012345682", "40012345693" }, open.Keys.OrderBy(k => k));
            Assert.Equal("2026-10-28", open["40012345682"].LodgmentDueDate);

            ReportEntry entry = open["40012345682"];
            // The prefill is asked for using the listed entry's own identifier and period.
            LodgeObj data = Prefill(Abn, entry.GovernmentGeneratedIdentifier, entry.PeriodStart, entry.PeriodEnd);
            Assert.Equal("2026-07-01", data.ctx.StartDate);
            Assert.Equal("2150", data.paygi.PAYGI_CC_LiabilityAmount.Value);

            var lodger = new SBRLodgeBAS(data.ctx.EntityId, data.ctx.StartDate, data.ctx.EndDate);
            // The same lodger builds both the prelodge and the lodge request from one data object.
            // The lodge request is only built after the declaration has been added.
            string prelodgeRequest = lodger.CreateLodgeRequest(bas.PrelodgeRequestFileName, "Prelodge Request", data);
            var prelodge = new PreLodge02Client("PreLodge.02.Port").PreLodgeReport(new RequestPreLodgeReport { StandardBusinessDocumentMessage = Message("as.prelodge.request", prelodgeRequest) });
            Assert.Contains("OK", OnlyEvent(prelodge.StandardBusinessDocumentMessage).MessageEventItemErrorCode);

            string lodgeRequest = lodger.CreateLodgeRequest(bas.LodgeRequestFileName, "Lodge Request", Declared(data));
            ResponseLodgeReport lodge = new Lodge02Client("Lodge.02.Port").LodgeReport(new RequestLodgeReport { StandardBusinessDocumentMessage = Message("as.lodge.request", lodgeRequest) });
            Assert.Contains("OK", OnlyEvent(lodge.StandardBusinessDocumentMessage).MessageEventItemErrorCode);
            // The lodge reply parses to a receipt with status "RCVD" and a receipt time that is
            // present.
            LodgeObj receipt = bas.ParseLodgeResponse(Save(lodge.StandardBusinessDocumentMessage, bas.LodgeResponseFileName), "Lodge Response");
            Assert.Equal("RCVD", receipt.rep.RepProcessStatus.Value);
            Assert.True(receipt.rep.RepLodgementReceiptDatetime.bExist);

            // The lodgement changes later list replies: the statement is listed as historical and
            // lodged, and only the other statement is still unlodged.
            Assert.Equal("Lodged", List("Historical")["40012345682"].ProcessStatus);
            Assert.Equal(new[] { "40012345693" }, List("Unlodged").Keys);

        }

        [Theory]
        [InlineData("40012345682", "2026-07-01", "2026-09-30")]
        [InlineData("40012345693", "2026-10-01", "2026-12-31")]
        public void PrefillShowsEverySectionsLabelsAndLetsTheUnfilledOnesBeEdited(string id, string start, string end)
        {
            LodgeObj data = Prefill(Abn, id, start, end);
            // Each field maps to "-" when hidden, "E" when visible and editable, and "R" when
            // visible but read-only. For example, "EEREEREE" marks the third and sixth PAYG
            // instalment fields, the prefilled ones, as read-only.
            Func<IEnumerable<FieldAttr>, string> flags = fields => string.Concat(fields.Select(f => LodgeObj.IsFieldVisible(f) ? LodgeObj.IsFieldEditable(f) ? "E" : "R" : "-"));
            var w = data.paygw; var i = data.paygi; var f2 = data.fbt; var g = data.gst; var r = data.rep;
            // W1-W5; T1, T4 reason, T5 (prefilled), T8, T9, T2 rate (prefilled), T3 rate, 5A; G1 or G21-G24, 1A, 1B; summary.
            Assert.Equal("EEEEE", flags(new[] { w.PAYGWWageAndSalariesPlusOtherAmount, w.PAYGW_W2Amount, w.PAYGW_W3Amount, w.PAYGW_DNOABNAmount, w.PAYGW_WithheldTotalAmount }));
            Assert.Equal("EEREEREE", flags(new[] { i.PAYGI_IncTaxInstalIncomeAmount, i.PAYGI_IncTaxLiabVarReasonCode, i.PAYGI_CC_LiabilityAmount, i.PAYGI_BE_LiabilityAmount,
                i.PAYGI_BV_LiabilityAmount, i.PAYGI_CC_TaxRateDestRate, i.PAYGI_BV_TaxRateDestRate, i.PAYGI_IncTaxInstalPayableAmount }));
            // The two statements differ. The first shows G1, 1A and 1B, all editable. The second
            // hides G1 and 1B, shows G21 read-only, and lets G22 to G24 and 1A be edited.
            Assert.Equal(id == "40012345682" ? "E----EE" : "-REEEE-", flags(new[] { g.GSTIncomeWholeAmt, g.GST_CC_LiabilityAmount, g.GST_BE_LiabilityAmount, g.GST_BV_LiabilityAmount,
                g.GSTLiabVarReasonCode, g.GSTPayableAmount, g.GSTClaimableCreditsAmount }));
            // The FBT fields appear only on the first statement, with the prefilled first amount
            // read-only.
            Assert.Equal(id == "40012345682" ? "REEEEE" : "------", flags(new[] { f2.FBT_CC_LiabilityAmount, f2.FBT_BE_LiabilityAmount, f2.FBT_BV_LiabilityAmount,
                f2.FBTLiabilityVariationReasonCode, f2.FBTPayableAmount, f2.FBTClaimableCreditsAmount }));
            // The three summary totals are shown but never editable, in both statements.
            Assert.Equal("RRR", flags(new[] { r.RepStmtSumPayableAmt, r.RepStmtSumRefundableAmt, r.RepStmtSumNetAmt }));
        }

        // Mono's WCF finds a config endpoint's contract by name in the loaded assemblies' types and fails on
        // GovConnectAS (its WPF types don't load here); these names, in this earlier assembly, end the search.
        [ServiceContract(ConfigurationName = "AuthenticationService.IAuthenticationService")] private interface ISignInName { }
        /// <summary>
        /// Neither interface is implemented or called; only their configuration names matter.
        /// </summary>
        [ServiceContract(ConfigurationName = "AusKeyDeviceCredentialService.IAuskeyDeviceCredentialService")] private interface IDeviceCredentialName { }

        [Fact]
        public void OnlineByDeviceCredentialTheListIsSignedWithTheCredentialTheHostedServicesGive()
        {
            // With no sign-in service answering, the failure reaches the sender.
            Assert.ThrowsAny<Exception>(() => PelvetroCredential.GetDeviceCredential());
            // The hosted services run from the sample device file until the using block disposes
            // them.
            using (HostedServices.Program.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample", "device.xml")))
            {
                // BeginSendRequest, online and lodging by software ID: the device credential.
                X509Certificate2 device = PelvetroCredential.GetDeviceCredential();
                // The credential has to include its private key, because it both goes on the
                // client and is used to get the token.
                Assert.NotNull(device);
                Assert.True(device.HasPrivateKey);
                // configureHandlers with Signing on: a token for the endpoint from that certificate, then the signing behaviour.
                var client = new List02Client("List.02.Port");
                // The token is requested for the client's own endpoint address, with an empty
                // second argument.
                SecurityToken token = new SecurityTokenManager().GetSecurityIdentityToken(client.Endpoint.Address.Uri.AbsoluteUri, "", device);
                client.ClientCredentials.ClientCertificate.Certificate = device;
                // The certificate and the signing behaviour are added before the first call, so
                // the list request that follows is signed.
                client.Endpoint.Behaviors.Add(new SbrSigningMessageBehaviour(token.AssertionAsXML, token.ProofTokenAsString, false));
                // The signed client gets a non-empty unlodged list through the same List helper as
                // the unsigned tests.
                Assert.NotEmpty(List("Unlodged", client));
            }
        }
    }
}
