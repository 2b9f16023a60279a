using System;

namespace SharpGoogleChart
{
    /// <summary>
    /// Defines Arguments that contain Generic Value.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class GenericEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Starts at the type's default: null for reference types, zero for value types.
        /// </summary>
        private T value = default(T);
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public T Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericEventArgs&lt;T&gt;"/> class.
        /// </summary>
        public GenericEventArgs()
        {
            value = default(T);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericEventArgs&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GenericEventArgs(T value)
        {
            this.value = value;
        }
    }
}
