using Rendario.Common.Quantities;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Converters
{
    /// <summary>
    /// Static class supporting the construction of Quantities type generics in the system such as Rendario.Common.Quantities.Point<typeparamref name="T"/>
    /// </summary>
    public static partial class QuantitiesConstruction
    {
        /// <summary>
        /// Check if the type is a Rendario.Common.Quantities type of interest and unpack the INNER type from the nullable if need be.
		///
        /// </summary>
        /// <param name="toType">The declared type of the object we are asking about; eg Nullable&lt;Rendario.Applications.SAL.AcquisitionRegion&gt; </param>
        /// <param name="toType2">If a new type needs to be created from the declared type, return the new derived type here ie for the null case return Rendario.Applications.SAL.AcquisitionRegion</param>
        /// <returns></returns>
        public static bool IsQuantitiesToDeserialize(Type toType, out Type toType2)
        {
            toType2 = toType;
            if (toType == null)
            {
                return false;
            }

            if (toType == typeof(Percent))
            {
                return true;
            }

            return IsGenericQuantitiesToDeserialize(toType, out toType2);
        }

        /// <summary>
        /// Check if the type is a Rendario.Common.Quantities type of interest and unpack the INNER type from the nullable if need be.
		///
        /// </summary>
        /// <param name="toType">The declared type of the object we are asking about; eg Nullable&lt;Rendario.Applications.SAL.AcquisitionRegion&gt; </param>
        /// <param name="toType2">If a new type needs to be created from the declared type, return the new derived type here ie for the null case return Rendario.Applications.SAL.AcquisitionRegion</param>
        /// <returns></returns>
        public static bool IsGenericQuantitiesToDeserialize(Type toType, out Type toType2)
        {
            toType2 = toType;
            if (toType == null)
            {
                return false;
            }

            if (!toType.IsGenericType)
            {
                return false;
            }

            // Check if this is a generic type. Nullable, Point, Limits or other used with our quantities
            Type genericTypeDefinition = toType.GetGenericTypeDefinition();
            // For a Nullable, the inner type becomes the output type. A non-generic inner quantity
            // throws at GetGenericTypeDefinition.
            if (genericTypeDefinition == typeof(Nullable<>))
            {
                // This is the Nullable<> generic type definition
                Type innerQuantityType = toType.GetGenericArguments()[0];
                toType2 = innerQuantityType;
                if (innerQuantityType.FullName.StartsWith("Rendario.Common.Quantities"))
                {
                    genericTypeDefinition = innerQuantityType.GetGenericTypeDefinition();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (!toType.FullName.StartsWith("Rendario.Common.Quantities"))
                {
                    return false;
                }
            }

            // Only Limit<> is accepted here, while reconstruction below accepts Limits<>, so the
            // two lists differ.
            if (genericTypeDefinition == typeof(Point<>)
                || genericTypeDefinition == typeof(Size<>)
                || genericTypeDefinition == typeof(Rectangle<>)
                || genericTypeDefinition == typeof(Limit<>)
            )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check if the object passed in needs to be serialized,if it does then convert it to the string representation.
        /// </summary>
        /// <param name="instanceValue">object to be converted</param>
        /// <param name="fromType">class of the object to be converted.</param>
        /// <returns>Converted string of the item and if it was serialized or not</returns>
        public static (string toStringValue, bool wasSerialized) SerializeQuantityIfNeeded(object instanceValue, Type fromType)
        {
            // Only Limit<Point<Length>> is serialized here, and null becomes "null". For any other
            // type, wasSerialized is false.
            var toStringValue = "null";

            if (fromType == typeof(Limit<Point<Length>>))
            {
                if (instanceValue != null)
                {
                    return (instanceValue.ToString(), true);
                }

                return (toStringValue, true);
            }

            return (toStringValue, false);
        }

        private static readonly char[] charsObjectStart = { '"', '{' };
        private static readonly char[] charsObjectEnd = { '"', '}' };
        /// <summary>
        /// Extract the percent value from the string
        /// </summary>
        /// <param name="percentString"></param>
        /// <returns></returns>
        public static Percent DeserializePercentQuantity(string percentString)
        {
            try
            {
                string stringToParse = percentString.TrimStart(charsObjectStart).TrimEnd(charsObjectEnd).Split(' ')[0];
                return new Percent(double.Parse(stringToParse), PercentType.Percent);
            }
            catch (Exception)
            {
                //Internal note: We failed to build the percent
                return null;
            }
        }

        /// <summary>
        /// Construct an object from the Rendario.Common.Quantities aggregation type eg Rendario.Common.Quantities.Percent
        /// </summary>
        /// <param name="serializedString"></param>
        /// <param name="toType"></param>
        /// <returns></returns>
        public static object GetCommonQuantitiesObject(string serializedString, Type toType)
        {
            if (toType == typeof(Percent))
            {
                return DeserializePercentQuantity(serializedString);
            }

            return GetGenericQuantity(serializedString, toType);
        }


        static readonly HashSet<Type> quantitiesReconstructed = new HashSet<Type>()
        {
            typeof(Point<>),
            typeof(Size<>),
            typeof(Rectangle<>),
            typeof(Limits<>),// old type still needs to deserialize without error
        };

        static readonly HashSet<Type> innerTypeReconstructed = new HashSet<Type>()
        {
            typeof(Length),
            typeof(Percent),
            typeof(Voltage),
            typeof(Current),
            typeof(Angle)
        };

        /// <summary>
        /// Construct an foundation pattern function group object from the serialized string. 
        /// </summary>
        /// <param name="serializedString">string that represents an foundation pattern function group object</param>
        /// <param name="toType">class of the object to create from the serializedString</param>
        /// <returns>foundation pattern function group object if possible otherwise null.</returns>
        public static object GetGenericQuantity(string serializedString, Type toType)
        {

            if (string.IsNullOrEmpty(serializedString))
            {
                return null;
            }

            if (!toType.FullName.StartsWith("Rendario.Common.Quantities"))
            {
                // only proceed with a recreate request if we specifically know that this will work with the reflection code on the receiving end
                return null;
            }

            Type innerQuantityType = toType.GetGenericArguments()[0];
            Type genericTypeDefinition = toType.GetGenericTypeDefinition();

            if (innerQuantityType.IsGenericType && toType.Name == "Limit`1")
            {
                return ConstructGenericLimitOfPoints(innerQuantityType, serializedString);
            }
            else if (innerQuantityType.IsGenericType)
            {
                // can only handle quantities nesting for now of the form Point<Length>, Rectangle<Length>, Size<Length>
                // 2 levels of generics is not supported for recreation of objects just yet.
                return null;
            }

            if (quantitiesReconstructed.Contains(genericTypeDefinition)
                && innerTypeReconstructed.Contains(innerQuantityType)
            )
            {
                // Calls ConstructGenericQuantity through reflection because the element type is
                // known only at runtime.
                return typeof(QuantitiesConstruction).GetMethod(nameof(ConstructGenericQuantity)).MakeGenericMethod(innerQuantityType).Invoke(null, new object[] { toType, serializedString });
            }

            return null;
        }

        /// <summary>
        /// Construct an foundation pattern function group object from the serialized string. 
        /// </summary>
        /// <param name="innerQuantityType">generic quantity type used as the limit's minimum and maximum</param>
        /// <param name="serializedGenericLimitQuantity">string that represents the limit object</param>
        /// <returns>foundation pattern function group object if possible otherwise null.</returns>
        public static object ConstructGenericLimitOfPoints(Type innerQuantityType, string serializedGenericLimitQuantity)
        {
            object returnObject = null;

            if (innerQuantityType.IsGenericType)
            {

                var innerQuantityList = new List<object>();
                var pointQuantityType = innerQuantityType.GetGenericArguments()[0];
                foreach (var minMax in genericLimitTypeFieldsRegExpresion.Matches(serializedGenericLimitQuantity))
                {
                    // Keeps the text after the first colon. A point string that contains its own
                    // colons would be cut short.
                    string serializedLimitPoint = minMax.ToString().Split(':')[1];
                    object recreatedPoint = typeof(QuantitiesConstruction).GetMethod(nameof(ConstructGenericQuantity)).MakeGenericMethod(pointQuantityType).Invoke(null, new object[] { innerQuantityType, serializedLimitPoint });
                    if (recreatedPoint != null)
                    {
                        innerQuantityList.Add(recreatedPoint);
                    }
                    else
                    {
                        throw new NullReferenceException();
                    }
                }

                returnObject = typeof(Limit<>).MakeGenericType(innerQuantityType).GetConstructor(new Type[] { innerQuantityType, innerQuantityType }).Invoke(new object[] { innerQuantityList[0], innerQuantityList[1]});
            }

            return returnObject;
        }

        static readonly string[] fieldSeparators = { "=" };

        static readonly Regex genericLimitTypeFieldsRegExpresion = new Regex("(Min:|Max:)\\{.*?\\}");

        /// <summary>
        /// Construct an foundation pattern <see cref="Rendario.Common.Quantities.Quantity"/> object from the serialized string. 
        /// </summary>
        /// <typeparam name="TQuantity">Limit the recreate method so we only do this to value types that form foundation patterns</typeparam>
        /// <param name="genericQuantityType"></param>
        /// <param name="serializedGenericQuantity"></param>
        /// <returns></returns>
        public static object ConstructGenericQuantity<TQuantity>(Type genericQuantityType, string serializedGenericQuantity)
            where TQuantity : Quantity, new()
        {
            if (!genericQuantityType.IsGenericType)
            {
                return null;
            }

            Type type = genericQuantityType;
            if (genericQuantityType.IsGenericTypeDefinition)
            {
                type = genericQuantityType.MakeGenericType(typeof(TQuantity));
            }

            if (typeof(TQuantity).IsGenericType)
            {
                // can only handle one level of quantities nesting at this point
                return null;
            }

            TQuantity[] fieldArgs = ConstructFieldsForGenericQuantity<TQuantity>(serializedGenericQuantity);
            if (fieldArgs == null || fieldArgs.Length <= 0)
            {
                return null;
            }

            return Activator.CreateInstance(type, fieldArgs);
        }

        /// <summary>
        /// Construct <see cref="Rendario.Common.Quantities.Percent"/> from the serialized string
        /// </summary>
        /// <param name="fieldAssignmentString"></param>
        /// <returns></returns>
        private static Percent ExtractPercent(string fieldAssignmentString)
        {
            try
            {
                //Example string '...Col=7 %,...'
                var fieldValue = fieldAssignmentString.Split(fieldSeparators, StringSplitOptions.None)[1];
                string stringToParse = fieldValue.Split(' ')[0];
                return new Percent(double.Parse(stringToParse), PercentType.Percent);
            }
            catch (Exception)
            {
                //Internal note: We failed to build the percent
                return null;
            }
        }
    }
}
