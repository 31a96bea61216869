/*
 * Checks the BAS money arithmetic in four areas. The static sales and purchase scratch pads derive
 * G labels from one another. ToValidAmount parses whole amounts, and the static Money accumulator
 * stays invalid once it is fed text that is not one. The pay summary, PAYG instalment and refund
 * summary view models write their totals into the lodgement and report them through SumChanged.
 * The tests share the static scratch pads, Money and the factory lodgement, so they run in the
 * "Core" collection, one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using BasViewModels;
using Util;
using Xbrl;
using Xunit;

namespace Tests
{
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

            // The expected values fit G5 = G2 + G3 + G4 with the empty G3 as zero (1000 + 0 − 100
            // = 900). They also fit G6 = G1 − G5 (11000 − 900 = 10100) and G8 = G6 + G7 (10100 +
            // 1100 = 11200). G9 is G8 / 11 = 1018.18…, with the fraction dropped.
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

            // G12 sums its two inputs (600 + 400). G16 takes the null G15 as zero (100 + 50). G17
            // = G12 − G16 = 850. G19 = 850 + 255 = 1105, and G20 is 1105 / 11 = 100.45…, with the
            // fraction dropped.
            Assert.Equal("1000", PScratchPad.G12);
            Assert.Equal("150", PScratchPad.G16);
            Assert.Equal("850", PScratchPad.G17);
            Assert.Equal("100", PScratchPad.MakeG20());
        }

        [Fact]
        public void TextThatIsNoWholeAmountMakesTheTotalInvalidUntilReset()
        {
            // Only whole amounts are valid: "12.50" fails. Empty text counts as valid, and
            // surrounding spaces are ignored.
            Assert.False("12.50".ToValidAmount().Valid);
            Assert.True("".ToValidAmount().Valid);
            Assert.Equal(-7, " -7 ".ToValidAmount().Amount);

            // A single invalid Add makes the total invalid. The Sub that follows does not restore
            // it, and the amount then shows as empty text.
            Money.SetZero(); Money.Add("10"); Money.Add("abc"); Money.Sub("3");
            Assert.False(Money.IsValid);
            Assert.Equal("", Money.AmountString);
            Assert.Equal("", SScratchPadG9Of("1,100"));

            // Set is expected to replace the total and make it valid again.
            Money.Set("-4");
            Assert.True(Money.IsValid);
            Assert.Equal(-4, Money.Amount);
        }

        static string SScratchPadG9Of(string g8)
        {
            // The worksheet's g8 is set directly, so MakeG9 reads it without going through the G8
            // property.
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

            // The expected 500 is the withheld total of 300 already in the lodgement plus 1A's
            // 200. After the invalid "x" for 7, the parent is told 0, but the stored payable
            // amount is expected to stay 500.
            vm.Amount_1A = "200";
            vm.Amount_7 = "x";

            Assert.Equal("500", lo.rep.RepStmtSumPayableAmt.Value);
            Assert.Equal(new long[] { 500, 0 }, told);
        }

        [Fact]
        public void PaygInstalmentT11FollowsAnEditedT2Rate()
        {
            var vm = Core.Vm<PaygOption2ViewModel>(Core.Lodge());
            vm.T1 = "10000";
            vm.T2 = "2.5";
            // T11 is expected to be T1 × T2 percent: 10000 × 2.5 / 100 = 250.
            Assert.Equal("250", vm.T11);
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

            // 120 + 30 = 150. The total is expected in the lodgement field, in 8B and in the last
            // value reported to the parent.
            Assert.Equal("150", lo.rep.RepStmtSumRefundableAmt.Value);
            Assert.Equal("150", vm.Amount_8B);
            Assert.Equal(150, told.Last());
        }
    }
}
