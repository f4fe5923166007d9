using Rendario.Applications.SAL.Infrastructure;
using System;
using System.Runtime.Serialization;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// The SALLoadException class provides details related to Load errors.
    /// </summary>
    [Serializable]
    public class SALLoadException : SALException
    {
        /// <summary>
        /// Initializes the <c>SALLoadException</c> class.
        /// </summary>
        public SALLoadException()
            : base()
        {
        }

        /// <summary>
        /// Initializes the <c>SALLoadException</c> class.
        /// </summary>
        /// <param name="description">A message about the exception.</param>
        public SALLoadException(string description)
            : base(description)
        {
        }

        /// <summary>
        /// Initializes the <c>SALLoadException</c> class.
        /// </summary>
        /// <param name="description">A message about the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. </param>
        public SALLoadException(string description, Exception innerException)
            : base(description, innerException)
        {
        }

        /// <summary>
        /// Initializes the <c>SALLoadException</c> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected SALLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
