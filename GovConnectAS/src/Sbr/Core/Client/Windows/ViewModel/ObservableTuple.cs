/*
 * A mutable pair that raises PropertyChanged whenever either item is assigned. It compares by the
 * values it holds, so two pairs with equal items are equal and hash alike.
 */
using System;
using System.ComponentModel;
using Helper.Common;


namespace Sbr.Core.Client.Windows.ViewModel
{
    public class ObservableTuple<T1, T2> : INotifyPropertyChanged, IEquatable<ObservableTuple<T1, T2>>
    {
        protected T1 first;
        protected T2 second;

        public ObservableTuple(T1 first, T2 second)
        {
            this.first = first;
            this.second = second;
        }

        public T1 First
        {
            get { return first; }
            // Raises the change event on every assignment, even when the new value equals the
            // current one.
            set
            {
                first = value;
                OnPropertyChanged("First");
            }
        }

        public T2 Second
        {
            get { return second; }
            set
            {
                second = value;
                OnPropertyChanged("Second");
            }
        }

        public override int GetHashCode()
        {
            // Combines item hashes with a null item counted as 0. For example, hashes 5 and 7 give
            // 31*17+5 = 532, then 31*532+7 = 16499. Large values wrap around in the default
            // unchecked context.
            var hashCode = 17;
            hashCode = 31 * hashCode + (first == null ? 0 : first.GetHashCode());
            hashCode = 31 * hashCode + (second == null ? 0 : second.GetHashCode());
            return hashCode;
        }

        public override bool Equals(object obj)
        {
            // Requires the exact same runtime type, so a subclass instance never equals a base
            // instance, even with equal items.
            if (obj == null || GetType() != obj.GetType())
                return false;

            return ReferenceEquals(this, obj) || Equals((ObservableTuple<T1, T2>)obj);
        }

        public bool Equals(ObservableTuple<T1, T2> other)
        {
            // A null item matches only null; otherwise the item's own Equals decides.
            if (other.first == null)
            {
                if (first != null)
                    return false;
            }
            else if (!other.first.Equals(first))
            {
                return false;
            }

            if (other.second == null)
            {
                if (second != null)
                    return false;
            }
            else if (!other.second.Equals(second))
            {
                return false;
            }

            return true;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local so that a subscriber removed between the null check
            // and the call cannot leave it calling null.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
