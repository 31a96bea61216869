/*
 * Loads the PurchaseWorksheet page layout from its XAML and adds no behaviour beyond that
 * initialization.
 */
using System.Windows;
using System.Windows.Controls;

using Helper.Common;

namespace Views
{
    /// <summary>
    /// Interaction logic for PurchaseWorksheet.xaml
    /// </summary>
    public partial class PurchaseWorksheet : System.Windows.Controls.Page
    {
        public PurchaseWorksheet()
        {
            InitializeComponent();
        }
    }
}
