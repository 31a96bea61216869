/*
 * Code-behind for a page with two buttons, a list and a column of label and text box pairs; it
 * only builds the markup.
 */
using Helper.Common;
using System.Windows.Controls;

namespace Views
{
    public partial class ConformanceTestView : Page
    {
        public ConformanceTestView()
        {
            // The Designer generated code must be run before anything else!
            this.InitializeComponent();


        }

    }
}
