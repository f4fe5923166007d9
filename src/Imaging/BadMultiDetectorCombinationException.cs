/*
 * Imaging exception with a fixed message rejecting a detector combination for an acquisition that
 * uses multiple detectors.
 */
using System;

namespace Rendario.Applications.SAL.Imaging
{
  [Serializable]
  public class BadMultiDetectorCombinationException: SALImagingException
  {
    public BadMultiDetectorCombinationException() :
      base("This detector combination is not supported for multiple detector acquisitions")
    {
    }
  }
}
