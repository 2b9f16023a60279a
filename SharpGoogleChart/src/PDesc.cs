/*
 * Describes a single fixed value as a read-only property, so a type descriptor can show it.
 * Whatever component is passed in, reads return the wrapped value, while set and reset do nothing.
 */
using System;
using System.ComponentModel;

namespace SharpGoogleChart
{
    internal class PDesc<T> : PropertyDescriptor
    {
        private readonly T t;

        /// <summary>
        /// The property's name is the value's ToString text, so t must not be null.
        /// </summary>
        public PDesc(T t) : base(t.ToString(), null) { this.t = t; }

        public override Type ComponentType { get { return typeof(T); } }

        public override bool IsReadOnly { get { return true; } }

        public override Type PropertyType { get { return typeof(T); } }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override object GetValue(object component)
        {
            return t;
        }

        public override void ResetValue(object component)
        {
            return;
        }

        public override void SetValue(object component, object value)
        {
            return;
        }

        /// <summary>
        /// The value is always reported as worth serializing.
        /// </summary>
        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }
    }
}
