/*
 * Event-argument types: one describes a live image buffer (pointer, size, pixel depth, stride,
 * changed rectangle, end-of-frame flag); the other carries no data.
 */
using System;
using System.Drawing;

namespace Rendario.Applications.SAL.Imaging
{
  public class LiveImageUpdateEventArgs : EventArgs
  {
    public int Height { get; set; }

    public int Width { get; set; }

    public int PixelDepth { get; set; }

    public IntPtr Buffer { get; set; }

    public int Stride { get; set; }

    public Rectangle DirtyRectangle { get; set; }

    public bool IsEndOfFrame { get; set; }
  }

  public class AttachedDetectorEventArgs : EventArgs
  {
    public AttachedDetectorEventArgs()
    {
    }
  }
}
