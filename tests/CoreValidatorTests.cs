/*
 * Checks each form validator against a view model built from a fresh lodgement. Every test takes a
 * lodgement from Core.Lodge, sometimes blanks one of its fields with Core.Field, builds the view
 * model with Core.Vm, sets the user's entries and compares what the validator reports with an
 * expected string. All validators are run and read through Errors, so each expected string uses
 * its "property message" format, joined by "; ", and an empty string means no errors. As members
 * of the Core collection, these tests do not run in parallel with each other.
 */
using System;
using System.Linq;
using BasViewModels;
using Models;
using ValidBAS.Validators;
using Xbrl;
using Xunit;

namespace Tests
{
    [Collection("Core")]
    public class ValidatorTests
    {
        /// <summary>
        /// The messages the validators give for a blank and a negative amount. Tests put the
        /// property name and a space in front of them, the same way Errors builds each entry.
        /// </summary>
        const string Empty = "Amount can't be empty", Negative = "Amount can't be negative";

        /// <summary>
        /// Runs the validator and then reads the error list from vm, so vm must be the view model
        /// the validator was built with. An empty list joins to "", which the tests compare against
        /// to assert that an input passes.
        /// </summary>
        static string Errors(IFormValidate validator, FormValidate vm)
        {
            validator.Validate();
            return string.Join("; ", vm.ValidationErrors.Select(f => f.PropertyName + " " + f.ErrorMessage));
        }

        /// <summary>
        /// A blank 1A gives the empty message and "-5" the negative one. "0" passes, so zero is
        /// allowed, while "12.5" is rejected because it is not a whole number.
        /// </summary>
        [Theory]
        [InlineData("", "1A " + Empty)]
        [InlineData("-5", "1A " + Negative)]
        [InlineData("0", "")]
        [InlineData("12.5", "1A Amount must be a whole number")]
        public void PaySummaryNeeds1A(string amount, string errors)
        {
            var lo = Core.Lodge();
            // GSTPayableAmount is blanked before Core.Vm builds the view model, so the view model
            // starts from an empty value for that field.
            Core.Field(lo.gst.GSTPayableAmount, "");
            var vm = Core.Vm<PaySummaryViewModel>(lo);
            // A do-nothing handler is assigned before the amount is set, so whatever the setter
            // notifies has a target.
            vm.SumChanged = a => { };
            vm.Amount_1A = amount;
            Assert.Equal(errors, Errors(new ValidatePaySummayVM(vm), vm));
        }

        [Fact]
        public void Refund5BIsCheckedWhen5BIsEditableWhateverThe8BTotal()
        {
            var lo = Core.Lodge();
            Core.Field(lo.paygi.PAYGI_IncTaxInstalClaimableAmount, "");
            var vm = Core.Vm<RefundSumViewModel>(lo);
            vm.SumChanged = a => { };
            // With IsEditable true, 5B is checked on its own; the value "-20" therefore yields
            // only the negative-amount error.
            vm.IsEditable = true;
            vm.Amount_5B = "-20";
            Assert.Equal("5B " + Negative, Errors(new ValidateRefundSumVM(vm), vm));
        }

        /// <summary>
        /// G21 is never set here, so its empty error appears in every case. G22 with reason index 0
        /// asks for the reason code (G24), a reason with a blank G22 asks for the estimate, and
        /// both together leave only the G21 error.
        /// </summary>
        [Theory]
        [InlineData("4400", 0, "G21 " + Empty + "; G24 Require Reason code for variation")]
        [InlineData("", 2, "G21 " + Empty + "; G22 Require Estimated net GST for the year")]
        [InlineData("4400", 2, "G21 " + Empty)]
        public void GstOption3NeedsTheEstimateAndItsReasonTogether(string g22, int reason, string errors)
        {
            var vm = Core.Vm<GSTOption3ViewModel>(Core.Lodge());
            vm.G22 = g22;
            vm.Choice = Core.At(reason);
            Assert.Equal(errors, Errors(new ValidateGSTOption3VM(vm), vm));
        }

