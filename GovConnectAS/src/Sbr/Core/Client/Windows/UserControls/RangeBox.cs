/*
 * Text box that accepts an edit only if the trimmed text fits a length limit, matches a regular
 * expression and lies within an optional numeric range. Each accepted text is remembered, and a
 * rejected edit puts back the last accepted text. Writing to Text from inside the handler raises
 * TextChanged again, so a flag makes that nested call return at once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Text.RegularExpressions;

namespace Sbr.Core.Client.Windows.UserControls
{
	/// <summary>
	/// Text box that only accepts text within a length limit, a pattern and a numeric range.
	/// </summary>
	public class RangeBox : TextBox
	{
		#region -- Dependency Properties --

		public static readonly DependencyProperty LowerProperty = DependencyProperty.Register("Lower", typeof(string), typeof(RangeBox), new UIPropertyMetadata(string.Empty));
		public string Lower
		{
			get
			{
				return (string)GetValue(LowerProperty);
			}
			set
			{
				SetValue(LowerProperty, value);
			}
		}

		public static readonly DependencyProperty UpperProperty = DependencyProperty.Register("Upper", typeof(string), typeof(RangeBox), new UIPropertyMetadata(string.Empty));
		public string Upper
		{
			get
			{
				return (string)GetValue(UpperProperty);
			}
			set
			{
				SetValue(UpperProperty, value);
			}
		}

		/// <summary>
		/// The default of -1, and any value of 0 or less, means no length limit.
		/// </summary>
		public static readonly DependencyProperty LengthLimitProperty = DependencyProperty.Register("LengthLimit", typeof(int), typeof(RangeBox), new UIPropertyMetadata(-1));
		public int LengthLimit
		{
			get
			{
				return (int)GetValue(LengthLimitProperty);
			}
			set
			{
				SetValue(LengthLimitProperty, value);
			}
		}

		public static readonly DependencyProperty PatternProperty = DependencyProperty.Register("Pattern", typeof(string), typeof(RangeBox), new UIPropertyMetadata(""));
		public string Pattern
		{
			get
			{
				return (string)GetValue(PatternProperty);
			}
			set
			{
				SetValue(PatternProperty, value);
			}
		}

		#endregion

		#region -- Event Handlers --

		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			// Set only while UpdateText writes Text, so the nested TextChanged it causes is
			// skipped.
			if (_ignored)
			{
				return;
			}

			bool isNull = string.IsNullOrEmpty(Text);
			string text = isNull ? string.Empty : Text.Trim();

			// Clear it if null
			bool isEmpty = isNull || string.IsNullOrEmpty(text);
			if (isEmpty)
			{
				// Text that is only whitespace is cleared to empty; text that is already empty is
				// left alone.
				if (!isNull)
				{
					UpdateText(text);
				}

				e.Handled = false;
				base.OnTextChanged(e);
				UpdateOld();
				return;
			}

			// Length
			bool withinLength = (LengthLimit > 0) ? (text.Length <= LengthLimit) : true;

			// Pattern
			bool matchesPattern = false;
			if (string.IsNullOrEmpty(Pattern))
			{
				matchesPattern = true;
			}
			else
			{
				Regex rx = new Regex(Pattern);
				// IsMatch succeeds on a match anywhere in the text unless the pattern anchors
				// itself, so a digit-only pattern without anchors also accepts "a1".
				matchesPattern = rx.IsMatch(text);
			}

			// Range
			bool atLeastLower = string.IsNullOrEmpty(Lower);
			bool atMostUpper = string.IsNullOrEmpty(Upper);
			if (!atLeastLower || !atMostUpper)
			{
				try
				{
					// try parse to double
					double value;
					// Text that is not a number leaves a set bound false, so it is rejected. A
					// bound that is itself not a number also stays false and rejects every entry.
					if (double.TryParse(text, out value))
					{
						if (!atLeastLower)
						{
							double lo;
							if (double.TryParse(Lower, out lo))
							{
								atLeastLower = value >= lo;
							}
						}

						if (!atMostUpper)
						{
							double up;
							if (double.TryParse(Upper, out up))
							{
								// Example: with Lower "0" and Upper "59", the text "75" passes the
								// lower check but fails here, so the box goes back to its previous
								// text.
								atMostUpper = value <= up;
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}

			// Check we are good, or fallback to the old one
			bool isValid = withinLength && matchesPattern && atLeastLower && atMostUpper;
			if (isValid)
			{
				UpdateText(text);

				e.Handled = false;
				base.OnTextChanged(e);
				UpdateOld();
			}
			else
			{
				// On rejection the base handler is not called, so other TextChanged listeners
				// never see the rejected text.
				RestoreOld();
				e.Handled = true;
			}
		}

		#endregion

		#region -- Data --

		private string _old = string.Empty;
		private bool _ignored = false;

		#endregion

		#region -- Constructor --

		public RangeBox()
		{
			
		}

		#endregion

		#region -- Methods --

		private void UpdateOld()
		{
			// Records the text as it stands after acceptance, so it is the trimmed form.
			_old = Text;
		}

		private void UpdateText(string text)
		{
			_ignored = true;
			try
			{
				Text = text;
			}
			finally
			{
				_ignored = false;
			}
		}

		private void RestoreOld()
		{
			UpdateText(_old);
		}

		#endregion
	}
}
