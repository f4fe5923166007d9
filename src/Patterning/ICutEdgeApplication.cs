namespace Rendario.Applications.SAL.Patterning
{
    using SharedDataTypes;

    /// <summary>Interface to the cut edge patterning application</summary>
    public interface ICutEdgeApplication
    {
        /// <summary>Enables cut edge offsets which can be applied using methods on IPattern</summary>
        bool EnableCutEdgeOffsets { get; set; }
    }
}