        /// <summary>
        /// "1000" with reason index 0 asks for the T4 reason. " 0 " with a reason asks for the T8
        /// estimate, so a padded zero counts as no estimate. A null estimate is only checked by its
        /// "Error: " prefix.
        /// </summary>
        [Theory]
        [InlineData("1000", 0, "T4 Require reason for variation if varied amount field is not empty")]
        [InlineData(" 0 ", 3, "T8 Require Estimated PAYG income tax for the year")]
        [InlineData(null, 0, "Error: ")]
        public void PaygOption1NeedsTheEstimateAndItsReasonTogether(string estimated, int reason, string errors)
        {
            var lo = Core.Lodge();
            lo.paygi.PAYGI_IncTaxSelRepOptionCode.Value = "1";
            var vm = Core.Vm<PaygOption1ViewModel>(lo);
            // The private _paygi field is pointed at lo.paygi by reflection, so the view model
            // reads the same object whose option code was just set to "1".
            typeof(PaygOption1ViewModel).GetField("_paygi", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(vm, lo.paygi);
            vm.Estimated = estimated;
            vm.Choice = Core.At(reason);
            Assert.StartsWith(errors, Errors(new ValidatePaygIOption1VM(vm), vm));
        }

        /// <summary>
        /// A null T1 gives the empty error, and a rate of "2.5" without a reason adds the T4 error.
        /// A "0" rate with a reason still asks for T3, so zero counts as no varied rate.
        /// </summary>
        [Theory]
        [InlineData(null, "2.5", 0, "T1 " + Empty + "; T4 Require reason for variation if varied rate field is not empty")]
        [InlineData("5000", "0", 1, "T3 Require Varied instalment rate")]
        public void PaygOption2NeedsT1AndTheRateWithItsReason(string t1, string t3, int reason, string errors)
        {
            var lo = Core.Lodge();
            lo.paygi.PAYGI_IncTaxSelRepOptionCode.Value = "2";
            var vm = Core.Vm<PaygOption2ViewModel>(lo);
            vm.T1 = t1;
            vm.T3 = t3;
            vm.Choice = Core.At(reason);
            Assert.Equal(errors, Errors(new ValidatePaygOption2VM(vm), vm));
        }

        /// <summary>
        /// A blank F1 with an estimate but no reason gives two errors. A reason without an estimate
        /// asks for F2, and F1 plus F2 plus a reason passes.
        /// </summary>
        [Theory]
        [InlineData("", "900", 0, "F1 " + Empty + "; F4 Require Reason code for variation")]
        [InlineData("100", "", 1, "F2 Require Estimated FBT for the year")]
        [InlineData("100", "900", 1, "")]
        public void FbtNeedsF1AndTheEstimateWithItsReason(string f1, string f2, int reason, string errors)
        {
            var vm = Core.Vm<FBTFormViewModel>(Core.Lodge());
            vm.F1 = f1;
            vm.F2 = f2;
            vm.Choice = Core.At(reason);
            Assert.Equal(errors, Errors(new ValidateFBTVM(vm), vm));
        }

        /// <summary>
        /// G2 is the only amount left unset, so it is the one reported empty, and G10's "-1" is
        /// reported negative.
        /// </summary>
        [Fact]
        public void FullBasGstNeedsEveryAmountUnlessLodged()
        {
            var lo = Core.Lodge();
            var vm = Core.Vm<GST1ViewModel>(lo);
            vm.G1 = "10"; vm.G3 = "0"; vm.G10 = "-1"; vm.G11 = "5";
            var validator = new ValidateGSTOption1VM(vm);
            Assert.Equal("G2 " + Empty + "; G10 " + Negative, Errors(validator, vm));

            // Setting the lodgement's process status to "RCVD" makes the same validator, on the
            // same entries, report nothing.
            lo.rep.RepProcessStatus.Value = "RCVD";
            Assert.Equal("", Errors(validator, vm));
        }

        /// <summary>
        /// The option check only applies once HasChildren is true. Setting GSTSelected then clears
        /// the GST error.
        /// </summary>
        [Fact]
        public void GstAndPaygIncomeNeedAnOptionChosenWhenThereIsAChoice()
        {
            var gst = Core.Vm<GSTFormViewModel>(Core.Lodge());
            var paygi = Core.Vm<PaygIncomeViewModel>(Core.Lodge());
            Assert.Equal("", Errors(new ValidateGSTFormVM(gst), gst));

            gst.HasChildren = paygi.HasChildren = true;
            // The trailing space in each expected string is part of the message.
            Assert.Equal("GST No GST options selected ", Errors(new ValidateGSTFormVM(gst), gst));
            Assert.Equal("Payg Income No PAYG options selected ", Errors(new ValidatePaygIncomeVM(paygi), paygi));
            gst.GSTSelected = new TabProxy();
            Assert.Equal("", Errors(new ValidateGSTFormVM(gst), gst));
        }

        /// <summary>
        /// The worksheet validators read the static SScratchPad and PScratchPad objects, so the
        /// entries are placed there rather than on the view models.
        /// </summary>
        [Fact]
        public void WorksheetsNeedTheirSumAndNoNegativeDifference()
        {
            var sales = Core.Vm<SalesWorksheetViewModel>(Core.Lodge());
            SScratchPad.sales = new SalesWS { g5 = "", g6 = "-1" };
            Assert.Equal("G5 " + Empty + "; G6 " + Negative, Errors(new ValidateSalesWorksheetVM(sales), sales));

            var purchase = Core.Vm<PurchaseWorksheetViewModel>(Core.Lodge());
            // The pair 150 and -150 reports only G17 negative, even though the two values add up
            // to zero.
            PScratchPad.purchase = new PurchasesWS { g16 = "150", g17 = "-150" };
            Assert.Equal("G17 " + Negative, Errors(new ValidatePurchaseWorksheetVM(purchase), purchase));
            // A null g16 counts as empty and a g17 of "0" passes, leaving only the G16 error.
            PScratchPad.purchase.g16 = null; PScratchPad.purchase.g17 = "0";
            Assert.Equal("G16 " + Empty, Errors(new ValidatePurchaseWorksheetVM(purchase), purchase));
        }

        /// <summary>
        /// Blanking W2 in the lodgement is enough for the withholding validator to report it. The
        /// simpler GST view model built from the same lodgement reports G1 as empty.
        /// </summary>
        [Fact]
        public void PaygWithholdingAndSimplerBasNeedTheirEditableAmounts()
        {
            var lo = Core.Lodge();
            Core.Field(lo.paygw.PAYGW_W2Amount, "");
            var paygw = Core.Vm<PaygwViewModel>(lo);
            var validator = new ValidatePaygWVM(paygw);
            Assert.Equal("W2 " + Empty, Errors(validator, paygw));

            var simpler = Core.Vm<GSTOption2ViewModel>(lo);
            Assert.Equal("G1 " + Empty, Errors(new ValidateGSTOption2VM(simpler), simpler));
        }

        /// <summary>
        /// Sixty minutes is rejected.
        /// </summary>
        [Fact]
        public void ReportingDetailsMinutesStayUnderSixty()
        {
            var vm = Core.Vm<ReportDetailsViewModel>(Core.Lodge());
            vm.Minutes = "60";
            Assert.Equal("Minutes are > 59", Errors(new ValidateReportingDetailsVM(vm), vm));
        }
    }
}
