// Replacement for the maker's library (not available here), written from the callers in src/.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Converts quantities, <see cref="Point{T}"/>, <see cref="Size{T}"/> and <see cref="Rectangle{T}"/> to
    /// their text and back, so that Json.NET writes and reads them as that string.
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
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is string text ? Parse(type, text) : base.ConvertFrom(context, culture, value);
        }

        private static object Parse(Type type, string text)
        {
            if (!type.IsGenericType)
            {
                return Activator.CreateInstance(type, double.Parse(text.Split(' ')[0], CultureInfo.InvariantCulture));
            }

            Type inner = type.GetGenericArguments()[0];
            object[] fields = text.Trim('{', '}').Split(',').Select(field => Parse(inner, field.Substring(field.IndexOf('=') + 1))).ToArray();
            return Activator.CreateInstance(type, fields);
        }
    }
}
