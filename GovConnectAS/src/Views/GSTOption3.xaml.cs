/*
 * Code-behind for a page whose XAML holds only an empty Grid; the constructor loads that layout
 * and adds nothing else.
 */
namespace Views
{
    using Helper;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for GSTOption3.xaml
    /// </summary>
    public partial class GSTOption3 : Page
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GSTOption3" /> class.
        /// </summary>
        public GSTOption3()
        {
            this.InitializeComponent();
        }
    }
}
