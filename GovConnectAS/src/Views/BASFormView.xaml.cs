/*
 * Code-behind for the BASFormView page; construction only loads its XAML markup, and nothing else
 * runs here.
 */
using System.Windows;
using System.Windows.Controls;
using BasViewModels.Factories;

namespace Views
{
    /// <summary>
    /// Interaction logic for basformview.xaml
    /// </summary>
    public partial class BASFormView : Page
    {
        public BASFormView()
        {
            InitializeComponent();
        }
    }
}
