namespace Rendario.Applications.SAL.Patterning
{
    using System;
    using SharedDataTypes;

    /// <summary>
    /// Interface type for a bitmap pattern
    /// </summary>
    public interface IPatternBitmap : IRectangularPattern, IPattern, System.ICloneable, IEndpointDetectionPattern
    {
        /// <summary>Gets or sets the filename to the bitmap file that describes the pattern</summary>
        [GetNonTargetObjectProperty]
        System.String Filename { get; set; }

        /// <summary>Gets or sets a value indicating whether the aspect ratio of the pattern is locked during pattern changes</summary>
        Nullable<Boolean> FixedAspectRatio { get; set; }
    }
}
