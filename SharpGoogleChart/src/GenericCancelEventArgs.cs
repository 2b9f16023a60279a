using System;
using System.ComponentModel;

namespace SharpGoogleChart
{
    /// <summary>
    /// Simple allows the value of the cancel event args to be type of any object passed. Most
    /// classes will pass the primary object (ie, the Model that changed.
    /// </summary>
    /// <typeparam name="T">Type</typeparam>
    public class GenericCancelEventArgs<T> : CancelEventArgs
    {
        private T value;

        public GenericCancelEventArgs(T value)
            : base(false)
        {
            this.value = value;
        }

        public GenericCancelEventArgs(T value, bool cancel)
            : base(cancel)
        {
            this.value = value;
        }
        
        /// <summary>
        /// Get or set the value.
        /// </summary>
        public T Value
        {
            get { return value; }
            set { this.value = value; }
        }
        
    }

}
