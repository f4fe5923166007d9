using System;
using Newtonsoft.Json;

namespace Rendario.Applications.SAL.Remote
{
    /// <summary>
    /// Writes a System.Version as JSON text by hand and reports whether it did so.
    /// </summary>
    public static class VersionConverter
    {
        public static (string, bool) SerializeSystemVersionIfNeeded(Object instanceValue, System.Type fromType)
        {
            // The bool tells the caller whether the type was Version; when it is false, the "null"
            // text must be ignored and the value serialized some other way.
            string returnValue = "null";
            if (fromType == typeof(System.Version))
            {
                //Inefficient, Manual serialization protocol, assuming the string return is valid json
                //For the Version type, the remote database is sending it to us as a string
                //but we need *at least* what the server was running at ... although
                //we could build a member of the class, get the version, and package that
                //in the object corresponding ot this server .... not done here
                if (instanceValue != null)
                {
                    //clarity of code synbolism
                    string serializedSystemVersion = instanceValue.ToString();
                    System.Text.StringBuilder manualJSONSerializer = new System.Text.StringBuilder("\"");
                    manualJSONSerializer.Append(serializedSystemVersion);
                    manualJSONSerializer.Append("\"");
                    return (manualJSONSerializer.ToString (), true);
                }
                else
                {
                    // A null Version is reported as handled with the JSON literal null.
                    return (returnValue, true);
                }
            }
            return (returnValue, false);
        }
    }
}
