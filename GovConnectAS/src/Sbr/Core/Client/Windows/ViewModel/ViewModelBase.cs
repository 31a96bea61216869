/*
 * Abstract base for view models that supplies property-change notification, a display name, a
 * debug-only property-name check and a dispose hook. Derived classes call OnPropertyChanged from
 * their setters and override OnDispose for clean-up, because Dispose does nothing else.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Sbr.Core.Client.Windows.ViewModel
{
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        #region Constructor

        protected ViewModelBase()
        {
        }

        #endregion

        #region DisplayName

        public virtual string DisplayName
        {
            get; protected set;
        }

        #endregion

        #region Debugging Aides

        /// <summary>
        /// Marked Conditional on DEBUG, so calls to it vanish from release builds; even in debug
        /// builds it throws only when ThrowOnInvalidPropertyName is true.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real,  
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;

                if (this.ThrowOnInvalidPropertyName)
                    throw new Exception(msg);
            }
        }

        /// <summary>
        /// The setter is private and nothing in this class assigns it, so it reads false unless a
        /// derived class overrides the getter.
        /// </summary>
        protected virtual bool ThrowOnInvalidPropertyName
        {
            get; private set;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the event to a local means a handler removed between the null check and the
            // call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Invoked when this object is being removed from the application
        /// and will be subject to garbage collection.
        /// </summary>
        public void Dispose()
        {
            OnDispose();
        }

        /// <summary>
        /// Child classes can override this method to perform 
        /// clean-up logic, such as removing event handlers.
        /// </summary>
        protected virtual void OnDispose()
        {
        }

        #endregion
    }
}
