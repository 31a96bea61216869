/*
 * Code-behind for a borderless, centred, content-sized window whose only content is a frame with
 * its navigation bar hidden.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// BAS navigation window hosting the navigation frame.
    /// </summary>
    public partial class BASNav : Window
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BASNav"/> class.
        /// </summary>
        public BASNav()
        {
            InitializeComponent();
        }
    }
}
