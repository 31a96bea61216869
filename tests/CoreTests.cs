/*
 * Holds shared helpers and the tests for BAS tab building, the tab registry and the parent
 * controller's validation. Core creates a lodgement and installs it as FactoryLodgeObj.lodgeobj,
 * where the factories read it. It also makes view models without running their WPF-dependent
 * constructors, injecting the lodgement into their _data field. It fakes ICollectionView positions
 * through a remoting proxy and fills the tab factories' static view-model fields the same way. All
 * of this state is static, so every test class here joins the "Core" collection.
 */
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
        /// <summary>
        /// The status defaults to "DSP". The GST tab tests pass "RCVD" to act on a lodged return.
        /// </summary>
        internal static LodgeObj Lodge(string status = "DSP")
        {
            var lo = new LodgeObj("BAS");
            lo.rep.RepProcessStatus.Value = status;
            FactoryLodgeObj.lodgeobj = lo;
            return lo;
        }

        internal static FieldAttr Field(FieldAttr f, string value)
        {
            // The chained assignment marks the field as present, visible and editable at once,
            // before its value is set.
            f.bExist = f.bVisible = f.bEditable = true;
            f.Value = value;
            return f;
        }

        // A view model whose constructor (which builds WPF collection views) is skipped, reading the given lodgement.
        internal static T Vm<T>(LodgeObj data) where T : class
        {
            // GetUninitializedObject leaves every field at its default and runs no constructor. A
            // type without a _data field gets nothing injected.
            var vm = (T)FormatterServices.GetUninitializedObject(typeof(T));
            var f = typeof(T).GetField("_data", BindingFlags.Instance | BindingFlags.NonPublic);
            if (f != null) f.SetValue(vm, data);
            return vm;
        }

        // A reason list standing at a position (0 is the empty reason), or a list standing at an item.
        internal static ICollectionView At(int position, object current = null)
        {
            return (ICollectionView)new Position(position, current).GetTransparentProxy();
        }

        class Position : RealProxy
        {
            readonly int _position;
            readonly object _current;
            public Position(int position, object current) : base(typeof(ICollectionView)) { _position = position; _current = current; }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // Only CurrentPosition and CurrentItem are answered. Every other call receives
                // null as its return value.
                return new ReturnMessage(call.MethodName == "get_CurrentPosition" ? (object)_position : call.MethodName == "get_CurrentItem" ? _current : null, null, 0, call.LogicalCallContext, call);
            }
        }

        // The tab factories build their view models on first use; their constructors need WPF, so unconstructed ones stand in.
        internal static void SeedTabFactories()
        {
            // Only static fields named view_model or _viewModel, whose type lies in the
            // BasViewModels namespace and which are still null, are filled. A view model left by
            // an earlier test is kept.
            foreach (var t in new[] { typeof(FactoryReportingDetails), typeof(FactoryGSTForm), typeof(FactoryGST1), typeof(FactoryGSTOption2), typeof(FactoryGSTOption3),
                typeof(FactoryFBTForm), typeof(FactoryPaygW), typeof(FactoryPaygIncome), typeof(IntermediaryModelFactory), typeof(AusKeyModelFactory),
                typeof(FactorySummary), typeof(GovernmentModelFactory), typeof(OrganizationModelFactory), typeof(FactoryBASErrors) })
                foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(f => (f.Name == "view_model" || f.Name == "_viewModel") && f.GetValue(null) == null && f.FieldType.Namespace == "BasViewModels"))
                    f.SetValue(null, FormatterServices.GetUninitializedObject(f.FieldType));
            // The intermediary view model gets an empty INTObj in its _intermediary field, so tab
            // building can read it.
            var intm = IntermediaryModelFactory.IntermediaryViewModel;
            typeof(IntermediaryViewModel).GetField("_intermediary", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(intm, new INTObj());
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
            // With no section marked as existing, only the four fixed tabs are expected.
            Assert.Equal(new[] { "Report Details", "Summary", "Organisation Details", "Errors" }, Names(FactoryBASTabs.GetTabList()));

            lo.gst.bExist = lo.fbt.bExist = lo.paygw.bExist = lo.paygi.bExist = lo.ga.bExist = true;
            var tabs = FactoryBASTabs.GetTabList();

            // Each existing section adds its tab between Report Details and Summary. Government
            // Agency is expected after Summary.
            Assert.Equal(new[] { "Report Details", "GST", "FBT", "PAYG withholding", "PAYG Income", "Summary", "Government Agency", "Organisation Details", "Errors" }, Names(tabs));
            // The errors tab is expected to be the last one.
            Assert.Equal(tabs.Count - 1, FactoryBASTabs.GetErrorIndex());
            // The evaluation list leaves out the fixed tabs other than Summary and uses its own
            // order, with PAYG first and GST just before Summary.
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

            // The Intermediary tab appears only while the AusKey page's choice is true, even
            // though the intermediary section exists.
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
            // Clearing the static registry keeps lists left by other tests out of the lookups.
            KeeperTabs.TabHolderList = null;
            KeeperTabs.Register(ViewTag.BASForm, new List<TabProxy> { payg });
            KeeperTabs.Register(ViewTag.PaygIncome, new List<TabProxy> { new TabProxy { ViewTagId = ViewTag.PaygIOption1 } });
            KeeperTabs.Register(ViewTag.PaygIncome, new List<TabProxy> { option });

            Assert.Same(payg, KeeperTabs.Find(ViewTag.PaygIncome));
            Assert.Equal(ViewTag.PaygIncome, KeeperTabs.FindParent(ViewTag.PaygIOption2).Parent);
            // Null is expected because the second registration under PaygIncome replaces the list
            // that held PaygIOption1.
            Assert.Null(KeeperTabs.FindParent(ViewTag.PaygIOption1));
            KeeperTabs.RemoveTabWarnings();
            // RemoveTabWarnings is expected to clear HasError on tabs in every registered list.
            Assert.False(payg.HasError || option.HasError);
        }
    }

    [Collection("Core")]
    public class ParentControllerTests
    {
        /// <summary>
        /// The form records each call made on it. BASChanged records the text of the state it is
        /// given, such as EvalLodge.
        /// </summary>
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
            // Only paygw and summary register with the controller. Only the paygw and fbt sections
            // exist in the lodgement, so the gst form should never be called.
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
            // The errors view model is made without its constructor so that no WPF view is needed
            // before validation.
            FactoryBASErrors.view_model = (BASErrorsViewModel)FormatterServices.GetUninitializedObject(typeof(BASErrorsViewModel));

            bool? ok = null;
            try { ok = ParentController.Validate(); }
            // Under Mono there is no WPF, and the errors page view is built only after every form was checked.
            catch (FileNotFoundException e) when (e.Message.Contains("PresentationFramework")) { }

            // If the missing-WPF exception ends Validate, ok stays null, so both null and false
            // pass.
            Assert.NotEqual(true, ok);
            // Only the last four calls on paygw are compared, since it is registered and may also
            // receive calls before validation starts.
            Assert.Equal(new[] { "EvalLodge", "Reset", "Save", "Validate" }, paygw.Calls.Skip(paygw.Calls.Count - 4));
            Assert.Equal(new[] { "EvalLodge", "Reset", "Save", "Validate" }, fbt.Calls);
            Assert.Empty(gst.Calls);
            // The valid forms' tabs are expected to stay clear, and only the failing fbt tab
            // should be flagged.
            Assert.False(tabs[0].HasError || tabs[3].HasError);
            Assert.True(tabs[1].HasError);
        }

        [Fact]
        public void ErrorsTabShowsTheFirstFailedPageAndItsValidateChecksTheForm()
        {
            var errors = new BASErrorsViewModel();
            var failed = new PageFailed { PageName = "FBT" };
            // The page list stands at position 0 with the failed page as its current item. BadPage
            // is expected to be that same object.
            errors.ErrorPages = Core.At(0, failed);
            Assert.Same(failed, errors.BadPage);

            Core.Lodge().fbt.bExist = true;
            var fbt = new Form();
            FactoryBASTabs.TabList = new List<TabProxy> { new TabProxy { ViewTagId = ViewTag.Fbt, IForm = fbt }, new TabProxy { ViewTagId = ViewTag.BASErrors } };
            FactoryBASTabs.EvalList = null;
            FactoryBASErrors.view_model = errors;
            try { errors.ValidateCommand.Execute(null); }
            // Under Mono there is no WPF for the errors page view built after the forms were checked.
            catch (FileNotFoundException e) when (e.Message.Contains("PresentationFramework")) { }
            // Running the errors tab's command is expected to validate the fbt form registered in
            // the tab list.
            Assert.Contains("Validate", fbt.Calls);
        }
    }
}
