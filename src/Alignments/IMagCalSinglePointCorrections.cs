/*
 * Holds an on switch and three single-point corrections, for orthogonality, magnification and scan
 * rotation, and offers two operations on them.
 */
using Rendario.Common.Metadata;
using Rendario.Imaging;
using Rendario.Applications.SAL.Imaging;

namespace Rendario.Applications.SAL.Alignments
{
    public interface IMagCalSinglePointCorrections
    {
        ISinglePointMagnificationIsOn IsOn { get; }
        IOrthogonalitySinglePointCorrection Orthogonality { get; }
        IMagnificationSinglePointCorrection Magnification { get; }
        IScanRotationSinglePointCorrection ScanRotation { get; }

        void ApplyMagCalCorrections();
        /// <summary>
        /// Takes the correction values as an argument, together with the beam type and grab
        /// settings, and returns an IAdornedBitmapSource.
        /// </summary>
        IAdornedBitmapSource GrabImageWithMagCalCorrections(BeamType imagingSourceType, ImageGrabSettings grabSettings, MagCalCorrectionValues correctionValues);
    }
}
