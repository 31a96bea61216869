namespace Views
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PaygIAOption1.xaml
    /// </summary>
    public partial class PaygIAOption1 : Page
    {
        /// <summary>
        /// Initializes a new instance of the PaygIAOption1 class.
        /// This class is the model for the Page as declared in the
        /// PaygIAOption1.xaml page
        /// </summary>
        public PaygIAOption1()
        {
            this.InitializeComponent();
        }
    }
}
