using System.Collections.Generic;

namespace Rendario.Applications.SAL.Remote
{
    /// <summary>
    /// Describes one remote call: the member to call, its parameters, and for generic or interface
    /// members what is needed to pick the right method.
    /// </summary>
    public class MethodRequest
    {
        public int ClientID { get; set; }

        /// <summary>
        /// This one is used in the SALLogger version of the interface.
        /// </summary>
        public string MethodName { get; set; }
        /// <summary>
        /// Method type is used if this is SAL versions laster than 9.2.7
        /// </summary>
        public MethodTypeEnum MethodType { get; set; }
        /// <summary>
        /// Each entry carries a type name, an assembly name and a serialized value, plus the
        /// ref/out modifier and parameter name.
        /// </summary>
        public List<ParameterTypeDescription> MethodParameters { get; set; }
        public string ToStringMethodName { get; set; }
        //If method has generics, then this list has to be set, since we need to find the right method
        //This is typically useful for GetSystemInfo<T>, and some other methods that have out/ref paramters, we need to create the MethodRequest with GenericTypeArguments properly
        public List<string> GenericTypeArguments { get; set; }
        //IF the method belongs to an interface, then we need to find the right interface that is declaring the method.
        //So we can find the method on the target object the class is implements multiple-interfaces, with same methods. 
        public string DeclaringTypeFullName { get; set; }
        public bool IsGenericMethod { get; set; }

        public MethodRequest() { }
    }
}
