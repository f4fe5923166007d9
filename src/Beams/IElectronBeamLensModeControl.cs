/*
 * Lists the electron lens modes on offer and gets or sets the current one, with availability
 * reported through IIsAvailable.
 */
namespace Rendario.Applications.SAL.Beams
{
    using System.Collections.Generic;

    public interface IElectronBeamLensModeControl
      : IIsAvailable
    {
        [SharedDataTypes.GetNonTargetObjectProperty]
        IList<ElectronBeamLensMode> AvailableModes { get; }

        ElectronBeamLensMode LensMode { get; set; }
    }
}
