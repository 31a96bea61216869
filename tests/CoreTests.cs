using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using BasViewModels;
using BasViewModels.Controller;
using BasViewModels.Factories;
using Models;
using Util;
using Xbrl;
using Xunit;

namespace Tests
{
    // The program keeps its lodgement, tabs and Money in static fields, so these tests run one at a time.
    [CollectionDefinition("Core")]
    public class CoreCollection { }

    internal static class Core
    {
        internal static LodgeObj Lodge(string status = "DSP")
        {
            var lo = new LodgeObj("BAS");
            lo.rep.RepProcessStatus.Value = status;
            FactoryLodgeObj.lodgeobj = lo;
            return lo;
        }

        internal static FieldAttr Field(FieldAttr f, string value)
        {
            f.bExist = f.bVisible = f.bEditable = true;
            f.Value = value;
            return f;
        }

        // A view model whose constructor (which builds WPF collection views) is skipped, reading the given lodgement.
        internal static T Vm<T>(LodgeObj data) where T : class
        {
            var vm = (T)FormatterServices.GetUninitializedObject(typeof(T));
            var f = typeof(T).GetField("_data", BindingFlags.Instance | BindingFlags.NonPublic);
            if (f != null) f.SetValue(vm, data);
            return vm;
        }

        // A reason list standing at a position (0 is the empty reason).
        internal static ICollectionView At(int position)
        {
            return (ICollectionView)new Position(position).GetTransparentProxy();
        }

        class Position : RealProxy
        {
            readonly int _position;
            public Position(int position) : base(typeof(ICollectionView)) { _position = position; }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                return new ReturnMessage(call.MethodName == "get_CurrentPosition" ? (object)_position : null, null, 0, call.LogicalCallContext, call);
            }
        }

