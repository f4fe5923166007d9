/*
 * Translates geometric values between two JSON shapes for remote exchange. Reading turns a JSON
 * string or object into a System.Windows Point, Size or Rect, rebuilding objects from their X, Y,
 * Width, Height and IsEmpty fields. Writing first turns the value into a token. Strings pass
 * straight through, while objects are rebuilt property by property. PointDouble, SizeDouble and
 * RectDouble values are swapped for their System.Windows counterparts, and everything else goes
 * back to the supplied serializer. Types are matched by full name text rather than by type
 * identity.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Linq.Expressions;
using Rendario.Applications.SAL.Remote;
using System.Reflection;

namespace Rendario.Applications.SAL.Remote
{
    #region Helper Class to convert C#2021 System.Windows types to C#2009 System.Windows Types and vice versa
    /// <summary>
    /// Writes Rendario PointDouble, SizeDouble and RectDouble properties as System.Windows Point,
    /// Size and Rect JSON for older clients, and reads System.Windows Point, Size and Rect back
    /// from either string or object JSON.
    /// </summary>
    public class NetCoreToNet45GeometricTypeConverter : JsonConverter
    {
        /// <summary>
        /// Matching on the FullName string means only these three System.Windows types are claimed,
        /// and a null type is refused before FullName is read.
        /// </summary>
        public override Boolean CanConvert(Type objectType)
        {
            if (objectType == null)
            {
                return false;
            }
            String fullyQualifiedTypeName = objectType.FullName;
            return fullyQualifiedTypeName == "System.Windows.Point" || fullyQualifiedTypeName == "System.Windows.Size" || fullyQualifiedTypeName == "System.Windows.Rect";
        }
        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            Object converted = null;

            // A JSON null is returned as null before the token is loaded.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            // Loading the whole token consumes the value from the reader, so the branches below
            // can inspect it freely. A token that is neither a string nor an object, such as a
            // number or an array, falls through and returns null.
            JToken token = JToken.Load(reader);
            if (token.Type == JTokenType.String)
            {
                String fullyQualifiedTypeName = objectType.FullName.ToString();
                if (fullyQualifiedTypeName == "System.Windows.Point" || fullyQualifiedTypeName == "System.Windows.Size" || fullyQualifiedTypeName == "System.Windows.Rect")
                {
                    // The string form is handed to Json.NET's own conversion for the target type
                    // rather than parsed here.
                    converted = token.ToObject(objectType);
                }
            }
            else if (token.Type == JTokenType.Object)
            {
                String fullyQualifiedTypeName = objectType.FullName.ToString();
                if (fullyQualifiedTypeName == "System.Windows.Point")
                {
                    converted = new System.Windows.Point(Convert.ToDouble(token["X"].ToString()), Convert.ToDouble(token["Y"].ToString()));
                }
                else if (fullyQualifiedTypeName == "System.Windows.Size")
                {
                    // IsEmpty is checked first because the empty value is not built from Width and
                    // Height. A JSON true renders as "True", so {"IsEmpty": true} gives Size.Empty
                    // whatever the other fields hold.
                    if (token["IsEmpty"].ToString().Equals("True"))
                    {
                        converted = System.Windows.Size.Empty;
                    }
                    else
                    {
                        converted = new System.Windows.Size(Convert.ToDouble(token["Width"].ToString()), Convert.ToDouble(token["Height"].ToString()));
                    }
                }
                else if (fullyQualifiedTypeName == "System.Windows.Rect")
                {
                    if (token["IsEmpty"].ToString().Equals("True"))
                    {
                        converted = System.Windows.Rect.Empty;
                    }
                    else
                    {
                        converted = new System.Windows.Rect(Convert.ToDouble(token["X"].ToString()), Convert.ToDouble(token["Y"].ToString()), Convert.ToDouble(token["Width"].ToString()), Convert.ToDouble(token["Height"].ToString()));
                    }
                }
            }
            return converted;
        }
        public override void WriteJson(JsonWriter writer, Object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            // The value is converted without the serializer here only to learn whether it
            // serializes as a string or an object, which decides the branch that writes the
            // output.
            JToken inputToken = JToken.FromObject(value); // Undesired serialization method (causes recursion)
            if (inputToken.Type == JTokenType.String)
            {
                inputToken.WriteTo(writer);
            }
            else if (inputToken.Type == JTokenType.Object)
            {
                JObject jObject = new JObject();
                // Only readable public properties of the runtime type are visited, in the order
                // reflection returns them.
                foreach (PropertyInfo propInfo in value.GetType().GetProperties().Where(p => p.CanRead))
                {
                    Object propertyValue = propInfo.GetValue(value);
                    // Properties holding null are left out of the output object entirely rather
                    // than written as null.
                    if (propertyValue != null)
                    {
                        // The runtime type name of the property value, not the declared property
                        // type, picks the case, so any type whose full name differs falls to the
                        // default branch.
                        switch (propertyValue.GetType().FullName)
                        {
                            case "Rendario.Common.Quantities.PointDouble":
                                {
                                    if (propertyValue != null && (typeof(Rendario.Common.Quantities.PointDouble).ToString() == propertyValue.GetType().FullName))
                                    {
                                        Rendario.Common.Quantities.PointDouble c8PointDouble = (Rendario.Common.Quantities.PointDouble)propertyValue;
                                        System.Windows.Point net45Point = new System.Windows.Point(c8PointDouble.X, c8PointDouble.Y);
                                        // Passing the serializer applies its settings and
                                        // converters to the System.Windows value. For example, a
                                        // PointDouble with X 1.5 and Y 2 is written as Point(1.5,
                                        // 2) under the property's own name.
                                        jObject.Add(propInfo.Name, JToken.FromObject(net45Point, serializer)); // desired serialization (avoiding serializing the given value object to JToken to avoid recursion)
                                    }
                                }
                                break;
                            case "Rendario.Common.Quantities.SizeDouble":
                                {
                                    if (propertyValue != null)
                                    {
                                        Object net45Size = null;
                                        // A SizeDouble whose ToString text is "Empty" is sent as
                                        // the literal string "Empty" instead of a Size, which
                                        // ReadJson's string branch later hands to the type's own
                                        // conversion.
                                        if (propertyValue.ToString().Equals("Empty"))
                                        {
                                            net45Size = "Empty";
                                        }
                                        else if (typeof(Rendario.Common.Quantities.SizeDouble).ToString() == propertyValue.GetType().FullName)
                                        {
                                            Rendario.Common.Quantities.SizeDouble c8SizeDouble = (Rendario.Common.Quantities.SizeDouble)propertyValue;
                                            net45Size = new System.Windows.Size(c8SizeDouble.Width, c8SizeDouble.Height);
                                        }
                                        jObject.Add(propInfo.Name, JToken.FromObject(net45Size, serializer)); // desired serialization (avoiding serializing the given value object to JToken to avoid recursion)
                                    }
                                }
                                break;
                            case "Rendario.Common.Quantities.RectDouble":
                                if (propertyValue != null)
                                {
                                    Object net45Rect = null;
                                    // RectDouble follows the same rule as SizeDouble: the "Empty"
                                    // text is sent as a string, and otherwise the four components
                                    // become a System.Windows Rect.
                                    if (propertyValue.ToString().Equals("Empty"))
                                    {
                                        net45Rect = "Empty";
                                    }
                                    else if (typeof(Rendario.Common.Quantities.RectDouble).ToString() == propertyValue.GetType().FullName)
                                    {
                                        Rendario.Common.Quantities.RectDouble c8RectDouble = (Rendario.Common.Quantities.RectDouble)propertyValue;
                                        net45Rect = new System.Windows.Rect(c8RectDouble.X, c8RectDouble.Y, c8RectDouble.Width, c8RectDouble.Height);
                                    }
                                    jObject.Add(propInfo.Name, JToken.FromObject(net45Rect, serializer)); // desired serialization (avoiding serializing the given value object to JToken to avoid recursion)
                                }
                                break;
                            default:
                                {
                                    // Every other property value is serialized unchanged with the
                                    // caller's serializer.
                                    jObject.Add(propInfo.Name, JToken.FromObject(propertyValue, serializer)); // desired serialization (avoiding serializing the given value object to JToken to avoid recursion)
                                }
                                break;
                        }
                    }
                }
                // The rebuilt object is written in one step once all properties have been
                // collected.
                jObject.WriteTo(writer);
            }
        }   
    }
    #endregion
}
