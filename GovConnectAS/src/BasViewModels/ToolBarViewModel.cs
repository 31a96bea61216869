/*
 * The shared toolbar state: whether the prelodge and lodge actions show, and the page or control
 * that loaded last, which help and print act on. ShowSuccess shows the lodgement success dialog.
 */
using System.Windows;

namespace BasViewModels
{
    public class ToolBarViewModel : ViewModelBase
    {
        private bool _isLodgeVisible;
        private bool _isPrelodgeVisible;

        public bool IsLodgeVisible
        {
            get { return _isLodgeVisible; }
            set
            {
                if (_isLodgeVisible != value)
                {
                    _isLodgeVisible = value;
                    OnPropertyChanged("IsLodgeVisible");
                }
            }
        }

        public bool IsPrelodgeVisible
        {
            get { return _isPrelodgeVisible; }
            set
            {
                if (_isPrelodgeVisible != value)
                {
                    _isPrelodgeVisible = value;
                    OnPropertyChanged("IsPrelodgeVisible");
                }
            }
        }

        public FrameworkElement LastVisual { get; set; }

        public void ShowSuccess()
        {
            new Views.SuccessView().ShowDialog();
        }
    }
}
