namespace Rendario.Applications.SAL.Patterning
{
    using System;

    /// <summary>Handle for cleaning cross section patterns</summary>
    public interface IPatternCleaningCrossSection : IRectangularPattern, IPattern, System.ICloneable, IEndpointDetectionPattern
    {
        /// <summary>Gets or sets the last line multiplier for cross section patterns</summary>
        System.Nullable<Double> LastLineMultiplier { get; set; }
    }
}
