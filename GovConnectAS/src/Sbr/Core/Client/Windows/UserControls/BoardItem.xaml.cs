/*
 * A user control carrying one message event item through a dependency property, so the item can be
 * bound from XAML; its markup adds no visuals.
 */
using System.Windows;
using System.Windows.Controls;
using Sbr.Core.Client.Windows.ViewModel;
using Sbr.Core.Services;

namespace Sbr.Core.Client.Windows.UserControls
{
    /// <summary>
    /// Interaction logic for BoardItem.xaml
    /// </summary>
    public partial class BoardItem : UserControl
    {
        /// <summary>
        /// Registered without metadata, so the default is null and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty MessageItemProperty =
            DependencyProperty.Register("MessageItem", typeof(MessageEventItemType), typeof(BoardItem));

        public BoardItem()
        {
            this.InitializeComponent();
        }

        public MessageEventItemType MessageItem
        {
            get { return (MessageEventItemType)this.GetValue(MessageItemProperty); }
            set { this.SetValue(MessageItemProperty, value); }
        }
    }
}
