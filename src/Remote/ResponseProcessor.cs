using System;
using Rendario.Applications.SAL.RemoteMicroscopeRequest;
using Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema;
using Rendario.Applications.SAL.RemoteMicroscopeRequest.Converters;
using System.Windows;

namespace Rendario.Applications.SAL.Remote
{
    public static class ResponseProcessor
    {

        /// <summary>
        /// Determines if the response indicated the an exception occurred
        /// </summary>
        /// <param name="rResp">Response object </param>
        /// <returns>Returns a tuple (bool, string) showing if exception has occured and with the exception message</returns>
        public static (bool, string) ExceptionOccurredInResponse(this MethodResponse rResp)
        {
            if (rResp != null)
            {
                if (rResp.ExceptionOccurred)
                {
                    return (true, rResp.ExceptionMessage);
                }
            }

            return (false, string.Empty);
        }

        /// <summary>
        /// Helper to get the return type output from the method response, if any
        /// </summary>
        /// <param name="rResp">Response object</param>
        /// <param name="needsSalTypes">Whether to check for SAL Types when the type cannot be found</param>
        /// <param name="needResponseInDoubleForNET452">Whether response must be serialized in double to avoid target invocation exceptions in NET 452; Used for certain cases in vacuum function group</param>
        /// <returns>Object of a return type</returns>
        public static object GetMethodReturnFromResponse(this MethodResponse rResp, bool needsSalTypes = true, bool needResponseInDoubleForNET452 = false)
        {
            object returnObj = null;
            if (rResp != null)
            {
                if (rResp.Return != null)
                {
                    // A void return, an empty value and an unresolved type all give null. Callers
                    // cannot tell these apart from a real null return.
                    if (rResp.Return.TypeFullName != typeof(void).FullName && !string.IsNullOrEmpty(rResp.Return.InstanceValue))
                    {
                        string assemblyName = rResp.Return.AssemblyName;
                        string typeFullName = rResp.Return.TypeFullName;

                        // Names are passed by ref, so the lookup uses the transformed pair.
                        // DeserializeInstance still gets the response's own TypeFullName to detect
                        // a mapping.
                        TransformTypes(ref assemblyName, ref typeFullName, needResponseInDoubleForNET452);

                        // Throws a plain Exception if the assembly cannot be loaded. A loaded
                        // assembly without the type gives null.
                        Type type = MethodReflection.GetTypeFromFullNameAndAssemblyName(typeFullName, assemblyName, needsSalTypes);      //Find the type for the return type

                        if (type != null)
                        {
                            try
                            {
                                returnObj = ParameterInspection.DeserializeInstance(rResp.Return.InstanceValue, type, rResp.Return.TypeFullName);
                                return returnObj;
                            }
                            catch (Exception ex)
                            {
                                // Unlike the lower layers, this keeps the original exception as
                                // the inner exception.
                                throw new Exception("Exception when getting return response: " + ex.Message, ex);
                            }
                        }
                    }
                }
            }

            return returnObj;
        }

        /// <summary>
        /// Find the response for out/ref parameter based on parameter name
        /// </summary>
        /// <param name="rResp">Response object</param>
        /// <param name="parameterKey">Key for the specific out/ref parameter</param>
        /// <param name="needsSalTypes">Whether to check for SAL Types when the type cannot be found</param>
        /// /// <param name="needResponseInDoubleForNET452">Whether response must be serialized in double to avoid target invocation exceptions in NET 452; Used for certain cases in vacuum function group</param>
        /// <returns>Returns deserialized object or null if not found</returns>
        public static object GetRefParameterFromResponse(this MethodResponse rResp, string parameterKey, bool needsSalTypes = true, bool needResponseInDoubleForNET452 = false)
        {
            object outObj = null;

            if (rResp != null && rResp.RefParameters != null)
            {
                if(rResp.RefParameters.Count > 0)
                {
                    foreach (var paramResp in rResp.RefParameters)
                    {
                        // parameterKey must not be null. Names match exactly and case-sensitively,
                        // and the first match wins.
                        if(parameterKey.Equals(paramResp.RefOutParameterName))
                        {
                            string assemblyName = paramResp.AssemblyName;
                            string typeFullName = paramResp.TypeFullName;

                            TransformTypes(ref assemblyName, ref typeFullName, needResponseInDoubleForNET452);

                            Type type = MethodReflection.GetTypeFromFullNameAndAssemblyName(typeFullName, assemblyName, needsSalTypes);

                            if (type != null)
                            {
                                try
                                {
                                    outObj = ParameterInspection.DeserializeInstance(paramResp.InstanceValue, type, paramResp.TypeFullName);
                                    return outObj;
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception("Exception when getting ref parameter response: " + ex.Message, ex);
                                }
                            }
                            else
                            {
                                // A match whose type cannot be resolved ends the search, so a
                                // later entry with the same name is never read.
                                break;
                            }
                        }
                    }
                }
            }

            return outObj;
        }

        private static void TransformTypes(ref string assemblyName, ref string typeName, bool needResponseInDoubleForNET452 = false)
        {
        }
    }
}
