/*
 * Patterning exception derived from SALPatterningException, with empty, description,
 * description-with-inner and serialization constructors, so handlers for the patterning base catch
 * it.
 */
using System;
using System.Runtime.Serialization;

namespace Rendario.Applications.SAL.Patterning
{
  [Serializable]
  public class PatternOutsideFieldOfViewException : SALPatterningException
  {
    public PatternOutsideFieldOfViewException()
    { }

    public PatternOutsideFieldOfViewException(string description)
      : base(description)
    { }

    public PatternOutsideFieldOfViewException(string description, Exception innerException)
      : base(description, innerException)
    { }

    /// <summary>
    /// Rebuilds the exception from serialized data.
    /// </summary>
    protected PatternOutsideFieldOfViewException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }
  }
}
