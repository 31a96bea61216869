/*
 * Loads the Summary page's XAML layout and adds no behaviour.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    public partial class Summary : System.Windows.Controls.Page
    {
        public Summary()
        {
            InitializeComponent();
        }
    }
}
