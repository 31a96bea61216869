/*
 * Gives WPF bindings tuples of three, four and five items that can be reassigned, each setter
 * raising a property change notice through the inherited OnPropertyChanged so bound controls
 * refresh. Each size extends the one below it, so hashing and equality chain: every level calls
 * the base for the earlier items, then folds in or compares its own. Two tuples are equal only
 * when their runtime types match exactly and every item matches, with null equal only to null.
 */
using System;

namespace Sbr.Core.Client.Windows.ViewModel
{
    public class ObservableTuple<T1, T2, T3> : ObservableTuple<T1, T2>, IEquatable<ObservableTuple<T1, T2, T3>>
    {
        /// <summary>
        /// Set once by the constructor and afterwards only through Third, which also raises the
        /// change notice.
        /// </summary>
        protected T3 third;

        public ObservableTuple(T1 first, T2 second, T3 third)
            : base(first, second)
        {
            this.third = third;
        }

        public T3 Third
        {
            get { return third; }
            set
            {
                third = value;
                OnPropertyChanged("Third");
            }
        }

        /// <summary>
        /// Folds the third item into the base hash as 31 times the base hash plus the item's hash,
        /// with a null item counting as 0; a base hash of 7 and an item hash of 3 give 220.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = base.GetHashCode();
            hash = 31 * hash + (third == null ? 0 : third.GetHashCode());
            return hash;
        }

        public override bool Equals(object obj)
        {
            // Because the runtime types must match, a three-item tuple never equals a four-item
            // one, even when their first three items agree.
            if (obj == null || GetType() != obj.GetType()) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals((ObservableTuple<T1, T2, T3>)obj);
        }

        public bool Equals(ObservableTuple<T1, T2, T3> other)
        {
            if (!base.Equals((ObservableTuple<T1, T2>)other)) return false;
            // A null item on the other side matches only a null item here; otherwise the other
            // item's Equals decides.
            if (other.third == null) return third == null;
            return other.third.Equals(third);
        }
    }

    public class ObservableTuple<T1, T2, T3, T4> : ObservableTuple<T1, T2, T3>, IEquatable<ObservableTuple<T1, T2, T3, T4>>
    {
        protected T4 fourth;

        public ObservableTuple(T1 first, T2 second, T3 third, T4 fourth)
            : base(first, second, third)
        {
            this.fourth = fourth;
        }

        public T4 Fourth
        {
            get { return fourth; }
            set
            {
                fourth = value;
                OnPropertyChanged("Fourth");
            }
        }

        public override int GetHashCode()
        {
            int hash = base.GetHashCode();
            // Same 31-multiplier step as the three-item level, so the final hash depends on item
            // order.
            hash = 31 * hash + (fourth == null ? 0 : fourth.GetHashCode());
            return hash;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            return Equals((ObservableTuple<T1, T2, T3, T4>)obj);
        }

        public bool Equals(ObservableTuple<T1, T2, T3, T4> other)
        {
            if (!base.Equals((ObservableTuple<T1, T2, T3>)other)) return false;
            if (other.fourth == null) return fourth == null;
            return other.fourth.Equals(fourth);
        }
    }

    public class ObservableTuple<T1, T2, T3, T4, T5> : ObservableTuple<T1, T2, T3, T4>, IEquatable<ObservableTuple<T1, T2, T3, T4, T5>>
    {
        protected T5 fifth;

        public ObservableTuple(T1 first, T2 second, T3 third, T4 fourth, T5 fifth)
            : base(first, second, third, fourth)
        {
            this.fifth = fifth;
        }

        public T5 Fifth
        {
            get { return fifth; }
            set
            {
                fifth = value;
                OnPropertyChanged("Fifth");
            }
        }

        public override int GetHashCode()
        {
            int hash = base.GetHashCode();
            hash = 31 * hash + (fifth == null ? 0 : fifth.GetHashCode());
            return hash;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            return Equals((ObservableTuple<T1, T2, T3, T4, T5>)obj);
        }

        public bool Equals(ObservableTuple<T1, T2, T3, T4, T5> other)
        {
            if (!base.Equals((ObservableTuple<T1, T2, T3, T4>)other)) return false;
            if (other.fifth == null) return fifth == null;
            return other.fifth.Equals(fifth);
        }
    }
}
