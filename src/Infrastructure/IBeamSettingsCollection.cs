/*
 * Beam settings are indexed by beam type, and the collection can be loaded from an XML node and
 * cloned.
 */
namespace Rendario.Applications.SAL.Infrastructure
{
    using Rendario.Common.Metadata;

    public interface IBeamSettingsCollection : IDeserialize, System.ICloneable
    {
        //Public properties
        IBeamSettings this[BeamType beamType] { get; }
    }
}
