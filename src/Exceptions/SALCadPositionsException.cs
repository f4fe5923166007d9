/*
 * Exception type derived from SALException, offering the standard empty, message,
 * message-with-inner and serialization constructors so it can cross serialization boundaries.
 */
using System;
using System.Runtime.Serialization;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Exceptions
{
  [Serializable]
  public class SALCadPositionsException : SALException
  {
    public SALCadPositionsException() { }

    public SALCadPositionsException(string message) : base(message) { }

    public SALCadPositionsException(string message, Exception inner) : base(message, inner) { }

    /// <summary>
    /// Lets the runtime rebuild the exception from stored data on deserialization.
    /// </summary>
    protected SALCadPositionsException( SerializationInfo info, StreamingContext context ) :
      base(info, context) { }
  }
}
