using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.ComponentModel.Design.Serialization;

namespace SharpGoogleChart
{
    /// <summary>
    /// Defines the Standard Generic Type Converter
    /// </summary>
    /// <typeparam name="T"></typeparam>
    internal class GenericConverter<T> : TypeConverter
    {
        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type 
        /// of this converter, using the specified context.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Accepts strings so the property grid can edit the value as one line of text.
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Returns whether this converter can convert the object to the specified type, using 
        /// the specified context.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // InstanceDescriptor support lets designer code recreate the value.
            if (destinationType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Returns whether changing a value on this object requires a call to CreateInstance 
        /// to create a new value, using the specified context.
        /// </summary>
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returns whether changing a value on this object requires a call to CreateInstance 
        /// to create a new value, using the specified context.
        /// </summary>
        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context)
        {
            // Tells the grid to rebuild the whole object through CreateInstance when a
            // sub-property changes.
            return true;
        }

        /// <summary>
        /// Returns a collection of properties for the type of array specified by the value 
        /// parameter, using the specified context and attributes.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Sub-properties listed are always those of T, whatever value is passed.
            return TypeDescriptor.GetProperties(typeof(T), attributes);
        }

        /// <summary>
        /// Converts the given object to the type of this converter, using the specified context 
        /// and culture information.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string str = (value as string);
            if (str == null)
            {
                return base.ConvertFrom(context, culture, value);
            }

            string trimStr = str.Trim();
            // Without a context, returns null, as it does for an empty or whitespace string.
            if (context == null)
            {
                return null;
            }

            if (trimStr.Length == 0)
            {
                return null;
            }

            if (culture == null)
            {
                culture = CultureInfo.CurrentCulture;
            }

            // Splits on the first character of the culture's list separator, the same character
            // ConvertTo writes.
            char listSeparator = culture.TextInfo.ListSeparator[0];

            string[] valueText = trimStr.Split(listSeparator);
            PropertyInfo[] _properties = typeof(T).GetProperties();
            object returnObject = typeof(T).Assembly.CreateInstance(typeof(T).ToString());
            ConstructorInfo constructor = typeof(T).GetConstructor(Type.EmptyTypes);
            // Writable properties are filled only when T has a public parameterless constructor.
            if ((constructor != null))
            {
                int currentIndex = 0;
                for (int i = 0; i < _properties.Length; i++)
                {
                    if (!(_properties[i].CanWrite))
                    {
                        continue;
                    }
                    // How many pieces a property consumes comes from the text of its current
                    // value, so the input must list properties in the same order and count that
                    // ConvertTo emits. Input with too few pieces throws.
                    string str2 = TypeDescriptor.GetConverter(_properties[i].PropertyType).ConvertToString(context, culture, _properties[i].GetValue(returnObject, null));
                    int numberOfElements = str2.Split(listSeparator).Length;
                    string arrayText = string.Empty;

                    for (int j = 0; j < numberOfElements; j++)
                    {
                        arrayText = arrayText + valueText[currentIndex + j] + listSeparator;
                    }
                    currentIndex = currentIndex + numberOfElements;
                    arrayText = arrayText.Trim(listSeparator);

                    // Each piece reads Name=[text]. Only the part after "=" is converted, with
                    // brackets trimmed. A piece without exactly one "=" converts an empty string.
                    string[] valuestr = arrayText.Split(new string[] { "=" }, StringSplitOptions.None);

                    if (TypeDescriptor.GetConverter(_properties[i].PropertyType).CanConvertFrom(typeof(string)))
                    {
                        object objValue = TypeDescriptor.GetConverter(_properties[i].PropertyType).ConvertFromString((valuestr.Length == 2) ? valuestr[1].Trim('[', ']') : string.Empty);
                        _properties[i].SetValue(returnObject, objValue, new object[0]);
                    }
                    else
                    {

                        // A property with no string converter keeps the value from the instance
                        // being edited, read through the context.
                        object subValue = _properties[i].GetValue(context.PropertyDescriptor.GetValue(context.Instance), null);
                        _properties[i].SetValue(returnObject, subValue, new object[0]);
                    }
                }
            }
            return returnObject;
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues)
        {
            // Sets only writable properties whose entry is present and non-null. Others keep the
            // defaults of a freshly created T.
            if (propertyValues == null)
            {
                throw new ArgumentNullException("propertyValues");
            }
            object returnObject = typeof(T).Assembly.CreateInstance(typeof(T).ToString());
            PropertyInfo[] properties = typeof(T).GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {
                if (!(properties[i].CanWrite))
                {
                    continue;
                }

                if (propertyValues[properties[i].Name] != null)
                {
                    properties[i].SetValue(returnObject, propertyValues[properties[i].Name], new object[0]);
                }
            }

            return returnObject;
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }
            // Whole collections are left to the base converter.
            if (value is GenericCollection<T>)
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }
                if (value is T)
                {

                    if (destinationType == typeof(string))
                    {
                        if (culture == null)
                        {
                            culture = CultureInfo.CurrentCulture;
                        }
                        // Read-only properties leave a null slot that is skipped when joining.
                        // Example with "," as separator: "Color=[Red],Width=[0.5]".
                        PropertyInfo[] _properties = value.GetType().GetProperties();
                        string separator = culture.TextInfo.ListSeparator[0].ToString();
                        string[] values = new string[_properties.Length];
                        for (int i = 0; i < _properties.Length; i++)
                        {
                            if (_properties[i].CanWrite)
                            {
                                values[i] = _properties[i].Name + "=[" + TypeDescriptor.GetConverter(_properties[i].PropertyType).ConvertToString(context, culture, _properties[i].GetValue(value, null)) + "]";
                            }
                        }
                        string returnString = string.Empty;
                        for (int j = 0; j < values.Length; j++)
                        {
                            if (values[j] != null)
                            {
                                returnString = returnString + values[j] + separator;
                            }
                        }
                        return returnString.TrimEnd(separator[0]);
                    }
                    else if (destinationType == typeof(InstanceDescriptor))
                    {
                        // Recreates the object with the parameterless constructor only. The
                        // description is marked incomplete, so property values are serialized
                        // separately.
                        return new InstanceDescriptor(typeof(T).GetConstructor(Type.EmptyTypes), null, false);
                    }

                }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
