/*
 * Read-only display of a yes/no answer: shows "Yes" or "No" as IsYes says.
 */
using System.Windows;
using System.Windows.Controls;

namespace YesNoField
{
    public class YesNoBox : TextBlock
    {
        /// <summary>
        /// Defaults to false. WPF runs OnIsYesChanged only when the value changes, so setting false
        /// never calls it, and the constructor sets "No" itself.
        /// </summary>
        public static readonly DependencyProperty IsYesProperty =
            DependencyProperty.Register("IsYes", typeof(bool), typeof(YesNoBox),
                new FrameworkPropertyMetadata(false, OnIsYesChanged));

        public bool IsYes
        {
            get { return (bool)GetValue(IsYesProperty); }
            set { SetValue(IsYesProperty, value); }
        }

        public YesNoBox()
        {
            Text = "No";
        }

        /// <summary>
        /// The cast to YesNoBox holds because the property is registered only for that type.
        /// </summary>
        private static void OnIsYesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((YesNoBox)d).Text = (bool)e.NewValue ? "Yes" : "No";
        }
    }
}
