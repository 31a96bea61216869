/*
 * Code-behind for a Page; its only logic is the constructor, which calls InitializeComponent to
 * build the content declared in the matching XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using Helper.Commands;
using BasViewModels.Factories;
using BasViewModels;
using System.Windows.Controls.Primitives;

namespace Views
{
    /// <summary>
    /// Interaction logic for PrefillResponseView.xaml
    /// </summary>
    public partial class PrefillResponseView : Page
    {
        #region PrefillResponseView
        public PrefillResponseView()
        {
            InitializeComponent();
        }
        #endregion

    }
}