        // The tab factories build their view models on first use; their constructors need WPF, so unconstructed ones stand in.
        internal static void SeedTabFactories()
        {
            foreach (var t in new[] { typeof(FactoryReportingDetails), typeof(FactoryGSTForm), typeof(FactoryGST1), typeof(FactoryGSTOption2), typeof(FactoryGSTOption3),
                typeof(FactoryFBTForm), typeof(FactoryPaygW), typeof(FactoryPaygIncome), typeof(IntermediaryModelFactory), typeof(AusKeyModelFactory),
                typeof(FactorySummary), typeof(GovernmentModelFactory), typeof(OrganizationModelFactory), typeof(FactoryBASErrors) })
                foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(f => (f.Name == "view_model" || f.Name == "_viewModel") && f.GetValue(null) == null && f.FieldType.Namespace == "BasViewModels"))
                    f.SetValue(null, FormatterServices.GetUninitializedObject(f.FieldType));
            var intm = IntermediaryModelFactory.IntermediaryViewModel;
            typeof(IntermediaryViewModel).GetField("_intermediary", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(intm, new INTObj());
        }
    }

    [Collection("Core")]
    public class MoneyTests
    {
        [Fact]
        public void SalesScratchPadDerivesG5G6G8AndG9()
        {
            SScratchPad.sales = new SalesWS();
            SScratchPad.G1 = "11000"; SScratchPad.G2 = "1000"; SScratchPad.G3 = ""; SScratchPad.G4 = "-100";
            SScratchPad.G5 = SScratchPad.MakeG5();
            SScratchPad.G6 = SScratchPad.MakeG6();
            SScratchPad.G7 = "1100";
            SScratchPad.G8 = SScratchPad.MakeG8();

            Assert.Equal("900", SScratchPad.G5);
            Assert.Equal("10100", SScratchPad.G6);
            Assert.Equal("11200", SScratchPad.G8);
            Assert.Equal("1018", SScratchPad.MakeG9());
        }

        [Fact]
        public void PurchaseScratchPadDerivesG12G16G17AndG20()
        {
            PScratchPad.purchase = new PurchasesWS();
            PScratchPad.G12 = MakeG12.Calculate("600", "400");
            PScratchPad.G13 = "100"; PScratchPad.G14 = "50"; PScratchPad.G15 = null;
            PScratchPad.G16 = PScratchPad.MakeG16();
            PScratchPad.G17 = PScratchPad.MakeG17();
            PScratchPad.G18 = "255";
            PScratchPad.G19 = PScratchPad.MakeG19();

            Assert.Equal("1000", PScratchPad.G12);
            Assert.Equal("150", PScratchPad.G16);
            Assert.Equal("850", PScratchPad.G17);
            Assert.Equal("100", PScratchPad.MakeG20());
        }

        [Fact]
        public void TextThatIsNoWholeAmountMakesTheTotalInvalidUntilReset()
        {
            Assert.False("12.50".ToValidAmount().Valid);
            Assert.Equal(new[] { true, true }, new[] { "".ToValidAmount().Valid, " -7 ".ToValidAmount().Amount == -7 });

            Money.SetZero(); Money.Add("10"); Money.Add("abc"); Money.Sub("3");
            Assert.False(Money.IsValid);
            Assert.Equal("", Money.AmountString);
            Assert.Equal("", SScratchPadG9Of("1,100"));

            Money.Set("-4");
            Assert.True(Money.IsValid);
            Assert.Equal(-4, Money.Amount);
        }

        static string SScratchPadG9Of(string g8)
        {
            SScratchPad.sales = new SalesWS { g8 = g8 };
            return SScratchPad.MakeG9();
        }

        [Fact]
        public void PaySummaryTotals8AIntoThePayableFieldAndTellsTheParent()
        {
            var lo = Core.Lodge();
            Core.Field(lo.paygw.PAYGW_WithheldTotalAmount, "300");
            var vm = Core.Vm<PaySummaryViewModel>(lo);
            var told = new List<long>();
            vm.SumChanged = a => told.Add(a);

            vm.Amount_1A = "200";
            vm.Amount_7 = "x";

            Assert.Equal("500", lo.rep.RepStmtSumPayableAmt.Value);
            Assert.Equal(new long[] { 500, 0 }, told);
        }

        [Fact]
        public void RefundSummaryTotals8BIntoTheRefundableField()
        {
            var lo = Core.Lodge();
            var vm = Core.Vm<RefundSumViewModel>(lo);
            var told = new List<long>();
            vm.SumChanged = a => told.Add(a);

            vm.Amount_1B = "120";
            vm.Amount_5B = "30";

            Assert.Equal("150", lo.rep.RepStmtSumRefundableAmt.Value);
            Assert.Equal("150", vm.Amount_8B);
            Assert.Equal(150, told.Last());
        }
    }

    [Collection("Core")]
    public class TabTests
    {
        static List<string> Names(IEnumerable<TabProxy> tabs) { return tabs.Select(t => t.TabName).ToList(); }

        [Fact]
        public void TabListHoldsTheFixedTabsAndOneTabPerSection()
        {
            Core.SeedTabFactories();
            var lo = Core.Lodge();
            Assert.Equal(new[] { "Report Details", "Summary", "Organisation Details", "Errors" }, Names(FactoryBASTabs.GetTabList()));

            lo.gst.bExist = lo.fbt.bExist = lo.paygw.bExist = lo.paygi.bExist = lo.ga.bExist = true;
            var tabs = FactoryBASTabs.GetTabList();

            Assert.Equal(new[] { "Report Details", "GST", "FBT", "PAYG withholding", "PAYG Income", "Summary", "Government Agency", "Organisation Details", "Errors" }, Names(tabs));
            Assert.Equal(tabs.Count - 1, FactoryBASTabs.GetErrorIndex());
            Assert.Equal(new[] { "PAYG withholding", "PAYG Income", "FBT", "GST", "Summary" }, Names(FactoryBASTabs.GetEvalList()));
        }

        [Theory]
        [InlineData("0", "Full BAS", "1")]
        [InlineData("2", "Simpler BAS", "2")]
        [InlineData("3", "GST Instalment", "3")]
        public void LodgedGstTabFollowsTheReportingOption(string option, string tab, string stored)
        {
            Core.SeedTabFactories();
            var lo = Core.Lodge("RCVD");
            lo.gst.bExist = true;
            Core.Field(lo.gst.GSTSelRepOpt, option);

            Assert.Equal(tab, FactoryBASTabs.GetGSTTab().TabName);
            Assert.Equal(stored, lo.gst.GSTSelRepOpt.Value);
        }

        [Fact]
        public void IntermediaryTabNeedsTheIntermediaryChosenOnTheAusKeyPage()
        {
            Core.SeedTabFactories();
            var lo = Core.Lodge();
            lo.intm.bExist = true;
            // The setter also updates the list request page, which needs WPF, so the choice is made on its field.
            var chosen = typeof(AusKeyViewModel).GetField("_isIntemediaryChecked", BindingFlags.Instance | BindingFlags.NonPublic);

            chosen.SetValue(AusKeyModelFactory.AusKeyViewModel, false);
            Assert.DoesNotContain("Intermediary", Names(FactoryBASTabs.GetTabList()));
            chosen.SetValue(AusKeyModelFactory.AusKeyViewModel, true);
            Assert.Contains("Intermediary", Names(FactoryBASTabs.GetTabList()));
        }

        [Fact]
        public void KeeperTabsFindsTabsInEveryRegisteredListAndClearsTheirWarnings()
        {
            var payg = new TabProxy { ViewTagId = ViewTag.PaygIncome, HasError = true };
            var option = new TabProxy { ViewTagId = ViewTag.PaygIOption2, HasError = true };
            KeeperTabs.TabHolderList = null;
            KeeperTabs.Register(ViewTag.BASForm, new List<TabProxy> { payg });
            KeeperTabs.Register(ViewTag.PaygIncome, new List<TabProxy> { new TabProxy { ViewTagId = ViewTag.PaygIOption1 } });
            KeeperTabs.Register(ViewTag.PaygIncome, new List<TabProxy> { option });

            Assert.Same(payg, KeeperTabs.Find(ViewTag.PaygIncome));
            Assert.Equal(ViewTag.PaygIncome, KeeperTabs.FindParent(ViewTag.PaygIOption2).Parent);
            Assert.Null(KeeperTabs.FindParent(ViewTag.PaygIOption1));
            KeeperTabs.RemoveTabWarnings();
            Assert.False(payg.HasError || option.HasError);
        }
    }

    [Collection("Core")]
    public class ParentControllerTests
    {
        class Form : IFormModel
        {
            public bool Valid = true;
            public List<string> Calls = new List<string>();
            public void BASChanged(BAS_Fsm Fsm) { Calls.Add(Fsm.ToString()); }
            public void Save() { Calls.Add("Save"); }
            public void Reset() { Calls.Add("Reset"); }
            public bool Validate() { Calls.Add("Validate"); return Valid; }
        }

        [Fact]
        public void ValidateChecksEveryLodgedSectionAndFlagsFormsThatNeverRegistered()
        {
            var lo = Core.Lodge();
            lo.paygw.bExist = lo.fbt.bExist = true;
            Form paygw = new Form(), fbt = new Form { Valid = false }, summary = new Form(), gst = new Form();
            ParentController.Register(paygw);
            ParentController.Register(summary);
            var tabs = new List<TabProxy>
            {
                new TabProxy { ViewTagId = ViewTag.PaygW, IForm = paygw },
                new TabProxy { ViewTagId = ViewTag.Fbt, IForm = fbt },
                new TabProxy { ViewTagId = ViewTag.Gst, IForm = gst },
                new TabProxy { ViewTagId = ViewTag.Summary, IForm = summary },
                new TabProxy { ViewTagId = ViewTag.BASErrors },
            };
            FactoryBASTabs.TabList = tabs;
            FactoryBASTabs.EvalList = null;
            FactoryBASErrors.view_model = (BASErrorsViewModel)FormatterServices.GetUninitializedObject(typeof(BASErrorsViewModel));

            bool? ok = null;
            try { ok = ParentController.Validate(); }
            // Under Mono there is no WPF, and the errors page view is built only after every form was checked.
            catch (FileNotFoundException e) when (e.Message.Contains("PresentationFramework")) { }

            Assert.NotEqual(true, ok);
            Assert.Equal(new[] { "EvalLodge", "Reset", "Save", "Validate" }, paygw.Calls.Skip(paygw.Calls.Count - 4));
            Assert.Equal(new[] { "EvalLodge", "Reset", "Save", "Validate" }, fbt.Calls);
            Assert.Empty(gst.Calls);
            Assert.False(tabs[0].HasError || tabs[3].HasError);
            Assert.True(tabs[1].HasError);
        }
    }
}
