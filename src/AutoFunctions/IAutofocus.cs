/*
 * An autofocus action per beam and quad, with setting objects for range, dwell time, focus points
 * and dwell reuse. GetImages returns its AdornedImage list for one beam type.
 */
using Rendario.Common.Metadata;
using Rendario.Imaging;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.AutoFunctions
{
    public interface IAutofocus : IBeamAction, IQuadSelectionBeamAction
    {
        IList<AdornedImage> GetImages(BeamType beamType);

        IAutoFocusAutoCalcRangeMultiple AutoCalcRangeMultiple { get; }
        IAutoFocusDwellTime DwellTime { get; }
        IAutoFocusFocusPoints FocusPoints { get; }
        IAutoFocusReuseCurrentDwell ReuseCurrentDwell { get; }
    }
}
