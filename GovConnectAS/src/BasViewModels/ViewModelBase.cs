/*
 * Gives view models property-change notification and the shared Mediator. Handlers are kept in a
 * private delegate field, and add and remove lock on the instance. Both raise methods read that
 * field once before calling it. The Dispatcher is only stored and handed back.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;
using Helper.Common;

namespace BasViewModels
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        #region Declarations
        private PropertyChangedEventHandler _propertyChangedEvent;
        private Dispatcher _dispatcher;
        #endregion

        #region Properties
        public Mediator Mediator
        {
            get
            {
                // Every view model returns the same Mediator.Instance, so messages they send all
                // go through one object.
                return Mediator.Instance;
            }
        }

        public Dispatcher aDispatcher
        {
            get { return _dispatcher; }
            set { _dispatcher = value; }
        }
        #endregion

        #region Handler
        // event handler, notifies the view when a property of this class changes.
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { lock (this) { _propertyChangedEvent += value; } }
            remove { lock (this) { _propertyChangedEvent -= value; } }
        }

        #endregion

        #region Method
        protected void OnPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot leave h null.
            PropertyChangedEventHandler h = _propertyChangedEvent;
            if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void NotifyChanged(params string[] propertyNames)
        {
            PropertyChangedEventHandler h = _propertyChangedEvent;
            // Each name raises its own event, in the order given. Passing no names raises nothing.
            foreach (var propertyName in propertyNames)
            {
                if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
