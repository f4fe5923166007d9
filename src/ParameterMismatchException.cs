using Rendario.Applications.SAL.Infrastructure;
using System;
using System.Runtime.Serialization;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// The exception that is thrown when a parameter does not match what is expected.
    /// </summary>     
    [Serializable]
    public class ParameterMismatchException : SALException
    {
        /// <summary>
        /// Initializes the <c>ParameterMismatchException</c> class.
        /// </summary>
        public ParameterMismatchException()
        {
        }

        /// <summary>
        /// Initializes the <c>ParameterMismatchException</c> class.
        /// </summary>
        /// <param name="message">A message about the exception</param>
        public ParameterMismatchException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes the <c>ParameterMismatchException</c> class.
        /// </summary>
        /// <param name="message">A message about the exception.</param>
        /// <param name="inner">The exception that is the cause of the current exception. </param>
        public ParameterMismatchException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes the <c>ParameterMismatchException</c> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected ParameterMismatchException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
