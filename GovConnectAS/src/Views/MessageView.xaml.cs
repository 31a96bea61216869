/*
 * A modal message dialog with MessageBox.Show-style methods. The static Show methods build the
 * window with a caption, text and icon, show it over the main window and wait for OK. Setting
 * Message also makes the fixed-size window taller for long text, and loading the window forces the
 * arrow cursor.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Views
{
    /// <summary>
    /// Interaction logic for MessageView.xaml
    /// </summary>
    public partial class MessageView : Window
    {       
        #region Constructor

        public MessageView()
        {
            InitializeComponent();
            // Making the main window the owner lets the XAML's CenterOwner placement center the
            // dialog on it.
            Owner = Application.Current.MainWindow;

        }

        #endregion

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog.
            DialogResult = true;
        }


        #region Show
   
        public string Message
        {
            set
            {
                SetValue(MessageProperty, value);

                // The base height of 140 matches the XAML, and each 50 characters over 100 add 20.
                // Example: 200 characters give (200 - 100) / 50 * 20 = 40, so the height is 180,
                // plus 12 if the text has a line break. Text under 100 characters leaves the
                // height unchanged.
                if (Message.Length >= 100)  //grow the window for longer messages
                {
                    double over = (double)Message.Length - (double)100;

                    double height = (over / 50.00) * 20;
                    
                    _this.Height = 140 + height;

                    if (Message.Contains('\n'))
                    {
                        _this.Height += 12;
                    }

                    _this.UpdateLayout();
                }
                return; 
            }
            get
            {
                return (string)GetValue(MessageProperty);
            }
        }

        public MessageBoxImage MessageBoxImage
        {
            get
            {
                return (MessageBoxImage)GetValue(MessageBoxImageProperty);
            }
            set
            {
                SetValue(MessageBoxImageProperty, value);
            }
        }
        public string Caption
        {
            get
            {
                return this.Title;
            }
            set
            {
                this.Title = value;
            }
        }


        /// <summary>
        /// The button argument is not used, and the result is always OK whatever the user does.
        /// </summary>
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            MessageView msg = new MessageView() { Caption = caption, Message = messageBoxText , MessageBoxImage = icon };
            
            msg.ShowDialog();

            return MessageBoxResult.OK;
        }

        /// <summary>
        /// Behaves the same as the shorter overload; defaultResult is ignored as well.
        /// </summary>
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            MessageView msg = new MessageView() { Caption = caption, Message = messageBoxText, MessageBoxImage = icon };

            msg.ShowDialog();

            return MessageBoxResult.OK;
        }

        #endregion

        #region Properties
        // Using a DependencyProperty as the backing store for MessageProperty.  This enables animation, styling, binding, etc...

        public static readonly DependencyProperty MessageProperty = DependencyProperty.Register(
                "Message",
                typeof(string),
                typeof(MessageView),
                new UIPropertyMetadata(string.Empty));

        // Using a DependencyProperty as the backing store for MessageBoxImageProperty.  This enables animation, styling, binding, etc...

        public static readonly DependencyProperty MessageBoxImageProperty = DependencyProperty.Register(
                "MessageBoxImage",
                typeof(MessageBoxImage),
                typeof(MessageView),
                new UIPropertyMetadata(MessageBoxImage.None));
        #endregion

        private void _this_Loaded(object sender, RoutedEventArgs e)
        {
            // Clears an application-wide override such as a wait cursor, so the dialog and every
            // control after it show their own cursors.
            Mouse.OverrideCursor = null;
        }
    }
}
