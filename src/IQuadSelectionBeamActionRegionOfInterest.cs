using System.Xml.Serialization;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Adds a region-of-interest start for one quad, either from explicit arguments or from a
    /// settings object, plus a check on whether a region is supported.
    /// </summary>
    public interface IQuadSelectionBeamActionRegionOfInterest : IBeamAction
    {
        void Start(BeamType beamType, Rectangle<Percent> regionOfInterest, int quadIndex);

        void Start(QuadSelectionRegionOfInterestBeamActionStartSettings startSettings);

        /// <summary>
        /// Checks support for one quad on one beam before a region-of-interest start.
        /// </summary>
        bool IsRegionOfInterestAvailable(BeamType beamType, int quadIndex);
    }
}
