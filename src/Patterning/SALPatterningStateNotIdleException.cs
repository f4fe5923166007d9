/*
 * Patterning exception derived from SALPatterningException, so handlers for that base also catch
 * it. It offers the empty, description, description-with-inner and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Rendario.Applications.SAL.Patterning
{
  [Serializable]
  public class SALPatterningStateNotIdleException : SALPatterningException
  {
    public SALPatterningStateNotIdleException()
    { }

    public SALPatterningStateNotIdleException(string description)
      : base(description)
    { }

    public SALPatterningStateNotIdleException(string description, Exception innerException)
      : base(description, innerException)
    { }

    /// <summary>
    /// Lets the runtime rebuild the exception on deserialization.
    /// </summary>
    protected SALPatterningStateNotIdleException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }
  }
}
