using System;
using System.Windows;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Rendario.Applications.SAL.RemoteMicroscopeRequest.Converters;
using Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema;

namespace Rendario.Applications.SAL.Remote
{
    public static class ParameterInspection
    {
        public enum Parameter_INSPECTION
        {
            NULL_TYPE = 0,
            INSTANCE_VALUE = 1,
            TYPE_AND_NULL_VALUE = 2,
            NULLABLE_TYPE_VALUE = 3
        }

        /// <summary>
        /// Inspect the type and value of a parameter.
        /// </summary>
        /// <returns>Inspection result; NULL_TYPE if the type is null</returns>
        public static Parameter_INSPECTION InspectParameterValue(Type aType, object aValue)
        {
            if (aType == null)
            {
                return Parameter_INSPECTION.NULL_TYPE;
            }

            // Checked before the value: a Nullable<T> type yields NULLABLE_TYPE_VALUE even when
            // the value is null.
            if (Nullable.GetUnderlyingType(aType) != null)  // This returns the type argument for Nullable<T> - aka nullable ValueType
            {
                return Parameter_INSPECTION.NULLABLE_TYPE_VALUE;
            }

            // Ok - we're some sort of reference type - either class explicit null or reference to value type (an int for instance)
            if (aValue == null) // explicitly set to null
            {
                // Also reached for a non-nullable value type such as int when aValue is null.
                return Parameter_INSPECTION.TYPE_AND_NULL_VALUE;
            }

            return Parameter_INSPECTION.INSTANCE_VALUE;
        }

        /// <summary>
        /// Trim special characters at the end of the type.
        /// Currently we only trim &, which indicates the type is ref or out.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string TrimLastCharacterifRefType(this string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }

            if (!str.EndsWith("&"))
            {
                return str;
            }

            // This is a special character denoting out or ref at the end of type name.
            // We need to trim this off.
            return str.TrimEnd(str[str.Length - 1]);
        }

        /// <summary>
        /// Deserialize the object based on class.
        /// </summary>
        /// <param name="instanceValue">Object/Instance to be deserialized.</param>
        /// <param name="toType">Type that the string should be converted to.</param>
        /// <returns>object.</returns>
        public static object DeserializeInstance(string instanceValue, Type toType, string originalTypeFullName = null)
        {
            object obj = null;
            try
            {

                // A null toType throws here and is rethrown with the DeserializeInstance prefix.
                string toTypeFullName = toType.FullName;
                toTypeFullName = TrimLastCharacterifRefType(toTypeFullName);

                // When the reported name differs from the resolved type, the value was written for
                // a mapped type and must be rebuilt. For example, PointDouble is reported while
                // System.Windows.Point is resolved.
                if (!string.IsNullOrEmpty(originalTypeFullName))
                {
                    if (toTypeFullName.Equals(originalTypeFullName) == false)
                    {
                        obj = CreateObjectOfFoundType(instanceValue, toTypeFullName, originalTypeFullName, toType);     // Serialization/Deserialization of Windows.Rect and Windows.Size types
                    }
                    else
                    {
                        // No converter is stronger -  Json.Net will use this converter when it subsequently serializes/deserializes instances of the type.
                        if (QuantitiesConstruction.IsQuantitiesToDeserialize(toType, out Type overrideType))                    // Special case for Common.Quantities
                        {
                            obj = QuantitiesConstruction.GetCommonQuantitiesObject(instanceValue, overrideType);            // Try to short circuit JSON.Net serializer
                        }
                        else if (toType.IsByRef && instanceValue == FunctionGroupChaining.NullParameterSubstitute)        // Special Cases NULL ref
                        {
                            obj = null; // For some reason deserializer will return int for ref int with null value
                        }
                        else
                        {
                            obj = JsonConvert.DeserializeObject(instanceValue, toType);  // Everything else
                        }
                    }
                }
                else
                {
                    // No converter is stronger -  Json.Net will use this converter when it subsequently serializes/deserializes instances of the type.
                    if (QuantitiesConstruction.IsQuantitiesToDeserialize(toType, out Type overrideType))                    // Special case for Common.Quantities
                    {
                        obj = QuantitiesConstruction.GetCommonQuantitiesObject(instanceValue, overrideType);            // Try to short circuit JSON.Net serializer
                    }

                    else if (toType.IsByRef && instanceValue == FunctionGroupChaining.NullParameterSubstitute)        // Special Cases NULL ref
                    {
                        obj = null; // For some reason deserializer will return int for ref int with null value
                    }

                    else
                    {
                        obj = JsonConvert.DeserializeObject(instanceValue, toType);  // Everything else
                    }
                }

            }

            catch (Exception ex)
            {
                // Only the message is kept; the original exception is not attached.
                throw new Exception("Exception at DeserializeInstance:" + ex.Message);
            }

            return obj;
        }

        /// <summary>
        /// If we found the type based on mapping the type to different framework AND we need to rebuild the original type, do the steps in this method
        /// </summary>
        /// <param name="instanceValue"></param>
        /// <param name="toTypeFullName"></param>
        /// <param name="orginialTypeFullName"></param>
        /// <param name="toType"></param>
        /// <returns></returns>
        private static object CreateObjectOfFoundType(string instanceValue, string toTypeFullName, string orginialTypeFullName, Type toType)
        {
            object objFound = null;
            switch (orginialTypeFullName)
            {
                case "Rendario.Common.Quantities.PointDouble":
                    // Read as PointDouble, then copied into a System.Windows.Point. For example, X
                    // 1 and Y 2 give Point(1, 2).
                    Common.Quantities.PointDouble pDouble = JsonConvert.DeserializeObject<Common.Quantities.PointDouble>(instanceValue);
                    objFound = new Point(pDouble.X, pDouble.Y);
                    break;

                case "Rendario.Common.Quantities.SizeDouble":
                    // The fields are read by name, so the JSON must carry IsEmpty, Width and
                    // Height.
                    JObject SizeDoubleObj = JsonConvert.DeserializeObject(instanceValue, Type.GetType(orginialTypeFullName)) as JObject;
                    // IsEmpty wins over the sizes. Size.Empty has negative infinite dimensions,
                    // which the Size constructor rejects.
                    if (Convert.ToBoolean(SizeDoubleObj["IsEmpty"].ToString()))
                    {
                        objFound = Size.Empty;
                    }
                    else
                    {
                        objFound = new Size(Convert.ToDouble(SizeDoubleObj["Width"].ToString()), Convert.ToDouble(SizeDoubleObj["Height"].ToString()));
                    }
                    break;

                case "Rendario.Common.Quantities.RectDouble":
                    JObject RectDoubleObj = JsonConvert.DeserializeObject(instanceValue, Type.GetType(orginialTypeFullName)) as JObject;
                    // IsEmpty wins here too. Rect.Empty has a negative infinite width and height,
                    // which the Rect constructor rejects.
                    if (Convert.ToBoolean(RectDoubleObj["IsEmpty"].ToString()))
                    {
                        objFound = Rect.Empty;
                    }
                    else
                    {
                        objFound = new Rect(Convert.ToDouble(RectDoubleObj["X"].ToString()), Convert.ToDouble(RectDoubleObj["Y"].ToString()), Convert.ToDouble(RectDoubleObj["Width"].ToString()), Convert.ToDouble(RectDoubleObj["Height"].ToString()));
                    }
                    break;

                // Any other reported type is read as plain JSON into the resolved type.
                default:
                    objFound = JsonConvert.DeserializeObject(instanceValue, toType); // Everything else
                    break;
            }

            return objFound;
        }
    }
}
