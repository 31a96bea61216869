using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using BasViewModels;
using Dradatix.Core.Forms;
using Helper.Common;
using Models;
using Sbr.Core.Client.Windows.ViewModel;
using Sbr.Core.List;
using Sbr.Core.Services;
using Sbr.Core.Services.Requester;
using Xbrl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The pages' messages arrive under the names NavigationViewModel and BASFormViewModel
    /// register their handlers for, and a list request goes through the program's send pipeline.
    /// NavigationViewModel and BASFormViewModel themselves hold WPF-typed fields and do not load
    /// under Mono, so the handlers' names are listened for on the shared Mediator.
    /// </summary>
    [Collection("SBR gateway")]
    public class NavTests
    {
        /// <summary>The names the Mediator delivers while send runs, in order.</summary>
        private static string Heard(Action send)
        {
            var heard = new List<ViewModelMessages>();
            bool listening = true;
            foreach (ViewModelMessages m in Enum.GetValues(typeof(ViewModelMessages)))
                Mediator.Instance.Register(x => { if (listening) heard.Add(m); }, m);
            send();
            listening = false;
            return string.Join(" ", heard);
        }

        private static string Names(params ViewModelMessages[] messages)
        {
            return string.Join(" ", messages);
        }

        [Fact]
        public void ResultPagesHandTheFormOnToTheBasFormAndItsState()
        {
            // Prefill reply OK (also EndRequest on a clean prefill): the BAS form, reset to prelodge.
            Assert.Equal(Names(ViewModelMessages.ShowLodgeRequestPage, ViewModelMessages.RxNewBASPrelodge),
                Heard(() => new PrefillResponseViewModel().GoToPrelodgeRequestPage()));
            // Prelodge reply OK (also EndRequest on a clean prelodge): lodging enabled, then the form.
            Assert.Equal(Names(ViewModelMessages.RxLoadLodgement, ViewModelMessages.ShowLodgeRequestPage),
                Heard(() => new PrelodgeResponseResultViewModel().GoToLodgeRequestPage()));
            // Lodge result OK: back to the form, now shown as lodged.
            Assert.Equal(Names(ViewModelMessages.ShowLodgeRequestPage),
                Heard(() => new LodgeResponseResultViewModel().OkCommand.Execute(null)));
        }

        [Fact]
        public void ExitButtonsReachTheLogoutHandler()
        {
            Assert.Equal(Names(ViewModelMessages.ExitCommand, ViewModelMessages.ExitCommand, ViewModelMessages.ExitCommand, ViewModelMessages.ExitCommand),
                Heard(() =>
                {
                    new PrefillResponseViewModel().ExitCommand.Execute(null);
                    new PrelodgeResponseResultViewModel().ExitCommand.Execute(null);
                    new LodgeResponseResultViewModel().ExitCommand.Execute(null);
                    new AusKeyViewModel().ExitCommand.Execute(null);
                }));
        }

        [Theory]
        [InlineData("95471173493", "40012345682", "2026-07-01", "2026-09-30", "12", "Report Details,GST,FBT,PAYG withholding,PAYG Income,Summary,Organisation Details,Errors")]
        [InlineData("95471173493", "40012345693", "2026-10-01", "2026-12-31", "2", "Report Details,GST,PAYG withholding,PAYG Income,Summary,Organisation Details,Errors")]
        [InlineData("25999583278", "40098765431", "2026-10-01", "2026-10-31", "", "Report Details,PAYG withholding,Summary,Organisation Details,Errors")]
        public void PrefilledStatementBuildsTheFormsTabsAndItsPaygInstalmentOptions(string abn, string id, string start, string end, string paygiOptions, string tabs)
        {
            // DoParse hands the prefill on to FactoryLodgeObj; BindForm builds the tab list (the tab
            // view models' constructors need WPF, so unconstructed ones stand in for them).
            FactoryLodgeObj.Data = SbrGatewayTests.Prefill(abn, id, start, end);
            Core.SeedTabFactories();
            Assert.Equal(tabs, string.Join(",", FactoryBASTabs.GetTabList().Select(t => t.TabName)));
            // What PaygIncomeViewModel and FactoryPaygIList read to list the instalment options.
            PAYGIObj paygi = FactoryLodgeObj.GetLodgeObj().paygi;
            Assert.Equal(paygiOptions, paygi.bExist ? (paygi.Option1Exist ? "1" : "") + (paygi.Option2Exist ? "2" : "") : "");
            Assert.Equal(paygiOptions.Length, paygi.NumberOfOption);
        }

        [Fact]
        public void ListRequestIsSentThroughTheCatalogueInteractionAndTheSavedReplyParsesToTheObligations()
        {
            SbrGatewayTests.FreshData();
            BASInstance bas = BASInstance.Instance;
            // The form and interaction SendListRequest selects, from the program's catalogue.
            Form form;
            using (var stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Forms", "BAS.form.xml")))
                form = (Form)new XmlSerializer(typeof(Form)).Deserialize(stream);
            Assert.Equal("ATO Activity Statement", form.Name);
            InteractionViewModel list = new FormViewModel(form).Interactions.Single(i => i.DisplayName == "as.List");
            Assert.Equal(ServiceType.List, list.CoreService);

            // AddListInstanceDocument: the request instance ListRequestDocument writes, as a business
            // document (its file constructor shows WPF message boxes, so the instance one is used).
            string file = new SBRListBAS("abn", "25999583278", "2026-10-01", "2026-12-31").CreateListRequest(bas.ListRequestFileName, "Unlodged", "");
            var instance = new XmlDocument();
            instance.Load(file);
            var document = new BusinessDocumentViewModel(new BusinessDocumentType { BusinessDocumentBusinessGeneratedIdentifierText = Guid.NewGuid().ToString() },
                new BusinessDocumentInstanceType { BusinessDocumentInstanceText = instance.DocumentElement });

            // BuildHeader and BuildBusinessDocs, from the interaction and the document view model.
            var request = new StandardBusinessDocumentMessageType
            {
                StandardBusinessDocumentHeader = new StandardBusinessDocumentHeaderType
                {
                    MessageTypeText = list.Interaction.RequestMessage.MessageTypeText,
                    Receiver = new PartyType { IdentificationDetailsIdentifierNameText = IdentificationDetailsIdentifierNameTextType.Item, IdentificationDetailsIdentifierDesignationText = form.Receiver },
                    BusinessDocuments = new[] { new BusinessDocumentType { BusinessDocumentSequenceNumber = "1", BusinessDocumentValidationUniformResourceIdentifierText = document.ValidationUri, BusinessDocumentCreationDatetime = document.CreationDatetime, BusinessDocumentBusinessGeneratedIdentifierText = document.BusinessGeneratedId } }
                },
                StandardBusinessDocumentBody = new StandardBusinessDocumentBodyType
                {
                    BusinessDocumentInstances = new[] { new BusinessDocumentInstanceType { BusinessDocumentSequenceNumber = "1", BusinessDocumentInstanceText = document.Instance } }
                }
            };

            // AsynchSendRequest and EndRequest: the List client, then the response entry.
            var response = new ResponseViewModel(request);
            response.Response = new List02Client("List.02.Port").List(new RequestList { StandardBusinessDocumentMessage = request }).StandardBusinessDocumentMessage;
            Assert.True(response.HasNoExceptions);
            Assert.DoesNotContain("Error", response.MaximumSeverityCode);
            Assert.Contains(".list.response", response.Response.StandardBusinessDocumentHeader.MessageTypeText);

            // DisplayListResponse: the first document saved under the list response name, then parsed.
            string saved = Path.Combine(bas.InstanceDir, bas.ListResponseFileName);
            response.BusinessDocuments[0].SaveBusinessDocumentToFile(saved);
            IDictionary<string, ReportEntry> entries = bas.ParseListResponse(saved);
            Assert.Equal(new[] { "40098765431", "40098765442" }, entries.Keys.OrderBy(k => k));
            Assert.Equal("2026-11-21", entries["40098765431"].LodgmentDueDate);
        }

        [Fact]
        public void ConformanceCasesOfTheSampleCredentialsListTheirStatements()
        {
            SbrGatewayTests.FreshData();
            BASInstance bas = BASInstance.Instance;
            var conformance = new ConformanceTestViewModel();
            foreach (string abn in new[] { "95471173493", "25999583278" })
            {
                // GotoConformanceTestPage: the credential's ABN picks its cases from TestCases.xml.
                conformance.Abn = abn;
                Assert.NotEmpty(conformance.TestCases);
                foreach (TestCase c in conformance.TestCases)
                {
                    // NextPage and ListRequestDocument: the case's payer, period and criteria.
                    string request = new SBRListBAS("abn", c.Payer, DateTime.Parse(c.StartDate).ToString("yyyy-MM-dd"), DateTime.Parse(c.EndDate).ToString("yyyy-MM-dd"))
                        .CreateListRequest(bas.ListRequestFileName, c.SearchCriteria, "");
                    ResponseList reply = new List02Client("List.02.Port").List(new RequestList { StandardBusinessDocumentMessage = SbrGatewayTests.Message("as.list.request", request) });
                    string saved = Path.Combine(bas.InstanceDir, bas.ListResponseFileName);
                    File.WriteAllText(saved, reply.StandardBusinessDocumentMessage.StandardBusinessDocumentBody.BusinessDocumentInstances[0].BusinessDocumentInstanceText.OuterXml);
                    Assert.NotEmpty(bas.ParseListResponse(saved));
                }
            }
        }
    }
}
