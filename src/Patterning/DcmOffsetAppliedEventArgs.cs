/*
 * Immutable event data pairing a measured cumulative offset in image pixels with the applied
 * offset expressed as a fraction of the field of view.
 */
using System;
using System.Windows;

namespace Rendario.Applications.SAL.Patterning
{
  public class DcmOffsetAppliedEventArgs : EventArgs
  {
    public readonly Point MeasuredCumulativeOffsetImagePixels;

    public readonly Point AppliedOffsetFovFraction;

    public DcmOffsetAppliedEventArgs(Point measuredCumulativeOffsetImagePixels, Point appliedOffsetFovFraction)
    {
      MeasuredCumulativeOffsetImagePixels = measuredCumulativeOffsetImagePixels;
      AppliedOffsetFovFraction = appliedOffsetFovFraction;
    }
  }
}
