using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Positioning
{
    /// <summary>
    /// This exception is thrown when a more specific exception does not apply.  For example, when an
    /// unexpected event occurs, this error is thrown when it is not possible to determine if the error
    /// is an instrument error, a low-level SAL error or or error condition due to the calling order of 
    /// SAL methods.
    /// </summary>
    [Serializable]
    public class SALPositioningException : SALFunctionGroupException
    {
        public SALPositioningException()
        {
        }

        public SALPositioningException(string description)
            : base(description)
        {
        }

        /// <summary>
        /// The message follows the SALException rule: text from a COMException inner exception is
        /// appended.
        /// </summary>
        public SALPositioningException(string description, Exception innerException)
            : base(description, innerException)
        {
        }

        /// <summary>
        /// This constructor participates in the process of deserializing a remote object.
        /// </summary>
        protected SALPositioningException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// All three positioning exceptions below derive from SALPositioningException. They can be
    /// caught one by one, or together through that base.
    /// </summary>
    [Serializable]
    public class SALPositioningOutOfRangeException : SALPositioningException
    {
        public SALPositioningOutOfRangeException(){}

        public SALPositioningOutOfRangeException(string description): base(description){}

        public SALPositioningOutOfRangeException(string description, Exception innerException): base(description, innerException) { }

        /// <summary>
        /// Each subclass must chain this constructor to its base, or the exception cannot be
        /// deserialized.
        /// </summary>
        protected SALPositioningOutOfRangeException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context){}
    }

    /// <summary>
    /// Raised for positioning precision errors. It is caught by any handler for
    /// SALPositioningException or SALFunctionGroupException.
    /// </summary>
    [Serializable]
    public class SALPositioningPrecisionException : SALPositioningException
    {
        public SALPositioningPrecisionException() { }

        public SALPositioningPrecisionException(string description) : base(description) { }

        public SALPositioningPrecisionException(string description, Exception innerException) : base(description, innerException) { }

        protected SALPositioningPrecisionException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Raised for positioning tracking errors. Handlers for the positioning base catch it as well.
    /// </summary>
    [Serializable]
    public class SALPositioningTrackingException : SALPositioningException
    {
        public SALPositioningTrackingException() { }

        public SALPositioningTrackingException(string description) : base(description) { }

        public SALPositioningTrackingException(string description, Exception innerException) : base(description, innerException) { }

        protected SALPositioningTrackingException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
