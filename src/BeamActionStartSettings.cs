using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// A type used to provide settings of the starting settings for beam action start. 
    /// </summary>
    public class BeamActionStartSettings
    {
        /// <summary>
        /// <see cref="IBeam.StartLeveling"/>
        /// </summary>
        public BeamType BeamType { get; set; }

        /// <summary>
        /// <see cref="IBeam.StartLeveling"/>
        /// </summary>
        public bool ThrowOnException { get; set; }

        /// <summary>
        /// <see cref="IBeam.StartLeveling"/>
        /// </summary>
        public BlackWhiteTarget BlackWhiteTarget { get; set; }

    }
}
