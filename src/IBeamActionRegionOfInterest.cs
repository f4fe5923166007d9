/*
 * Adds a start overload that limits the action to a percent-based rectangle on one beam.
 */
using System.Xml.Serialization;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    public interface IBeamActionRegionOfInterest : IBeamAction
    {
        void Start(BeamType beamType, Rectangle<Percent> regionOfInterest);

        /// <summary>
        /// Callers check this for the beam before they use the region-of-interest overload.
        /// </summary>
        bool IsRegionOfInterestAvailable(BeamType beamType);
    }
}
