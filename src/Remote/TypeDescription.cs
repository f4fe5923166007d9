/*
 * Describes a value for transport as three strings: the type's full name, the assembly's simple
 * name, and the serialized value. InitProperties strips the by-ref marker and serializes
 * System.Version through VersionConverter. Other values go through QuantitiesConstruction when it
 * reports that it handled them, and otherwise through Json.NET. ResponseProcessor later resolves
 * these names and turns the value string back into an object.
 */
using System;
using Newtonsoft.Json;
using Rendario.Applications.SAL.RemoteMicroscopeRequest;
using Rendario.Applications.SAL.RemoteMicroscopeRequest.Converters;

namespace Rendario.Applications.SAL.Remote
{
    public class TypeDescription
    {
        public string TypeFullName { get; set; }
        public string AssemblyName { get; set; }
        public string InstanceValue { get; set; }

        /// <summary>
        /// TypeNameHandling.All writes type metadata into the JSON. ReferenceLoopHandling.Ignore
        /// skips self-references instead of throwing. A MaxDepth of null sets no depth limit.
        /// </summary>
        static JsonSerializerSettings settingsForSerializing = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All, MaxDepth = null, ReferenceLoopHandling = ReferenceLoopHandling.Ignore };

        //To line up with ParameterTypeDescription
        public TypeDescription(){}

        //To line up with ParameterTypeDescription
        public TypeDescription(Type aType, object instanceValue)
        {
            InitProperties(aType, instanceValue);
        }

        //Not in other classes, but useful constructor.
        public TypeDescription(object instanceValue)
        {
            // A null value gives no type to inspect, so all three properties stay null.
            if (instanceValue != null)
            {
                Type aType = instanceValue.GetType();
                InitProperties(aType, instanceValue);
            }
        }

        protected void InitProperties(Type aType, object instanceValue)
        {
            if (aType != null)
            {

                if (aType.IsByRef)
                {
                    // For example, "System.Int32&" becomes "System.Int32", which is the plain type
                    // name that lookup by name expects.
                    TypeFullName = aType.FullName.TrimEnd('&');
                }
                else
                { 
                    TypeFullName = aType.FullName;
                }

                // Stores only the simple assembly name, without version or public key.
                AssemblyName = aType.Assembly.GetName().Name;

                if(aType == typeof(System.Version))
                {
                    InstanceValue = VersionConverter.SerializeSystemVersionIfNeeded(instanceValue, aType).Item1;
                }
                else
                { 
               
                    var quantitiesSerializeResult = QuantitiesConstruction.SerializeQuantityIfNeeded(instanceValue, aType);

                    // Item2 is true only when the quantities serializer produced the string
                    // itself.
                    if (quantitiesSerializeResult.Item2)
                    {
                        InstanceValue = quantitiesSerializeResult.Item1;
                    }
                    else
                    {
                        InstanceValue = JsonConvert.SerializeObject(instanceValue, settingsForSerializing);
                    }
                }
            }
        }
    }
}
