/*
 * Adds a percent-based region of interest and a quad index to the beam action start settings; both
 * are nullable, so either may be left unset.
 */
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// BeamType, ThrowOnException and BlackWhiteTarget come from the base class.
    /// </summary>
    public class QuadSelectionRegionOfInterestBeamActionStartSettings : BeamActionStartSettings
    {
        /// <summary>
        /// <see cref="IImage.StartAcquisition(Rendario.Common.Metadata.BeamType,AcquisitionSettings,string,Rectangle{Percent},int?)"/>
        /// </summary>
        public Rectangle<Percent>? RegionOfInterest { get; set; }

        /// <summary>
        /// <see cref="IImage.StartAcquisition(Rendario.Common.Metadata.BeamType,AcquisitionSettings,string,Rectangle{Percent},int?)"/>
        /// </summary>
        public int? QuadIndex { get; set; }
    }
}
