/*
 * Shows a list of notices one at a time. Assigning ItemCollection updates Count and selects the
 * first item, and updating Count raises the tunnelling PreviewCountChange event. A record change
 * from the embedded iterator then moves Selected to the matching item.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Sbr.Core.Services;

namespace Sbr.Core.Client.Windows.UserControls
{
    public partial class MessageBoard : UserControl
    {
        public static readonly DependencyProperty CountProperty =
            DependencyProperty.Register("Count", typeof(int),
            typeof(MessageBoard));

        public int Count
        {
            get { return (int)GetValue(CountProperty); }
            // Bindings, styles and animations call SetValue directly, so the event is raised only
            // when Count is assigned through this setter, as OnCollectionChanged does.
            set { 
                SetValue(CountProperty, value);
                RaisePreviewCountChangeEvent(); //need a change event
            }
        }

        //need a change event
        private void RaisePreviewCountChangeEvent()
        {
            RoutedEventArgs args = new RoutedEventArgs(MessageBoard.PreviewCountChangeEvent);
            this.RaiseEvent(args);
        }

        /// <summary>
        /// With the tunnel strategy, handlers on ancestor elements run before any handler on this
        /// control.
        /// </summary>
        public static readonly RoutedEvent PreviewCountChangeEvent =
            EventManager.RegisterRoutedEvent("PreviewCountChange", RoutingStrategy.Tunnel, typeof(RoutedEventHandler), typeof(MessageBoard));

        public event RoutedEventHandler PreviewCountChange
        {
            add { AddHandler(MessageBoard.PreviewCountChangeEvent, value); }
            remove { RemoveHandler(MessageBoard.PreviewCountChangeEvent, value); }
        }        


        public static readonly DependencyProperty SelectedProperty =
            DependencyProperty.Register("Selected", typeof(MessageEventItemType),
            typeof(MessageBoard));

        public MessageEventItemType Selected
        {
            get { return (MessageEventItemType)GetValue(SelectedProperty); }
            set { SetValue(SelectedProperty, value); }
        }

        public MessageBoard()
        {
            // Set before the layout loads so ItemCollection is not null at start; this change also
            // runs OnCollectionChanged, which sets Count to 0.
            this.SetValue(ItemCollectionProperty, new MessageEventItemType[0]);
            InitializeComponent();
            PreviewCountChange += iterator.OnPreviewCountChange;
        }

        public static readonly DependencyProperty ItemCollectionProperty =
            DependencyProperty.Register("ItemCollection", typeof(Array),
            typeof(MessageBoard), 
            new FrameworkPropertyMetadata(null, 
                new PropertyChangedCallback(OnCollectionChanged)));


        public Array ItemCollection
        {
            get { return (Array)GetValue(ItemCollectionProperty); }
            set { SetValue(ItemCollectionProperty, value); }
        }


        /// <summary>
        /// An empty array sets Count to 0 but leaves the previous Selected in place; a null
        /// collection changes neither Count nor Selected.
        /// </summary>
        private static void OnCollectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MessageBoard mb = (MessageBoard)d;

            if (mb != null)
            {
                if (mb.ItemCollection != null)
                {
                    mb.Count = ((MessageEventItemType[])mb.ItemCollection).Length;
                    if (mb.Count > 0)
                    {
                        mb.Selected = ((MessageEventItemType[])mb.ItemCollection)[0];
                    }
                }
            }
        }

        private void StackPanel_RecordChange(object sender, RoutedEventArgs e)
        {
            CollectionIterator ci = (CollectionIterator)e.OriginalSource;
            if (ci != null)
            {
                // The iterator's Current is one-based, so Current 3 selects element 2.
                // Out-of-range positions change nothing, but the event is still marked handled.
                int i = ci.Current - 1;
                if (i >= 0 && i < this.Count)
                {
                    if (ItemCollection != null)
                    {
                        if (ItemCollection.Length > i)
                        {
                            Selected = ((MessageEventItemType[])ItemCollection)[i];
                        }
                    }
                }
                e.Handled = true;
            }
        }
      
    }
}
