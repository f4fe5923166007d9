using System;
using Rendario.Common.Quantities;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Patterning 
{
    /// <summary>
    /// The interface representing a circle pattern
    /// </summary>
    /// <remarks>This interface is the base interface describing the common properties of any pattern.
    /// An application can add additional patterns that will then be accessable over
    /// the cross interface contract. </remarks>
    public interface IPatternCircle : IPattern, System.ICloneable, IEndpointDetectionPattern
    {

        /// <summary>Returns a Point object that describes the pattern's CenterLocation</summary>
        Point<Length> CenterLocation{get;set;}

        /// <summary>Returns a Length object that describes the patterns Outer diameter</summary>
        [GetNonTargetObjectProperty]
        Length OuterDiameter{get;set;}

        /// <summary>Returns a Length object that describes the patterns Inner diameter</summary>
        [GetNonTargetObjectProperty]
        Length InnerDiameter{get;set;}

        /// <summary>Returns a Length object that describes the patterns Depth</summary>
        [GetNonTargetObjectProperty]
        Length Depth{get;set;}

        /// <summary>Property getter and setter for the Pattern FillStyle type</summary>
        PatternFillStyle FillStyle{get;set;}

        /// <summary>Property for getting and setting the ScanDirection for this pattern</summary>
        Nullable<CircularScanDirection> ScanDirection { get; set; }

        /// <summary>Defines spiral scan type </summary>
        ///<remarks>Spiral means pixels are not visited orthogonally as in continuous scanning</remarks>
        Nullable<CircularScanType> ScanType { get; set; }

        /// <summary>Get Current Relative Interaction Diameter</summary>
        ///<remarks>InteractionDiameter/TotalDiameter</remarks>
        [GetNonTargetObjectProperty]
        Percent RelativeInteractionDiameter { get; set; }

        /// <summary>Gets the total time required to run the pattern for a deposition pattern</summary>
        /// <remarks>Note, the total time includes a pattern defocus and a configurable grace time.<br/>
        ///         This is not a user settable parameter.</remarks>
        [GetNonTargetObjectProperty]
        Time TotalTime { get; set; }

        /// <summary>Gets or sets the percentage of pattern overlap</summary>
        /// <remarks>This overlap value is used to determine the number of pixels in both radial and tangential directions for circular sputter pattern.</remarks>
        Nullable<Point<Percent>> Overlap { get; set; }

        /// <summary>Gets or sets the distance between two spot centers in the radial and tangential directions for circular sputter pattern</summary>
        /// <remarks>This is to be used with Overlap</remarks>
        Nullable<Point<Length>> Pitch { get; set; }

        /// <summary>Gets the Radial Overlap</summary>
        [GetNonTargetObjectProperty]
        Percent OverlapRadial { get; set; }

        /// <summary>Gets the Tangential Overlap</summary>
        [GetNonTargetObjectProperty]
        Percent OverlapTangential { get; set; }

        /// <summary>Gets the pitch in the radial direction</summary>
        [GetNonTargetObjectProperty]
        Length PitchRadial { get; set; }

        /// <summary>Gets the pitch in the tangential direction</summary>
        [GetNonTargetObjectProperty]
        Length PitchTangential { get; set; }

        /// <summary>Getter for the TotalDiameter</summary>
        [GetNonTargetObjectProperty]
        Length TotalDiameter { get; set; }

        /// <summary>Dose is the surface charge area density (electric flux/area) </summary>
        [GetNonTargetObjectProperty]
        ElectricFluxDensity Dose { get; set; }

        ///<summary>Returns the volume per Dose for the sputter application</summary>
        [GetNonTargetObjectProperty]
        VolumeChargeDensity VolumePerDose { get; set; }

        /// <summary>Get the Saturation/Resputter Yield</summary>
        Nullable <Double> SaturationSputterRate { get; set; }

        /// <summary>Gets the area</summary>
        ///<remarks>readonly</remarks>
        [GetNonTargetObjectProperty]
        Area Area { get; }

        /// <summary>Getter for the Interaction Diameter</summary>
        [GetNonTargetObjectProperty]
        Length InteractionDiameter { get; set; } 

        /// <summary>Get the Maximum Dose per Area</summary>
        [GetNonTargetObjectProperty]
        ElectricFluxDensity MaximumDosePerArea { get; set; }

        /// <summary>Gets the Saturation/Resputter Current Density </summary>
        ///<remarks>backend default:2.71185E-10 A/um^2</remarks>
        [GetNonTargetObjectProperty]
        SurfaceCurrentDensity SaturationCurrentDensity { get; set; }

        /// <summary>Get the Total Volume/Sputter Rate</summary>
        [GetNonTargetObjectProperty]
        VolumeFlowRate TotalVolumeSputterRate { get; set; }
    }
}
