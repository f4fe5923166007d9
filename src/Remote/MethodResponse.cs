/*
 * Carries the result of a remote method call: the serialized return value, the out/ref values, and
 * whether an exception occurred along with its message.
 */
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Remote
{
    public class MethodResponse
    {
        public MethodResponse() 
        {
            // Return and RefParameters stay null until they are assigned.
            ExceptionOccurred = false;
            ExceptionMessage = string.Empty;
        }
        public TypeDescription Return { get; set; }
        public List<RefParameterResponseDescription> RefParameters { get; set; }
        public bool ExceptionOccurred { get; set; }
        public string ExceptionMessage { get; set; }
    }
}
