/*
 * Preview window whose DocumentViewer template is reduced to a bare scroll viewer. The window
 * tracks the page in view through two string dependency properties that bindings on the window can
 * read.
 */
using System;
using System.Drawing.Imaging;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps.Packaging;
using Sbr.Core.Client.Windows.Properties;
using System.IO.Packaging;
using System.Windows.Xps;
using System.Windows.Xps.Serialization;
using System.Windows.Markup;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Views.Printing
{
    /// <summary>
    /// Interaction logic for PrintPreview.xaml
    /// </summary>
    public partial class PrintPreview : Window
    {
        /// <summary>
        /// Runs on every scroll of PART_ContentHost. For example, viewing page 3 of 5 sets
        /// PageNumber to "3" and TotalPages to " of 5".
        /// </summary>
        private void PART_ContentHost_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            PageNumber = documentViewer.MasterPageNumber.ToString();
            TotalPages = " of " + documentViewer.PageCount;

        }
        /// <summary>
        /// Owned by the application's main window. Shows "1" and " of 1" until the first scroll
        /// event updates them.
        /// </summary>
        public PrintPreview()
        {
            InitializeComponent();
            this.Owner = System.Windows.Application.Current.MainWindow;
            PageNumber = "1";
            TotalPages = " of 1";
        }

        /// <summary>
        /// Dependency properties, so bound page labels update whenever the scroll handler assigns
        /// them.
        /// </summary>
        public static readonly DependencyProperty PageNumberProperty =
            DependencyProperty.Register("PageNumber", typeof(string), typeof(PrintPreview), new UIPropertyMetadata(String.Empty));

        public string PageNumber
        {
            get { return (string)GetValue(PageNumberProperty); }
            set { SetValue(PageNumberProperty, value); }
        }
        public static readonly DependencyProperty TotalPagesProperty =
            DependencyProperty.Register("TotalPages", typeof(string), typeof(PrintPreview), new UIPropertyMetadata(String.Empty));

        public string TotalPages
        {
            get { return (string)GetValue(TotalPagesProperty); }
            set { SetValue(TotalPagesProperty, value); }
        }
    }
}
