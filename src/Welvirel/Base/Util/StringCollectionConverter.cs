using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Welvirel.Base.Util
{
    /// <summary>
    /// Converter for Collection of string to string and vice versa
    /// </summary>
    [ComVisible(false)]
    public class StringCollectionConverter<T> : TypeConverter
    {
        /// <summary>
        /// Constructor for StringCollectionConverter.
        /// </summary>
        public StringCollectionConverter()
        {
        }

        /// <summary>
        /// Determines whether this TypeConverter can convert from a source object.
        /// </summary>
        /// <param name="context">A ITypeDescriptorContext that provides a format context.</param>
        /// <param name="sourceType">A Type that represents the type to convert from.</param>
        /// <returns>
        /// A Boolean that is true if this TypeConverter can convert from the specified 
        /// source type.
        /// </returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Determines whether this TypeConverter can convert to a source object.
        /// </summary>
        /// <param name="context">A ITypeDescriptorContext that provides format context.</param>
        /// <param name="destinationType">A Type that represents the type to convert to.</param>
        /// <returns>
        /// A Boolean that is true if this TypeConverter can convert to the specified 
        /// destination type.
        /// </returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Provides conversion from a semicolon separated string to a collection.
        /// </summary>
        /// <param name="context">A ITypeDescriptorContext that provides format context.</param>
        /// <param name="culture">A CultureInfo that provides culture for formatting.</param>
        /// <param name="value">The object is being converted from.</param>
        /// <returns>
        /// A cast copy of the object being converted.
        /// </returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                // An empty string gives an empty collection; otherwise every part is converted.
                string[] parts = (value as string).Split(';');
                Collection<T> collection = new Collection<T>();
                if ((value as string).Length == 0)
                {
                    return collection;
                }
                foreach (string part in parts)
                {
                    // Each part is trimmed and parsed with the invariant culture, so "1; 2 ;3"
                    // gives 1, 2, 3 for int.
                    collection.Add((T)Convert.ChangeType(part.Trim(), typeof(T), CultureInfo.InvariantCulture));
                }
                return collection;
            }
            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Provides conversion from a collection to a semicolon separated string.
        /// </summary>
        /// <param name="context">A ITypeDescriptorContext that provides format context.</param>
        /// <param name="culture">A CultureInfo that provides culture for formatting.</param>
        /// <param name="value">The object is being converted from.</param>
        /// <param name="destinationType">Type of destination class</param>
        /// <returns>
        /// A cast copy of the object being converted.
        /// </returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only Collection<T> itself or a subclass is handled; other lists go to the base
            // converter.
            if ((destinationType == typeof(string)) && (value is Collection<T>))
            {
                string[] strings = new string[(value as Collection<T>).Count];
                for (int i = 0; i < strings.Length; i++)
                {
                    // A null item gives an empty string; items containing ';' are not escaped, so they
                    // do not parse back into the same list.
                    strings[i] = Convert.ToString((value as Collection<T>)[i], CultureInfo.InvariantCulture);
                }
                // Items are joined without spaces; ConvertFrom trims, so both forms read back the
                // same.
                return string.Join(";", strings);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
