/*
 * An empty page whose code only loads its markup; it holds no state or logic.
 */
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for PaygIQOption1.xaml
    /// </summary>
    public partial class PaygIQOption1 : Page
    {
        public PaygIQOption1()
        {
            InitializeComponent();
        }
    }
}
