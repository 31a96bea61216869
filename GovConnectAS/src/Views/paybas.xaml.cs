/*
 * Code-behind for a control whose constructor only loads its layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    public partial class PayBAS : UserControl
    {

        public PayBAS()
        {
            InitializeComponent();
        }

    }
}
