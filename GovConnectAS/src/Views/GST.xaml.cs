/*
 * Code-behind for two pages, one holding only a frame named NavFSM; each constructor just builds
 * its declared markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for GST1.xaml
    /// </summary>
    public partial class GST1 : Page
    {
        public GST1()
        {
            InitializeComponent();
        }
    }

    public partial class GSTForm : Page
    {
        public GSTForm()
        {
            InitializeComponent();
        }
    }
}
