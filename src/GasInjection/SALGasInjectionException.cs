using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.GasInjection
{
    /// <summary>
    /// This exception is thrown when a more specific exception does not apply.  For example, when an
    /// unexpected event occurs, this error is thrown when it is not possible to determine if the error
    /// is an instrument error, a low-level SAL error or or error condition due to the calling order of 
    /// SAL methods.
    /// </summary>
    [Serializable]
    public class SALGasInjectionException : SALFunctionGroupException
    {
        public SALGasInjectionException()
        {
        }

        public SALGasInjectionException(string description)
            : base(description)
        {
        }

        /// <summary>
        /// When the inner exception is a COMException with non-blank text, SALException appends its
        /// text to the description.
        /// </summary>
        public SALGasInjectionException(string description, Exception innerException)
            : base(description, innerException)
        {
        }

        /// <summary>
        /// This constructor participates in the process of deserializing a remote object.
        /// </summary>
        protected SALGasInjectionException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
