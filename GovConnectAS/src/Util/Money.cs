/*
 * Whole-dollar amounts held as text. NumericAmount.ToValidAmount reads one: null, empty or blank
 * text is a valid 0, and anything that is not a whole number is invalid. Money is the shared
 * accumulator the worksheets and summaries add and subtract through; one invalid operand makes the
 * running total invalid until SetZero or Set starts it again.
 */
using System.Globalization;

namespace Util
{
    public class ValidAmount
    {
        public ValidAmount(bool valid, long amount)
        {
            Valid = valid;
            Amount = amount;
        }

        public bool Valid { get; private set; }
        public long Amount { get; private set; }
    }

    public static class NumericAmount
    {
        public static ValidAmount ToValidAmount(this string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return new ValidAmount(true, 0);
            long amount;
            bool valid = long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out amount);
            return new ValidAmount(valid, amount);
        }
    }

    public static class Money
    {
        private static long _amount;
        private static bool _isValid = true;

        public static long Amount { get { return _amount; } }
        public static bool IsValid { get { return _isValid; } }
        public static string AmountString { get { return _isValid ? _amount.ToString(CultureInfo.InvariantCulture) : string.Empty; } }

        public static void SetZero()
        {
            _amount = 0;
            _isValid = true;
        }

        public static void Set(string text)
        {
            ValidAmount v = text.ToValidAmount();
            _amount = v.Amount;
            _isValid = v.Valid;
        }

        public static void Add(string text)
        {
            ValidAmount v = text.ToValidAmount();
            _amount += v.Amount;
            _isValid &= v.Valid;
        }

        public static void Sub(string text)
        {
            ValidAmount v = text.ToValidAmount();
            _amount -= v.Amount;
            _isValid &= v.Valid;
        }
    }
}
