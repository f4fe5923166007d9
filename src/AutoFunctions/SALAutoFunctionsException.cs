/*
 * Exception type for the auto-functions group. Each constructor only forwards its arguments to
 * SALFunctionGroupException and adds no state of its own.
 */
using System;
using System.Runtime.Serialization;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.AutoFunctions
{
    [Serializable]
    public class SALAutoFunctionsException : SALFunctionGroupException
    {
        public SALAutoFunctionsException()
        {
        }

        public SALAutoFunctionsException(string description)
            : base(description)
        {
        }

        public SALAutoFunctionsException(string description, Exception innerException)
            : base(description, innerException)
        {
        }

        /// <summary>
        /// This constructor lets formatter-based deserialization rebuild the [Serializable]
        /// exception from SerializationInfo.
        /// </summary>
        protected SALAutoFunctionsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
