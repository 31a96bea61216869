/*
 * Shows a paginated document in a viewer reduced to a bare scroll host, with a label beneath it
 * tracking the page shown.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Views
{
    /// <summary>
    /// Interaction logic for PrintPreview.xaml
    /// </summary>
    public partial class PrintPreview : Window
    {
        public PrintPreview(IDocumentPaginatorSource document)
        {
            InitializeComponent();
            this.DataContext = document;

            lblPage.Content = "Page 1 of " + docViewer.PageCount;
        }

        /// <summary>
        /// Raised by the template's scroll host, so every scroll refreshes the label.
        /// </summary>
        private void PART_ContentHost_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            lblPage.Content = "Page " + docViewer.MasterPageNumber + " of " + docViewer.PageCount;
        }
    }
}
