// Replacement for the maker's library (not available here), written from the callers in src/.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Converts quantities, <see cref="Point{T}"/>, <see cref="Size{T}"/>, <see cref="Rectangle{T}"/> and
    /// <see cref="Limit{T}"/> to their text, and all but limits back, so that Json.NET writes them as that string.
    /// </summary>
    public class QuantityTextConverter : TypeConverter
    {
        private readonly Type type;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="type">The type to convert.</param>
        public QuantityTextConverter(Type type)
        {
            this.type = type;
        }

        /// <inheritdoc/>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        /// <inheritdoc/>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        /// <inheritdoc/>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is string text ? Parse(type, text.Trim()) : base.ConvertFrom(context, culture, value);
        }

        /// <inheritdoc/>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return destinationType == typeof(string) ? value?.ToString() : base.ConvertTo(context, culture, value, destinationType);
        }

        private static object Parse(Type type, string text)
        {
            if (!type.IsGenericType)
            {
                double number = double.Parse(text.Split(' ')[0], CultureInfo.InvariantCulture);
                return type == typeof(double) ? number : Activator.CreateInstance(type, number);
            }

            Type inner = type.GetGenericArguments()[0];
            object[] fields = text.Trim('{', '}').Split(',').Select(field => Parse(inner, field.Substring(field.IndexOf('=') + 1))).ToArray();
            return Activator.CreateInstance(type, fields);
        }
    }
}
