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
			if (_ignored)
			{
				return;
			}

			bool isNull = string.IsNullOrEmpty(Text);
			string text = isNull ? string.Empty : Text.Trim();

			// Clear it if null
			bool stage0 = isNull || string.IsNullOrEmpty(text);
			if (stage0)
			{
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
			bool stage1 = (LengthLimit > 0) ? (text.Length <= LengthLimit) : true;

			// Pattern
			bool stage2 = false;
			if (string.IsNullOrEmpty(Pattern))
			{
				stage2 = true;
			}
			else
			{
				Regex rx = new Regex(Pattern);
				stage2 = rx.IsMatch(text);
			}

			// Range
			bool stage3 = string.IsNullOrEmpty(Lower);
			bool stage4 = string.IsNullOrEmpty(Upper);
			if (!stage3 || !stage4)
			{
				try
				{
					// try parse to double
					double value;
					if (double.TryParse(text, out value))
					{
						if (!stage3)
						{
							double lo;
							if (double.TryParse(Lower, out lo))
							{
								stage3 = value >= lo;
							}
						}

						if (!stage4)
						{
							double up;
							if (double.TryParse(Upper, out up))
							{
								stage4 = value <= up;
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}

			// Check we are good, or fallback to the old one
			bool test = stage1 && stage2 && stage3 && stage4;
			if (test)
			{
				UpdateText(text);

				e.Handled = false;
				base.OnTextChanged(e);
				UpdateOld();
			}
			else
			{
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
