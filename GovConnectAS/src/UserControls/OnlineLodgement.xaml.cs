/*
 * Exposes two bool dependency properties, LodgingByAuskeyKey and LodgingBySoftwareID, that a
 * parent can bind to. The control itself only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using Models;
using System.Windows.Annotations;

using BasViewModels.Controller;

namespace UserControls
{
    public partial class OnlineLodgement : UserControl
    {
        /// <summary>
        /// Both properties default to false and bind two-way unless a binding says otherwise, so a
        /// change made inside the control is written back to the bound source.
        /// </summary>
        public static readonly DependencyProperty LodgingByAuskeyKeyProperty = DependencyProperty.Register("LodgingByAuskeyKey", typeof(bool), typeof(OnlineLodgement), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnLodgingByAuskeyKeyChanged));
      
         /// <summary>
         /// Shares OnLodgingByAuskeyKeyChanged with the property above; the callback can tell the
         /// two apart through e.Property.
         /// </summary>
         public static readonly DependencyProperty LodgingBySoftwareIDProperty = DependencyProperty.Register("LodgingBySoftwareID", typeof(bool), typeof(OnlineLodgement), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnLodgingByAuskeyKeyChanged));
               
        public bool LodgingByAuskeyKey
        {
            get { return (bool)GetValue(LodgingByAuskeyKeyProperty); }
            set { SetValue(LodgingByAuskeyKeyProperty, value); }
        }

        public bool LodgingBySoftwareID
        {
            get { return (bool)GetValue(LodgingBySoftwareIDProperty); }
            set { SetValue(LodgingBySoftwareIDProperty, value); }
        }

        public OnlineLodgement()
        {
            InitializeComponent();
        }

        static private void OnLodgingByAuskeyKeyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
    }
}
