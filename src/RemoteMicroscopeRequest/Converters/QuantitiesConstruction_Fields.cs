using Rendario.Common.Quantities;
using System;
using System.Globalization;

namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Converters
{
    /// <summary>
    /// Reading the fields of a serialized generic quantity such as Rendario.Common.Quantities.Point<typeparamref name="T"/>.
    /// </summary>
    public static partial class QuantitiesConstruction
    {
        /// <summary>
        /// Construct the field values of a generic quantity from its serialized string, in constructor order.
        /// </summary>
        /// <typeparam name="TQuantity">Type of each field.</typeparam>
        /// <param name="serializedGenericQuantity">For example '{X=1 m,Y=2 m}', with or without the surrounding JSON quotes.</param>
        /// <returns>The field values, or null if a field cannot be read.</returns>
        private static TQuantity[] ConstructFieldsForGenericQuantity<TQuantity>(string serializedGenericQuantity)
            where TQuantity : Quantity, new()
        {
            string[] fieldAssignments = serializedGenericQuantity.TrimStart(charsObjectStart).TrimEnd(charsObjectEnd).Split(',');
            var fields = new TQuantity[fieldAssignments.Length];
            for (int i = 0; i < fieldAssignments.Length; i++)
            {
                if (typeof(TQuantity) == typeof(Percent))
                {
                    fields[i] = ExtractPercent(fieldAssignments[i]) as TQuantity;
                }
                else
                {
                    //Example string '...X=1E-06 m,...'
                    string[] assignment = fieldAssignments[i].Split(fieldSeparators, StringSplitOptions.None);
                    if (assignment.Length == 2 && double.TryParse(assignment[1].Split(' ')[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
                    {
                        fields[i] = (TQuantity)Activator.CreateInstance(typeof(TQuantity), value);
                    }
                }

                if (fields[i] == null)
                {
                    return null;
                }
            }

            return fields;
        }
    }
}
