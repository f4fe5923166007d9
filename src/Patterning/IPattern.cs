namespace Rendario.Applications.SAL.Patterning
{
    using System;
    using Rendario.Applications.SAL.GasInjection;
    using Rendario.Common.Metadata;
    using Rendario.Common.Quantities;
    using SharedDataTypes;

    /// <summary>
    /// The interface representing a pattern in the patterning application
    /// </summary>
    /// <remarks>This interface is the base interface describing the common properties of any pattern.
    /// An application can add additional patterns that will then be accessable over
    /// the cross interface contract. </remarks>
    public interface IPattern : ICloneable
    {
        /// <summary>Adds an offset to the pattern</summary>
        void AddOffset(Length x, Length y);

        /// <summary>Adds an offset to the pattern</summary>
        void AddOffset(Double x, Double y);

        /// <summary>Gets or sets the parameters describing the available gas needle target for a pattern</summary>
        /// <remarks>Not all instruments supporting the gas based patterning application will have gas based 
        /// needle target parameters, so this property can be null.</remarks>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
        [TargetParameter]
        IPatterningApplication PatterningApplication { get; set; }

        /// <summary>Gets or sets the beam the pattern will be displayed with</summary>
        BeamType BeamType { get; set; }

        /// <summary>Gets or sets a value indicating patterning review is enabled</summary>
        Nullable<Boolean> Enabled { get; set; }

        /// <summary>Gets or sets a value indicating if the pattern should be inverted to an exclusion zone</summary>
        Nullable<Boolean> IsExclusionZone { get; set; }

        /// <summary>Gets or sets the rotation of the pattern</summary>
        [GetNonTargetObjectProperty]
        Angle Rotation { get; set; }

        /// <summary>Gets or sets the pattern gas type</summary>
        [GetNonTargetObjectProperty]
        String GasType { get; set; }

        /// <summary>Gets or sets the refresh time for patterning</summary>
        [GetNonTargetObjectProperty]
        Time RefreshTime { get; set; }

        /// <summary>Gets the total loop time for each dwell pass</summary>
        [GetNonTargetObjectProperty]
        Time LoopTime { get; }

        /// <summary>Gets or sets the number of passes for the pattern (could mean passes for cleaning or dwell)</summary>
        /// <remarks>Note, this parameter means the number of pattern completions, i.e. N dwell points and Passes = 1 would result in N dwell points (no repetition of pattern points for a given pass) different to TOTO where N dwell points and Passes could = 3 would result in 3xN dwell points being processed</remarks> 
        Nullable<Int32> Passes { get; set; }

        /// <summary>Gets or sets the defocus for deposition patterns</summary>
        [GetNonTargetObjectProperty]
        Length Defocus { get; set; }

        /// <summary>Gets or sets the pattern blur. Note, this blur is different to the dose density blur region</summary>
        [GetNonTargetObjectProperty]
        Length Blur { get; set; }

        /// <summary>Gets or sets the dwell time of the pattern</summary>
        /// <remarks>(BackendDefault:1us)Note, the dwell time and the refresh size affect the value of the refresh duration</remarks>
        [GetNonTargetObjectProperty]
        Time DwellTime { get; set; }

        /// <summary>
        /// Gets or sets the gas duty cycle for up to 4 gasses per pattern
        /// Note this is for 1 gas patterns or multiple 4 gas patterns
        /// </summary>
        [TargetParameter]
		IGasDutyCycles GasDutyCycles { get; set; }

        /// <summary>Gets or sets the gas injection system needle position</summary>
        [GetNonTargetObjectProperty]
		String GISNeedlePosition { get; set; }

        /// <summary>Gets or sets the gas injection system nozzle configuration</summary>
        [GetNonTargetObjectProperty]
		String NozzleConfiguration { get; set; }

        /// <summary>Gets or sets the gas injection system nozzle port number</summary>
        [GetNonTargetObjectProperty]
		String PortNumber { get; set; }

        /// <summary>Gets or sets the gas injection system application gasses</summary>
        [GetNonTargetObjectProperty]
		String ApplicationGasses { get; set; }

        /// <summary>Gets or sets the id of the pattern</summary>
        [UniqueIdentifierOnServer]
        Int32 ID { get; set; }
    }
}
