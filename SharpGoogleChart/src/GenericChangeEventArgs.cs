using System;
using System.ComponentModel;

namespace SharpGoogleChart
{
    /// <summary>
    /// Simple allows the value of the cancel event args to be type of any object passed. Most
    /// classes will pass the primary object (ie, the Model that changed.
    /// </summary>
    /// <typeparam name="T">Type</typeparam>
    public class GenericChangeEventArgs<T> : CancelEventArgs
    {
        private readonly T oldValue;
        private T newValue;

        public GenericChangeEventArgs(T oldValue, T newValue)
            : base(false)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
        }

        public GenericChangeEventArgs(T oldValue, T newValue, bool cancel)
            : base(cancel)
        {
            this.oldValue = oldValue;
            this.newValue = newValue;
        }

        /// <summary>
        /// Gets old value.
        /// </summary>
        public T OldValue
        {
            get { return oldValue; }
        }

        /// <summary>
        /// New value.
        /// </summary>
        public T NewValue
        {
            get { return newValue; }
            set { newValue = value; }
        }

    }

}
