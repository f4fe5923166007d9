/*
 * Patterning exception derived from SALPatterningException, so handlers for that base also catch
 * it. It offers the empty, description, description-with-inner and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Rendario.Applications.SAL.Patterning
{
  [Serializable]
  public class ChargeControlNotSupportedException : SALPatterningException
  {
    public ChargeControlNotSupportedException()
    { }

    public ChargeControlNotSupportedException(string description)
      : base(description)
    { }

    public ChargeControlNotSupportedException(string description, Exception innerException)
      : base(description, innerException)
    { }

    /// <summary>
    /// Used by the runtime to rebuild the exception on deserialization.
    /// </summary>
    protected ChargeControlNotSupportedException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }
  }
}
