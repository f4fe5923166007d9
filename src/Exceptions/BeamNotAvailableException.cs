/*
 * Exception whose message names the requested beam type in square brackets and states that it is
 * not available.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.Exceptions
{
  [Serializable]
  public class BeamNotAvailableException: SALException
  {
    public BeamNotAvailableException(BeamType beamType)
      : base($"BeamType [{beamType}] is not available")
    {
    }
  }
}
