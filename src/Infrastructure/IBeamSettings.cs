namespace Rendario.Applications.SAL.Infrastructure
{
    using Rendario.Common.Metadata;

    /// <summary>
    /// Settings for one beam, read from XML through Deserialize and copied through Clone.
    /// </summary>
    public interface IBeamSettings : IDeserialize, System.ICloneable
    {
        //Public properties
        /// <summary>
        /// Used to get the beamType
        /// </summary>
        BeamType BeamType { get; }

        /// <summary>
        /// Used to set or get the BeamSettlingTimes
        /// </summary>
        BeamSettlingTimes BeamSettlingTimes { get; set; }

        //Used to get the beamTiltAngle
        double? BeamTiltAngle { get; }
    }
}
