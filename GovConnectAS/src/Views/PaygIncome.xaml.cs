/*
 * Code-behind for a Page; its constructor only calls InitializeComponent to build the content
 * declared in the matching XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using BasViewModels.Factories;
using Helper.Commands;
using BasViewModels.Controller;

namespace Views
{
    /// <summary>
    /// Interaction logic for PaygIncome.xaml
    /// </summary>
    public partial class PaygIncome : Page
    {
        public PaygIncome()
        {
            InitializeComponent();
        }

     
    }
}
