/*
 * Declares the auto contrast/brightness action, built from the beam, quad-selection, region and
 * black/white target action contracts. It also declares a per-source handle that reports state and
 * progress events.
 */
using System;
using Rendario.Common.Metadata;
using Rendario.Imaging;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.AutoFunctions
{
    public interface IAutoContrastBrightness : IBeamActionRegionOfInterest, IBeamAction, IQuadSelectionBeamAction, IQuadSelectionBeamActionRegionOfInterest, IQuadSelectionBeamActionBlackWhiteTargets
    {
        [GetXYZInterfaceMethod]
        IAutoContrastBrightnessSource GetAutoContrastBrightnessSource(BeamType beamType, int quadIndex);
    }

    public interface IAutoContrastBrightnessSource
    {
        event EventHandler<EventArgs<ActionState> > StateChanged;
        event EventHandler<EventArgs<int> > ProgressChanged;
    }
}
