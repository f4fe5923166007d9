/*
 * Base for patterning errors, derived from SALFunctionGroupException; ChargeControlNotSupported,
 * PatternOutsideFieldOfView and StateNotIdle exceptions all build on it.
 */
using System;
using System.Runtime.Serialization;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Patterning
{
  [Serializable]
  public class SALPatterningException : SALFunctionGroupException
  {
    public SALPatterningException()
    { }

    public SALPatterningException(string description)
      : base(description)
    { }

    public SALPatterningException(string description, Exception innerException)
      : base(description, innerException)
    { }

    /// <summary>
    /// Needed so derived exceptions can be deserialized.
    /// </summary>
    protected SALPatterningException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }
  }
}
