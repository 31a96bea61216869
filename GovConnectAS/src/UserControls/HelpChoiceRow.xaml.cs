/*
 * Code-behind for a user control holding one TextBlock named SelectedItem; the constructor loads
 * the XAML, and nothing here sets the text.
 */
namespace UserControls
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for HelpChoiceRow.xaml
    /// </summary>
    public partial class HelpChoiceRow : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HelpChoiceRow" /> class.
        /// </summary>
        public HelpChoiceRow()
        {
            this.InitializeComponent();
        }
    }
}
