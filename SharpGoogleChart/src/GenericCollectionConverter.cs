using System;
using System.ComponentModel;

namespace SharpGoogleChart
{
    /// <summary>
    /// Designer converter for a collection: its properties are the items of a
    /// <see cref="GenericCollection&lt;T&gt;"/>, each named by its text.
    /// </summary>
    /// <typeparam name="T">Type of the items.</typeparam>
    internal class GenericCollectionConverter<T> : CollectionConverter
    {
        /// <summary>
        /// Returns whether this object supports properties, using the specified context.
        /// </summary>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returns one fixed-value descriptor for each item of the collection. Any other value
        /// is left to the base converter.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            GenericCollection<T> collection = value as GenericCollection<T>;
            if (collection == null)
            {
                return base.GetProperties(context, value, attributes);
            }
            PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
            foreach (T item in collection)
            {
                properties.Add(new PDesc<T>(item));
            }
            return properties;
        }
    }
}
