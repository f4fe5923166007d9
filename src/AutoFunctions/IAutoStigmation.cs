/*
 * An auto stigmation action per beam and quad, with setting objects for range, dwell time, focus
 * points, full sweep and fine steps, and access to its images.
 */
using Rendario.Common.Metadata;
using Rendario.Imaging;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.AutoFunctions
{
    public interface IAutoStigmation : IBeamAction, IQuadSelectionBeamAction
    {
        /// <summary>
        /// Returns the images for one beam type as a list of AdornedImage.
        /// </summary>
        IList<AdornedImage> GetImages(BeamType beamType);

        IAutoStigmationAutoCalcRangeMultiple AutoCalcRangeMultiple { get; }
        IAutoStigmationDwellTime DwellTime { get; }
        IAutoStigmationFocusPoints FocusPoints { get; }
        IAutoStigmationPerformFullSweep PerformFullSweep { get; }
        IAutoStigmationUseCurrentStigAsCenter UseCurrentStigAsCenter { get; }

        /// <summary>
        /// These three settings cover the fine range multiplier, the fine point count and reuse of
        /// the current dwell.
        /// </summary>
        IAutoStigmationFineRangeMultiplier FineRangeMultiplier { get; }
        IAutoStigmationStigmationPointsFine StigmationPointsFine { get; }
        IAutoStigmationReuseCurrentDwell ReuseCurrentDwell { get; }
    }
}
