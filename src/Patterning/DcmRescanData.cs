/*
 * Immutable record of one rescan: the image plus the current and next line and pass numbers, all
 * fixed at construction in readonly fields.
 */
using Rendario.Imaging;

namespace Rendario.Applications.SAL.Patterning
{
  public class DcmRescanData
  {
    /// <summary>
    /// Holds the reference passed in; the image is not copied.
    /// </summary>
    public readonly RawImage Image;
    public readonly int CurrentLineNumber;
    public readonly int CurrentPassNumber;
    public readonly int NextLineNumber;
    public readonly int NextPassNumber;

    public DcmRescanData(RawImage image, int currentLineNumber, int currentPassNumber,
                         int nextLineNumber, int nextPassNumber)
    {
      Image = image;
      CurrentLineNumber = currentLineNumber;
      CurrentPassNumber = currentPassNumber;
      NextLineNumber = nextLineNumber;
      NextPassNumber = nextPassNumber;
    }
  }
}
