/*
 * Exception derived directly from SALException, not from SALPatterningException, so handlers for
 * patterning errors alone do not catch it. Offers the four standard constructors.
 */
using System;
using System.Runtime.Serialization;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Patterning
{
  [Serializable]
  public class SALPatterningAbortedException : SALException
  {
    public SALPatterningAbortedException()
    { }

    public SALPatterningAbortedException(string description)
      : base(description)
    { }

    public SALPatterningAbortedException(string description, Exception innerException)
      : base(description, innerException)
    { }

    protected SALPatterningAbortedException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }
  }
}
