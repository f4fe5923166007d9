/*
 * Defines SALException, the base of the SAL exception types, and SALFunctionGroupException, which
 * derives from it. When the inner exception is a COMException with a non-blank message, the
 * two-argument constructor appends that message to the description.
 */
using System;
using System.Runtime.InteropServices;

namespace Rendario.Applications.SAL.Infrastructure
{
    [Serializable]
    public class SALException : System.ApplicationException
    {
        public SALException()
        {
        }

        public SALException(string description) : base(description)
        {
        }

        public SALException(string description, Exception innerException) : base(FormatErrorString(description, innerException), innerException)
        {
        }

        /// <summary>
        /// Example: the description "Move failed" with a COM message "Timeout" gives "Move failed.
        /// The error occurred was: Timeout". A non-COM or null inner exception leaves the
        /// description unchanged.
        /// </summary>
        private static string FormatErrorString(string exceptionMessage, Exception innerException)
        {
            string returnMessage = exceptionMessage;
            if (innerException is COMException && !string.IsNullOrEmpty(innerException.Message.Trim()))
            {
                returnMessage += string.Format(". The error occurred was: {0}", innerException.Message);
            }
            return returnMessage;
        }

        /// <summary>
        /// This constructor participates in the process of deserializing a remote object.
        /// </summary>
        protected SALException(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) 
            : base(info, context)
        { 
        }
    }

    /// <summary>
    /// Function-group exceptions derive from this class. They inherit the COM-message formatting
    /// through the base constructor.
    /// </summary>
    [Serializable]
    public class SALFunctionGroupException : SALException
    {
        public SALFunctionGroupException() { }

        public SALFunctionGroupException(string description)
            : base(description)
        {
        }

        public SALFunctionGroupException(string description, Exception innerException)
            : base(description, innerException)
        {
        }

        /// <summary>
        /// This constructor participates in the process of deserializing a remote object.
        /// </summary>
        protected SALFunctionGroupException(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context){}

    }
}
