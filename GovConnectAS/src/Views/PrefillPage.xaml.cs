/*
 * Code-behind for the prefill page; the constructor only loads its XAML, whose single element is
 * the SeriesTitle text block.
 */
using System.Windows;
using System.Windows.Controls;
using Sbr.Core.Client.Windows.PelvetroData;
using System.Security;
namespace Views
{
    /// <summary>
    /// Interaction logic for PrefillPage.xaml
    /// </summary>
    public partial class PrefillPage : Page
    {
        public PrefillPage()
        {
            InitializeComponent();
        }
    }
}
