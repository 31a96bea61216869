/*
 * Navigation bar for stepping through a 1-based list of records. The first, previous, next and
 * last commands move Current, mirror it into rangeBox and raise the bubbling RecordChange event.
 * Typing a number in rangeBox also moves Current. A MessageBoard preview count change sets Count,
 * enables the bar and resets it to the first record.
 */
using System.Windows;
using System.Windows.Controls;
using Sbr.Core.Client.Windows.ViewModel;
using Helper.Commands;
using System.Windows.Input;

namespace Sbr.Core.Client.Windows.UserControls
{
    /// <summary>
    /// Interaction logic for CollectionIterator.xaml
    /// </summary>
    public partial class CollectionIterator : UserControl
    {
        public int Current
        {
            get { return (int)GetValue(CurrentProperty); }
            set { SetValue(CurrentProperty, value); }
        }

        public int Count
        {
            get { return (int)GetValue(CountProperty); }
            set { SetValue(CountProperty, value); }
        }

        /// <summary>
        /// Registered without metadata, so Current, Count and IsPanelEnabled start at 0, 0 and
        /// false, and the bar stays disabled until a positive count arrives.
        /// </summary>
        public static readonly DependencyProperty CurrentProperty =
            DependencyProperty.Register("Current", typeof(int), typeof(CollectionIterator));

        public event RoutedEventHandler RecordChange
        {
            add { AddHandler(RecordChangeEvent, value); }
            remove { RemoveHandler(RecordChangeEvent, value); }
        }


        void RaiseRecordChangeEvent()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(CollectionIterator.RecordChangeEvent);

            RaiseEvent(newEventArgs);
        }

        /// <summary>
        /// Bubbles from this control up through its ancestors; the event args carry no record
        /// number, so handlers read Current.
        /// </summary>
        public static readonly RoutedEvent RecordChangeEvent =
            EventManager.RegisterRoutedEvent("RecordChange", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CollectionIterator));

        public static readonly DependencyProperty CountProperty =
            DependencyProperty.Register("Count", typeof(int), typeof(CollectionIterator));

        public bool IsPanelEnabled
        {
            get { return (bool)GetValue(IsPanelEnabledProperty); }
            set { SetValue(IsPanelEnabledProperty, value); }
        }

        public static readonly DependencyProperty IsPanelEnabledProperty =
           DependencyProperty.Register("IsPanelEnabled", typeof(bool), typeof(CollectionIterator));

        private RelayCommand _firstCommand;
        private RelayCommand _prevCommand;
        private RelayCommand _nextCommand;
        private RelayCommand _lastCommand;

        public ICommand FirstCommand
        {
            get
            {
                if (_firstCommand == null)
                {
                    // First shares the previous command's check, so it is disabled on record 1;
                    // Last likewise shares the next command's check.
                    _firstCommand = new RelayCommand((p) => FirstRecord(), CanPrevCommandExecute);
                }

                return _firstCommand;
            }
        }

        void FirstRecord()
        {
            Current = 1;
            ChangeRecord();
            RaiseRecordChangeEvent();
        }

        public ICommand PrevCommand
        {
            get
            {
                if (_prevCommand == null)
                {
                    _prevCommand = new RelayCommand((p) => PrevRecord(), CanPrevCommandExecute);
                }

                return _prevCommand;
            }
        }
        /// <summary>
        /// Set while ChangeRecord writes rangeBox.Text, so rangeBox_TextChanged treats that write
        /// as the control's own and returns without raising RecordChange a second time.
        /// </summary>
        private bool _ignore = false;

        public CollectionIterator()
        {
            InitializeComponent();
        }

        void PrevRecord()
        {
            Current--;
            ChangeRecord();
            RaiseRecordChangeEvent();
        }

        void ChangeRecord()
        {
            _ignore = true;

            rangeBox.Text = Current.ToString();

            _ignore = false;
        }

        bool CanPrevCommandExecute(object o)
        {
            return Current > 1;
        }

        public ICommand NextCommand
        {
            get
            {
                if (_nextCommand == null)
                {
                    _nextCommand = new RelayCommand((p) => NextRecord(), CanNextCommandExecute);
                }

                return _nextCommand;
            }
        }

        void NextRecord()
        {
            Current++;
            ChangeRecord();
            RaiseRecordChangeEvent();
        }

        bool CanNextCommandExecute(object o)
        {
            // Example: with Count 5, next and last are available on records 1 to 4 and disabled on
            // record 5; with Count 0 they stay disabled.
            return Current < Count;
        }

        public ICommand LastCommand
        {
            get
            {
                if (_lastCommand == null)
                {
                    _lastCommand = new RelayCommand((p) => LastRecord(), CanNextCommandExecute);
                }

                return _lastCommand;
            }
        }

        void LastRecord()
        {
            Current = Count;
            ChangeRecord();
            RaiseRecordChangeEvent();
        }

        private void rangeBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_ignore)
            {
                return;
            }

            int val;

            if (rangeBox != null && int.TryParse(rangeBox.Text, out val))
            {
                // Any parsed number is stored, even one out of range, but RecordChange is raised
                // only for 1 to Count: with Count 5, typing 7 sets Current to 7 and raises no
                // event.
                Current = val;
                // Check for valid Current
                if (Current >= 1 && Current <= Count)
                {
                    RaiseRecordChangeEvent();
                }
            }
        }

        public void UpdateRange()
        {
            if (rangeBox != null)
            {
                // The bounds are passed as text, and the lower bound is always 1.
                rangeBox.Lower = "1";
                rangeBox.Upper = Count.ToString();
            }
        }

        /// <summary>
        /// The MessageBoard that holds this iterator hands its PreviewCountChange events here.
        /// </summary>
        internal void OnPreviewCountChange(object sender, RoutedEventArgs e)
        {
            // The direct cast throws if the original source is not a MessageBoard, and the null
            // check covers a null source.
            MessageBoard mb = (MessageBoard)e.OriginalSource;

            if (mb != null)
            {
                Count = mb.Count;
                // A count of 0 or less updates only Count, leaving Current and the panel as they
                // were. Example: a count of 12 enables the bar, selects record 1 and sets the
                // range to 1 to 12, without raising RecordChange.
                if (Count > 0)
                {
                    IsPanelEnabled = true;
                    Current = 1;
                    UpdateRange();
                    ChangeRecord();
                }
            }
        }

    }
}
