/*
 * Wraps a form for display, building one read-only list of interaction view models from the form's
 * interactions when constructed and raising a change notice when selection changes.
 */
using Dradatix.Core.Forms;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Sbr.Core.Client.Windows.ViewModel
{
    public class FormViewModel : ViewModelBase
    {
        #region Fields

        bool _isSelected;
        Form _form;

        #endregion // Fields

        #region Constructors

        public FormViewModel(Form form)
        {
            if (form == null)
                throw new ArgumentNullException("form");

            _form = form;

            // The list is a snapshot taken here, so interactions added to the form later do not
            // appear.
            this.Interactions = new ReadOnlyCollection<InteractionViewModel>((from f in form.Interactions select new InteractionViewModel(f)).ToList());
        }

        #endregion // Constructors

        #region PresentationProperties

        public override string DisplayName
        {
            // For example, name ABC and receiver R1 display as "ABC (R1)".
            get { return this._form.Name + ' ' + '(' + this._form.Receiver + ')'; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Skips the notice when the value is unchanged.
                if (_isSelected == value)
                    return;

                _isSelected = value;
                this.OnPropertyChanged("IsSelected");
            }
        }

        public Form Form
        {
            get { return _form; }
        }

        public ReadOnlyCollection<InteractionViewModel> Interactions { get; private set; }

        #endregion // PresentationProperties
    }
}
